/*
 * Places sticker documents on the faces of a MonetView and removes them, using its
 * StickerController interop. The row and column overloads turn a grid position into a linear face
 * index using ItemsAcross from View.DimensionsController.GetFaceDimensions. The all-faces loops
 * visit every index from 0 to ItemsDown × ItemsAcross − 1 in row order. If the dimension query
 * returns false, these methods return quietly, and none of them checks
 * MonetEngine.AllCommandsPaused.
 */
using MonetData.Struct;

namespace MonetEngine.Controller
{
    public class StickerController : ControllerBase
    {
        internal StickerController(MonetView view)
            : base(view)
        {}
        public void PlaceSticker(MonetDocument stickerDoc, int row, int column)
        {
            FaceDimensions faceDimensions = new FaceDimensions();
            if (!View.DimensionsController.GetFaceDimensions(ref faceDimensions, false))
                return;
            int itemsAcross = faceDimensions.ItemsAcross;
            // Row-major index: with ItemsAcross 3, row 1 column 2 becomes 1 * 3 + 2 = 5; row and
            // column are not range-checked here.
            ControllerInterop.PlaceSticker(stickerDoc.RawDocument, row * itemsAcross + column);
        }

        public void PlaceSticker(MonetDocument stickerDoc, int faceIndex)
        {
            ControllerInterop.PlaceSticker(stickerDoc.RawDocument, faceIndex);
        }

        public void PlaceStickerOnAllFaces(MonetDocument stickerDoc)
        {
            FaceDimensions faceDimensions = new FaceDimensions();
            if (!View.DimensionsController.GetFaceDimensions(ref faceDimensions, false))
                return;

            int itemsDown = faceDimensions.ItemsDown;
            int itemsAcross = faceDimensions.ItemsAcross;
            // The dimensions are read once before the loop; with 2 down and 3 across, faces 0 to 5
            // each receive the same stickerDoc in turn.
            for (int i = 0; i < itemsDown; ++i)
            {
                for (int j = 0; j < itemsAcross; ++j)
                    PlaceSticker(stickerDoc, i * itemsAcross + j);
            }
        }

        public void RemoveSticker(int row, int column)
        {
            FaceDimensions faceDimensions = new FaceDimensions();
            if (!View.DimensionsController.GetFaceDimensions(ref faceDimensions, false))
                return;

            int itemsAcross = faceDimensions.ItemsAcross;
            ControllerInterop.RemoveSticker(row * itemsAcross + column);
        }
        public void RemoveSticker(int faceIndex)
        {
            ControllerInterop.RemoveSticker(faceIndex);
        }
        public void RemoveAll()
        {
            FaceDimensions faceDimensions = new FaceDimensions();
            if (!View.DimensionsController.GetFaceDimensions(ref faceDimensions, false))
                return;

            int itemsDown = faceDimensions.ItemsDown;
            int itemsAcross = faceDimensions.ItemsAcross;
            // Same row-order walk as PlaceStickerOnAllFaces, removing from every face index,
            // including faces that may have no sticker.
            for (int i = 0; i < itemsDown; ++i)
            {
                for (int j = 0; j < itemsAcross; ++j)
                    RemoveSticker(i*itemsAcross + j);
            }
        }

        private EngineInterop.StickerControllerInterop ControllerInterop
        {
            get
            {
                return View.RawView.StickerController;
            }
        }
    }
}
