namespace MonetData.Enum
{
    public enum CalendarSubType { None }
    public enum PADocumentType { Invalid_Document }
    public enum PADocumentSubType { Standard }
    public enum PADocumentResourceBasedType { StaticContent }
    public enum SelectionType { }
    public enum SelectAllType { }
    public enum PreviewType { }
    public enum PreferenceChangeType { }
    public enum HorzAlignment { }
    public enum VertAlignment { }
    public enum MeasurementUnitType { }
    public enum PaperSizeType { }
    public enum StartupDialogType { }
    public enum MailMergeSource { }
}

namespace MonetData.Enum.PrintingConfig
{
    public enum AddressInsert { }
    public enum EnvelopeInsert { }
    public enum LineUpPaper { }
    public enum PaperFedFrom { }
    public enum PrinterType { }
    public enum XPageWas { }
    public enum ArrowsPrinted { }
}
