/*
 * Checks that the mail helper writes a sent message as a file into the folder named by the
 * MONET_MAIL_OUTBOX environment variable. Also checks that the native template analyser reads
 * fonts, graphics and orientation from a key=value template file. The environment variable is
 * process-wide, so its earlier value is saved and restored in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace MonetEngine.Tests
{
    public class MailTests
    {
        [Fact]
        public void SendWritesTheMessageIntoTheOutbox()
        {
            using (var outbox = new TempFolder())
            {
                string previous = Environment.GetEnvironmentVariable("MONET_MAIL_OUTBOX");
                Environment.SetEnvironmentVariable("MONET_MAIL_OUTBOX", outbox.Path);
                try
                {
                    Assert.True(MAPI.IsAvailable());
                    using (var mapi = new MAPI())
                    {
                        // The flag starts true so the assert proves LogOn clears it.
                        bool cancelled = true;
                        Assert.True(mapi.LogOn(ref cancelled));
                        Assert.False(cancelled);
                        Assert.True(mapi.Send("Happy birthday", new List<string> { "Ann" }, new List<string> { "ann@example.org" }, "/tmp/card.pdf"));
                        Assert.True(mapi.LogOff());
                    }
                }
                finally
                {
                    // The variable is restored before the outbox is read, so other code in the
                    // process sees its earlier value even if an assert above fails.
                    Environment.SetEnvironmentVariable("MONET_MAIL_OUTBOX", previous);
                }

                string[] messages = Directory.GetFiles(outbox.Path);
                // One Send produces exactly one file in the outbox.
                Assert.Single(messages);
                string message = File.ReadAllText(messages[0]);
                Assert.Contains("Happy birthday", message);
                // The recipient's name and address are written together as Name <address>.
                Assert.Contains("Ann <ann@example.org>", message);
                Assert.Contains("/tmp/card.pdf", message);
            }
        }
    }

    public class TemplateAnalyserTests
    {
        [Fact]
        public void AnalyserReadsFontsGraphicsAndOrientation()
        {
            using (var folder = new TempFolder())
            {
                string template = folder.Write("template.mdoc", "Fonts=Arial;Georgia", "Graphics=balloons.png", "Width=8.5", "Height=11");
                ITemplateAnalyser analyser = new NativeTemplateAnalyser();

                // Opening a missing file returns false.
                Assert.False(analyser.Open(Path.Combine(folder.Path, "missing.mdoc")));
                Assert.True(analyser.Open(template));
                List<string> fonts = null, graphics = null, texts = null;
                bool portrait = false;
                Assert.True(analyser.GetFonts(ref fonts));
                // The semicolon-separated Fonts value comes back as a list in file order.
                Assert.Equal(new[] { "Arial", "Georgia" }, fonts);
                Assert.True(analyser.GetGraphics(ref graphics));
                Assert.Equal(new[] { "balloons.png" }, graphics);
                Assert.True(analyser.GetIsPortraitLayout(ref portrait));
                // With width 8.5 and height 11, the layout reads as portrait.
                Assert.True(portrait);
                // The template has no Texts key, so the call returns false and leaves the list
                // null.
                Assert.False(analyser.GetTexts(ref texts));
                Assert.Null(texts);
                Assert.True(analyser.Close());
            }
        }
    }
}
