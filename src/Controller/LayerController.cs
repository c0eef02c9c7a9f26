/*
 * Wraps the engine's layer controller for a MonetView, passing each call to
 * View.RawView.LayerController and returning its bool unchanged. Methods that change layers first
 * check MonetEngine.AllCommandsPaused. When it is set, they return true without calling the
 * engine, so a caller cannot tell a skipped command from a completed one. Queries and the
 * face-visibility methods skip that check and always reach the engine. No state is held here
 * beyond the view handed to the base class.
 */
using System.Collections.Generic;
using MonetData;
using EngineInterop;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    public class LayerController : ControllerBase
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create one. It hands the view to
        /// ControllerBase, whose View property every method here goes through.
        /// </summary>
        internal LayerController(MonetView view)
            : base(view)
        {
        }

        /// <summary>
        /// The list is passed by ref, so the engine may fill it or replace the caller's instance.
        /// The bool returned comes straight from the engine.
        /// </summary>
        public bool DoGetLayers(ref List<LayerDesc> layers)
        {
            return View.RawView.LayerController.GetLayers(ref layers);
        }

        /// <summary>
        /// The edit-all-layers flag comes back through b, not through the return value, which is
        /// the engine's own result.
        /// </summary>
        public bool DoGetEditAllLayers(ref bool b)
        {
            return View.RawView.LayerController.GetIsEditAllLayers(ref b);
        }
        /// <summary>
        /// layerPosition is passed on unchecked, so any range check is left to the engine.
        /// </summary>
        public bool DoChangeToLayer(int layerPosition)
        {
            // While commands are paused, this reports success without touching the layer, so the
            // UI sees no failure.
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoChangeToLayer(layerPosition);
        }
        public bool DoAddLayer(string layerName)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoAddLayer(layerName);
        }
        public bool DoRemoveLayer(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoRemoveLayer(layerPosition);
        }

        public bool DoRenameLayer(int layerPosition, string layerName)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoRenameLayer(layerPosition, layerName);
        }

        public bool DoMoveBackwardOneLayer(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoMoveBackwardOneLayer(layerPosition);
        }

        public bool DoMoveForwardOneLayer(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoMoveForwardOneLayer(layerPosition);
        }

        public bool DoMoveSelectionUpOneLayer()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoMoveSelectionUpOneLayer();
        }

        public bool DoMoveSelectionDownOneLayer()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoMoveSelectionDownOneLayer();
        }

        public bool DoMoveToLayer(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoMoveToLayer(layerPosition);
        }

        /// <summary>
        /// Flips the edit-all-layers state that DoGetEditAllLayers reads, behind the same pause
        /// check as the other Do methods.
        /// </summary>
        public bool DoToggleEditAllLayers()
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoToggleEditAllLayers();
        }

        public bool DoToggleLayerVisible(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoToggleLayerVisible(layerPosition);
        }

        public bool DoToggleLayerPrintable(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoToggleLayerPrintable(layerPosition);
        }

        public bool DoToggleLayerLocked(int layerPosition)
        {
            if (MonetEngine.AllCommandsPaused)
            { return true; }

            return View.RawView.LayerController.DoToggleLayerLocked(layerPosition);
        }
        /// <summary>
        /// Unlike the Do methods, this changes visibility without the pause check, so it reaches
        /// the engine even while commands are paused.
        /// </summary>
        public bool MakeLayersVisibleAfterFirstFace(bool bVisible)
        {
            return View.RawView.LayerController.MakeLayersVisibleAfterFirstFace(bVisible);
        }
        public bool IsFaceLayersHidden(int position)
        {
            return View.RawView.LayerController.IsFaceLayersHidden(position);
        }
        public bool IsLayersAllHiddenAfterFirstFace()
        {
            return View.RawView.LayerController.IsLayersAllHiddenAfterFirstFace();
        }
    }
}
