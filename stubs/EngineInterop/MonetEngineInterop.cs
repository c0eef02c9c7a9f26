// Stand-in for the native engine's start-up: it keeps the start arguments and always succeeds.
namespace MonetEngine.EngineInterop
{
    public class MonetEngineInterop
    {
        internal static bool VendorEdition;
        internal static string RegRoot;
        internal static string CompanyName;
        internal static string ApplicationName;
        internal static bool EnableErrorLog;
        internal static bool HighQualityButSlowPrint;

        public static bool InitializeMonet(bool vendorEdition, string regRoot, string companyName, string applicationName, bool enableErrorLog, bool bHighQualityButSlowPrint)
        {
            VendorEdition = vendorEdition;
            RegRoot = regRoot;
            CompanyName = companyName;
            ApplicationName = applicationName;
            EnableErrorLog = enableErrorLog;
            HighQualityButSlowPrint = bHighQualityButSlowPrint;
            return true;
        }
    }
}
