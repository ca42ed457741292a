/*
 * Provides a Windows Forms user control base that paints its own background, gradient and border,
 * runs a load, show and close lifecycle and raises change events that handlers can edit or cancel.
 * Each style property setter copies the current values into an event-args object and changes one
 * field. It then lets handlers alter or cancel the args, and commits them only while Continue is
 * true, followed by Invalidate. Drawing always runs CollectColors to build pens and brushes before
 * the background and border are drawn, which happens in one of three places: on screen in OnPaint,
 * into the OffsetBitmap buffer through InvokePaint, or onto a parent's surface through RePaint
 * once Graphical is set. Init must succeed before Translate does any work, because Translate
 * returns while IsLoaded is false or IsClosing is true.
 */
#region Using directives

using System;
using System.Xml;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;
using XmlUtils.XmlControl.Data;
using XmlUtils.XmlControl.Drawing;

#endregion

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// The lifecycle flags _isloaded, _isshow and _isclose gate painting and Translate. A derived
    /// control overrides LoadResources, LoadControls and the XML value methods, and attaches
    /// handlers to the events declared below, two of which hide inherited Control events.
    /// </summary>
    public class XmlUserControlBase : UserControl,
        IXmlPaintBackground,
        IXmlControlBase,
        IXmlPaintControl,
        IXmlColorStyle,
        IXmlControlManager,
        IXmlDataConnect,
        IXmlDesignControl,
        IXmlMessages
    {
        #region Property

        /// <summary>
        /// Shared by every instance and assigned as the starting Font and Size in the constructor.
        /// </summary>
        private static readonly Font _fontReset = new Font("Tahoma", 9, FontStyle.Regular);
        private static readonly Size _sizeReset = new Size(200, 300);

        /// <summary>
        /// Return codes for LoadResources and LoadControls. Init treats any negative value as
        /// failure, so FAILED stops initialisation while CONTINUE and SUCCES let it go on.
        /// </summary>
        public const int FAILED = -1;
        public const int CONTINUE = 0;
        public const int SUCCES = 1;

        #endregion

        // Background
        public Bitmap OffsetBitmap
        {
            // Creates the buffer lazily at the current client size. With a zero or empty client
            // area it stays null, which makes InvokePaint and InvokePaintBackground return without
            // drawing.
            get
            {
                if (_bOffset == null)
                {
                    if (!ClientSize.IsEmpty && ClientSize.Width > 0 && ClientSize.Height > 0)
                    {
                        _bOffset = new Bitmap(ClientSize.Width, ClientSize.Height);
                    }
                }
                return _bOffset;
            }
            // Disposes whatever bitmap was held before storing the new one, so OnResize can swap
            // buffers without leaking, and the previous instance cannot be drawn from afterwards.
            private set
            {
                if (_bOffset != null)
                {
                    _bOffset.Dispose();
                }
                _bOffset = value;
            }
        }

        #region Event

        #region UnLoad

        /// <summary>
        /// Raised by Close and Undo before the control hides; a handler that clears Continue keeps
        /// the control shown.
        /// </summary>
        public event XmlControlEventHandler UnLoad;

        /// <summary>
        /// Raised by Init after resources and controls have loaded; clearing Continue makes Init
        /// call Undo and return DialogResult.Abort.
        /// </summary>
        public event XmlControlEventHandler Loading;

        /// <summary>
        /// Hides the inherited Paint event. It is raised by OnPaint, RePaint and InvokePaint with a
        /// Graphics that already holds the background and border, so handlers draw on top of them.
        /// </summary>
        public event PaintEventHandler Paint;

        #endregion

        #region Resize

        /// <summary>
        /// Hides the inherited Resize event and is raised only from Translate, carrying size,
        /// screen angle and state. The base.OnResize call in OnResize raises the inherited event
        /// instead.
        /// </summary>
        public event XmlControlResizeEventHandler Resize;

        #endregion

        #region BackgroundChanged
        public event XmlControlBackgroundEventHandler BackgroundChanged;
        /// <summary>
        /// With null args, the current background values are copied in first so handlers always see
        /// a full state. Example: setting BackColor to Red fills the args from the fields, sets
        /// BackColor to Red and runs the handlers, and BackgroundSet then stores Red while Continue
        /// is still true.
        /// </summary>
        protected virtual void OnBackgroundChanged(XmlControlBackgroundEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
            }
            if (BackgroundChanged != null)
            {
                BackgroundChanged(this, e);
            }
            BackgroundSet(e);
        }
        /// <summary>
        /// Down and disabled colours are always sent as Color.Empty because this class keeps no
        /// fields for them.
        /// </summary>
        private void BackgroundGet(XmlControlBackgroundEventArgs e)
        {
            e.BackColor = _backcolor;
            e.BackDownColor = Color.Empty;
            e.BackColorDisabled = Color.Empty;
            e.BackgroundTransparent = _transparent;
            e.BackgroundFill = _backfill;
            e.BackgroundPicture = _background;
        }
        /// <summary>
        /// Also writes base.BackColor, so the inherited Control value stays in step with
        /// _backcolor, which the overridden getter returns.
        /// </summary>
        private void BackgroundSet(XmlControlBackgroundEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            _backcolor = e.BackColor;
            base.BackColor = e.BackColor;
            _transparent = e.BackgroundTransparent;
            _backfill = e.BackgroundFill;
            _background = e.BackgroundPicture;
            Invalidate();
        }
        
        #endregion

        #region GradientColorChanged

        public event XmlControlGradientEventHandler GradientColorChanged;

        /// <summary>
        /// Same copy, notify and commit sequence as OnBackgroundChanged, applied to the gradient
        /// colour, direction and show flag that OnDrawBackground reads.
        /// </summary>
        protected virtual void OnGradientColorChanged(XmlControlGradientEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlGradientEventArgs();
                GradientGet(e);
            }
            if (GradientColorChanged != null)
            {
                GradientColorChanged(this, e);
            }
            GradientSet(e);
        }

        /// <summary>
        /// Disabled and down colours are sent as Color.Empty, and the disabled gradient is instead
        /// derived by greyscaling in CollectColors.
        /// </summary>
        private void GradientGet(XmlControlGradientEventArgs e)
        {
            e.GradientColor = _gradcolor;
            e.GradientColorDisabled = Color.Empty;
            e.GradientDirection = _graddirection;
            e.GradientDownColor = Color.Empty;
            e.GradientShow = _gradshow;
        }

        /// <summary>
        /// Only the colour, direction and show flag are kept from the args; any disabled or down
        /// colour a handler set is dropped.
        /// </summary>
        private void GradientSet(XmlControlGradientEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            _gradcolor = e.GradientColor;
            _graddirection = e.GradientDirection;
            _gradshow = e.GradientShow;
            Invalidate();
        }
        
        #endregion

        #region BorderStyleChanged

        public event XmlControlBorderEventHandler BorderStyleChanged;

        /// <summary>
        /// Same copy, notify and commit sequence as OnBackgroundChanged, here for the border
        /// colour.
        /// </summary>
        protected virtual void OnBorderStyleChanged(XmlControlBorderEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlBorderEventArgs();
                BorderGet(e);
            }
            if (BorderStyleChanged != null)
            {
                BorderStyleChanged(this, e);
            }
            BorderSet(e);
        }

        private void BorderGet(XmlControlBorderEventArgs e)
        {
            e.BorderStyleColor = _bordercolor;
            e.BorderDownColor = Color.Empty;
            // BorderShow is derived from the inherited BorderStyle and is true for anything but
            // None.
            e.BorderShow = (BorderStyle == BorderStyle.None) ? false : true;
        }

        /// <summary>
        /// Only the colour is stored and BorderShow is not written back, so the border's visibility
        /// stays governed by BorderStyle alone.
        /// </summary>
        private void BorderSet(XmlControlBorderEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            _bordercolor = e.BorderStyleColor;
            Invalidate();
        }
        
        #endregion

        #region TextColorChanged

        public event XmlControlTextColorEventHandler TextColorChanged;

        /// <summary>
        /// Same copy, notify and commit sequence, for the text colour and the customise flag.
        /// </summary>
        protected virtual void OnTextColorChanged(XmlControlTextColorEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
            }
            if (TextColorChanged != null)
            {
                TextColorChanged(this, e);
            }
            TextColorSet(e);
        }

        private void TextColorGet(XmlControlTextColorEventArgs e)
        {
            e.ForeColor = ForeColor;
            e.ForeColorCustomize = _forecolorCustomize;
            e.ForeColorDisabled = Color.Empty;
        }

        /// <summary>
        /// The stored _forecolorCustomize decides in CollectColors whether ForeColor or the style
        /// table's text colour is used.
        /// </summary>
        private void TextColorSet(XmlControlTextColorEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            ForeColor = e.ForeColor;
            base.ForeColor = e.ForeColor;
            _forecolorCustomize = e.ForeColorCustomize;
            Invalidate();
        }
        
        #endregion

        #endregion

        #region Data

        private IContainer components;
        /// <summary>
        /// Handlers see this value in their args. Init sets INVALID, Close sets OK and Undo sets
        /// CANCEL.
        /// </summary>
        private XmlControlStateEnum _state;
        /// <summary>
        /// The orientation last synchronised from SystemManager; OnPaint calls Translate when the
        /// two differ.
        /// </summary>
        private ScreenAngleTypeEnum _angle;
        private bool _transparent;
        private Image _background;
        private bool _debug;

        private Bitmap _bOffset;
        /// <summary>
        /// Holds whichever Graphics the current draw uses; every paint path assigns it in a using
        /// block.
        /// </summary>
        private Graphics _gxbuffer;
        /// <summary>
        /// Becomes true in RePaint, after which the self-painting paths return early.
        /// </summary>
        private bool _graphical;

        private bool _xmlset;
        /// <summary>
        /// Lifecycle flags written by Init, Open, Close and Undo.
        /// </summary>
        private bool _isshow;
        private bool _isclose;
        private bool _isloaded;

        private XmlControlVisualModeEnum _mode = XmlControlVisualModeEnum.DRAWING;
        /// <summary>
        /// OnDrawBorder passes 2 * _corner as the rounding size, which is 12 x 12 with the default
        /// 6, and draws square corners when the value is zero.
        /// </summary>
        private int _corner = 6;
        private bool _backfill = true;
        private Color _backcolor = Color.WhiteSmoke;
        private Orientation _graddirection = Orientation.Vertical;
        private Color _gradcolor = Color.LightSkyBlue;
        private bool _gradshow = true;
        private Color _bordercolor = Color.Black;
        /// <summary>
        /// Rebuilt by CollectColors on every draw, with the previous instances disposed first.
        /// </summary>
        private Pen _Pen;
        private Pen _BorderPen;
        private SolidBrush _Brush;
        private SolidBrush _TextBrush;
        private bool _forecolorCustomize;
        /// <summary>
        /// Any value other than None makes CollectColors take its colours from the style's colour
        /// table instead of the fields above.
        /// </summary>
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
        private string _title = "";
        private SizeF _TextSize = SizeF.Empty;
        /// <summary>
        /// Overwritten by the platform check in the constructor.
        /// </summary>
        private bool _designmode = true;

        #endregion

        #region Constructor

        public XmlUserControlBase()
            : base()
        {
            // InitializeComponent sets BackColor, and that assignment already runs through the
            // override and the BackgroundChanged pipeline.
            InitializeComponent();

            // is in designer ?
            _designmode = (Environment.OSVersion.Platform != PlatformID.WinCE);

            Font = _fontReset;
            // This goes through the hiding Size property; Translate returns at once because the
            // control is not loaded yet.
            Size = _sizeReset;
            Invalidate();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_bOffset != null)
                {
                    _bOffset.Dispose();
                }
                // The BackgroundPicture image is disposed with the control, so the control owns
                // any Image assigned to it.
                if (_background != null)
                {
                    _background.Dispose();
                }
                if (_gxbuffer != null)
                {
                    _gxbuffer.Dispose();
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;

            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForeColor = Color.Black;
            this.Name = "XmlUserControlBase";

            this.ResumeLayout(false);
        }

        #endregion

        #region Property DesignMode

        /// <summary>
        /// Hides Component.DesignMode and reports the constructor's platform check rather than
        /// whether a designer hosts the control. It switches off rounded corners in OnDrawBorder
        /// and pins the angle to ANGLE0 in Translate.
        /// </summary>
        public bool DesignMode
        {
            get { return _designmode; }
        }

        #endregion

        #region Property IsShow

        public bool IsShow
        {
            get { return _isshow; }
        }

        #endregion

        #region Property IsClosing

        public bool IsClosing
        {
            get { return _isclose; }
        }

        #endregion

        #region Property IsLoaded

        public bool IsLoaded
        {
            get { return _isloaded; }
        }

        #endregion

        #region Property ScreenAngle

        public ScreenAngleTypeEnum ScreenAngle
        {
            get { return _angle; }
        }

        #endregion

        #region Property BackColor

        /// <summary>
        /// Reads return _backcolor rather than the inherited value. Writes go through
        /// OnBackgroundChanged, so a handler can change or cancel the colour before it is stored.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return this._backcolor;
            }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColor = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property BackgroundTransparent

        /// <summary>
        /// Stored through the background pipeline, and disposed along with the control in Dispose.
        /// </summary>
        public Image BackgroundPicture
        {
            get
            {
                return this._background;
            }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackgroundPicture = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// When true, OnDrawBackground fills from the parent chain and skips both the gradient and
        /// the solid fill.
        /// </summary>
        public bool BackgroundTransparent
        {
            get
            {
                return this._transparent;
            }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackgroundTransparent = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property BackgroundFill

        /// <summary>
        /// Stored through the background pipeline like BackColor.
        /// </summary>
        public bool BackgroundFill
        {
            get
            {
                return this._backfill;
            }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackgroundFill = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property BorderStyle & BorderColor

        /// <summary>
        /// Used for _BorderPen only when VisualStyle is None; otherwise the style's button border
        /// colour is used.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this._bordercolor;
            }
            set
            {
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderStyleColor = value;
                OnBorderStyleChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property ForeColorCustomize

        /// <summary>
        /// When true and a VisualStyle is set, CollectColors keeps ForeColor instead of the table's
        /// text colour.
        /// </summary>
        public bool ForeColorCustomize
        {
            get 
            {
                return this._forecolorCustomize;
            }
            set 
            {
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColorCustomize = value;
                OnTextColorChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property GradientColors

        /// <summary>
        /// The second gradient colour, with BackColor as the first; both are used only when
        /// VisualStyle is None.
        /// </summary>
        public Color GradientColor
        {
            get
            {
                return this._gradcolor;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColor = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// OnDrawBackground maps Vertical to Direction.Left and Horizontal to Direction.Up.
        /// </summary>
        public Orientation GradientDirection
        {
            get
            {
                return this._graddirection;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientDirection = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// When false, or when BorderStyle is Fixed3D, the background is a solid fill with _Brush.
        /// </summary>
        public bool GradientShow
        {
            get { return this._gradshow; }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientShow = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        #endregion

        #region Property Size

        /// <summary>
        /// Hides Control.Size, so only assignments made through this type trigger Translate. An
        /// equal size is ignored, so Translate and the Resize event do not fire for it.
        /// </summary>
        public new Size Size
        {
            get { return base.Size; }
            set
            {
                if (!base.Size.Equals(value))
                {
                    base.Size = value;
                    Translate();
                }
            }
        }

        #endregion

        #region Property Title

        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        #endregion

        #region Property Message

        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        /// <summary>
        /// Each overload forwards to Messages.Msg with this control as owner and returns its
        /// DialogResult. The paint and lifecycle code call it with dg true and an empty subtitle at
        /// each step, and with dg false when reporting a caught exception.
        /// </summary>
        public DialogResult Msg(Exception ex, bool dg, string subtitle)
        {
            return Messages.Msg(this, ex, dg, subtitle);
        }
        public DialogResult Msg(string s, bool dg, string subtitle)
        {
            return Messages.Msg(this, s, dg, subtitle);
        }
        public DialogResult Msg(ErrorTypeEnum id, bool dg, string subtitle)
        {
            return Messages.Msg(this, id, dg, subtitle);
        }

        #endregion

        #region Method CollectColors

        /// <summary>
        /// Set by CollectColors and read by OnDrawBackground: foreground, border, back and gradient
        /// colours, followed by greyscale copies of foreground, back and gradient for the disabled
        /// state.
        /// </summary>
        Color
            fc,
            bdc,
            bc,
            gc,
            fcd,
            bcd,
            gcd;

        /// <summary>
        /// Must run before OnDrawBackground, which reads bc, gc, bcd, gcd and _Brush; OnDrawControl
        /// calls it first for that reason.
        /// </summary>
        private void CollectColors()
        {
            //
            // Get Colors
            //
            if (_style != ColorTableEnum.None)
            {
                TextureManager.SetStyle(_style);
                XmlControlColorTable t = GraphicsManager.GetColorTable(_style);

                fc = (this._forecolorCustomize) ? ForeColor : t.Text;
                bdc = t.ButtonBorder;
                bc = t.ButtonGradientBegin;
                gc = t.ButtonGradientMiddle;
            }
            else
            {
                fc = this.ForeColor;
                bdc = this.BorderColor;
                bc = this._backcolor;
                gc = this._gradcolor;
            }
            // The greyscale copies are made in both branches, so disabled drawing works with or
            // without a style.
            fcd = Utils.GraphicsManager.Greyscale(fc);
            bcd = Utils.GraphicsManager.Greyscale(bc);
            gcd = Utils.GraphicsManager.Greyscale(gc);

            //
            // Create Pen and Brush
            //
            if (_Pen != null) _Pen.Dispose();
            // Disposing before replacing keeps each draw from leaving GDI objects behind.
            if (_BorderPen != null) _BorderPen.Dispose();
            if (_Brush != null) _Brush.Dispose();
            if (_TextBrush != null) _TextBrush.Dispose();
            _Pen = new Pen(fc);
            _BorderPen = new Pen(bdc);
            // Enabled picks the brushes: a disabled control fills and writes with greyscale
            // colours, and OnEnabledChanged invalidates so the choice is remade.
            if (Enabled)
            {
                _Brush = new SolidBrush(bc);
                _TextBrush = new SolidBrush(fc);
            }
            else
            {
                _Brush = new SolidBrush(bcd);
                _TextBrush = new SolidBrush(fcd);
            }
        }

        #endregion

        #region Method OnDrawControl

        /// <summary>
        /// The order matters: colours first, then background, then border, so the border lines sit
        /// on top of the fill. An override that skips base must still call CollectColors before
        /// OnDrawBackground.
        /// </summary>
        public virtual void OnDrawControl(Graphics gx)
        {
            Msg("OnDrawControl", true, "");
            CollectColors();
            OnDrawBackground(gx);
            OnDrawBorder(gx);
        }

        public void OnDrawBackground(Graphics gx)
        {
            if (gx == null)
            {
                return;
            }
            Msg("OnDrawBackground", true, "");
            // In Graphical mode the target is the parent's surface, so Bounds places the drawing
            // at the control's position there; otherwise the control's own origin is used.
            // Example: a 100 x 50 control at (10, 20) draws into (10, 20, 100, 50) on the parent,
            // or into (0, 0, 100, 50) on itself.
            Rectangle clip = (Graphical) ? Bounds : new Rectangle(0, 0, Width, Height);

            // Transparent
            if (BackgroundTransparent)
            {
                Color fillcolor = Color.Transparent;
                if (Parent != null)
                {
                    fillcolor = Parent.BackColor;
                    if (Parent is IXmlPaintControl)
                    {
                        IXmlPaintControl p = Parent as IXmlPaintControl;
                        // The chain is walked and tested on Parent. If
                        // the parent is transparent, its own parent's colour is used. If it is
                        // opaque and buffered, its offscreen image is copied and painting stops.
                        if (Parent is IXmlPaintBackground)
                        {
                            IXmlPaintBackground pp = Parent as IXmlPaintBackground;
                            if (pp.BackgroundTransparent)
                            {
                                if (pp.Parent != null)
                                {
                                    fillcolor = pp.Parent.BackColor;
                                }
                            }
                            else
                            {
                                if (p.OffsetBitmap != null)
                                {
                                    // Copies the parent's buffered pixels found under this
                                    // control, with Bounds as the source and clip as the target.
                                    // For the example above, parent pixels (10, 20, 100, 50) land
                                    // on (0, 0, 100, 50).
                                    gx.DrawImage(p.OffsetBitmap, clip,
                                        Bounds,
                                        GraphicsUnit.Pixel);
                                    return;
                                }
                            }
                        }
                    }
                    else if (fillcolor.Equals(Color.Transparent))
                    {
                        // A parent that is not an IXmlPaintControl and reports Transparent falls
                        // back to its own parent's colour.
                        fillcolor = Parent.Parent.BackColor;
                    }
                }
                // Transparent controls finish either here or at the bitmap copy, without the
                // gradient or the solid fill.
                gx.FillRectangle(new SolidBrush(fillcolor), clip);
                return;
            }

            // Gradient
            if (BorderStyle != BorderStyle.Fixed3D && _gradshow)
            {
                // A Fixed3D border suppresses the gradient. Disabled controls use the greyscale
                // pair bcd and gcd, enabled ones use bc and gc.
                if (!Enabled)
                {
                    if (_graddirection == Orientation.Vertical)
                    {
                        Gradient.FillRectangle(gx, clip, bcd, gcd, Direction.Left);
                    }
                    else
                    {
                        Gradient.FillRectangle(gx, clip, bcd, gcd, Direction.Up);
                    }
                    return;
                }
                else
                {
                    if (_graddirection == Orientation.Vertical)
                    {
                        Gradient.FillRectangle(gx, clip, bc, gc, Direction.Left);
                    }
                    else
                    {
                        Gradient.FillRectangle(gx, clip, bc, gc, Direction.Up);
                    }
                    return;
                }
            }
            // Reached when the gradient is off or the border is Fixed3D; _Brush already holds the
            // enabled or greyscale back colour.
            gx.FillRectangle(_Brush, clip);
        }

        private void OnDrawBorder(Graphics gx)
        {
            if (gx == null)
            {
                return;
            }
            if (BorderStyle == BorderStyle.None)
            {
                return;
            }
            // Reads _graphical directly, which is the same value OnDrawBackground tests through
            // Graphical.
            Rectangle clip = (_graphical) ? Bounds : new Rectangle(0, 0, Width, Height);

            switch (BorderStyle)
            {
                case BorderStyle.None:
                    break;
                case BorderStyle.FixedSingle:
                    // Rounded corners are drawn only when DesignMode is false. Width and height
                    // are reduced by one because a pen outline extends one pixel beyond the
                    // rectangle's size.
                    if (_corner > 0 && !DesignMode)
                    {
                        Draw.RoundRectangle(gx, _BorderPen, (Brush)null,
                            new Rectangle(clip.X, clip.Y, clip.Width - 1, clip.Height - 1),
                            new Size(2 * _corner, 2 * _corner));
                    }
                    else
                    {
                        gx.DrawRectangle(_BorderPen, clip.X, clip.Y, clip.Width - 1, clip.Height - 1);
                    }
                    break;
                // Lines inset by two and then one pixel give a sunken edge: black and dark grey
                // along the left and top, white smoke along the bottom and right, then the outer
                // rectangle in the border colour. For a 100 x 50 control at the origin, the black
                // line runs from (2, 46) to (2, 2) to (97, 2).
                case BorderStyle.Fixed3D:
                    Pen p = new Pen(System.Drawing.Color.Black);
                    Point[] points = new Point[] {
                        new Point(clip.X + 2, clip.Height - 4), 
                        new Point(clip.X + 2,clip.Y + 2), 
                        new Point(clip.Width - 3, clip.Y + 2) };
                    gx.DrawLines(p, points);
                    
                    p = new Pen(System.Drawing.Color.DarkGray);
                    points = new Point[] {
                        new Point(clip.X + 1, clip.Height - 2), 
                        new Point(clip.X + 1, clip.Y + 1), 
                        new Point(clip.Width-2,clip.Y+1) };
                    gx.DrawLines(p, points);
                   
                    p = new Pen(System.Drawing.Color.WhiteSmoke);
                    points = new Point[] {
                        new Point(clip.X + 1, clip.Height - 2),
                        new Point(clip.Width - 2, clip.Height - 2), 
                        new Point(clip.Width - 2, clip.Y + 1) };
                    gx.DrawLines(p, points);
                    
                    gx.DrawRectangle(_BorderPen, clip.X, clip.Y, clip.Width-1, clip.Height-1);
                    
                    p.Dispose();
                    break;
            }
        }

        #endregion

        #region Method Temporary

        /// <summary>
        /// Called at the end of every on-screen OnPaint. WaitForPendingFinalizers blocks the
        /// calling thread until the finalizer queue is empty, and SuppressFinalize takes this
        /// control out of finalisation.
        /// </summary>
        private void Temporary()
        {
            Msg("GC", true, "");
            GC.SuppressFinalize(this);
            GC.WaitForPendingFinalizers();
        }
        #endregion

        #region Method EnableChanged

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repaints so CollectColors switches between normal and greyscale brushes.
            Invalidate();
        }

        #endregion

        #region Method OnPaint

        protected override void OnPaint(PaintEventArgs e)
        {
            // Once RePaint has set Graphical, this control is drawn only through RePaint, so it
            // stops painting itself.
            if (Graphical)
            {
                return;
            }
            if (IsClosing || IsDisposed)
            {
                return;
            }
            Msg("OnPaint", true, "");
            // A changed device orientation is picked up here; Translate resyncs _angle, so the
            // check passes on later paints.
            if (SystemManager.CurrentOrientation != ScreenAngle)
            {
                Translate();
            }

            // Draw Control
            using (_gxbuffer = CreateGraphics())
            {
                // Draws through CreateGraphics instead of e.Graphics, so the whole control is
                // redrawn whatever clip rectangle e carries.
                OnDrawControl(_gxbuffer);

                // Draw Data
                Rectangle rnew = new Rectangle(0, 0, Width, Height);
                // Handlers get a rectangle covering the whole control rather than the invalidated
                // area.
                PaintEventArgs newe = new PaintEventArgs(_gxbuffer, rnew);
                if (Paint != null)
                {
                    Paint(this, newe);
                }

                // Child
                for (int i = 0; i < Controls.Count; i++)
                {
                    // Children are invalidated after the parent has drawn, so each one repaints on
                    // top of it.
                    Controls[i].Invalidate();
                }
            }

            // GC
            Temporary();
        }

        #endregion

        #region Method OnPaintBackground

        /// <summary>
        /// Leaving this empty and not calling base keeps Windows Forms from erasing with BackColor
        /// before OnPaint, which would otherwise flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // only draw inside OnDrawBackground method
        }

        #endregion

        #region Method OnResize

        protected override void OnResize(EventArgs e)
        {
            if (Graphical)
            {
                return;
            }
            Msg("OnResize", true, "");

            // The buffer is replaced at the new client size. A zero-sized control gets null, which
            // disables the buffered paint paths until it grows.
            if (!ClientSize.IsEmpty && ClientSize.Width > 0 && ClientSize.Height > 0)
            {
                OffsetBitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
            }
            else
            {
                OffsetBitmap = null;
            }
            base.OnResize(e);
        }

        #endregion

        #region Method GetFocus

        protected override void OnGotFocus(EventArgs e)
        {
            Msg("OnGotFocus", true, "");
            base.OnGotFocus(e);
            // The base drawing here does not vary with focus, so this repaint serves Paint
            // handlers and overrides.
            Invalidate();
        }

        #region Method LostFocus

        protected override void OnLostFocus(EventArgs e)
        {
            Msg("OnLostFocus", true, "");
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        #endregion

        #region Property State

        /// <summary>
        /// Handlers of Loading, UnLoad and Resize receive this value in their args.
        /// </summary>
        public XmlControlStateEnum State
        {
            get { return _state; }
            set { _state = value; }
        }

        #endregion

        #region Property VisualMode

        public XmlControlVisualModeEnum VisualMode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        #endregion

        #region Property VisualStyle

        /// <summary>
        /// Only a real change invalidates; CollectColors reads the new style on the next draw.
        /// </summary>
        public virtual ColorTableEnum VisualStyle
        {
            get
            {
                return this._style;
            }
            set
            {
                if (_style == value)
                {
                    return;
                }
                _style = value;
                Invalidate();
            }
        }

        #endregion

        #region Method GetControlArgs

        /// <summary>
        /// Fills the args for Loading and UnLoad, always with Dialog false.
        /// </summary>
        private void GetControlArgs(XmlControlEventArgs e)
        {
            e.State = _state;
            e.Dialog = false;
        }

        #endregion

        #region Method SetControlArgs

        /// <summary>
        /// Copies State back from the args only when Continue is true.
        /// </summary>
        private void SetControlArgs(XmlControlEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            _state = e.State;
        }

        #endregion

        #region Method LoadControls

        /// <summary>
        /// Init calls this after LoadResources and returns DialogResult.No when it gives a negative
        /// value.
        /// </summary>
        public virtual int LoadControls()
        {
            return CONTINUE;
        }

        #endregion

        #region Method LoadResources

        /// <summary>
        /// Called first by Init; a negative return stops Init before LoadControls runs.
        /// </summary>
        public virtual int LoadResources()
        {
            return CONTINUE;
        }

        #endregion

        #region Method ReleaseResources

        public virtual void ReleaseResources()
        {

        }

        #endregion

        #region Method Open

        /// <summary>
        /// Returns Init's result unchanged when it is not OK, so callers can tell a failed load
        /// (No) from a handler veto (Abort). Exceptions from BringToFront or Show are reported and
        /// mapped to No.
        /// </summary>
        public DialogResult Open()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DialogResult res = Init();
                if (res != DialogResult.OK)
                {
                    return res;
                }

                BringToFront();

                Msg("Show", true, "");
                Show();
                _isshow = true;
                return DialogResult.OK;
            }
            catch (Exception e)
            {
                Msg(e, false, "Open");
                return DialogResult.No;
            }
            finally
            {
                // Restores the cursor that both Open and Init set to wait, whichever path was
                // taken.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Method Open

        /// <summary>
        /// Runs resources, controls, state reset, orientation capture, Loading, flags and
        /// Translate, in that order. _isloaded must be set before Translate, which returns while
        /// IsLoaded is false.
        /// </summary>
        public DialogResult Init()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Msg("LoadResource", true, "");
                if (LoadResources() < 0)
                {
                    return DialogResult.No;
                }

                Msg("LoadControls", true, "");
                if (LoadControls() < 0)
                {
                    return DialogResult.No;
                }

                // INVALID is the state Loading handlers see.
                _state = XmlControlStateEnum.INVALID;
                _angle = SystemManager.CurrentOrientation;

                if (Loading != null)
                {
                    Msg("Loading", true, "");
                    XmlControlEventArgs e = new XmlControlEventArgs();
                    GetControlArgs(e);
                    Loading(this, e);
                    if (!e.Continue)
                    {
                        // Undo runs the UnLoad handlers with state CANCEL and hides the control,
                        // and _isloaded stays false.
                        Undo();
                        return DialogResult.Abort;
                    }
                }

                _isclose = false;
                _isloaded = true;
                // With the flags now set, Translate raises Resize with the captured angle.
                Translate();
                return DialogResult.OK;
            }
            catch (Exception e)
            {
                Msg(e, false, "Init");
                return DialogResult.No;
            }
        }

        #endregion

        #region Method Close

        public void Close()
        {
            if (IsDisposed)
            {
                return;
            }
            Msg("Close", true, "");
            // The state becomes OK before UnLoad runs, so it stays OK even when a handler vetoes
            // and the control remains shown.
            _state = XmlControlStateEnum.OK;

            if (UnLoad != null)
            {
                Msg("UnLoad", true, "");
                XmlControlEventArgs e = new XmlControlEventArgs();
                GetControlArgs(e);
                UnLoad(this, e);
                if (!e.Continue)
                {
                    return;
                }
            }
            // Once closed, OnPaint and Translate stay inactive until the control is initialised
            // again.
            _isclose = true;
            _isshow = false;
            Msg("Hide", true, "");
            Hide();
            // The control is moved behind its siblings, which is why Open calls BringToFront
            // before showing it again.
            SendToBack();
        }

        #endregion

        #region Method Undo

        /// <summary>
        /// Mirrors Close but reports CANCEL, so UnLoad handlers can tell a cancelled load from a
        /// normal close.
        /// </summary>
        public void Undo()
        {
            if (IsDisposed)
            {
                return;
            }
            Msg("Undo", true, "");
            _state = XmlControlStateEnum.CANCEL;

            if (UnLoad != null)
            {
                Msg("UnLoad", true, "");
                XmlControlEventArgs e = new XmlControlEventArgs();
                GetControlArgs(e);
                UnLoad(this, e);
                if (!e.Continue)
                {
                    return;
                }
            }
            _isclose = true;
            _isshow = false;
            Msg("Hide", true, "");
            Hide();
            SendToBack();
        }

        #endregion

        #region Method Translate

        public void Translate()
        {
            if (IsClosing || !IsLoaded)
            {
                return;
            }
            Msg("Translate", true, "");

            // Arguments
            XmlControlResizeEventArgs e = new XmlControlResizeEventArgs();
            // DesignMode always reports ANGLE0 and the current Size, whatever the device
            // orientation.
            if (DesignMode)
            {
                e.Size = Size;
                e.ScreenAngle = ScreenAngleTypeEnum.ANGLE0;
            }
            else
            {
                // In both branches _angle ends equal to SystemManager.CurrentOrientation; when
                // they differed, the value is also written back to
                // SystemManager.CurrentOrientation through ScreenAngle.
                if (_angle != SystemManager.CurrentOrientation)
                {
                    _angle = SystemManager.CurrentOrientation;
                    SystemManager.CurrentOrientation = ScreenAngle;
                }
                else
                {
                    _angle = SystemManager.CurrentOrientation;
                }
                e.Size = Size;
                e.ScreenAngle = _angle;
            }
            e.State = _state;
            e.Dialog = false;
            e.WindowState = FormWindowState.Normal;

            // Event
            Msg("Resize", true, "");
            // Handlers receive size, angle and state before the Invalidate below repaints the
            // control.
            if (Resize != null)
            {
                Resize(this, e);
            }

            // Update
            Invalidate();
        }

        #endregion

        #region Method RePaint

        // Use special graphics to paint parent
        public bool Graphical
        {
            get { return _graphical; }
            set { _graphical = value; }
        }

        /// <summary>
        /// Takes a parent's Graphics and sets Graphical, which nothing here resets. From then on
        /// OnPaint, OnResize, InvokePaint and InvokePaintBackground return early, and the control
        /// is drawn only here, at its Bounds.
        /// </summary>
        public void RePaint(Graphics gx)
        {
            if (!Visible)
            {
                return;
            }
            Graphical = true;

            // The HDC is borrowed from gx and wrapped in a second Graphics. The using block
            // disposes that wrapper before ReleaseHdc returns the HDC, and gx cannot be drawn on
            // while the HDC is held.
            IntPtr hdc = gx.GetHdc();

            using (_gxbuffer = Graphics.FromHdc(hdc))
            {
                OnDrawControl(_gxbuffer);

                // Draw Data
                if (Paint != null)
                {
                    PaintEventArgs newe = new PaintEventArgs(_gxbuffer, ClientRectangle);
                    Paint(this, newe);
                }
            }

            if (hdc != IntPtr.Zero)
            {
                gx.ReleaseHdc(hdc);
            }
        }

        #endregion

        #region Method InvokePaint

        /// <summary>
        /// Renders the whole control and its Paint output into OffsetBitmap instead of the screen.
        /// A transparent child of this control copies from that bitmap in OnDrawBackground.
        /// </summary>
        public void InvokePaint(PaintEventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            if (Graphical || OffsetBitmap == null)
            {
                return;
            }

            // Draw Control
            using (_gxbuffer = Graphics.FromImage(OffsetBitmap))
            {
                OnDrawControl(_gxbuffer);

                // Draw Data
                if (Paint != null)
                {
                    PaintEventArgs newe = new PaintEventArgs(_gxbuffer, ClientRectangle);
                    Paint(this, newe);
                }
            }
        }

        #endregion

        #region Methog InvokePaintBackground

        public void InvokePaintBackground(PaintEventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            if (Graphical)
            {
                return;
            }
            if (e.Graphics == null || OffsetBitmap == null)
            {
                return;
            }

            // Draw Control
            using (_gxbuffer = Graphics.FromImage(OffsetBitmap))
            {
                // Only the background is redrawn into the buffer, using the colours and _Brush
                // from the most recent CollectColors call.
                OnDrawBackground(_gxbuffer);

                // Draw Buffered Background to Graphics
                Rectangle to = new Rectangle(0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
                Rectangle from = e.ClipRectangle;
                // Copies the clip region from the buffer to the top-left of e.Graphics. With
                // ClipRectangle (30, 10, 40, 20), bitmap pixels (30, 10, 40, 20) are drawn at (0,
                // 0, 40, 20).
                e.Graphics.DrawImage(OffsetBitmap, to, from, GraphicsUnit.Pixel);
            }
        }

        #endregion

        #region Class Data-Connection

        #region Data

        private bool _xmldatacon;
        private string _xmlviewname = "";

        #endregion

        #region Property

        public bool XmlDataConnect
        {
            get { return _xmldatacon; }
            set { _xmldatacon = value; }
        }
        public string XmlViewName
        {
            get { return _xmlviewname; }
            set { _xmlviewname = value; }
        }

        #endregion

        #region Virtual Method

        /// <summary>
        /// These three throw unless a derived control overrides them.
        /// </summary>
        public virtual bool ReadValue(XmlNode node)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public virtual bool WriteValue(XmlDocument doc, XmlNode node, string xpath)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public virtual bool DeleteValue(XmlDocument doc, XmlNode node, string xpath, string name)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Operation

        /// <summary>
        /// Backed by _xmlset.
        /// </summary>
        public bool XmlTreatment
        {
            get { return _xmlset; }
            set { _xmlset = value; }
        }

        #endregion

        #endregion

        #region Interface

        #region IXmlPaintBackground Members

        /// <summary>
        /// These explicit members return the inherited Control values; OnDrawBackground reads them
        /// through IXmlPaintBackground and IXmlPaintControl when the parent is another control of
        /// this kind.
        /// </summary>
        Rectangle IXmlPaintBackground.Bounds
        {
            get { return Bounds; }
        }

        Control IXmlPaintBackground.Parent
        {
            get { return Parent; }
        }

        BorderStyle IXmlPaintBackground.BorderStyle
        {
            get { return BorderStyle; }
        }

        #endregion

        #region IXmlPaintControl Members

        Control IXmlPaintControl.Parent
        {
            get { return Parent; }
        }
        Rectangle IXmlPaintControl.ClientRectangle
        {
            get { return ClientRectangle; }
        }

        #endregion

        #region IXmlControlManager Members

        string IXmlControlManager.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion

        #region IXmlDesignControl Members

        bool IXmlDesignControl.IsDisposed
        {
            get { return IsDisposed; }
        }

        /// <summary>
        /// Reading Handle creates the window handle if it does not exist yet.
        /// </summary>
        IntPtr IXmlDesignControl.Handle
        {
            get { return Handle; }
        }

        #endregion

        #endregion
    }
}
