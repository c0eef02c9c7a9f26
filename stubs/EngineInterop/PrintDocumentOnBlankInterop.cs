// Stand-in for the native engine's print document that maps a blank layout onto a document.
using MonetData.Struct;

namespace EngineInterop
{
    public class PrintDocumentOnBlankInterop
    {
        public PrintDocumentOnBlankInterop(MonetDocumentInterop document)
        {
        }

        public bool DoubleSidePrint { get; set; }

        public bool MapDocument(BlankLayoutInfo blankLayoutInfo, double width, double height, PrinterSetting printerSetting)
        {
            return true;
        }

        public void Dispose()
        {
        }
    }
}
