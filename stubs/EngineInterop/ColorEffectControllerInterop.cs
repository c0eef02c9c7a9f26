// Stand-in for the native engine's colour-effect controller (one per view or preview): commands succeed.
namespace MonetEngine.EngineInterop
{
    public class ColorEffectControllerInterop
    {
        public bool DoSetFillBackground(bool value)
        {
            return true;
        }

        public bool DoSetReverseColors(bool value)
        {
            return true;
        }

        public bool DoSetColorEffect(string value)
        {
            return true;
        }

        public bool DoSetColorLightness(int value)
        {
            return true;
        }

        public bool DoContextCustomizeColor()
        {
            return true;
        }

        public bool CanDoColorEffect()
        {
            return true;
        }
    }
}
