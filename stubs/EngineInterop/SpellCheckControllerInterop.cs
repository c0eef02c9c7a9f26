// Stand-in for the native engine's spell checker of the editing view: there is nothing to correct, so every check runs to its end.
using MonetData.SpellCheck;

namespace EngineInterop
{
    public class SpellCheckControllerInterop
    {
        /// <summary>
        /// Returns true when checking should stop; false means the check finished.
        /// </summary>
        public bool RunChecker(bool selectionOnly, ISpellCheckUI ui)
        {
            return false;
        }
    }
}
