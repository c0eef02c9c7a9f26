// Stand-in for the native engine's user preferences: static members are process-wide, instance members belong to one view.
using System;
using System.Collections.Generic;
using MonetData.Enum;

namespace MonetEngine.EngineInterop
{
    public class UserPreferenceControllerInterop
    {
        private static readonly Dictionary<(string, string), int> _profileIntegers = new Dictionary<(string, string), int>();
        private static readonly Dictionary<string, string> _defaultLayouts = new Dictionary<string, string>();

        public bool RulersVisible { get; set; }
        public bool SnapToGuides { get; set; }
        public bool ResizeObjectAroundCenter { get; set; }

        public static string DefaultFont { get; set; }
        public static StartupDialogType StartupDialogFlag { get; set; }
        public static string DefaultDocument { get; set; }
        public static bool CheckForUpdatesFlag { get; set; }
        public static bool PromptBeforeCheckForUpdatesFlag { get; set; }
        public static int CheckForUpdatesInterval { get; set; }
        public static DateTime CheckForUpdatesTimestamp { get; set; }
        public static MeasurementUnitType MeasurementUnit { get; set; }
        public static PaperSizeType DefaultPaperSize { get; set; }
        public static bool DisableInAppAdvertising { get; set; }
        public static bool ProductRegPromptFlag { get; set; }
        public static string ReturnAddress { get; set; }
        public static string LastSaveAndOpenFolder { get; set; }

        public static string MeasurementLabel
        {
            get { return MeasurementUnit.ToString(); }
        }

        public static int MinCheckForUpdatesInterval
        {
            get { return 1; }
        }

        public static int MaxCheckForUpdatesInterval
        {
            get { return 365; }
        }

        public static string Language
        {
            get { return "en"; }
        }

        public static List<string> LanguageList
        {
            get { return new List<string> { Language }; }
        }

        public static Dictionary<string, string> DefaultLayoutDictionary
        {
            get { return _defaultLayouts; }
        }

        public static bool ApplicationDesignerMode
        {
            get { return false; }
        }

        public static string ProductRegistrationURL
        {
            get { return string.Empty; }
        }

        public static string AppHomeURL
        {
            get { return string.Empty; }
        }

        public static bool SetProfileInteger(string key, string subKey, int value)
        {
            _profileIntegers[(key, subKey)] = value;
            return true;
        }

        public static int GetProfileInteger(string key, string subKey)
        {
            int value;
            _profileIntegers.TryGetValue((key, subKey), out value);
            return value;
        }
    }
}
