// Stand-in for the native engine's duplex printing settings: each setting is stored per printer name.
using System.Collections.Generic;
using MonetData.Enum.PrintingConfig;

namespace MonetEngine.EngineInterop
{
    public class DuplexPrintingControllerInterop
    {
        private static readonly Dictionary<string, bool> _succeeded = new Dictionary<string, bool>();
        private static readonly Dictionary<string, bool> _configured = new Dictionary<string, bool>();
        private static readonly Dictionary<string, PrinterType> _printerTypes = new Dictionary<string, PrinterType>();
        private static readonly Dictionary<string, PaperFedFrom> _paperFedFrom = new Dictionary<string, PaperFedFrom>();
        private static readonly Dictionary<string, LineUpPaper> _lineUpPaper = new Dictionary<string, LineUpPaper>();
        private static readonly Dictionary<string, XPageWas> _xpageWas = new Dictionary<string, XPageWas>();
        private static readonly Dictionary<string, ArrowsPrinted> _arrowsPrinted = new Dictionary<string, ArrowsPrinted>();

        public static bool GetDuplexPrinterSucceeded(string printerName)
        {
            bool value;
            _succeeded.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetDuplexPrinterSucceeded(string printerName, bool bConfigured)
        {
            _succeeded[printerName] = bConfigured;
        }

        public static bool GetDuplexPrinterConfigured(string printerName)
        {
            bool value;
            _configured.TryGetValue(printerName, out value);
            return value;
        }

        public static bool SetDuplexPrinterConfigured(string printerName, bool bConfigured)
        {
            _configured[printerName] = bConfigured;
            return true;
        }

        public static bool GetDuplexPrintPrinterType(string printerName, ref PrinterType printerType)
        {
            _printerTypes.TryGetValue(printerName, out printerType);
            return true;
        }

        public static bool SetDuplexPrintPrinterType(string printerName, PrinterType printerType)
        {
            _printerTypes[printerName] = printerType;
            return true;
        }

        public static bool GetDuplexPrintPaperFedFrom(string printerName, ref PaperFedFrom paperFedFrom)
        {
            _paperFedFrom.TryGetValue(printerName, out paperFedFrom);
            return true;
        }

        public static bool SetDuplexPrintPaperFedFrom(string printerName, PaperFedFrom paperFedFrom)
        {
            _paperFedFrom[printerName] = paperFedFrom;
            return true;
        }

        public static bool GetDuplexPrintLineUpPaper(string printerName, ref LineUpPaper lineUpPaper)
        {
            _lineUpPaper.TryGetValue(printerName, out lineUpPaper);
            return true;
        }

        public static bool SetDuplexPrintLineUpPaper(string printerName, LineUpPaper lineUpPaper)
        {
            _lineUpPaper[printerName] = lineUpPaper;
            return true;
        }

        public static bool PrintXPageAndArrowPage(string printerName)
        {
            return true;
        }

        public static bool GetDuplexPrintxPageWas(string printerName, ref XPageWas xpageWas)
        {
            _xpageWas.TryGetValue(printerName, out xpageWas);
            return true;
        }

        public static bool SetDuplexPrintxPageWas(string printerName, XPageWas xpageWas)
        {
            _xpageWas[printerName] = xpageWas;
            return true;
        }

        public static bool PrintTwoArrowsToPage(string printerName)
        {
            return true;
        }

        public static bool GetDuplexPrintArrowsPrinted(string printerName, ref ArrowsPrinted arrowsPrinted)
        {
            _arrowsPrinted.TryGetValue(printerName, out arrowsPrinted);
            return true;
        }

        public static bool SetDuplexPrintArrowsPrinted(string printerName, ArrowsPrinted arrowsPrinted)
        {
            _arrowsPrinted[printerName] = arrowsPrinted;
            return true;
        }
    }
}
