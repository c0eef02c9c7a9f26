namespace MonetData.Event
{
    public class MonetEvent { }
    public class MonetBodyTextLinkEvent : MonetEvent { }
    public class MonetCurosrChangedEvent : MonetEvent { }
    public class MonetCurosrRefreshEvent : MonetEvent { }
    public class MonetCurrentLayerChangedEvent : MonetEvent { }
    public class MonetDisplayBufferUpdatedEvent : MonetEvent { }
    public class MonetDocumentDirtyEvent : MonetEvent { }
    public class MonetDropEvent : MonetEvent { }
    public class MonetDuplexPrintingAnimationEvent : MonetEvent { }
    public class MonetEnvelopePrintingAnimationEvent : MonetEvent { }
    public class MonetMultiObjectSelectedEvent : MonetEvent { }
    public class MonetObjectClickedEvent : MonetEvent { }
    public class MonetObjectDblClickedEvent : MonetEvent { }
    public class MonetObjectSelectedEvent : MonetEvent { }
    public class MonetPositionReportEvent : MonetEvent { }
    public class MonetPreObjectSelectionChangeEvent : MonetEvent { }
    public class MonetRightClickEvent : MonetEvent { }
    public class MonetRotationAngleReportEvent : MonetEvent { }
    public class MonetSelectionPositionReportEvent : MonetEvent { }
    public class MonetSizeReportEvent : MonetEvent { }
    public class MonetSkewAngleReportEvent : MonetEvent { }
    public class MonetViewLButtonDownEvent : MonetEvent { }
    public class MonetViewportScrolledEvent : MonetEvent { }
    public class MonetZoomChangedEvent : MonetEvent { }
    public class PreferenceChangeEvent : MonetEvent { }
    public class RawViewSizeChagnedEvent : MonetEvent { }
}
