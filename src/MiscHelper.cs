/*
 * Supplies special characters for insertion: one list comes from interop, and a fixed table of 18
 * keystrokes pairs each character with a display name. The table is built on the first
 * GetSpecialKeystrokes call and cached in a static field, so later calls return that same array.
 */
using System;
using System.Collections.Generic;
using MonetEngine.EngineInterop;

namespace MonetEngine
{
    public class MiscHelper
    {
        /// <summary>
        /// A plain holder pairing one char with its label; both properties stay settable after
        /// construction.
        /// </summary>
        public class SpecialKeystrokeDesc
        {
            public SpecialKeystrokeDesc(char key, string name)
            {
                Keystroke = key; Name = name;
            }

            public string Name
            {
                get; set;
            }

            public char Keystroke
            {
                get; set;
            }
        }

        #region Public methods
        public static List<char> GetSpecialCharArray()
        {
            return InteropHelper.GetSpecialCharArray();
        }

        /// <summary>
        /// Null until the first GetSpecialKeystrokes call fills it, and never reset after that.
        /// </summary>
        static SpecialKeystrokeDesc[] _specialKeystroke = null;
        public static SpecialKeystrokeDesc[] GetSpecialKeystrokes()
        {    
            // Only the first call builds the table. Every caller shares the returned array and its
            // entries, so changing one entry changes it for all later callers.
            if (_specialKeystroke == null)
            {
                // The size must match the 18 assignments below; any slot left unassigned would
                // stay null.
                SpecialKeystrokeDesc[] keys = new SpecialKeystrokeDesc[18];

                // ConvertFromUtf32 yields a string and [0] takes its first UTF-16 unit. Every code
                // point in this table is below 0x10000, so that unit is the whole character.
                keys[0] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2014)[0], "Em Dash");
                keys[1] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2013)[0], "En Dash");
                keys[2] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2011)[0], "Nonbreaking Hyphen");
                keys[3] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xAD)[0], "Optional Hyphen");
                keys[4] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2003)[0], "Em Space");
                keys[5] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2002)[0], "En Space");
                keys[6] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2005)[0], "1/4 Em Space");
                keys[7] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xA0)[0], "Nonbreaking Space");
                keys[8] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xA9)[0], "Copyright");
                keys[9] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xAE)[0], "Registered");
                keys[10] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2122)[0], "Trademark");
                keys[11] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xA7)[0], "Section");
                keys[12] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0xB6)[0], "Paragraph");
                keys[13] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2026)[0], "Ellipsis");
                keys[14] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2018)[0], "Single Opening Quote");
                keys[15] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x2019)[0], "Single Closing Quote");
                keys[16] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x201C)[0], "Double Opening Quote");
                keys[17] = new SpecialKeystrokeDesc(Char.ConvertFromUtf32(0x201D)[0], "Double Closing Quote");

                _specialKeystroke = keys;
            }

            return _specialKeystroke;
        }
        #endregion


    }
}
