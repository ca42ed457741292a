/*
 * Draws a custom Windows Forms button from either a pair of images or a colour blend, then a
 * border, a caption and an optional icon. Appearance setters copy the current values into an
 * event-args object, overwrite one field, raise the matching event so handlers can edit it or
 * clear Continue, then write every value back and repaint. OnDrawButton runs CollectColors to
 * build the pen, text brush and blend for the style, enabled state and ButtonState before any
 * drawing, and the caption pass stores the text size that the icon pass then reads. Painting goes
 * to a control graphics, an off-screen bitmap or a host device context.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using XmlUtils.XmlControl.Utils;
using XmlUtils.XmlControl.Interfaces;

#endregion

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// The Parent and ClientRectangle members of IXmlPaintControl are implemented explicitly near
    /// the end of the class and forward to the Control members of the same name.
    /// </summary>
    public class XmlButtonBase : System.Windows.Forms.Control, IXmlPaintControl, IXmlColorStyle
    {
        #region Private Fields
        /// <summary>
        /// Static, so every button starts with this same Font instance; the constructor assigns it
        /// to Font.
        /// </summary>
        private static readonly Font _fontReset = new Font("Tahoma", 9, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// Default size of 80 by 32 pixels, the same value InitializeComponent sets.
        /// </summary>
        private static readonly Size _sizeReset = new Size(80, 32);
        /// <summary>
        /// Pixel gap used both between the control edge and the icon and between the icon and the
        /// caption; OnDrawStringToButton and OnDrawIconToButton both read it, so changing it moves
        /// the caption and the icon together.
        /// </summary>
        private const int _IconMargin = 3;
        private const int _IconTextMargin = 3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Kept paired with _ct: the VisualStyle setter replaces both, and the non-Basic branch of
        /// CollectColors reads its colours from _ct.
        /// </summary>
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
        private XmlControlVisualModeEnum _visualMode = XmlControlVisualModeEnum.DRAWING;
        private XmlControlColorTable _ct = new Office2007BlueColorTable();
        /// <summary>
        /// Vertical stacks the icon above the caption, Horizontal places the icon to the left of
        /// the caption; both drawing passes branch on it.
        /// </summary>
        private System.Windows.Forms.Orientation _ButtonOrientation = System.Windows.Forms.Orientation.Vertical;
        private ButtonAlignment _ButtonAlign = ButtonAlignment.Center;
        /// <summary>
        /// Border colours are only read by the Basic style in CollectColors; other styles take the
        /// border colour from the colour table.
        /// </summary>
        private System.Drawing.Color _bordercolor = System.Drawing.Color.Black;
        private System.Drawing.Color _borderdowncolor = System.Drawing.Color.Black;
        private System.Drawing.Color _backcolor = System.Drawing.Color.White;
        private System.Drawing.Color _backdowncolor = System.Drawing.Color.White;
        private System.Drawing.Color _backcolordisabled = System.Drawing.Color.Gainsboro;
        private System.Drawing.Color _forecolor = System.Drawing.Color.Black;
        private System.Drawing.Color _foredowncolor = System.Drawing.Color.Black;
        private System.Drawing.Color _forecolordisabled = System.Drawing.Color.WhiteSmoke;
        /// <summary>
        /// Vertical passes mode 0 and Horizontal mode 1 to the gradient fill in OnDrawColorButton.
        /// </summary>
        private System.Windows.Forms.Orientation _graddirection = System.Windows.Forms.Orientation.Vertical;
        private System.Drawing.Color _gradcolor = System.Drawing.Color.LightSkyBlue;
        private System.Drawing.Color _graddowncolor = System.Drawing.Color.LightSkyBlue;
        private System.Drawing.Color _gradcolordisabled = System.Drawing.Color.Gray;
        private bool _gradshow = true;
        /// <summary>
        /// Written by OnDrawStringToButton and read by OnDrawIconToButton to place the icon beside
        /// the caption; it is empty until the first caption is drawn and keeps its last value while
        /// Text is empty, because the caption pass returns before measuring.
        /// </summary>
        private System.Drawing.SizeF _TextSize = System.Drawing.SizeF.Empty;
        /// <summary>
        /// Set only by the mouse handlers to Up, Down or Pressed; it selects the down image, the
        /// down colours and blends, and the one-pixel text and icon shift.
        /// </summary>
        internal ButtonState State;
        internal bool IsFocused;
        internal bool IsKeyDown;
        /// <summary>
        /// IsMouseDown and IsHovered are combined by IsPressed; OnMouseUp clears IsMouseDown
        /// wherever the button is released.
        /// </summary>
        internal bool IsMouseDown;
        internal bool IsHovered;
        internal bool KeyBoard;
        /// <summary>
        /// In non-Basic styles this chooses the user fore colours over the colour table's text
        /// colours; in Basic style it only picks between ForeColorDisabled and a greyscaled
        /// ForeColor.
        /// </summary>
        private bool _forecolorCustomize;
        /// <summary>
        /// Switches multi-line captions to stacking each line at its measured single-caption
        /// height, with every line after the first drawn at 8 points.
        /// </summary>
        private bool _asyncfont;
        /// <summary>
        /// In image mode the top-left pixel becomes a colour key; in colour mode the gradient is
        /// not drawn at all.
        /// </summary>
        private bool _transparent;
        /// <summary>
        /// bdc, fc and cb hold the border colour, text colour and blend chosen by CollectColors;
        /// the first two become _Pen and _TextBrush, the blend is passed to the gradient fill.
        /// </summary>
        private System.Drawing.Color bdc;
        private System.Drawing.Color fc;
        private XmlControlColorBlend cb;
        #endregion

        #region Protected Override Methods
        /// <summary>
        /// Releases the images, the off-screen bitmap, the graphics, the pen and the brushes before
        /// base disposal. Images handed in through Image, ImageDown, Icon and IconDisabled are
        /// disposed as well, so the control owns them once assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_Image != null)
                {
                    _Image.Dispose();
                }
                if (_ImageDown != null)
                {
                    _ImageDown.Dispose();
                }
                if (_bOffset != null)
                {
                    _bOffset.Dispose();
                }
                if (_gxbuffer != null)
                {
                    _gxbuffer.Dispose();
                }
                if (_Pen != null)
                {
                    _Pen.Dispose();
                }
                if (_Brush != null)
                {
                    _Brush.Dispose();
                }
                if (_TextBrush != null)
                {
                    _TextBrush.Dispose();
                }
                if (_Icon != null)
                {
                    _Icon.Dispose();
                }
                if (_IconDisabled != null)
                {
                    _IconDisabled.Dispose();
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the size under suspended layout; the constructor sets Size again right after
        /// calling this.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(80, 32);
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Fields
        /// <summary>
        /// Lazily creates a bitmap of the client size when not Graphical; the private setter
        /// disposes the previous bitmap before storing the new one, so OnResize from 80x32 to
        /// 100x40 frees the 80x32 bitmap.
        /// </summary>
        public System.Drawing.Bitmap OffsetBitmap { get { if (_bOffset == null && !Graphical) _bOffset = new System.Drawing.Bitmap(ClientSize.Width, ClientSize.Height); return _bOffset; } private set { if (_bOffset != null) _bOffset.Dispose(); _bOffset = value; } }

        /// <summary>
        /// Raised after the button itself has been drawn, on the same graphics, by OnPaint,
        /// InvokePaint and RePaint, so handlers draw on top of the button.
        /// </summary>
        public event System.Windows.Forms.PaintEventHandler Paint;

        /// <summary>
        /// When true, OnMouseDown calls SoundManager.Click for any mouse button pressed inside the
        /// bounds, not only the left one.
        /// </summary>
        public bool ClickedSound { get { return _cliceksound; } set { _cliceksound = value; } }

        public int TabIndex { get; set; }
        #endregion 

        #region Public Properties

        /// <summary>
        /// Gets or sets the background image.
        /// </summary>
        /// <value>The background image.</value>
       
        public System.Drawing.Image Image
        {
            get
            {
                return _Image;
            }
            // A non-null Image makes OnDrawButton take the image path, so the gradient is skipped
            // entirely.
            set
            {
                _Image = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Gets or sets the background image.
        /// </summary>
        /// <value>The background image.</value>

        public System.Drawing.Image ImageDown
        {
            get
            {
                return _ImageDown;
            }
            // Used while State is Down or Pressed; when null, the normal Image is drawn in every
            // state.
            set
            {
                _ImageDown = value;
                Invalidate();
            }
        }
         

        public bool IsPressed
        {
            // && binds tighter than ||, so this is IsKeyDown, or IsMouseDown and IsHovered
            // together; with IsKeyDown false, IsMouseDown true and IsHovered false the result is
            // false.
            get { return (IsKeyDown || IsMouseDown && IsHovered == true); }
        }

        /// <summary>
        /// In this mode a left press sets State to Pressed instead of Down, and OnClick clears
        /// IsKeyDown and IsMouseDown.
        /// </summary>
        public bool PressedButton
        {
            set
            {
                _pressedbutton = value;
                this.Invalidate();
            }
            get
            {
                return _pressedbutton;
            }
        }

        public ColorTableEnum VisualStyle
        {
            get
            {
                return _style;
            }
            set
            {
                // Returning early skips the colour-table lookup and the repaint when the style is
                // unchanged.
                if (_style == value) return;
                _style = value;
                // The colour table is swapped together with the style so the two never disagree in
                // CollectColors.
                _ct = GraphicsManager.GetColorTable(value);
                Invalidate();
            }
        }


        public XmlControlVisualModeEnum VisualMode
        {
            get
            {
                return _visualMode;
            }
            set
            {
                // Stored without invalidating.
                _visualMode = value;
            }
        }
        #endregion

        #region Public Properties(Background)

        /// <summary>
        /// Gets or sets the transparent.
        /// </summary>
        /// <value>The transparent.</value>
        public bool BackgroundTransparent
        {
            set
            {
                // BackgroundGet snapshots every background field first, so BackgroundSet writes
                // the other fields back unchanged and only BackgroundTransparent takes the new
                // value; a handler can still alter e or clear Continue.
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackgroundTransparent = value;
                OnBackgroundChanged(e);
                e = null;
            }
            get
            {
                return _transparent;
            }
        }
        #endregion

        #region Public Properties(Gradiant)

        /// <summary>
        /// Gets or sets the color of the gradiant.
        /// </summary>
        /// <value>The color of the gradiant.</value>
        public System.Drawing.Color GradientColor
        {
            set
            {
                // Same get, change one field, raise, set cycle as the background properties;
                // GradientGet fills all five gradient fields so only GradientColor changes.
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColor = value;
                OnGradientColorChanged(e);
                e = null;
            }
            get
            {
                return _gradcolor;
            }
        }


        /// <summary>
        /// Gets or sets the color of the gradiant down.
        /// </summary>
        /// <value>The color of the gradiant down.</value>
        public System.Drawing.Color GradientDownColor
        {
            set
            {
                // Only GradientDownColor is replaced in the snapshot before the event runs.
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientDownColor = value;
                OnGradientColorChanged(e);
                e = null;
            }
            get
            {
                return _graddowncolor;
            }
        }

        /// <summary>
        /// Gets or sets the color of the gradiant color disabled.
        /// </summary>
        /// <value>The color of the gradiant color disabled.</value>
        public System.Drawing.Color GradientColorDisabled
        {
            set
            {
                // Only GradientColorDisabled is replaced before the event runs.
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColorDisabled = value;
                OnGradientColorChanged(e);
                e = null;
            }
            get
            {
                return _gradcolordisabled;
            }
        }
        
        /// <summary>
        /// Gets or sets the gradient direction.
        /// </summary>
        /// <value>The gradient direction.</value>
        public System.Windows.Forms.Orientation GradientDirection
        {
            set
            {
                // Only GradientDirection is replaced; the new direction takes effect after
                // GradientSet invalidates.
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientDirection = value;
                OnGradientColorChanged(e);
                e = null;
            }
            get
            {
                return _graddirection;
            }
        }


        /// <summary>
        /// Gets or sets the gradient show.
        /// </summary>
        /// <value>The gradient show.</value>
        public bool GradientShow
        {
            set
            {
                // Only GradientShow is replaced before the event runs.
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientShow = value;
                OnGradientColorChanged(e);
                e = null;
            }
            get
            {
                return _gradshow;
            }
        }
        #endregion

        #region Public Properties(Icon)

        /// <summary>
        /// Gets or sets the button orientation.
        /// </summary>
        /// <value>The button orientation.</value>
        public System.Windows.Forms.Orientation Orientation
        {
            set
            {
                // Changes where the icon sits relative to the caption in both drawing passes.
                _ButtonOrientation = value;
                Invalidate();
            }
            get
            {
                return _ButtonOrientation;
            }
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public System.Drawing.Image Icon
        {
            set
            {
                // When set, the caption is offset by the icon width or height plus margins.
                _Icon = value;
                Invalidate();
            }
            get
            {
                return _Icon;
            }
        }
        

        /// <summary>
        /// Gets or sets the icon disabled.
        /// </summary>
        /// <value>The icon disabled.</value>
        public System.Drawing.Image IconDisabled
        {
            set
            {
                // Drawn only while the control is disabled; a disabled control without it draws
                // Icon instead.
                _IconDisabled = value;
                Invalidate();
            }
            get
            {
                return _IconDisabled;
            }
        }

        /// <summary>
        /// Gets or sets the icon shift.
        /// </summary>
        /// <value>The icon shift.</value>
        public bool IconShift
        {
            set
            {
                // When true, the icon moves one pixel right and down while State is Down, giving a
                // pressed look.
                _ImageShift = value;
                this.Invalidate();
            }
            get
            {
                return _ImageShift;
            }
        }


        /// <summary>
        /// Gets or sets the icon transparent.
        /// </summary>
        /// <value>The icon transparent.</value>
        public bool IconTransparent
        {
            set
            {
                // When true, the top-left pixel of the icon becomes the transparent colour key.
                _TransparentIcon = value;
                this.Invalidate();
            }
            get
            {
                return _TransparentIcon;
            }
        }
        #endregion

        #region Public Properties(Text)

        /// <summary>
        /// Gets or sets the skin text.
        /// </summary>
        /// <value>The skin text.</value>
        public override string Text
        {
            set
            {
                // TextValueChanged runs before TextSet writes base.Text, so a handler reads the
                // old caption through Text and the new one through e.Text.
                XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                TextGet(e);
                e.Text = value;
                OnTextValueChanged(e);
                e = null;
            }
            get
            {
                return base.Text;
            }
        }

        /// <summary>
        /// Gets or sets the button align.
        /// </summary>
        /// <value>The button align.</value>
        public ButtonAlignment TextAlign
        {
            set
            {
                // Only ButtonAlign is replaced in the snapshot; it drives both caption alignment
                // and icon placement.
                XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                TextGet(e);
                e.ButtonAlign = value;
                OnTextValueChanged(e);
                e = null;
            }
            get
            {
                return _ButtonAlign;
            }
        }

        /// <summary>
        /// Gets or sets the text shift.
        /// </summary>
        /// <value>The text shift.</value>
        public bool TextShift
        {
            set
            {
                // When true, the caption moves one pixel right and down while State is Down.
                _TextShift = value;
                Invalidate();
            }
            get
            {
                return _TextShift;
            }
        }
        #endregion  

        #region Public Properties(Border)

        /// <summary>
        /// Gets or sets the border show.
        /// </summary>
        /// <value>The border show.</value>
        public bool BorderShow
        {
            set
            {
                // Hides both the outer border and the Basic-style focus rectangle when false.
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderShow = value;
                OnBorderStyleChanged(e);
                e = null;
            }
            get
            {
                return _bordershow;
            }
        }

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>The color of the border.</value>
        public System.Drawing.Color BorderColor
        {
            set
            {
                // Pen colour for Basic style when not Down; other styles take their border from
                // the colour table.
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderStyleColor = value;
                OnBorderStyleChanged(e);
                e = null;
            }
            get
            {
                return _bordercolor;
            }
        }

        /// <summary>
        /// Gets or sets the border down color.
        /// </summary>
        /// <value>The border down color.</value>
        public System.Drawing.Color BorderDownColor
        {
            set
            {
                // Pen colour for Basic style while State is Down.
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderDownColor = value;
                OnBorderStyleChanged(e);
                e = null;
            }
            get
            {
                return _borderdowncolor;
            }
        }
        #endregion

        #region Public Properties

        #region		Background

        /// <summary>
        /// Gets or sets the color of the back.
        /// </summary>
        /// <value>The color of the back.</value>
        public override System.Drawing.Color BackColor
        {
            set
            {
                // BackgroundSet keeps base.BackColor in step with _backcolor, so the base control
                // reports the same colour the getter returns; handlers see the old colour through
                // BackColor and the new one through e.BackColor.
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColor = value;
                OnBackgroundChanged(e);
                e = null;
            }
            get
            {
                return _backcolor;
            }
        }


        /// <summary>
        /// Gets or sets the color of the back press.
        /// </summary>
        /// <value>The color of the back press.</value>
        public System.Drawing.Color BackDownColor
        {
            set
            {
                // Only BackDownColor is replaced before the event runs.
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackDownColor = value;
                OnBackgroundChanged(e);
                e = null;
            }
            get
            {
                return _backdowncolor;
            }
        }

        /// <summary>
        /// Gets or sets the color of the back disabled.
        /// </summary>
        /// <value>The color of the back disabled.</value>
        public System.Drawing.Color BackColorDisabled
        {
            set
            {
                // Only BackColorDisabled is replaced before the event runs.
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColorDisabled = value;
                OnBackgroundChanged(e);
                e = null;
            }
            get
            {
                return _backcolordisabled;
            }
        }

        #endregion

        #region	Text

        /// <summary>
        /// Gets or sets the color of the fore.
        /// </summary>
        /// <value>The color of the fore.</value>
        public override System.Drawing.Color ForeColor
        {
            set
            {
                // TextColorSet also writes base.ForeColor. The value is the Basic-style text
                // colour when enabled and not Down; other styles use it only when
                // ForeColorCustomize is true.
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColor = value;
                OnTextColorChanged(e);
                e = null;
            }
            get
            {
                return _forecolor;
            }
        }

        /// <summary>
        /// Gets or sets the fore color customize.
        /// </summary>
        /// <value>The fore color customize.</value>
        public bool ForeColorCustomize
        {
            set
            {
                // Switches non-Basic styles between the user fore colours and the colour table's
                // text colours.
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColorCustomize = value;
                OnTextColorChanged(e);
                e = null;
            }
            get
            {
                return _forecolorCustomize;
            }
        }


        public bool AsyncFont
        {
            // Stored directly without raising an event, followed by a repaint.
            set
            {
                _asyncfont = value;
                Invalidate();
            }
            get { return _asyncfont; }
        }


        /// <summary>
        /// Gets or sets the color of the fore down.
        /// </summary>
        /// <value>The color of the fore down.</value>
        public System.Drawing.Color ForeDownColor
        {
            set
            {
                // Text colour for Down in Basic style, and for Down or Pressed in other styles
                // when customized.
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeDownColor = value;
                OnTextColorChanged(e);
                e = null;
            }
            get
            {
                return _foredowncolor;
            }
        }


        /// <summary>
        /// Gets or sets the color of the fore disabled.
        /// </summary>
        /// <value>The color of the fore disabled.</value>
        public System.Drawing.Color ForeColorDisabled
        {
            set
            {
                // Disabled text colour when ForeColorCustomize is true; otherwise Basic style
                // greys ForeColor and other styles use the table's inactive text colour.
                XmlControlTextColorEventArgs e = new XmlControlTextColorEventArgs();
                TextColorGet(e);
                e.ForeColorDisabled = value;
                OnTextColorChanged(e);
                e = null;
            }
            get
            {
                return _forecolordisabled;
            }
        }

        /// <summary>
        /// Pixels removed from the right side of the caption layout rectangle; an 80-pixel-wide
        /// button with a left offset of 3 and OffsetRight 10 lays the text out in 67 pixels.
        /// </summary>
        public int OffsetRight { get; set; }

        #endregion

        #endregion

       
        #region Public Events

        #region Public Events (Background)
        /// <summary>
        /// Occurs when [background changed].
        /// </summary>
        public event XmlControlBackgroundEventHandler BackgroundChanged;

        /// <summary>
        /// Called when [background changed].
        /// </summary>
        /// <param name="e">E.</param>
        protected virtual void OnBackgroundChanged(XmlControlBackgroundEventArgs e)
        {
            // A null argument is replaced by a snapshot of the current values, so calling this
            // with null reapplies the fields and repaints.
            if (e == null)
            {
                e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
            }

            // Handlers run before BackgroundSet, so they can change any value in e or set Continue
            // to false to cancel the update.
            if (BackgroundChanged != null)
            {
                BackgroundChanged(this, e);
            }
            BackgroundSet(e);
        }

        /// <summary>
        /// BackgroundFill and BackgroundPicture are reset to false and null on every snapshot.
        /// </summary>
        private void BackgroundGet(XmlControlBackgroundEventArgs e)
        {
            e.BackColor = _backcolor;
            e.BackDownColor = _backdowncolor;
            e.BackColorDisabled = _backcolordisabled;
            
            e.BackgroundTransparent = _transparent;
            e.BackgroundFill = false;
            e.BackgroundPicture = null;
        }

        private void BackgroundSet(XmlControlBackgroundEventArgs e)
        {
            // With Continue false the fields stay as they were and no repaint happens.
            if (e.Continue == false) return;
            
            _backcolor = e.BackColor;
            base.BackColor = e.BackColor;
            _backdowncolor = e.BackDownColor;
            _backcolordisabled = e.BackColorDisabled;
            
            _transparent = e.BackgroundTransparent;
            this.Invalidate();
        }
        #endregion

        #region Public Events (Gradiant)
        /// <summary>
        /// Occurs when [gradient color changed].
        /// </summary>
        public event XmlControlGradientEventHandler GradientColorChanged;

        /// <summary>
        /// Called when [gradient color changed].
        /// </summary>
        /// <param name="e">E.</param>
        protected virtual void OnGradientColorChanged(XmlControlGradientEventArgs e)
        {
            // Null is replaced by a snapshot of the current gradient values before handlers run.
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
        /// Copies all five gradient fields so the matching setter can change just one.
        /// </summary>
        private void GradientGet(XmlControlGradientEventArgs e)
        {
            e.GradientColor = _gradcolor;
            e.GradientColorDisabled = _gradcolordisabled;
            e.GradientDirection = _graddirection;
            e.GradientDownColor = _graddowncolor;
            e.GradientShow = _gradshow;
        }

        private void GradientSet(XmlControlGradientEventArgs e)
        {
            // A handler that clears Continue cancels every gradient change made in this cycle.
            if (e.Continue == false) return;
            
            _gradcolor = e.GradientColor;
            _gradcolordisabled = e.GradientColorDisabled;
            _graddirection = e.GradientDirection;
            _graddowncolor = e.GradientDownColor;
            _gradshow = e.GradientShow;

            Invalidate();
        }
        #endregion

        #region Public Events (Text)
        /// <summary>
        /// Occurs when [skin text value changed].
        /// </summary>
        public event XmlControlTextEventHandler TextValueChanged;

        /// <summary>
        /// Called when [skin text value changed].
        /// </summary>
        /// <param name="e">E.</param>
        protected virtual void OnTextValueChanged(XmlControlTextEventArgs e)
        {
            // Null is replaced by a snapshot of the current caption and alignment.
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

        /// <summary>
        /// The caption comes from base.Text because the Text override has no field of its own.
        /// </summary>
        private void TextGet(XmlControlTextEventArgs e)
        {
            e.Text = base.Text;
            e.ButtonAlign = _ButtonAlign;
        }

        private void TextSet(XmlControlTextEventArgs e)
        {
            // When Continue is false base.Text, alignment and the repaint are all skipped.
            if (e.Continue == false) return;
            base.Text = e.Text;
            _ButtonAlign = e.ButtonAlign;
            this.Invalidate();
        }
        #endregion

        #region Public Events (TextColor)
        /// <summary>
        /// Occurs when [skin text color changed].
        /// </summary>
        public event XmlControlTextColorEventHandler TextColorChanged;

        /// <summary>
        /// Called when [skin text color changed].
        /// </summary>
        /// <param name="e">E.</param>
        protected virtual void OnTextColorChanged(XmlControlTextColorEventArgs e)
        {
            // Null is replaced by a snapshot of the current text colours.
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
            e.ForeDownColor = _foredowncolor;
            e.ForeColorDisabled = _forecolordisabled;

            e.ForeColorCustomize = _forecolorCustomize;
        }

        private void TextColorSet(XmlControlTextColorEventArgs e)
        {
            // Cancelling also leaves base.ForeColor untouched.
            if (e.Continue == false) return;

            _forecolor = e.ForeColor;
            base.ForeColor = e.ForeColor;
            _foredowncolor = e.ForeDownColor;
            _forecolordisabled = e.ForeColorDisabled;

            _forecolorCustomize = e.ForeColorCustomize;

            Invalidate();
        }
        #endregion

        #region Public Events (Border)
        /// <summary>
        /// Occurs when [skin border style changed].
        /// </summary>
        public event XmlControlBorderEventHandler BorderStyleChanged;

        /// <summary>
        /// Called when [skin border style changed].
        /// </summary>
        /// <param name="e">E.</param>
        protected virtual void OnBorderStyleChanged(XmlControlBorderEventArgs e)
        {
            // Null is replaced by a snapshot of the current border settings.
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
            e.BorderDownColor = _borderdowncolor;

            e.BorderShow = _bordershow;
        }

        private void BorderSet(XmlControlBorderEventArgs e)
        {
            // Cancelling keeps the previous border colours and visibility.
            if (e.Continue == false) return;
            
            _bordercolor = e.BorderStyleColor;
            _borderdowncolor = e.BorderDownColor;

            _bordershow = e.BorderShow;

            Invalidate();
        }
        #endregion 

        #endregion

        #region Public Constructors

        /// <summary>
        /// Defaults to true, so every press inside the button plays the click sound until
        /// ClickedSound is cleared.
        /// </summary>
        private bool _cliceksound = true;        
        /// <summary>
        /// Readonly with a default of true, and assigned once in the constructor.
        /// </summary>
        private readonly bool _designmode = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlButtonBase"/> class.
        /// </summary>
        public XmlButtonBase()
        {
            InitializeComponent();
            // True on every platform except Windows CE, so on desktop Windows DesignMode reads
            // true at run time as well.
            _designmode = Environment.OSVersion.Platform != PlatformID.WinCE;
            // Font and size are applied after InitializeComponent, so these static defaults are
            // what a new button starts with.
            this.Font = _fontReset;
            this.Size = _sizeReset;
            this.Invalidate();
        }
        /// <summary>
        /// Declared here, so code using an XmlButtonBase reference gets the platform check above
        /// instead of the base component's designer flag.
        /// </summary>
        public bool DesignMode { get { return _designmode; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Chooses text colour, border colour and blend for the current style, enabled state, State
        /// and focus, then rebuilds _TextBrush and _Pen. Both drawing paths read these, so it has
        /// to run before any drawing.
        /// </summary>
        private void CollectColors()
        {
            switch ( this._style)
            {
                case ColorTableEnum.Basic:                    
                    {
                        // The normal border colour is set first so that the disabled and non-Down
                        // cases keep it; only Down replaces it.
                        bdc = _bordercolor;
                        if (Enabled)
                        {
                            if (State == ButtonState.Down)
                            {
                                fc = _foredowncolor;
                                bdc = _borderdowncolor;
                            }
                            else
                            {
                                fc = _forecolor;
                            }
                        }
                        else
                        {
                            // fc uses the disabled colour when customized, otherwise a greyed
                            // _forecolor.
                            fc = _forecolorCustomize ? _forecolordisabled : GraphicsManager.Greyscale(_forecolor);
                        }
                        // The four stops run from back colour to gradient colour over the first 40
                        // percent and back again over the remaining 60, so a 32-pixel vertical
                        // button peaks in gradient colour about 13 pixels from the start.
                        this.cb = new XmlControlColorBlend();
                        this.cb.Positions = new float[] { 0f, 0.4f, 0.4f, 1.0f };
                        this.cb.Colors = new System.Drawing.Color[] { _backcolor, _gradcolor, _gradcolor, _backcolor };
                    }
                    break;

                default:
                    {
                        // The style is set on TextureManager first, ahead of the GetColorBlend
                        // calls below.
                        TextureManager.SetStyle(_style);

                        if (Enabled)
                        {
                            // Down with focus uses the selected blend; dragging off the button
                            // clears IsFocused while State stays Down, which moves it to the
                            // pressed blend in the next branch.
                            if (this.State == ButtonState.Down && this.IsFocused == true)
                            {
                                fc = this._forecolorCustomize ? this._foredowncolor : this._ct.HighLightText;
                                bdc = this._ct.ButtonSelectedHighlightBorder;
                                cb = TextureManager.Instance.GetColorBlend(TextureEnum.BTNSELECTED);
                            }
                            else
                                if ((this.State == ButtonState.Pressed) || (this.State == ButtonState.Down && this.IsFocused == false))
                                {
                                    fc = this._forecolorCustomize ? this._foredowncolor : this._ct.HighLightText;
                                    bdc = this._ct.ButtonBorder;
                                    cb = TextureManager.Instance.GetColorBlend(TextureEnum.BTNPRESSED);
                                }
                                else
                                {
                                    // The normal state uses ForeColor only when customized,
                                    // otherwise the table's text colour.
                                    fc = _forecolorCustomize ? _forecolor : _ct.Text;
                                    bdc = _ct.ButtonBorder;
                                    cb = TextureManager.Instance.GetColorBlend(TextureEnum.BTNNORMAL);
                                }
                        }
                        else
                        {
                            // Every disabled button in a non-Basic style uses the plain table
                            // border and the not-enabled blend.
                            fc = this._forecolorCustomize ? this._forecolordisabled : this._ct.InactiveText;
                            bdc = this._ct.ButtonBorder;
                            cb = TextureManager.Instance.GetColorBlend(TextureEnum.BTNNOTENABLE);
                        }
                    }
                    break;
            }
           
            
            // A new brush and pen are built on every draw, and the previous ones are disposed
            // first.
            if (_TextBrush != null) _TextBrush.Dispose();
            if (_Pen != null) _Pen.Dispose();
            _TextBrush = new SolidBrush(fc);
            // The new pen and brush replace the previous ones and are kept until the next draw or
            // disposal.
            _Pen = new Pen(bdc);
        }
        #endregion

        #region Internal Functions
        /// <summary>
        /// A disposed control draws nothing. When Image is set the image path is taken and returns,
        /// otherwise the colour path draws the blend; both then draw caption and icon.
        /// </summary>
        internal virtual void OnDrawButton(System.Drawing.Graphics gx)
        {
            if (IsDisposed) return;
            CollectColors();

            if (_Image != null)
            {
                OnDrawImageButton(gx);
                return;
            }
            else
            {
                OnDrawColorButton(gx);
            }
        }

        /// <summary>
        /// Draws a copy of Image or ImageDown stretched over the control, then the border, caption
        /// and icon; the copy is disposed afterwards so the caller's image is left alone.
        /// </summary>
        internal virtual void OnDrawImageButton(System.Drawing.Graphics gx)
        {
            if (IsDisposed) return;
            if (gx == null) return;
            if (_Image == null) return;

            Bitmap bmpold = null;
            // ImageDown is chosen for Down and Pressed states, and Image whenever State is Up or
            // ImageDown is null.
            if (State == ButtonState.Up || _ImageDown == null)
            {
                bmpold = new Bitmap(_Image);
            }
            else
            {
                bmpold = new Bitmap(_ImageDown);
            }

            // The image is always stretched from the local origin, while the border rectangle
            // below uses Bounds in Graphical mode.
            Rectangle rctg = new Rectangle(0, 0, this.Width, this.Height);
            Rectangle rctb = new Rectangle(0, 0, bmpold.Width, bmpold.Height);
            Rectangle rct = this.Graphical ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);
            try
            {
                if (_transparent)
                {
                    using (System.Drawing.Imaging.ImageAttributes imgattr = new System.Drawing.Imaging.ImageAttributes())
                    {
                        // Every pixel matching the top-left pixel is skipped, making that colour
                        // transparent.
                        imgattr.SetColorKey(bmpold.GetPixel(0, 0), bmpold.GetPixel(0, 0));
                        gx.DrawImage(bmpold, rctg, 0, 0, bmpold.Width, bmpold.Height, System.Drawing.GraphicsUnit.Pixel, imgattr);
                    }
                }
                else
                {
                    gx.DrawImage(bmpold, rctg, rctb, System.Drawing.GraphicsUnit.Pixel);
                }
            }
            catch (Exception)
            {
                // If the colour-keyed draw throws, the image is drawn again without a colour key.
                gx.DrawImage(bmpold, rctg, rctb, System.Drawing.GraphicsUnit.Pixel);
            }
            finally
            {
                if (bmpold != null)
                    bmpold.Dispose();
                rctg = Rectangle.Empty;
                rctb = Rectangle.Empty;
            }


            if (_bordershow)
            {
                // Width minus one and height minus one keep the right and bottom lines inside the
                // area; an 80x32 button gets a border from (0,0) to (79,31).
                gx.DrawRectangle(_Pen, rct.X, rct.Y, rct.Width - 1, rct.Height - 1);
            }
            rct = Rectangle.Empty;

            // The caption is drawn before the icon because it updates _TextSize, which the icon
            // position depends on.
            OnDrawStringToButton(gx);
            this.OnDrawIconToButton(gx);
        }

        internal virtual void OnDrawColorButton(System.Drawing.Graphics gx)
        {
            if (IsDisposed) return;
            if (gx == null) return;

            // In Graphical mode the button draws onto its host's surface, so it uses Bounds in
            // parent coordinates instead of a local rectangle.
            Rectangle rect = this.Graphical ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);

            if (_transparent)
            {
                // Transparent mode fills with the parent's back colour only when DesignMode is
                // true; otherwise nothing is painted under the border and text.
                if (DesignMode)
                {
                    Color cl;

                    if (this.Parent != null)
                    {
                        cl = this.Parent.BackColor;
                        // When the parent is itself transparent, the grandparent's back colour is
                        // used.
                        if (cl.Equals(Color.Transparent))
                        {
                            cl = this.Parent.Parent.BackColor;
                        }
                    }
                    else
                    {
                        cl = Color.Transparent;
                    }

                    gx.FillRectangle(new SolidBrush(cl), rect);
                }
            }
            else
            {
                // The blend from CollectColors is filled along the chosen direction; any other
                // direction value leaves the area unfilled.
                if (_graddirection == System.Windows.Forms.Orientation.Vertical)
                {
                    Drawing.Gradient.FillRectangle(gx, rect, cb, 0);
                }
                else
                if (_graddirection == System.Windows.Forms.Orientation.Horizontal)
                {
                    Drawing.Gradient.FillRectangle(gx, rect, cb, 1);
                }
            }
            if (_bordershow)
            {
                gx.DrawRectangle(_Pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
            // Focused Basic-style buttons get a second rectangle one pixel inside; on 80x32 it
            // starts at (1,1) and is 77 by 29, so its right edge is at 78, next to the outer edge
            // at 79.
            if (this.Focused && _bordershow && (this._style == ColorTableEnum.Basic))
                gx.DrawRectangle(_Pen, rect.X + 1, rect.Y + 1, rect.Width - 3, rect.Height - 3);
            
            OnDrawStringToButton(gx);
            this.OnDrawIconToButton(gx);

        }
        
        /// <summary>
        /// Lays out and draws the caption, single- or multi-line, to the side of or below the icon.
        /// An empty Text or null Font returns before _TextSize is updated.
        /// </summary>
        internal void OnDrawStringToButton(System.Drawing.Graphics gx)
        {
            if (IsDisposed) return;
            if (gx == null) return;
            if (string.IsNullOrEmpty(Text) || Font == null)
                return;


            Rectangle rect = this.Graphical ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);
            // A copy of the font is used and disposed at the end of the method.
            Font font = new Font(Font.Name, Font.Size, Font.Style);
            string caption = this.Text;
            // The whole unsplit caption is measured, and that size is what the icon pass reads.
            _TextSize = gx.MeasureString(caption, font);


            StringFormat sft = new StringFormat();

            sft.FormatFlags = StringFormatFlags.NoWrap;
            string[] captionarray;
            // Both Environment.NewLine and the literal two characters "/n" become '|', and the
            // caption is split on '|'; "Save/nAll" gives two lines, "Save" and "All", and any '|'
            // typed in the text also splits.
            captionarray = caption.Replace(Environment.NewLine, "/n").Replace("/n","|").Split(new char[]{'|'});
            
            // The measured size of the whole caption is kept as the per-line height for the async
            // layout below.
            SizeF oldTextSize = _TextSize;

            int linecount = captionarray.Length;

            if (linecount > 1)
            {
                // Height becomes measured height times line count plus one pixel per gap; a
                // measured height of 15 with two lines gives 31.
                _TextSize = new SizeF(_TextSize.Width, _TextSize.Height * linecount + (linecount-1));
            }

            // fl and ft are the left and top offsets of the text rectangle, starting at the
            // 3-pixel margin.
            float fl = _IconMargin;
            float ft = _IconMargin;
            // User behaves like Center, CenterBottom puts text at the bottom, and any value not
            // listed keeps the StringFormat defaults of near and near.
            switch (_ButtonAlign)
            {

                case ButtonAlignment.User:
                    {
                        sft.LineAlignment = StringAlignment.Center;
                        sft.Alignment = StringAlignment.Center;
                    }
                    break;
                case ButtonAlignment.Left:
                    {
                        sft.LineAlignment = StringAlignment.Center;
                        sft.Alignment = StringAlignment.Near;
                    }
                    break;
                case ButtonAlignment.Center:
                case ButtonAlignment.Middle:
                case ButtonAlignment.MiddleCenter:
                    {
                        sft.LineAlignment = StringAlignment.Center;
                        sft.Alignment = StringAlignment.Center;
                    }
                    break;
                case ButtonAlignment.CenterBottom:
                    {
                        sft.LineAlignment = StringAlignment.Far;
                        sft.Alignment = StringAlignment.Center;
                    }
                    break;
                case ButtonAlignment.Right:
                    {
                        sft.LineAlignment = StringAlignment.Center;
                        sft.Alignment = StringAlignment.Far;
                    }
                    break;
            }


            if (_Icon != null)
            {
                // A 16-pixel icon in vertical orientation moves the text top to 3 + 16 + 3 = 22;
                // in horizontal orientation the left offset moves by the icon width the same way.
                if (_ButtonOrientation == System.Windows.Forms.Orientation.Vertical)
                {
                    ft += _Icon.Height + _IconMargin;
                }
                else
                {
                    fl += _Icon.Width + _IconMargin;
                }
            }

            // For async multi-line text that fits, the block is centred without an icon; Height /
            // 2 is integer division, so a 32-pixel button with text height 31 gives 16 - 15.5 =
            // 0.5. With an icon the top is set below it regardless of Orientation.
            if (_TextSize.Height < Height && linecount > 1 && _asyncfont)
            {
                if (_Icon == null)
                {
                    ft = Height / 2 - _TextSize.Height / 2;
                }
                else
                {
                    ft = _IconMargin + _Icon.Height + _IconMargin;
                }
            }

            // The one-pixel shift is applied to both offsets only while State is Down.
            if(_TextShift && State == ButtonState.Down)
            {
                fl++;
                ft++;
            }
            if (linecount <= 1)
            {
                // On an 80x32 button with no icon and no shift this lays the text out in
                // (3,3,77,29), aligned inside that rectangle by sft.
                gx.DrawString(caption, font, _TextBrush, new RectangleF(rect.X + fl, rect.Y + ft, rect.Width - fl - this.OffsetRight, rect.Height - ft), sft);
            }
            else
            {
                // For multi-line text the left offset is recomputed from the icon width whatever
                // the Orientation, and the earlier vertical icon shift of fl is replaced.
                if (_Icon == null)
                {
                    fl = _IconMargin;
                }
                else
                    fl = _IconMargin + _Icon.Width + _IconMargin;

                RectangleF rtf = RectangleF.Empty;
                Font fontl = new Font(Font.Name, Font.Size, Font.Style);

                        for (int i = 0; i < linecount; i++)
                        {
                            if (_asyncfont)
                            {
                                if(rect.Y+ft+(int)oldTextSize.Height *(i+1)> rect.Bottom)
                                    break;

                                // Lines after the first use the same font family at 8 points,
                                // regular style.
                                if(i>0)
                                    fontl = new Font(fontl.Name, 8, FontStyle.Regular);

                                rtf = new RectangleF(rect.X + fl,
                                    rect.Y + ft +
                                    ((oldTextSize.Height ) * i),
                                    rect.Width - this.OffsetRight - fl,
                                    oldTextSize.Height);
                                
                                gx.DrawString(captionarray[i], fontl, _TextBrush, rtf, sft);
                            }
                            else
                            {
                                // Lines share the height left after the top offset and 6 pixels; a
                                // 32-pixel button with ft 3 and two lines gives (32 - 3 - 6) / 2 =
                                // 11, so the lines start at 3 and 14.
                                int h = (int) (rect.Height - ft - 6)/ linecount;

                                gx.DrawString(captionarray[i], fontl, _TextBrush, new RectangleF(rect.X + fl, rect.Y + ft + (i * (h)), rect.Width - _IconMargin -this.OffsetRight - fl, h), sft);
                            }
                        }
                // Only the last font assigned to fontl is disposed here.
                fontl.Dispose();

                rtf = RectangleF.Empty;
            }
            font.Dispose();
            sft.Dispose();

            oldTextSize = SizeF.Empty;
        }

        /// <summary>
        /// Draws a copy of IconDisabled when disabled and set, otherwise a copy of Icon, positioned
        /// from ButtonAlign, Orientation and the caption size the string pass stored.
        /// </summary>
        internal void OnDrawIconToButton(System.Drawing.Graphics gx)
        {
            if (IsDisposed) return;
            if (gx == null) return;

            Bitmap bmp = null;
            Rectangle rct;
            if (Graphical) rct = base.Bounds;else
            rct = new Rectangle(0, 0, Width, Height);

            if (!Enabled && _IconDisabled != null)
            {
                bmp = new Bitmap(_IconDisabled);
            }
            else if(_Icon != null)
            {
                bmp = new Bitmap(_Icon);
            }
            
            if (bmp != null)
            {
                System.Drawing.Imaging.ImageAttributes imgattr = new System.Drawing.Imaging.ImageAttributes();
                // Colour keying uses the icon's top-left pixel, as the image path does.
                if (_TransparentIcon)
                {
                    imgattr.SetColorKey(bmp.GetPixel(0, 0), bmp.GetPixel(0, 0));
                }
                Rectangle rectg;
                rectg = new Rectangle();
                Rectangle rectb = new Rectangle(0, 0, bmp.Width, bmp.Height);

                rectg = new Rectangle();
                rectg.Width = bmp.Width;
                rectg.Height = bmp.Height;
                if(_ButtonOrientation == System.Windows.Forms.Orientation.Vertical)
                {
                    // Vertically, icon, margin and text are centred as one block; Height 64, text
                    // 15 and icon 16 give Y = (64 - 34) / 2 = 15. Horizontally the icon alone is
                    // centred, so 32 and 16 give 8.
                    rectg.Y = rct.Y + (int)((Height - (_IconMargin + _TextSize.Height + bmp.Height)) / 2);
                }
                else rectg.Y = rct.Y + Height/2 - bmp.Height/2;

                switch (_ButtonAlign)
                {
                    case ButtonAlignment.User:
                        {
                            // Horizontal User centres icon, margin and text width as a group:
                            // Width 80, icon 16, text 40 gives (80 - 16 - 3 - 40) / 2 = 10.5,
                            // truncated to 10; vertical User centres the icon and pins it 3 pixels
                            // from the top.
                            if (_ButtonOrientation == System.Windows.Forms.Orientation.Horizontal)
                            rectg.X = rct.X + (int)((Width - bmp.Width - _IconMargin - _TextSize.Width) / 2);
                            else
                            {
                                rectg.X = rct.X + (Width - bmp.Width) / 2;
                                rectg.Y = rct.Y + _IconMargin;
                            }
                        }
                        break;
                    case ButtonAlignment.Left:
                        {
                            // Left alignment pins the icon at the margin whatever the Orientation.
                            rectg.X = rct.X + _IconMargin;
                        }
                        break;
                    case ButtonAlignment.Center:
                    case ButtonAlignment.Middle:
                    case ButtonAlignment.MiddleCenter:
                    case ButtonAlignment.CenterBottom:
                        {
                            // Horizontal centring uses the same group formula as User; vertical
                            // centring places the icon alone in the middle of the width.
                            if (_ButtonOrientation == System.Windows.Forms.Orientation.Horizontal)
                                rectg.X = rct.X + (int)((Width - bmp.Width - _IconMargin - _TextSize.Width) / 2);
                            else
                                rectg.X = rct.X + ((Width - bmp.Width) / 2);
                        }
                        break;
                    case ButtonAlignment.Right:
                        {
                            // Horizontally the icon and text end at the right edge; vertically the
                            // icon sits two margins from it, so an 80-pixel button and a 16-pixel
                            // icon put X at 58.
                            if (_ButtonOrientation == System.Windows.Forms.Orientation.Horizontal)
                                rectg.X = rct.X + (int)(Width - (bmp.Width + _IconMargin + _TextSize.Width));
                            else
                                rectg.X = rct.X + (Width - (bmp.Width + 2*_IconMargin));

                        }
                        break;
                }



                // Moves the icon one pixel right and down while State is Down and IconShift is on.
                if (State == ButtonState.Down && _ImageShift)
                {
                    rectg.Offset(1, 1);
                }
                try
                {
                    gx.DrawImage(bmp, rectg, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imgattr);
                }
                catch (Exception)
                {
                    // Falls back to drawing without image attributes if the attributed draw
                    // throws.
                    gx.DrawImage(bmp, rectg, rectb, GraphicsUnit.Pixel);
                }
                finally
                {
                    // The bitmap copy and the attributes are disposed whether or not drawing
                    // succeeded.
                    if (bmp != null)
                        bmp.Dispose();
                    imgattr.Dispose();
                    rectg = Rectangle.Empty;
                    rectb = Rectangle.Empty;
                    rct = Rectangle.Empty;
                }
            }


        }        
        #endregion

        #region OnFunction
        /// <summary>
        /// Raises the <see cref="OnPaint"/> event.
        /// </summary>
        /// <param name="e">An <see cref="System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // In Graphical mode the host paints through RePaint, so normal painting does nothing.
            // The button draws on a graphics from CreateGraphics instead of e.Graphics, and Paint
            // handlers receive that same graphics with the full local rectangle.
            if (Graphical || IsDisposed) return;

            using (Graphics gx = _gxbuffer = CreateGraphics())
            {
                OnDrawButton(_gxbuffer);
                if (this.Paint != null)
                {
                    Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                    PaintEventArgs eventargs = new PaintEventArgs(_gxbuffer, rect);
                    this.Paint(this, eventargs);
                }
            }
        }


        /// <summary>
        /// Raises the <see cref="OnPaintBackground"/> event.
        /// </summary>
        /// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
        }


        /// <summary>
        /// Raises the <see cref="OnResize"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnResize(System.EventArgs e)
        {
            // In Graphical mode this returns before base.OnResize, so no off-screen bitmap is
            // rebuilt and the base resize handling is skipped.
            if (Graphical) return;

            // The off-screen bitmap is replaced at the new client size through the OffsetBitmap
            // setter, which disposes the old one; an empty or zero-sized client area stores null.
            if (!ClientSize.IsEmpty && ClientSize.Width > 0 &&
                ClientSize.Height > 0)
                OffsetBitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
            else
                OffsetBitmap = null;

            base.OnResize(e);
        }

        
        #endregion

        #region Control Events

        /// <summary>
        /// Arrow keys, Enter and Space set IsKeyDown and are not passed to base.OnKeyDown; every
        /// other key clears IsKeyDown first and goes to the base handler.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            this.IsKeyDown = true; //Forces the button to be pressed
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Down:
                    //Get the parent container and select the next control
                    this.Parent.SelectNextControl(this, true, false, true, true);
                    // Focus moves forward through the parent's controls, also those not tab stops,
                    // into nested containers and wrapping at the end.
                    break;
                case Keys.Left:
                case Keys.Up:
                    //Do the same as above, but change SelectNextControl's first bool parameter to false.
                    this.Parent.SelectNextControl(this, false, false, true, true);
                    break;
                case Keys.Enter:
                case Keys.Space:
                    break;
                default:
                    this.IsKeyDown = false;
                    base.OnKeyDown(e);
                    break;
            }


            
        }

        /// <summary>
        /// Enter and Space click only while IsKeyDown is set, which OnKeyDown sets for arrow keys
        /// too; these two keys never reach base.OnKeyUp.
        /// </summary>
        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Space:
                    if (this.IsKeyDown)
                    {
                        PerformClick(); //Perform a click on the button
                        this.IsKeyDown = false; //Set the button back up
                    }
                    break;
                default:
                    base.OnKeyUp(e);
                    break;
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// In PressedButton mode the pressed flags are cleared before the click goes on; a
        /// DialogResult other than None is copied to the top-level Form before base.OnClick raises
        /// Click, and State is left as it is.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            if (this._pressedbutton)
            {
                this.IsKeyDown = IsMouseDown = false;
            }
            this.Invalidate();
            if (DialogResult != DialogResult.None)
            {
                if (this.TopLevelControl is Form)
                {
                    ((Form)this.TopLevelControl).DialogResult = this.DialogResult;
                }
            }
            base.OnClick(e);

        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            // In Graphical mode the event position is tested against Bounds in the host's
            // coordinates instead of the local rectangle.
            if ((Graphical ? base.Bounds : new Rectangle(0, 0, Width, Height)).Contains(x, y))
            {
                this.IsFocused = true;
                if (this.ClickedSound) SoundManager.Click();
                // Either operand needs the left button and IsMouseDown false, so a second press
                // while already down changes nothing.
                if ((IsMouseDown == false) && e.Button == System.Windows.Forms.MouseButtons.Left
                    || IsMouseDown == false && this._pressedbutton && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    IsMouseDown = true;
                    if (_pressedbutton) 
                        State = ButtonState.Pressed;
                    else
                        State = ButtonState.Down;
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing anywhere, inside or outside the button, returns State to Up.
            if (IsMouseDown)
            {
                IsMouseDown = false;
                State = ButtonState.Up;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            // Hover tracking only happens while the left button is held; leaving the bounds clears
            // IsHovered and IsFocused, which changes the blend CollectColors picks while State is
            // still Down.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                //use bounds if set to graphical
                if (!(this.Graphical ? base.Bounds : new Rectangle(0, 0, Width, Height)).Contains(x, y))
                {
                    if (IsHovered)
                    {
                        IsHovered = false;
                        this.IsFocused = false;
                        Invalidate();
                    }
                }
                else if (!IsHovered)
                {
                    IsHovered = true;
                    this.IsFocused = true;
                    // Repaints only on crossing the edge, not on every move.
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);

            // IsFocused is also set by mouse presses and drags, so it can be true without keyboard
            // focus.
            this.IsFocused = true;
            this.Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            this.IsFocused = false;
            this.Invalidate();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repaints because CollectColors picks disabled colours and DrawIcon picks
            // IconDisabled from Enabled.
            this.Invalidate();
        }
        #endregion

        #region Public Methods

        #region Public Properties
        /// <summary>
        /// Gets or sets the result value to assign to the <see cref="T:XmlUtils.XmlControl.Controls.XmlButtonBase"/> when it is clicked.
        /// </summary>
        /// <value>A <see cref="DialogResult"/> value that is returned to the parent form when the button is clicked.</value>
        /// <remarks>
        /// If the <see cref="DialogResult"/> property of the <see cref="T:XmlUtils.XmlControl.Controls.XmlButtonBase"/> has been set to anything other than <see cref="DialogResult.None"/> and the button is clicked, the value is assigned to the <see cref="DialogResult"/> property of the <see cref="T:System.Windows.Forms.Form"/> that the button is on.
        /// </remarks>
        public DialogResult DialogResult
        {
            get
            {
                // Read by OnClick, which copies it to the top-level Form when it is not None.
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the <see cref="T:XmlUtils.XmlControl.Controls.XmlButtonBase"/> is the default button on a form.
        /// </summary>
        /// <value><c>true</c> if the control is the default button; otherwise, <c>false</c>.</value>
        protected bool IsDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                // Repaints only when the value actually changes.
                if (_isDefault != value)
                {
                    _isDefault = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Notifies the <see cref="T:XmlUtils.XmlControl.Controls.XmlButtonBase"/> whether it is the default button so that it can adjust its appearance accordingly.
        /// </summary>
        /// <param name="value"><c>true</c> if the control is the default button; otherwise <c>false</c>.</param>
        public void NotifyDefault(bool value)
        {
            // Updates IsDefault only when the new value differs.
            if (IsDefault != value)
            {
                IsDefault = value;
                Invalidate();
            }
        }

        public void PerformClick()
        {
            // A disabled or hidden button ignores the call; otherwise OnClick runs directly,
            // without touching State or IsMouseDown.
            if (this.Enabled && this.Visible)
            {
                OnClick(EventArgs.Empty);
            }
        }
        #endregion
        #endregion

        #region Internal Classes
        /// <summary>
        /// Normal is another name for Up, so both compare equal to 0.
        /// </summary>
        internal enum ButtonState { Up = 0, Down = 1, Pressed = 2, Normal = Up, Over = 3 };
        #endregion

        #region IXmlGraphics Members
        #region Public Function
        /// <summary>
        /// Gets a value indicating whether this <see cref="T:XmlUtils.XmlControl.Controls.XmlButtonBase"/> is graphical.
        /// </summary>
        /// <value><c>true</c> if graphical; otherwise, <c>false</c>.</value>
        public bool Graphical { set; get; }

        /// <summary>
        /// Draws the button onto a host graphics through its device context. It sets Graphical to
        /// true for good, after which OnPaint, OnResize and InvokePaint return early and all
        /// geometry uses Bounds; the HDC is released inside the using block, before the wrapping
        /// graphics is disposed.
        /// </summary>
        public void RePaint(System.Drawing.Graphics gx)
        {
            if (!Visible || IsDisposed) return;
            Graphical = true;
            IntPtr hdc = gx.GetHdc();
            using (Graphics gxlayout = _gxbuffer = Graphics.FromHdc(hdc))
            {
                OnDrawButton(_gxbuffer);

                if (Paint != null)
                {
                    PaintEventArgs pe = new PaintEventArgs(_gxbuffer, ClientRectangle);
                    Paint(this, pe);
                }

                gx.ReleaseHdc(hdc);
            }
        }
        /// <summary>
        /// Paints Invoke.
        /// </summary>
        /// <param name="e">E.</param>
        public void InvokePaint(PaintEventArgs e)
        {
            // Draws into OffsetBitmap instead of the screen, so the caller reads the bitmap
            // afterwards; Paint handlers get the caller's clip rectangle.
            if (!Visible || IsDisposed) return;
            if (Graphical) return;

            using (Graphics gx = _gxbuffer = Graphics.FromImage(OffsetBitmap))
            {
                OnDrawButton(_gxbuffer);

                if (Paint != null)
                {
                    PaintEventArgs pe = new PaintEventArgs(_gxbuffer, e.ClipRectangle);
                    Paint(this, pe);
                }
            }
        }

        /// <summary>
        /// Paints Background.
        /// </summary>
        /// <param name="e">E.</param>
        public void InvokePaintBackground(PaintEventArgs e)
        {
            // Calls the empty OnPaintBackground, so nothing is drawn unless a derived class
            // overrides it.
            if (!Visible || IsDisposed) return;
            if (Graphical) return;

            OnPaintBackground(e);
        }
        #endregion

        #region Private Fields

        // property fields
        private Image _Image;
        /// <summary>
        /// Stored by the ImageDown setter and disposed with the control.
        /// </summary>
        private Image _ImageDown;
        private Image _Icon;
        private Image _IconDisabled;
        /// <summary>
        /// Rebuilt by CollectColors on every draw with the chosen text colour.
        /// </summary>
        private System.Drawing.SolidBrush _TextBrush;
        /// <summary>
        /// Defaults to true, so icons are colour-keyed on their top-left pixel unless
        /// IconTransparent is cleared.
        /// </summary>
        private bool _TransparentIcon = true;
        /* then bg buffer that needs to be freed */
        private Bitmap _bOffset;
        /* then pointer to the graphics context */
        private Graphics _gxbuffer;
        /// <summary>
        /// Rebuilt by CollectColors on every draw with the chosen border colour.
        /// </summary>
        private Pen _Pen;
        private readonly Brush _Brush;
        /// <summary>
        /// Chooses Pressed over Down on mouse press and makes OnClick clear the pressed flags.
        /// </summary>
        private bool _pressedbutton;
        /* Option for displaying Shifting effect to text */
        private bool _ImageShift = true;
        /// <summary>
        /// TextShift and IconShift both default to true, so caption and icon move by one pixel
        /// while pressed.
        /// </summary>
        private bool _TextShift = true;
        /// <summary>
        /// Defaults to true, so a border is drawn until BorderShow is cleared.
        /// </summary>
        private bool _bordershow = true;
        private bool _isDefault;

        /// <summary>
        /// None means a click leaves the form's DialogResult unchanged.
        /// </summary>
        private DialogResult _result = DialogResult.None;

        #endregion 

        #region IXmlPaintControl Members

        /// <summary>
        /// Explicit implementation that returns the control's own Parent.
        /// </summary>
        System.Windows.Forms.Control IXmlPaintControl.Parent
        {
            get { return Parent; }
        }

        /// <summary>
        /// Explicit implementation that returns the control's own ClientRectangle.
        /// </summary>
        Rectangle IXmlPaintControl.ClientRectangle
        {
            get { return ClientRectangle; }
        }
        #endregion
    }
    #endregion
}
