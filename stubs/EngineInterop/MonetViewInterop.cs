// Stand-in for the native engine's editing view: a plain WPF element that keeps the view's settings and hands out its controllers.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using MonetData.Enum;
using MonetData.ObjectProperty.Base;
using MonetData.Struct;
using MonetEngine.EngineInterfaces;

namespace EngineInterop
{
    /// <summary>
    /// View settings are kept as plain properties, and every controller is created once in the
    /// constructor. Selection queries report nothing selected, and the back-of-card check passes.
    /// RawViewCreated fires on the first Loaded event only, because the handler unhooks itself.
    /// StartEventDispatch only stores the dispatcher, which Dispose clears.
    /// </summary>
    public class MonetViewInterop : BackgroundElement, IKeyboardInputSink
    {
        public delegate void RawViewCreatedEventHandler();

        public event RawViewCreatedEventHandler RawViewCreated;

        public const double MinZoom = 10;
        public const double MaxZoom = 800;

        private static readonly Rect WorkspaceArea = new Rect(0, 0, 9600, 9600);
        private static readonly Rect DocumentArea = new Rect(0, 0, 816, 1056);

        private Point _scrollPos;

        public MonetViewInterop()
        {
            InsertController = new InsertControllerInterop();
            TextController = new TextControllerInterop();
            ClipboardController = new ClipboardControllerInterop();
            FaceNavigationController = new FaceNavigationControllerInterop();
            LayerController = new LayerControllerInterop();
            ObjectAlignController = new ObjectAlignControllerInterop();
            ObjectGroupController = new ObjectGroupControllerInterop();
            ObjectZOrderController = new ObjectZOrderControllerInterop();
            PhotoFrameController = new PhotoFrameControllerInterop();
            PhotoGraphicController = new PhotoGraphicControllerInterop();
            RasterEffectController = new RasterEffectControllerInterop();
            RedoUndoController = new RedoUndoControllerInterop();
            SpellCheckController = new SpellCheckControllerInterop();
            TabStopsController = new TabStopsControllerInterop();
            ZoomController = new ZoomControllerInterop();
            CalendarController = new MonetEngine.EngineInterop.CalendarControllerInterop();
            ColorEffectController = new MonetEngine.EngineInterop.ColorEffectControllerInterop();
            CustomizeColorController = new MonetEngine.EngineInterop.CustomizeColorControllerInterop();
            CustomizeSpecialEffectController = new MonetEngine.EngineInterop.CustomizeSpecialEffectControllerInterop();
            DimensionsController = new MonetEngine.EngineInterop.DimensionsControllerInterop();
            EcardController = new MonetEngine.EngineInterop.EcardControllerInterop();
            StickerController = new MonetEngine.EngineInterop.StickerControllerInterop();
            ObjectController = new MonetEngine.EngineInterop.ObjectControllerInterop();
            ShapeEffectController = new ShapeEffectControllerInterop();
            MailMergeController = new MonetEngine.EngineInterop.MailMergeControllerInterop();
            UserPreferenceController = new MonetEngine.EngineInterop.UserPreferenceControllerInterop();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Loaded -= OnLoaded;
            if (RawViewCreated != null)
                RawViewCreated();
        }

        public MonetDocumentInterop MonetDocumentInterop { get; set; }

        public IMonetEventDispatcher EventDispatcher { get; private set; }

        public void StartEventDispatch(IMonetEventDispatcher dispatcher)
        {
            EventDispatcher = dispatcher;
        }

        public void Dispose()
        {
            Loaded -= OnLoaded;
            EventDispatcher = null;
        }

        public void DisableWindow()
        {
            IsEnabled = false;
        }

        public void RefreshView()
        {
            InvalidateVisual();
        }

