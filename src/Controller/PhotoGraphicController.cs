/*
 * Forwards photo, graphic, background, border and shape replacement to the engine's
 * PhotoGraphicController via View.RawView. It also extracts the current picture to a temporary
 * file or to a named PNG file. Replacement calls return true at once while
 * MonetEngine.AllCommandsPaused is set, so a paused call cannot be told apart from a successful
 * one. The extract methods and CanEditPhoto are not gated and always reach the engine.
 */
using MonetData.Struct;

namespace MonetEngine.Controller
{
    /// <summary>
    /// Shares View with the other ControllerBase subclasses. No fields are added here.
    /// </summary>
    public class PhotoGraphicController : ControllerBase
    {
        /// <summary>
        /// Internal constructor that passes the view to the base class and does nothing else.
        /// </summary>
        internal PhotoGraphicController(MonetView view)
            : base(view)
        { }

        #region バックグラウンド、境界線との置き換え

        /// <summary>
        /// 選択された写真オブジェクトと、引数で渡したオブジェクトが属する部品とを置きかえる。
        /// 									
        /// </summary>			
        public bool ReplaceObjectWithPhoto(AEXLAXLocation value)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // value is the AEXLAXLocation of the object to replace. The engine's bool is returned
            // unchanged.
            return View.RawView.PhotoGraphicController.ReplaceObjectWithPhoto(value);
        }
        /// <summary>
        /// 選択された写真オブジェクトと、引数で渡したオブジェクトが属する部品とを置きかえる。
        /// 									
        /// </summary>											
        public bool ReplaceObjectWithGraphic(AEXLAXLocation value)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // The location overload. A second overload below takes a file path and a delete flag
            // instead.
            return View.RawView.PhotoGraphicController.ReplaceObjectWithGraphic(value);
        }

        /// <summary>						
        /// 選択されたバックグラウンドと、引数で渡したオブジェクトが属する部品とを置きかえる。
        /// 									
        /// </summary>										
        public bool ReplaceObjectWithBackground(AEXLAXLocation value)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same gate-then-forward pattern, aimed at the background replacement entry point.
            return View.RawView.PhotoGraphicController.ReplaceObjectWithBackground(value);
        }

        /// <summary>						
        /// 選択された境界線と、引数で渡したオブジェクトが属する部品とを置きかえる。
        /// 									
        /// </summary>								
        public bool ReplaceObjectWithBorder(AEXLAXLocation value)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same pattern for borders. A paused call returns true without any replacement.
            return View.RawView.PhotoGraphicController.ReplaceObjectWithBorder(value);
        }

        /// <summary>
        /// 選択された図形オブジェクトと、引数で渡したオブジェクトが属する部品とを置きかえる。
        /// </summary>
        public bool ReplaceShape(AEXLAXLocation value)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Shape replacement follows the same gate and forwards the location untouched.
            return View.RawView.PhotoGraphicController.ReplaceShape(value);
        }

        /// <summary>
        /// 写真の拡張に合わせた一時ファイルを作成する
        /// </summary>
        /// <returns>
        /// 作成した一時ファイルのファイル名。一時ファイルの作成に失敗
        /// した場合は、空のstringのインスタンスを返す
        /// </returns>
        public string ExtractGraphicToTempFile()
        {
            // Not gated. Per its contract, failure comes back as an empty string rather than null,
            // so test the length before using it as a path.
            return View.RawView.PhotoGraphicController.ExtractGraphicToTempFile();
        }

        /// <summary>
        /// 写真を入れ替える
        /// </summary>
        /// <param name="path">入れ替える写真のパス名</param>
        /// <param name="deleteFile">入れ替え後ファイルを削除するかどうか</param>
        /// <returns>成功したかどうか</returns>
        public bool ReplaceObjectWithGraphic(string path, bool deleteFile)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // deleteFile is handed to the engine along with path. While paused, the engine is not
            // called, so nothing acts on deleteFile.
            return View.RawView.PhotoGraphicController.ReplaceObjectWithGraphic(path, deleteFile);
        }

        /// <summary>
        /// フォトレタッチソフトで編集した後の写真を入れ替える
        /// </summary>
        /// <param name="path">入れ替える写真のパス名</param>
        /// <param name="deleteFile">入れ替え後ファイルを削除するかどうか</param>
        /// <returns>成功したかどうか</returns>
        public bool ReplaceObjectWithGraphicFromPhotoEditor(string path, bool deleteFile)
        {

            // untitled imageで新規作成した場合は編集を行わない
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same arguments as the path overload of ReplaceObjectWithGraphic, but it calls a
            // separate engine entry point.
            return View.RawView.PhotoGraphicController.
                ReplaceObjectWithGraphicFromPhotoEditor(path, deleteFile);
        }
        #endregion

        public bool CanEditPhoto()
        {
            // An ungated capability check, so it does not reflect the pause flag.
            return View.RawView.PhotoGraphicController.CanEditPhoto();
        }

        /// Ver3.0.1(見開き2ページ対応)
        /// <summary>
        /// 編集する写真を一時ファイルにぶはなして作る
        /// </summary>
        /// <returns>生成された一時ファイルのファイル名</returns>
        public string ExtractGraphicToTempPNGFile()
        {
            // Not gated. It returns whatever file name the engine produced.
            return View.RawView.PhotoGraphicController.ExtractGraphicToTempPNGFile();
        }

        /// Ver3.0.1(見開き2ページ対応)
        /// <summary>
        /// 編集する写真を入れ替え用ファイルにぶはなして作る
        /// </summary>
        /// <param name="strDestFile">作成する入れ替え用ファイルのパス名</param>
        /// <returns>作成できたパス名</returns>
        public string ExtractGraphicToPNGFile(string strDestFile)
        {
            // strDestFile is only the requested destination. Use the returned path rather than
            // assuming strDestFile was written.
            return View.RawView.PhotoGraphicController.ExtractGraphicToPNGFile(strDestFile);
        }
    }
}
