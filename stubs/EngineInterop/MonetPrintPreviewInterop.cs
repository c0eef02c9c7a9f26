// Stand-in for the native engine's print preview: the element a MonetPrintPreview shows; it holds the view and pages through a single page.
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class MonetPrintPreviewInterop : BackgroundElement
    {
        private const int PageCount = 1;

        private MonetViewInterop _view;
        private int _page;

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
    }
}
