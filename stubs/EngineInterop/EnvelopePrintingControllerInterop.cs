// Stand-in for the native engine's envelope printing settings: each setting is stored per printer name.
using System.Collections.Generic;
using MonetData.Enum.PrintingConfig;

namespace MonetEngine.EngineInterop
{
    public class EnvelopePrintingControllerInterop
    {
        private static readonly Dictionary<string, bool> s_configured = new Dictionary<string, bool>();
        private static readonly Dictionary<string, PaperFedFrom> s_paperFedFrom = new Dictionary<string, PaperFedFrom>();
        private static readonly Dictionary<string, AddressInsert> s_addressInsert = new Dictionary<string, AddressInsert>();
        private static readonly Dictionary<string, EnvelopeInsert> s_envelopeInsert = new Dictionary<string, EnvelopeInsert>();
        private static readonly Dictionary<string, LineUpPaper> s_lineUpPaper = new Dictionary<string, LineUpPaper>();

        public static bool GetEnvelopeConfigured(string printerName)
        {
            bool value;
            s_configured.TryGetValue(printerName, out value);
            return value;
        }

        public static bool SetEnvelopeConfigured(string printerName, bool bConfigured)
        {
            s_configured[printerName] = bConfigured;
            return true;
        }

        public static PaperFedFrom GetEnvelopePrintPaperFedFrom(string printerName)
        {
            PaperFedFrom value;
            s_paperFedFrom.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintPaperFedFrom(string printerName, PaperFedFrom fedFrom)
        {
            s_paperFedFrom[printerName] = fedFrom;
        }

        public static AddressInsert GetEnvelopePrintAddressInsert(string printerName)
        {
            AddressInsert value;
            s_addressInsert.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintAddressInsert(string printerName, AddressInsert addressInsert)
        {
            s_addressInsert[printerName] = addressInsert;
        }

        public static EnvelopeInsert GetEnvelopePrintEnvelopeInsert(string printerName)
        {
            EnvelopeInsert value;
            s_envelopeInsert.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintEnvelopeInsert(string printerName, EnvelopeInsert envelopeInsert)
        {
            s_envelopeInsert[printerName] = envelopeInsert;
        }

        public static LineUpPaper GetEnvelopePrintLineUpPaper(string printerName)
        {
            LineUpPaper value;
            s_lineUpPaper.TryGetValue(printerName, out value);
            return value;
        }

        public static void SetEnvelopePrintLineUpPaper(string printerName, LineUpPaper lineUpPaper)
        {
            s_lineUpPaper[printerName] = lineUpPaper;
        }
    }
}
