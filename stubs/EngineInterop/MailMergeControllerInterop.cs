// Stand-in for the native engine's mail merge: the data source is a tab-separated text file; the clipboard and the address book hold nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EngineInterop;
using MonetData.Enum;
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class MailMergeControllerInterop
    {
        // In address texts a merge field is written <<FieldName>>.
        private const string TagStart = "<<";
        private const string TagEnd = ">>";

        private static MailMergeSource _sourceMode;
        private static string _sourceTextFileName;
        private static List<int> _recordsSelection = new List<int>();

        private readonly List<string> _fields = new List<string>();
        private readonly Dictionary<bool, string> _destinationAddressText = new Dictionary<bool, string>();

        // Rows of the UTF-8 text file: the first line holds the field names, each further line a record.
        // Empty for any other source or an invalid file.
        private static List<string[]> ReadRows(MailMergeSource source)
        {
            List<string[]> rows = new List<string[]>();
            if (source == MailMergeSource.TextFile && IsValidTextFile(_sourceTextFileName))
            {
                foreach (string line in File.ReadLines(_sourceTextFileName, Encoding.UTF8))
                {
                    rows.Add(line.Split('\t'));
                }
            }
            return rows;
        }

        private static string FieldValue(string[] header, string[] record, string fieldName)
        {
            int index = Array.IndexOf(header, fieldName);
            return index >= 0 && index < record.Length ? record[index] : string.Empty;
        }

        public static List<string> GetAddressBookFieldNames()
        {
            return new List<string>();
        }

        public static MailMergeSource GetDataSourceMode()
        {
            return _sourceMode;
        }

        public static bool SetDataSourceMode(MailMergeSource source)
        {
            _sourceMode = source;
            return true;
        }

        public static string GetSourceTextFileName()
        {
            return _sourceTextFileName;
        }

        public static bool SetSourceTextFileName(string sourceFile)
        {
            _sourceTextFileName = sourceFile;
            return true;
        }

        public static bool IsValidTextFile(string sourceFile)
        {
            return File.Exists(sourceFile) && !string.IsNullOrEmpty(File.ReadLines(sourceFile, Encoding.UTF8).FirstOrDefault());
        }

        public static bool IsClipboardSourceValid()
        {
            return false;
        }

        public static bool MapAddressBookFieldID(ref List<MailMergeTag> listTags)
        {
            return false;
        }

        public static bool IsAddressBookHasTags(List<MailMergeTag> listTags)
        {
            return false;
        }

        public static List<string> GetFieldNamesFromFile()
        {
            List<string[]> rows = ReadRows(MailMergeSource.TextFile);
            return rows.Count > 0 ? new List<string>(rows[0]) : new List<string>();
        }

        public static List<string> GetFieldNamesFromClipBoard()
        {
            return new List<string>();
        }

        /// <summary>
        /// Each record as one line: the values of the tags' fields, tab-separated as in the file.
        /// </summary>
        public static List<string> GetRecordsFromDataSource(MailMergeSource source, List<MailMergeTag> listTags)
        {
            List<string> records = new List<string>();
            foreach (List<string> values in GetRecordsFromDataSource2(source, listTags))
            {
                records.Add(string.Join("\t", values));
            }
            return records;
        }

        /// <summary>
        /// Each record as the values of the fields named by the tags, in the tags' order; a field
        /// the file lacks gives an empty value.
        /// </summary>
        public static List<List<string>> GetRecordsFromDataSource2(MailMergeSource source, List<MailMergeTag> listTags)
        {
            List<List<string>> records = new List<List<string>>();
            List<string[]> rows = ReadRows(source);
            for (int i = 1; i < rows.Count; i++)
            {
                List<string> values = new List<string>();
                foreach (MailMergeTag tag in listTags)
                {
                    values.Add(FieldValue(rows[0], rows[i], tag.FieldName));
                }
                records.Add(values);
            }
            return records;
        }

        public static string ReplaceTag(string StrTag, string StrField, string StrIn)
        {
            return StrIn.Replace(StrTag, StrField);
        }

        public static List<MailMergeTag> HcsLoadMergeTagsFromText(string textToCheck)
        {
            List<MailMergeTag> tags = new List<MailMergeTag>();
            foreach (Match match in Regex.Matches(textToCheck, Regex.Escape(TagStart) + "(.*?)" + Regex.Escape(TagEnd)))
            {
                tags.Add(new MailMergeTag { FieldName = match.Groups[1].Value });
            }
            return tags;
        }

        // One field a line.
        public static string HcsFieldList2AddressFormat(List<string> listFields)
        {
            List<string> lines = new List<string>();
            foreach (string field in listFields)
            {
                lines.Add(TagStart + field + TagEnd);
            }
            return string.Join("\n", lines);
        }

        public static Dictionary<string, string> HcsGetAddressBookFieldInfo()
        {
            return new Dictionary<string, string>();
        }

        public static List<string> HcsGetRocordsFromAddressBook()
        {
            return new List<string>();
        }

        public static List<string> HcsGetRocordsFromAddressBook2()
        {
            return new List<string>();
        }

        public static List<int> HcsGetRecordsSelection()
        {
            return _recordsSelection;
        }

        public static void HcsSetRecordsSelect(List<int> recordIdList)
        {
            _recordsSelection = new List<int>(recordIdList);
        }

        /// <summary>
        /// Replaces every tag of a data-source field with that field's value in record nRecord
        /// (0 is the first record after the header line) of the current data source mode.
        /// </summary>
        public static string HcsReplaceTags(string strIn, int nRecord, bool bRTF)
        {
            List<string[]> rows = ReadRows(_sourceMode);
            if (rows.Count == 0)
                return strIn;
            string result = strIn;
            foreach (string field in rows[0])
            {
                string value = FieldValue(rows[0], rows[nRecord + 1], field);
                if (bRTF)
                    value = value.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
                result = result.Replace(TagStart + field + TagEnd, value);
            }
            return result;
        }

        public bool InsertMailMergeFields(List<string> fields)
        {
            _fields.AddRange(fields);
            return true;
        }

        public bool CanInsertMailMergeField2()
        {
            return true;
        }

        public bool CanDoMailMerge()
        {
            return true;
        }

        public bool CanDoMailMerge2()
        {
            return true;
        }

        // The document's tags are those of the fields inserted so far.
        public List<MailMergeTag> LoadMergeTags()
        {
            List<MailMergeTag> tags = new List<MailMergeTag>();
            foreach (string field in _fields)
            {
                tags.Add(new MailMergeTag { FieldName = field });
            }
            return tags;
        }

        public List<MailMergeTag> LoadMergeTags2()
        {
            return LoadMergeTags();
        }

        // This controller knows no document, so the print documents it prepares have no source.
        public MonetDocDocumentInterop PrepareMailMerge(MailMergeSource source, List<MailMergeTag> listTags, List<int> recordIdList)
        {
            return new MonetDocDocumentInterop(null);
        }

        public MonetDocDocumentInterop PrepareMailMerge2(MailMergeSource source, List<MailMergeTag> listTags, List<int> recordIdList)
        {
            return new MonetDocDocumentInterop(null);
        }

        public MonetDocDocumentInterop PrepareLabelPrint(int itemsCount)
        {
            return new MonetDocDocumentInterop(null);
        }

        public bool HcsIsDestinationMailMergeFields()
        {
            return HcsLoadMergeTagsFromText(HcsGetDestinationAddressText(false)).Count > 0;
        }

        // The destination address of the displayed document becomes that of one record.
        public bool HcsDoUseSingleAddress(string strMailMergeTextAddress, int nRecordNumber)
        {
            _destinationAddressText[false] = HcsReplaceTags(strMailMergeTextAddress, nRecordNumber, false);
            return true;
        }

        public bool HcsMailMergeFieldsInDocument()
        {
            return _fields.Count > 0;
        }

        // printDoc true: the print document; false: the displayed one.
        public string HcsGetDestinationAddressText(bool printDoc)
        {
            string text;
            _destinationAddressText.TryGetValue(printDoc, out text);
            return text ?? string.Empty;
        }

        public string HcsGetMMDestinationAddressFormat(bool printDoc)
        {
            return HcsGetDestinationAddressText(printDoc);
        }

        public bool HcsSetSourceAddressText(bool printDoc, string address)
        {
            return true;
        }

        public bool HcsSetDestinationAddressText(bool printDoc, string text)
        {
            _destinationAddressText[printDoc] = text;
            return true;
        }

        public bool HcsSetDestinationAddressFont(bool printDoc, string fontName)
        {
            return true;
        }

        public bool HcsSetSourceAddressFont(bool printDoc, string fontName)
        {
            return true;
        }

        public bool HcsSetDestinationAddressPointSize(bool printDoc, int fontSize)
        {
            return true;
        }

        public bool HcsSetSourceAddressPointSize(bool printDoc, int fontSize)
        {
            return true;
        }

        public List<MonetDocDocumentInterop> HcsPrepareLabelMailMerge(LabelPrintSetting labelPrintSetting)
        {
            return new List<MonetDocDocumentInterop> { new MonetDocDocumentInterop(null) };
        }

        public List<MonetDocDocumentInterop> HcsPrepareEnvelopeMailMerge(PrinterSetting printerSetting, EnvelopePrintSetting envelopePrintSetting)
        {
            return new List<MonetDocDocumentInterop> { new MonetDocDocumentInterop(null) };
        }

        public List<MonetDocDocumentInterop> HcsPrepareSelfMailerDocument(MonetDocDocumentInterop docDocument)
        {
            return new List<MonetDocDocumentInterop> { new MonetDocDocumentInterop(null) };
        }

        public List<MonetDocDocumentInterop> HcsPreparePostCardMergeDocument(PrinterSetting printerSetting, PostCardPrintSetting postcardPrintSetting)
        {
            return new List<MonetDocDocumentInterop> { new MonetDocDocumentInterop(null) };
        }
    }
}
