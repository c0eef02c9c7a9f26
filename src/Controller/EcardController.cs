/*
 * Forwards Ecard operations from the UI to the native Ecard controller of one MonetView:
 * initializing with a bitmap, reading EcardData, setting per-face and background sound files and
 * movie timing, and creating or updating the movie. The Interop property fetches that controller
 * from the view's RawView on every call, so nothing is cached here, and no member checks the pause
 * flag.
 */
using System.Linq;
using System.Drawing;
using MonetEngine;
using MonetData.Struct;

namespace MonetEngine.Controller
{
    public class EcardController
    {
        private MonetView _theView;

        #region Init and UnInit
        internal EcardController(MonetView theView)
        {
            _theView = theView;
        }
        #endregion

        #region Ecard override operations
        public void Initialize(Bitmap lastImage)
        {
            this.Interop.Initialize(lastImage);
        }

        public void Uninitialize()
        {
            this.Interop.Uninitialize();
        }
        #endregion

        #region GetEcardMemberData from Native Code
        public EcardData GetEcardData()
        {
            return this.Interop.GetEcardData();
        }
        #endregion

        #region Face Operations
        public void SetFaceSoundFile(int index, string soundFilePath)
        {
            this.Interop.SetFaceSoundFile(index, soundFilePath);
        }

        public void SetBackgoundSoundFile(string soundFilePath)
        {
            this.Interop.SetBackgoundSoundFile(soundFilePath);
        }

        public void SetMovieTiming(EcardData.MovieTimingEnum movieTiming)
        {
            this.Interop.SetMovieTiming(movieTiming);
        }

        public void UpdateMovie()
        {
            this.Interop.UpdateMovie();
        }

        public void CreateMovie()
        {
            this.Interop.CreateMovie();
        }

        public bool IsMediaObsolete
        {
            get { return this.Interop.IsMediaObsolete; }
        }
        #endregion

        /// <summary>
        /// Read fresh from RawView on each access; if the view passed to the constructor is null,
        /// every member throws NullReferenceException.
        /// </summary>
        private EngineInterop.EcardControllerInterop Interop
        {
            get { return _theView.RawView.EcardController; }
        }
    }
}
