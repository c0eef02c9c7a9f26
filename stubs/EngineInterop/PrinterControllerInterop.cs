// Stand-in for the native engine's printing: a print system with one printer, and print settings kept per document, printer name or process.
using System;
using System.Collections.Generic;
using MonetData.Enum;
using MonetData.Struct;

namespace EngineInterop
{
    public class PrinterControllerInterop
    {
        // The one printer of the stand-in print system; sizes are in inches.
        private const string StandInPrinterName = "Stand-in Printer";
        private const string PaperName = "Letter";
        private const double PaperWidth = 8.5;
        private const double PaperHeight = 11.0;
        private const int PredefinedLetter = 1;
        private const string PaperSourceName = "Automatic";
        private const int PlainPaperMediaType = 1;
        private const string PlainPaperMediaTypeName = "Plain Paper";

        private class DocumentPrintSettings
        {
            public double Width;
            public double Height;
            public double Zoom;
            public bool FitPage;
            public bool Overlap;
            public bool Portrait;
            public bool Rotate;
            public int StartRow;
            public int StartCol;
            public bool ColoringBook;
            public bool Mirror;
            public bool Tile;
            public bool CropMarks;
            public bool Dirty;
        }

        private static readonly Dictionary<MonetDocumentInterop, DocumentPrintSettings> _documentSettings =
            new Dictionary<MonetDocumentInterop, DocumentPrintSettings>();
        private static readonly Dictionary<MonetDocumentInterop, PrintDialogSetting> _dialogSettings =
            new Dictionary<MonetDocumentInterop, PrintDialogSetting>();
        private static readonly Dictionary<MonetDocumentInterop, LabelPrintSetting> _labelSettings =
            new Dictionary<MonetDocumentInterop, LabelPrintSetting>();
        private static readonly Dictionary<MonetDocumentInterop, EnvelopePrintSetting> _envelopeSettings =
            new Dictionary<MonetDocumentInterop, EnvelopePrintSetting>();
        private static readonly Dictionary<MonetDocumentInterop, PostCardPrintSetting> _postCardSettings =
            new Dictionary<MonetDocumentInterop, PostCardPrintSetting>();
        private static readonly Dictionary<MonetDocumentInterop, StickerPrintSetting> _stickerSettings =
            new Dictionary<MonetDocumentInterop, StickerPrintSetting>();
        private static readonly Dictionary<string, PrinterSetting> _printerSettings = new Dictionary<string, PrinterSetting>();
        private static bool _highQualityPrint;

        private static DocumentPrintSettings Settings(MonetDocumentInterop document)
        {
            return Stored(_documentSettings, document);
        }

        // A setter marks the document's print settings dirty.
        private static DocumentPrintSettings Changed(MonetDocumentInterop document)
        {
            DocumentPrintSettings settings = Settings(document);
            settings.Dirty = true;
            return settings;
        }

        // Per-document settings are created on first use and handed out as stored.
        private static T Stored<T>(Dictionary<MonetDocumentInterop, T> store, MonetDocumentInterop document) where T : new()
        {
            T setting;
            if (!store.TryGetValue(document, out setting))
            {
                setting = new T();
                store[document] = setting;
            }
            return setting;
        }

        public static bool DoSavePrintSettings(MonetDocumentInterop document)
        {
            Settings(document).Dirty = false;
            return true;
        }

        public static bool DoLoadPrintSettings(MonetDocumentInterop document)
        {
            Settings(document).Dirty = false;
            return true;
        }

        public static bool GetPrintSettingWidth(MonetDocumentInterop document, ref double width)
        {
            width = Settings(document).Width;
            return true;
        }

        public static bool GetPrintSettingHeight(MonetDocumentInterop document, ref double height)
        {
            height = Settings(document).Height;
            return true;
        }

        public static bool GetPrintSettingZoom(MonetDocumentInterop document, ref double zoom)
        {
            zoom = Settings(document).Zoom;
            return true;
        }

