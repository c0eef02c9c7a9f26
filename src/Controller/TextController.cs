/*
 * Forwards text-property edits and queries for the current selection to the engine's
 * TextController through View.RawView. Every Do* method returns true without calling the engine
 * while MonetEngine.AllCommandsPaused is set, so callers see success for skipped edits; otherwise
 * the engine's bool is returned unchanged. Can*, Is*, GetBodyTextLinkInfo and EditBodyText are not
 * gated. The body-text link commands identify frames by shape-ID strings.
 */
using MonetData.Enum;

namespace MonetEngine.Controller
{
    /// <summary>
    /// テキストのDo, CanDo機能を提供する
    /// </summary>
    public class TextController : ControllerBase
    {
        /// <summary>
        /// Internal constructor that only hands the view to ControllerBase.
        /// </summary>
        internal TextController(MonetView view)
            : base(view)
        { }

        /// <summary>
        /// テキストをセットする
        /// </summary>
        /// <param name="text">セットするテキスト</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetText(string text)
        {
            // Skipping the engine and returning true makes a paused edit look identical to a
            // successful one. Every Do* method below repeats this gate.
            if (MonetEngine.AllCommandsPaused)
                return true;

            // text is passed as is, and any null or empty handling is left to the engine.
            return View.RawView.TextController.DoSetText(text);
        }

        /// <summary>
        /// フォント名をセットする
        /// </summary>
        /// <param name="fontName">フォント名</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetFontName(string fontName)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // fontName is forwarded as a plain string with no check that the font exists.
            return View.RawView.TextController.DoSetFontName(fontName);
        }

