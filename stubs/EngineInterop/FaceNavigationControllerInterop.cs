// Stand-in for the native engine's page navigation controller of the editing view: keeps a page count and cursor per view.
using System.Windows.Media;
using MonetData.Struct;

namespace EngineInterop
{
    public class FaceNavigationControllerInterop
    {
        private int _pageCount = 1;
        private int _cursorPosition;

        public bool DoNavGotoPage(int position)
        {
            _cursorPosition = position;
            return true;
        }

        public void DoInsertBlankPage()
        {
            _pageCount++;
        }

        public void DoDuplicateCurrentPage()
        {
            _pageCount++;
        }

        public void DoDeleteCurrentPage()
        {
            if (_pageCount > 1)
                _pageCount--;
        }

        public bool CanAddCanvas()
        {
            return true;
        }

        public bool CanDeleteCanvas()
        {
            return true;
        }

        public bool GetPageCount(ref int count)
        {
            count = _pageCount;
            return true;
        }

        public bool GetCursorPosition(ref int nPos)
        {
            nPos = _cursorPosition;
            return true;
        }

        public bool GetPageThumbnail(int index, ref string faceName, ref ImageSource imgThumbnail, int width, int height)
        {
            return true;
        }

        public bool GetNavigationData(FaceNavigation pagedata)
        {
            return true;
        }

        public bool SetCursorPosition(int nPos)
        {
            _cursorPosition = nPos;
            return true;
        }
    }
}
