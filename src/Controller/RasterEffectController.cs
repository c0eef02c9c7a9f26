/*
 * Asks the native raster-effect controller of the bound view whether a raster effect can be
 * applied.
 */
using MonetEngine.EngineInterop;

namespace MonetEngine.Controller
{
    public class RasterEffectController : ControllerBase
    {
        public RasterEffectController(MonetView view) : base(view) { }

        public bool CanDoRasterEffect()
        {
            return View.RawView.RasterEffectController.CanDoRasterEffect();
        }
    }
}