        /// <summary>
        /// フォントサイズをセットする
        /// </summary>
        /// <param name="fontSize">ポイント単位のフォントサイズ</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetPointSize(int fontSize)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Sets the size through the point-size entry point. DoSetFixToPoint also takes an int
            // but calls a different engine method, so the two are not interchangeable.
            return View.RawView.TextController.DoSetPointSize(fontSize);
        }

        /// <summary>
        /// フォントサイズをセットする
        /// </summary>
        /// <param name="fontSize">EM単位のフォントサイズ</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetFixToPoint(int fontSize)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Takes the same int type as DoSetPointSize but goes through a separate engine call.
            // Pass the value in the unit this call expects.
            return View.RawView.TextController.DoSetFixToPoint(fontSize);
        }

        /// <summary>
        /// フォントの幅をセットする
        /// </summary>
        /// <param name="fontWidth">フォント幅</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetFontWidth(int fontWidth)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // fontWidth has no range check here. Zero or negative values go straight to the
            // engine.
            return View.RawView.TextController.DoSetFontWidth(fontWidth);
        }

        /// <summary>
        /// 自由カーブを設定する Ver 2.0.0
        /// </summary>
        /// <param name="value">設定するかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetWacky(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Both true and false are forwarded, so false is an explicit request rather than a
            // no-op.
            return View.RawView.TextController.DoSetWacky(value);
        }

        /// <summary>
        /// テキストの傾斜を設定する Ver 2.0.0
        /// </summary>
        /// <param name="value">設定するかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetTilted(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Like DoSetWacky, a single bool forwarded as given, and the engine decides the
            // effect.
            return View.RawView.TextController.DoSetTilted(value);
        }

        /// <summary>
        /// 文字をずらすかどうか Ver 2.0.0
        /// </summary>
        /// <param name="value">ずらすかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetStaggered(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // A bool flag forwarded unchanged behind the pause gate.
            return View.RawView.TextController.DoSetStaggered(value);
        }

        /// <summary>
        /// 文字の方向を設定する Ver 2.0.0
        /// </summary>
        /// <param name="value">縦にするかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetVerticalOrientation(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // true and false are both passed through; nothing here checks whether the selection
            // allows vertical text.
            return View.RawView.TextController.DoSetVerticalOrientation(value);
        }

        /// <summary>
        /// ワードラップを設定する Ver 2.0.0
        /// </summary>
        /// <param name="value">ワードラップするかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetWordWrap(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Forwards the flag without consulting CanSetWordWrap, so callers should check that
            // first.
            return View.RawView.TextController.DoSetWordWrap(value);
        }

        /// <summary>
        /// 太字を設定する
        /// </summary>
        /// <param name="value">太字にするかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetBold(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Bold, italic and underline are independent setters, each with its own engine call
            // and gate.
            return View.RawView.TextController.DoSetBold(value);
        }

        /// <summary>
        /// 斜体を設定する
        /// </summary>
        /// <param name="value">斜体にするかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetItalic(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same shape as DoSetBold.
            return View.RawView.TextController.DoSetItalic(value);
        }

        /// <summary>
        /// アンダーラインを設定する
        /// </summary>
        /// <param name="value">アンダーラインを設定するかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetUnderline(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same shape as DoSetBold.
            return View.RawView.TextController.DoSetUnderline(value);
        }

        /// <summary>
        /// 文字列をフレームにフィットさせるかどうか
        /// </summary>
        /// <param name="value">フィットさせるかどうか</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetFitLetterToFrame(bool value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // IsSetFitLetterToFrame reads back the state this call sets.
            return View.RawView.TextController.DoSetFitLetterToFrame(value);
        }

        /// <summary>
        /// 垂直位置を設定する
        /// </summary>
        /// <param name="value">垂直位置</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetVerticalAlignment(VertAlignment value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // The enum is forwarded unchanged. CanSetVertAlignment reports whether a given value
            // is allowed.
            return View.RawView.TextController.DoSetVerticalAlignment(value);
        }

        /// <summary>
        /// 水平位置を設定する
        /// </summary>
        /// <param name="value">水平位置</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetHorizontalAlignment(HorzAlignment value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Uses the horizontal counterpart of the same pattern, with CanSetHorzAlignment as its
            // check.
            return View.RawView.TextController.DoSetHorizontalAlignment(value);
        }

        /// <summary>
        /// 左余白を設定する
        /// </summary>
        /// <param name="value">左余白</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetLeftMargin(double value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Margins are doubles and pass through without range or sign checks. The four margin
            // setters differ only in the engine method they call.
            return View.RawView.TextController.DoSetLeftMargin(value);
        }

        /// <summary>
        /// 右余白を設定する
        /// </summary>
        /// <param name="value">右余白</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetRightMargin(double value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same as DoSetLeftMargin for the right edge.
            return View.RawView.TextController.DoSetRightMargin(value);
        }

        /// <summary>
        /// 上余白を設定する
        /// </summary>
        /// <param name="value">上余白</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetTopMargin(double value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same as DoSetLeftMargin for the top edge.
            return View.RawView.TextController.DoSetTopMargin(value);
        }

        /// <summary>
        /// 下余白を設定する
        /// </summary>
        /// <param name="value">下余白</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetBottomMargin(double value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same as DoSetLeftMargin for the bottom edge.
            return View.RawView.TextController.DoSetBottomMargin(value);
        }

        /// <summary>
        /// 字間を設定する
        /// </summary>
        /// <param name="value">字間</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetExtraLetterSpacing(int value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // The spacing is an int. Zero and negative values are not rejected here.
            return View.RawView.TextController.DoSetExtraLetterSpacing(value);
        }

        /// <summary>
        /// 行間を設定する
        /// </summary>
        /// <param name="value">行間</param>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoSetExtraLineSpacing(int value)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same as DoSetExtraLetterSpacing, applied to lines.
            return View.RawView.TextController.DoSetExtraLineSpacing(value);
        }

        /// <summary>
        /// テキストプロパティがセットできるかどうかを取得する
        /// </summary>
        /// <returns>テキストプロパティがセットできるかどうか</returns>
        public bool CanSetTextProperty()
        {
            // Ungated, so it can answer true while the matching Do* call is being skipped by the
            // pause flag.
            return View.RawView.TextController.CanSetTextProperty();
        }

        /// <summary>
        /// タイトルテキストプロパティがセットできるかどうかを取得する
        /// </summary>
        /// <returns>タイトルテキストプロパティがセットできるかどうか</returns>
        public bool CanSetTitleTextProperty()
        {
            // A title-specific variant of the ungated property check.
            return View.RawView.TextController.CanSetTitleTextProperty();
        }

        /// <summary>
        /// 本文テキストプロパティがセットできるかどうかを取得する
        /// </summary>
        /// <returns>本文テキストプロパティがセットできるかどうか</returns>
        public bool CanSetBodyTextProperty()
        {
            // A body-text-specific variant of the ungated property check.
            return View.RawView.TextController.CanSetBodyTextProperty();
        }

        /// <summary>
        /// フォントサイズがセットできるかどうかを取得する
        /// </summary>
        /// <returns>フォントサイズがセットできるかどうか</returns>
        public bool CanSetFontSize()
        {
            // An ungated check covering both DoSetPointSize and DoSetFixToPoint by name only.
            // Which it guards is up to the engine.
            return View.RawView.TextController.CanSetFontSize();
        }

        /// <summary>
        /// フォント幅がセットできるかどうかを取得する
        /// </summary>
        /// <returns>フォント幅がセットできるかどうか</returns>
        public bool CanSetFontWidth()
        {
            // An ungated check for DoSetFontWidth.
            return View.RawView.TextController.CanSetFontWidth();
        }

        /// <summary>
        /// ワードラップがセットできるかどうか
        /// </summary>
        /// <returns>ワードラップがセットできるかどうか</returns>
        public bool CanSetWordWrap()
        {
            // An ungated check for DoSetWordWrap.
            return View.RawView.TextController.CanSetWordWrap();
        }

        /// <summary>
        /// 自動リンクが可能な本文テキストをリンクする 3.2.0
        /// </summary>
        /// <param name="srcBodyTextID">リンク元本文テキストのシェイプID</param>
        /// <param name="dstBodyTextID">リンク先本文テキストのシェイプID</param>
        /// <param name="breakSrcPrevLink">リンク元前方リンクを切断するか</param>
        /// <param name="breakSrcNextLink">リンク元後方リンクを切断するか</param>
        /// <param name="breakDstPrevLink">リンク先前方リンクを先に切断するか</param>
        /// <returns>成功したかどうか</returns>
        public bool DoLinkBodyText(string srcBodyTextID, string dstBodyTextID, bool breakSrcPrevLink, bool breakSrcNextLink, bool breakDstPrevLink)
        {
            // The gate returns before any link changes, so none of the three break flags take
            // effect while paused.
            if (MonetEngine.AllCommandsPaused)
                return true;
            // All five arguments reach the engine in the same order. The three flags choose which
            // existing links around the source and destination are cut.
            return View.RawView.TextController.DoLinkBodyText(srcBodyTextID, dstBodyTextID, breakSrcPrevLink, breakSrcNextLink, breakDstPrevLink);
        }

        /// <summary>
        /// 本文テキストの連結を解除する 3.2.0
        /// </summary>
        /// <param name="bodyTextID">リンク解除する本文テキストID</param>
        /// <returns>成功したかどうか</returns>
        public bool DoUninkBodyText(string bodyTextID)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            // The method is spelled DoUninkBodyText both here and on the engine controller, so
            // renaming one side means renaming the other.
            return View.RawView.TextController.DoUninkBodyText(bodyTextID);
        }

        /// <summary>
        /// 前本文テキストにスクロールさせる 3.2.0
        /// </summary>
        /// <param name="bodyTextID">リンク位置を探す本文テキストID</param>
        /// <returns>正常に動作したか</returns>
        public bool DoGoPrevLink(string bodyTextID)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            // Navigation is gated like an edit, so while paused it returns true without moving.
            return View.RawView.TextController.DoGoPrevLink(bodyTextID);
        }

        /// <summary>
        /// 次本文テキストにスクロールさせる 3.2.0
        /// </summary>
        /// <param name="bodyTextID">リンク位置を探す本文テキストID</param>
        /// <returns>正常に動作したか</returns>
        public bool DoGoNextLink(string bodyTextID)
        {
            if (MonetEngine.AllCommandsPaused)
                return true;
            // The mirror of DoGoPrevLink, with the same gate and the same ID argument.
            return View.RawView.TextController.DoGoNextLink(bodyTextID);
        }

        public MonetData.Struct.BodyTextLinkInfo GetBodyTextLinkInfo()
        {
            // Ungated and takes no ID, so which body text the returned struct describes is chosen
            // by the engine.
            return View.RawView.TextController.GetBodyTextLinkInfo();
        }

        /// <summary>
        /// カーブエフェクトを上カーブにするDo操作を実行する
        /// </summary>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoCurveEffectUp()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Up, Down and their FixToPointSize variants are four separate engine calls, and each
            // has a matching Can* check.
            return View.RawView.TextController.DoCurveEffectUp();
        }

        /// <summary>
        /// カーブエフェクトを下カーブにするDo操作を実行する
        /// </summary>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoCurveEffectDown()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // Same gate and forward as DoCurveEffectUp, in the opposite direction.
            return View.RawView.TextController.DoCurveEffectDown();
        }

        /// <summary>
        /// カーブエフェクト(ポイント固定)を上カーブにするDo操作を実行する
        /// </summary>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoCurveEffectUpFixToPointSize()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // The FixToPointSize variant of the up curve, through its own engine call.
            return View.RawView.TextController.DoCurveEffectUpFixToPointSize();
        }

        /// <summary>
        /// カーブエフェクト(ポイント固定)を下カーブにするDo操作を実行する
        /// </summary>
        /// <returns>Do操作が成功したかどうか</returns>
        public bool DoCurveEffectDownFixToPointSize()
        {
            if (MonetEngine.AllCommandsPaused)
                return true;

            // The FixToPointSize variant of the down curve.
            return View.RawView.TextController.DoCurveEffectDownFixToPointSize();
        }

        /// <summary>
        /// カーブエフェクトを上カーブにできるかどうかを取得する
        /// </summary>
        /// <returns>カーブエフェクトを上カーブにできるかどうか</returns>
        public bool CanCurveEffectUp()
        {
            // Ungated, so it can report true while DoCurveEffectUp is being skipped.
            return View.RawView.TextController.CanCurveEffectUp();
        }

        /// <summary>
        /// カーブエフェクトを下カーブにできるかどうかを取得する
        /// </summary>
        /// <returns>カーブエフェクトを下カーブにできるかどうか</returns>
        public bool CanCurveEffectDown()
        {
            // An ungated check for DoCurveEffectDown.
            return View.RawView.TextController.CanCurveEffectDown();
        }

        /// <summary>
        /// カーブエフェクト(ポイント固定)を上カーブにできるかどうかを取得する
        /// </summary>
        /// <returns>カーブエフェクト(ポイント固定)を上カーブにできるかどうか</returns>
        public bool CanCurveEffectUpFixToPointSize()
        {
            // An ungated check for DoCurveEffectUpFixToPointSize.
            return View.RawView.TextController.CanCurveEffectUpFixToPointSize();
        }

        /// <summary>
        /// カーブエフェクト(ポイント固定)を下カーブにできるかどうかを取得する
        /// </summary>
        /// <returns>カーブエフェクト(ポイント固定)を下カーブにできるかどうか</returns>
        public bool CanCurveEffectDownFixToPointSize()
        {
            // An ungated check for DoCurveEffectDownFixToPointSize.
            return View.RawView.TextController.CanCurveEffectDownFixToPointSize();
        }

        /// <summary>
        /// 文字列をフレームにフィットさせるかどうかを取得する
        /// </summary>
        /// <returns>文字列をフレームにフィットさせるかどうか</returns>
        public bool IsSetFitLetterToFrame()
        {
            // A getter for the flag that DoSetFitLetterToFrame sets. It is not gated.
            return View.RawView.TextController.IsSetFitLetterToFrame();
        }

        /// <summary>
        /// 本文の編集状態に変更する
        /// </summary>
        public void EditBodyText()
        {
            // Changes the editing state, yet it has no pause gate, unlike the Do* methods, so it
            // reaches the engine even while commands are paused.
            View.RawView.TextController.EditBodyText();
        }

        /// <summary>
        /// 水平位置が設定できるかどうかを取得する
        /// </summary>
        /// <param name="value">水平位置</param>
        /// <param name="bCheck">設定したときにチェックがつくかどうか</param>
        /// <returns>水平位置が設定できるかどうか</returns>
        public bool CanSetHorzAlignment(HorzAlignment value, ref bool bCheck)
        {
            // bCheck comes back through ref with the checked state, separate from the returned
            // bool that says whether the alignment can be set.
            return View.RawView.TextController.CanSetHorzAlignment(value, ref bCheck);
        }

        /// <summary>
        /// 垂直位置が設定できるかどうかを取得する
        /// </summary>
        /// <param name="value">垂直位置</param>
        /// <param name="bCheck">設定したときにチェックがつくかどうか</param>
        /// <returns>垂直位置が設定できるかどうか</returns>
        public bool CanSetVertAlignment(VertAlignment value, ref bool bCheck)
        {
            // The same two-result pattern as CanSetHorzAlignment, for vertical values.
            return View.RawView.TextController.CanSetVertAlignment(value, ref bCheck);
        }

        /// <summary>
        /// 本文テキストが編集状態にあるかどうかを取得する
        /// </summary>
        /// <param name="isEditMode">編集状態ならばtrue、それ以外はfalse</param>
        /// <returns>正常にisEditModeが取得できたらtrue、それ以外はfalse</returns>
        public bool IsBodyTextInEditMode(ref bool isEditMode)
        {
            // Gives two results: the return value says whether the query worked, and isEditMode
            // holds the answer only when it returns true.
            return View.RawView.TextController.IsBodyTextInEditMode(ref isEditMode);
        }
    }
}
