// Stand-in for the native engine's photo and graphic controller of the editing view: replacements report success; there is no graphic to extract, so extraction gives an empty name.
using MonetData.Struct;

namespace EngineInterop
{
    public class PhotoGraphicControllerInterop
    {
        public bool ReplaceObjectWithPhoto(AEXLAXLocation value)
        {
            return true;
        }

        public bool ReplaceObjectWithGraphic(AEXLAXLocation value)
        {
            return true;
        }

        public bool ReplaceObjectWithBackground(AEXLAXLocation value)
        {
            return true;
        }

        public bool ReplaceObjectWithBorder(AEXLAXLocation value)
        {
            return true;
        }

        public bool ReplaceShape(AEXLAXLocation value)
        {
            return true;
        }

        public bool ReplaceObjectWithGraphic(string path, bool deleteFile)
        {
            return true;
        }

        public bool ReplaceObjectWithGraphicFromPhotoEditor(string path, bool deleteFile)
        {
            return true;
        }

        public bool CanEditPhoto()
        {
            return true;
        }

        public string ExtractGraphicToTempFile()
        {
            return string.Empty;
        }

        public string ExtractGraphicToTempPNGFile()
        {
            return string.Empty;
        }

        public string ExtractGraphicToPNGFile(string strDestFile)
        {
            return string.Empty;
        }
    }
}
