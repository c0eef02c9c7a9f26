// Stand-in for the native engine's document: a UTF-8 text file of Name=Value lines; a fact is read from the line of its name,
// the type's default when absent (enums by name, numbers invariant, bools True/False).
// Lines read: CalendarSubType, DocumentType, DocumentSubType, DocumentResourceBasedType, UserAssetCount, FaceCount, CanvasCount,
// Width, Height, IsHallmarkDocument, IsBorderlessDoc, IsFaceVertical, IsMissingSelfMailerLayer, PaperStockPartNo,
// PaperStockMatchedPartNo, PaperStockFaceWidth, PaperStockFaceHeight, PageNumberPlacement, PageNumberAlignment.
// Lines written: CalendarStartDate, CalendarEndDate (yyyy-MM-dd), CalendarFirstDayOfWeek (UpdateCalendarTemplate),
// PaperStockPartNo (ChangePaperStock), PageNumberPlacement, PageNumberAlignment (UpdatePageNumberSetting), PaperSize=A4 (OpenDocumentAsA4).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media;
using MonetData.Enum;
using MonetData.Struct;

namespace EngineInterop
{
    public class MonetDocumentInterop
    {
        private Dictionary<string, string> _lines;
        private string _path;
        private string _title;
        private bool _dirty;

        private MonetDocumentInterop(string path, string title, Dictionary<string, string> lines)
        {
            _path = path;
            _title = title;
            _lines = lines;
        }

        public static MonetDocumentInterop OpenDocument(string path)
        {
            Dictionary<string, string> lines = NameValueFile.Read(path);
            return lines == null ? null : new MonetDocumentInterop(path, Path.GetFileName(path), lines);
        }

        public static MonetDocumentInterop OpenDocumentAsA4(string path)
        {
            MonetDocumentInterop doc = OpenDocument(path);
            if (doc != null)
                doc._lines["PaperSize"] = "A4";
            return doc;
        }

        public static MonetDocumentInterop OpenCopyDocument(string path)
        {
            Dictionary<string, string> lines = NameValueFile.Read(path);
            return lines == null ? null : new MonetDocumentInterop("", Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".tmp", lines);
        }

        // The stand-in has no paper stock catalogue.
        public static bool GetPaperStockHeader(ref List<string> listHeaders)
        {
            listHeaders = new List<string>();
            return true;
        }

        public static bool GetPaperStockDesc(PaperStockInfo stockInfo, ref List<string> listStockDescs)
        {
            listStockDescs = new List<string>();
            return true;
        }

        public static bool AnalysePaperStockXMLFile(bool bWriteWholeFile, string xmlInFileName, string xmlOutFileName)
        {
            return File.Exists(xmlInFileName);
        }

        public bool SaveDocument()
        {
            if (string.IsNullOrEmpty(_path) || !NameValueFile.Write(_path, _lines))
                return false;
            _dirty = false;
            return true;
        }

        public bool SaveAsDocument(string path)
        {
            if (!NameValueFile.Write(path, _lines))
                return false;
            _path = path;
            _title = Path.GetFileName(path);
            _dirty = false;
            return true;
        }

        public bool CloseDocument()
        {
            return true;
        }

        public bool DoRevertDocument()
        {
            Dictionary<string, string> lines = NameValueFile.Read(_path);
            if (lines == null)
                return false;
            _lines = lines;
            _dirty = false;
            return true;
        }

        public bool CanDoRevertDocument()
        {
            return !string.IsNullOrEmpty(_path);
        }

        public bool IsDocumentDirty()
        {
            return _dirty;
        }

        public void GetPathName(ref string path)
        {
            path = _path;
        }

        public void GetTitle(ref string title)
        {
            title = _title;
        }

        public void SetTitle(string title)
        {
            _title = title;
        }

        public void ClearFileName()
        {
            _path = "";
            _dirty = true;
        }

        public CalendarSubType GetCalendarSubType()
        {
            return GetEnum<CalendarSubType>("CalendarSubType");
        }

