/*
 * Page navigation and page management commands for a MonetView, each forwarded to
 * RawView.FaceNavigationController through the View inherited from ControllerBase. While
 * MonetEngine.AllCommandsPaused is set, the methods that change pages or the cursor return early,
 * and the bool ones report true. Queries such as the page count, cursor position, thumbnails and
 * the Can checks always reach the engine.
 */
using System.Windows.Media;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    public class FaceNavigationController : ControllerBase
    {
        internal FaceNavigationController(MonetView view)
            : base(view)
        {
        }

        public bool DoNavGotoPage(int position)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.FaceNavigationController.DoNavGotoPage(position); 
        }
        public void DoInsertBlankPage()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.FaceNavigationController.DoInsertBlankPage();
        }
        public void DoDuplicateCurrentPage()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.FaceNavigationController.DoDuplicateCurrentPage();
        }
        public void DoDeleteCurrentPage()
        {
            if (MonetEngine.AllCommandsPaused)
                return;
            View.RawView.FaceNavigationController.DoDeleteCurrentPage();
        }
        public bool CanAddCanvas()
        {
            return View.RawView.FaceNavigationController.CanAddCanvas();
        }
        public bool CanDeleteCanvas()
        {
            return View.RawView.FaceNavigationController.CanDeleteCanvas();
        }
        /// <summary>
        /// The count comes back through the ref argument, and the bool is the engine's result
        /// passed back unchanged.
        /// </summary>
        public bool GetPageCount(ref int count)
        {
            return View.RawView.FaceNavigationController.GetPageCount(ref count);
        }
        public bool GetCursorPosition(ref int nPos)
        {
            return View.RawView.FaceNavigationController.GetCursorPosition(ref nPos);
        }
        /// <summary>
        /// faceName and imgThumbnail are written back through ref, while index, width and height
        /// are forwarded unchanged.
        /// </summary>
        public bool GetPageThumbnail(int index, ref string faceName, ref ImageSource imgThumbnail, int width, int height)
        {
            return View.RawView.FaceNavigationController.GetPageThumbnail(index, ref faceName, ref imgThumbnail, width, height);
        }

        public bool GetNavigationData(FaceNavigation pagedata)
        {
            return View.RawView.FaceNavigationController.GetNavigationData(pagedata);
        }

        /// <summary>
        /// Paused like the page commands above, so moving the cursor reports true without effect
        /// while commands are paused.
        /// </summary>
        public bool SetCursorPosition(int nPos)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.FaceNavigationController.SetCursorPosition(nPos);
        }
    }
}
