// Stand-in for the native engine's custom-colour controller: face colours and the surface list are kept per view or preview.
using System.Collections.Generic;
using System.Windows.Media;
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class CustomizeColorControllerInterop
    {
        private Color _faceColor;
        private Color _faceOutlineColor;
        private List<CustomColorSurfaceDesc> _surfaces = new List<CustomColorSurfaceDesc>();

        public bool GetCustomColorFace(ref Color color)
        {
            color = _faceColor;
            return true;
        }

        public bool GetCustomColorFaceOutline(ref Color color)
        {
            color = _faceOutlineColor;
            return true;
        }

        public bool ApplyCustomColorFace(Color color, bool needUndo)
        {
            _faceColor = color;
            return true;
        }

        public bool ApplyCustomColorFaceOutline(Color color, bool needUndo)
        {
            _faceOutlineColor = color;
            return true;
        }

        public bool CanApplyCustomColorFace()
        {
            return true;
        }

        public bool CanApplyCustomColorFaceOutline()
        {
            return true;
        }

        public bool ApplyCustomColorSurface(CustomColorSurfaceDesc surface)
        {
            return true;
        }

        public bool ApplyCustomColorEffect(List<CustomColorSurfaceDesc> surfaceList)
        {
            _surfaces = new List<CustomColorSurfaceDesc>(surfaceList);
            return true;
        }

        public bool LoadCustomColorSurfaceList(ref List<CustomColorSurfaceDesc> surfaceList)
        {
            surfaceList = new List<CustomColorSurfaceDesc>(_surfaces);
            return true;
        }

        public bool DoCustomColorBlend()
        {
            return true;
        }

        public bool DoCustomColorInvert()
        {
            return true;
        }

        public bool DoCustomColorRevert(List<CustomColorSurfaceDesc> surfaceList)
        {
            _surfaces = new List<CustomColorSurfaceDesc>(surfaceList);
            return true;
        }

        public bool DoCustomColorReverse()
        {
            return true;
        }

        public bool DoCustomColorRotate()
        {
            return true;
        }

        public bool CanApplyCustomColor()
        {
            return true;
        }

        public bool HasSpecialEffect()
        {
            return false;
        }
    }
}