        public bool UpdateCalendarTemplate(DateTime startDate, DateTime endDate, DayOfWeek startingDayOfWeek)
        {
            Set("CalendarStartDate", startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            Set("CalendarEndDate", endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            Set("CalendarFirstDayOfWeek", startingDayOfWeek.ToString());
            return true;
        }

        public bool GetDocumentType(ref PADocumentType type, ref PADocumentSubType subType)
        {
            type = GetEnum<PADocumentType>("DocumentType");
            subType = GetEnum<PADocumentSubType>("DocumentSubType");
            return true;
        }

        public bool GetDocumentTypeByResources(ref PADocumentResourceBasedType type, ref int lUserAssetCount)
        {
            type = GetEnum<PADocumentResourceBasedType>("DocumentResourceBasedType");
            lUserAssetCount = GetInt("UserAssetCount");
            return true;
        }

        public bool GetDocumentSize(ref double width, ref double height)
        {
            width = NameValueFile.GetDouble(_lines, "Width");
            height = NameValueFile.GetDouble(_lines, "Height");
            return true;
        }

        public int FaceCount
        {
            get { return GetInt("FaceCount"); }
        }

        public int CanvasCount
        {
            get { return GetInt("CanvasCount"); }
        }

        public bool IsHallmarkDocument()
        {
            return GetBool("IsHallmarkDocument");
        }

        public bool IsBorderlessDoc()
        {
            return GetBool("IsBorderlessDoc");
        }

        public bool IsFaceVertical()
        {
            return GetBool("IsFaceVertical");
        }

        public bool GetIsMissingSelfMailerLayer()
        {
            return GetBool("IsMissingSelfMailerLayer");
        }

        // The part number getters report whether the document has the line.
        public bool GetPaperStockPartNo(ref string PartNo)
        {
            PartNo = NameValueFile.Get(_lines, "PaperStockPartNo");
            return _lines.ContainsKey("PaperStockPartNo");
        }

        public bool GetPaperStockMatchedPartNo(ref string PartNo)
        {
            PartNo = NameValueFile.Get(_lines, "PaperStockMatchedPartNo");
            return _lines.ContainsKey("PaperStockMatchedPartNo");
        }

        public bool GetPaperStockMatchedPartNo2(ref string PartNo, ref int lFaceWidth, ref int lFaceHeight)
        {
            lFaceWidth = GetInt("PaperStockFaceWidth");
            lFaceHeight = GetInt("PaperStockFaceHeight");
            return GetPaperStockMatchedPartNo(ref PartNo);
        }

        public bool GetPaperStocks(ref List<PaperStockInfo> listPaperStocks)
        {
            listPaperStocks = new List<PaperStockInfo>();
            if (_lines.ContainsKey("PaperStockPartNo"))
                listPaperStocks.Add(new PaperStockInfo { PartNo = _lines["PaperStockPartNo"] });
            return true;
        }

        public bool ChangePaperStock(PaperStockInfo stockInfo, bool doCommand)
        {
            Set("PaperStockPartNo", stockInfo.PartNo);
            return true;
        }

        public bool CanDoChangePaperStock()
        {
            return true;
        }

        // Writes the document's PaperStock... lines.
        public bool WritePaperStockXMLFile(string fileName)
        {
            return NameValueFile.Write(fileName, _lines.Where(line => line.Key.StartsWith("PaperStock", StringComparison.Ordinal)));
        }

        public bool GetPageNumberSetting(ref int Placement, ref int Alignment)
        {
            Placement = GetInt("PageNumberPlacement");
            Alignment = GetInt("PageNumberAlignment");
            return true;
        }

        public bool CanSetPageNumber()
        {
            return true;
        }

        public bool UpdatePageNumberSetting(int Placement, int Alignment)
        {
            Set("PageNumberPlacement", Placement.ToString(CultureInfo.InvariantCulture));
            Set("PageNumberAlignment", Alignment.ToString(CultureInfo.InvariantCulture));
            return true;
        }

        // Exports write the document's lines to the named file.
        public bool DoExportAsPDF(string filePath, bool bOpenFullScreen, bool bOpenAfterSave, int lPDFResolution)
        {
            return Export(filePath, null);
        }

        public bool DoExportAsHTML(string filePath)
        {
            return Export(filePath, null);
        }

        public bool DoExportAsJPG(string filePath)
        {
            return Export(filePath, null);
        }

        public bool DoSaveAsJPEGs(string filePath, StringCollection pFileList)
        {
            return Export(filePath, pFileList);
        }

        public bool DoSaveAsAnimatedGIF(string filePath, StringCollection pFileList)
        {
            return Export(filePath, pFileList);
        }

        public ImageSource GetFirstThumbnail(int width, int height)
        {
            return null;
        }

        public List<ImageSource> GetThumbnail(int width, int height)
        {
            return new List<ImageSource>();
        }

        public bool IsPrintDocumentAvailable
        {
            get { return true; }
        }

        public MonetDocDocumentInterop RawPrintDocDocument
        {
            get { return new MonetDocDocumentInterop(this); }
        }

        private bool Export(string filePath, StringCollection fileList)
        {
            if (!NameValueFile.Write(filePath, _lines))
                return false;
            if (fileList != null)
                fileList.Add(filePath);
            return true;
        }

        private void Set(string name, string value)
        {
            _lines[name] = value;
            _dirty = true;
        }

        private int GetInt(string name)
        {
            int value;
            int.TryParse(NameValueFile.Get(_lines, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        private bool GetBool(string name)
        {
            bool value;
            bool.TryParse(NameValueFile.Get(_lines, name), out value);
            return value;
        }

        private T GetEnum<T>(string name) where T : struct
        {
            T value;
            Enum.TryParse(NameValueFile.Get(_lines, name), out value);
            return value;
        }
    }
}
