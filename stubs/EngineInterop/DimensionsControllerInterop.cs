// Stand-in for the native engine's dimensions controller: canvas and face dimensions are kept per view or preview.
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class DimensionsControllerInterop
    {
        private const double MaximumDimension = 100.0;

        private CanvasDimensions _canvasDimensions = new CanvasDimensions();
        private FaceDimensions _faceDimensions = new FaceDimensions();

        public static bool GetMaximumDimension(ref double maximun)
        {
            maximun = MaximumDimension;
            return true;
        }

        public bool CanEditCanvasDimensions()
        {
            return true;
        }

        public bool CanEditFaceDimensions()
        {
            return true;
        }

        public bool GetCanvasDimensions(ref CanvasDimensions dimensions)
        {
            dimensions = _canvasDimensions;
            return true;
        }

        public bool SetCanvasDimensions(CanvasDimensions dimensions, bool bResizeObject, bool bMarginDoc)
        {
            _canvasDimensions = dimensions;
            return true;
        }

        public bool GetFaceDimensions(ref FaceDimensions dimensions, bool bMarginDoc)
        {
            dimensions = _faceDimensions;
            return true;
        }

        public bool SetFaceDimensions(FaceDimensions dimensions, bool bResizeObject, bool bMarginDoc)
        {
            _faceDimensions = dimensions;
            return true;
        }

        public bool DoEditDocDimensions(FaceDimensions faceDimensions, CanvasDimensions canvasDimensions, bool bResizeObject)
        {
            _faceDimensions = faceDimensions;
            _canvasDimensions = canvasDimensions;
            return true;
        }
    }
}
