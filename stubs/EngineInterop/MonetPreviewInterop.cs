// Stand-in for the native engine's document preview: the element a MonetPreviewView shows, holding the preview's own feature controllers.
using System;
using EngineInterop;
using MonetData.Enum;

namespace MonetEngine.EngineInterop
{
    /// <summary>
    /// The document and preview type are ignored; each controller is made once in the constructor,
    /// and CommitCalendarChanges and Dispose do nothing.
    /// </summary>
    public class MonetPreviewInterop : BackgroundElement, IDisposable
    {
        public MonetPreviewInterop(MonetDocumentInterop document, PreviewType type)
        {
            CalendarController = new CalendarControllerInterop();
            ColorEffectController = new ColorEffectControllerInterop();
            CustomizeColorController = new CustomizeColorControllerInterop();
            CustomizeSpecialEffectController = new CustomizeSpecialEffectControllerInterop();
            DimensionsController = new DimensionsControllerInterop();
            ShapeEffectController = new ShapeEffectControllerInterop();
        }

        public CalendarControllerInterop CalendarController { get; private set; }
        public ColorEffectControllerInterop ColorEffectController { get; private set; }
        public CustomizeColorControllerInterop CustomizeColorController { get; private set; }
        public CustomizeSpecialEffectControllerInterop CustomizeSpecialEffectController { get; private set; }
        public DimensionsControllerInterop DimensionsController { get; private set; }
        public ShapeEffectControllerInterop ShapeEffectController { get; private set; }

        public void CommitCalendarChanges()
        {
        }

        public void Dispose()
        {
        }
    }
}
