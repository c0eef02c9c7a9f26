/*
 * Front end for mail merge: it reads and sets the data source, loads and maps merge tags, and
 * builds merged documents, handing every call on to interop code. Static members call
 * MailMergeControllerInterop directly, while instance members use the mail-merge interop
 * controller owned by the hosting MonetView's raw view. For tag loading, merge readiness and merge
 * preparation, the document type picks the interop method: label documents use the plain variant
 * and all other types use the one with a 2 suffix. Inserting fields, setting the source mode or
 * file and mapping field IDs return true without acting while MonetEngine.AllCommandsPaused is
 * set. The Hcs address members come in pairs that differ only in a leading boolean: false for the
 * plain members and true for the PrintDoc ones.
 */
using System;
using System.Collections.Generic;
using MonetData.Enum;
using MonetData.Struct;
using MonetData.ObjectProperty;
using MonetEngine.EngineInterop;
using EngineInterop;
using System.Windows.Controls;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Holds the view as a plain UserControl. IsLabelDocument and ControllerInterop only find
    /// something behind it when it is a MonetView.
    /// </summary>
    public class MailMergeController
    {
        // Constructor & Destructor
        internal MailMergeController(UserControl view)
        {
            this._theView = view;
        }

        // public/internal operations

        public static List<string> GetAddressBookFieldNames()
        {
            // Static, so it needs no view; the field names come straight from interop.
            return MailMergeControllerInterop.GetAddressBookFieldNames();
        }

        public bool InsertMailMergeFields(List<string> fields)
        {
            // While paused no fields are inserted, yet true is returned, so the caller sees
            // success rather than failure.
            if (MonetEngine.AllCommandsPaused)
                return true; // mute 

            return ControllerInterop.InsertMailMergeFields(fields);
        }

        public bool CanInsertMailMergeField()
        {
            // Always uses the 2-suffixed interop check. Unlike CanDoMailMerge, this query does not
            // depend on the document type.
            return ControllerInterop.CanInsertMailMergeField2();
        }

        public bool CanDoMailMerge()
        {
            // Label documents check readiness with CanDoMailMerge and every other type uses
            // CanDoMailMerge2. LoadMergeTags and PrepareMailMerge follow the same split.
            if (IsLabelDocument)
                return ControllerInterop.CanDoMailMerge();
            else
                return ControllerInterop.CanDoMailMerge2();
        }

        public static MailMergeSource GetDataSourceMode()
        {
            return MailMergeControllerInterop.GetDataSourceMode();
        }

        public static bool SetDataSourceMode(MailMergeSource source)
        {
            // A paused engine leaves the source mode as it was but still reports true.
            if (MonetEngine.AllCommandsPaused)
                return true;

            return MailMergeControllerInterop.SetDataSourceMode(source);
        }

        public static string GetSourceTextFileName()
        {
            return MailMergeControllerInterop.GetSourceTextFileName();
        }

        public static bool SetSourceTextFileName(string sourceFile)
        {
            // Same pause rule as SetDataSourceMode: the file name is left unchanged and true is
            // returned.
            if (MonetEngine.AllCommandsPaused)
                return true;

            return MailMergeControllerInterop.SetSourceTextFileName(sourceFile);
        }

        public static bool IsValidTextFile(string sourceFile)
        {
            return MailMergeControllerInterop.IsValidTextFile(sourceFile);
        }
        static bool IsClipboardSourceValid()
        {
            return MailMergeControllerInterop.IsClipboardSourceValid();
        }

        public List<MailMergeTag> LoadMergeTags()
        {
            // The variant is chosen by IsLabelDocument at the moment of the call, so a change of
            // document type between calls changes which interop method supplies the tags.
            if (IsLabelDocument)
                return ControllerInterop.LoadMergeTags();
            else
                return ControllerInterop.LoadMergeTags2();
        }

        /// <summary>
        /// The list is passed by reference, so interop may replace the caller's list object as well
        /// as edit the tags in it. While paused neither happens and true is returned.
        /// </summary>
        public static bool MapAddressBookFieldID(ref List<MailMergeTag> listTags)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return MailMergeControllerInterop.MapAddressBookFieldID(ref listTags);
        }

        public static bool IsAddressBookHasTags(List<MailMergeTag> listTags)
        {
            return MailMergeControllerInterop.IsAddressBookHasTags(listTags);
        }

        public static List<string> GetFieldNamesFromFile()
        {
            return MailMergeControllerInterop.GetFieldNamesFromFile();
        }

        public static List<string> GetFieldNamesFromClipBoard()
        {
            return MailMergeControllerInterop.GetFieldNamesFromClipBoard();
        }

        public static List<string> GetRecordsFromDataSource(MailMergeSource source, List<MailMergeTag> listTags)
        {
            return MailMergeControllerInterop.GetRecordsFromDataSource(source, listTags);
        }

        /// <summary>
        /// Takes the same inputs as GetRecordsFromDataSource, but the result is a list of string
        /// lists rather than one flat string list.
        /// </summary>
        public static List<List<string>> GetRecordsFromDataSource2(MailMergeSource source, List<MailMergeTag> listTags)
        {
            return MailMergeControllerInterop.GetRecordsFromDataSource2(source, listTags);
        }

        public static string ReplaceTag(string StrTag, string StrField, string StrIn)
        {
            return MailMergeControllerInterop.ReplaceTag(StrTag, StrField, StrIn);
        }

        public MonetDocDocument PrepareMailMerge(MailMergeSource source, List<MailMergeTag> listTags, List<int> recordIdList)
        {
            // PrepareMailMerge or PrepareMailMerge2 is chosen by document type. Both receive the
            // same source, tags and record IDs.
            MonetDocDocumentInterop doc = null;
            if (IsLabelDocument)
            {
                doc = ControllerInterop.PrepareMailMerge(source, listTags, recordIdList);
            }
            else
            {
                doc = ControllerInterop.PrepareMailMerge2(source, listTags, recordIdList);
            }

            // The caller gets a MonetDocDocument wrapping the interop document, not the interop
            // object itself.
            return new MonetDocDocument(doc);
        }

        public MonetDocDocument PrepareLabelPrint(int itemsCount)
        {
            // Unlike PrepareMailMerge, this makes no document-type check; itemsCount is passed to
            // interop as given.
            var doc = ControllerInterop.PrepareLabelPrint(itemsCount);
            return new MonetDocDocument(doc);
        }

        #region HCS Specific
        /// <summary>
        /// Static: tags are parsed from the given text by interop, with no view or document
        /// involved.
        /// </summary>
        public static List<MailMergeTag> HcsLoadMergeTagsFromText(string textToCheck)
        {
            return MailMergeControllerInterop.HcsLoadMergeTagsFromText(textToCheck);
        }

        public static string HcsFieldList2AddressFormat(List<string> listFields)
        {
            return MailMergeControllerInterop.HcsFieldList2AddressFormat(listFields);
        }

        public static Dictionary<string, string> GetHcsAddressBookFieldInfo()
        {
            return MailMergeControllerInterop.HcsGetAddressBookFieldInfo();
        }

        public static List<string> HcsGetRocordsFromAddressBook()
        {
            return MailMergeControllerInterop.HcsGetRocordsFromAddressBook();
        }

        public static List<string> HcsGetRocordsFromAddressBook2()
        {
            return MailMergeControllerInterop.HcsGetRocordsFromAddressBook2();
        }

        public static List<int> HcsGetRecordsSelection()
        {
            return MailMergeControllerInterop.HcsGetRecordsSelection();
        }

        /// <summary>
        /// The interop gets a sorted copy of the list; the caller's list keeps its order.
        /// </summary>
        public static void HcsSetRecordsSelect(List<int> recordIdList)
        {
            List<int> sortedList = new List<int>(recordIdList);
            // Duplicates are kept. For example, [5, 2, 9, 2] reaches interop as [2, 2, 5, 9] while
            // the caller still holds [5, 2, 9, 2].
            sortedList.Sort();
            MailMergeControllerInterop.HcsSetRecordsSelect(sortedList);
        }

        public static string HcsReplaceTags(string strIn, int nRecord, bool bRTF)
        {
            return MailMergeControllerInterop.HcsReplaceTags(strIn, nRecord, bRTF);
        }

        public bool HcsIsDestinationMailMergeFields()
        {
            return ControllerInterop.HcsIsDestinationMailMergeFields();
        }

        public bool HcsDoUseSingleAddress(string strMailMergeTextAddress, int nRecordNumber)
        {
            return ControllerInterop.HcsDoUseSingleAddress(strMailMergeTextAddress, nRecordNumber);
        }

        public bool HcsMailMergeFieldsInDocument()
        {
            return ControllerInterop.HcsMailMergeFieldsInDocument();
        }

        public string HcsGetDestinationAddressText()
        {
            // The false argument marks the plain variant. The PrintDoc region below repeats each
            // of these calls with true.
            return ControllerInterop.HcsGetDestinationAddressText(false);
        }

        public string HcsGetMMDestinationAddressFormat()
        {
            return ControllerInterop.HcsGetMMDestinationAddressFormat(false);
        }

        public bool HcsSetSourceAddressText(string address)
        {
            return ControllerInterop.HcsSetSourceAddressText(false, address);
        }

        public bool HcsSetDestinationAddressText(string text)
        {
            return ControllerInterop.HcsSetDestinationAddressText(false, text);
        }

        public bool HcsSetDestinationAddressFont(string fontName)
        {
            return ControllerInterop.HcsSetDestinationAddressFont(false, fontName);
        }

        public bool HcsSetSourceAddressFont(string fontName)
        {
            return ControllerInterop.HcsSetSourceAddressFont(false, fontName);
        }

        public bool HcsSetDestinationAddressPointSize(int fontSize)
        {
            return ControllerInterop.HcsSetDestinationAddressPointSize(false, fontSize);
        }

        public bool HcsSetSourceAddressPointSize(int fontSize)
        {
            return ControllerInterop.HcsSetSourceAddressPointSize(false, fontSize);
        }
        #endregion
        #region HCS Specific (Ditto for Printing document) 
        /// <summary>
        /// Each member here mirrors one in the region above. It passes true where its counterpart
        /// passes false and forwards the other arguments unchanged.
        /// </summary>
        public string HcsGetPrintDocDestinationAddressText()
        {
            return ControllerInterop.HcsGetDestinationAddressText(true);
        }

        public string HcsGetPrintDocMMDestinationAddressFormat()
        {
            return ControllerInterop.HcsGetMMDestinationAddressFormat(true);
        }

        public bool HcsSetPrintDocSourceAddressText(string address)
        {
            return ControllerInterop.HcsSetSourceAddressText(true, address);
        }

        public bool HcsSetPrintDocDestinationAddressText(string text)
        {
            return ControllerInterop.HcsSetDestinationAddressText(true, text);
        }

        public bool HcsSetPrintDocDestinationAddressFont(string fontName)
        {
            return ControllerInterop.HcsSetDestinationAddressFont(true, fontName);
        }

        public bool HcsSetPrintDocSourceAddressFont(string fontName)
        {
            return ControllerInterop.HcsSetSourceAddressFont(true, fontName);
        }

        public bool HcsSetPrintDocDestinationAddressPointSize(int fontSize)
        {
            return ControllerInterop.HcsSetDestinationAddressPointSize(true, fontSize);
        }

        public bool HcsSetPrintDocSourceAddressPointSize(int fontSize)
        {
            return ControllerInterop.HcsSetSourceAddressPointSize(true, fontSize);
        }
        #endregion
        #region HCS Label Mailmerge Specific
        public List<MonetDocDocument> HcsPrepareLabelMailMerge(LabelPrintSetting labelPrintSetting)
        {
            // Each interop document is wrapped in order, so the result has the same count and
            // order as the interop list; an empty interop list gives an empty result.
            List<MonetDocDocumentInterop> listInterop = ControllerInterop.HcsPrepareLabelMailMerge(labelPrintSetting);

            List<MonetDocDocument> listDoc = new List<MonetDocDocument>();
            foreach (MonetDocDocumentInterop interop in listInterop)
            {
                listDoc.Add(new MonetDocDocument(interop));
            }

            return listDoc;
        }
        #endregion
        #region HCS Envelope Mailmerge Specific
        public List<MonetDocDocument> HcsPrepareEnvelopeMailMerge(PrinterSetting printerSetting, EnvelopePrintSetting envelopePrintSetting)
        {
            // Printer and envelope settings pass straight through; the returned documents are
            // wrapped as in HcsPrepareLabelMailMerge.
            List<MonetDocDocumentInterop> listInterop = ControllerInterop.HcsPrepareEnvelopeMailMerge(printerSetting, envelopePrintSetting);

            List<MonetDocDocument> listDoc = new List<MonetDocDocument>();
            foreach (MonetDocDocumentInterop interop in listInterop)
            {
                listDoc.Add(new MonetDocDocument(interop));
            }

            return listDoc;
        }
        #endregion
        #region HCS Self Mailer Mailmerge Specific
        public List<MonetDocDocument> HcsPrepareSelfMailerDocument(MonetDocDocument docDocument)
        {
            // docDocument must not be null, since its RawDocument is read and handed to interop.
            // The documents that come back are wrapped in order.
            List<MonetDocDocumentInterop> listInterop = ControllerInterop.HcsPrepareSelfMailerDocument(docDocument.RawDocument);

            List<MonetDocDocument> listDoc = new List<MonetDocDocument>();
            foreach (MonetDocDocumentInterop interop in listInterop)
            {
                listDoc.Add(new MonetDocDocument(interop));
            }

            return listDoc;
        }
        #endregion
        #region HCS Post Card Mailmerge Specific
        public List<MonetDocDocument> HcsPreparePostCardMergeDocument(PrinterSetting printerSetting, PostCardPrintSetting postcardPrintSetting)
        {
            // Printer and postcard settings go straight to interop; the results are wrapped one by
            // one, in order.
            List<MonetDocDocumentInterop> listInterop = ControllerInterop.HcsPreparePostCardMergeDocument(printerSetting, postcardPrintSetting);

            List<MonetDocDocument> listDoc = new List<MonetDocDocument>();
            foreach (MonetDocDocumentInterop interop in listInterop)
            {
                listDoc.Add(new MonetDocDocument(interop));
            }

            return listDoc;
        }
        #endregion

        // private members

        private bool IsLabelDocument
        {
            get
            {
                // Stays false unless the host is a MonetView whose document type is
                // LabelsDocument. Any other host therefore always takes the 2-suffixed path.
                bool result = false;
                if (_theView is MonetView)
                {
                    MonetView view = _theView as MonetView;
                    if(view.Document.DocType == PADocumentType.LabelsDocument)
                        result = true;
                }

                return result;
            }
        }


        /// <summary>
        /// Null unless the host is a MonetView; otherwise it is that view's raw-view mail-merge
        /// controller, read afresh on every access.
        /// </summary>
        MailMergeControllerInterop ControllerInterop
        {
            get
            {
                if (_theView is MonetView)
                {
                    MonetView monetView = _theView as MonetView;
                    return monetView.RawView.MailMergeController; 
                }
                return null;
            }
        }
        /// <summary>
        /// Set only by the constructor; both private properties above are derived from it.
        /// </summary>
        UserControl _theView;
    }
}
