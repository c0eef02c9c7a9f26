using System.Diagnostics;

namespace Welridex
{
    /// <summary>
    /// Reports an error message through System.Diagnostics.Trace.
    /// </summary>
    public static class CSReportError
    {
        public static void ReportError(string message)
        {
            Trace.TraceError(message);
        }
    }
}
