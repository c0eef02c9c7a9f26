/*
 * Offers centering and aligning of objects by forwarding each call to the object-align controller
 * of the view's raw view. The five Do methods return at once while MonetEngine.AllCommandsPaused
 * is true. The five Can queries pass straight through whether paused or not, so availability is
 * always answered by the raw view.
 */
namespace MonetEngine.Controller
{
    public class ObjectAlignController : ControllerBase
    {
        public ObjectAlignController(MonetView view)
            : base(view)
        {
        }

        public void DoCenterBoth()
        {
            // Each Do method starts with this guard, which makes it a no-op for as long as any
            // pause is outstanding.
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectAlignController.DoCenterBoth();
        }

        public void DoCenterHorizontally()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectAlignController.DoCenterHorizontally();
        }

        public void DoCenterVertically()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectAlignController.DoCenterVertically();
        }

        public void DoAlignHorizontally()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectAlignController.DoAlignHorizontally();
        }

        public void DoAlignVertically()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectAlignController.DoAlignVertically();
        }

        /// <summary>
        /// Availability checks are not gated by the pause flag.
        /// </summary>
        public bool CanCenterBoth()
        {
            return View.RawView.ObjectAlignController.CanCenterBoth();
        }

        public bool CanCenterHorizontally()
        {
            return View.RawView.ObjectAlignController.CanCenterHorizontally();
        }

        public bool CanCenterVertically()
        {
            return View.RawView.ObjectAlignController.CanCenterVertically();
        }

        public bool CanAlignHorizontally()
        {
            return View.RawView.ObjectAlignController.CanAlignHorizontally();
        }

        public bool CanAlignVertically()
        {
            return View.RawView.ObjectAlignController.CanAlignVertically();
        }
    }
}
