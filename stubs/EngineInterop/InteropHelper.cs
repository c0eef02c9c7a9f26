// Stand-in for the engine's helper calls. It has no font to ask, so the special characters are the Latin-1 symbols U+00A1..U+00BF.
using System.Collections.Generic;

namespace MonetEngine.EngineInterop
{
    public class InteropHelper
    {
        public static List<char> GetSpecialCharArray()
        {
            List<char> chars = new List<char>();
            for (char c = '\u00A1'; c <= '\u00BF'; c++)
                chars.Add(c);
            return chars;
        }
    }
}
