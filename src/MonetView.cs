/*
 * Hosts a native interop view inside a WPF UserControl and presents it to the rest of the
 * application as a document view with a set of feature controllers, forwarding property reads,
 * settings and commands to the interop object. CreateView builds the MonetViewInterop, attaches
 * the document's raw document, wraps it and can raise the static ViewCreated event. The interop
 * object later fires RawViewCreated; only then does IsRawViewCreated become true and an event
 * dispatcher start, and internal Raise methods fire the per-view .NET events. As an IScrollInfo,
 * the control turns ScrollViewer requests into scroll codes, converts between WPF units and screen
 * pixels, and moves the viewport either inside a band around the document or inside the workspace,
 * depending on KeepDocumentInView. Destory tears the setup down in a fixed order and raises
 * lifecycle events before and after.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using EngineInterop;
using MonetData.Event;
using MonetData.Struct;
using MonetData.ObjectProperty.Base;
using MonetData.Enum;
using System.Collections.Generic;
using MonetEngine.Controller;
using Welridex;
using System.Windows.Input;
using System.Windows.Interop;

namespace MonetEngine
{
    /// <summary>
    /// Sealed, and only constructible through the static CreateView factory because both
    /// constructors are private. Implementing IScrollInfo lets a hosting ScrollViewer query offsets
    /// and extents from this control and send line, page and offset requests to it.
    /// </summary>
    public sealed class MonetView:System.Windows.Controls.UserControl,IScrollInfo
    {
        #region Event Handlers

        /// <summary>
        /// Signature of the static RawViewCreated event, which OnRawViewCreated raises once the
        /// interop view reports that its native side exists.
        /// </summary>
        public delegate void OnRawViewCreatedDelegate(MonetView view);

        /// <summary>
        /// Signature of the static ViewCreated event, raised from CreateView right after
        /// construction, before the raw view has reported creation.
        /// </summary>
        public delegate void OnViewCreatedDelegate(MonetView view);

        /// <summary>
        /// Signature of the static ViewDestoryed event, raised at the end of Destory after the
        /// interop view has been disposed.
        /// </summary>
        public delegate void OnViewDestoryedDelegate(MonetView view);

        /// <summary>
        /// Signature of the static ViewDestorying event, raised at the start of Destory while the
        /// document and interop view are still usable.
        /// </summary>
        public delegate void OnViewDestoryingDelegate(MonetView view);

        /// <summary>
        /// Delegate types for the per-instance events further down; each one is fired by a matching
        /// internal Raise method.
        /// </summary>
        public delegate void ObjectSelectEventHandler(ObjectPropertyBase selectedElement);
        public delegate void ObjectSelectionClearedEventHandler();
        public delegate void MultiObjectSelectedEventHandler();
        public delegate void ObjectClickEventHandler(object arg);
        public delegate void ObjectDblClickEventHandler(object arg);
        public delegate void ZoomedEventHandler(int zoomFactor);
        /// <summary>
        /// Handlers of this type also receive the view itself, because RaiseRightButtonClicked
        /// passes this as the first argument.
        /// </summary>
        public delegate void RightButtonClickedHandler(MonetView view, object arg);
        public delegate void CursorRefreshHandler(MonetView view);
        public delegate void CursorChangedHandler(MonetView view);
        public delegate void CurrentLayerChangedHandler(MonetView view);
        public delegate void BodyTextLinkHandler(MonetView view, BodyTextLinkInfo li);
        public delegate void DuplexAnimationHandler(DuplexAnimationInfo info);
        public delegate void EnvelopeAnimationHandler(EnvelopeAnimationInfo info);
        public delegate void DocumentContentChangedHandler();
        public delegate void ViewportScrolledEventHandler();
        public delegate void DropLibraryItemHandler(IList<AEXLAXLocation> locations);
        public delegate void PreferenceChangedHandler(PreferenceChangeType type);
        public delegate void PositionReportHandler(Point point);
        /// <summary>
        /// Nullable point, so a selection position report can carry no value at all.
        /// </summary>
        public delegate void SelectionPositionReportHandler(Point? point);
        /// <summary>
        /// Nullable size, for the same reason as the selection position report above.
        /// </summary>
        public delegate void SelectionSizeReportHandler(Size? size);
        public delegate void SkewAngleReportHandler(float angle);
        public delegate void RotationAngleReportHandler(float angle);
        public delegate void DisplayBufferUpdatedHandler();
        public delegate void PreObjectSelectionChangeHandler();
        public delegate void MonetViewLButtonDownEventHandler();
        #endregion

        #region Private

        /// <summary>
        /// Static events are shared by all views, so a subscriber hears about every view's
        /// lifecycle and stays referenced by the static event until it unsubscribes.
        /// </summary>
        public static event OnRawViewCreatedDelegate RawViewCreated;

        public static event OnViewCreatedDelegate ViewCreated;

        public static event OnViewDestoryedDelegate ViewDestoryed;

        public static event OnViewDestoryingDelegate ViewDestorying;

        /// <summary>
        /// this stuff should be in MonetEngine.Interop.cs but we can't define partial class without internal constructor.
        /// </summary>
        private MonetView()
        {
            // remember to setup all controllers here

            this.RedoUndoController = new RedoUndoController(this);
            // Every controller receives this view. The parameterless constructor runs through the
            // two-argument constructor's this() call before _document and _rawView are assigned,
            // so any controller constructor that read Document or RawView at this point would see
            // null.
            this.InsertController = new InsertController(this);

            this.TextController = new TextController(this);

            this.ShapeEffectController = new ShapeEffectController(this);
            this.ColorEffectController = new ColorEffectController(this);

            this.ZoomController = new ZoomController(this);

            this.PhotoFrameController = new PhotoFrameController(this);

            this.FaceNavigationController = new FaceNavigationController(this);

            this.ObjectGroupController = new ObjectGroupController(this);

            this.ClipboardController = new ClipboardController(this);

            this.ObjectAlignController = new ObjectAlignController(this);

            this.ObjectZOrderController = new ObjectZOrderController(this);

            this.RasterEffectController = new RasterEffectController(this);

            this.ObjectController = new ObjectController(this);

            this.PhotoGraphicController = new PhotoGraphicController(this);

            this.PrinterController = new PrinterController(this);

            this.CustomizeColorController = new CustomizeColorController(this);

            this.CustomizeSpecialEffectController = new CustomizeSpecialEffectController(this);

            this.CalendarController = new CalendarController(this);

            this.LayerController = new LayerController(this);

            this.SpellCheckController = new SpellCheckController(this);

            this.DimensionsController = new DimensionsController(this);

            this.EcardController = new EcardController(this);

            this.MailMergeController = new MailMergeController(this);

            this.UserPreferenceController = new UserPreferenceController(this);

            this.TabStopsController = new TabStopsController(this);

            this.StickerController = new StickerController(this);

            // Both scroll directions start enabled; a hosting ScrollViewer may change them through
            // the IScrollInfo setters below.
            _canHorizontallyScroll = true;
            _canVerticallyScroll = true;
        }

        /// <summary>
        /// this stuff should be in MonetEngine.Interop.cs but we can't define partial class without internal constructor.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="rawView"></param>
        private MonetView(MonetDocument doc, MonetViewInterop rawView)
            : this()
        {
            // The document and interop view are stored only here, and _rawView is never reassigned
            // afterwards, so the controllers and forwarding members always talk to this one
            // interop object.
            _document = doc;
            _rawView = rawView;
            // Making the interop view the Content is what places it in the visual tree, so the
            // base Measure and Arrange overrides lay it out.
            this.Content = _rawView;
            // Stays false until the interop view fires RawViewCreated; while it is false, the
            // scroll getters return 0 and the scroll methods do nothing.
            this.IsRawViewCreated = false;
            // Destory removes a newly created delegate with the same target and method. C#
            // delegate equality compares target and method, so that removal detaches exactly this
            // handler.
            _rawView.RawViewCreated += new MonetViewInterop.RawViewCreatedEventHandler(this.OnRawViewCreated);
        }

        /// <summary>
        /// The controller properties are assigned only in the private constructor, so callers share
        /// the same controller instances for the whole life of the view.
        /// </summary>
        public RedoUndoController RedoUndoController
        {
            get;
            private set;
        }

        public InsertController InsertController
        {
            get;
            private set;
        }

        public TextController TextController
        {
            get;
            private set;
        }

        public ShapeEffectController ShapeEffectController
        {
            get;
            private set;
        }

        public ColorEffectController ColorEffectController
        {
            get;
            private set;
        }

        public ZoomController ZoomController
        {
            get;
            private set;
        }

        public PhotoFrameController PhotoFrameController
        {
            get;
            private set;
        }

        public FaceNavigationController FaceNavigationController
        {
            get;
            private set;
        }

        public ObjectGroupController ObjectGroupController
        {
            get;
            private set;
        }

        public ClipboardController ClipboardController
        {
            get;
            private set;
        }

        public ObjectAlignController ObjectAlignController
        {
            get;
            private set;
        }

        public ObjectZOrderController ObjectZOrderController
        {
            get;
            private set;
        }

        public RasterEffectController RasterEffectController
        {
            get;
            private set;
        }

        public ObjectController ObjectController
        {
            get;
            private set;
        }

        public PhotoGraphicController PhotoGraphicController
        {
            get;
            private set;
        }

        public PrinterController PrinterController
        {
            get;
            private set;
        }

        public CustomizeColorController CustomizeColorController
        {
            get;
            private set;
        }

        public CustomizeSpecialEffectController CustomizeSpecialEffectController
        {
            get;
            private set;
        }

        public CalendarController CalendarController
        {
            get;
            private set;
        }

        public LayerController LayerController
        {
            get;
            private set;
        }

        public SpellCheckController SpellCheckController
        {
            get;
            private set;
        }

        public DimensionsController DimensionsController
        {
            get;
            private set;
        }

        public EcardController EcardController
        {
            get;
            private set;
        }

        public MailMergeController MailMergeController
        {
            get;
            private set;
        }

        public UserPreferenceController UserPreferenceController
        {
            get;
            private set;
        }

        public TabStopsController TabStopsController
        {
            get;
            private set;
        }

        public StickerController StickerController
        {
            get;
            private set;
        }

        /// <summary>
        /// The document's raw document is attached to the interop view before the wrapper exists,
        /// so the view is bound to its document from the start. ViewCreated fires only when
        /// raiseEvent is true and someone has subscribed. At that moment IsRawViewCreated is still
        /// false.
        /// </summary>
        public static MonetView CreateView(MonetDocument doc, bool raiseEvent)
        {
            MonetViewInterop viewRaw = new MonetViewInterop();
            viewRaw.MonetDocumentInterop = doc.RawDocument;
            MonetView view = new MonetView(doc, viewRaw);
            if (ViewCreated != null)
            {
                if (raiseEvent)
                    ViewCreated(view);
            }
            return view;
        }

        /// <summary>
        /// Order matters here. ViewDestorying runs first, while the document and interop view still
        /// work. Then the document is closed if requested, the creation handler is detached, the
        /// interop view is disposed, and ScrollOwner is cleared so later layout or scroll
        /// notifications no longer invalidate the ScrollViewer. ViewDestoryed comes last. _rawView
        /// is not cleared, so members that forward to RawView still point at the disposed object.
        /// </summary>
        public void Destory(bool isCloseDocument, bool raiseEvent)
        {
            if (ViewDestorying != null)
            {
                if (raiseEvent)
                    ViewDestorying(this);
            }
            if (isCloseDocument)
                this.Document.Close();
            _rawView.RawViewCreated -= new MonetViewInterop.RawViewCreatedEventHandler(this.OnRawViewCreated);
            _rawView.Dispose();
            ScrollOwner = null;

            if (ViewDestoryed != null)
            {
                if (raiseEvent)
                    ViewDestoryed(this);
            }
        }

        /// <summary>
        /// With SB_NOOP on both axes, OnScroll_KeepDocumentInView starts from the current viewport
        /// position and only clamps it. The viewport therefore moves only when it has drifted
        /// outside the allowed band, and the nPos of -1 is ignored.
        /// </summary>
        public void ForceKeepDocumentInView()
        {
            if (this.KeepDocumentInView)
            {
                OnScroll(ScrollCode.SB_NOOP, ScrollCode.SB_NOOP, -1);
            }
        }

        /// <summary>
        /// The colour is packed by ValueFromColor into a 0x00BBGGRR value, and its alpha channel is
        /// dropped.
        /// </summary>
        public void SetWorkspaceColor(System.Windows.Media.Color color)
        {
            RawView.SetBackgroundColor(ValueFromColor(color));
        }

        public void SetWorkspaceLinearGradient(System.Windows.Media.Color colorStart, System.Windows.Media.Color colorEnd, bool bVertical)
        {
            RawView.SetBackgroundLinearGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd), bVertical);
        }

        public void SetWorkspaceRadialGradient(System.Windows.Media.Color colorStart, System.Windows.Media.Color colorEnd)
        {
            RawView.SetBackgroundRadialGradient(ValueFromColor(colorStart), ValueFromColor(colorEnd));
        }

        /// <summary>
        /// The flag is set before the interop call, so it is already true if that call throws.
        /// </summary>
        public void SetupBackOfCard()
        {
            this.IsFinishedSetupBackOfCard = true;
            this.RawView.SetupBackOfCard();
        }

        /// <summary>
        /// The interop call fills a ref string that starts out empty, and that text is then copied
        /// to the out parameter. If the call leaves it unchanged, the caller gets an empty reason.
        /// </summary>
        public bool CheckAndNormalizeBackOfCard(out string reason)
        {
            string r = "";
            bool ret = this.RawView.CheckAndNormalizeBackOfCard(ref r);
            reason = r;
            return ret;
        }

        public List<SelectedObject> GetSelection()
        {
            return RawView.GetSelection();
        }

        public ObjectPropertyBase GetObjectProp(string id)
        {
            return RawView.GetObjectProp(id);
        }

        public void DisableWindow()
        {
            RawView.DisableWindow();
        }

        /// <summary>
        /// SB_TOP sets the vertical target to 0 and leaves the horizontal axis at its current
        /// position. Either scroll routine then clamps that target into its allowed range.
        /// </summary>
        public void ScrollTop()
        {
            OnScroll(ScrollOrientation.Vertical, ScrollCode.SB_TOP);
        }

        /// <summary>
        /// SB_BOTTOM sets the target to int.MaxValue, which the clamping in either scroll routine
        /// reduces to the largest allowed position.
        /// </summary>
        public void ScrollBottom()
        {
            OnScroll(ScrollOrientation.Vertical, ScrollCode.SB_BOTTOM);
        }

        /// <summary>
        /// The horizontal axis reuses SB_TOP for the leftmost position, because ScrollCode has no
        /// separate left or right values.
        /// </summary>
        public void ScrollLeftmost()
        {
            OnScroll(ScrollOrientation.Horizontal, ScrollCode.SB_TOP);
        }

        /// <summary>
        /// SB_BOTTOM on the horizontal axis means the rightmost allowed position once it has been
        /// clamped.
        /// </summary>
        public void ScrollRightmost()
        {
            OnScroll(ScrollOrientation.Horizontal, ScrollCode.SB_BOTTOM);
        }

        public void ScrollHorizontal(float position)
        {
        }

        public void ScrollVertical(float position)
        {
        }


        /// <summary>
        /// ScrollCode and WM_HSCROLL/WM_VSCROLL's scrollCode are slightly different
        /// EDL started with value 0 so IndexOf works properly
        /// Value beyond this range are SBinternals and not used by ScrollBar
        /// SB_TOP         - Scroll to top 
        /// SB_BOTTOM      - Scroll to bottom 
        /// SB_LINEUP      - Scroll up by one line 
        /// SB_LINEDOWN    - Scroll down by one line 
        /// SB_PAGEUP      - Scroll up by one page 
        /// SB_PAGEDOWN    - Scroll down by one page 
        /// SB_THUMBTRACK  - Scroll to thumb position 
        /// SB_NOOP        - Don't move - just update 
        /// </summary>
        private enum ScrollCode
        {
            /// <summary>
            /// Both scroll routines switch over these values. SB_NOOP keeps an axis at its current
            /// position, which lets a single-axis request leave the other axis untouched; in the
            /// keep-in-view routine it still re-clamps that axis.
            /// </summary>
            SB_TOP, SB_BOTTOM, SB_LINEUP, SB_LINEDOWN, SB_PAGEUP, SB_PAGEDOWN, SB_THUMBTRACK, SB_NOOP
        };

        private enum ScrollDirection
        {
            /// <summary>
            /// ScrollLine and ScrollPage map Decrease to the LINEUP or PAGEUP code and Increase to
            /// the LINEDOWN or PAGEDOWN code.
            /// </summary>
            Increase, Decrease
        };

        /// <summary>
        /// Chooses which of the two axis codes receives the requested ScrollCode in
        /// OnScroll(orientation, code).
        /// </summary>
        private enum ScrollOrientation { Horizontal, Vertical };

        #endregion

        #region Public

        public MonetDocument Document
        {
            get { return _document; }
        }

        /// <summary>
        /// Set to true only by OnRawViewCreated. Scroll getters and scroll methods test it before
        /// touching the interop viewport.
        /// </summary>
        public bool IsRawViewCreated
        {
            get;
            private set;
        }

        /// <summary>
        /// Min zoom factor, in percents.
        /// </summary>
        public double MinZoom
        {
            get
            {
                // Read from a static member of the interop type, so every view reports the same
                // limits.
                return MonetViewInterop.MinZoom;
            }
        }

        /// <summary>
        /// Max zoom factor, in percents.
        /// </summary>
        public double MaxZoom
        {
            get
            {
                return MonetViewInterop.MaxZoom;
            }
        }

        /// <summary>
        /// Test if have a free transform selection.
        /// </summary>
        public bool HasSelection
        {
            get { return RawView.HasSelection; }
        }

        /// <summary>
        /// Get the selection type.
        /// </summary>
        public SelectionType SelectionType
        {
            get { return RawView.SelectionTypeInterop; }
        }

        /// <summary>
        /// get the selection type list.
        /// </summary>
        public List<SelectionType> SelectionTypeList
        {
            get { return RawView.SelectionTypeListInterop; }
        }

        public bool DisplayCardLogos
        {
            get { return RawView.DisplayCardLogos; }
            set { RawView.DisplayCardLogos = value; }
        }

        public bool PanToolSelected
        {
            get { return RawView.PanToolSelected; }
            set { RawView.PanToolSelected = value; }
        }

        public bool ShowSelfMailerLayer
        {
            private get { return false; }
            set { RawView.ShowSelfMailerLayer = value; }
        }

        public bool ShowPrintDocSelfMailerLayer
        {
            private get { return false; }
            set { RawView.ShowPrintDocSelfMailerLayer = value; }
        }

        /// <summary>
        /// Auto property that starts as false, so OnScroll uses the full-size workspace routine
        /// until a caller turns this on.
        /// </summary>
        public bool KeepDocumentInView
        {
            get;
            set;
        }

        public bool IsFinishedSetupBackOfCard
        {
            get;
            private set;
        }

        /// <summary>
        /// Reports true before the raw view exists. Otherwise it tests the viewport's top-left
        /// corner against the same band that OnScroll_KeepDocumentInView clamps to. Example: a
        /// document rect of (0,0,800,600) shrunk by 10 has Left 10, Top 10, Right 790 and Bottom
        /// 590. With a 500×400 viewport, X must lie in [-490, 790] and Y in [-390, 590]. Any
        /// position in that band keeps at least a 10-unit strip of the document inside the
        /// viewport, and a viewport X of -600 gives false.
        /// </summary>
        public bool IsDocumentInView
        {
            get
            {
                bool retVal = true;
                if (this.IsRawViewCreated)
                {
                    Rect viewportRect = RawView.ViewportRectInWorkspace;
                    Rect documentRect = RawView.DocumentRectInWorkspace;
                    documentRect.Inflate(-KeepDocumentInViewMargin, -KeepDocumentInViewMargin);
                    double hWorkspaceOffset = documentRect.Left - viewportRect.Width;
                    double vWorkspaceOffset = documentRect.Top - viewportRect.Height;
                    double rWorkspaceOffset = Math.Max(0, documentRect.Right);
                    double bWorkspaceOffset = Math.Max(0, documentRect.Bottom);
                    // Each limit is compared strictly, so a viewport sitting exactly on a bound
                    // still counts as in view.
                    if (viewportRect.X < hWorkspaceOffset || viewportRect.X > rWorkspaceOffset ||
                        viewportRect.Y < vWorkspaceOffset || viewportRect.Y > bWorkspaceOffset)
                    {
                        retVal = false;
                    }
                }
                return retVal;
            }
        }
        #endregion

        #region events

        public event ObjectSelectEventHandler ObjectSelected;

        /// <summary>
        /// When there are no subscribers this does nothing. The Raise methods below follow the same
        /// test-then-invoke pattern.
        /// </summary>
        internal void RaiseObjectSelected(ObjectPropertyBase selectedElement)
        {
            if (ObjectSelected != null)
                ObjectSelected(selectedElement);
        }

        public event ObjectSelectionClearedEventHandler ObjectSelectionCleared;

        internal void RaiseObjectSelectionCleared()
        {
            if (ObjectSelectionCleared != null)
                ObjectSelectionCleared();
        }

        public event MultiObjectSelectedEventHandler MultiObjectSelected;

        internal void RaiseMultiObjectSelected()
        {
            if (MultiObjectSelected != null)
                MultiObjectSelected();
        }

        public event ObjectClickEventHandler ObjectClicked;

        /// <summary>
        /// The cast assumes the interop view implements IKeyboardInputSink; if it did not, the cast
        /// would throw InvalidCastException. TabInto runs before any ObjectClicked handler is
        /// invoked.
        /// </summary>
        internal void RaiseObjectClicked(object arg)
        {
            ///Trick! turn off the keyboard control of MonetView focus right after picking object
            /// when no outer control is in momentary focus to the moment.
            ((IKeyboardInputSink)_rawView).TabInto(new TraversalRequest(FocusNavigationDirection.First));
            if (ObjectClicked != null)
                ObjectClicked(arg);
        }

        public event ObjectDblClickEventHandler ObjectDblClicked;

        internal void RaiseObjectDblClicked(object arg)
        {
            if (ObjectDblClicked != null)
                ObjectDblClicked(arg);
        }

        public event ZoomedEventHandler Zoomed;

        /// <summary>
        /// The zoom factor is passed through unchanged as an int; MinZoom and MaxZoom describe its
        /// range in percent.
        /// </summary>
        internal void RaiseZoomed(int zoomFactor)
        {
            if (Zoomed != null)
                Zoomed(zoomFactor);
        }

        public event RightButtonClickedHandler RightButtonClicked;

        internal void RaiseRightButtonClicked(object arg)
        {
            // Unlike most events here, handlers also receive this view so they can tell which view
            // was clicked.
            if (RightButtonClicked != null)
                RightButtonClicked(this, arg);
        }

        public event CursorRefreshHandler CursorRefresh;

        internal void RaiseCursorRefresh()
        {
            if (CursorRefresh != null)
                CursorRefresh(this);
        }

        public event CursorChangedHandler CursorChanged;

        internal void RaiseCursorChanged()
        {
            if (CursorChanged != null)
                CursorChanged(this);
        }

        public event CurrentLayerChangedHandler CurrentLayerChanged;

        internal void RaiseCurrentLayerChanged()
        {
            if (CurrentLayerChanged != null)
                CurrentLayerChanged(this);
        }

        public event BodyTextLinkHandler BodyTextLinkChanging;

        internal void RaiseBodyTextLinkChanging(BodyTextLinkInfo li)
        {
            if (BodyTextLinkChanging != null)
                BodyTextLinkChanging(this, li);
        }

        public event DuplexAnimationHandler DuplexPrintingAnimation;

        internal void RaiseDuplexPrintingAnimation(DuplexAnimationInfo info)
        {
            if (DuplexPrintingAnimation != null)
                DuplexPrintingAnimation(info);
        }

        public event EnvelopeAnimationHandler EnvelopePrintingAnimation;

        internal void RaiseEnvelopePrintingAnimation(EnvelopeAnimationInfo info)
        {
            if (EnvelopePrintingAnimation != null)
                EnvelopePrintingAnimation(info);
        }

        public event ViewportScrolledEventHandler ViewportScrolled;

        internal void RaiseViewportScrolled()
        {
            // Invalidating first makes the ScrollViewer re-read the offsets and viewport sizes
            // before ViewportScrolled handlers run. Destory nulls the owner, so this step is
            // skipped once the view has been destroyed.
            if(_scrollOwner != null)
                _scrollOwner.InvalidateScrollInfo();
            if(ViewportScrolled != null)
                ViewportScrolled();
        }

        public event DropLibraryItemHandler LibraryItemDropped;

        internal void RaiseDropLibraryItem(IList<AEXLAXLocation> locations)
        {
            if (LibraryItemDropped != null)
                LibraryItemDropped(locations);
        }

        public event PreferenceChangedHandler PreferenceChanged;

        internal void RaisePreferenceChanged(PreferenceChangeType type)
        {
            if (PreferenceChanged != null)
                PreferenceChanged(type);
        }

        public event PositionReportHandler PositionReport;

        internal void RaisePositionReport(Point point)
        {
            if (PositionReport != null)
                PositionReport(point);
        }

        public event SelectionPositionReportHandler SelectionPositionReport;

        /// <summary>
        /// The nullable point is passed on as it is, so null also reaches handlers.
        /// </summary>
        internal void RaiseSelectionPositionReport(Point? point)
        {
            if (SelectionPositionReport != null)
                SelectionPositionReport(point);
        }

        public event SelectionSizeReportHandler SelectionSizeReport;

        internal void RaiseSelectionSizeReport(Size? size)
        {
            if (SelectionSizeReport != null)
                SelectionSizeReport(size);
        }

        public event SkewAngleReportHandler SkewAngleReport;

        internal void RaiseSkewAngleReport(float angle)
        {
            if (SkewAngleReport != null)
                SkewAngleReport(angle);
        }

        public event RotationAngleReportHandler RotationAngleReport;

        internal void RaiseRotationAngleReport(float angle)
        {
            if (RotationAngleReport != null)
                RotationAngleReport(angle);
        }

        public event DisplayBufferUpdatedHandler DisplayBufferUpdated;

        internal void RaiseDisplayBufferUpdated()
        {
            if (DisplayBufferUpdated != null)
                DisplayBufferUpdated();
        }

        public event PreObjectSelectionChangeHandler PreObjectSelectionChange;

        internal void RaisePreObjectSelectionChange()
        {
            if (PreObjectSelectionChange != null)
                PreObjectSelectionChange();
        }

        public event MonetViewLButtonDownEventHandler LButtonDown;

        internal void RaiseViewLButtonDown()
        {
            if (LButtonDown != null)
                LButtonDown();
        }
        #endregion

        #region Interop

        /// <summary>
        /// Assigned once in the two-argument constructor and disposed, but not cleared, by Destory.
        /// </summary>
        private MonetViewInterop _rawView;
        private MonetDocument _document;

        internal MonetViewInterop RawView
        {
            get { return _rawView; }
        }

        /// <summary>
        /// Raised by the interop view through the handler subscribed in the constructor. The flag
        /// is set first, so the dispatcher and any RawViewCreated handler already see real scroll
        /// values. A new MonetEventDispatcher that wraps this view is handed to the interop view to
        /// start event delivery.
        /// </summary>
        private void OnRawViewCreated()
        {
            this.IsRawViewCreated = true;
            MonetEventDispatcher ev = new MonetEventDispatcher(this);
            _rawView.StartEventDispatch(ev);

            System.Diagnostics.Trace.WriteLine("MonetView.OnMonetViewLoaded" + this.Document.PathName);
            if (RawViewCreated != null)
            {
                RawViewCreated(this);
            }

        }
        #endregion

        #region IScrollInfo
        private bool _canHorizontallyScroll;
        public bool CanHorizontallyScroll
        {
            get { return _canHorizontallyScroll; }
            set { _canHorizontallyScroll = value; }
        }

        private bool _canVerticallyScroll;
        public bool CanVerticallyScroll
        {
            get { return _canVerticallyScroll; }
            set { _canVerticallyScroll = value; }
        }

        /// <summary>
        /// The extent is a constant, while the offsets and viewport sizes come from the interop
        /// view. The ScrollViewer's scrollbars therefore measure the live offset against this fixed
        /// 9600-unit range.
        /// </summary>
        public double ExtentHeight
        {
            // Monet doesnt have overall document size.
            // It allows panning up to towards first object and down to toward final object.
            // Faking ourselves as 100x100 inch document
            get { return 9600; } //96 * 100 = 9600
        }

        public double ExtentWidth
        {
            get { return 9600; }
        }

        /// <summary>
        /// The interop viewport rect is in screen pixels and is converted with LogPixelsX. For
        /// example, a left edge of 144 px at 144 px per inch gives 144 / 144 × 96 = 96 WPF units.
        /// </summary>
        public double HorizontalOffset
        {
            get
            {
                if (!this.IsRawViewCreated)
                    return 0;
                double hOffset = RawView.ViewportRect.Left;
                return ConvertToWpfDots(ScrollOrientation.Horizontal, hOffset);
            }
        }

        /// <summary>
        /// The four line methods share ScrollLine; down and right map to Increase, up and left to
        /// Decrease.
        /// </summary>
        public void LineDown()
        {
            ScrollLine(ScrollOrientation.Vertical, ScrollDirection.Increase);
        }

        public void LineLeft()
        {
            ScrollLine(ScrollOrientation.Horizontal, ScrollDirection.Decrease);
        }

        public void LineRight()
        {
            ScrollLine(ScrollOrientation.Horizontal, ScrollDirection.Increase);
        }

        public void LineUp()
        {
            ScrollLine(ScrollOrientation.Vertical, ScrollDirection.Decrease);
        }

        public Rect MakeVisible(Visual visual, Rect rectangle)
        {
            const string exceptionName = "NotImplementedException";
            CSReportError.ReportError(exceptionName);
            throw new NotImplementedException();
        }

        public void MouseWheelDown()
        {
            // leave for standard ScrollViewer to do it
        }

        public void MouseWheelLeft()
        {
            // leave for standard ScrollViewer to do it
        }

        public void MouseWheelRight()
        {
            // leave for standard ScrollViewer to do it
        }

        public void MouseWheelUp()
        {
            // leave for standard ScrollViewer to do it
        }

        /// <summary>
        /// The page methods mirror the line methods, but the step is ScrollPageSize instead of
        /// ScrollLineSize.
        /// </summary>
        public void PageDown()
        {
            ScrollPage(ScrollOrientation.Vertical, ScrollDirection.Increase);
        }

        public void PageLeft()
        {
            ScrollPage(ScrollOrientation.Horizontal, ScrollDirection.Decrease);
        }

        public void PageRight()
        {
            ScrollPage(ScrollOrientation.Horizontal, ScrollDirection.Increase);
        }

        public void PageUp()
        {
            ScrollPage(ScrollOrientation.Vertical, ScrollDirection.Decrease);
        }

        /// <summary>
        /// Held so that layout and viewport changes can call InvalidateScrollInfo on the hosting
        /// ScrollViewer. It is null when no ScrollViewer is attached or after Destory.
        /// </summary>
        ScrollViewer _scrollOwner;
        public ScrollViewer ScrollOwner
        {
            get { return _scrollOwner; }
            set { _scrollOwner = value; }
        }

        /// <summary>
        /// Infinite offsets are ignored. Otherwise the WPF offset is converted to screen pixels and
        /// truncated to int. For example, 96 at 120 px per inch gives 120. It is then applied as
        /// SB_THUMBTRACK on X with SB_NOOP on Y, so the single nPos argument belongs to the
        /// horizontal axis.
        /// </summary>
        public void SetHorizontalOffset(double offset)
        {
            if (double.IsInfinity(offset) || double.IsNegativeInfinity(offset))
                return;
            double screenOffset = ConvertToScreenDots(ScrollOrientation.Horizontal, offset);
            OnScroll(ScrollCode.SB_THUMBTRACK, ScrollCode.SB_NOOP, (int)screenOffset);
        }

        /// <summary>
        /// Vertical twin of SetHorizontalOffset: nPos goes to the Y axis as SB_THUMBTRACK, and X
        /// gets SB_NOOP.
        /// </summary>
        public void SetVerticalOffset(double offset)
        {
            if (double.IsInfinity(offset))
                return;
            double screenOffset = ConvertToScreenDots(ScrollOrientation.Vertical, offset);
            OnScroll(ScrollCode.SB_NOOP, ScrollCode.SB_THUMBTRACK, (int)screenOffset);
        }

        public double VerticalOffset
        {
            get
            {
                if (!this.IsRawViewCreated)
                    return 0;
                double vOffset = RawView.ViewportRect.Top;
                return ConvertToWpfDots(ScrollOrientation.Vertical, vOffset);
            }
        }

        /// <summary>
        /// Uses the Y pixel density, so on a display with different horizontal and vertical DPI,
        /// the height and width conversions differ.
        /// </summary>
        public double ViewportHeight
        {
            get
            {
                if (!this.IsRawViewCreated)
                    return 0;
                double height = RawView.ViewportRect.Height;
                return ConvertToWpfDots(ScrollOrientation.Vertical, height);
            }
        }

        public double ViewportWidth
        {
            get
            {
                if (!this.IsRawViewCreated)
                    return 0;
                double width = RawView.ViewportRect.Width;
                return ConvertToWpfDots(ScrollOrientation.Horizontal, width);
            }
        }

        /// <param name="constraint">The available size</param>
        /// <returns>The desired size.</returns>
        protected override Size MeasureOverride(Size constraint)
        {
            // Every measure pass invalidates the owner's scroll info, so a size change of this
            // control reaches the scrollbars. Then the base class measures the hosted interop
            // view.
            if (_scrollOwner != null)
                _scrollOwner.InvalidateScrollInfo();
            return base.MeasureOverride(constraint);
        }

        /// <param name="arrangeBounds">
        /// Size and position defining the region to be occupied by the element.
        /// </param>
        /// <returns>The size that this element will actually take to render.</returns>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // * An implementation of any protected *OnceMeasureOverride sub class SHOULD be reentrant. A layout change made during a layout pass SHOULD have no effect on that layout pass. During a layout pass the updates to the screen SHOULD be incremental, that is each element is processed as it needs to and then is never processed again during the layout pass. 
            // Dont do scroll here...
            if (_scrollOwner != null)
                _scrollOwner.InvalidateScrollInfo();
            // As in MeasureOverride, the owner is told to re-query first, and layout of the
            // content is left to the base class.
            return base.ArrangeOverride(arrangeBounds);
        }

        ///<param name="nScrollCode"> Scroll Parameter</param>
        ///<param name="nPos"> Scroll position</param>
        /// <summary>
        /// http://msdn2.microsoft.com/en-us/library/8dyy011k.aspx
        /// </summary>
        /// <param name="nScrollCode"></param>
        private void OnScroll_KeepDocumentInView(ScrollCode nScrollCodeX, ScrollCode nScrollCodeY, int nPos)
        {
            // Works in workspace coordinates taken from ViewportRectInWorkspace. Does nothing
            // until the raw view exists.
            if (this.IsRawViewCreated)
            {
                Rect viewport = RawView.ViewportRectInWorkspace;
                Size scrollPage = RawView.ScrollPageSize;
                Size scrollLine = RawView.ScrollLineSize;

                /// 1. get a possibly new scrollpos
                int newX = (int)viewport.Left;
                // Starts from the truncated current left edge. TOP and BOTTOM jump to 0 and
                // int.MaxValue, line and page steps use the truncated interop sizes, and
                // THUMBTRACK takes nPos as an absolute workspace position. Out-of-range results
                // are clamped below.
                switch (nScrollCodeX)
                {
                    case ScrollCode.SB_TOP:
                        newX = 0;
                        break;
                    case ScrollCode.SB_BOTTOM:
                        newX = int.MaxValue;
                        break;
                    case ScrollCode.SB_LINEUP:
                        newX -= (int)scrollLine.Width;
                        break;
                    case ScrollCode.SB_LINEDOWN:
                        newX += (int)scrollLine.Width;
                        break;
                    case ScrollCode.SB_PAGEUP:
                        newX -= (int)scrollPage.Width;
                        break;
                    case ScrollCode.SB_PAGEDOWN:
                        newX += (int)scrollPage.Width;
                        break;
                    // nPos is shared by both axes. Callers that use THUMBTRACK put SB_NOOP on the
                    // other axis, so only one axis reads it.
                    case ScrollCode.SB_THUMBTRACK:
                        newX = nPos;
                        break;
                    case ScrollCode.SB_NOOP:
                        break;
                }

                int newY = (int)viewport.Y;
                switch (nScrollCodeY)
                {
                    case ScrollCode.SB_TOP:
                        newY = 0;
                        break;
                    case ScrollCode.SB_BOTTOM:
                        newY = int.MaxValue;
                        break;
                    case ScrollCode.SB_LINEUP:
                        newY -= (int)scrollLine.Height;
                        break;
                    case ScrollCode.SB_LINEDOWN:
                        newY += (int)scrollLine.Height;
                        break;
                    case ScrollCode.SB_PAGEUP:
                        newY -= (int)scrollPage.Height;
                        break;
                    case ScrollCode.SB_PAGEDOWN:
                        newY += (int)scrollPage.Height;
                        break;
                    case ScrollCode.SB_THUMBTRACK:
                        newY = nPos;
                        break;
                    case ScrollCode.SB_NOOP:
                        break;
                }

                /// try to keep the new scrollpos to document
                Point newScroll = new Point(newX, newY);
                // The same band as IsDocumentInView. Example: document (0,0,800,600), margin 10
                // and a 500-wide viewport give X limits of [-490, 790]. An SB_BOTTOM request of
                // int.MaxValue becomes 790, and SB_TOP stays at 0.
                Rect workspaceKeepDocument = RawView.DocumentRectInWorkspace;
                workspaceKeepDocument.Inflate(-KeepDocumentInViewMargin, -KeepDocumentInViewMargin);
                double hWorkspaceOffset = workspaceKeepDocument.Left - viewport.Width;
                double vWorkspaceOffset = workspaceKeepDocument.Top - viewport.Height;
                double rWorkspaceOffset = Math.Max(0, workspaceKeepDocument.Right);
                double bWorkspaceOffset = Math.Max(0, workspaceKeepDocument.Bottom);
                // Max is applied before Min, so the upper bound wins whenever the lower bound
                // exceeds it.
                newScroll.X = Math.Min(rWorkspaceOffset, Math.Max(hWorkspaceOffset, newScroll.X));
                newScroll.Y = Math.Min(bWorkspaceOffset, Math.Max(vWorkspaceOffset, newScroll.Y));

                // Deltas are truncated toward zero. Example: with the viewport at X 10.6, an
                // SB_NOOP start of 10 gives (int)(10 − 10.6) = 0, so fractional positions do not
                // cause a scroll. A zero delta on both axes skips both the scroll and the refresh.
                int adjustX = (int)(newScroll.X - viewport.X);
                int adjustY = (int)(newScroll.Y - viewport.Y);
                if (adjustX != 0 || adjustY != 0)
                {
                    RawView.ScrollViewport(adjustX, adjustY);
                    // an update is still needed.
                    RawView.RefreshView();
                }
            }
        }

        ///<param name="nScrollCode"> Scroll Parameter</param>
        ///<param name="nPos"> Scroll position</param>
        private void OnScroll_FullSize(ScrollCode nScrollCodeX, ScrollCode nScrollCodeY, int nPos)
        {
            // Works in the interop view's own coordinates: the viewport rect, the workspace rect
            // and the current ScrollPos. Does nothing until the raw view exists.
            if (this.IsRawViewCreated)
            {
                Rect ScreenPort = RawView.ViewportRect;
                Rect docPort = RawView.WorkspaceRect;
                Point docPortMax = docPort.BottomRight;

                // we pan the ScreenPort rect to docPort. The FEEDBACK offset defines
                // how big the feeback should be.
                Size ScreenPortSize = ScreenPort.Size;
                // Point is a struct, so Offset changes only this local copy. Example: a workspace
                // bottom-right of (3000,2000) and an 800×600 viewport give a maximum scroll
                // position of (2200,1400).
                docPortMax.Offset(
                    ScreenPortSize.Width * -1.0,
                    ScreenPortSize.Height * -1.0);

                // the page and line size of vertical and horizontal scroll bar
                Size pageSize = RawView.ScrollPageSize;
                Size lineSize = RawView.ScrollLineSize;

                // currentShowPos is the windows shown on ScrollViewer
                // PortChoose.X is the left
                // Scroll
                int xPos, yPos;
                int xPosNow, yPosNow;

                // horizontal   
                xPosNow = xPos = (int)RawView.ScrollPos.X;
                switch (nScrollCodeX)		/* Parameter for horizontal scrolling */
                {
                    case ScrollCode.SB_TOP:
                        xPos = 0;
                        break;
                    case ScrollCode.SB_BOTTOM:
                        xPos = int.MaxValue;
                        break;
                    case ScrollCode.SB_LINEUP:
                        xPos -= (int)lineSize.Width;
                        break;
                    case ScrollCode.SB_LINEDOWN:
                        xPos += (int)lineSize.Width;
                        break;
                    case ScrollCode.SB_PAGEUP:
                        xPos -= (int)pageSize.Width;
                        break;
                    case ScrollCode.SB_PAGEDOWN:
                        xPos += (int)pageSize.Width;
                        break;
                    case ScrollCode.SB_THUMBTRACK:
                        xPos = nPos;
                        break;
                    case ScrollCode.SB_NOOP:
                        break;
                }

                // vertical
                yPosNow = yPos = (int)RawView.ScrollPos.Y;
                switch (nScrollCodeY)		/* Parameter for vertical scrolling */
                {
                    case ScrollCode.SB_TOP:
                        yPos = 0;
                        break;
                    case ScrollCode.SB_BOTTOM:
                        yPos = int.MaxValue;
                        break;
                    case ScrollCode.SB_LINEUP:
                        yPos -= (int)lineSize.Height;
                        break;
                    case ScrollCode.SB_LINEDOWN:
                        yPos += (int)lineSize.Height;
                        break;
                    case ScrollCode.SB_PAGEUP:
                        yPos -= (int)pageSize.Height;
                        break;
                    case ScrollCode.SB_PAGEDOWN:
                        yPos += (int)pageSize.Height;
                        break;
                    case ScrollCode.SB_THUMBTRACK:
                        yPos = nPos;
                        break;
                    case ScrollCode.SB_NOOP:
                        break;
                }

                // Unlike the keep-in-view routine, nothing happens when the target equals the
                // current ScrollPos, so SB_NOOP never re-clamps here.
                if (xPos != xPosNow || yPos != yPosNow)
                {
                    Point ShowPos = new Point(xPos, yPos);
                    // The target is clamped to [0, docPortMax] on each axis, which keeps the
                    // viewport inside the workspace whenever the workspace is larger than the
                    // viewport.
                    ShowPos.X = Math.Min(docPortMax.X, Math.Max(0, ShowPos.X));
                    ShowPos.Y = Math.Min(docPortMax.Y, Math.Max(0, ShowPos.Y));

                    // Run off FEEDBACK APPROACH
                    // so we can scroll the sca little outside the cas.
                    ShowPos.Offset(
                        ScreenPortSize.Width * 0.5,
                        ScreenPortSize.Height * 0.5);

                    // scroll
                    int adjustX = (int)(ShowPos.X - RawView.ViewportOrigin.X);
                    // The delta is measured from ViewportOrigin, not from ScrollPos, and truncated
                    // to int before the interop view is scrolled.
                    int adjustY = (int)(ShowPos.Y - RawView.ViewportOrigin.Y);
                    RawView.ScrollViewport(adjustX, adjustY);

                    // refresh
                    // the off screen buffer should be re-made and re-painted.
                    RawView.RefreshView();
                }
            }
        }

        ///<param name="nScrollCode"> Scroll Parameter</param>
        ///<param name="nPos"> Scroll position</param>
        private void OnScroll(ScrollCode nScrollCodeX, ScrollCode nScrollCodeY, int nPos)
        {
            // The single dispatch point for all scroll requests in this class; KeepDocumentInView
            // decides which clamping rules apply.
            if (this.KeepDocumentInView)
            {
                OnScroll_KeepDocumentInView(nScrollCodeX, nScrollCodeY, nPos);
            }
            else
            {
                OnScroll_FullSize(nScrollCodeX, nScrollCodeY, nPos);
            }
        }

        /// <param name="orientation">The orientation for scrolling.</param>
        /// <param name="code">The scrolling action or event code.</param>
        private void OnScroll(ScrollOrientation orientation, ScrollCode code)
        {
            // The requested code goes to the chosen axis and SB_NOOP to the other. Because only
            // THUMBTRACK reads a position, the line, page, top and bottom codes used here never
            // need one.
            ScrollCode nScrollCodeX = (orientation == ScrollOrientation.Horizontal) ? code : ScrollCode.SB_NOOP;
            ScrollCode nScrollCodeY = (orientation == ScrollOrientation.Vertical) ? code : ScrollCode.SB_NOOP;
            OnScroll(nScrollCodeX, nScrollCodeY, -1); // pos not used
        }

        /// <param name="orientation">The axis along which the line scrolling occurs.</param>
        /// <param name="direction">The direction of the line scrolling.</param>
        private void ScrollLine(
            ScrollOrientation orientation,
            ScrollDirection direction)
        {
            // Decrease maps to SB_LINEUP, Increase to SB_LINEDOWN, on whichever axis is given.
            ScrollCode nScrollCode = (direction == ScrollDirection.Decrease) ?
                ScrollCode.SB_LINEUP : ScrollCode.SB_LINEDOWN;

            OnScroll(orientation, nScrollCode);
        }

        /// <param name="orientation">The axis along which the page scrolling occurs.</param>
        /// <param name="direction">The direction of the page scrolling.</param>
        private void ScrollPage(
            ScrollOrientation orientation,
            ScrollDirection direction)
        {
            // Same mapping as ScrollLine, but with the page codes, so the step comes from
            // ScrollPageSize.
            ScrollCode nScrollCode = (direction == ScrollDirection.Decrease) ?
                ScrollCode.SB_PAGEUP : ScrollCode.SB_PAGEDOWN;

            OnScroll(orientation, nScrollCode);
        }

        /// <param name="orientation">The axis along which the conversion occurs.</param>
        /// <param name="screenDots">The screen pixel value to convert.</param>
        /// <returns>The WPF value in WPF dots.</returns>
        private double ConvertToWpfDots(
            ScrollOrientation orientation,
            double screenDots)
        {
            // Divides by the axis pixel density and multiplies by 96. Example: 150 px at 120 px
            // per inch gives 120 WPF units. All arithmetic is in double, so a density of zero
            // produces infinity or NaN rather than an exception.
            return (orientation == ScrollOrientation.Horizontal) ?
                screenDots / RawView.LogPixelsX * WPF_DPI :
                screenDots / RawView.LogPixelsY * WPF_DPI;
        }

        /// <param name="orientation">The axis along which the conversion occurs.</param>
        /// <param name="wpfDots">The WPF value in WPF dots to convert.</param>
        /// <returns>The screen pixel value.</returns>
        private double ConvertToScreenDots(
            ScrollOrientation orientation,
            double wpfDots)
        {
            // Inverse of ConvertToWpfDots. Example: 120 WPF units at 120 px per inch gives back
            // 150 px, and the caller then truncates it to int.
            return (orientation == ScrollOrientation.Horizontal) ?
                wpfDots / WPF_DPI * RawView.LogPixelsX :
                wpfDots / WPF_DPI * RawView.LogPixelsY;
        }

        private uint ValueFromColor(Color color)
        {
            // Red sits in bits 0–7, green in bits 8–15 and blue in bits 16–23. Example: R 0x12, G
            // 0x34, B 0x56 gives 0x563412. The fields do not overlap, so adding works like OR.
            return color.R + ((uint)color.G << 8) + ((uint)color.B << 16);
        }

        /// <summary>
        /// Both IsDocumentInView and OnScroll_KeepDocumentInView shrink the document rect by this
        /// amount on each side, so a clamped position satisfies the in-view test.
        /// </summary>
        private static readonly double KeepDocumentInViewMargin = 10;

        /// <summary>
        /// The WPF Default logpoints of screen
        /// </summary>
        private const double WPF_DPI = 96.0;
        #endregion
    }
}
