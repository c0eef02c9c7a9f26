/*
 * Exposes calendar editing commands for one hosting control by forwarding each call to a calendar
 * interop controller taken from that control. The private ControllerInterop property looks up the
 * target on every call. It uses the RawView of a MonetView or the RawPreview of a
 * MonetPreviewView, so the class keeps no state besides the control it was built with. Most
 * methods return the interop result unchanged. The two property getters instead create an empty
 * data object and let the interop call fill it in. The cell-level queries reject the preview
 * control by reporting an error and then throwing, and no method here checks
 * MonetEngine.AllCommandsPaused.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media;
using MonetData.ObjectProperty.ElementProperty;
using MonetData.ObjectProperty.ElementProperty.MonetCalendar;
using Welridex;
using MonetData.Struct;
using MonetData.Enum;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Summary description for CalendarController.
    /// </summary>
    public class CalendarController
    {
        /// <summary>
        /// The control whose type decides, on each call, which engine object receives the forwarded
        /// command; it is set once by the constructor and never replaced.
        /// </summary>
        UserControl _theControl;
        internal CalendarController(UserControl control)
        {
            _theControl = control;
        }
        public void ClearCellSelection()
        {
            ControllerInterop.ClearCellSelection();
        }
        public bool SelectCalendarOnPage()
        {
            return ControllerInterop.SelectCalendarOnPage();
        }
        public List<PredefinedCalendarStyle> GetPredefinedCalendarStyles(CalendarSubType calType)
        {
            return ControllerInterop.GetPredefinedCalendarStyles(calType);
        }
        public bool DoChangeCalendarBorderStyle(BorderStyle border)
        {
            return ControllerInterop.DoChangeCalendarBorderStyle(border);
        }
        /// <summary>
        /// The color is passed by ref, so the interop call can write a value back into the caller's
        /// variable; transparent is forwarded unchanged, and the 1 and 2 variants reach separate
        /// interop methods.
        /// </summary>
        public bool  DoChangeCellBkColor1(ref Color bkColor, int transparent)
        {
            return ControllerInterop.DoChangeCellBkColor1(ref bkColor, transparent);
        }
        
        
        public bool DoChangeCellBkColor2(ref Color bkColor, int transparent)
        {
            return ControllerInterop.DoChangeCellBkColor2(ref bkColor, transparent);
        }
        public bool DoChangeCellTextStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeCellTextStyle(textStyle);
        }
        public bool DoChangeDayNameTextStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeDayNameTextStyle(textStyle);
        }
        public bool DoChangeDayNumberTextStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeDayNumberTextStyle(textStyle);
        }
        public bool DoChangeGridlineProperties(Gridline gridlines)
        {
            return ControllerInterop.DoChangeGridlineProperties(gridlines);
        }
        public bool DoChangeHeaderBkColor1(ref Color bkColor, int transparent)
        {
            return ControllerInterop.DoChangeHeaderBkColor1(ref bkColor, transparent);
        }
        public bool DoChangeHeaderBkColor2(ref Color bkColor, int transparent)
        {
            return ControllerInterop.DoChangeHeaderBkColor2(ref bkColor, transparent);
        }
        public bool DoChangeHeaderGridlineProperties(Gridline gridlines)
        {
            return ControllerInterop.DoChangeHeaderGridlineProperties(gridlines);
        }
        /// <summary>
        /// Unlike the background color setters, the header number and header text color setters
        /// take only the ref color and no transparency argument.
        /// </summary>
        public bool DoChangeHeaderNumberColor1(ref Color bkColor)
        {
            return ControllerInterop.DoChangeHeaderNumberColor1(ref bkColor);
        }
        public bool DoChangeHeaderNumberColor2(ref Color bkColor)
        {
            return ControllerInterop.DoChangeHeaderNumberColor2(ref bkColor);
        }
        public  bool DoChangeHeaderTextColor1(ref Color bkColor)
        {
            return ControllerInterop.DoChangeHeaderTextColor1(ref bkColor);
        }
        public bool DoChangeHeaderTextColor2(ref Color bkColor)
        {
            return ControllerInterop.DoChangeHeaderTextColor2(ref bkColor);
        }
        public bool DoChangeHourNumberTexStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeHourNumberTexStyle(textStyle);
        }
        public bool DoChangeItemBackgroundType(CalendarBackgroundPattern dwType)
        {
            return ControllerInterop.DoChangeItemBackgroundType(dwType);
        }
        public bool DoChangeMiniMonthTextStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeMiniMonthTextStyle(textStyle);
        }
        public bool DoChangeTimeFormat(bool bUse24HourTime)
        {
            return ControllerInterop.DoChangeTimeFormat(bUse24HourTime);
        }
        public bool DoChangeTitleTextStyle(TextStyle textStyle)
        {
            return ControllerInterop.DoChangeTitleTextStyle(textStyle);
        }
        public bool DoShowMiniMonths(bool bShow)
        {
            return ControllerInterop.DoShowMiniMonths(bShow);
        }
        /// <summary>
        /// Calls a separate interop method from DoShowMiniMonths; any difference in scope is
        /// decided in the interop layer, not here.
        /// </summary>
        public bool DoShowMiniMonths_ForAllFaces(bool bShow)
        {
            return ControllerInterop.DoShowMiniMonths_ForAllFaces(bShow);
        }
        public bool DoChangeCalendarTitleFormat(string titleFormat)
        {
            return ControllerInterop.DoChangeCalendarTitleFormat(titleFormat);
        }
        /// <summary>
        /// GetDayNameFormatID returns an int for a format string and GetDayNameFormatFromID returns
        /// a string for an int, so a caller can move between an entry of GetAvailableDayNameFormats
        /// and the int this method takes.
        /// </summary>
        public bool DoChangeDayNameFormat(int dayNameFormatID)
        {
            return ControllerInterop.DoChangeDayNameFormat(dayNameFormatID);
        }
        /// <summary>
        /// All three values reach the interop call as given; this wrapper does not check that begin
        /// precedes end.
        /// </summary>
        public bool DoSetCalendarDateRange(DateTime begin, DateTime end, DayOfWeek dayofweek)
        {
            return ControllerInterop.DoSetCalendarDateRange(begin,end,dayofweek);
        }
        /// <summary>
        /// Creates a new MonetCalendar on each call and has the interop call fill it in place
        /// before returning it.
        /// </summary>
        public MonetCalendar GetCalendarProperties()
        {
            MonetCalendar cal = new MonetCalendar();
            ControllerInterop.GetCalendarProperties(cal);
            return cal;
        }
        
        /// <summary>
        /// Both arguments are forwarded unchanged; the array is the interop result, with no
        /// filtering or copying here.
        /// </summary>
        public string[] GetAvailableTitleFormats(CalendarSubType type, bool isSpanningMonths)
        {
            return ControllerInterop.GetAvailableTitleFormats(type,isSpanningMonths);
        }
        
        /// <summary>
        /// Builds a sample title by passing the format text and two sample dates to the interop
        /// layer; nothing is cached, so each call formats again.
        /// </summary>
        public string FormatTitleString(CalendarSubType type, string formatText, DateTime sampleStart, DateTime sampleEnd)
        {
            return ControllerInterop.FormatTitleString(type, formatText, sampleStart, sampleEnd);
        }
        public string[] GetAvailableDayNameFormats()
        {
            return ControllerInterop.GetAvailableDayNameFormats();
        }
        public string GetDayNameFormatFromID(int index)
        {
            return ControllerInterop.GetDayNameFormatFromID(index);
        }
        public int GetDayNameFormatID(string format)
        {
            return ControllerInterop.GetDayNameFormatID(format);
        }
        public void ClearUserTextAndGraphics(bool clearFlag)
        {
            ControllerInterop.ClearUserTextAndGraphics(clearFlag);
        }
        public void ShowEventPlannerNotes(bool show)
        {
            ControllerInterop.ShowEventPlannerNotes(show);
        }
        public void ShowEventPlannerHolidays(bool show)
        {
            ControllerInterop.ShowEventPlannerHolidays(show);
        }
        public void DoUpdateWithEventPlannerData()
        {
            ControllerInterop.DoUpdateWithEventPlannerData();
        }
        public void DoUpdateAllCalendarWithEventPlannerData()
        {
            ControllerInterop.DoUpdateAllCalendarWithEventPlannerData();
        }
        /// <summary>
        /// Returns the path string that the interop provides for the graphic in the cell at
        /// cellDate; nothing in this class creates or deletes that file.
        /// </summary>
        public string GetGraphicAsTempFile(DateTime cellDate)
        {
            return ControllerInterop.GetGraphicAsTempFile(cellDate);
        }
        public bool CanEditGraphic(System.DateTime cellDate)
        {
            return ControllerInterop.CanEditGraphic(cellDate);
        }
        /// <summary>
        /// Works only for a MonetView: for a MonetPreviewView the message is first passed to
        /// CSReportError.ReportError and then thrown as a plain Exception, so the caller gets both
        /// the report and the exception. For any other control type, ControllerInterop yields null.
        /// </summary>
        public MonetCalendarCell GetCalendarCellProperties()
        {
            if ( _theControl is MonetPreviewView)
            {
                string errMsg = "This method only works for MonetView.";
                CSReportError.ReportError(errMsg);
                throw new Exception(errMsg);
            }
            // Same fill-in-place pattern as GetCalendarProperties: an empty MonetCalendarCell is
            // created and the interop call populates it.
            MonetCalendarCell calProperty = new MonetCalendarCell();
            ControllerInterop.GetCalendarCellProperties(calProperty);
            return calProperty;
        }
        /// <summary>
        /// Uses the same MonetPreviewView guard as GetCalendarCellProperties before asking the
        /// interop whether the cell can be edited.
        /// </summary>
        public bool CanEditCell()
        {
            if (_theControl is MonetPreviewView)
            {
                string errMsg = "This method only works for MonetView.";
                CSReportError.ReportError(errMsg);
                throw new Exception(errMsg);
            }
            return ControllerInterop.CanEditCell();
        }
        public void DoChangeItemCellText(DateTime date, string text)
        {
            ControllerInterop.DoChangeItemCellText(date, text);
        }
        /// <summary>
        /// Private overload that passes the style to the interop call as separate arguments;
        /// outside callers use the TextStyle overload below.
        /// </summary>
        private void DoApplyStyleCellItemText(DateTime cellDate, string fontName, float fontSize, bool bold, bool italic, bool underline, TblHorizontalAlignment horAlign, TblVerticalAlignment verAlign, Color textColor)
        {
            ControllerInterop.DoApplyStyleCellItemText(cellDate, fontName, fontSize, bold, italic, underline, horAlign, verAlign, textColor);
        }
        /// <summary>
        /// Copies font name, size, bold, italic, underline, both alignments and color out of the
        /// TextStyle into the private overload, so only these fields of the style reach the engine.
        /// </summary>
        public void DoApplyStyleCellItemText(DateTime cellDate, TextStyle cts)
        {
            DoApplyStyleCellItemText(cellDate, cts.FontName, cts.FontSize, cts.Bold, cts.Italic, cts.Underline, cts.HorAlign, cts.VerAlign, cts.Color);
        }
        public void DoChangeCellUserTextSize(DateTime cellDate, float fontSize)
        {
            ControllerInterop.DoChangeCellUserTextSize(cellDate, fontSize);
        }
        /// <summary>
        /// AEXPath is forwarded unchanged together with the cell date; DoInsertDayCellImportGraphic
        /// below takes a file name instead.
        /// </summary>
        public void DoInsertDayCellRepGraphic(AEXLAXLocation AEXPath, DateTime cellDate)
        {
            ControllerInterop.DoInsertDayCellRepGraphic(AEXPath, cellDate);
        }
        public void DoInsertDayCellImportGraphic(string filename, DateTime cellDate)
        {
            ControllerInterop.DoInsertDayCellImportGraphic(filename, cellDate);
        }
        public void DoRemoveDayCellGraphic(DateTime cellDate)
        {
            ControllerInterop.DoRemoveDayCellGraphic(cellDate);
        }
        public void DoApplyStyleCellItemGraphic(float size, TblHorizontalAlignment horAlign, TblVerticalAlignment verAlign, DateTime cellDate)
        {
            ControllerInterop.DoApplyStyleCellItemGraphic(size, horAlign, verAlign, cellDate);
        }

        /// <summary>
        /// ExecuteMacro takes no arguments, so it depends on whatever state the interop layer kept
        /// from StartMacro; this class stores nothing between the two calls.
        /// </summary>
        public void StartMacro(string macroName)
        {
            ControllerInterop.StartMacro(macroName);
        }
        public void ExecuteMacro()
        {
            ControllerInterop.ExecuteMacro();
        }

        /// <summary>
        /// Looked up again on every access: RawView.CalendarController for a MonetView,
        /// RawPreview.CalendarController for a MonetPreviewView. For any other control it returns
        /// null, and the wrapper method that asked for it then throws NullReferenceException.
        /// </summary>
        private EngineInterop.CalendarControllerInterop ControllerInterop
        {
            get
            {
                // The is check runs before the as cast, so view cannot be null inside this branch.
                if (_theControl is MonetView)
                {
                    MonetView view = _theControl as MonetView;
                    return view.RawView.CalendarController;
                }
                else if (_theControl is MonetPreviewView)
                {
                    MonetPreviewView view = _theControl as MonetPreviewView;
                    return view.RawPreview.CalendarController;
                }
                return null;
            }
             
        }//ControllerInterop
    }
}
