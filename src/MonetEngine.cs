/*
 * Engine-wide entry points: an initializer that reports failure through CSReportError, and a
 * process-wide pause flag that the controllers check before running commands. Pauses nest through
 * a reference count, so each PauseAllCommands needs a matching ResumeAllCommands before commands
 * run again.
 */
using MonetEngine.EngineInterop;

using System.Windows.Interop;
using Welridex;
using MonetData.Event;

namespace MonetEngine
{
    public sealed class MonetEngine
    {
        #region Public methods
        static public bool Initialize(bool isHallmark, string regRoot, string companyName, string applicationName, bool enableErrorLog, bool bHighQualityButSlowPrint)
        {
            bool retVal = MonetEngineInterop.InitializeMonet(isHallmark, regRoot, companyName, applicationName, enableErrorLog, bHighQualityButSlowPrint);
            // The interop result is returned unchanged; a false result is also reported as an
            // error.
            if (retVal == false)
                CSReportError.ReportError("Failed initializing Monet engine.");

            return retVal;
        }
        #endregion
        #region Public members
        #region Pause & Resume
        // Frequent use as substitution of:
        // 1. Use Mute Flag in Controller

        public static bool AllCommandsPaused
        {
            get { return _allCommandsPaused.IsPaused; }
        }

        public static void PauseAllCommands()
        {
            _allCommandsPaused.Pause();

        }
        public static void ResumeAllCommands()
        {
            _allCommandsPaused.Resume();
        }

        class PauseControl
        {
            /// <summary>
            /// Counts outstanding pauses. For example, Pause, Pause, Resume leaves 1, so commands
            /// stay paused until a second Resume.
            /// </summary>
            int _refcount;
            public void Pause()
            {
                _refcount++;
            }

            public void Resume()
            {
                _refcount--;
            }

            public bool IsPaused
            {
                get
                {
                    // A negative count means more resumes than pauses. It is reported as an error,
                    // but IsPaused still returns false.
                    if (_refcount < 0)
                        CSReportError.ReportError("Wrong usage: Pause/Resume commands");
                    return _refcount > 0;
                }
            }
        }
        static PauseControl _allCommandsPaused = new PauseControl();
        #endregion

        #endregion

    }
}
