// Stand-in for the native engine's document preview: behaves as the print preview stand-in.
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class MonetDocumentPreviewInerop : MonetPrintPreviewInterop
    {
        public MonetDocumentPreviewInerop(MonetViewInterop view)
            : base(view)
        {
        }
    }
}
