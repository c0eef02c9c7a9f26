using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The pause counter, the document events and the stand-in's settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MonetEngine.Tests
{
    /// <summary>A temporary folder for the files a test writes.</summary>
    public sealed class TempFolder : IDisposable
    {
        public TempFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "monet-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; }

        /// <summary>Writes a document file of Name=Value lines and returns its path.</summary>
        public string Write(string name, params string[] lines)
        {
            string file = System.IO.Path.Combine(Path, name);
            File.WriteAllLines(file, lines);
            return file;
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }

    /// <summary>Collects what CSReportError writes to the trace while it is attached.</summary>
    public sealed class ReportedErrors : TraceListener
    {
        public ReportedErrors()
        {
            Trace.Listeners.Add(this);
        }

        public string Text { get; private set; } = "";

        public override void Write(string message)
        {
            Text += message;
        }

        public override void WriteLine(string message)
        {
            Text += message + "\n";
        }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }
}
