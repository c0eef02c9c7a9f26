/*
 * Passes grouping and ungrouping to the view's raw ObjectGroupController. The two Do methods
 * return true without acting while MonetEngine.AllCommandsPaused is set. The Can queries always
 * ask the engine, so they can enable commands that would then be skipped.
 */
using MonetData;
using EngineInterop;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    public class ObjectGroupController:ControllerBase
    {
        internal ObjectGroupController(MonetView view):base(view)
        {
        }
        public bool DoObjectGroup()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return View.RawView.ObjectGroupController.DoObjectGroup();
        }
        public bool DoObjectUnGroup()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return View.RawView.ObjectGroupController.DoObjectUnGroup();
        }
        public bool CanObjectGroup()
        {
            return View.RawView.ObjectGroupController.CanObjectGroup();
        }
        public bool CanObjectUnGroup()
        {
            return View.RawView.ObjectGroupController.CanObjectUnGroup();
        }
    }
}
