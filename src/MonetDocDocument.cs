/*
 * Wraps a print-document interop object and disposes it on Dispose when one is held; the class
 * does not implement IDisposable, so callers must call Dispose explicitly.
 */
using EngineInterop;

namespace MonetEngine
{
    public sealed class MonetDocDocument
    {
        internal MonetDocDocument(MonetDocDocumentInterop rawDocument)
        {
            RawDocument = rawDocument;
        }

        public void Dispose()
        {
            if (RawDocument != null)
            {
                RawDocument.Dispose();
            }
        }

        internal MonetDocDocumentInterop RawDocument { get; private set; }
    }
}
