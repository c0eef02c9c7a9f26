/*
 * Makes cut, copy, paste and paste-into available by handing each one to the clipboard controller
 * of the view's raw view. The Do methods do nothing while MonetEngine.AllCommandsPaused is true.
 * The Can queries are forwarded whether or not a pause is in effect.
 */
namespace MonetEngine.Controller
{
    public class ClipboardController : ControllerBase
    {
        public ClipboardController(MonetView view)
            : base(view)
        {
        }

        public void DoCut()
        {
            // While paused the command returns at once. DoCut, DoCopy, DoPaste and DoPasteInto
            // each begin with this same guard.
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ClipboardController.DoCut();
        }

        public void DoCopy()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ClipboardController.DoCopy();
        }

        public void DoPaste()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ClipboardController.DoPaste();
        }

        public void DoPasteInto()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ClipboardController.DoPasteInto();
        }

        public bool CanCut()
        {
            return View.RawView.ClipboardController.CanCut();
        }

        public bool CanCopy()
        {
            return View.RawView.ClipboardController.CanCopy();
        }

        public bool CanPaste()
        {
            return View.RawView.ClipboardController.CanPaste();
        }

        public bool CanPasteInto()
        {
            return View.RawView.ClipboardController.CanPasteInto();
        }
    }
}
