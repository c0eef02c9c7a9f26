// Stand-in for the native engine's special-effect controller: an applied effect is kept per view or preview; the variant catalogues are empty, so the TransferTo... calls leave the descriptors as given.
using System.Collections.Generic;
using MonetData.ObjectProperty.PropertyStruct;
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class CustomizeSpecialEffectControllerInterop
    {
        private CustomSpecialEffect _specialEffect;

        public bool HasSpecialEffect()
        {
            return _specialEffect != null;
        }

        public bool CanApplyCustomSpecialEffect()
        {
            return true;
        }

        public bool GetCustomSpecialEffectData(ref CustomSpecialEffect specialEffect)
        {
            specialEffect = _specialEffect;
            return true;
        }

        public bool ApplyCustomSpecialEffectData(CustomSpecialEffect specialEffect)
        {
            _specialEffect = specialEffect;
            return true;
        }

        public bool ApplyCustomSpecialEffectPlain()
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectMultiColor(CustomSpecialEffectVarDesc colorVar)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectOutline(CustomSpecialEffectVarDesc outline, CustomSpecialEffectVarDesc spacing)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectBalloon()
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectStrata(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc strata, CustomSpecialEffectVarDesc letterStyle, CustomSpecialEffectVarDesc directionStyle)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectShadow(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc shade, CustomSpecialEffectVarDesc oClock, CustomSpecialEffectVarDesc length)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectBlock(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc shade, CustomSpecialEffectVarDesc direction, CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectLayer(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc layer, CustomSpecialEffectVarDesc direction, CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectZoom(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc segment, CustomSpecialEffectVarDesc direction, CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public bool ApplyCustomSpecialEffectLadder(CustomSpecialEffectVarDesc type, CustomSpecialEffectVarDesc layer, CustomSpecialEffectVarDesc direction, CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public static bool GetCustomSpecialEffectDescList(ref List<CustomSpecialEffectDesc> specialFxList)
        {
            specialFxList = new List<CustomSpecialEffectDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectMultiColors(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectOutlines(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectOutlineSpacings(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectStrataTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectStratas(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectStrataLetterStyles(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectStrataDirectionStyles(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectShadowTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectShadowShades(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectShadowOClocks(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectShadowLengths(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectBlockTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectBlockShades(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectBlockDirections(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectBlockDepths(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLayerTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLayers(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLayerDirections(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLayerDepths(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectZoomTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectZoomSegments(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectZoomDirections(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectZoomDepths(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLadderTypes(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLadders(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLadderDirections(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool GetCustomSpecialEffectLadderDepths(ref List<CustomSpecialEffectVarDesc> list)
        {
            list = new List<CustomSpecialEffectVarDesc>();
            return true;
        }

        public static bool TransferToCustomSpcialEffectDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectDesc specialEffectDesc)
        {
            return true;
        }

        public static bool TransferToMultiColorDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc colorVar)
        {
            return true;
        }

        public static bool TransferToOutlineDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc outline, ref CustomSpecialEffectVarDesc spacing)
        {
            return true;
        }

        public static bool TransferToStrataDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc strata, ref CustomSpecialEffectVarDesc letterStyle, ref CustomSpecialEffectVarDesc directionStyle)
        {
            return true;
        }

        public static bool TransferToShadowDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc shade, ref CustomSpecialEffectVarDesc oClock, ref CustomSpecialEffectVarDesc length)
        {
            return true;
        }

        public static bool TransferToBlockDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc shade, ref CustomSpecialEffectVarDesc direction, ref CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public static bool TransferToLayerDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc layer, ref CustomSpecialEffectVarDesc direction, ref CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public static bool TransferToZoomDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc segment, ref CustomSpecialEffectVarDesc direction, ref CustomSpecialEffectVarDesc depth)
        {
            return true;
        }

        public static bool TransferToLadderDesc(CustomSpecialEffect specialEffect, ref CustomSpecialEffectVarDesc type, ref CustomSpecialEffectVarDesc layer, ref CustomSpecialEffectVarDesc direction, ref CustomSpecialEffectVarDesc depth)
        {
            return true;
        }
    }
}
