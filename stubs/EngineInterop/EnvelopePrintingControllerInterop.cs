// Stand-in for the native engine's envelope printing settings: each setting is stored per printer name.
using System.Collections.Generic;
using MonetData.Enum.PrintingConfig;

namespace MonetEngine.EngineInterop
{
    public class EnvelopePrintingControllerInterop
    {
        private static readonly Dictionary<string, bool> _configured = new Dictionary<string, bool>();
        private static readonly Dictionary<string, PaperFedFrom> _paperFedFrom = new Dictionary<string, PaperFedFrom>();
        private static readonly Dictionary<string, AddressInsert> _addressInsert = new Dictionary<string, AddressInsert>();
        private static readonly Dictionary<string, EnvelopeInsert> _envelopeInsert = new Dictionary<string, EnvelopeInsert>();
        private static readonly Dictionary<string, LineUpPaper> _lineUpPaper = new Dictionary<string, LineUpPaper>();

        public static bool GetEnvelopeConfigured(string printerName)
        {
            bool value;
            _configured.TryGetValue(printerName, out value);
            return value;
        }

        public static bool SetEnvelopeConfigured(string printerName, bool bConfigured)
        {
            _configured[printerName] = bConfigured;
            return true;
        }

        public static PaperFedFrom GetEnvelopePrintPaperFedFrom(string printerName)
        {
            PaperFedFrom value;
            _paperFedFrom.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintPaperFedFrom(string printerName, PaperFedFrom fedFrom)
        {
            _paperFedFrom[printerName] = fedFrom;
        }

        public static AddressInsert GetEnvelopePrintAddressInsert(string printerName)
        {
            AddressInsert value;
            _addressInsert.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintAddressInsert(string printerName, AddressInsert addressInsert)
        {
            _addressInsert[printerName] = addressInsert;
        }

        public static EnvelopeInsert GetEnvelopePrintEnvelopeInsert(string printerName)
        {
            EnvelopeInsert value;
            _envelopeInsert.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintEnvelopeInsert(string printerName, EnvelopeInsert envelopeInsert)
        {
            _envelopeInsert[printerName] = envelopeInsert;
        }

        public static LineUpPaper GetEnvelopePrintLineUpPaper(string printerName)
        {
            LineUpPaper value;
            _lineUpPaper.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintLineUpPaper(string printerName, LineUpPaper lineUpPaper)
        {
            _lineUpPaper[printerName] = lineUpPaper;
        }
    }
}
