// Stand-in for the native engine's raster effect controller of the editing view.
namespace EngineInterop
{
    public class RasterEffectControllerInterop
    {
        public bool CanDoRasterEffect()
        {
            return true;
        }
    }
}
