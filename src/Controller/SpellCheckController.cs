/*
 * Runs spell checking in up to two passes: first over the current selection, if there is one, then
 * over the whole document. Between the passes an optional caller-supplied prompt decides whether
 * to go on. A second optional prompt is shown once checking ends. Both prompts are set through
 * properties, while the two checker UIs are passed in with each call.
 */
using System;

namespace MonetEngine.Controller
{
    public class SpellCheckController : ControllerBase
    {
        internal SpellCheckController(MonetView view)
            : base(view)
        {
        }

        // Customizable User Interface
        // Space for customizing spell check function user interface
        // The controller only dictate how user interface and engine interop

        public interface IContinueRunCheckPromptUI
        {
            // Only care if user clicked OK OR Cancel Button
            bool Prompt();
        }

        public interface ICompleteCheckPromptUI
        {
            void Prompt();
        }

        public SpellCheckController.IContinueRunCheckPromptUI ContinueRunCheckPromptUI
        {
            get;
            set;
        }
        public SpellCheckController.ICompleteCheckPromptUI CompleteCheckPromptUI
        {
            get;
            set;
        }
        public void DoSpellCheck(MonetData.SpellCheck.ISpellCheckUI uiCheckFull, MonetData.SpellCheck.ISpellCheckUI uiCheckSel)
        {
            // An exception from any step ends the sequence inside this method. The completion
            // prompt is then skipped and nothing reaches the caller.
            try
            {
                bool fStop = false;

                // Without a selection fStop stays false and the full check runs at once.
                if (View.HasSelection)
                {
                    fStop = View.RawView.SpellCheckController.RunChecker(true, uiCheckSel);

                    // If the selection pass did not stop, continuing needs an explicit OK. A
                    // missing prompt or a false answer stops before the full pass.
                    if (!fStop)
                    {
                        if (ContinueRunCheckPromptUI != null)
                        {
                            bool fOK = ContinueRunCheckPromptUI.Prompt();

                            if (!fOK)
                                fStop = true;
                        }
                        else
                            fStop = true;   // Just Stop
                    }
                }

                if (!fStop)
                {
                    View.RawView.SpellCheckController.RunChecker(false, uiCheckFull);
                }

                // Shown whether or not the full pass ran.
                if (CompleteCheckPromptUI != null)
                    CompleteCheckPromptUI.Prompt();
            }
            catch (Exception)
            {
            }
        }
    }
}
