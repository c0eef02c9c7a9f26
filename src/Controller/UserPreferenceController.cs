/*
 * Exposes user preferences in two ways. The three instance properties read and write settings
 * through the MonetView's RawView.UserPreferenceController, so they need a constructed view. Every
 * static member goes straight to the static UserPreferenceControllerInterop instead and works
 * without any view. These hold application-wide values such as the default font, measurement unit,
 * paper size, update-check settings and the last folder used. Getter-only members expose values
 * that this class offers no way to change, and nothing here validates or caches a value.
 */
using System.Collections.Generic;
using System.Windows;
using MonetData.Enum;
using System;
using EngineInterop;

namespace MonetEngine.Controller
{
    public class UserPreferenceController : ControllerBase
    {
        internal UserPreferenceController(MonetView view)
            : base(view)
        {
        }
        /// <summary>
        /// Each get and set crosses into the current view's interop controller with nothing cached
        /// here, so a read shows the engine's current value even if it was changed elsewhere.
        /// </summary>
        public bool RulersVisible
        {
            get { return View.RawView.UserPreferenceController.RulersVisible; }
            set
            {
                View.RawView.UserPreferenceController.RulersVisible = value;
            }
        }

        public bool SnapToGuides
        {
            get { return View.RawView.UserPreferenceController.SnapToGuides; }
            set
            {
                View.RawView.UserPreferenceController.SnapToGuides = value;
            }
        }

        public bool ResizeObjectAroundCenter
        {
            get { return View.RawView.UserPreferenceController.ResizeObjectAroundCenter; }
            set { View.RawView.UserPreferenceController.ResizeObjectAroundCenter = value; }
        }

        /// <summary>
        /// Static, so it reads and writes through the interop class with no view involved.
        /// </summary>
        public static string DefaultFont
        {
            get { return EngineInterop.UserPreferenceControllerInterop.DefaultFont;}
            set { EngineInterop.UserPreferenceControllerInterop.DefaultFont = value;}
        }

        public static string MeasurementLabel
        {
            get { return EngineInterop.UserPreferenceControllerInterop.MeasurementLabel; }
        }

        /// <summary>
        /// key and subKey select the stored integer; both calls forward unchanged, and the setter
        /// returns the bool from the interop.
        /// </summary>
        public static bool SetProfileInteger(string key, string subKey, int value)
        {
            return EngineInterop.UserPreferenceControllerInterop.SetProfileInteger(key, subKey, value);
        }

        public static int GetProfileInteger(string key, string subKey)
        {
            return EngineInterop.UserPreferenceControllerInterop.GetProfileInteger(key, subKey);
        }

        public static StartupDialogType StartupDialogFlag
        {
            get { return EngineInterop.UserPreferenceControllerInterop.StartupDialogFlag; }
            set { EngineInterop.UserPreferenceControllerInterop.StartupDialogFlag = value; }
        }

        public static string  DefaultDocument
        {
            get { return EngineInterop.UserPreferenceControllerInterop.DefaultDocument;}
            set { EngineInterop.UserPreferenceControllerInterop.DefaultDocument = value; }
        }

        public static bool CheckForUpdatesFlag
        {
            get { return EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesFlag;}
            set { EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesFlag = value; }
        }
        
        public static bool PromptBeforeCheckForUpdatesFlag
        {
            get { return EngineInterop.UserPreferenceControllerInterop.PromptBeforeCheckForUpdatesFlag;}
            set { EngineInterop.UserPreferenceControllerInterop.PromptBeforeCheckForUpdatesFlag = value; }
        }

        /// <summary>
        /// The setter does not clamp to MinCheckForUpdatesInterval or MaxCheckForUpdatesInterval;
        /// any range enforcement lies outside this class.
        /// </summary>
        public static int CheckForUpdatesInterval
        {
            get { return EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesInterval;}
            set { EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesInterval =  value; }
        }
        
        public static int MaxCheckForUpdatesInterval
        {
            get { return EngineInterop.UserPreferenceControllerInterop.MaxCheckForUpdatesInterval; }
        }

        public static int MinCheckForUpdatesInterval
        {
            get { return EngineInterop.UserPreferenceControllerInterop.MinCheckForUpdatesInterval; }
        }

        /// <summary>
        /// Passed through as a DateTime with no time-zone conversion in this class.
        /// </summary>
        public static DateTime CheckForUpdatesTimestamp
        {
            get { return EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesTimestamp;}
            set { EngineInterop.UserPreferenceControllerInterop.CheckForUpdatesTimestamp = value; }
        }

        public static MeasurementUnitType MeasurementUnit
        {
            get { return EngineInterop.UserPreferenceControllerInterop.MeasurementUnit; }
            set {
                EngineInterop.UserPreferenceControllerInterop.MeasurementUnit = value; 
            }
        }

        public static PaperSizeType DefaultPaperSize
        {
            get { return EngineInterop.UserPreferenceControllerInterop.DefaultPaperSize; }
            set { EngineInterop.UserPreferenceControllerInterop.DefaultPaperSize = value; }
        }

        /// <summary>
        /// The list and the dictionary below are returned as the interop layer provides them; no
        /// copy is made here.
        /// </summary>
        public static List<string> LanguageList
        {
            get { return EngineInterop.UserPreferenceControllerInterop.LanguageList; } 
        }

        public static Dictionary<string, string> DefaultLayoutDictionary
        {
            get { return EngineInterop.UserPreferenceControllerInterop.DefaultLayoutDictionary; }
        }
        /// <summary>
        /// Getter only, so this class cannot switch the mode.
        /// </summary>
        public static bool ApplicationDesignerMode
        {
            get { return EngineInterop.UserPreferenceControllerInterop.ApplicationDesignerMode; }
        }
        public static bool DisableInAppAdvertising
        {
            get { return EngineInterop.UserPreferenceControllerInterop.DisableInAppAdvertising; }
            set { EngineInterop.UserPreferenceControllerInterop.DisableInAppAdvertising = value; }
        }
        public static bool ProductRegPromptFlag
        {
            get { return EngineInterop.UserPreferenceControllerInterop.ProductRegPromptFlag; }
            set { EngineInterop.UserPreferenceControllerInterop.ProductRegPromptFlag = value; }
        }
        public static string ProductRegistrationURL
        {
            get { return EngineInterop.UserPreferenceControllerInterop.ProductRegistrationURL; }
        }
        public static string Language
        {
            get { return EngineInterop.UserPreferenceControllerInterop.Language; }
        }
        public static string AppHomeURL
        {
            get { return EngineInterop.UserPreferenceControllerInterop.AppHomeURL; }
        }
        public static string ReturnAddress
        {
            get { return EngineInterop.UserPreferenceControllerInterop.ReturnAddress; }
            set { EngineInterop.UserPreferenceControllerInterop.ReturnAddress = value; }
        }
        public static string LastSaveAndOpenFolder
        {
            get { return EngineInterop.UserPreferenceControllerInterop.LastSaveAndOpenFolder; }
            set { EngineInterop.UserPreferenceControllerInterop.LastSaveAndOpenFolder = value; }
        }
    }
}
