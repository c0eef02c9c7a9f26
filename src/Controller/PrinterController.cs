/*
 * Exposes the engine's printing functions to managed callers as thin static forwarders and small
 * wrapper objects. Each PrinterController method passes its arguments to the
 * PrinterControllerInterop call of the same name and returns that call's result unchanged. On the
 * way it swaps a MonetDocument for its RawDocument or a MonetView for its RawView. Most getters
 * return a bool and deliver the value through a ref parameter. The document setters,
 * SetPrinterSetting, SetHighQualityPrintFlag and DoPrint first check the shared
 * MonetEngine.AllCommandsPaused flag. The four PrintDocument classes each own one interop object
 * built from a document's RawDocument and forward their members to it.
 */
using System;
using System.Collections.Generic;
using MonetEngine.Controller;
using MonetData.Struct;
using MonetData.Enum;
using EngineInterop;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Every member is static and keeps no state between calls, so within this class the calls may
    /// come in any order; any ordering rules belong to the engine side.
    /// </summary>
    public class PrinterController : ControllerBase
    {
        /// <summary>
        /// Internal, so only this assembly can create an instance; the view is handed to
        /// ControllerBase and nothing else is stored here.
        /// </summary>
        internal PrinterController(MonetView view) : base(view)
        {
        }
        /// <summary>
        /// Forwards the save request for the document's print settings; unlike the setters below it
        /// has no AllCommandsPaused check, so it reaches the engine even while commands are paused.
        /// </summary>
        public static bool DoSavePrintSettings(MonetDocument document)
        {
            return PrinterControllerInterop.DoSavePrintSettings(document.RawDocument);
        }
        /// <summary>
        /// Like DoSavePrintSettings, this runs with no pause check.
        /// </summary>
        public static bool DoLoadPrintSettings(MonetDocument document)
        {
            return PrinterControllerInterop.DoLoadPrintSettings(document.RawDocument);
        }
        /// <summary>
        /// Because width is a ref parameter the caller must assign its variable before the call;
        /// the bool tells whether the engine call succeeded, so test it before using the value.
        /// </summary>
        public static bool GetPrintSettingWidth(MonetDocument document, ref double width)
        {
            return PrinterControllerInterop.GetPrintSettingWidth(document.RawDocument, ref width);
        }
        public static bool GetPrintSettingHeight(MonetDocument document, ref double height)
        {
            return PrinterControllerInterop.GetPrintSettingHeight(document.RawDocument, ref height);
        }
        public static bool GetPrintSettingZoom(MonetDocument document, ref double zoom)
        {
            return PrinterControllerInterop.GetPrintSettingZoom(document.RawDocument, ref zoom);
        }
        public static bool GetPrintSettingFitPage(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingFitPage(document.RawDocument, ref b);
        }
        public static bool GetPrintSettingOverlap(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingOverlap(document.RawDocument, ref b);
        }
        /// <summary>
        /// Orientation crosses this boundary as a single bool named bPortrait rather than an enum,
        /// so only two orientations can be expressed through this pair of calls.
        /// </summary>
        public static bool GetPrintSettingOrientation(MonetDocument document, ref bool bPortrait)
        {
            return PrinterControllerInterop.GetPrintSettingOrientation(document.RawDocument, ref bPortrait);
        }
        public static bool GetPrintSettingRotate(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingRotate(document.RawDocument, ref b);
        }
        public static bool GetPrintSettingStartRow(MonetDocument document, ref int startRow)
        {
            return PrinterControllerInterop.GetPrintSettingStartRow(document.RawDocument, ref startRow);
        }
        public static bool GetPrintSettingStartCol(MonetDocument document, ref int startCol)
        {
            return PrinterControllerInterop.GetPrintSettingStartCol(document.RawDocument, ref startCol);
        }
        /// <summary>
        /// Same pattern as the other getters: a success flag is returned and the count arrives
        /// through the ref int.
        /// </summary>
        public static bool GetPrintSettingItemCount(MonetDocument document, ref int count)
        {
            return PrinterControllerInterop.GetPrintSettingItemCount(document.RawDocument, ref count);
        }
        public static bool GetPrintSettingColoringBook(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingColoringBook(document.RawDocument, ref b);
        }
        public static bool GetPrintSettingMirror(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingMirror(document.RawDocument, ref b);
        }
        public static bool GetPrintSettingTile(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingTile(document.RawDocument, ref b);
        }
        public static bool GetPrintSettingCropMarks(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetPrintSettingCropMarks(document.RawDocument, ref b);
        }
        public static bool GetIsPrintSettingDirty(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetIsPrintSettingDirty(document.RawDocument, ref b);
        }
        public static bool GetIsLabelDoc(MonetDocument document, ref bool b)
        {
            return PrinterControllerInterop.GetIsLabelDoc(document.RawDocument, ref b);
        }
        public static bool GetRowMax(MonetDocument document, ref int max)
        {
            return PrinterControllerInterop.GetRowMax(document.RawDocument, ref max);
        }
        public static bool GetColMax(MonetDocument document, ref int max)
        {
            return PrinterControllerInterop.GetColMax(document.RawDocument, ref max);
        }

        public static bool SetPrintSettingWidth(MonetDocument document, double width)
        {
            // While commands are paused the method returns true without forwarding, so a true
            // result does not prove the width was stored. For example, SetPrintSettingWidth(doc,
            // 210) made with the flag set leaves the engine side untouched.
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingWidth(document.RawDocument, width);
        }
        /// <summary>
        /// The same pause guard as SetPrintSettingWidth applies: true comes back and the height is
        /// not sent while the flag is set.
        /// </summary>
        public static bool SetPrintSettingHeight(MonetDocument document, double height)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingHeight(document.RawDocument, height);
        }
        public static bool SetPrintSettingZoom(MonetDocument document, double zoom)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingZoom(document.RawDocument, zoom);
        }
        public static bool SetPrintSettingFitPage(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingFitPage(document.RawDocument, b);
        }
        public static bool SetPrintSettingOverlap(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingOverlap(document.RawDocument, b);
        }
        public static bool SetPrintSettingOrientation(MonetDocument document, bool bPortrait)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingOrientation(document.RawDocument, bPortrait);
        }
        public static bool SetPrintSettingRotate(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingRotate(document.RawDocument, b);
        }
        /// <summary>
        /// No check against GetRowMax is made here; any int, including a negative one, is passed to
        /// the engine as given.
        /// </summary>
        public static bool SetPrintSettingStartRow(MonetDocument document, int startRow)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingStartRow(document.RawDocument, startRow);
        }
        /// <summary>
        /// Like the start row, the column is forwarded without comparing it to GetColMax.
        /// </summary>
        public static bool SetPrintSettingStartCol(MonetDocument document, int startCol)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingStartCol(document.RawDocument, startCol);
        }
        public static bool SetPrintSettingColoringBook(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingColoringBook(document.RawDocument, b);
        }
        public static bool SetPrintSettingMirror(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingMirror(document.RawDocument, b);
        }
        public static bool SetPrintSettingTile(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingTile(document.RawDocument, b);
        }
        public static bool SetPrintSettingCropMarks(MonetDocument document, bool b)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrintSettingCropMarks(document.RawDocument, b);
        }

        /// <summary>
        /// Works on a caller-held PrinterSetting rather than a document; the setting is passed by
        /// ref so the engine side can read it in place, and the type comes back through the ref
        /// int.
        /// </summary>
        public static bool GetPrinterSettingMediaType(ref PrinterSetting setting, ref int type)
        {
            return PrinterControllerInterop.GetPrinterSettingMediaType(ref setting, ref type);
        }

        /// <summary>
        /// Unlike the document setters this one has no AllCommandsPaused guard, so it forwards even
        /// while commands are paused; the change is made through the caller's ref setting.
        /// </summary>
        public static bool SetPrinterSettingMediaType(ref PrinterSetting setting, int type)
        {
            return PrinterControllerInterop.SetPrinterSettingMediaType(ref setting, type);
        }

        /// <summary>
        /// Quality is exchanged as a short, unlike the int media type above, so callers must use a
        /// short variable for the ref argument.
        /// </summary>
        public static bool GetEpsonPrinterQuality(ref PrinterSetting setting, ref short type)
        {
            return PrinterControllerInterop.GetEpsonPrinterQuality(ref setting, ref type);
        }
        public static bool SetEpsonPrinterQuality(ref PrinterSetting setting, short type)
        {
            return PrinterControllerInterop.SetEpsonPrinterQuality(ref setting, type);
        }

        /// <summary>
        /// Width and height are forwarded as given, with no unit conversion or swapping of the two
        /// here; the int result comes straight from the engine.
        /// </summary>
        public static int GetPredefinedPaperType(double width, double height)
        {
            return PrinterControllerInterop.GetPredefinedPaperType(width, height);
        }

        public static bool InspectHDev(Int32 nHDev)
        {
            return PrinterControllerInterop.InspectHDev(nHDev);
        }

        /// <summary>
        /// printerName is ref so the engine side can assign a new string to the caller's variable;
        /// the bool reports success.
        /// </summary>
        public static bool GetDefaultPrinterName(ref String printerName)
        {
            return PrinterControllerInterop.GetDefaultPrinterName(ref printerName);
        }

        /// <summary>
        /// The list is passed by ref, so the engine side may fill the given list or assign a
        /// different one; after the call, read it through the variable and not through an older
        /// reference.
        /// </summary>
        public static bool GetInstalledPrinterList(ref List<System.String> printerList)
        {
            return PrinterControllerInterop.GetInstalledPrinterList(ref printerList);
        }

        /// <summary>
        /// The printer is named by both name and port; the source and media-type queries below take
        /// the same pair.
        /// </summary>
        public static bool GetPrinterPaperList(String printerName, String portName,
                                               ref List<System.String> paperList)
        {
            return PrinterControllerInterop.GetPrinterPaperList(printerName, portName, ref paperList);
        }

        public static bool GetPrinterSourceList(String printerName, String portName,
                                                ref List<System.String> srcList)
        {
            return PrinterControllerInterop.GetPrinterSourceList(printerName, portName, ref srcList);
        }

        /// <summary>
        /// Media types come back here as Int32 ids; GetPrinterMediaTypeNameList is the string
        /// counterpart and takes the same printer and port.
        /// </summary>
        public static bool GetPrinterMediaTypeList(String printerName, String portName,
                                                   ref List<Int32> mediaList)
        {
            return PrinterControllerInterop.GetPrinterMediaTypeList(printerName, portName, ref mediaList);
        }

        public static bool GetPrinterMediaTypeNameList(String printerName, String portName,
                                                       ref List<System.String> mediaList)
        {
            return PrinterControllerInterop.GetPrinterMediaTypeNameList(printerName, portName, ref mediaList);
        }

        public static bool GetPrinterInfo(String printerName, ref PrinterInfo printInfo)
        {
            return PrinterControllerInterop.GetPrinterInfo(printerName, ref printInfo);
        }

        /// <summary>
        /// A separate engine entry point from PopupPrinterPropertiesUI below despite the
        /// near-identical name. hwndParent is the owner window handle, and setting is ref so
        /// changes made in the dialog can flow back to the caller.
        /// </summary>
        public static bool PopupPrinterPropertyUI(IntPtr hwndParent, ref PrinterSetting setting)
        {
            return PrinterControllerInterop.PopupPrinterPropertyUI(hwndParent, ref setting);
        }

        public static bool PopupPrinterPropertiesUI(IntPtr hwndParent, ref PrinterSetting setting)
        {
            return PrinterControllerInterop.PopupPrinterPropertiesUI(hwndParent, ref setting);
        }

        /// <summary>
        /// These three description queries take only the printer name, with no port, unlike the
        /// list queries above.
        /// </summary>
        public static bool GetPrintPaperSizeDesc(String printerName, ref List<PrintPaperSizeDesc> listPaperSize)
        {
            return PrinterControllerInterop.GetPrintPaperSizeDesc(printerName, ref listPaperSize);
        }

        public static bool GetPrintPaperSourceDesc(String printerName, ref List<PrintPaperSourceDesc> listPaperSource)
        {
            return PrinterControllerInterop.GetPrintPaperSourceDesc(printerName, ref listPaperSource);
        }

        public static bool GetPrintOrientationDesc(String printerName, ref List<PrintOrientationDesc> listOrientation)
        {
            return PrinterControllerInterop.GetPrintOrientationDesc(printerName, ref listOrientation);
        }

        /// <summary>
        /// Private and taking the setting by value, while the public GetPrintDialogSetting takes it
        /// by ref.
        /// </summary>
        private static bool SetPrintDialogSetting(MonetDocument document, PrintDialogSetting setting)
        {
            return PrinterControllerInterop.SetPrintDialogSetting(document.RawDocument, setting);
        }

        public static bool GetPrintDialogSetting(MonetDocument document, ref PrintDialogSetting setting)
        {
            return PrinterControllerInterop.GetPrintDialogSetting(document.RawDocument, ref setting);
        }

        /// <summary>
        /// This setting is not tied to any document or view. Under AllCommandsPaused it returns
        /// true without reaching the engine.
        /// </summary>
        public static bool SetPrinterSetting(PrinterSetting prtSetting)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetPrinterSetting(prtSetting);
        }

        public static bool GetPrinterSetting(String printerName, ref PrinterSetting setting)
        {
            return PrinterControllerInterop.GetPrinterSetting(printerName, ref setting);
        }

        /// <summary>
        /// Passes both the document and a printer setting; the message text is delivered through
        /// the ref string, and the bool return reports the engine call's result.
        /// </summary>
        public static bool GetPaperSizeMismatchMessage(MonetDocument document, PrinterSetting printerSetting, ref String message)
        {
            return PrinterControllerInterop.GetPaperSizeMismatchMessage(document.RawDocument, printerSetting, ref message);
        }

        /// <summary>
        /// Returns the list directly rather than through ref, so there is no separate success flag
        /// to check.
        /// </summary>
        public static List<System.String> GetPrintWhatDesc(MonetView view, PrinterSetting printerSetting)
        {
            return PrinterControllerInterop.GetPrintWhatDesc(view.RawView, printerSetting);
        }

        /// <summary>
        /// The count depends on both the view and the printer setting given, so a different setting
        /// can give a different count for the same view.
        /// </summary>
        public static Int32 GetPrintPageCount(MonetView view, PrinterSetting printerSetting)
        {
            return PrinterControllerInterop.GetPrintPageCount(view.RawView, printerSetting);
        }

        public static MonetDocDocument PrepareSwatchDocument(MonetView view)
        {
            // The engine returns an interop document handle. A new MonetDocDocument wrapper is
            // built around it on each call, so two calls give two distinct wrapper objects.
            MonetDocDocumentInterop documentInterop = PrinterControllerInterop.PrepareSwatchDocument(view.RawView);
            return new MonetDocDocument(documentInterop);
        }

        /// <summary>
        /// Takes only the view; the duplex check below also needs a PrinterSetting. Any text comes
        /// back through the ref string.
        /// </summary>
        public static bool NeedToConfigEnvelopPrint(MonetView view, ref String configEnvelopPrint)
        {
            return PrinterControllerInterop.NeedToConfigEnvelopPrint(view.RawView, ref configEnvelopPrint);
        }

        public static bool NeedToConfigDuplexPrint(MonetView view, PrinterSetting printerSetting, ref String configDuplexPrint)
        {
            return PrinterControllerInterop.NeedToConfigDuplexPrint(view.RawView, printerSetting, ref configDuplexPrint);
        }

        /// <summary>
        /// Both dimensions come back through ref parameters in one call, so the caller needs two
        /// assigned double variables.
        /// </summary>
        public static bool GetDefaultCustomSize(MonetDocument document, ref Double width, ref Double height)
        {
            return PrinterControllerInterop.GetDefaultCustomSize(document.RawDocument, ref width, ref height);
        }

        public static bool GetPrinterPaperSize(PrinterSetting printerSetting, ref Double width, ref Double height)
        {
            return PrinterControllerInterop.GetPrinterPaperSize(printerSetting, ref width, ref height);
        }

        /// <summary>
        /// While commands are paused this returns true and the engine print call is skipped.
        /// Otherwise the view, printer setting and dialog setting go to the engine together in one
        /// call.
        /// </summary>
        public static bool DoPrint(MonetView view, PrinterSetting printerSetting,
                               PrintDialogSetting printDialogSetting)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            String title = view.Document.Title;
            return PrinterControllerInterop.DoPrint(view.RawView, printerSetting, printDialogSetting);
        }

        /// <summary>
        /// Takes no document or view, so the list does not depend on which document is open.
        /// </summary>
        public static List<System.String> ZenmezoGetCardPrintPageRangeList()
        {
            return PrinterControllerInterop.ZenmezoGetCardPrintPageRangeList();
        }

        /// <summary>
        /// Returns the setting object directly. The sticker variant below follows the same pattern
        /// and feeds ZenmezoPrepareForStickerPrint.
        /// </summary>
        public static LabelPrintSetting ZenmezoGetLabelPrintSetting(MonetDocument document)
        {
            return PrinterControllerInterop.ZenmezoGetLabelPrintSetting(document.RawDocument);
        }

        public static EnvelopePrintSetting ZenmezoGetEnvelopePrintSetting(MonetDocument document)
        {
            return PrinterControllerInterop.ZenmezoGetEnvelopePrintSetting(document.RawDocument);
        }

        public static PostCardPrintSetting ZenmezoGetPostCardPrintSetting(MonetDocument document)
        {
            return PrinterControllerInterop.ZenmezoGetPostCardPrintSetting(document.RawDocument);
        }

        public static StickerPrintSetting ZenmezoGetStickerPrintSetting(MonetDocument document)
        {
            return PrinterControllerInterop.ZenmezoGetStickerPrintSetting(document.RawDocument);
        }

        public static MonetDocDocument ZenmezoPrepareForBlankLayoutPrint(MonetView view, PrinterSetting printerSetting,
                                                                 BlankLayoutInfo blankLayoutInfo,
                                                                 Double scaledWidth, Double scaledHeight)
        {
            // scaledWidth and scaledHeight are forwarded unchanged; no scaling is computed in this
            // method, so callers must pass already-scaled values.
            MonetDocDocumentInterop documentInterop =
                PrinterControllerInterop.ZenmezoPrepareForBlankLayoutPrint(view.RawView, printerSetting, blankLayoutInfo,
                                                                       scaledWidth, scaledHeight);
            return new MonetDocDocument(documentInterop);
        }

        /// <summary>
        /// The setting is typically the value read from ZenmezoGetStickerPrintSetting for the same
        /// document, possibly edited. It is passed by value.
        /// </summary>
        public static MonetDocDocument ZenmezoPrepareForStickerPrint(MonetView view, StickerPrintSetting setting)
        {
            MonetDocDocumentInterop documentInterop = 
                PrinterControllerInterop.ZenmezoPrepareForStickerPrint(view.RawView, setting);
            return new MonetDocDocument(documentInterop);
        }

        public static MonetDocDocument ZenmezoPrepareForMultiplePagesPrint(MonetView view, PrinterSetting printerSetting,
                                                                   Double scaledWidth, Double scaledHeight)
        {
            // As with the blank layout case, the scaled size is passed through as is and the
            // returned handle is wrapped in a fresh MonetDocDocument.
            MonetDocDocumentInterop documentInterop = 
                PrinterControllerInterop.ZenmezoPrepareForMultiplePagesPrint(view.RawView, printerSetting, scaledWidth, scaledHeight);
            return new MonetDocDocument(documentInterop);
        }

        /// <summary>
        /// A global query with no document, view or printer argument.
        /// </summary>
        public static Boolean CanDoPrint()
        {
            return PrinterControllerInterop.CanDoPrint();
        }

        public static Boolean GetHighQualityPrintFlag()
        {
            return PrinterControllerInterop.GetHighQualityPrintFlag();
        }

        /// <summary>
        /// The high-quality flag has no document argument here. Under AllCommandsPaused the setter
        /// returns true and leaves it unchanged.
        /// </summary>
        public static Boolean SetHighQualityPrintFlag(Boolean bHighQuality)
        {
            if(MonetEngine.AllCommandsPaused)
                return true;
            return PrinterControllerInterop.SetHighQualityPrintFlag(bHighQuality);
        }

    }

    /// <summary>
    /// Holds one PrintDocumentOnBlankInterop created from the document's RawDocument in the
    /// constructor. Dispose is a plain method and the class declares no IDisposable, so it cannot
    /// appear in a using statement and must be called explicitly.
    /// </summary>
    public class PrintDocumentOnBlank
    {
        private PrintDocumentOnBlankInterop m_printDocInterop;
        public PrintDocumentOnBlank(MonetDocument document)
        {
            m_printDocInterop = new PrintDocumentOnBlankInterop(document.RawDocument);
        }
        /// <summary>
        /// No value is cached here; get and set go straight to the interop object, so reads return
        /// whatever the engine side currently holds.
        /// </summary>
        public bool DoubleSidePrint
        {
            get { return m_printDocInterop.DoubleSidePrint; }
            set { m_printDocInterop.DoubleSidePrint = value; }
        }
        /// <summary>
        /// Forwards to the interop MapDocument with the layout, size and printer setting, and
        /// returns its bool result.
        /// </summary>
        public bool UpdateDocument(MonetData.Struct.BlankLayoutInfo blankLayoutInfo,
                                   double width, double height,
                                   MonetData.Struct.PrinterSetting printerSetting)
        {
            return m_printDocInterop.MapDocument(blankLayoutInfo, width, height, printerSetting);
        }
        public void Dispose()
        {
            m_printDocInterop.Dispose();
        }
    }
    /// <summary>
    /// Gets its content from a MonetDocDocument supplied through SetDocument, the same type
    /// returned by PrinterController's Prepare methods, instead of mapping a blank layout.
    /// </summary>
    public class PrintDocumentOnDocDocument
    {
        private PrintDocumentOnDocDocumentInterop m_printDocInterop;
        public PrintDocumentOnDocDocument(MonetDocument document)
        {
            m_printDocInterop = new PrintDocumentOnDocDocumentInterop(document.RawDocument);
        }
        public bool DoubleSidePrint
        {
            get { return m_printDocInterop.DoubleSidePrint; }
            set { m_printDocInterop.DoubleSidePrint = value; }
        }
        public void SetDocument(MonetDocDocument document)
        {
            // Only the raw handle of the given MonetDocDocument is passed on, so the interop
            // object never sees the managed wrapper itself.
            m_printDocInterop.SetDocument(document.RawDocument);
        }
        public void SavePrintSetting()
        {
            // Saving goes through the interop object built from the original MonetDocument, not
            // through the document given to SetDocument.
            m_printDocInterop.SavePrintSetting();
        }
        public void Dispose()
        {
            m_printDocInterop.Dispose();
        }
    }

    /// <summary>
    /// Combines the blank-layout mapping of PrintDocumentOnBlank with mail merge; the two
    /// UpdateDocument overloads are told apart only by their parameter types.
    /// </summary>
    public class PrintDocumentOnBlankMailMerge
    {
        private PrintDocumentOnBlankMailMergeIntrop m_printDocInterop;
        public PrintDocumentOnBlankMailMerge(MonetDocument document)
        {
            m_printDocInterop = new PrintDocumentOnBlankMailMergeIntrop(document.RawDocument);
        }
        public bool UpdateDocument(MonetData.Struct.BlankLayoutInfo blankLayoutInfo,
                                   double width, double height,
                                   MonetData.Struct.PrinterSetting printerSetting)
        {
            return m_printDocInterop.MapDocument(blankLayoutInfo, width, height, printerSetting);
        }
        /// <summary>
        /// Runs the interop MailMerge with the data source, the tag list and the ids of the records
        /// to merge, and returns its bool result.
        /// </summary>
        public bool UpdateDocument(MailMergeSource source, List<MonetData.Struct.MailMergeTag> listTags, List<int> recordIdList)
        {
            return m_printDocInterop.MailMerge(source, listTags, recordIdList);
        }
        public void Dispose()
        {
            m_printDocInterop.Dispose();
        }
    }
    /// <summary>
    /// Offers only the mail-merge overload of UpdateDocument; there is no layout mapping and no
    /// DoubleSidePrint property on this class.
    /// </summary>
    public class PrintDocumentMailMerge
    {
        private PrintDocumentMailMergeIntrop m_printDocInterop;
        public PrintDocumentMailMerge(MonetDocument document)
        {
            m_printDocInterop = new PrintDocumentMailMergeIntrop(document.RawDocument);
        }
        public bool UpdateDocument(MailMergeSource source, List<MonetData.Struct.MailMergeTag> listTags, List<int> recordIdList)
        {
            return m_printDocInterop.MailMerge(source, listTags, recordIdList);
        }
        public void Dispose()
        {
            m_printDocInterop.Dispose();
        }
    }
}
