// Stand-in for the native engine's photo frame controller of the editing view: edits do nothing, saves report success, the edit mode is kept per view.
using MonetData.Struct;

namespace EngineInterop
{
    /// <summary>
    /// StartPhotoFrameEditing and DoActivatePhotoFrame set the flag that IsPhotoFrameActivated
    /// reports, and EndPhotoFrameEditing clears it. Locations and file names passed in are ignored,
    /// and every Can... query returns true.
    /// </summary>
    public class PhotoFrameControllerInterop
    {
        private bool _activated;

        public void StartPhotoFrameEditing()
        {
            _activated = true;
        }

        public void EndPhotoFrameEditing()
        {
            _activated = false;
        }

        public void ReplacePhotoFrameWithPhotoFrame(AEXLAXLocation location)
        {
        }

        public void ReplaceObjectWithPhotoFrame(AEXLAXLocation location)
        {
        }

        public void DoAddPhotoToPhotoFrame(AEXLAXLocation photoLocation)
        {
        }

        public void DoAddPhotoToPhotoFrameFromFile(string pathName)
        {
        }

        public void DoEditPhotoToPhotoFrameFromFile(string pathName)
        {
        }

        public void DoAddPhotoFromClipboard()
        {
        }

        public void DoAddPhotoFromTwain()
        {
        }

        public void DoEditPhotoFrameRotateCW()
        {
        }

        public void DoEditPhotoFrameRotateCCW()
        {
        }

        public void DoEditPhotoFrameIncreaseSize()
        {
        }

        public void DoEditPhotoFrameDecreaseSize()
        {
        }

        public void DoEditPhotoFrameNudgeLeft()
        {
        }

        public void DoEditPhotoFrameNudgeRight()
        {
        }

        public bool CanReplaceWithPhotoFrame()
        {
            return true;
        }

        public bool CanEditPhotoFrame()
        {
            return true;
        }

        public bool SavePhoto(string fileName)
        {
            return true;
        }

        public bool IsPhotoFrameActivated()
        {
            return _activated;
        }

        public bool CanActivatePhotoFrame()
        {
            return true;
        }

        public void DoActivatePhotoFrame()
        {
            _activated = true;
        }

        public void DoSetComposition(string strFileName)
        {
        }

        public bool SaveComposition(string strFileName)
        {
            return true;
        }

        public bool CanSetComposition()
        {
            return true;
        }
    }
}
