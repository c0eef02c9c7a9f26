/*
 * Insertion commands for a MonetView, covering text, lines, shapes, library and file graphics,
 * quotes, photo frames and daily, weekly or monthly calendars. Each one is forwarded to
 * RawView.InsertController on the View inherited from ControllerBase. Every Do method first checks
 * MonetEngine.AllCommandsPaused and, while it is set, returns true without inserting anything, so
 * the return value cannot tell a skipped insert from a successful one. CanInsertGraphicFromScanner
 * is the only query and has no such check. Arguments are passed through unchanged, with no
 * validation here.
 */
using System.Windows;
using System.Security;
using MonetData.ObjectProperty.ElementProperty;
using System;
using MonetData.ObjectProperty;
using System.Windows.Controls;
using MonetData.Enum;
using MonetData.Struct;
using Welridex;
using EngineInterop;
using MonetData;

namespace MonetEngine.Controller
{
    public class InsertController : ControllerBase
    {
        internal InsertController(MonetView view)
            : base(view)
        { }

        public bool DoInsertBodyText()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertBodyText();
        }
        /// <summary>
        /// Point-size overload with no outline option: it passes false for outlined, so titles
        /// inserted this way start without an outline.
        /// </summary>
        public bool DoInsertTitleText(string text, string fontName, bool bFitLetterToFrame, short nPointSize)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertTitleText(text, fontName, bFitLetterToFrame, nPointSize, false /*outlined*/);
        }
        /// <summary>
        /// Takes bFitLetterToFrameToggledOnce and no point size, so it reaches a different interop
        /// overload; outlinedInit is forwarded as given.
        /// </summary>
        public bool DoInsertTitleText(string text, string fontName, bool bFitLetterToFrameToggledOnce, bool outlinedInit)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertTitleText(text, fontName, bFitLetterToFrameToggledOnce, outlinedInit);
        }
        /// <summary>
        /// Full form: both the point size and outlinedInit reach the interop call unchanged.
        /// </summary>
        public bool DoInsertTitleText(string text, string fontName, bool bFitLetterToFrame, short nPointSize, bool outlinedInit)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertTitleText(text, fontName, bFitLetterToFrame, nPointSize, outlinedInit);
        }
        public bool DoInsertDoubleArcText(string text, string fontName)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertDoubleArcText(text, fontName);
        }
        public bool DoInsertLine()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertLine();
        }
        public bool DoInsertRectangle()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertRectangle();
        }
        public bool DoInsertCircle()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertCircle();
        }
        /// <summary>
        /// The background, basic shape, border, library graphic and photo frame inserts each take
        /// an AEXLAXLocation and hand it over unchanged; only the interop method differs.
        /// </summary>
        public bool DoInsertBackground(AEXLAXLocation location)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertBackground(location);
        }
        public bool DoInsertBasicshape(AEXLAXLocation location)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertBasicshape(location);
        }
        public bool DoInsertBorder(AEXLAXLocation location)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertBorder(location);
        }
        public bool DoInsertQuote(Quote quoteObj)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertQuote(quoteObj);
        }
        public bool DoInsertGraphicFromLibrary(AEXLAXLocation location)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertGraphicFromLibrary(location);
        }
        /// <summary>
        /// Unlike the library inserts, this one takes a plain path string rather than an
        /// AEXLAXLocation.
        /// </summary>
        public bool DoInsertGraphicFromFile(string pathName)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertGraphicFromFile(pathName);
        }
        public bool DoInsertPhotoFrame(AEXLAXLocation location)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertPhotoFrame(location);
        }
        /// <summary>
        /// The daily and weekly calendars take a start and an end date; nothing here checks that
        /// startDate is not after endDate.
        /// </summary>
        public bool DoInsertDailyCalendar(DateTime startDate, DateTime endDate, DayOfWeek startingDayOfWeek)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertDailyCalendar(startDate, endDate, startingDayOfWeek);
        }
        public bool DoInsertWeeklyCalendar(DateTime startDate, DateTime endDate, DayOfWeek startingDayOfWeek)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertWeeklyCalendar(startDate, endDate, startingDayOfWeek);
        }
        /// <summary>
        /// The monthly form takes a single date and no end date, along with the starting weekday.
        /// </summary>
        public bool DoInsertMonthlyCalendar(DateTime date, DayOfWeek startingDayOfWeek)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertMonthlyCalendar(date, startingDayOfWeek);
        }
        public bool DoInsertSpecialChar(string specialChar, string fontName)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertSpecialChar(specialChar, fontName);
        }
        public bool DoInsertGraphicFromScanner()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertGraphicFromScanner();
        }
        public bool DoInsertGraphicFromClipboard()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            return View.RawView.InsertController.DoInsertGraphicFromClipboard();
        }
        /// <summary>
        /// Not gated by AllCommandsPaused, so this answer stays available while commands are
        /// paused.
        /// </summary>
        public bool CanInsertGraphicFromScanner()
        {
            return View.RawView.InsertController.CanInsertGraphicFromScanner();
        }
    }
}
