/*
 * Forwards tab-stop reads and writes to the native tab-stops controller of the view given to
 * ControllerBase, using a default stop distance plus a list of explicit stop positions.
 */
using System.Collections.Generic;

namespace MonetEngine.Controller
{
    public class TabStopsController : ControllerBase
    {
        public TabStopsController(MonetView view)
            : base(view)
        {
        }

        public bool SetTabStops(float fDefault, List<float> listTabStops)
        {
            return View.RawView.TabStopsController.SetTabStops(fDefault, listTabStops);
        }

        /// <summary>
        /// Takes the same default and list shape as SetTabStops.
        /// </summary>
        public bool ClearTabStops(float fDefault, List<float> listTabStops)
        {
            return View.RawView.TabStopsController.ClearTabStops(fDefault, listTabStops);
        }

        public List<float> GetTabStops()
        {
            return View.RawView.TabStopsController.GetTabStops();
        }

        public float GetDefaultTabStop()
        {
            return View.RawView.TabStopsController.GetDefaultTabStop();
        }
    }
}
