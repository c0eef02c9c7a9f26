// Stand-in for the native engine's insert controller of the editing view: every insert reports success.
using System;
using MonetData.ObjectProperty.ElementProperty;
using MonetData.Struct;

namespace EngineInterop
{
    public class InsertControllerInterop
    {
        public bool DoInsertBodyText()
        {
            return true;
        }

        public bool DoInsertTitleText(string text, string fontName, bool bFitLetterToFrame, short nPointSize, bool outlinedInit)
        {
            return true;
        }

        public bool DoInsertTitleText(string text, string fontName, bool bFitLetterToFrameToggledOnce, bool outlinedInit)
        {
            return true;
        }

        public bool DoInsertDoubleArcText(string text, string fontName)
        {
            return true;
        }

        public bool DoInsertLine()
        {
            return true;
        }

        public bool DoInsertRectangle()
        {
            return true;
        }

        public bool DoInsertCircle()
        {
            return true;
        }

        public bool DoInsertBackground(AEXLAXLocation location)
        {
            return true;
        }

        public bool DoInsertBasicshape(AEXLAXLocation location)
        {
            return true;
        }

        public bool DoInsertBorder(AEXLAXLocation location)
        {
            return true;
        }

        public bool DoInsertQuote(Quote quoteObj)
        {
            return true;
        }

        public bool DoInsertGraphicFromLibrary(AEXLAXLocation location)
        {
            return true;
        }

        public bool DoInsertGraphicFromFile(string pathName)
        {
            return true;
        }

        public bool DoInsertPhotoFrame(AEXLAXLocation location)
        {
            return true;
        }

        public bool DoInsertDailyCalendar(DateTime startDate, DateTime endDate, DayOfWeek startingDayOfWeek)
        {
            return true;
        }

        public bool DoInsertWeeklyCalendar(DateTime startDate, DateTime endDate, DayOfWeek startingDayOfWeek)
        {
            return true;
        }

        public bool DoInsertMonthlyCalendar(DateTime date, DayOfWeek startingDayOfWeek)
        {
            return true;
        }

        public bool DoInsertSpecialChar(string specialChar, string fontName)
        {
            return true;
        }

        public bool DoInsertGraphicFromScanner()
        {
            return true;
        }

        public bool DoInsertGraphicFromClipboard()
        {
            return true;
        }

        public bool CanInsertGraphicFromScanner()
        {
            return true;
        }
    }
}
