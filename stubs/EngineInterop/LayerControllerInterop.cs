// Stand-in for the native engine's layer controller of the editing view: commands report success; the edit-all and hidden-after-first-face flags are kept per view.
using System.Collections.Generic;
using MonetData.Struct;

namespace EngineInterop
{
    public class LayerControllerInterop
    {
        private bool _editAllLayers;
        private bool _layersHiddenAfterFirstFace;

        public bool GetLayers(ref List<LayerDesc> layers)
        {
            layers = new List<LayerDesc>();
            return true;
        }

        public bool GetIsEditAllLayers(ref bool b)
        {
            b = _editAllLayers;
            return true;
        }

        public bool DoChangeToLayer(int layerPosition)
        {
            return true;
        }

        public bool DoAddLayer(string layerName)
        {
            return true;
        }

        public bool DoRemoveLayer(int layerPosition)
        {
            return true;
        }

        public bool DoRenameLayer(int layerPosition, string layerName)
        {
            return true;
        }

        public bool DoMoveBackwardOneLayer(int layerPosition)
        {
            return true;
        }

        public bool DoMoveForwardOneLayer(int layerPosition)
        {
            return true;
        }

        public bool DoMoveSelectionUpOneLayer()
        {
            return true;
        }

        public bool DoMoveSelectionDownOneLayer()
        {
            return true;
        }

        public bool DoMoveToLayer(int layerPosition)
        {
            return true;
        }

        public bool DoToggleEditAllLayers()
        {
            _editAllLayers = !_editAllLayers;
            return true;
        }

        public bool DoToggleLayerVisible(int layerPosition)
        {
            return true;
        }

        public bool DoToggleLayerPrintable(int layerPosition)
        {
            return true;
        }

        public bool DoToggleLayerLocked(int layerPosition)
        {
            return true;
        }

        public bool MakeLayersVisibleAfterFirstFace(bool bVisible)
        {
            _layersHiddenAfterFirstFace = !bVisible;
            return true;
        }

        public bool IsFaceLayersHidden(int position)
        {
            return _layersHiddenAfterFirstFace && position > 0;
        }

        public bool IsLayersAllHiddenAfterFirstFace()
        {
            return _layersHiddenAfterFirstFace;
        }
    }
}
