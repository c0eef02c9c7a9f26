/*
 * Exposes object-level editing commands for one view, such as selection, visibility, nudging,
 * resizing, rotation, z-order and export, by forwarding each call to the raw view's own object
 * controller. Every command method first checks the engine-wide MonetEngine.AllCommandsPaused
 * flag. While that flag is set, void commands return at once and bool commands return true without
 * reaching the view. Query methods (the Can and Get members) are not gated and always forward.
 * GetExportFormatInfo is static and reads straight from the interop layer, so it needs no view or
 * controller instance.
 */
using MonetData;
using MonetData.Enum;
using MonetData.ObjectProperty.Base;
using MonetData.Struct;
using System.Collections.Generic;

namespace MonetEngine.Controller
{
    public class ObjectController : ControllerBase
    {
        /// <summary>
        /// Internal, so only engine code can build one. The view it receives is the only route by
        /// which every instance method reaches the raw controller.
        /// </summary>
        internal ObjectController(MonetView view)
            : base(view)
        {
        }

        public bool DoDeleteSelection()
        {
            // While commands are paused this reports true without deleting anything. A caller that
            // checks the result cannot tell a paused call from one that ran.
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoDeleteSelection();
        }

        public bool DoExportSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoExportSelection();
        }

        /// <summary>
        /// The objType value is passed through unchanged. CanSelectAll takes the same enum and can
        /// be queried first to find out whether this call would apply.
        /// </summary>
        public bool DoSelectAll(SelectAllType objType)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoSelectAll(objType);
        }

        /// <summary>
        /// Takes a direction flag rather than separate up and down methods. The raw controller
        /// decides what moving one step in z-order means for the current selection.
        /// </summary>
        public void PerformZOrderSelection(bool upward)
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.PerformZOrderSelection(upward);
        }

        public void DoResetSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoResetSelection();
        }

        public bool DoObjectMaximize()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoObjectMaximize();
        }

        public bool DoHideSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoHideSelection();
        }

        public bool DoShowSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowSelection();
        }

        public bool DoClearSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoClearSelection();
        }

        /// <summary>
        /// Forwards to the raw controller's DoDuplicationSelection; the wrapper name and the raw
        /// name differ, so searches for either name need both spellings.
        /// </summary>
        public bool DoDuplicateSelection()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoDuplicationSelection();
        }

        public bool DoShowAllObjects()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllObjects();
        }

        public bool DoShowAllPublishingText()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllPublishingText();
        }

        public bool DoShowAllText()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllText();
        }

        public bool DoShowAllGraphics()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllGraphics();
        }

        public bool DoShowAllLines()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllLines();
        }

        public bool DoShowAllShapes()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoShowAllShapes();
        }

        /// <summary>
        /// The four move methods share one pattern: the pause check, then a single raw call with no
        /// arguments. The step size is therefore chosen entirely by the raw view.
        /// </summary>
        public void DoMoveUp()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoMoveUp();
        }
        public void DoMoveLeft()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoMoveLeft();
        }

        public void DoMoveRight()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoMoveRight();
        }

        public void DoMoveDown()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoMoveDown();
        }

        /// <summary>
        /// The width and height methods also take no amount, so each call is one step whose size is
        /// set by the raw controller. This includes whether DoSetResizeAroundCenter is in effect.
        /// </summary>
        public void DoWidthLarger()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoWidthLarger();
        }

        public void DoWidthSmaller()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoWidthSmaller();
        }

        public void DoHeightLarger()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoHeightLarger();
        }

        public void DoHeightSmaller()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoHeightSmaller();
        }

        /// <summary>
        /// The rotation step is fixed by the raw controller, as no angle is passed through this
        /// layer.
        /// </summary>
        public void DoRotateLeft()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoRotateLeft();
        }

        public void DoRotateRight()
        {
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.ObjectController.DoRotateRight();
        }

        /// <summary>
        /// No pause check here: queries still answer while commands are paused. A UI can keep
        /// enabling an action whose Do method would then do nothing and return true.
        /// </summary>
        public bool CanDeleteSelection()
        {
            return View.RawView.ObjectController.CanDeleteSelection();
        }

        public bool CanSelectAll(SelectAllType type)
        {
            return View.RawView.ObjectController.CanSelectAll(type);
        }

        public string GetSelectedItemName()
        {
            return View.RawView.ObjectController.GetSelectedItemName();
        }

        public bool CanObjectMaximize()
        {
            return View.RawView.ObjectController.CanObjectMaximize();
        }

        /// <summary>
        /// Returns whatever property object the raw controller builds for the current selection. It
        /// is typed as the base class, so callers must cast it to reach specific properties.
        /// </summary>
        public ObjectPropertyBase GetSelectionProperty()
        {
            return View.RawView.ObjectController.GetSelectionProperty();
        }

        /// <summary>
        /// The set flag is forwarded as given. While commands are paused the mode is not changed,
        /// yet the method still returns true.
        /// </summary>
        public bool DoSetResizeAroundCenter(bool set)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.ObjectController.DoSetResizeAroundCenter(set);
        }

        public bool CanShowSelection()
        {
            return View.RawView.ObjectController.CanShowSelection();
        }

        public bool CanHideSelection()
        {
            return View.RawView.ObjectController.CanHideSelection();
        }
        /// <summary>
        /// The type, bit depth and quality factor integers are handed through unchecked, so any
        /// range rules are enforced only below this layer.
        /// </summary>
        public bool DoExportAsGraphic(string filePath, int lType, int lBitsPerPixel, int lQFactor)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return View.RawView.ObjectController.DoExportAsGraphic(filePath, lType, lBitsPerPixel, lQFactor);
        }

        /// <summary>
        /// Static, so callers can list export formats before any view or controller exists.
        /// </summary>
        public static List<Monet_export_format_info> GetExportFormatInfo()
        {
            return EngineInterop.ObjectControllerInterop.GetExportFormatInfo();
        }
    }
}
