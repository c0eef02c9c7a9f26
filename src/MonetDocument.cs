/*
 * Wraps a native document interop object behind an engine API for opening, saving, exporting,
 * paper-stock and page-number work, and title display. The public OpenDocument overloads and
 * OpenCopyDocument all funnel into one private method. It picks the interop open call and, outside
 * batch mode, asks the FeedCalendarDate callback for dates to fill a calendar template. Most
 * instance members forward directly to RawDocument. Save, SaveAs and ChangePaperStock raise static
 * events shared by every document. The Title getter swaps in a generated name for temporary or
 * empty titles and keeps a trailing asterisk in step with the dirty state.
 */
using EngineInterop;
using MonetData;
using MonetData.Enum;
using MonetData.Struct;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace MonetEngine
{
    public sealed class MonetDocument
    {
        public delegate void OnDocumentSavedDelegate(MonetDocument doc);
        public delegate void OnDocumentDirtyDelegate(MonetDocument doc);
        public delegate void OnChangePaperStockDelegate(MonetDocument doc);
        public delegate string GetNewDocumentTitle();
        /// <summary>
        /// Called once per non-batch open of a calendar document; the three out values go straight
        /// into UpdateCalendarTemplate.
        /// </summary>
        public delegate void OnFeedCalendarDate(CalendarSubType calType, out DateTime startDate, out DateTime endDate, out DayOfWeek startingDayOfWeek);

        /// <summary>
        /// Static counter shared by all documents, so default titles keep numbering up across
        /// documents for the life of the process.
        /// </summary>
        private static int _nextDocIndex = 1;

        /// <summary>
        /// bOpenCopy takes precedence over bCreateA4: with both true the document opens as a copy,
        /// and the A4 request is ignored.
        /// </summary>
        private static MonetDocument OpenDocument(string path, bool bOpenCopy, bool batchMode, bool bCreateA4)
        {
            MonetDocument document = null;
            MonetDocumentInterop docInterop = null;
            if (bOpenCopy)
                docInterop = MonetDocumentInterop.OpenCopyDocument(path);            
            else if (bCreateA4)
                docInterop = MonetDocumentInterop.OpenDocumentAsA4(path);
            else
                docInterop = MonetDocumentInterop.OpenDocument(path);            
           
            // When the interop open returns null, no wrapper is built and null is returned, so
            // callers of every overload must check for null.
            if (docInterop != null)
            {
                document = new MonetDocument(docInterop);
                // Batch mode skips the calendar step entirely, so a calendar template opened in
                // batch keeps whatever dates it was saved with.
                if (!batchMode)
                {
                    CalendarSubType calType = docInterop.GetCalendarSubType();
                    if (calType != CalendarSubType.None)
                    {
                        // With no FeedCalendarDate handler set, a calendar document still opens,
                        // but its template is not updated.
                        if (FeedCalendarDate != null)
                        {
                            DateTime startDate;
                            DateTime endDate;
                            DayOfWeek startingDayOfWeek;
                            FeedCalendarDate(calType, out startDate, out endDate, out startingDayOfWeek);
                            docInterop.UpdateCalendarTemplate(startDate, endDate, startingDayOfWeek);
                        }
                    }
                }
            }
            return document;
        }

        /// <summary>
        /// Never opens a copy; bCreateA4 chooses between the A4 open and the plain open.
        /// </summary>
        public static MonetDocument OpenDocument(string path, bool batchMode, bool bCreateA4)
        {
            return OpenDocument(path, false, batchMode, bCreateA4);
        }

       public static MonetDocument OpenDocument(string path, bool batchMode)
       {
           return OpenDocument(path, false, batchMode, false);
       }
       /// <summary>
       /// Non-batch, so a calendar document opened this way triggers FeedCalendarDate when a
       /// handler is set.
       /// </summary>
       public static MonetDocument OpenDocument(string path)
       {
           return OpenDocument(path, false, false, false);
       }

       /// <summary>
       /// Also non-batch, so calendar filling applies to copies too.
       /// </summary>
       public static MonetDocument OpenCopyDocument(string path)
       {
           return OpenDocument(path, true, false, false);
       }

        /// <summary>
        /// Each call consumes one index. The first call returns "Untitled-1" and the second returns
        /// "Untitled-2".
        /// </summary>
        private static string DefaultGetNewDocumentTitle()
        {
            string title = string.Format("Untitled-{0}", _nextDocIndex);
            _nextDocIndex++;
            return title;
        }

        public static event OnDocumentSavedDelegate DocumentSaved;
        public static event OnDocumentDirtyDelegate DocumentDirty;
        public static event OnChangePaperStockDelegate DocumentPaperStockChanged;

        /// <summary>
        /// When set, this replaces DefaultGetNewDocumentTitle in the Title getter, and the shared
        /// counter is then not advanced.
        /// </summary>
        public static GetNewDocumentTitle GetNewDocTitle;

        public static OnFeedCalendarDate FeedCalendarDate;

        /// <summary>
        /// DocumentSaved fires whether or not the save succeeded, so handlers that care must check
        /// IsDirty or the returned value themselves.
        /// </summary>
        public bool Save()
        {
            bool bRet = RawDocument.SaveDocument();
            if (DocumentSaved != null)
                DocumentSaved(this);

            return bRet;
        }

        /// <summary>
        /// Like Save, this raises DocumentSaved even when SaveAsDocument returns false.
        /// </summary>
        public bool SaveAs(string path)
        {
            bool bRet = RawDocument.SaveAsDocument(path);
            if (DocumentSaved != null)
                DocumentSaved(this);
            
            return bRet;
        }

        public bool Close()
        {
            return RawDocument.CloseDocument();
        }

        public bool Revert()
        {
            return RawDocument.DoRevertDocument();
        }

        public bool CanRevert()
        {
            return RawDocument.CanDoRevertDocument();
        }

        /// <summary>
        /// Static pass-through: the list is filled by the interop layer, and no open document is
        /// needed.
        /// </summary>
        public static bool GetPaperStockHeader(ref List<string> listHeaders)
        {
            return MonetDocumentInterop.GetPaperStockHeader(ref listHeaders);
        }

        public static bool GetPaperStockDesc(PaperStockInfo stockInfo, ref List<string> listStockDescs)
        {
            return MonetDocumentInterop.GetPaperStockDesc(stockInfo, ref listStockDescs);
        }

        public static bool AnalysePaperStockXMLFile(bool bWriteWholeFile, string xmlInFileName, string xmlOutFileName)
        {
            return MonetDocumentInterop.AnalysePaperStockXMLFile(bWriteWholeFile, xmlInFileName, xmlOutFileName);
        }

        public bool WritePaperStockXMLFile(string fileName)
        {
            return RawDocument.WritePaperStockXMLFile(fileName);
        }

        public bool GetPaperStocks(ref List<PaperStockInfo> listPaperStocks)
        {
            return RawDocument.GetPaperStocks(ref listPaperStocks);
        }

        public bool GetDocumentSize(ref double width, ref double height)
        {
            return RawDocument.GetDocumentSize(ref width, ref height);
        }

        public bool IsHallmarkDocument
        {
            get
            {
                return RawDocument.IsHallmarkDocument();
            }
        }

        public bool IsBorderlessDoc
        {
            get
            {
                return RawDocument.IsBorderlessDoc();
            }
        }

        /// <summary>
        /// DocumentPaperStockChanged fires even when the change fails. doCommand is passed through
        /// to the raw document unchanged.
        /// </summary>
        public bool ChangePaperStock(PaperStockInfo stockInfo, bool doCommand)
        {            
            bool bRet = RawDocument.ChangePaperStock(stockInfo, doCommand);
            if (DocumentPaperStockChanged != null)
                DocumentPaperStockChanged(this);

            return bRet;
        }

        public bool CanChangePaperStock()
        {
            return RawDocument.CanDoChangePaperStock();
        }

        public bool GetPaperStockPartNo(ref string PartNo)
        {
            return RawDocument.GetPaperStockPartNo(ref PartNo);
        }
        public bool GetPaperStockMatchedPartNo(ref string PartNo)
        {
            return RawDocument.GetPaperStockMatchedPartNo(ref PartNo);
        }
        /// <summary>
        /// Besides the part number, this fills the face width and height through the ref
        /// parameters.
        /// </summary>
        public bool GetPaperStockMatchedPartNo2(ref string PartNo, ref int lFaceWidth, ref int lFaceHeight)
        {
            return RawDocument.GetPaperStockMatchedPartNo2(ref PartNo, ref lFaceWidth, ref lFaceHeight);
        }

        public bool ExportAsPDF(string filePath, bool bOpenFullScreen, bool bOpenAfterSave, int lPDFResolution)
        {
            return RawDocument.DoExportAsPDF(filePath, bOpenFullScreen, bOpenAfterSave, lPDFResolution);
        }

        public bool ExportAsHTML(string filePath)
        {
            return RawDocument.DoExportAsHTML(filePath);
        }
        public bool SaveAsJPEGs(string filePath, System.Collections.Specialized.StringCollection pFileList)
        {
            return RawDocument.DoSaveAsJPEGs(filePath, pFileList);
        }
        public bool SaveAsAnimatedGIF(string filePath, System.Collections.Specialized.StringCollection pFileList)
        {
            return RawDocument.DoSaveAsAnimatedGIF(filePath, pFileList);
        }

        public bool ExportAsJPG(string filePath)
        {
            return RawDocument.DoExportAsJPG(filePath);
        }

        public bool GetPageNumberSetting(ref int Placement, ref int Alignment)
        {
            return RawDocument.GetPageNumberSetting(ref Placement, ref Alignment);
        }

        public bool CanSetPageNumber()
        {
            return RawDocument.CanSetPageNumber();
        }

        public bool UpdatePageNumberSetting(int Placement, int Alignment)
        {
            return RawDocument.UpdatePageNumberSetting(Placement, Alignment);
        }

        public bool IsDirty
        {
            get
            {
                return RawDocument.IsDocumentDirty();
            }
        }

        public string LayoutPath { get; set; }

        /// <summary>
        /// Starts from an empty string, so the result is "" unless GetPathName fills it.
        /// </summary>
        public string PathName
        {
            get
            {
                string path = "";
                RawDocument.GetPathName(ref path);

                return path;
            }
        }

        /// <summary>
        /// Three triggers lead to a generated title: a name ending ".tmp", a name ending "tmp *",
        /// or an empty one. Example: a raw title "~abc.tmp" becomes "Untitled-1" and is written
        /// back via SetTitle; if the document is dirty the getter returns "Untitled-1*". A clean
        /// document whose raw title is "Flyer*" returns "Flyer". Every read can call the title
        /// callback, so reading Title is not free of side effects.
        /// </summary>
        public string Title
        {
            get
            {
                string title="";
                RawDocument.GetTitle(ref title);

                if (title.EndsWith(".tmp") || title.EndsWith("tmp *") || String.IsNullOrEmpty(title))
                {
                    if (GetNewDocTitle != null)
                    {
                        title = GetNewDocTitle();
                    }
                    else
                    {
                        title = DefaultGetNewDocumentTitle();
                    }
                    RawDocument.SetTitle(title);
                }
                else
                {
                    RawDocument.GetTitle(ref title);
                }

                // Asks IsDocumentDirty again rather than caching it, so the asterisk reflects the
                // state at this moment and only one asterisk is added or removed.
                if (RawDocument.IsDocumentDirty() && !title.EndsWith("*"))
                {
                    title += "*";
                }
                else if (!RawDocument.IsDocumentDirty() && title.EndsWith("*"))
                {
                    title = title.Substring(0, title.Length - 1);
                }

                return title;
            }
        }

        public void ClearFileName()
        {
            RawDocument.ClearFileName();            
        }

        /// <summary>
        /// Gates only RaiseDocumentDirty; InvokeDirtyEvent ignores it.
        /// </summary>
        public bool EnableDirtyEvent { get; set; }

        /// <summary>
        /// Raises DocumentDirty unconditionally, even when EnableDirtyEvent is false.
        /// </summary>
        public void InvokeDirtyEvent()
        {
            if (DocumentDirty != null)
                DocumentDirty(this);
        }

        /// <summary>
        /// The starting values are passed by ref, so if GetDocumentType leaves them untouched, the
        /// result is Invalid_Document.
        /// </summary>
        public PADocumentType DocType
        {
            get
            {
                PADocumentType type = PADocumentType.Invalid_Document;
                PADocumentSubType subType = PADocumentSubType.Standard;
                RawDocument.GetDocumentType(ref type, ref subType);

                return type;                
            }
        }

        /// <summary>
        /// Makes the same GetDocumentType call as DocType but keeps the sub-type. Reading both
        /// properties queries the raw document twice.
        /// </summary>
        public PADocumentSubType DocSubType
        {
            get
            {
                PADocumentType type = PADocumentType.Invalid_Document;
                PADocumentSubType subType = PADocumentSubType.Standard;
                RawDocument.GetDocumentType(ref type, ref subType);

                return subType;
            }
        }

        /// <summary>
        /// The user asset count is filled by the raw call and then discarded; only the type is
        /// returned, with StaticContent as the starting value.
        /// </summary>
        public PADocumentResourceBasedType DocumentResourceBasedType 
        {
            get
            {
                PADocumentResourceBasedType type = PADocumentResourceBasedType.StaticContent;
                int lUserAssetCount = 0;
                RawDocument.GetDocumentTypeByResources(ref type, ref lUserAssetCount);
                return type;
            }
        }

        public bool IsFaceVertical
        {
            get
            {
                return RawDocument.IsFaceVertical();
            }
        }

        public ImageSource GetFirstThumbnail(int width, int height)
        {
            return RawDocument.GetFirstThumbnail(width, height);
        }

        public List<ImageSource> GetThumbnail(int width, int height)
        {
            return RawDocument.GetThumbnail(width, height);
        }

        public bool IsMissingSelfMailerLayer
        {
            get
            {
                return RawDocument.GetIsMissingSelfMailerLayer();
            }
        }

        public bool IsPrintDocumentAvailable
        {
            get
            {
                return RawDocument.IsPrintDocumentAvailable;
            }
        }
        public int CanvasCount
        {
            get
            {
                return RawDocument.CanvasCount;
            }
        }

        public int FaceCount
        {
            get
            {
                return RawDocument.FaceCount;
            }
        }

        /// <summary>
        /// Each read builds a new MonetDocDocument around RawPrintDocDocument, so two reads give
        /// two distinct wrapper objects.
        /// </summary>
        public MonetDocDocument PrintDocDocument
        {
            get
            {
                return new MonetDocDocument(RawDocument.RawPrintDocDocument);
            }
        }

        /// <summary>
        /// Dirty events start enabled. Used alone, this constructor leaves RawDocument null, and
        /// then nearly every member would fail.
        /// </summary>
        internal MonetDocument()
        {
            EnableDirtyEvent = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so EnableDirtyEvent is true before
        /// RawDocument is set.
        /// </summary>
        internal MonetDocument(MonetDocumentInterop rawDocument)
            : this()
        {
            RawDocument = rawDocument;
        }

        /// <summary>
        /// Unlike InvokeDirtyEvent, this checks EnableDirtyEvent, so engine code can silence dirty
        /// notifications by clearing that flag.
        /// </summary>
        internal void RaiseDocumentDirty()
        {
            if (EnableDirtyEvent && DocumentDirty != null)
                DocumentDirty(this);
        }

        /// <summary>
        /// Raises the paper-stock event without changing anything, for engine code that changed the
        /// stock by another route.
        /// </summary>
        internal void RaiseDocumentPaperStockChanged()
        {
            if (DocumentPaperStockChanged != null)
                DocumentPaperStockChanged(this);
        }

        internal MonetDocumentInterop RawDocument { get; private set; }
    }
}
