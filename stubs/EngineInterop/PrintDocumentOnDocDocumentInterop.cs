// Stand-in for the native engine's print document that prints a prepared print-side document.
namespace EngineInterop
{
    public class PrintDocumentOnDocDocumentInterop
    {
        public PrintDocumentOnDocDocumentInterop(MonetDocumentInterop document)
        {
        }

        public bool DoubleSidePrint { get; set; }

        public void SetDocument(MonetDocDocumentInterop document)
        {
        }

        public void SavePrintSetting()
        {
        }

        public void Dispose()
        {
        }
    }
}
