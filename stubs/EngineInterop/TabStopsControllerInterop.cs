// Stand-in for the native engine's tab stop controller of the editing view: tab stops are kept per view.
using System.Collections.Generic;

namespace EngineInterop
{
    public class TabStopsControllerInterop
    {
        private float _defaultTabStop;
        private List<float> _tabStops = new List<float>();

        public bool SetTabStops(float fDefault, List<float> listTabStops)
        {
            _defaultTabStop = fDefault;
            _tabStops = new List<float>(listTabStops);
            return true;
        }

        public bool ClearTabStops(float fDefault, List<float> listTabStops)
        {
            _defaultTabStop = fDefault;
            _tabStops.RemoveAll(listTabStops.Contains);
            return true;
        }

        public List<float> GetTabStops()
        {
            return new List<float>(_tabStops);
        }

        public float GetDefaultTabStop()
        {
            return _defaultTabStop;
        }
    }
}
