// Stand-in for the native engine's zoom controller of the editing view: the zoom (percent) and fit-to-window flag are kept per view.
using System;

namespace EngineInterop
{
    public class ZoomControllerInterop
    {
        private int _zoom = 100;
        private bool _fitToWindow;

        public void DoFitToWindow(bool bFitInWindow)
        {
            _fitToWindow = bFitInWindow;
        }

        public bool IsFitToWindow()
        {
            return _fitToWindow;
        }

        public void DoActualSize()
        {
            DoZoom(100);
        }

        public void DoZoom(int value)
        {
            _zoom = value;
            _fitToWindow = false;
        }

        public void DoZoomOnSelection()
        {
        }

        public void DoZoomIn()
        {
            DoZoom(Math.Min(_zoom * 2, (int)MonetViewInterop.MaxZoom));
        }

        public void DoZoomOut()
        {
            DoZoom(Math.Max(_zoom / 2, (int)MonetViewInterop.MinZoom));
        }

        public int GetZoom()
        {
            return _zoom;
        }
    }
}
