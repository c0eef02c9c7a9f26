// Stand-in for the native engine's duplex printing settings: each setting is stored per printer name.
using System.Collections.Generic;
using MonetData.Enum.PrintingConfig;

namespace MonetEngine.EngineInterop
{
    public class DuplexPrintingControllerInterop
    {
        private static readonly Dictionary<string, bool> s_succeeded = new Dictionary<string, bool>();
        private static readonly Dictionary<string, bool> s_configured = new Dictionary<string, bool>();
        private static readonly Dictionary<string, PrinterType> s_printerTypes = new Dictionary<string, PrinterType>();
        private static readonly Dictionary<string, PaperFedFrom> s_paperFedFrom = new Dictionary<string, PaperFedFrom>();
        private static readonly Dictionary<string, LineUpPaper> s_lineUpPaper = new Dictionary<string, LineUpPaper>();
        private static readonly Dictionary<string, XPageWas> s_xpageWas = new Dictionary<string, XPageWas>();
        private static readonly Dictionary<string, ArrowsPrinted> s_arrowsPrinted = new Dictionary<string, ArrowsPrinted>();

        public static bool GetDuplexPrinterSucceeded(string printerName)
        {
            bool value;
            s_succeeded.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetDuplexPrinterSucceeded(string printerName, bool bConfigured)
        {
            s_succeeded[printerName] = bConfigured;
        }

        public static bool GetDuplexPrinterConfigured(string printerName)
        {
            bool value;
            s_configured.TryGetValue(printerName, out value);
            return value;
        }

        public static bool SetDuplexPrinterConfigured(string printerName, bool bConfigured)
        {
            s_configured[printerName] = bConfigured;
            return true;
        }

        public static bool GetDuplexPrintPrinterType(string printerName, ref PrinterType printerType)
        {
            s_printerTypes.TryGetValue(printerName, out printerType);
            return true;
        }

        public static bool SetDuplexPrintPrinterType(string printerName, PrinterType printerType)
        {
            s_printerTypes[printerName] = printerType;
            return true;
        }

        public static bool GetDuplexPrintPaperFedFrom(string printerName, ref PaperFedFrom paperFedFrom)
        {
            s_paperFedFrom.TryGetValue(printerName, out paperFedFrom);
            return true;
        }

        public static bool SetDuplexPrintPaperFedFrom(string printerName, PaperFedFrom paperFedFrom)
        {
            s_paperFedFrom[printerName] = paperFedFrom;
            return true;
        }

        public static bool GetDuplexPrintLineUpPaper(string printerName, ref LineUpPaper lineUpPaper)
        {
            s_lineUpPaper.TryGetValue(printerName, out lineUpPaper);
            return true;
        }

        public static bool SetDuplexPrintLineUpPaper(string printerName, LineUpPaper lineUpPaper)
        {
            s_lineUpPaper[printerName] = lineUpPaper;
            return true;
        }

        public static bool PrintXPageAndArrowPage(string printerName)
        {
            return true;
        }

        public static bool GetDuplexPrintxPageWas(string printerName, ref XPageWas xpageWas)
        {
            s_xpageWas.TryGetValue(printerName, out xpageWas);
            return true;
        }

        public static bool SetDuplexPrintxPageWas(string printerName, XPageWas xpageWas)
        {
            s_xpageWas[printerName] = xpageWas;
            return true;
        }

        public static bool PrintTwoArrowsToPage(string printerName)
        {
            return true;
        }

        public static bool GetDuplexPrintArrowsPrinted(string printerName, ref ArrowsPrinted arrowsPrinted)
        {
            s_arrowsPrinted.TryGetValue(printerName, out arrowsPrinted);
            return true;
        }

        public static bool SetDuplexPrintArrowsPrinted(string printerName, ArrowsPrinted arrowsPrinted)
        {
            s_arrowsPrinted[printerName] = arrowsPrinted;
            return true;
        }
    }
}