        #region Controllers
        public InsertControllerInterop InsertController { get; }
        public TextControllerInterop TextController { get; }
        public ClipboardControllerInterop ClipboardController { get; }
        public FaceNavigationControllerInterop FaceNavigationController { get; }
        public LayerControllerInterop LayerController { get; }
        public ObjectAlignControllerInterop ObjectAlignController { get; }
        public ObjectGroupControllerInterop ObjectGroupController { get; }
        public ObjectZOrderControllerInterop ObjectZOrderController { get; }
        public PhotoFrameControllerInterop PhotoFrameController { get; }
        public PhotoGraphicControllerInterop PhotoGraphicController { get; }
        public RasterEffectControllerInterop RasterEffectController { get; }
        public RedoUndoControllerInterop RedoUndoController { get; }
        public SpellCheckControllerInterop SpellCheckController { get; }
        public TabStopsControllerInterop TabStopsController { get; }
        public ZoomControllerInterop ZoomController { get; }
        public MonetEngine.EngineInterop.CalendarControllerInterop CalendarController { get; }
        public MonetEngine.EngineInterop.ColorEffectControllerInterop ColorEffectController { get; }
        public MonetEngine.EngineInterop.CustomizeColorControllerInterop CustomizeColorController { get; }
        public MonetEngine.EngineInterop.CustomizeSpecialEffectControllerInterop CustomizeSpecialEffectController { get; }
        public MonetEngine.EngineInterop.DimensionsControllerInterop DimensionsController { get; }
        public MonetEngine.EngineInterop.EcardControllerInterop EcardController { get; }
        public MonetEngine.EngineInterop.StickerControllerInterop StickerController { get; }
        public MonetEngine.EngineInterop.ObjectControllerInterop ObjectController { get; }
        public ShapeEffectControllerInterop ShapeEffectController { get; }
        public MonetEngine.EngineInterop.MailMergeControllerInterop MailMergeController { get; }
        public MonetEngine.EngineInterop.UserPreferenceControllerInterop UserPreferenceController { get; }
        #endregion

        #region Viewport and scrolling
        /// <summary>
        /// Fixed at 96 for both axes, whatever the display.
        /// </summary>
        public int LogPixelsX
        {
            get { return 96; }
        }

        public int LogPixelsY
        {
            get { return 96; }
        }

        public Rect WorkspaceRect
        {
            get { return WorkspaceArea; }
        }

        public Rect DocumentRectInWorkspace
        {
            get { return DocumentArea; }
        }

        public Rect ViewportRect
        {
            // ActualWidth and ActualHeight are zero until WPF has laid the element out, so the
            // viewport is empty before then. No workspace transform is applied, so
            // ViewportRectInWorkspace returns this same rectangle.
            get { return new Rect(_scrollPos, new Size(ActualWidth, ActualHeight)); }
        }

        public Rect ViewportRectInWorkspace
        {
            get { return ViewportRect; }
        }

        public Point ScrollPos
        {
            get { return _scrollPos; }
        }

        /// <summary>
        /// The centre of the viewport: the view scrolls to a centre point, so it must match.
        /// </summary>
        public Point ViewportOrigin
        {
            get { return new Point(_scrollPos.X + ActualWidth / 2, _scrollPos.Y + ActualHeight / 2); }
        }

        public Size ScrollPageSize
        {
            get { return new Size(ActualWidth, ActualHeight); }
        }

        public Size ScrollLineSize
        {
            get { return new Size(16, 16); }
        }

        public void ScrollViewport(int dx, int dy)
        {
            // Offset changes the private field in place. The position is not clamped to the 9600
            // by 9600 workspace, so it can go negative or past its edge.
            _scrollPos.Offset(dx, dy);
        }
        #endregion

        #region Document and selection
        public void SetupBackOfCard()
        {
        }

        public bool CheckAndNormalizeBackOfCard(ref string reason)
        {
            return true;
        }

        public List<SelectedObject> GetSelection()
        {
            return new List<SelectedObject>();
        }

        public ObjectPropertyBase GetObjectProp(string id)
        {
            return null;
        }

        public bool HasSelection
        {
            get { return false; }
        }

        public SelectionType SelectionTypeInterop
        {
            get { return default(SelectionType); }
        }

        public List<SelectionType> SelectionTypeListInterop
        {
            get { return new List<SelectionType>(); }
        }

        public bool DisplayCardLogos { get; set; }

        public bool PanToolSelected { get; set; }

        public bool ShowSelfMailerLayer { get; set; }

        public bool ShowPrintDocSelfMailerLayer { get; set; }
        #endregion

        #region IKeyboardInputSink
        public IKeyboardInputSite KeyboardInputSite { get; set; }

        public IKeyboardInputSite RegisterKeyboardInputSink(IKeyboardInputSink sink)
        {
            return null;
        }

        public bool TranslateAccelerator(ref MSG msg, ModifierKeys modifiers)
        {
            return false;
        }

        public bool TabInto(TraversalRequest request)
        {
            return true;
        }

        public bool OnMnemonic(ref MSG msg, ModifierKeys modifiers)
        {
            return false;
        }

        public bool TranslateChar(ref MSG msg, ModifierKeys modifiers)
        {
            return false;
        }

        public bool HasFocusWithin()
        {
            return IsKeyboardFocusWithin;
        }
        #endregion
    }
}
