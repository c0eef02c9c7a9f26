using System.Windows.Media;

namespace MonetData.ObjectProperty.Base
{
    public class ObjectPropertyBase { }
}

namespace MonetData.ObjectProperty.ElementProperty
{
    public class Quote { }
}

namespace MonetData.ObjectProperty.ElementProperty.MonetCalendar
{
    public class MonetCalendar { }
    public class MonetCalendarCell { }
    public class TextStyle
    {
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public TblHorizontalAlignment HorAlign { get; set; }
        public TblVerticalAlignment VerAlign { get; set; }
        public Color Color { get; set; }
    }
    public class Gridline { }
    public class PredefinedCalendarStyle { }
    public enum BorderStyle { None, Single, Double }
    public enum CalendarBackgroundPattern { None, Solid, Checkered, Gradient }
    public enum TblHorizontalAlignment { Left, Center, Right }
    public enum TblVerticalAlignment { Top, Middle, Bottom }
}

namespace MonetData.ObjectProperty.PropertyStruct
{
    public class CustomSpecialEffect { }
}
