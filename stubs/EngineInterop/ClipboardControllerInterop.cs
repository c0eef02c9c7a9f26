// Stand-in for the native engine's clipboard controller of the editing view: commands do nothing, queries say yes.
namespace EngineInterop
{
    public class ClipboardControllerInterop
    {
        public void DoCut()
        {
        }

        public void DoCopy()
        {
        }

        public void DoPaste()
        {
        }

        public void DoPasteInto()
        {
        }

        public bool CanCut()
        {
            return true;
        }

        public bool CanCopy()
        {
            return true;
        }

        public bool CanPaste()
        {
            return true;
        }

        public bool CanPasteInto()
        {
            return true;
        }
    }
}
