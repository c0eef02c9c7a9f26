/*
 * Exposes per-printer automatic duplex printing settings as static calls that forward straight to
 * EngineInterop.DuplexPrintingControllerInterop, addressing each setting by printer name. The
 * class holds no state and needs no instance, so anything stored lives on the engine side.
 * Settings come in get/set pairs. Getters fill a ref argument and return a success flag; setters
 * take the new value and, except SetDuplexPrinterSucceeded, also return a success flag. Two
 * methods ask the engine to print on the named printer and return only its success flag.
 */
using MonetData.Enum.PrintingConfig;

namespace MonetEngine.Controller
{
    /// <summary>
    /// 自動両面印刷定義変更を規定するコントローラクラス
    /// </summary>
    public class DuplexPrintingController
    {
        #region 自動両面印刷定義変更が成功しているだけ取得する機能
        /// <summary>
        /// 自動両面印刷定義変更が成功しているだけ取得するための関数
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>
        /// それまでに、ある定義変更の操作が成功しているかが保持されている。
        /// 定義変更が成功しているとき、trueになる。
        /// </returns>
        public static bool GetDuplexPrinterSucceeded(string printerName)
        {
            // Returns the engine's stored success flag for printerName, the one written by
            // SetDuplexPrinterSucceeded. It is a separate value from the configured flag read by
            // GetDuplexPrinterConfigured.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrinterSucceeded(printerName);
        }

        /// <summary>
        /// 自動両面印刷定義変更が成功しているかを設定するための関数
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="bConfigured">定義変更成功か</param>
        public static void SetDuplexPrinterSucceeded
            (string printerName, bool bConfigured)
        {
            // Nothing comes back from this call, so the caller cannot tell here whether the engine
            // stored the flag. Reading it back with GetDuplexPrinterSucceeded is the only way to
            // confirm it.
            EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrinterSucceeded(printerName, bConfigured);
        }
        #endregion

        #region 自動両面印刷定義変更フラグを取得する機能

        /// <summary>
        /// 自動両面印刷定義変更フラグを取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>定義変更されていたらtrue。されていなければfalse。</returns>
        public static bool GetDuplexPrinterConfigured(string printerName)
        {
            // Returns the configured flag for printerName as the engine reports it. It pairs with
            // SetDuplexPrinterConfigured, not with the succeeded flag above.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrinterConfigured(printerName);
        }

        /// <summary>
        /// 自動両面印刷定義変更フラグを設定する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="bConfigured">定義変更されていたらtrue。
        ///                                                されていなければfalse。</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrinterConfigured(string printerName, bool bConfigured)
        {
            // Unlike SetDuplexPrinterSucceeded, this setter returns the engine's result, so a
            // false return is the engine reporting that storing the configured flag failed.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrinterConfigured(printerName, bConfigured);
        }
        #endregion

        #region プリンタタイプの定義の変更と取得の機能

        /// <summary>
        /// プリンタタイプの定義を取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="printerType">プリンタタイプ定義</param>
        /// <returns>成否</returns>
        public static bool GetDuplexPrintPrinterType(string printerName,
                ref PrinterType printerType)
        {
            // printerType goes in by ref, so the caller must initialise it and the engine call may
            // overwrite it. Check the returned bool before relying on the value.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrintPrinterType(printerName, ref printerType);
        }
        /// <summary>
        /// プリンタタイプの定義を変更する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="printerType">変更するプリンタタイプ定義</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrintPrinterType(string printerName,
                                                    PrinterType printerType)
        {
            // Sends the new PrinterType for printerName to the engine; it pairs with
            // GetDuplexPrintPrinterType. The bool is the engine's success flag and the only
            // feedback.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrintPrinterType(printerName, printerType);
        }
        #endregion

        #region 用紙の供給元による回転の定義の変更と取得の機能

        /// <summary>
        /// 用紙の供給元による回転の定義を取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="paperFedFrom">用紙の供給元による回転の定義</param>
        /// <returns>成否</returns>
        public static bool GetDuplexPrintPaperFedFrom(string printerName,
                                                        ref PaperFedFrom paperFedFrom)
        {
            // Same ref pattern as the printer-type getter. paperFedFrom keeps the caller's value
            // unless the engine call assigns it, so start it from a sensible default.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrintPaperFedFrom(printerName, ref paperFedFrom);
        }

