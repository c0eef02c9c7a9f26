// Stand-in for the native engine's undo and redo controller of the editing view: undo and redo say yes until the lists are cleared.
namespace EngineInterop
{
    public class RedoUndoControllerInterop
    {
        private bool _cleared;

        public void DoRedoLastCommand()
        {
        }

        public void DoUndoLastCommand()
        {
        }

        public void ClearUndoRedoList()
        {
            _cleared = true;
        }

        public bool CanRedo()
        {
            return !_cleared;
        }

        public bool CanUndo()
        {
            return !_cleared;
        }
    }
}
