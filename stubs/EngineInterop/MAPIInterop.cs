// Stand-in for Windows mail (MAPI). Send writes each message as a UTF-8 text file in the folder named by
// MONET_MAIL_OUTBOX (default: "outbox" in the temp folder): the subject, one "name <address>" line per recipient, then the attachment path.
using System;
using System.Collections.Generic;
using System.IO;

namespace MonetEngine.EngineInterop
{
    public class MAPIInterop
    {
        public bool LogOn(ref bool bCancelled)
        {
            bCancelled = false;
            return true;
        }

        public bool LogOff()
        {
            return true;
        }

        public bool Send(string subject, List<string> names, List<string> addresses, string attachmentSourceFilepath)
        {
            string outbox = Environment.GetEnvironmentVariable("MONET_MAIL_OUTBOX");
            if (string.IsNullOrEmpty(outbox))
                outbox = Path.Combine(Path.GetTempPath(), "outbox");
            Directory.CreateDirectory(outbox);

            List<string> lines = new List<string> { subject };
            for (int i = 0; i < names.Count; i++)
                lines.Add(names[i] + " <" + addresses[i] + ">");
            lines.Add(attachmentSourceFilepath);
            File.WriteAllLines(Path.Combine(outbox, Guid.NewGuid().ToString("N") + ".txt"), lines);
            return true;
        }

        public static bool IsAvailable()
        {
            return true;
        }

        public void Dispose()
        {
        }
    }
}
