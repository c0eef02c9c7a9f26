/*
 * Reads and writes per-printer envelope printing settings, keyed by the printer name passed to
 * each call: a configured flag plus the paper feed, address insert, envelope insert and line-up
 * paper choices, each an enum from MonetData.Enum.PrintingConfig. Every member is static and
 * forwards straight to the static interop, so no view or instance is needed and no pause check
 * applies. Settings come in Get and Set pairs over the same printer name, and getters return
 * whatever the interop reports for that name.
 */
using System;
using MonetEngine;
using MonetEngine.EngineInterfaces;
using System.Windows.Controls;
using MonetData.Enum;

namespace MonetEngine.Controller
{
    public class EnvelopePrintingController
    {
        #region Software Quality Enhancement
        /// <summary>
        /// The printer name is passed through unchanged; any matching or validation of names
        /// happens in the interop.
        /// </summary>
        public static bool GetEnvelopeConfigured(string printerName)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.GetEnvelopeConfigured(printerName);
        }
        /// <summary>
        /// Unlike the enum setters below, this setter returns the interop's bool result, so a
        /// failed write is visible to the caller.
        /// </summary>
        public static bool SetEnvelopeConfigured(string printerName, bool bConfigured)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.SetEnvelopeConfigured(printerName, bConfigured);
        }
        #endregion //Software Quality Enhancement

        public static MonetData.Enum.PrintingConfig.PaperFedFrom GetEnvelopePrintPaperFedFrom(string printerName)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.GetEnvelopePrintPaperFedFrom(printerName);
        }

        /// <summary>
        /// Returns nothing, so the caller gets no indication of whether the value was stored; the
        /// other enum setters behave the same way.
        /// </summary>
        public static void SetEnvelopePrintPaperFedFrom(string printerName, MonetData.Enum.PrintingConfig.PaperFedFrom fedFrom)
        {
            EngineInterop.EnvelopePrintingControllerInterop.SetEnvelopePrintPaperFedFrom(printerName, fedFrom);
        }

        public static MonetData.Enum.PrintingConfig.AddressInsert GetEnvelopePrintAddressInsert(string printerName)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.GetEnvelopePrintAddressInsert(printerName);
        }

        public static void SetEnvelopePrintAddressInsert(string printerName, MonetData.Enum.PrintingConfig.AddressInsert addressInsert)
        {
            EngineInterop.EnvelopePrintingControllerInterop.SetEnvelopePrintAddressInsert(printerName, addressInsert);
        }

        public static MonetData.Enum.PrintingConfig.EnvelopeInsert GetEnvelopePrintEnvelopeInsert(string printerName)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.GetEnvelopePrintEnvelopeInsert(printerName);
        }

        public static void SetEnvelopePrintEnvelopeInsert(string printerName, MonetData.Enum.PrintingConfig.EnvelopeInsert envelopeInsert)
        {
            EngineInterop.EnvelopePrintingControllerInterop.SetEnvelopePrintEnvelopeInsert(printerName, envelopeInsert);
        }

        public static MonetData.Enum.PrintingConfig.LineUpPaper GetEnvelopePrintLineUpPaper(string printerName)
        {
            return EngineInterop.EnvelopePrintingControllerInterop.GetEnvelopePrintLineUpPaper(printerName);
        }

        public static void SetEnvelopePrintLineUpPaper(string printerName, MonetData.Enum.PrintingConfig.LineUpPaper lineUpPaper)
        {
            EngineInterop.EnvelopePrintingControllerInterop.SetEnvelopePrintLineUpPaper(printerName, lineUpPaper);
        }
    }
}
