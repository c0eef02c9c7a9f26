/*
 * Checks the engine's start-up and its pause count, which gates commands, and MiscHelper's fixed
 * table of special keystrokes. Pause and Resume nest like a counter: commands count as paused
 * until every Pause has been matched by a Resume. An extra Resume is reported as an error, and the
 * next Pause only cancels it out rather than pausing, so the counter is left balanced for other
 * tests.
 */
using System.Linq;
using Xunit;

namespace MonetEngine.Tests
{
    public class EngineTests
    {
        [Fact]
        public void InitializeStartsTheEngineAndPausesGateCommands()
        {
            // After Initialize with these arguments, the high-quality print flag reads true.
            Assert.True(MonetEngine.Initialize(false, "Software", "Company", "Application", false, true));
            Assert.True(Controller.PrinterController.GetHighQualityPrintFlag());

            Assert.False(MonetEngine.AllCommandsPaused);
            MonetEngine.PauseAllCommands();
            Assert.True(MonetEngine.AllCommandsPaused);
            MonetEngine.ResumeAllCommands();
            Assert.False(MonetEngine.AllCommandsPaused);
        }

        [Fact]
        public void PausesNestAndAnExtraResumeIsReportedAndDoesNotPause()
        {
            MonetEngine.PauseAllCommands();
            MonetEngine.PauseAllCommands();
            // After two Pauses and one Resume, commands are still paused; the second Resume
            // releases them.
            MonetEngine.ResumeAllCommands();
            Assert.True(MonetEngine.AllCommandsPaused);
            MonetEngine.ResumeAllCommands();
            Assert.False(MonetEngine.AllCommandsPaused);

            // ReportedErrors collects the error text raised by the unmatched Resume so it can be
            // checked.
            using (var errors = new ReportedErrors())
            {
                MonetEngine.ResumeAllCommands();
                try
                {
                    Assert.False(MonetEngine.AllCommandsPaused);
                    Assert.Contains("Wrong usage: Pause/Resume commands", errors.Text);
                }
                finally
                {
                    // This Pause cancels out the extra Resume. The final assert shows commands are
                    // still not paused after it, so the pause count ends balanced for later tests.
                    MonetEngine.PauseAllCommands();
                }
            }
            Assert.False(MonetEngine.AllCommandsPaused);
        }
    }

    public class MiscHelperTests
    {
        [Fact]
        public void SpecialKeystrokesAreEighteenNamedCharactersBuiltOnce()
        {
            // The table has 18 entries with 18 distinct characters.
            MiscHelper.SpecialKeystrokeDesc[] keys = MiscHelper.GetSpecialKeystrokes();

            Assert.Equal(18, keys.Length);
            Assert.Equal('\u2014', keys[0].Keystroke);
            Assert.Equal("Em Dash", keys[0].Name);
            Assert.Equal('\u2011', keys[2].Keystroke);
            Assert.Equal('\u00AD', keys[3].Keystroke);
            Assert.Equal('\u201D', keys[17].Keystroke);
            Assert.Equal("Double Closing Quote", keys[17].Name);
            Assert.Equal(18, keys.Select(k => k.Keystroke).Distinct().Count());
            // Each call returns the same array instance, so changing an entry changes it for every
            // later caller.
            Assert.Same(keys, MiscHelper.GetSpecialKeystrokes());
        }

        [Fact]
        public void SpecialCharactersComeFromTheEngine()
        {
            Assert.NotEmpty(MiscHelper.GetSpecialCharArray());
        }
    }
}
