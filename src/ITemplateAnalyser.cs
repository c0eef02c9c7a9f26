/*
 * Declares how a template at a path is opened, closed and read for fonts, graphics, texts, layout
 * size and orientation. Results come back through ref parameters.
 */
using System.Collections.Generic;
using System.Windows;

namespace MonetEngine
{
    public interface ITemplateAnalyser
    {
        bool Close();
        bool GetFonts(ref List<string> fonts);
        bool GetGraphics(ref List<string> graphics);
        bool Open(string path);
        bool GetLayoutSize(ref Size size);
        bool GetIsPortraitLayout(ref bool isPortrait);
        bool GetTexts(ref List<string> texts);
    }
}