        public static bool GetPrintSettingFitPage(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).FitPage;
            return true;
        }

        public static bool GetPrintSettingOverlap(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).Overlap;
            return true;
        }

        public static bool GetPrintSettingOrientation(MonetDocumentInterop document, ref bool bPortrait)
        {
            bPortrait = Settings(document).Portrait;
            return true;
        }

        public static bool GetPrintSettingRotate(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).Rotate;
            return true;
        }

        public static bool GetPrintSettingStartRow(MonetDocumentInterop document, ref int startRow)
        {
            startRow = Settings(document).StartRow;
            return true;
        }

        public static bool GetPrintSettingStartCol(MonetDocumentInterop document, ref int startCol)
        {
            startCol = Settings(document).StartCol;
            return true;
        }

        // One item per sheet: one row, one column.
        public static bool GetPrintSettingItemCount(MonetDocumentInterop document, ref int count)
        {
            count = 1;
            return true;
        }

        public static bool GetPrintSettingColoringBook(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).ColoringBook;
            return true;
        }

        public static bool GetPrintSettingMirror(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).Mirror;
            return true;
        }

        public static bool GetPrintSettingTile(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).Tile;
            return true;
        }

        public static bool GetPrintSettingCropMarks(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).CropMarks;
            return true;
        }

        // Dirty once a print setting is set; saving or loading clears it.
        public static bool GetIsPrintSettingDirty(MonetDocumentInterop document, ref bool b)
        {
            b = Settings(document).Dirty;
            return true;
        }

        public static bool GetIsLabelDoc(MonetDocumentInterop document, ref bool b)
        {
            PADocumentType type = PADocumentType.Invalid_Document;
            PADocumentSubType subType = PADocumentSubType.Standard;
            document.GetDocumentType(ref type, ref subType);
            b = type == PADocumentType.LabelsDocument;
            return true;
        }

        public static bool GetRowMax(MonetDocumentInterop document, ref int max)
        {
            max = 1;
            return true;
        }

        public static bool GetColMax(MonetDocumentInterop document, ref int max)
        {
            max = 1;
            return true;
        }

        public static bool SetPrintSettingWidth(MonetDocumentInterop document, double width)
        {
            Changed(document).Width = width;
            return true;
        }

        public static bool SetPrintSettingHeight(MonetDocumentInterop document, double height)
        {
            Changed(document).Height = height;
            return true;
        }

        public static bool SetPrintSettingZoom(MonetDocumentInterop document, double zoom)
        {
            Changed(document).Zoom = zoom;
            return true;
        }

        public static bool SetPrintSettingFitPage(MonetDocumentInterop document, bool b)
        {
            Changed(document).FitPage = b;
            return true;
        }

        public static bool SetPrintSettingOverlap(MonetDocumentInterop document, bool b)
        {
            Changed(document).Overlap = b;
            return true;
        }

        public static bool SetPrintSettingOrientation(MonetDocumentInterop document, bool bPortrait)
        {
            Changed(document).Portrait = bPortrait;
            return true;
        }

        public static bool SetPrintSettingRotate(MonetDocumentInterop document, bool b)
        {
            Changed(document).Rotate = b;
            return true;
        }

        public static bool SetPrintSettingStartRow(MonetDocumentInterop document, int startRow)
        {
            Changed(document).StartRow = startRow;
            return true;
        }

        public static bool SetPrintSettingStartCol(MonetDocumentInterop document, int startCol)
        {
            Changed(document).StartCol = startCol;
            return true;
        }

        public static bool SetPrintSettingColoringBook(MonetDocumentInterop document, bool b)
        {
            Changed(document).ColoringBook = b;
            return true;
        }

        public static bool SetPrintSettingMirror(MonetDocumentInterop document, bool b)
        {
            Changed(document).Mirror = b;
            return true;
        }

        public static bool SetPrintSettingTile(MonetDocumentInterop document, bool b)
        {
            Changed(document).Tile = b;
            return true;
        }

        public static bool SetPrintSettingCropMarks(MonetDocumentInterop document, bool b)
        {
            Changed(document).CropMarks = b;
            return true;
        }

        public static bool GetPrinterSettingMediaType(ref PrinterSetting setting, ref int type)
        {
            type = setting.MediaType;
            return true;
        }

        public static bool SetPrinterSettingMediaType(ref PrinterSetting setting, int type)
        {
            setting.MediaType = type;
            return true;
        }

        public static bool GetEpsonPrinterQuality(ref PrinterSetting setting, ref short type)
        {
            type = setting.EpsonPrinterQuality;
            return true;
        }

        public static bool SetEpsonPrinterQuality(ref PrinterSetting setting, short type)
        {
            setting.EpsonPrinterQuality = type;
            return true;
        }

        // The stand-in knows one predefined paper, Letter; any other size is custom (0).
        public static int GetPredefinedPaperType(double width, double height)
        {
            return width == PaperWidth && height == PaperHeight ? PredefinedLetter : 0;
        }

        public static bool InspectHDev(Int32 nHDev)
        {
            return true;
        }

        public static bool GetDefaultPrinterName(ref String printerName)
        {
            printerName = StandInPrinterName;
            return true;
        }

        public static bool GetInstalledPrinterList(ref List<String> printerList)
        {
            printerList = new List<String> { StandInPrinterName };
            return true;
        }

        public static bool GetPrinterPaperList(String printerName, String portName, ref List<String> paperList)
        {
            paperList = new List<String> { PaperName };
            return true;
        }

        public static bool GetPrinterSourceList(String printerName, String portName, ref List<String> srcList)
        {
            srcList = new List<String> { PaperSourceName };
            return true;
        }

        public static bool GetPrinterMediaTypeList(String printerName, String portName, ref List<Int32> mediaList)
        {
            mediaList = new List<Int32> { PlainPaperMediaType };
            return true;
        }

        public static bool GetPrinterMediaTypeNameList(String printerName, String portName, ref List<String> mediaList)
        {
            mediaList = new List<String> { PlainPaperMediaTypeName };
            return true;
        }

        public static bool GetPrinterInfo(String printerName, ref PrinterInfo printInfo)
        {
            printInfo = new PrinterInfo();
            return true;
        }

        // There is no dialog here: it is accepted at once and leaves the setting unchanged.
        public static bool PopupPrinterPropertyUI(IntPtr hwndParent, ref PrinterSetting setting)
        {
            return true;
        }

        public static bool PopupPrinterPropertiesUI(IntPtr hwndParent, ref PrinterSetting setting)
        {
            return true;
        }

        public static bool GetPrintPaperSizeDesc(String printerName, ref List<PrintPaperSizeDesc> listPaperSize)
        {
            listPaperSize = new List<PrintPaperSizeDesc> { new PrintPaperSizeDesc() };
            return true;
        }

        public static bool GetPrintPaperSourceDesc(String printerName, ref List<PrintPaperSourceDesc> listPaperSource)
        {
            listPaperSource = new List<PrintPaperSourceDesc> { new PrintPaperSourceDesc() };
            return true;
        }

        public static bool GetPrintOrientationDesc(String printerName, ref List<PrintOrientationDesc> listOrientation)
        {
            listOrientation = new List<PrintOrientationDesc> { new PrintOrientationDesc() };
            return true;
        }

        public static bool SetPrintDialogSetting(MonetDocumentInterop document, PrintDialogSetting setting)
        {
            _dialogSettings[document] = setting;
            return true;
        }

        public static bool GetPrintDialogSetting(MonetDocumentInterop document, ref PrintDialogSetting setting)
        {
            _dialogSettings.TryGetValue(document, out setting);
            return true;
        }

        public static bool SetPrinterSetting(PrinterSetting prtSetting)
        {
            _printerSettings[prtSetting.PrinterName] = prtSetting;
            return true;
        }

        public static bool GetPrinterSetting(String printerName, ref PrinterSetting setting)
        {
            if (printerName != StandInPrinterName)
            {
                return false;
            }
            if (!_printerSettings.TryGetValue(printerName, out setting))
            {
                setting = new PrinterSetting { PrinterName = printerName };
            }
            return true;
        }

        // No mismatch: the message is empty.
        public static bool GetPaperSizeMismatchMessage(MonetDocumentInterop document, PrinterSetting printerSetting, ref String message)
        {
            message = string.Empty;
            return false;
        }

        public static List<String> GetPrintWhatDesc(MonetViewInterop view, PrinterSetting printerSetting)
        {
            return new List<String> { "All Pages" };
        }

        public static Int32 GetPrintPageCount(MonetViewInterop view, PrinterSetting printerSetting)
        {
            return view.MonetDocumentInterop.FaceCount;
        }

        public static MonetDocDocumentInterop PrepareSwatchDocument(MonetViewInterop view)
        {
            return new MonetDocDocumentInterop(view.MonetDocumentInterop);
        }

        // The stand-in printer needs no envelope or duplex configuration.
        public static bool NeedToConfigEnvelopPrint(MonetViewInterop view, ref String configEnvelopPrint)
        {
            return false;
        }

        public static bool NeedToConfigDuplexPrint(MonetViewInterop view, PrinterSetting printerSetting, ref String configDuplexPrint)
        {
            return false;
        }

        public static bool GetDefaultCustomSize(MonetDocumentInterop document, ref Double width, ref Double height)
        {
            width = PaperWidth;
            height = PaperHeight;
            return true;
        }

        public static bool GetPrinterPaperSize(PrinterSetting printerSetting, ref Double width, ref Double height)
        {
            width = PaperWidth;
            height = PaperHeight;
            return true;
        }

        public static bool DoPrint(MonetViewInterop view, PrinterSetting printerSetting, PrintDialogSetting printDialogSetting)
        {
            return true;
        }

        public static List<String> ZenmezoGetCardPrintPageRangeList()
        {
            return new List<String> { "All Pages" };
        }

        public static LabelPrintSetting ZenmezoGetLabelPrintSetting(MonetDocumentInterop document)
        {
            return Stored(_labelSettings, document);
        }

        public static EnvelopePrintSetting ZenmezoGetEnvelopePrintSetting(MonetDocumentInterop document)
        {
            return Stored(_envelopeSettings, document);
        }

        public static PostCardPrintSetting ZenmezoGetPostCardPrintSetting(MonetDocumentInterop document)
        {
            return Stored(_postCardSettings, document);
        }

        public static StickerPrintSetting ZenmezoGetStickerPrintSetting(MonetDocumentInterop document)
        {
            return Stored(_stickerSettings, document);
        }

        public static MonetDocDocumentInterop ZenmezoPrepareForBlankLayoutPrint(MonetViewInterop view, PrinterSetting printerSetting,
                                                                             BlankLayoutInfo blankLayoutInfo,
                                                                             Double scaledWidth, Double scaledHeight)
        {
            return new MonetDocDocumentInterop(view.MonetDocumentInterop);
        }

        public static MonetDocDocumentInterop ZenmezoPrepareForStickerPrint(MonetViewInterop view, StickerPrintSetting setting)
        {
            return new MonetDocDocumentInterop(view.MonetDocumentInterop);
        }

        public static MonetDocDocumentInterop ZenmezoPrepareForMultiplePagesPrint(MonetViewInterop view, PrinterSetting printerSetting,
                                                                               Double scaledWidth, Double scaledHeight)
        {
            return new MonetDocDocumentInterop(view.MonetDocumentInterop);
        }

        public static Boolean CanDoPrint()
        {
            return true;
        }

        public static Boolean GetHighQualityPrintFlag()
        {
            return _highQualityPrint;
        }

        public static Boolean SetHighQualityPrintFlag(Boolean bHighQuality)
        {
            _highQualityPrint = bHighQuality;
            return true;
        }
    }
}
