/*
 * Wraps a native photo-frame preview in a WPF UserControl for one MonetDocument. CreatePreview is
 * the only way to build one: it creates the interop from the document's RawDocument, stores it,
 * and sets it as the control's Content. Every other member forwards to that interop: loading a
 * photo from TWAIN, a file or the clipboard, scaling, moving, rotating in small or large steps,
 * opening the photo lab, and saving either the result or the photo. Dispose releases the interop.
 */
using System;
using MonetEngine;
using System.Windows.Controls;
using System.Windows;

namespace MonetEngine
{
    public class MonetPhotoFramePreview : UserControl, IDisposable
    {
        private EngineInterop.PhotoFramePreviewInterop _preview;

        /// <summary>
        /// The constructor is private, so this path always sets both the stored field and Content
        /// from the same interop instance.
        /// </summary>
        public static MonetPhotoFramePreview CreatePreview(MonetDocument doc)
        {
            EngineInterop.PhotoFramePreviewInterop rawPreview = new EngineInterop.PhotoFramePreviewInterop(doc.RawDocument);
            MonetPhotoFramePreview preview = new MonetPhotoFramePreview(rawPreview);
            preview.Content = rawPreview;
            return preview;
        }

        private MonetPhotoFramePreview(EngineInterop.PhotoFramePreviewInterop rawPreview)
        {
            _preview = rawPreview;
        }

        internal EngineInterop.PhotoFramePreviewInterop RawPreview
        {
            get { return _preview; }
        }

        /// <summary>
        /// Checks for null before disposing; the field keeps its reference afterward.
        /// </summary>
        public void Dispose()
        {
            if (_preview != null)
                _preview.Dispose();
        }

        public bool IsPhotoValid()
        {
            return RawPreview.IsPhotoValid();
        }

        /// <summary>
        /// SaveResult and SavePhoto each write to fileName and return the interop's success flag.
        /// </summary>
        public bool SaveResult(string fileName)
        {
            return RawPreview.SaveResult(fileName);
        }

        public bool SavePhoto(string fileName)
        {
            return RawPreview.SavePhoto(fileName);
        }

        public void AcquireImageFromTwain()
        {
            RawPreview.AcquireImageFromTwain();
        }

        public void AcquireImageFromFile(string fileName)
        {
            RawPreview.AcquireImageFromFile(fileName);
        }

        public void AcquireImageFromClipboard()
        {
            RawPreview.AcquireImageFromClipboard();
        }

        public void SetPhotoScale(double fPhotoScale)
        {
            RawPreview.SetPhotoScale(fPhotoScale);
        }

        public void GrowImage()
        {
            RawPreview.GrowImage();
        }

        public void ShrinkImage()
        {
            RawPreview.ShrinkImage();
        }

        public void MoveUp()
        {
            RawPreview.MoveUp();
        }

        public void MoveLeft()
        {
            RawPreview.MoveLeft();
        }

        public void MoveRight()
        {
            RawPreview.MoveRight();
        }

        public void MoveDown()
        {
            RawPreview.MoveDown();
        }

        public void RotateCCWSmall()
        {
            RawPreview.RotateCCWSmall();
        }

        public void RotateCCWLarge()
        {
            RawPreview.RotateCCWLarge();
        }

        public void RotateCWSmall()
        {
            RawPreview.RotateCWSmall();
        }

        public void RotateCWLarge()
        {
            RawPreview.RotateCWLarge();
        }

        public void PhotoLab()
        {
            RawPreview.PhotoLab();
        }
    }
}
