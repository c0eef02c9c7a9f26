/*
 * Hosts a native print preview for a MonetView as a WPF UserControl, forwarding paging,
 * invalidation, release and workspace background calls to the interop. The constructor obtains
 * that interop through the virtual CreatePrintPreviewInteop, so a subclass such as
 * MonetDocumentPreview substitutes another interop type before it is set as Content. Colors are
 * packed into an integer before they reach the engine.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace MonetEngine
{   
    public class MonetPrintPreview : UserControl
    {
        public MonetPrintPreview(MonetView view)
        {
            // The virtual call runs an override before any derived constructor body, so an
            // override can rely only on its view argument, not on derived fields.
            RawPreview = CreatePrintPreviewInteop(view);
            this.Content = RawPreview;
        }

        protected virtual EngineInterop.MonetPrintPreviewInterop CreatePrintPreviewInteop(MonetView view)
        {
            return new EngineInterop.MonetPrintPreviewInterop(view.RawView);
        }

        private EngineInterop.MonetPrintPreviewInterop RawPreview { get; set; }

        public void Invalidate()
        {
            RawPreview.Invalidate();
        }
       
        public int GetPageCount()
        {
            return RawPreview.GetPageCount();
        }

        public bool CanNextPage()
        {
            return RawPreview.CanNextPage();
        }

        public bool CanPrevPage()
        {
            return RawPreview.CanPrevPage();
        }

        public void GoNextPage()
        {
            RawPreview.GoNextPage();
        }

        public void GoPrevPage()
        {
            RawPreview.GoPrevPage();
        }

        public void ReleasePreview()
        {
            RawPreview.ReleasePreview();
        }

        public void ClosePreviewView()
        {
            RawPreview.ClosePreviewView();
        }

        public void SetWorkspaceColor(Color color)
        {
            RawPreview.SetBackgroundColor(ValueFromColor(color));
        }

        public void SetWorkspaceLinearGradient(Color colorStart, Color colorEnd, bool bVertical)
        {
            RawPreview.SetBackgroundLinearGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd), bVertical);
        }

        public void SetWorkspaceRadialGradient(Color colorStart, Color colorEnd)
        {
            RawPreview.SetBackgroundRadialGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd));
        }

        /// <summary>
        /// Packs red into bits 0 to 7, green into 8 to 15 and blue into 16 to 23, dropping alpha;
        /// for example R=0x10, G=0x20, B=0x30 gives 0x302010. Each channel is below 256, so the
        /// additions never carry into the next byte.
        /// </summary>
        private uint ValueFromColor(Color color)
        {
            return color.R + ((uint)color.G << 8) + ((uint)color.B << 16);
        }
    }

    public class MonetDocumentPreview : MonetPrintPreview
    {
        public MonetDocumentPreview(MonetView view)
            : base(view)
        { 
        }

        protected override EngineInterop.MonetPrintPreviewInterop CreatePrintPreviewInteop(MonetView view)
        {
            return new EngineInterop.MonetDocumentPreviewInerop(view.RawView);
        }
    }
}
