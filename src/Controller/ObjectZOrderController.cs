/*
 * Z-order commands for a MonetView, forwarded to RawView.ObjectZOrderController. The four Do
 * methods return without doing anything while MonetEngine.AllCommandsPaused is set. The four Can
 * queries are never paused and always ask the engine.
 */
using Welridex;

namespace MonetEngine.Controller
{
    public class ObjectZOrderController : ControllerBase
    {
        /// <summary>
        /// Public, unlike the internal constructors of the other ControllerBase-derived controllers
        /// here.
        /// </summary>
        public ObjectZOrderController(MonetView view)
            : base(view)
        {
        }
        public void DoBringToFront()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.ObjectZOrderController.DoBringToFront();
        }
        public void DoSendToBack()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.ObjectZOrderController.DoSendToBack();
        }
        public void DoBringForward()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.ObjectZOrderController.DoBringForward();
        }
        public void DoSendBackward()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.ObjectZOrderController.DoSendBackward();
        }
        public bool CanBringToFront()
        {
            return View.RawView.ObjectZOrderController.CanBringToFront();
        }
        public bool CanSendToBack()
        {
            return View.RawView.ObjectZOrderController.CanSendToBack();
        }
        public bool CanBringForward()
        {
            return View.RawView.ObjectZOrderController.CanBringForward();
        }
        public bool CanSendBackward()
        {
            return View.RawView.ObjectZOrderController.CanSendBackward();
        }
    }
}
