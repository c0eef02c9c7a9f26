/*
 * Forwards color-effect commands to an interop controller taken from the hosting MonetView or
 * MonetPreviewView, and looks that controller up on every call. While
 * MonetEngine.AllCommandsPaused is set, each Do method returns true without calling the engine, so
 * to its caller a paused command looks successful. CanDoColorEffect has no pause check and always
 * asks the engine.
 */
using System.Windows.Controls;
using EngineInterop;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Summary description for ColorEffectController.
    /// </summary>
    public class ColorEffectController
    {
        UserControl _theView;
        internal ColorEffectController(UserControl view)
        {
            _theView = view;
        }
        public bool DoSetFillBackground(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoSetFillBackground(value);
            
        }
        public bool DoSetReverseColors(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoSetReverseColors(value);

        }
        public bool DoSetColorEffect(string value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoSetColorEffect(value);

        }
        /// <summary>
        /// The lightness value is forwarded as given; this class applies no range to it.
        /// </summary>
        public bool DoSetColorLightness(int value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoSetColorLightness(value);

        }
        public bool DoContextCustomizeColor()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoContextCustomizeColor();
        }
        public bool CanDoColorEffect()
        {
            return ControllerInterop.CanDoColorEffect();
        }
        /// <summary>
        /// Same lookup as the other controllers: RawView for a MonetView, RawPreview for a
        /// MonetPreviewView, and null for any other control, in which case the calling method
        /// throws NullReferenceException.
        /// </summary>
        private EngineInterop.ColorEffectControllerInterop ControllerInterop
        {
            get
            {
                if (_theView is MonetView)
                {
                    MonetView view = _theView as MonetView;
                    return view.RawView.ColorEffectController;
                }
                else if (_theView is MonetPreviewView)
                {
                    MonetPreviewView view = _theView as MonetPreviewView;
                    return view.RawPreview.ColorEffectController;
                }
                return null;
            }

        }//ControllerInterop
    }
}
