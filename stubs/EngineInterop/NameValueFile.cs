// Stand-in helper shared by the document and template analyser stand-ins: reads and writes UTF-8 files of Name=Value lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace EngineInterop
{
    internal static class NameValueFile
    {
        // Null when the file does not exist. Lines without '=' are skipped; a repeated name keeps its last value.
        public static Dictionary<string, string> Read(string path)
        {
            if (!File.Exists(path))
                return null;

            Dictionary<string, string> lines = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    lines[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return lines;
        }

        public static bool Write(string path, IEnumerable<KeyValuePair<string, string>> lines)
        {
            try
            {
                File.WriteAllLines(path, lines.Select(line => line.Key + "=" + line.Value));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public static string Get(Dictionary<string, string> lines, string name)
        {
            string value;
            return lines.TryGetValue(name, out value) ? value : "";
        }

        public static double GetDouble(Dictionary<string, string> lines, string name)
        {
            double value;
            double.TryParse(Get(lines, name), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}
