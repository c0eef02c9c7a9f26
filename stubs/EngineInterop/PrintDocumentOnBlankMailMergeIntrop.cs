// Stand-in for the native engine's interop assembly: a plain replacement that lets the project's code run.
namespace EngineInterop
{
    public class PrintDocumentOnBlankMailMergeIntrop
    {
    }
}
