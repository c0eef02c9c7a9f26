/*
 * Wraps the canvas and face dimension queries and edits for the hosting control, forwarding each
 * call to an interop controller reached through a MonetView or MonetPreviewView. The Get methods
 * fill a caller-supplied value through ref and return the engine's bool. The Set methods and
 * DoEditDocDimensions pass new values together with flags for resizing objects and for margin
 * handling. No method here checks MonetEngine.AllCommandsPaused.
 */
using System.Windows.Controls;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Summary description for DimensionsController.
    /// </summary>
    public class DimensionsController
    {
        UserControl _theView;
        internal DimensionsController(UserControl view)
        {
            _theView = view;
        }

        /// <summary>
        /// Static, so it needs no view: it calls the interop class directly and hands the result
        /// back through the ref argument.
        /// </summary>
        public static bool GetMaximumDimension(ref double maximun)
        {
             return EngineInterop.DimensionsControllerInterop.GetMaximumDimension(ref maximun);
        }
       
        public bool CanEditCanvasDimensions()
        {
            return ControllerInterop.CanEditCanvasDimensions();
        }
        public bool CanEditFaceDimensions()
        {
            return ControllerInterop.CanEditFaceDimensions();
        }
         
        public bool GetCanvasDimensions(ref CanvasDimensions dimensions)
        {
            return ControllerInterop.GetCanvasDimensions(ref dimensions);
        }
        public bool SetCanvasDimensions(CanvasDimensions dimensions, bool bResizeObject, bool bMarginDoc)
        {
            return ControllerInterop.SetCanvasDimensions(dimensions, bResizeObject, bMarginDoc);
        }

        /// <summary>
        /// StickerController calls this with bMarginDoc false and reads ItemsAcross and ItemsDown
        /// from the filled dimensions.
        /// </summary>
        public bool GetFaceDimensions(ref FaceDimensions dimensions, bool bMarginDoc)
        {
            return ControllerInterop.GetFaceDimensions(ref dimensions, bMarginDoc);
        }
        public bool SetFaceDimensions(FaceDimensions dimensions, bool bResizeObject, bool bMarginDoc)
        {
            return ControllerInterop.SetFaceDimensions(dimensions, bResizeObject, bMarginDoc);
        }
        public bool DoEditDocDimensions(FaceDimensions faceDimensions, CanvasDimensions canvasDimensions, bool bResizeObject)
        {
            return ControllerInterop.DoEditDocDimensions(faceDimensions, canvasDimensions, bResizeObject);
        }

        /// <summary>
        /// Returns null for any control that is neither a MonetView nor a MonetPreviewView, and the
        /// instance methods then throw NullReferenceException.
        /// </summary>
        EngineInterop.DimensionsControllerInterop ControllerInterop
        {
            get
            {
                if (_theView is MonetView)
                {
                    MonetView view = _theView as MonetView;
                    return view.RawView.DimensionsController;
                }
                else if (_theView is MonetPreviewView)
                {
                    MonetPreviewView view = _theView as MonetPreviewView;
                    return view.RawPreview.DimensionsController;
                }
                return null;
            }
        }
    }//DimensionsController
}
