// Stand-in for the native engine's document preview: the element a MonetPreviewView shows, holding the document and the preview's own feature controllers.
using System;
using System.Windows;
using EngineInterop;
using MonetData.Enum;

namespace MonetEngine.EngineInterop
{
    public class MonetPreviewInterop : FrameworkElement, IDisposable
    {
        private MonetDocumentInterop _document;
        private PreviewType _previewType;
        private uint _backgroundColorStart;
        private uint _backgroundColorEnd;
        private bool _backgroundVertical;
        private bool _backgroundRadial;

        public MonetPreviewInterop(MonetDocumentInterop document, PreviewType type)
        {
            _document = document;
            _previewType = type;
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

        public void SetBackgroundColor(uint color)
        {
            StoreBackground(color, color, false, false);
        }

        public void SetBackgroundLinearGradient(uint colorStart, uint colorEnd, bool bVertical)
        {
            StoreBackground(colorStart, colorEnd, bVertical, false);
        }

        public void SetBackgroundRadialGradient(uint colorStart, uint colorEnd)
        {
            StoreBackground(colorStart, colorEnd, false, true);
        }

        private void StoreBackground(uint colorStart, uint colorEnd, bool bVertical, bool bRadial)
        {
            _backgroundColorStart = colorStart;
            _backgroundColorEnd = colorEnd;
            _backgroundVertical = bVertical;
            _backgroundRadial = bRadial;
        }

        public void CommitCalendarChanges()
        {
        }

        public void Dispose()
        {
            _document = null;
        }
    }
}
