// Stand-in for the native engine's print-side document: it only keeps the document it was made from.
namespace EngineInterop
{
    public class MonetDocDocumentInterop
    {
        public MonetDocDocumentInterop(MonetDocumentInterop source)
        {
            Source = source;
        }

        internal MonetDocumentInterop Source { get; private set; }

        public void Dispose()
        {
            Source = null;
        }
    }
}
