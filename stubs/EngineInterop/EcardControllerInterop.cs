// Stand-in for the native engine's e-card controller: no movie is made; the media counts as obsolete from a sound or timing change until the movie is made again.
using System.Drawing;
using MonetData.Struct;

namespace MonetEngine.EngineInterop
{
    public class EcardControllerInterop
    {
        private EcardData _ecardData = new EcardData();
        private bool _mediaObsolete;

        public void Initialize(Bitmap lastImage)
        {
        }

        public void Uninitialize()
        {
        }

        public EcardData GetEcardData()
        {
            return _ecardData;
        }

        public void SetFaceSoundFile(int index, string soundFilePath)
        {
            _mediaObsolete = true;
        }

        public void SetBackgoundSoundFile(string soundFilePath)
        {
            _mediaObsolete = true;
        }

        public void SetMovieTiming(EcardData.MovieTimingEnum movieTiming)
        {
            _mediaObsolete = true;
        }

        public void UpdateMovie()
        {
            _mediaObsolete = false;
        }

        public void CreateMovie()
        {
            _mediaObsolete = false;
        }

        public bool IsMediaObsolete
        {
            get { return _mediaObsolete; }
        }
    }
}
