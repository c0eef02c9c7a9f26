// Stand-in for the native engine's shape-effect controller: commands succeed, the effect and frame catalogues are empty.
using System.Collections.Generic;
using MonetData.Struct;

namespace EngineInterop
{
    public class ShapeEffectControllerInterop
    {
        public static bool Get2DEffects(ref List<ShapeEffectDesc2D> effects)
        {
            effects = new List<ShapeEffectDesc2D>();
            return true;
        }

        public static bool Get3DEffects(ref List<ShapeEffectDesc3D> effects)
        {
            effects = new List<ShapeEffectDesc3D>();
            return true;
        }

        public static bool GetShapeFrames(ref List<ShapeFrameDesc> frames)
        {
            frames = new List<ShapeFrameDesc>();
            return true;
        }

        public static bool GetOutlineThicknessList(ref List<ShapeOutlineThicknessDesc> outlines)
        {
            outlines = new List<ShapeOutlineThicknessDesc>();
            return true;
        }

        public bool DoApply2DEffect(ShapeEffectDesc2D effect)
        {
            return true;
        }

        public bool DoApply3DEffect(ShapeEffectDesc3D effect)
        {
            return true;
        }

        public bool DoApplyShapeFrame(int value)
        {
            return true;
        }

        public bool DoSetCutOut(bool value)
        {
            return true;
        }

        public bool DoSetKeepInFrame(bool value)
        {
            return true;
        }

        public bool DoSetOutlineThickness(int value)
        {
            return true;
        }

        public bool DoSetFlipHorz(bool value)
        {
            return true;
        }

        public bool DoToggleFlipHorz()
        {
            return true;
        }

        public bool DoSetFlipVert(bool value)
        {
            return true;
        }

        public bool DoToggleFlipVert()
        {
            return true;
        }

        public bool DoSetRotation(int value)
        {
            return true;
        }

        public bool DoSetSkew(int value)
        {
            return true;
        }

        public bool DoCustom3DEffect()
        {
            return true;
        }

        public bool CanApply2DEffect()
        {
            return true;
        }

        public bool CanApply3DEffect()
        {
            return true;
        }

        public bool CanApplyShapeFrame()
        {
            return true;
        }

        public bool CanSetCutOut()
        {
            return true;
        }

        public bool CanSetKeepInFrame()
        {
            return true;
        }

        public bool CanSetOutlineThickness()
        {
            return true;
        }

        public bool CanSetFlipHorz()
        {
            return true;
        }

        public bool CanSetFlipVert()
        {
            return true;
        }

        public bool CanSetRotation()
        {
            return true;
        }

        public bool CanSetSkew()
        {
            return true;
        }

        public bool CanCustom3DEffect()
        {
            return true;
        }
    }
}
