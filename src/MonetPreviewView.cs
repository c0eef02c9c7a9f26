/*
 * A WPF control that shows a preview of a MonetDocument by hosting an interop preview object as
 * its content. CreatePreview is the only way to build one: it creates the interop preview from the
 * document's raw document and the chosen type, then records the type and sets the content. The
 * constructor creates six controllers against the control. The workspace color methods pack WPF
 * colors into integer values for the interop, and Dispose releases the interop preview.
 */
using System;
using System.Windows.Controls;
using MonetEngine.EngineInterop;
using MonetEngine.Controller;
using MonetData.Enum;
using System.Windows.Media;

namespace MonetEngine
{
    public class MonetPreviewView : UserControl, IDisposable
    {
        public static MonetPreviewView CreatePreview(MonetDocument doc, PreviewType type)
        {
            MonetPreviewInterop internalPreview = new MonetPreviewInterop(doc.RawDocument, type);
            MonetPreviewView preview = new MonetPreviewView(internalPreview);
            preview.PreviewType = type;
            // The interop preview itself becomes the displayed content; the private constructor
            // only stores it and builds the controllers.
            preview.Content = internalPreview;

            return preview;
        }

        private MonetPreviewView(MonetPreviewInterop rawPreview)
        {
            _preview = rawPreview;
            CustomizeColorController = new CustomizeColorController(this);
            CustomizeSpecialEffectController = new CustomizeSpecialEffectController(this);
            CalendarController = new CalendarController(this);
            DimensionsController = new DimensionsController(this);
            ShapeEffectController = new ShapeEffectController(this);
            ColorEffectController = new ColorEffectController(this);
        }
        #region Controllers
        public CustomizeColorController CustomizeColorController { get; private set; }
        public CustomizeSpecialEffectController CustomizeSpecialEffectController { get; private set; }
        public CalendarController CalendarController { get; private set; }
        public DimensionsController DimensionsController { get; private set; }
        public ShapeEffectController ShapeEffectController { get; private set; }
        public ColorEffectController ColorEffectController{get; private set;}
        #endregion

        #region Customize Color
        public void SetWorkspaceColor(Color color)
        {
            RawPreview.SetBackgroundColor(ValueFromColor(color));
        }

        public void SetWorkspaceLinearGradient(Color colorStart, Color colorEnd, bool bVertical)
        {
            // bVertical passes through unchanged; both colors go through ValueFromColor.
            RawPreview.SetBackgroundLinearGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd), bVertical);
        }

        public void SetWorkspaceRadialGradient(Color colorStart, Color colorEnd)
        {
            RawPreview.SetBackgroundRadialGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd));
        }
        #endregion

        #region Calendar

        public void CommitCalendarChanges()
        {
            RawPreview.CommitCalendarChanges();
        }
        #endregion

        /// <summary>
        /// Set once, by CreatePreview, to the same type that was given to the interop preview.
        /// </summary>
        public PreviewType PreviewType
        {
            get;
            private set;
        }
        #region internal Properies
        internal MonetPreviewInterop RawPreview { get { return _preview; } }
        #endregion

        #region private methods
        private uint ValueFromColor(Color color)
        {
            // Packs red into the low byte, green into the next and blue into the third, and drops
            // alpha. For example, R=0x10, G=0x20, B=0x30 gives 0x00302010.
            return color.R + ((uint)color.G << 8) + ((uint)color.B << 16);
        }
        #endregion
        #region private members
        private MonetPreviewInterop _preview;
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Does nothing when no interop preview is held.
            if (_preview != null)
            {
                _preview.Dispose();
            }
        }


        #endregion
    }
}
