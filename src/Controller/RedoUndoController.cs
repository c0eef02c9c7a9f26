/*
 * Passes redo, undo and history clearing straight to the view's raw RedoUndoController, while
 * CanRedo and CanUndo report whether each is available. None of these methods checks
 * MonetEngine.AllCommandsPaused, so undo and redo still run while commands are paused.
 */
using MonetData;
using EngineInterop;

namespace MonetEngine.Controller
{
    public class RedoUndoController : ControllerBase
    {
        internal RedoUndoController(MonetView view)
            : base(view)
        {
        }

        public void DoRedoLastCommand()
        {
            View.RawView.RedoUndoController.DoRedoLastCommand();
        }

        public void DoUndoLastCommand()
        {
            View.RawView.RedoUndoController.DoUndoLastCommand();
        }

        public void ClearUndoRedoList()
        {
            View.RawView.RedoUndoController.ClearUndoRedoList();
        }

        public bool CanRedo()
        {
            return View.RawView.RedoUndoController.CanRedo();
        }

        public bool CanUndo()
        {
            return View.RawView.RedoUndoController.CanUndo();
        }
    }
}
