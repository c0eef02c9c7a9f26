/*
 * Implements ITemplateAnalyser over a native template analyser that opens a template path, reports
 * its fonts, graphics, layout size and orientation, and closes it. The members are explicit
 * interface implementations, reachable only through an ITemplateAnalyser reference, and all except
 * GetTexts return the interop's bool result with data written through ref.
 */
using System.Collections.Generic;
using System.Windows;

namespace MonetEngine
{
    public class NativeTemplateAnalyser : ITemplateAnalyser
    {
        private EngineInterop.TemplateAnalyserInterop _interop;

        public NativeTemplateAnalyser()
        {
            _interop = new EngineInterop.TemplateAnalyserInterop();
        }

        bool ITemplateAnalyser.Open(string path)
        {
            return _interop.Open(path);
        }

        bool ITemplateAnalyser.Close()
        {
            return _interop.Close();
        }

        bool ITemplateAnalyser.GetFonts(ref List<string> fonts)
        {
            return _interop.GetFonts(ref fonts);
        }

        bool ITemplateAnalyser.GetGraphics(ref List<string> graphics)
        {
            return _interop.GetGraphics(ref graphics);
        }

        bool ITemplateAnalyser.GetLayoutSize(ref Size size)
        {
            return _interop.GetLayoutSize(ref size);
        }

        bool ITemplateAnalyser.GetIsPortraitLayout(ref bool isPortrait)
        {
            return _interop.GetIsPortraitLayout(ref isPortrait);
        }

        /// <summary>
        /// Always returns false and leaves texts untouched, so callers get no texts from this
        /// analyser.
        /// </summary>
        bool ITemplateAnalyser.GetTexts(ref List<string> texts)
        {
            return false;
        }
    }

    public static class TemplateAnalyserHelper
    {
        public static string GetFontNameFromStylePropSetStream(string stream)
        {
            return EngineInterop.TemplateAnalyserInterop.GetFontNameFromStylePropSetStream(stream);
        }
    }
}
