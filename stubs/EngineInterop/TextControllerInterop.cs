// Stand-in for the native engine's text controller of the editing view: edits report success; fit, alignment and edit mode are kept per view.
using MonetData.Enum;
using MonetData.Struct;

namespace EngineInterop
{
    public class TextControllerInterop
    {
        private bool _fitLetterToFrame;
        private HorzAlignment? _horzAlignment;
        private VertAlignment? _vertAlignment;
        private bool _bodyTextInEditMode;

        public bool DoSetText(string text)
        {
            return true;
        }

        public bool DoSetFontName(string fontName)
        {
            return true;
        }

        public bool DoSetPointSize(int fontSize)
        {
            return true;
        }

        public bool DoSetFixToPoint(int fontSize)
        {
            return true;
        }

        public bool DoSetFontWidth(int fontWidth)
        {
            return true;
        }

        public bool DoSetWacky(bool value)
        {
            return true;
        }

        public bool DoSetTilted(bool value)
        {
            return true;
        }

        public bool DoSetStaggered(bool value)
        {
            return true;
        }

        public bool DoSetVerticalOrientation(bool value)
        {
            return true;
        }

        public bool DoSetWordWrap(bool value)
        {
            return true;
        }

        public bool DoSetBold(bool value)
        {
            return true;
        }

        public bool DoSetItalic(bool value)
        {
            return true;
        }

        public bool DoSetUnderline(bool value)
        {
            return true;
        }

        public bool DoSetFitLetterToFrame(bool value)
        {
            _fitLetterToFrame = value;
            return true;
        }

        public bool DoSetVerticalAlignment(VertAlignment value)
        {
            _vertAlignment = value;
            return true;
        }

        public bool DoSetHorizontalAlignment(HorzAlignment value)
        {
            _horzAlignment = value;
            return true;
        }

        public bool DoSetLeftMargin(double value)
        {
            return true;
        }

        public bool DoSetRightMargin(double value)
        {
            return true;
        }

        public bool DoSetTopMargin(double value)
        {
            return true;
        }

        public bool DoSetBottomMargin(double value)
        {
            return true;
        }

        public bool DoSetExtraLetterSpacing(int value)
        {
            return true;
        }

        public bool DoSetExtraLineSpacing(int value)
        {
            return true;
        }

        public bool CanSetTextProperty()
        {
            return true;
        }

        public bool CanSetTitleTextProperty()
        {
            return true;
        }

        public bool CanSetBodyTextProperty()
        {
            return true;
        }

        public bool CanSetFontSize()
        {
            return true;
        }

        public bool CanSetFontWidth()
        {
            return true;
        }

        public bool CanSetWordWrap()
        {
            return true;
        }

        public bool DoLinkBodyText(string srcBodyTextID, string dstBodyTextID, bool breakSrcPrevLink, bool breakSrcNextLink, bool breakDstPrevLink)
        {
            return true;
        }

        public bool DoUninkBodyText(string bodyTextID)
        {
            return true;
        }

        public bool DoGoPrevLink(string bodyTextID)
        {
            return true;
        }

        public bool DoGoNextLink(string bodyTextID)
        {
            return true;
        }

        public bool DoCurveEffectUp()
        {
            return true;
        }

        public bool DoCurveEffectDown()
        {
            return true;
        }

        public bool DoCurveEffectUpFixToPointSize()
        {
            return true;
        }

        public bool DoCurveEffectDownFixToPointSize()
        {
            return true;
        }

        public bool CanCurveEffectUp()
        {
            return true;
        }

        public bool CanCurveEffectDown()
        {
            return true;
        }

        public bool CanCurveEffectUpFixToPointSize()
        {
            return true;
        }

        public bool CanCurveEffectDownFixToPointSize()
        {
            return true;
        }

        public BodyTextLinkInfo GetBodyTextLinkInfo()
        {
            return new BodyTextLinkInfo();
        }

        public bool IsSetFitLetterToFrame()
        {
            return _fitLetterToFrame;
        }

        public void EditBodyText()
        {
            _bodyTextInEditMode = true;
        }

        public bool CanSetHorzAlignment(HorzAlignment value, ref bool bCheck)
        {
            bCheck = _horzAlignment == value;
            return true;
        }

        public bool CanSetVertAlignment(VertAlignment value, ref bool bCheck)
        {
            bCheck = _vertAlignment == value;
            return true;
        }

        public bool IsBodyTextInEditMode(ref bool isEditMode)
        {
            isEditMode = _bodyTextInEditMode;
            return true;
        }
    }
}
