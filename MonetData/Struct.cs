namespace MonetData
{
    public class Monet_export_format_info { }
}

namespace MonetData.Struct
{
    public class AEXLAXLocation { }
    public class BlankLayoutInfo { }
    public class BodyTextLinkInfo { }
    public class CanvasDimensions { }
    public class FaceDimensions
    {
        public int ItemsAcross { get; set; }
        public int ItemsDown { get; set; }
    }
    public class FaceNavigation { }
    public class CustomColorSurfaceDesc { }
    public class CustomSpecialEffectDesc { }
    public class CustomSpecialEffectVarDesc { }
    public class DuplexAnimationInfo { }
    public class EnvelopeAnimationInfo { }
    public class EcardData
    {
        public enum MovieTimingEnum { Slow, Medium, Fast }
    }
    public class EnvelopePrintSetting { }
    public class LabelPrintSetting { }
    public class PostCardPrintSetting { }
    public class StickerPrintSetting { }
    public class PrinterSetting
    {
        public string PrinterName { get; set; }
        public int MediaType { get; set; }
        public short EpsonPrinterQuality { get; set; }
    }
    public class PrintDialogSetting { }
    public class PrinterInfo { }
    public class PrintOrientationDesc { }
    public class PrintPaperSizeDesc { }
    public class PrintPaperSourceDesc { }
    public class PaperStockInfo
    {
        public string PartNo { get; set; }
    }
    public class MailMergeTag
    {
        public string FieldName { get; set; }
    }
    public class LayerDesc { }
    public class SelectedObject { }
    public class ShapeEffectDesc2D { }
    public class ShapeEffectDesc3D { }
    public class ShapeFrameDesc { }
    public class ShapeOutlineThicknessDesc { }
}
