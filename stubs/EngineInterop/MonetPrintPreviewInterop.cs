// Stand-in for the native engine's interop assembly: a plain replacement that lets the project's code run.
namespace MonetEngine.EngineInterop
{
    public class MonetPrintPreviewInterop
    {
    }
}
