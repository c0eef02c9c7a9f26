/*
 * Exposes the engine's custom special-effect editing to the UI: status queries, option lists for
 * each effect kind, applying chosen options, and converting an existing CustomSpecialEffect back
 * into option descriptors. Static members call static methods of the interop type directly and
 * need no control. Instance members go through ControllerInterop, which looks up the per-control
 * interop from the stored UserControl on every access. Each Apply method first checks the
 * engine-wide AllCommandsPaused flag and, when it is set, returns true without reaching the
 * engine. The Transfer methods fill the same CustomSpecialEffectVarDesc types that the matching
 * Apply methods accept.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using MonetData.ObjectProperty.PropertyStruct;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Holds only the hosting control and caches no effect state, so each instance call reads the
    /// interop afresh from that control.
    /// </summary>
    public class CustomizeSpecialEffectController
    {
        /// <summary>
        /// Must be a MonetView or MonetPreviewView for the instance members to work; see
        /// ControllerInterop for what happens otherwise.
        /// </summary>
        UserControl _theControl;

        #region Constructor
        /// <summary>
        /// Internal, so only engine code can bind a controller to a control; the control is stored
        /// as given, with no type check, and its type is examined only when ControllerInterop is
        /// read.
        /// </summary>
        internal CustomizeSpecialEffectController(UserControl control)
        {
            _theControl = control;
        }
        #endregion

        #region General functions
        /// <summary>
        /// Not gated by AllCommandsPaused, so it still queries the engine while commands are
        /// paused.
        /// </summary>
        public bool HasSpecialEffect()
        {
            return ControllerInterop.HasSpecialEffect();
        }

        /// <summary>
        /// Also not gated by the pause flag; the answer comes from the interop of the bound
        /// control.
        /// </summary>
        public bool CanApplyCustomSpecialEffect()
        {
            return ControllerInterop.CanApplyCustomSpecialEffect();
        }

        /// <summary>
        /// The interop writes into specialEffect through the ref parameter and reports success as
        /// the bool result; reads like this one skip the pause check.
        /// </summary>
        public bool GetCustomSpecialEffectData(ref CustomSpecialEffect specialEffect)
        {
            return ControllerInterop.GetCustomSpecialEffectData(ref specialEffect);
        }

        /// <summary>
        /// Pushes a whole CustomSpecialEffect to the engine for the bound control.
        /// </summary>
        public bool ApplyCustomSpecialEffectData(CustomSpecialEffect specialEffect)
        {
            // While commands are paused the call is skipped yet reported as success, so callers
            // cannot tell a paused apply from a real one by the return value; the same guard opens
            // every Apply method below.
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectData(specialEffect);
        }

        /// <summary>
        /// Static, so it reads the descriptor list without any control. The list goes by ref, so
        /// the interop may hand back a different list object from the one passed in.
        /// </summary>
        public static bool GetCustomSpecialEffectDescList(ref List<MonetData.Struct.CustomSpecialEffectDesc> specialFxList)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectDescList(ref specialFxList);
        }

        /// <summary>
        /// Converts a CustomSpecialEffect into one CustomSpecialEffectDesc written through the ref
        /// parameter; being static, it ignores any control and the pause flag.
        /// </summary>
        public static bool TransferToCustomSpcialEffectDesc(CustomSpecialEffect specialEffect, ref MonetData.Struct.CustomSpecialEffectDesc specialEffectDesc)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToCustomSpcialEffectDesc(specialEffect, ref specialEffectDesc);
        }

        /// <summary>
        /// Applies the effect with no parameters; under the pause flag it returns true without
        /// calling the engine, like the other Apply methods.
        /// </summary>
        public bool ApplyCustomSpecialEffectPlain()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectPlain();
        }

        #endregion

        #region functions for Multiple Color Special Effect
        /// <summary>
        /// Supplies the multi-color choices, each of the same descriptor type that
        /// ApplyCustomSpecialEffectMultiColor takes.
        /// </summary>
        public static bool GetCustomSpecialEffectMultiColors(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> multiColors)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectMultiColors(ref multiColors);
        }

        /// <summary>
        /// Takes one descriptor of the kind that GetCustomSpecialEffectMultiColors lists and
        /// TransferToMultiColorDesc fills.
        /// </summary>
        public bool ApplyCustomSpecialEffectMultiColor(MonetData.Struct.CustomSpecialEffectVarDesc colorVar)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectMultiColor(colorVar);
        }

        /// <summary>
        /// Reverse of the apply path: derives the multi-color descriptor from an existing effect
        /// into colorVar; the bool is the interop's success result.
        /// </summary>
        public static bool TransferToMultiColorDesc(CustomSpecialEffect specialEffect, ref MonetData.Struct.CustomSpecialEffectVarDesc colorVar)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToMultiColorDesc(specialEffect, ref colorVar);
        }
        #endregion

        #region functions for Outline Special Effect

        /// <summary>
        /// Outline takes two independent choices, so its options come from two lists: this one and
        /// GetCustomSpecialEffectOutlineSpacings.
        /// </summary>
        public static bool GetCustomSpecialEffectOutlines(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> outlines)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectOutlines(ref outlines);
        }

        /// <summary>
        /// Spacing options paired with the outline list; the Apply and Transfer methods each handle
        /// one descriptor from each list.
        /// </summary>
        public static bool GetCustomSpecialEffectOutlineSpacings(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> outlineSpacings)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectOutlineSpacings(ref outlineSpacings);
        }

        /// <summary>
        /// Both descriptors reach the engine in one call, outline first and spacing second; they
        /// share a type, so swapped arguments would still compile.
        /// </summary>
        public bool ApplyCustomSpecialEffectOutline(MonetData.Struct.CustomSpecialEffectVarDesc outline, MonetData.Struct.CustomSpecialEffectVarDesc spacing)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectOutline(outline, spacing);
        }

        /// <summary>
        /// Writes both outline and spacing through ref in one call, matching the two inputs of
        /// ApplyCustomSpecialEffectOutline.
        /// </summary>
        public static bool TransferToOutlineDesc(CustomSpecialEffect specialEffect, ref MonetData.Struct.CustomSpecialEffectVarDesc outline, ref MonetData.Struct.CustomSpecialEffectVarDesc spacing)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToOutlineDesc(specialEffect, ref outline, ref spacing);
        }
        #endregion

        #region functions for Balloon Special Effect
        /// <summary>
        /// Balloon has no option lists or Transfer method here; it is applied with no arguments,
        /// still behind the pause guard.
        /// </summary>
        public bool ApplyCustomSpecialEffectBalloon()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectBalloon();
        }
        #endregion

        #region functions for Strata Special Effect
        /// <summary>
        /// Strata is configured by four descriptors; this and the next three static methods each
        /// return one option list, in the order of the ApplyCustomSpecialEffectStrata parameters:
        /// type, strata, letter style, direction style.
        /// </summary>
        public static bool GetCustomSpecialEffectStrataTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> strataTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectStrataTypes(ref strataTypes);
        }

        public static bool GetCustomSpecialEffectStratas(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> stratas)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectStratas(ref stratas);
        }

        public static bool GetCustomSpecialEffectStrataLetterStyles(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> strataStyles)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectStrataLetterStyles(ref strataStyles);
        }

        /// <summary>
        /// Its parameter is named strataStyles like the letter-style getter's, but its entries feed
        /// the directionStyle argument.
        /// </summary>
        public static bool GetCustomSpecialEffectStrataDirectionStyles(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> strataStyles)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectStrataDirectionStyles(ref strataStyles);
        }

        /// <summary>
        /// The four descriptors are forwarded by position; since they share one type, callers must
        /// keep the type, strata, letterStyle, directionStyle order themselves.
        /// </summary>
        public bool ApplyCustomSpecialEffectStrata(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc strata,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc letterStyle,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc directionStyle)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectStrata(type, strata, letterStyle, directionStyle);
        }

        /// <summary>
        /// Fills all four strata descriptors through ref in one call, in the same order as the
        /// Apply parameters, so its outputs can go straight back to ApplyCustomSpecialEffectStrata.
        /// </summary>
        public static bool TransferToStrataDesc(CustomSpecialEffect specialEffect, 
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc strata,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc letterStyle,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc directionStyle)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToStrataDesc(specialEffect, ref type, ref strata, ref letterStyle, ref directionStyle);
        }
        #endregion

        #region functions for Shadow Special Effect
        /// <summary>
        /// Shadow, block, layer, zoom and ladder below all follow the strata shape: four static
        /// list getters, an Apply taking four descriptors of one type, and a static Transfer
        /// filling those four by ref.
        /// </summary>
        public static bool GetCustomSpecialEffectShadowTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> shadowTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectShadowTypes(ref shadowTypes);
        }

        public static bool GetCustomSpecialEffectShadowShades(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> shadowShades)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectShadowShades(ref shadowShades);
        }

        /// <summary>
        /// Options for the oClock argument of ApplyCustomSpecialEffectShadow.
        /// </summary>
        public static bool GetCustomSpecialEffectShadowOClocks(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> shadowOClocks)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectShadowOClocks(ref shadowOClocks);
        }

        public static bool GetCustomSpecialEffectShadowLengths(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> shadowLengths)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectShadowLengths(ref shadowLengths);
        }

        /// <summary>
        /// Keep the order type, shade, oClock, length, matching the getters above and
        /// TransferToShadowDesc.
        /// </summary>
        public bool ApplyCustomSpecialEffectShadow(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc shade,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc oClock,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc length)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectShadow(type, shade, oClock,length);
        }

        /// <summary>
        /// Reads a shadow's four descriptors back out of a CustomSpecialEffect; the bool reports
        /// whether the interop managed the conversion.
        /// </summary>
        public static bool TransferToShadowDesc(CustomSpecialEffect specialEffect,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc shade,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc oClock,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc length)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToShadowDesc(specialEffect,
                                                                                              ref type,
                                                                                              ref shade,
                                                                                              ref oClock,
                                                                                              ref length);
        }
        #endregion

        #region functions for Block Special Effect
        /// <summary>
        /// Block options; the four lists match the type, shade, direction and depth arguments of
        /// ApplyCustomSpecialEffectBlock.
        /// </summary>
        public static bool GetCustomSpecialEffectBlockTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> blockTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectBlockTypes(ref blockTypes);
        }

        public static bool GetCustomSpecialEffectBlockShades(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> blockShades)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectBlockShades(ref blockShades);
        }

        public static bool GetCustomSpecialEffectBlockDirections(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> blockDirections)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectBlockDirections(ref blockDirections);
        }

        public static bool GetCustomSpecialEffectBlockDepths(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> blockDepths)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectBlockDepths(ref blockDepths);
        }

        /// <summary>
        /// Block takes a shade where layer, zoom and ladder take a second list of their own kind;
        /// the guard and forwarding are otherwise the same.
        /// </summary>
        public bool ApplyCustomSpecialEffectBlock(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc shade,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectBlock(type, shade, direction, depth);
        }

        /// <summary>
        /// Output order type, shade, direction, depth mirrors the Apply input.
        /// </summary>
        public static bool TransferToBlockDesc(CustomSpecialEffect specialEffect,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc shade,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToBlockDesc(specialEffect,
                                                                                              ref type,
                                                                                              ref shade,
                                                                                              ref direction,
                                                                                              ref depth);
        }
        #endregion

        #region functions for Layer Special Effect
        /// <summary>
        /// Layer option lists, one per ApplyCustomSpecialEffectLayer argument: type, layer,
        /// direction, depth.
        /// </summary>
        public static bool GetCustomSpecialEffectLayerTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> layerTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLayerTypes(ref layerTypes);
        }

        public static bool GetCustomSpecialEffectLayers(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> layers)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLayers(ref layers);
        }

        public static bool GetCustomSpecialEffectLayerDirections(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> layerDirections)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLayerDirections(ref layerDirections);
        }

        public static bool GetCustomSpecialEffectLayerDepths(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> layerDepths)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLayerDepths(ref layerDepths);
        }

        /// <summary>
        /// Same pause guard and positional forwarding as the other four-descriptor Apply methods.
        /// </summary>
        public bool ApplyCustomSpecialEffectLayer(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc layer,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectLayer(type, layer, direction, depth);
        }

        /// <summary>
        /// Fills the four layer descriptors in the same order that ApplyCustomSpecialEffectLayer
        /// takes them.
        /// </summary>
        public static bool TransferToLayerDesc(CustomSpecialEffect specialEffect,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc layer,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToLayerDesc(specialEffect,
                                                                                              ref type,
                                                                                              ref layer,
                                                                                              ref direction,
                                                                                              ref depth);
        }
        
        #endregion

        #region functions for Zoom Special Effect
        /// <summary>
        /// Zoom option lists; the second argument here is a segment rather than a shade or layer.
        /// </summary>
        public static bool GetCustomSpecialEffectZoomTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> zoomTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectZoomTypes(ref zoomTypes);
        }

        public static bool GetCustomSpecialEffectZoomSegments(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> zoomSegments)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectZoomSegments(ref zoomSegments);
        }

        public static bool GetCustomSpecialEffectZoomDirections(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> zoomDirections)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectZoomDirections(ref zoomDirections);
        }

        public static bool GetCustomSpecialEffectZoomDepths(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> zoomDepths)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectZoomDepths(ref zoomDepths);
        }

        /// <summary>
        /// Order is type, segment, direction, depth, as listed by the four zoom getters.
        /// </summary>
        public bool ApplyCustomSpecialEffectZoom(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc segment,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                                  MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectZoom(type, segment, direction, depth);
        }

        /// <summary>
        /// Writes the zoom descriptors through ref in Apply order, so the results can be passed
        /// back unchanged.
        /// </summary>
        public static bool TransferToZoomDesc(CustomSpecialEffect specialEffect,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc segment,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                               ref MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToZoomDesc(specialEffect,
                                                                                              ref type,
                                                                                              ref segment,
                                                                                              ref direction,
                                                                                              ref depth);
        }
        #endregion

        #region functions for Ladder Special Effect
        /// <summary>
        /// Ladder option lists; GetCustomSpecialEffectLadders supplies the value passed as the
        /// parameter named layer in the Apply and Transfer methods.
        /// </summary>
        public static bool GetCustomSpecialEffectLadderTypes(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> ladderTypes)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLadderTypes(ref ladderTypes);
        }

        public static bool GetCustomSpecialEffectLadders(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> ladders)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLadders(ref ladders);
        }

        public static bool GetCustomSpecialEffectLadderDirections(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> ladderDirections)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLadderDirections(ref ladderDirections);
        }

        public static bool GetCustomSpecialEffectLadderDepths(ref List<MonetData.Struct.CustomSpecialEffectVarDesc> ladderDepths)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.GetCustomSpecialEffectLadderDepths(ref ladderDepths);
        }

        /// <summary>
        /// The second parameter is named layer though it takes an entry from
        /// GetCustomSpecialEffectLadders; it is forwarded in that position unchanged.
        /// </summary>
        public bool ApplyCustomSpecialEffectLadder(MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc layer,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                                   MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomSpecialEffectLadder(type, layer, direction, depth);
        }

        /// <summary>
        /// Fills the ladder descriptors in Apply order, with the ladder value written through the
        /// parameter named layer.
        /// </summary>
        public static bool TransferToLadderDesc(CustomSpecialEffect specialEffect,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc type,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc layer,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc direction,
                                                ref MonetData.Struct.CustomSpecialEffectVarDesc depth)
        {
            return EngineInterop.CustomizeSpecialEffectControllerInterop.TransferToLadderDesc(specialEffect,
                                                                                              ref type,
                                                                                              ref layer,
                                                                                              ref direction,
                                                                                              ref depth);
        }
        #endregion

        /// <summary>
        /// Resolved on every access instead of cached, so it follows the control's current RawView
        /// or RawPreview; the two supported control types expose their interop through different
        /// members, hence the type switch.
        /// </summary>
        private EngineInterop.CustomizeSpecialEffectControllerInterop ControllerInterop
        {
            get
            {
                // MonetView is tested first; a control matching neither branch, including a null
                // _theControl, falls through to the final return.
                if(_theControl is MonetView)
                {
                    MonetView monetView = _theControl as MonetView;
                    // Returns the interop held by the view's raw engine object; this controller
                    // creates none of its own.
                    return monetView.RawView.CustomizeSpecialEffectController;
                }
                else if(_theControl is MonetPreviewView)
                {
                    MonetPreviewView monetPreview = _theControl as MonetPreviewView;
                    // Same lookup for a preview, through RawPreview instead of RawView.
                    return monetPreview.RawPreview.CustomizeSpecialEffectController;
                }
                // With null here, every instance member that uses ControllerInterop throws
                // NullReferenceException when it calls through it, while the static members are
                // unaffected.
                return null;
            }
        }
    }
}
