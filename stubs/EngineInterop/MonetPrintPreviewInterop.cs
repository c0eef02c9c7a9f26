// Stand-in for the native engine's print preview: the element a MonetPrintPreview shows; it holds the view and pages through a single page.
using System.Windows;
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class MonetPrintPreviewInterop : FrameworkElement
    {
        private const int PageCount = 1;

        private MonetViewInterop _view;
        private int _page;
        private uint _backgroundColorStart;
        private uint _backgroundColorEnd;
        private bool _backgroundVertical;
        private bool _backgroundRadial;

        public MonetPrintPreviewInterop(MonetViewInterop view)
        {
            _view = view;
        }

        public void Invalidate()
        {
            InvalidateVisual();
        }

        public int GetPageCount()
        {
            return PageCount;
        }

        public bool CanNextPage()
        {
            return _page < PageCount - 1;
        }

        public bool CanPrevPage()
        {
            return _page > 0;
        }

        public void GoNextPage()
        {
            if (CanNextPage())
                _page++;
        }

        public void GoPrevPage()
        {
            if (CanPrevPage())
                _page--;
        }

        public void ReleasePreview()
        {
            _view = null;
        }

        public void ClosePreviewView()
        {
        }

        public void SetBackgroundColor(uint color)
        {
            StoreBackground(color, color, false, false);
        }

        public void SetBackgroundLinearGradient(uint colorStart, uint colorEnd, bool bVertical)
        {
            StoreBackground(colorStart, colorEnd, bVertical, false);
        }

        public void SetBackgroundRadialGradient(uint colorStart, uint colorEnd)
        {
            StoreBackground(colorStart, colorEnd, false, true);
        }

        private void StoreBackground(uint colorStart, uint colorEnd, bool bVertical, bool bRadial)
        {
            _backgroundColorStart = colorStart;
            _backgroundColorEnd = colorEnd;
            _backgroundVertical = bVertical;
            _backgroundRadial = bRadial;
        }
    }
}
