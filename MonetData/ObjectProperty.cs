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
    public class TextStyle { }
    public class Gridline { }
    public class PredefinedCalendarStyle { }
    public enum BorderStyle { }
    public enum CalendarBackgroundPattern { }
    public enum TblHorizontalAlignment { }
    public enum TblVerticalAlignment { }
}

namespace MonetData.ObjectProperty.PropertyStruct
{
    public class CustomSpecialEffect { }
}