        /// <summary>
        /// 用紙の供給元による回転の定義を設定する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="paperFedFrom">定義する用紙の供給元による回転の定義</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrintPaperFedFrom(string printerName,
                                                            PaperFedFrom paperFedFrom)
        {
            // Forwards the PaperFedFrom choice for printerName. The returned bool is the only sign
            // of whether the engine took it.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrintPaperFedFrom(printerName, paperFedFrom);
        }
        #endregion

        #region 両面印刷の整紙の定義の変更と取得の機能

        /// <summary>
        /// 両面印刷の整紙の定義を取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="lineUpPaper">両面印刷の整紙の定義</param>
        /// <returns>成否</returns>
        public static bool GetDuplexPrintLineUpPaper(string printerName,
                                                         ref LineUpPaper lineUpPaper)
        {
            // Reads the LineUpPaper setting for printerName into the ref argument. Use it only
            // after checking the returned flag.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrintLineUpPaper(printerName, ref lineUpPaper);
        }
        /// <summary>
        /// 両面印刷の整紙の定義を変更する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="lineUpPaper">変更する両面印刷の整紙の定義</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrintLineUpPaper(string printerName,
                                                        LineUpPaper lineUpPaper)
        {
            // Writes the LineUpPaper setting for printerName and returns the engine's success flag
            // unchanged.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrintLineUpPaper(printerName, lineUpPaper);
        }
        #endregion

        #region 両面印刷をして白紙を2枚印刷する機能
        /// <summary>
        /// 両面印刷をして白紙を2枚印刷する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>成否</returns>
        public static bool PrintXPageAndArrowPage(string printerName)
        {
            // Starts printing on printerName through the engine and reports only success or
            // failure. No layout or setting is passed, so what is printed is decided entirely on
            // the engine side.
            return EngineInterop.DuplexPrintingControllerInterop.
                PrintXPageAndArrowPage(printerName);
        }
        #endregion

        #region Ｘ印を如何に印刷するかの定義の変更と取得の機能

        /// <summary>
        /// Ｘ印を如何に印刷するかの定義を取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="xpageWas">Ｘ印を如何に印刷するかの定義</param>
        /// <returns>成否</returns>
        public static bool GetDuplexPrintxPageWas(string printerName,
                    ref XPageWas xpageWas)
        {
            // Reads XPageWas for printerName into the ref argument and returns the engine's
            // success flag. The lower-case x in the name matches the interop method it calls.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrintxPageWas(printerName, ref xpageWas);
        }

        /// <summary>
        /// Ｘ印を如何に印刷するかの定義を変更する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="xpageWas">変更するＸ印を如何に印刷するかの定義</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrintxPageWas(string printerName, XPageWas xpageWas)
        {
            // Stores XPageWas for printerName; it pairs with GetDuplexPrintxPageWas. The bool is
            // the engine's success flag.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrintxPageWas(printerName, xpageWas);
        }
        #endregion

        #region 矢印を2枚並べて印刷する機能
        /// <summary>
        /// 矢印を2枚並べて印刷する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>成否</returns>
        public static bool PrintTwoArrowsToPage(string printerName)
        {
            // Like PrintXPageAndArrowPage, it takes only the printer name and returns the engine's
            // success flag for the print request.
            return EngineInterop.DuplexPrintingControllerInterop.
                PrintTwoArrowsToPage(printerName);
        }
        #endregion

        #region 矢印の印刷定義の変更と取得の機能

        /// <summary>
        /// 矢印の印刷定義を取得する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="arrowsPrinted">矢印の印刷定義</param>
        /// <returns>成否</returns>
        public static bool GetDuplexPrintArrowsPrinted(string printerName,
                    ref ArrowsPrinted arrowsPrinted)
        {
            // Reads the ArrowsPrinted setting into the ref argument. As with the other getters,
            // trust the value only after a true return.
            return EngineInterop.DuplexPrintingControllerInterop.
                GetDuplexPrintArrowsPrinted(printerName, ref arrowsPrinted);
        }

        /// <summary>
        /// 矢印の印刷定義を変更する機能
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="arrowsPrinted">変更する矢印の印刷定義</param>
        /// <returns>成否</returns>
        public static bool SetDuplexPrintArrowsPrinted(string printerName, ArrowsPrinted arrowsPrinted)
        {
            // Stores ArrowsPrinted for printerName and returns the engine's success flag. It
            // completes the get/set pairs, all of which address the engine by printer name alone.
            return EngineInterop.DuplexPrintingControllerInterop.
                SetDuplexPrintArrowsPrinted(printerName, arrowsPrinted);
        }
        #endregion
    }
}
