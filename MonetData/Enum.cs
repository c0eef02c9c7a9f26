namespace MonetData.Enum
{
    public enum CalendarSubType { None, Daily, Weekly, Monthly }
    public enum PADocumentType { Invalid_Document, CardDocument, CalendarDocument, LabelsDocument, EnvelopeDocument }
    public enum PADocumentSubType { Standard }
    public enum PADocumentResourceBasedType { StaticContent, UserContent }
    public enum SelectionType { None, Text, Graphic, Line, Shape }
    public enum SelectAllType { All, Text, Graphics, Lines, Shapes }
    public enum PreviewType { Document, Calendar, CustomizeColor, SpecialEffect }
    public enum PreferenceChangeType { MeasurementUnit, DefaultFont, RulersVisible, SnapToGuides }
    public enum HorzAlignment { Left, Center, Right }
    public enum VertAlignment { Top, Middle, Bottom }
    public enum MeasurementUnitType { Inches, Centimeters, Millimeters }
    public enum PaperSizeType { Letter, A4 }
    public enum StartupDialogType { ShowStartupDialog, OpenDefaultDocument, OpenNothing }
    public enum MailMergeSource { TextFile, Clipboard, AddressBook }
}

namespace MonetData.Enum.PrintingConfig
{
    public enum AddressInsert { FaceUp, FaceDown }
    public enum EnvelopeInsert { ShortEdgeFirst, LongEdgeFirst }
    public enum LineUpPaper { Left, Center, Right }
    public enum PaperFedFrom { Rear, Front }
    public enum PrinterType { Inkjet, Laser }
    public enum XPageWas { SameSide, OtherSide }
    public enum ArrowsPrinted { SameDirection, OppositeDirection }
}
