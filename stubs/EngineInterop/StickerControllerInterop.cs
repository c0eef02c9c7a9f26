// Stand-in for the native engine's sticker controller (one per view): placing and removing stickers does nothing.
using EngineInterop;

namespace MonetEngine.EngineInterop
{
    public class StickerControllerInterop
    {
        public void PlaceSticker(MonetDocumentInterop stickerDoc, int faceIndex)
        {
        }

        public void RemoveSticker(int faceIndex)
        {
        }
    }
}
