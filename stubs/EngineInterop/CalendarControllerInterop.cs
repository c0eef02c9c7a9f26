// Stand-in for the native engine's calendar controller (one per view or preview): commands succeed, imported cell graphics are kept per cell date.
using System;
using System.Collections.Generic;
using System.Windows.Media;
using MonetData.Enum;
using MonetData.ObjectProperty.ElementProperty.MonetCalendar;
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class CalendarControllerInterop
    {
        // Own small catalogues: composite format strings, {0} is the start date and {1} the end date.
        private static readonly string[] TitleFormats = { "{0:MMMM yyyy}" };
        private static readonly string[] SpanningTitleFormats = { "{0:MMMM} - {1:MMMM yyyy}" };
        private static readonly string[] DayNameFormats = { "dddd", "ddd" };

        private Dictionary<DateTime, string> _cellGraphics = new Dictionary<DateTime, string>();

        public void ClearCellSelection()
        {
        }

        public bool SelectCalendarOnPage()
        {
            return true;
        }

        public List<PredefinedCalendarStyle> GetPredefinedCalendarStyles(CalendarSubType calType)
        {
            return new List<PredefinedCalendarStyle>();
        }

        public bool DoChangeCalendarBorderStyle(BorderStyle border)
        {
            return true;
        }

        public bool DoChangeCellBkColor1(ref Color bkColor, int transparent)
        {
            return true;
        }

        public bool DoChangeCellBkColor2(ref Color bkColor, int transparent)
        {
            return true;
        }

        public bool DoChangeCellTextStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoChangeDayNameTextStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoChangeDayNumberTextStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoChangeGridlineProperties(Gridline gridlines)
        {
            return true;
        }

        public bool DoChangeHeaderBkColor1(ref Color bkColor, int transparent)
        {
            return true;
        }

        public bool DoChangeHeaderBkColor2(ref Color bkColor, int transparent)
        {
            return true;
        }

        public bool DoChangeHeaderGridlineProperties(Gridline gridlines)
        {
            return true;
        }

        public bool DoChangeHeaderNumberColor1(ref Color bkColor)
        {
            return true;
        }

        public bool DoChangeHeaderNumberColor2(ref Color bkColor)
        {
            return true;
        }

        public bool DoChangeHeaderTextColor1(ref Color bkColor)
        {
            return true;
        }

        public bool DoChangeHeaderTextColor2(ref Color bkColor)
        {
            return true;
        }

        public bool DoChangeHourNumberTexStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoChangeItemBackgroundType(CalendarBackgroundPattern dwType)
        {
            return true;
        }

        public bool DoChangeMiniMonthTextStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoChangeTimeFormat(bool bUse24HourTime)
        {
            return true;
        }

        public bool DoChangeTitleTextStyle(TextStyle textStyle)
        {
            return true;
        }

        public bool DoShowMiniMonths(bool bShow)
        {
            return true;
        }

        public bool DoShowMiniMonths_ForAllFaces(bool bShow)
        {
            return true;
        }

        public bool DoChangeCalendarTitleFormat(string titleFormat)
        {
            return true;
        }

        public bool DoChangeDayNameFormat(int dayNameFormatID)
        {
            return true;
        }

        public bool DoSetCalendarDateRange(DateTime begin, DateTime end, DayOfWeek dayofweek)
        {
            return true;
        }

        public void GetCalendarProperties(MonetCalendar cal)
        {
        }

        public string[] GetAvailableTitleFormats(CalendarSubType type, bool isSpanningMonths)
        {
            return isSpanningMonths ? SpanningTitleFormats : TitleFormats;
        }

        public string FormatTitleString(CalendarSubType type, string formatText, DateTime sampleStart, DateTime sampleEnd)
        {
            return string.Format(formatText, sampleStart, sampleEnd);
        }

        public string[] GetAvailableDayNameFormats()
        {
            return DayNameFormats;
        }

        public string GetDayNameFormatFromID(int index)
        {
            return DayNameFormats[index];
        }

        public int GetDayNameFormatID(string format)
        {
            return Array.IndexOf(DayNameFormats, format);
        }

        public void ClearUserTextAndGraphics(bool clearFlag)
        {
        }

        public void ShowEventPlannerNotes(bool show)
        {
        }

        public void ShowEventPlannerHolidays(bool show)
        {
        }

        public void DoUpdateWithEventPlannerData()
        {
        }

        public void DoUpdateAllCalendarWithEventPlannerData()
        {
        }

        /// <summary>
        /// Gives the file imported into that cell, or null when the cell has no imported graphic.
        /// </summary>
        public string GetGraphicAsTempFile(DateTime cellDate)
        {
            string fileName;
            _cellGraphics.TryGetValue(cellDate, out fileName);
            return fileName;
        }

        public bool CanEditGraphic(DateTime cellDate)
        {
            return true;
        }

        public void GetCalendarCellProperties(MonetCalendarCell calProperty)
        {
        }

        public bool CanEditCell()
        {
            return true;
        }

        public void DoChangeItemCellText(DateTime date, string text)
        {
        }

        public void DoApplyStyleCellItemText(DateTime cellDate, string fontName, float fontSize, bool bold, bool italic, bool underline, TblHorizontalAlignment horAlign, TblVerticalAlignment verAlign, Color textColor)
        {
        }

        public void DoChangeCellUserTextSize(DateTime cellDate, float fontSize)
        {
        }

        public void DoInsertDayCellRepGraphic(AEXLAXLocation AEXPath, DateTime cellDate)
        {
            _cellGraphics.Remove(cellDate);
        }

        public void DoInsertDayCellImportGraphic(string filename, DateTime cellDate)
        {
            _cellGraphics[cellDate] = filename;
        }

        public void DoRemoveDayCellGraphic(DateTime cellDate)
        {
            _cellGraphics.Remove(cellDate);
        }

        public void DoApplyStyleCellItemGraphic(float size, TblHorizontalAlignment horAlign, TblVerticalAlignment verAlign, DateTime cellDate)
        {
        }

        public void StartMacro(string macroName)
        {
        }

        public void ExecuteMacro()
        {
        }
    }
}
