/*
 * Wraps the photo-frame commands of the engine's PhotoFrameController, reached through
 * View.RawView of the MonetView given to the base class. Each editing command first checks
 * MonetEngine.AllCommandsPaused and returns at once when it is set: void commands then do nothing,
 * and DoSaveComposition returns true. Queries and SavePhoto are not gated and always reach the
 * engine, so they can answer while edits are being skipped. The class keeps no state of its own,
 * and every call goes through View.RawView.
 */
using MonetData.Struct;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Gets View from ControllerBase, and every method here depends on View.RawView being usable.
    /// </summary>
    public class PhotoFrameController : ControllerBase
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create one. The view goes straight to
        /// the base constructor and nothing else is set up.
        /// </summary>
        internal PhotoFrameController(MonetView view)
            : base(view)
        { }

        #region 写真枠機能
        /// <summary>
        /// 写真枠を編集状態にする
        /// </summary>						
        public void StartPhotoFrameEditing()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Begins frame editing, with EndPhotoFrameEditing as the matching call. While commands
            // are paused, both return before reaching the engine.
            View.RawView.PhotoFrameController.StartPhotoFrameEditing();
        }

        /// <summary>					
        /// 編集状態を解除する
        /// </summary>					
        public void EndPhotoFrameEditing()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.PhotoFrameController.EndPhotoFrameEditing();
        }

        /// <summary>							
        /// 写真枠同士を入れ替える
        /// </summary>										
        public void ReplacePhotoFrameWithPhotoFrame(AEXLAXLocation location)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // location names the frame to swap with. The method returns void, so a failed swap is
            // invisible to the caller.
            View.RawView.PhotoFrameController.ReplacePhotoFrameWithPhotoFrame(location);
        }

        /// <summary>						
        /// 写真枠を他のオブジェクトと入れ替える
        /// </summary>										
        public void ReplaceObjectWithPhotoFrame(AEXLAXLocation location)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Same gate-then-forward shape as ReplacePhotoFrameWithPhotoFrame, with the location
            // passed through untouched and no result returned.
            View.RawView.PhotoFrameController.ReplaceObjectWithPhotoFrame(location);
        }


        /// <summary>
        /// 指定した写真を写真枠に渡す
        /// </summary>						
        public void DoAddPhotoToPhotoFrame(AEXLAXLocation photoLocation)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // photoLocation is forwarded as given. The file, clipboard and TWAIN variants below
            // take their image from elsewhere.
            View.RawView.PhotoFrameController.DoAddPhotoToPhotoFrame(photoLocation);
        }

        /// <summary>									
        /// ファイルから写真枠に写真を渡す
        /// </summary>										
        public void DoAddPhotoToPhotoFrameFromFile(string pathName)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // pathName is forwarded with no check here, so a missing or unreadable file is left to
            // the engine.
            View.RawView.PhotoFrameController.DoAddPhotoToPhotoFrameFromFile(pathName);
        }

        /// <summary>									
        /// ファイルにレタッチされた写真を差し替える
        /// </summary>										
        public void DoEditPhotoToPhotoFrameFromFile(string pathName)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Differs from DoAddPhotoToPhotoFrameFromFile only in the engine method it calls. The
            // same pause gate applies, and the path is again unchecked.
            View.RawView.PhotoFrameController.DoEditPhotoToPhotoFrameFromFile(pathName);
        }

        /// <summary>					
        /// クリップボードの画像を写真枠に貼り付ける 3.2.0
        /// </summary>										
        public void DoAddPhotoFromClipboard()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Takes no arguments, because the engine reads the clipboard itself. Nothing reports
            // whether the clipboard held an image.
            View.RawView.PhotoFrameController.DoAddPhotoFromClipboard();
        }

        /// <summary>					
        /// TWAINによる写真入力 3.2.0
        /// </summary>										
        public void DoAddPhotoFromTwain()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Like the clipboard variant, the image source is handled entirely by the engine, and
            // no result comes back.
            View.RawView.PhotoFrameController.DoAddPhotoFromTwain();
        }

        /// <summary>									
        /// 写真枠の写真を右回転させる
        /// </summary>										
        public void DoEditPhotoFrameRotateCW()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // The rotate, resize and nudge commands each forward a single call with no amount
            // parameter, so the size of each step is set by the engine.
            View.RawView.PhotoFrameController.DoEditPhotoFrameRotateCW();
        }

        /// <summary>									
        /// 写真枠の写真を左回転させる
        /// </summary>										
        public void DoEditPhotoFrameRotateCCW()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.PhotoFrameController.DoEditPhotoFrameRotateCCW();
        }

        /// <summary>									
        /// 写真枠の写真を拡大させる
        /// </summary>										
        public void DoEditPhotoFrameIncreaseSize()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Increase and decrease are separate engine calls, and each is gated on its own by the
            // pause flag.
            View.RawView.PhotoFrameController.DoEditPhotoFrameIncreaseSize();
        }

        /// <summary>									
        /// 写真枠の写真を縮小させる
        /// </summary>										
        public void DoEditPhotoFrameDecreaseSize()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.PhotoFrameController.DoEditPhotoFrameDecreaseSize();
        }

        /// <summary>									
        /// 写真枠の写真を左へ移動させる
        /// </summary>										
        public void DoEditPhotoFrameNudgeLeft()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Nudge left and nudge right follow the same pattern: gate, then one engine call with
            // no arguments.
            View.RawView.PhotoFrameController.DoEditPhotoFrameNudgeLeft();
        }

        /// <summary>									
        /// 写真枠の写真を右へ移動させる
        /// </summary>										
        public void DoEditPhotoFrameNudgeRight()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            View.RawView.PhotoFrameController.DoEditPhotoFrameNudgeRight();
        }

        /// <summary>						
        /// 写真枠で選択できるかどうか
        /// </summary>										
        public bool CanReplaceWithPhotoFrame()
        {
            // Not gated by the pause flag, so it can report true while the matching replace
            // commands would return without acting.
            return View.RawView.PhotoFrameController.CanReplaceWithPhotoFrame();
        }

        /// <summary>									
        /// 写真枠で選択できるかどうか
        /// </summary>										
        public bool CanEditPhotoFrame()
        {
            // An ungated check like CanReplaceWithPhotoFrame, so its answer does not reflect
            // whether commands are paused.
            return View.RawView.PhotoFrameController.CanEditPhotoFrame();
        }

        /// <summary>				
        /// 写真枠内の写真の一時保存				
        /// </summary>								
        public bool SavePhoto(string fileName)
        {
            // Not gated, so it runs even while commands are paused. fileName is passed through and
            // the engine's result returned.
            return View.RawView.PhotoFrameController.SavePhoto(fileName);
        }

        /// <summary>
        /// 写真枠が編集モードになっているかどうかを得る
        /// </summary>
        public bool IsPhotoFrameActivated()
        {
            // Reports the engine's current mode. Check CanActivatePhotoFrame before calling
            // DoActivatePhotoFrame to change it.
            return View.RawView.PhotoFrameController.IsPhotoFrameActivated();
        }

        /// <summary>
        /// 写真枠の編集モードになりうるかどうか
        /// </summary>
        public bool CanActivatePhotoFrame()
        {
            // An ungated capability check that pairs with DoActivatePhotoFrame.
            return View.RawView.PhotoFrameController.CanActivatePhotoFrame();
        }

        /// <summary>
        /// 写真枠の編集モードにする
        /// </summary>
        public void DoActivatePhotoFrame()
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Gated like the other edits, so while paused IsPhotoFrameActivated keeps whatever
            // value it had before this call.
            View.RawView.PhotoFrameController.DoActivatePhotoFrame();
        }

        /// <summary>
        /// (見開き2ページ対応)ファイルから構成を取得し写真枠に渡す
        /// </summary>
        /// <param name="strFileName">読み込む構成ファイルのフルパス付きファイル名</param>
        public void DoSetComposition(string strFileName)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return;

            // Loads a composition file into the frame. This method returns void and gives no
            // failure signal, so check CanSetComposition first.
            View.RawView.PhotoFrameController.DoSetComposition(strFileName);
        }

        /// <summary>
        /// (見開き2ページ対応)写真枠から取得した構成をファイルに出力する
        /// </summary>
        /// <param name="strFileName">出力先のフルパス付きファイル名</param>
        /// <returns>出力の成否</returns>
        public bool DoSaveComposition(string strFileName)
        {
            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Calls the engine's SaveComposition, not a Do-prefixed method. While paused it
            // returns true even though the engine is never asked to write the file.
            return View.RawView.PhotoFrameController.SaveComposition(strFileName);
        }

        /// <summary>
        /// 写真枠に構成ファイルを読み込ませられるかどうかを取得する
        /// </summary>
        /// <returns>読み込めたらtrue,それ以外の場合false</returns>
        public bool CanSetComposition()
        {
            // An ungated check that pairs with DoSetComposition.
            return View.RawView.PhotoFrameController.CanSetComposition();
        }
        #endregion
    }
}
