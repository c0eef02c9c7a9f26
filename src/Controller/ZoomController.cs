/*
 * Drives zoom on the view's native zoom controller: fit-to-window, actual size, a given zoom
 * value, zoom on selection and stepwise zoom in or out. Each action returns doing nothing while
 * AllCommandsPaused is set, whereas IsFitToWindow and GetZoom always query the engine.
 */
namespace MonetEngine.Controller
{
    public class ZoomController : ControllerBase
    {
        internal ZoomController(MonetView view) : base(view) { }

        /// <summary>
        /// bFitInWindow is forwarded unchanged, and a paused call gives no sign that it was
        /// skipped.
        /// </summary>
        public void DoFitToWindow(bool bFitInWindow)
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoFitToWindow(bFitInWindow);
        }
        public bool IsFitToWindow()
        {
            return View.RawView.ZoomController.IsFitToWindow();
        }

        public void DoActualSize()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoActualSize();
        }

        /// <summary>
        /// value goes to the engine as is, with no unit or range check here.
        /// </summary>
        public void DoZoom(int value)
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoZoom(value);
        }

        public void DoZoomOnSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoZoomOnSelection();
        }

        public void DoZoomIn()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoZoomIn();
        }

        public void DoZoomOut()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ZoomController.DoZoomOut();
        }

        public int GetZoom()
        {
            return View.RawView.ZoomController.GetZoom();
        }
    }
}
