/*
 * A Windows Forms label-like control that paints its own background, border and multi-line text,
 * and can be built from an XML fragment. Every appearance setter copies the current values of its
 * group into an event-args object and changes one field. It then raises that group's Changed
 * event, so handlers may edit or cancel the change, and applies the result and invalidates. Each
 * drawing pass runs CollectColors, then background, border and text. The target is a Graphics
 * created on the control (OnPaint), an offscreen bitmap (InvokePaint), or a parent's surface
 * (RePaint). RePaint switches the control into Graphical mode, where the first two paths stop
 * drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Utils;


namespace XmlUtils.XmlControl
{
    /// <summary>
    /// Implements the IXml interfaces so that neighbouring controls can read its transparency,
    /// offscreen bitmap, bounds and parent when composing backgrounds, as its own OnDrawBackground
    /// does with its parent.
    /// </summary>
    public class XmlInfoText : Control, IXmlColorStyle, IXmlPaintBackground, IXmlPaintControl
    {
        /// <summary>
        /// When true, OnDrawBackground paints the parent's colour or image instead of this
        /// control's own fill.
        /// </summary>
        private bool _transparent = false;
        /// <summary>
        /// Set and cleared by the focus handlers; together with FocusedShow it switches themed
        /// colours to the selected gradient entries.
        /// </summary>
        private bool _focused = false;
        private BorderStyle _border = BorderStyle.FixedSingle;

        /// <summary>
        /// Corner radius in pixels for FixedSingle borders; the rounded rectangle receives twice
        /// this as its corner size, so 6 gives 12 by 12.
        /// </summary>
        private int _corner = 6;
        private Color _bordercolor = Color.Black;

        private Color _backcolor = Color.White;
        private Color _backcolordisabled = Color.Gainsboro;

        private HorizontalAlignment _align = HorizontalAlignment.Center;

        private Color _forecolor = Color.Black;
        private Color _forecolordisabled = Color.WhiteSmoke;
        /// <summary>
        /// When true, a themed style still draws text in _forecolor instead of the colour table's
        /// text colour.
        /// </summary>
        private bool _forecolorCustomize = false;

        private XmlControlVisualModeEnum _visualMode = XmlControlVisualModeEnum.DRAWING;
        /// <summary>
        /// Any value other than Custom makes CollectColors take border, fill, gradient and text
        /// colours from that style's colour table, overriding the matching fields.
        /// </summary>
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;

        /// <summary>
        /// Vertical is passed to the gradient fill as LinearGradientMode.Horizontal, and Horizontal
        /// as LinearGradientMode.Vertical.
        /// </summary>
        private Orientation _graddirection = Orientation.Vertical;
        private bool _gradshow = false;
        private Color _gradcolor = Color.LightSkyBlue;
        private Color _gradcolordisabled = Color.Gray;

        /// <summary>
        /// Shared defaults assigned by the constructor after InitializeComponent, so they replace
        /// its initial 100 by 20 size.
        /// </summary>
        private static readonly Font _fontReset = new Font("Tahoma", 8.0f, FontStyle.Regular);
        private static readonly Size _sizeReset = new Size(80, 32);
        /// <summary>
        /// Size from the last successful measure in OnDrawText, compared with the control height to
        /// decide the vertical text offset.
        /// </summary>
        private SizeF _TextSize = SizeF.Empty;

        /// <summary>
        /// Holds the Graphics of the paint pass in progress; each paint path assigns it and
        /// disposes it through a using block.
        /// </summary>
        private Graphics _gxbuffer = null;
        /// <summary>
        /// Offscreen image sized to the client area; InvokePaint draws into it, and child controls
        /// copy from it through IXmlPaintControl.OffsetBitmap.
        /// </summary>
        private Bitmap _bOffset = null;
        public Bitmap OffsetBitmap
        {
            // Created lazily at the current client size, but only while not Graphical; in
            // Graphical mode this returns null unless a bitmap already exists.
            get
            {
                if (_bOffset == null && !Graphical)
                {
                    _bOffset = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);
                }
                return _bOffset;
            }
            // Disposes the old bitmap before storing the new one, so OnResize can replace it, or
            // clear it with null, without keeping the old image alive.
            private set
            {
                if (_bOffset != null)
                {
                    _bOffset.Dispose();
                }
                _bOffset = value;
            }
        }

        /// <summary>
        /// Set by RePaint and never cleared here. While true, OnPaint, OnResize and the Invoke
        /// methods do nothing, and drawing uses Bounds in parent coordinates.
        /// </summary>
        private bool _graphical = false;
        /// <summary>
        /// GDI objects rebuilt by CollectColors on each paint and released in Dispose.
        /// </summary>
        private Pen _Pen = null;
        private Pen _BorderPen = null;
        private SolidBrush _Brush = null;
        private SolidBrush _TextBrush = null;

        /// <summary>
        /// Resolved border, back, text and gradient colours for the current paint; the d-suffixed
        /// ones are greyscale copies used while disabled.
        /// </summary>
        private Color bdc;
        private Color bc;
        private Color bcd;
        private Color fc;
        private Color fcd;
        private Color gc;
        private Color gcd;

        /// <summary>
        /// True on every platform except Windows CE; while true, FixedSingle borders are drawn
        /// square instead of rounded.
        /// </summary>
        private bool _designmode = true;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Font and Size are assigned after InitializeComponent, so the final default size is 80 by
        /// 32 rather than 100 by 20.
        /// </summary>
        public XmlInfoText()
        {
            InitializeComponent();

            this._designmode = !(Environment.OSVersion.Platform == PlatformID.WinCE);

            this.Font = _fontReset;
            this.Size = _sizeReset;

            base.Invalidate();
        }

        /// <summary>
        /// Chains to the default constructor, then reads nodes until the first end element. Text,
        /// Location and Size are applied through the normal setters, so Text raises
        /// TextValueChanged like any other assignment.
        /// </summary>
        public XmlInfoText(XmlReader reader) : this()
        {
            while (reader.Read())
            {
                // Tried on every node read while Name is still empty, so the first node carrying
                // the attribute supplies the name.
                if (this.Name.Length <= 0)
                {
                    this.Name = reader.GetAttribute("a:name");
                }
                
                // Stops at the first end-element node read; elements other than Text, Location and
                // Size are passed over by the loop.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "Text")
                    {
                        this.Text = reader.ReadString();
                    }
                    else if (reader.Name == "Location")
                    {
                        // Location and Size are read by helper types constructed on the same
                        // reader; only their resulting Point and Size are kept.
                        Location = new XmlControlLocation(reader).Point;
                    }
                    else if (reader.Name == "Size")
                    {
                        Size = new XmlControlSize(reader).Size;
                    }
                }
            }

            base.Invalidate();
        }
 

        #region Declarar los eventos personalizados

        /// <summary>
        /// Raised after each drawing pass with the same Graphics the control just drew on, so
        /// handlers draw on top of the finished control.
        /// </summary>
        public event PaintEventHandler Paint;
        /// <summary>
        /// Every OnXChanged method follows this pattern: null args are first filled from the
        /// current state. Handlers may then edit the args or clear Continue, and the Set method
        /// applies whatever the args finally hold.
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
        /// Snapshot of the background group; BackDownColor, BackgroundFill and BackgroundPicture
        /// are always reported as Color.Empty, false and null.
        /// </summary>
        private void BackgroundGet(XmlControlBackgroundEventArgs e)
        {
            e.BackColor = _backcolor;
            e.BackDownColor = Color.Empty;
            e.BackColorDisabled = _backcolordisabled;
            e.BackgroundTransparent = _transparent;
            e.BackgroundFill = false;
            e.BackgroundPicture = null;
        }
        /// <summary>
        /// Applies nothing when Continue is false; base.BackColor is kept in step with the field so
        /// the base Control sees the same colour.
        /// </summary>
        private void BackgroundSet(XmlControlBackgroundEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }

            _backcolor = e.BackColor;
            base.BackColor = e.BackColor;
            _backcolordisabled = e.BackColorDisabled;
            _transparent = e.BackgroundTransparent;

            base.Invalidate();
        }
        public event XmlControlBackgroundEventHandler BackgroundChanged;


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
        private void GradientGet(XmlControlGradientEventArgs e)
        {
            e.GradientColor = _gradcolor;
            e.GradientColorDisabled = _gradcolordisabled;
            e.GradientDirection = _graddirection;
            e.GradientDownColor = Color.Empty;
            e.GradientShow = _gradshow;
        }
        private void GradientSet(XmlControlGradientEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }

            _gradcolor = e.GradientColor;
            _gradcolordisabled = e.GradientColorDisabled;
            _graddirection = e.GradientDirection;
            _gradshow = e.GradientShow;
            
            base.Invalidate();
        }
        public event XmlControlGradientEventHandler GradientColorChanged;


        protected virtual void OnTextValueChanged(XmlControlTextEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlTextEventArgs();
                TextGet(e);
            }
            if (TextValueChanged != null)
            {
                TextValueChanged(this, e);
            }
            TextSet(e);
        }
        private void TextGet(XmlControlTextEventArgs e)
        {
            e.Text = base.Text;
            e.TextAlign = _align;
        }
        private void TextSet(XmlControlTextEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }

            // Writes through base.Text because the overridden Text setter would re-enter this
            // event chain and recurse.
            base.Text = e.Text;
            _align = e.TextAlign;

            base.Invalidate();
        }
        public event XmlControlTextEventHandler TextValueChanged;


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
            e.ForeColor = _forecolor;
            e.ForeColorCustomize = _forecolorCustomize;
            e.ForeColorDisabled = _forecolordisabled;
        }
        private void TextColorSet(XmlControlTextColorEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }

            _forecolor = e.ForeColor;
            // base.ForeColor is set alongside the field because the ForeColor override returns the
            // field, not the base value.
            base.ForeColor = e.ForeColor;
            _forecolordisabled = e.ForeColorDisabled;
            _forecolorCustomize = e.ForeColorCustomize;

            base.Invalidate();
        }
        public event XmlControlTextColorEventHandler TextColorChanged;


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
            e.BorderStyle = _border;
            e.BorderStyleColor = _bordercolor;
        }
        private void BorderSet(XmlControlBorderEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }

            _border = e.BorderStyle;
            _bordercolor = e.BorderStyleColor;
            
            base.Invalidate();
        }
        public event XmlControlBorderEventHandler BorderStyleChanged;

        #endregion


        #region Propiedad de los colores

        public XmlControlVisualModeEnum VisualMode
        {
            get
            {
                return this._visualMode;
            }
            set
            {
                this._visualMode = value;
            }
        }

        /// <summary>
        /// Skips invalidation when the style is unchanged; VisualMode above only stores its value
        /// and does not repaint.
        /// </summary>
        public ColorTableEnum VisualStyle
        {
            get
            {
                return this._style;
            }
            set
            {
                if (this._style == value)
                {
                    return;
                }
                else
                {
                    this._style = value;
                }

                this.Invalidate();
            }
        }

        /// <summary>
        /// Each appearance setter starts from a full snapshot of its group, so changing one
        /// property raises the group's event with the other fields unchanged.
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

        public Color GradientColorDisabled
        {
            get
            {
                return this._gradcolordisabled;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColorDisabled = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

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

        public bool GradientShow
        {
            get
            {
                return this._gradshow;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientShow = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// Routes through TextValueChanged so a handler can rewrite or veto the text before it
        /// reaches base.Text.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                TextGet(e);
                e.Text = value;
                OnTextValueChanged(e);
                e = null;
            }
        }

        public HorizontalAlignment TextAlign
        {
            get
            {
                return this._align;
            }
            set
            {
                XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                TextGet(e);
                e.TextAlign = value;
                OnTextValueChanged(e);
                e = null;
            }
        }

        public BorderStyle BorderStyle
        {
            get
            {
                return this._border;
            }
            set
            {
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderStyle = value;
                OnBorderStyleChanged(e);
                e = null;
            }
        }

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

        /// <summary>
        /// Returns the field rather than base.BackColor, so a value vetoed by a BackgroundChanged
        /// handler is never reported.
        /// </summary>
        public override System.Drawing.Color BackColor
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

        public Color BackColorDisabled
        {
            get
            {
                return this._backcolordisabled;
            }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColorDisabled = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        public override Color ForeColor
        {
            get
            {
                return this._forecolor;
            }
            set
            {
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColor = value;
                OnTextColorChanged(e);
                e = null;
            }
        }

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

        public Color ForeColorDisabled
        {
            get
            {
                return this._forecolordisabled;
            }
            set
            {
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColorDisabled = value;
                OnTextColorChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// Only consulted by CollectColors for themed styles; with the Custom style, focus does not
        /// change the colours.
        /// </summary>
        public bool FocusedShow
        {
            get;
            set;
        }
        
        /// <summary>
        /// Reports the platform check made in the constructor.
        /// </summary>
        public bool DesignMode
        {
            get
            {
                return this._designmode;
            }
        }
        #endregion


        #region Funciones privadas de dibujo

        /// <summary>
        /// Colours must be collected first because the background, border and text steps use the
        /// pens, brushes and colour fields it fills; the order also layers text over border over
        /// background.
        /// </summary>
        private void OnDrawControl(Graphics gx)
        {
            this.CollectColors();
            this.OnDrawBackground(gx);
            this.OnDrawBorder(gx);
            this.OnDrawText(gx);
        }
        /// <summary>
        /// Example: with Office2007Blue, focused and FocusedShow true, fill and gradient come from
        /// the selected gradient begin and middle entries. With Custom they come straight from the
        /// back and gradient fields.
        /// </summary>
        private void CollectColors()
        {
            if (_style != ColorTableEnum.Custom)
            {
                // Called with the current style just before the colour table lookup, on every
                // paint.
                TextureManager.SetStyle(_style);
                XmlControlColorTable ColorTable = GraphicsManager.GetColorTable(_style);

                fc = (_forecolorCustomize) ? _forecolor : ColorTable.Text;
                bdc = ColorTable.ButtonBorder;
                if (this._focused && this.FocusedShow)
                {
                    bc = ColorTable.ButtonSelectedGradientBegin;
                    gc = ColorTable.ButtonSelectedGradientMiddle;
                }
                else
                {
                    bc = ColorTable.ButtonGradientBegin;
                    gc = ColorTable.ButtonGradientMiddle;
                }
            }
            else
            {
                fc = _forecolor;
                bdc = _bordercolor;
                bc = _backcolor;
                gc = _gradcolor;
            }

            // Disabled colours are always derived as greyscale versions of the resolved ones; the
            // brushes below pick them when Enabled is false.
            fcd = GraphicsManager.Greyscale(fc);
            bcd = GraphicsManager.Greyscale(bc);
            gcd = GraphicsManager.Greyscale(gc);

            // Pens and brushes are rebuilt on every paint, so colour changes always take effect on
            // the next paint; the previous ones are disposed first.
            if (_Pen != null) _Pen.Dispose();
            if (_BorderPen != null) _BorderPen.Dispose();
            if (_Brush != null) _Brush.Dispose();
            if (_TextBrush != null) _TextBrush.Dispose();
            _Pen = new Pen(fc);
            _BorderPen = new Pen(bdc);
            // Only the fill and text brushes switch to greyscale; the border pen keeps the normal
            // border colour when disabled.
            if (base.Enabled)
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

        /// <summary>
        /// Chooses a fill from the transparency, border style and gradient settings, drawing into
        /// Bounds on a parent's surface and into the local client area otherwise.
        /// </summary>
        private void OnDrawBackground(Graphics gx)
        {
            if (gx == null)
            {
                return;
            }
            
            // Example: a control at (10, 20) sized 80 by 32 fills (10, 20, 80, 32) in Graphical
            // mode and (0, 0, 80, 32) otherwise.
            Rectangle Rect = (Graphical == true) ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);

            // Transparency is imitated: the colour starts as the parent's BackColor and is taken
            // from one level further up when the parent is itself transparent.
            if (this.BackgroundTransparent == true)
            {
                Color clrt = Color.Transparent;
                if (this.Parent != null)
                {
                    clrt = this.Parent.BackColor;

                    // A parent that implements IXmlPaintControl but not IXmlPaintBackground keeps
                    // its plain BackColor here.
                    if (this.Parent is IXmlPaintControl)
                    {
                        IXmlPaintControl xmlp = this.Parent as IXmlPaintControl;
                        if (this.Parent is IXmlPaintBackground)
                        {
                            IXmlPaintBackground xmlb = this.Parent as IXmlPaintBackground;
                            if (xmlb.BackgroundTransparent == true)
                            {
                                if (xmlb.Parent != null)
                                {
                                    clrt = xmlb.Parent.BackColor;
                                }
                            }
                            else
                            {
                                // Example: at Bounds (10, 20, 80, 32) the parent bitmap's region
                                // (10, 20)-(90, 52) is copied to (0, 0)-(80, 32). A parent without
                                // a bitmap falls through to the colour fill.
                                if (xmlp.OffsetBitmap != null)
                                {
                                    // An opaque self-painting parent supplies its offscreen image,
                                    // whose area behind this control is copied into this control's
                                    // client area. This replaces the colour fill entirely.
                                    gx.DrawImage(xmlp.OffsetBitmap, this.ClientRectangle, this.Bounds, GraphicsUnit.Pixel);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A parent outside the IXml interfaces whose BackColor is Transparent
                        // defers to its own parent's colour, one level only.
                        if (clrt.Equals(Color.Transparent))
                        {
                            clrt = this.Parent.Parent.BackColor;
                        }
                    }
                }

                gx.FillRectangle(new SolidBrush(clrt), Rect);
            }
            else
            {
                // Fixed3D borders always get a flat fill with _Brush, so the gradient settings
                // have no effect for them.
                if (this._border != BorderStyle.Fixed3D)
                {
                    if (this._gradshow == true)
                    {
                        // Disabled controls blend the greyscale pair, enabled ones the resolved
                        // pair, with the orientation mapped to the opposite LinearGradientMode
                        // name.
                        if (this.Enabled == false)
                        {
                            if (this._graddirection == Orientation.Vertical)
                            {
                                Gradient.FillRectangle(gx, Rect, bcd, gcd, (int)LinearGradientMode.Horizontal);
                            }
                            else
                            {
                                Gradient.FillRectangle(gx, Rect, bcd, gcd, (int)LinearGradientMode.Vertical);
                            }
                        }
                        else
                        {
                            if (this._graddirection == Orientation.Vertical)
                            {
                                Gradient.FillRectangle(gx, Rect, bc, gc, (int)LinearGradientMode.Horizontal);
                            }
                            else
                            {
                                Gradient.FillRectangle(gx, Rect, bc, gc, (int)LinearGradientMode.Vertical);
                            }
                        }
                    }
                    else
                    {
                        gx.FillRectangle(_Brush, Rect);
                    }
                }
                else
                {
                    gx.FillRectangle(_Brush, Rect);
                }
            }
        }

        /// <summary>
        /// Draws nothing for BorderStyle.None. The rectangle is shrunk by one pixel in each
        /// dimension so the right and bottom lines stay inside; an 80 by 32 control gets lines from
        /// (0, 0) to (79, 31).
        /// </summary>
        private void OnDrawBorder(Graphics gx)
        {
            if (gx == null)
            {
                return;
            }

            if (this._border == BorderStyle.None)
            {
                return;
            }

            Rectangle Rect = (_graphical == true) ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);

            switch (_border)
            {
                case BorderStyle.FixedSingle:
                    {
                        // Rounded corners are drawn only when _corner is positive and DesignMode
                        // is false, which with the constructor's check means only on Windows CE;
                        // the corner size passed is 2 * _corner.
                        if (this._corner > 0 && DesignMode == false)
                        {
                            Draw.RoundRectangle(gx, _BorderPen, null, new Rectangle
                                 (Rect.X, Rect.Y, Rect.Width - 1, Rect.Height - 1), new Size(2 * this._corner, 2 * this._corner));
                        }
                        else
                        {
                            gx.DrawRectangle(this._BorderPen, Rect.X, Rect.Y, Rect.Width - 1, Rect.Height - 1);
                        }
                        break;
                    }
                // Builds a sunken frame: black two pixels in and dark grey one pixel in along the
                // left and top, WhiteSmoke one pixel in along the bottom and right, then the outer
                // rectangle in the border pen.
                case BorderStyle.Fixed3D:
                    {
                        Pen p = new Pen(Color.Black);
                        
                        // Example for an 80 by 32 control at the origin: the black line runs from
                        // (2, 28) up to (2, 2) and across to (77, 2).
                        Point[] pts = {
                                                        new Point(Rect.X + 2, Rect.Height - 4),
                                                        new Point(Rect.X + 2, Rect.Y + 2),
                                                        new Point(Rect.Width - 3, Rect.Y + 2)
                                                  };
                        gx.DrawLines(p, pts);
                        p = new Pen(Color.DarkGray);

                        
                        pts = new Point[]{
                                                        new Point(Rect.X + 1, Rect.Height - 2),
                                                        new Point(Rect.X + 1, Rect.Y + 1),
                                                        new Point(Rect.Width - 2, Rect.Y + 1)
                                                 };
                        gx.DrawLines(p, pts);
                        p = new Pen(Color.WhiteSmoke);

                        
                        pts = new Point[]{
                                                        new Point(Rect.X + 1, Rect.Height - 2),
                                                        new Point(Rect.Width - 2, Rect.Height - 2),
                                                        new Point(Rect.Width - 2, Rect.Y + 1)
                                                 };
                        gx.DrawLines(p, pts);

                        
                        gx.DrawRectangle(this._BorderPen, Rect.X, Rect.Y, Rect.Width - 1, Rect.Height - 1);
                        p.Dispose();
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns without drawing when there is no font, no text, or measuring throws; the
        /// measured size only decides the extra vertical offset.
        /// </summary>
        private void OnDrawText(Graphics gx)
        {
            if (gx == null)
            {
                return;
            }

            if (this.Font == null)
            {
                return;
            }

            if (String.IsNullOrEmpty(this.Text))
            {
                return;
            }

            try
            {
                _TextSize = gx.MeasureString(this.Text, this.Font);
            }
            catch
            {
                return;
            }

            Rectangle Rect = (_graphical == true) ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);


            float VPos = 0.0f;
            // NoWrap keeps each line on one row, and Center line alignment centres it vertically
            // within its band.
            StringFormat fm = new StringFormat
            {
                FormatFlags = StringFormatFlags.NoWrap,
                LineAlignment = StringAlignment.Center
            };
            
            switch (_align)
            {
                case HorizontalAlignment.Left:
                    {
                        fm.Alignment = StringAlignment.Near;
                        break;
                    }
                case HorizontalAlignment.Center:
                    {
                        fm.Alignment = StringAlignment.Center;
                        break;
                    }
                case HorizontalAlignment.Right:
                    {
                        fm.Alignment = StringAlignment.Far;
                        break;
                    }
            }

            

            // Text shorter than the control is pushed down 1 pixel for FixedSingle and 2 for
            // Fixed3D; taller text gets no offset.
            if (_TextSize.Height < this.Height)
            {
                if (this._border == BorderStyle.FixedSingle)
                {
                    VPos += 1;
                }
                if (this._border == BorderStyle.Fixed3D)
                {
                    VPos += 2;
                }
            }

            // Newlines, a literal "/n" and "|" all break lines, since the first two are turned
            // into "|" before splitting; "A|B" therefore draws as two lines.
            string sxx = this.Text.Replace(Environment.NewLine, "/n");
            string[] xStr = sxx.Replace("/n", "|").Split('|');
            // A single line is drawn from the original text in a box inset 3 pixels from the left,
            // top and right; its height is reduced only by VPos.
            if (xStr.Length <= 1)
            {
                gx.DrawString(this.Text, this.Font, _TextBrush, new RectangleF(Rect.X + 3, Rect.Y + 3 + VPos, Rect.Width - 6, Rect.Height - VPos), fm);
            }
            else
            {
                int Y = 0;
                foreach(string lin in xStr)
                {
                    // The height is split into integer bands: at height 32 with three lines, (32 -
                    // 6) / 3 is 8, so lines start at offsets 3, 11 and 19 plus VPos.
                    float QPos = (Rect.Height - 6) / xStr.Length;
                    gx.DrawString(lin, this.Font, _TextBrush, new RectangleF(Rect.X + 3, Rect.Y + 3 + VPos + (Y * QPos), Rect.Width - 6, QPos), fm);
                    ++Y;
                }
            } 

            fm.Dispose();
        }

        #endregion


        #region Private Events
        
        /// <summary>
        /// Enabled selects between normal and greyscale brushes in CollectColors, so a repaint is
        /// needed to switch them.
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            base.Invalidate();
        }

        /// <summary>
        ///     Eventos para generar los dibujos de los controles secundarios.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // In Graphical mode the parent draws this control through RePaint, so normal painting
            // stops. Otherwise the Graphics in e is not used: drawing goes to a Graphics created
            // on the control, and Paint receives that same Graphics with a full-size rectangle.
            if (Graphical)
            {
                return;
            }

            if (this.IsDisposed)
            {
                return;
            }

            using (Graphics g = _gxbuffer = CreateGraphics())
            {
                OnDrawControl(_gxbuffer);
                if (Paint != null)
                {
                    Rectangle Rect = new Rectangle(0, 0, Width, Height);
                    PaintEventArgs ne = new PaintEventArgs(_gxbuffer, Rect);
                    Paint(this, ne);
                }
            }
        }
        /// <summary>
        /// Left empty so the base class does not fill the background; OnDrawBackground in the paint
        /// pass does all background drawing.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        /// <summary>
        /// Replaces the offscreen bitmap at the new client size, or drops it when either dimension
        /// is zero, before the base resize logic runs; skipped in Graphical mode, where no bitmap
        /// is kept.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (Graphical)
            {
                return;
            }

            if (this.ClientSize.IsEmpty || this.ClientSize.Width <= 0 || this.ClientSize.Height <= 0)
            {
                OffsetBitmap = null;
            }
            else
            {
                OffsetBitmap = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);
            }

            base.OnResize(e);
        }
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            _focused = true;
            base.Invalidate();
        }
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            _focused = false;
            base.Invalidate();
        }
        /// <summary>
        /// Invalidates on every mouse move, so the control repaints continuously while the pointer
        /// moves over it.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            base.Invalidate();
        }
        /// <summary>
        /// Clicking takes focus, which through OnGotFocus and FocusedShow can change the themed
        /// colours.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            base.Focus();
            base.Invalidate();
        }

        #endregion

        #region Xml Form Interface

        /// <summary>
        /// Once true, the control is drawn only by its parent through RePaint, at its Bounds.
        /// </summary>
        public bool Graphical
        {
            get
            {
                return _graphical;
            }
            set
            {
                this._graphical = value;
            }
        }
        /// <summary>
        /// Switches the control into Graphical mode permanently, then draws onto the caller's
        /// surface through its device context. Because Graphical is now true, drawing uses Bounds
        /// and lands at the control's position on that surface.
        /// </summary>
        public void RePaint(Graphics gx)
        {
            if (!this.Visible)
            {
                return;
            }

            this.Graphical = true;
            // The Graphics built from the HDC draws the control, then ReleaseHdc hands the context
            // back to gx before the using block disposes the temporary Graphics.
            IntPtr pnt = gx.GetHdc();
            using (Graphics g = _gxbuffer = Graphics.FromHdc(pnt))
            {
                OnDrawControl(_gxbuffer);
                if (Paint != null)
                {
                    PaintEventArgs ne = new PaintEventArgs(_gxbuffer, this.ClientRectangle);
                    Paint(this, ne);
                }
                gx.ReleaseHdc(pnt);
            }
        }
        /// <summary>
        /// Renders the whole control into OffsetBitmap rather than the screen, passing the caller's
        /// clip rectangle on to Paint handlers; the bitmap getter creates it on first use.
        /// </summary>
        public void InvokePaint(PaintEventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            if (Graphical)
            {
                return;
            }
            using (Graphics g = this._gxbuffer = Graphics.FromImage(OffsetBitmap))
            {
                OnDrawControl(this._gxbuffer);
                if (this.Paint != null)
                {
                    PaintEventArgs e2 = new PaintEventArgs(this._gxbuffer, e.ClipRectangle);
                    this.Paint(this, e2);
                }
            }
        }
        /// <summary>
        /// Forwards to OnPaintBackground, which draws nothing, so this only applies the visibility
        /// and Graphical checks.
        /// </summary>
        public void InvokePaintBackground(PaintEventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            if (Graphical)
            {
                return;
            }
            this.OnPaintBackground(e);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Releases the offscreen bitmap, the pens and brushes built by CollectColors, and the
        /// Graphics held from the last paint.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_gxbuffer != null)
                {
                    _gxbuffer.Dispose();
                }
                if (_bOffset != null)
                {
                    _bOffset.Dispose();
                }
                if (_Pen != null)
                {
                    _Pen.Dispose();
                }
                if (_BorderPen != null)
                {
                    _BorderPen.Dispose();
                }
                if (_Brush != null)
                {
                    _Brush.Dispose();
                }
                if (_TextBrush != null)
                {
                    _TextBrush.Dispose();
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Sets an initial 100 by 20 size and removes the control from tab order; the constructor
        /// then overrides the size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new Size(100, 20);
            this.TabStop = false;
            this.ResumeLayout(false);
        }


        #region Interface IXml Members

        /// <summary>
        /// Explicit interface members forward to the Control members, so other controls can query
        /// bounds, size and parent through IXmlPaintBackground and IXmlPaintControl, as
        /// OnDrawBackground does with its own parent.
        /// </summary>
        Rectangle IXmlPaintBackground.Bounds
        {
            get { return this.Bounds; }
        }
        Size IXmlPaintBackground.Size
        {
            get { return this.Size; }
        }
        System.Windows.Forms.Control IXmlPaintBackground.Parent
        {
            get { return this.Parent; }
        }

        Control IXmlPaintControl.Parent
        {
            get { return this.Parent; }
        }
        Rectangle IXmlPaintControl.ClientRectangle
        {
            get { return this.ClientRectangle; }
        }

        #endregion
    }
}
