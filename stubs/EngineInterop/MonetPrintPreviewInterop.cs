// Stand-in for the native engine's print preview: the element a MonetPrintPreview shows; it pages through a single page.
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    /// <summary>
    /// The view is ignored and the page index stays at zero, since only one page exists.
    /// </summary>
    public class MonetPrintPreviewInterop : BackgroundElement
    {
        private const int PageCount = 1;

        private int _page;

        public MonetPrintPreviewInterop(MonetViewInterop view)
        {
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
        }

        public void ClosePreviewView()
        {
        }
    }
}
