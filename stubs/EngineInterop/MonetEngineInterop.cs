// Stand-in for the native engine's start-up: it always succeeds, and the last start argument is the starting value of the high-quality print flag.
namespace MonetEngine.EngineInterop
{
    public class MonetEngineInterop
    {
        public static bool InitializeMonet(bool vendorEdition, string regRoot, string companyName, string applicationName, bool enableErrorLog, bool bHighQualityButSlowPrint)
        {
            return global::EngineInterop.PrinterControllerInterop.SetHighQualityPrintFlag(bHighQualityButSlowPrint);
        }
    }
}
