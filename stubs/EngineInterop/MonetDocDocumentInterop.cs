// Stand-in for the native engine's print-side document: it holds nothing.
namespace EngineInterop
{
    public class MonetDocDocumentInterop
    {
        public MonetDocDocumentInterop(MonetDocumentInterop source)
        {
        }

        public void Dispose()
        {
        }
    }
}
