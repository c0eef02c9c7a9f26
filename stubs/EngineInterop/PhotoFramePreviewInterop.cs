// Stand-in for the native engine's photo-frame preview: the element a MonetPhotoFramePreview shows; it keeps the acquired photo file.
using System;
using System.IO;
using System.Windows;
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class PhotoFramePreviewInterop : FrameworkElement, IDisposable
    {
        private string _photoFile;

        public PhotoFramePreviewInterop(MonetDocumentInterop document)
        {
        }

        public bool IsPhotoValid()
        {
            return _photoFile != null;
        }

        /// <summary>
        /// There is no rendering here, so the result is the acquired photo file, copied as it is.
        /// </summary>
        public bool SaveResult(string fileName)
        {
            return SavePhoto(fileName);
        }

        public bool SavePhoto(string fileName)
        {
            if (_photoFile == null)
                return false;
            File.Copy(_photoFile, fileName, true);
            return true;
        }

        /// <summary>
        /// No scanner is reached here, so no photo is acquired.
        /// </summary>
        public void AcquireImageFromTwain()
        {
        }

        public void AcquireImageFromFile(string fileName)
        {
            _photoFile = fileName;
        }

        /// <summary>
        /// The clipboard holds nothing here, so no photo is acquired.
        /// </summary>
        public void AcquireImageFromClipboard()
        {
        }

        public void SetPhotoScale(double fPhotoScale)
        {
        }

        public void GrowImage()
        {
        }

        public void ShrinkImage()
        {
        }

        public void MoveUp()
        {
        }

        public void MoveLeft()
        {
        }

        public void MoveRight()
        {
        }

        public void MoveDown()
        {
        }

        public void RotateCCWSmall()
        {
        }

        public void RotateCCWLarge()
        {
        }

        public void RotateCWSmall()
        {
        }

        public void RotateCWLarge()
        {
        }

        public void PhotoLab()
        {
        }

        public void Dispose()
        {
            _photoFile = null;
        }
    }
}
