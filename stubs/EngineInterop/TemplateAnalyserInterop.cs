// Stand-in for the native template analyser. It reads the document stand-in's Name=Value files: Fonts= and Graphics= hold
// ';'-separated lists, Width= and Height= give the layout size, and the layout is portrait when Height >= Width.
using System;
using System.Collections.Generic;
using System.Windows;
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class TemplateAnalyserInterop
    {
        private Dictionary<string, string> _lines = new Dictionary<string, string>();

        public bool Open(string path)
        {
            Dictionary<string, string> lines = NameValueFile.Read(path);
            if (lines == null)
                return false;
            _lines = lines;
            return true;
        }

        public bool Close()
        {
            _lines = new Dictionary<string, string>();
            return true;
        }

        public bool GetFonts(ref List<string> fonts)
        {
            fonts = GetList("Fonts");
            return true;
        }

        public bool GetGraphics(ref List<string> graphics)
        {
            graphics = GetList("Graphics");
            return true;
        }

        public bool GetLayoutSize(ref Size size)
        {
            size = new Size(NameValueFile.GetDouble(_lines, "Width"), NameValueFile.GetDouble(_lines, "Height"));
            return true;
        }

        public bool GetIsPortraitLayout(ref bool isPortrait)
        {
            isPortrait = NameValueFile.GetDouble(_lines, "Height") >= NameValueFile.GetDouble(_lines, "Width");
            return true;
        }

        // The text after "FontName=" up to the end of its line, or empty.
        public static string GetFontNameFromStylePropSetStream(string stream)
        {
            int i = stream.IndexOf("FontName=", StringComparison.Ordinal);
            if (i < 0)
                return "";
            return stream.Substring(i + "FontName=".Length).Split('\r', '\n')[0];
        }

        private List<string> GetList(string name)
        {
            return new List<string>(NameValueFile.Get(_lines, name).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
