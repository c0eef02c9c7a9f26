/*
 * Forwards shape commands to an interop object chosen by the kind of view the controller was built
 * with. These cover 2D and 3D effects, frames, cut-out, keep-in-frame, outline thickness, flips,
 * rotation and skew. The static getters list the available options through
 * ShapeEffectControllerInterop directly and need no view. Instance Do methods return true without
 * acting while MonetEngine.AllCommandsPaused is set, and Can methods always query the engine. Each
 * call resolves the interop afresh through the ControllerInterop property, so one class serves
 * both MonetView and MonetPreviewView.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using EngineInterop;
using MonetData;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    /// <summary>
    /// This class does not derive from ControllerBase. It keeps a plain UserControl instead, which
    /// lets it work with a preview view as well as a main view.
    /// </summary>
    public class ShapeEffectController
    {
        /// <summary>
        /// Only a MonetView or a MonetPreviewView yields a usable interop; any other UserControl
        /// leaves ControllerInterop null.
        /// </summary>
        private UserControl _theView;

        internal ShapeEffectController(UserControl view)
        {
            this._theView = view;
        }
 

        /// <summary>
        /// Static, so it reads the list from the engine rather than from any view and can be called
        /// before a controller exists. The result comes back through the ref parameter.
        /// </summary>
        public static bool Get2DEffects(ref List<ShapeEffectDesc2D> effects)
        {
            return ShapeEffectControllerInterop.Get2DEffects(ref effects);
        }

        public static bool Get3DEffects(ref List<ShapeEffectDesc3D> effects)
        {
            return ShapeEffectControllerInterop.Get3DEffects(ref effects);
        }

        public static bool GetShapeFrames(ref List<ShapeFrameDesc> frames)
        {
            return ShapeEffectControllerInterop.GetShapeFrames(ref frames);
        }

        public static bool GetOutlineThicknessList(ref List<ShapeOutlineThicknessDesc> outlines)
        {
            return ShapeEffectControllerInterop.GetOutlineThicknessList(ref outlines);
        }

        /// <summary>
        /// The effect descriptor is passed on as it is, and its fields are not checked here.
        /// </summary>
        public bool DoApply2DEffect(ShapeEffectDesc2D effect)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return this.ControllerInterop.DoApply2DEffect(effect);
        }

        public bool DoApply3DEffect(ShapeEffectDesc3D effect)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return this.ControllerInterop.DoApply3DEffect(effect);
        }

        /// <summary>
        /// value is handed to the engine unchecked.
        /// </summary>
        public bool DoApplyShapeFrame(int value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return this.ControllerInterop.DoApplyShapeFrame(value);
        }
        public bool DoSetCutOut(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetCutOut(value);
        }

        public bool DoSetKeepInFrame(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetKeepInFrame(value);
        }
        
        public bool DoSetOutlineThickness(int value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetOutlineThickness(value);
        }

        public bool DoSetFlipHorz(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetFlipHorz(value);
        }

        /// <summary>
        /// The toggle asks the engine to invert the current horizontal flip, while DoSetFlipHorz
        /// sets an explicit state. Both sit behind the same pause check.
        /// </summary>
        public bool DoToggleFlipHorz()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoToggleFlipHorz();
        }

        public bool DoSetFlipVert(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetFlipVert(value);
        }

        public bool DoToggleFlipVert()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoToggleFlipVert();
        }

        public bool DoSetRotation(int value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetRotation(value);
        }

        public bool DoSetSkew(int value)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoSetSkew(value);
        }


        public bool DoCustom3DEffect()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }
            return this.ControllerInterop.DoCustom3DEffect();
        }


        #region CanCMD
        /// <summary>
        /// Can methods skip the pause check. While paused, they may report a command as available
        /// even though the matching Do method would do nothing.
        /// </summary>
        public bool CanApply2DEffect()
        {
            return this.ControllerInterop.CanApply2DEffect();
        }

        public bool CanApply3DEffect()
        {
            return this.ControllerInterop.CanApply3DEffect();
        }

        public bool CanApplyShapeFrame()
        {
            return this.ControllerInterop.CanApplyShapeFrame();
        }
        public bool CanSetCutOut()
        {
            return ControllerInterop.CanSetCutOut();
        }
        public bool CanSetKeepInFrame()
        {
            return ControllerInterop.CanSetKeepInFrame();
        }
        public bool CanSetOutlineThickness()
        {
            return ControllerInterop.CanSetOutlineThickness();
        }
        public bool CanSetFlipHorz()
        {
            return ControllerInterop.CanSetFlipHorz();
        }
        public bool CanSetFlipVert()
        {
            return ControllerInterop.CanSetFlipVert();
        }
        public bool CanSetRotation()
        {
            return ControllerInterop.CanSetRotation();
        }
        public bool CanSetSkew()
        {
            return ControllerInterop.CanSetSkew();
        }
        public bool CanCustom3DEffect()
        {
            return ControllerInterop.CanCustom3DEffect();
        }
        #endregion

        /// <summary>
        /// Resolved on every access rather than cached: it reads RawView for a MonetView and
        /// RawPreview for a MonetPreviewView.
        /// </summary>
        private ShapeEffectControllerInterop ControllerInterop
        {
            get
            {
                if (this._theView is MonetView)
                {
                    MonetView view = this._theView as MonetView;
                    return view.RawView.ShapeEffectController;
                }
                else if (this._theView is MonetPreviewView)
                {
                    MonetPreviewView view = this._theView as MonetPreviewView;
                    return view.RawPreview.ShapeEffectController;
                }
                // Any other view type yields null, and an instance method that then calls through
                // it throws NullReferenceException.
                return null;
            }
        }
    }
}
