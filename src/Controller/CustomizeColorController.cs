/*
 * Routes custom-color edits and queries for one view to an engine interop controller, choosing
 * either the main view's controller or the preview's on every call. Methods that change colors,
 * surfaces or effects first check MonetEngine.AllCommandsPaused. When it is set they return true
 * without reaching the engine, so a paused edit looks like a success to the caller. Getters and
 * Can* checks are never gated and always forward. No color state is kept here: the only field is
 * the view, and it decides where each call lands.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using MonetData.Struct;
using MonetData.Enum;

using Color = System.Windows.Media.Color;

namespace MonetEngine.Controller
{
    public class CustomizeColorController
    {
        /// <summary>
        /// Set once by the constructor. ControllerInterop inspects its runtime type, so it must be
        /// a MonetView or a MonetPreviewView for any method here to reach the engine.
        /// </summary>
        private UserControl _theView;

        /// <summary>
        /// コンストラクタ 3.2.0
        /// MonetViewもしくはMonetPreviewViewのどちらか
        /// </summary>
        /// <param name="view">MonetViewもしくはMonetPreviewView</param>
        internal CustomizeColorController(UserControl view)
        {
            _theView = view;
        }

        /// <summary>
        /// The ref color goes to the engine, which may assign it. C# requires the caller to assign
        /// color before the call, and the bool is the engine's success flag.
        /// </summary>
        public bool GetCustomColorFace(ref Color color)
        {
            return ControllerInterop.GetCustomColorFace(ref color);
        }

        public bool GetCustomColorFaceOutline(ref Color color)
        {
            return ControllerInterop.GetCustomColorFaceOutline(ref color);
        }

        /// <summary>
        /// needUndo is passed unchanged to the engine. While commands are paused it is ignored
        /// along with the color.
        /// </summary>
        public bool ApplyCustomColorFace(Color color, bool needUndo)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomColorFace(color, needUndo);
        }

        public bool ApplyCustomColorFaceOutline(Color color, bool needUndo)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomColorFaceOutline(color, needUndo);
        }

        public bool CanApplyCustomColorFace()
        {
            return ControllerInterop.CanApplyCustomColorFace();
        }

        public bool CanApplyCustomColorFaceOutline()
        {
            return ControllerInterop.CanApplyCustomColorFaceOutline();
        }

        public bool ApplyCustomColorSurface(CustomColorSurfaceDesc surface)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomColorSurface(surface);
        }

        /// <summary>
        /// Sends the whole list in one engine call, whereas ApplyCustomColorSurface sends a single
        /// surface. The list reference is handed over as is.
        /// </summary>
        public bool ApplyCustomColorEffect(List<CustomColorSurfaceDesc> surfaceList)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.ApplyCustomColorEffect(surfaceList);
        }

        /// <summary>
        /// surfaceList is passed by ref, so the callee can replace the caller's list reference. It
        /// is not gated by the pause flag.
        /// </summary>
        public bool LoadCustomColorSurfaceList(ref List<CustomColorSurfaceDesc> surfaceList)
        {
            return ControllerInterop.LoadCustomColorSurfaceList(ref surfaceList);
        }

        public bool DoCustomColorBlend()
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoCustomColorBlend();
        }

        public bool DoCustomColorInvert()
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoCustomColorInvert();
        }
        /// <summary>
        /// Takes a surface list like ApplyCustomColorEffect but calls a separate engine entry
        /// point. The same pause gate applies.
        /// </summary>
        public bool DoCustomColorRevert(List<CustomColorSurfaceDesc> surfaceList)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoCustomColorRevert(surfaceList);
        }

        public bool DoCustomColorReverse()
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoCustomColorReverse();
        }


        /// <summary>
        /// Ver3.0.0 追加 ダイアログのローテートボタン実装
        /// </summary>
        /// <returns>成功したかどうか</returns>
        public bool DoCustomColorRotate()
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            return ControllerInterop.DoCustomColorRotate();
        }

        public bool CanApplyCustomColor()
        {
            return ControllerInterop.CanApplyCustomColor();
        }

        public bool HasSpecialEffect()
        {
            return ControllerInterop.HasSpecialEffect();
        }

        /// <summary>
        /// Re-resolved on every access. A MonetView yields RawView.CustomizeColorController, a
        /// MonetPreviewView yields RawPreview.CustomizeColorController, and any other view yields
        /// null, which the forwarding methods then dereference.
        /// </summary>
        EngineInterop.CustomizeColorControllerInterop ControllerInterop
        {
            get
            {
                if (_theView is MonetView)
                {
                    MonetView m = _theView as MonetView;
                    return m.RawView.CustomizeColorController;
                }
                else if (_theView is MonetPreviewView)
                {
                    MonetPreviewView m = _theView as MonetPreviewView;
                    return m.RawPreview.CustomizeColorController;
                }

                return null;
            }
        }
    }
}
