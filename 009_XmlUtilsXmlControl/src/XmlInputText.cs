/*
 * TextBox that can be built from XML and shows an italic prompt in a muted color while it is empty
 * and unfocused. Changes to background, border, text color and text are snapshotted into event
 * args by a Get method. The args are raised by an On method, where handlers may change them, and
 * are applied by a Set method only when Continue is true. CollectColors resolves the colors either
 * from a fixed Office2007Blue palette or from the control's own fields. When _system is true those
 * colors are pushed into BackColor and ForeColor; otherwise OnPaint draws background, border and
 * text into an offscreen bitmap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using XmlUtils;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Data;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
	/// <summary>
	/// Input / Text Box
	/// </summary>
	public class XmlInputText : TextBox
	{
		#region member variables

		private Color _backcolor = Color.White;
		private Color _backcolordisabled = Color.Gainsboro;
		private BorderStyle _border = BorderStyle.Fixed3D;
		private Color _bordercolor = Color.Black;
		private Color _forecolor = Color.Black;
		private Color _forecolordisabled = Color.WhiteSmoke;
		private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
		private Boolean _transparent = false;
		private Boolean _focused = false;
		private SizeF _TextSize = SizeF.Empty;
		private HorizontalAlignment _align = HorizontalAlignment.Left;
		private String _prompttext = "...";
		/// <summary>
		/// True while base.Text holds the prompt rather than user input.
		/// </summary>
		private Boolean _promptuse = true;
		private Graphics _Graphics;
		private Image _OffScreenBitmap;
		private Font _Font;
		private Pen _Pen;
		private Pen _BorderPen;
		private SolidBrush _Brush;
		private SolidBrush _TextBrush;
		private Int32 _minlength = 0;
		private Boolean _reduce = false;
		private Boolean _keyboard = false;
		/// <summary>
		/// Chooses native painting with colors pushed into BackColor/ForeColor (true) or custom
		/// offscreen drawing (false).
		/// </summary>
		private Boolean _system = true;

		#endregion

		#region constructor

		/// <summary>
		/// Input / Text Box
		/// </summary>
		public XmlInputText()
		{
			InitializeComponent();
		} // --------------------------------------------------------------

		/// <summary>
		/// Reads nodes until it lands on the first EndElement and maps known child elements onto
		/// properties, ignoring any others. While Name is still empty it takes the a:name attribute
		/// of each node it passes. MinLength and MaxLength go through Convert.ToInt32, which throws
		/// on non-numeric text.
		/// </summary>
		public XmlInputText(XmlReader reader)
		{
			InitializeComponent();
			while (reader.Read())
			{
				if (this.Name.Length <= 0)
				{
					this.Name = reader.GetAttribute("a:name");
				}
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "Text":
							this.Text = reader.ReadString();
							break;
						case "Location":
							this.Location = new XmlControlLocation(reader).Point;
							break;
						case "Size":
							this.Size = new XmlControlSize(reader).Size;
							break;
						case "PromptText":
							String v = reader.ReadString();
							// An empty PromptText element leaves prompt mode as it was. A
							// non-empty one switches prompt mode on first, so the PromptText
							// setter also copies it into Text.
							if (v.Length > 0)
							{
								this.PromptTextUse = true;
							}
							this.PromptText = v;
							break;
						case "MinLength":
							this.MinLength = Convert.ToInt32(reader.ReadString());
							break;
						case "MaxLength":
							this.MaxLength = Convert.ToInt32(reader.ReadString());
							break;
						case "ReadOnly":
							this.ReadOnly = XmlConvert.ToBoolean(reader.ReadString());
							// ReadOnly also disables the control, which runs OnEnabledChanged and
							// its color refresh.
							this.Enabled = !this.ReadOnly;
							break;
						case "Reduce":
							this.Reduce = XmlConvert.ToBoolean(reader.ReadString());
							break;
						default: break;
					}
				}
			}
		}

		#endregion

		#region public properties

		public ColorTableEnum VisualStyle
		{
			get
			{
				return this._style;
			}
			set
			{
				this._style = value;
				this.Invalidate();
			}
		}

		public Boolean BackgroundTransparent
		{
			get
			{
				return this._transparent;
			}
			set
			{
				// Snapshot the current background into the args, override the one field, and
				// raise; a handler may alter the args or clear Continue to veto the change. The
				// other appearance setters follow this pattern.
				XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
				this.BackgroundGet(e);
				e.BackgroundTransparent = value;
				this.OnBackgroundChanged(e);
				e = null;
			}
		}

		public override Color BackColor
		{
			get
			{
				return this._backcolor;
			}
			set
			{
				XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
				this.BackgroundGet(e);
				e.BackColor = value;
				this.OnBackgroundChanged(e);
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
				this.BackgroundGet(e);
				e.BackColorDisabled = value;
				this.OnBackgroundChanged(e);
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
				this.BorderGet(e);
				e.BorderStyle = value;
				this.OnBorderStyleChanged(e);
				e = null;
			}
		}

		public Color BorderStyleColor
		{
			get
			{
				return this._bordercolor;
			}
			set
			{
				XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
				this.BorderGet(e);
				e.BorderStyleColor = value;
				this.OnBorderStyleChanged(e);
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
				this.TextColorGet(e);
				e.ForeColor = value;
				this.OnTextColorChanged(e);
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
				this.TextColorGet(e);
				e.ForeColorDisabled = value;
				this.OnTextColorChanged(e);
				e = null;
			}
		}

		public String PromptText
		{
			get
			{
				return this._prompttext;
			}
			set
			{
				this._prompttext = value;
				// The check reads the just-stored prompt, so a non-empty prompt set while in
				// prompt mode immediately becomes the displayed text.
				if (this.PromptTextUse && !String.IsNullOrEmpty(this.PromptText))
				{
					this.Text = value;
				}
			}
		}

		/// <summary>
		/// Switching mode swaps italic and regular styles and routes the color through ForeColor,
		/// which runs the text color event. fc and fcd are whatever the last CollectColors run
		/// stored.
		/// </summary>
		private Boolean PromptTextUse
		{
			get
			{
				return this._promptuse;
			}
			set
			{
				this._promptuse = value;
				if (value)
				{
					this.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Italic);
					this.ForeColor = fcd;
				}
				else
				{
					this.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
					this.ForeColor = fc;
				}
			}
		}

		public Int32 MinLength
		{
			get
			{
				return this._minlength;
			}
			set
			{
				this._minlength = value;
			}
		}

		public Boolean Reduce
		{
			get
			{
				return this._reduce;
			}
			set
			{
				this._reduce = value;
			}
		}

		public Boolean Keyboard
		{
			get
			{
				return this._keyboard;
			}
			set
			{
				if (this._keyboard != value)
				{
					this._keyboard = value;
					if (this._system)
					{
						this.CollectColors();
					}
					this.Invalidate();
				}
			}
		}

		public override String Text
		{
			get
			{
				// In prompt mode callers see an empty string, so the prompt is never read back as
				// content even though base.Text holds it.
				if (this.PromptTextUse)
				{
					return String.Empty;
				}
				else
				{
					return base.Text;
				}
			}
			set
			{
				// Any non-empty value other than the prompt leaves prompt mode before it is
				// applied.
				if (this.PromptTextUse && !String.IsNullOrEmpty(value) && value != this.PromptText)
				{
					this.PromptTextUse = false;
				}

				// Trace for Text = "" while unfocused with prompt "...": prompt mode is switched
				// on and Text is set to "...". In that nested call neither condition holds, and
				// the getter returns "" in prompt mode, so the else branch raises the event and
				// base.Text becomes "...".
				if (String.IsNullOrEmpty(value) && !this._focused && !String.IsNullOrEmpty(this.PromptText))
				{
					this.PromptTextUse = true;
					this.Text = this.PromptText;
				}
				else
				{
					// Compares through the getter, which in prompt mode is empty, so leaving or
					// entering prompt mode still raises the event.
					if (this.Text != value)
					{
						XmlControlTextEventArgs e = new XmlControlTextEventArgs();
						this.TextGet(e);
						e.Text = value;
						this.OnTextValueChanged(e);
						e = null;
					}
				}
			}
		}

		[DefaultValue(HorizontalAlignment.Left)]
		public HorizontalAlignment TextAlign
		{
			get
			{
				return this._align;
			}
			set
			{
				XmlControlTextEventArgs e = new XmlControlTextEventArgs();
				this.TextGet(e);
				e.TextAlign = value;
				this.OnTextValueChanged(e);
				e = null;
			}
		}

		private XmlControlBase _parent;

		public XmlControlBase ParentControl
		{
			get
			{
				return this._parent;
			}
			set
			{
				this._parent = value;
			}
		}

		// --------------------------------------------------------------

		#endregion

		#region background event

		public event XmlControlBackgroundEventHandler BackgroundChanged;

		/// <summary>
		/// Null args are rebuilt from the current state; handlers run before the Set call, which
		/// applies the args only if Continue is still true.
		/// </summary>
		protected virtual void OnBackgroundChanged(XmlControlBackgroundEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlBackgroundEventArgs();
				this.BackgroundGet(e);
			}
			if (BackgroundChanged != null)
			{
				BackgroundChanged(this, e);
			}
			this.BackgroundSet(e);
		}

		private void BackgroundGet(XmlControlBackgroundEventArgs e)
		{
			e.BackColor = this._backcolor;
			e.BackDownColor = Color.Empty;
			e.BackColorDisabled = this._backcolordisabled;
			e.BackgroundTransparent = this._transparent;
			e.BackgroundFill = false;
			e.BackgroundPicture = null;
		}

		private void BackgroundSet(XmlControlBackgroundEventArgs e)
		{
			if (!e.Continue)
			{
				return;
			}
			this._backcolor = e.BackColor;
			// Also set on the base so native TextBox painting uses the same color.
			base.BackColor = e.BackColor;
			this._backcolordisabled = e.BackColorDisabled;
			this._transparent = e.BackgroundTransparent;
			this.Invalidate();
		} // --------------------------------------------------------------

		#endregion

		#region value event

		public event XmlControlTextEventHandler TextValueChanged;

		protected virtual void OnTextValueChanged(XmlControlTextEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlTextEventArgs();
				this.TextGet(e);
			}
			if (TextValueChanged != null)
			{
				TextValueChanged(this, e);
			}
			this.TextSet(e);
		}

		private void TextGet(XmlControlTextEventArgs e)
		{
			e.Text = base.Text;
			e.TextAlign = this._align;

		}

		private void TextSet(XmlControlTextEventArgs e)
		{
			if (!e.Continue)
			{
				return;
			}
			// Mono's TextBox compares with the masked getter, so an unchanged text is not set again.
			if (base.Text != e.Text)
			{
				base.Text = e.Text;
			}
			this._align = e.TextAlign;
			this.Invalidate();
		} // --------------------------------------------------------------

		#endregion

		/// <summary>
		/// Delegates entirely to StringManager.Reduce.
		/// </summary>
		public String GetReduce(String value)
		{
			return StringManager.Reduce(value);
		}

		#region textcolor event

		public event XmlControlTextColorEventHandler TextColorChanged;

		protected virtual void OnTextColorChanged(XmlControlTextColorEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlTextColorEventArgs();
				this.TextColorGet(e);
			}
			if (TextColorChanged != null)
			{
				TextColorChanged(this, e);
			}
			this.TextColorSet(e);
		}

		private void TextColorGet(XmlControlTextColorEventArgs e)
		{
			e.ForeColor = this._forecolor;
			e.ForeColorDisabled = this._forecolordisabled;
		}

		private void TextColorSet(XmlControlTextColorEventArgs e)
		{
			if (!e.Continue)
			{
				return;
			}
			this._forecolor = e.ForeColor;
			base.ForeColor = e.ForeColor;
			this._forecolordisabled = e.ForeColorDisabled;
			this.Invalidate();
		} // --------------------------------------------------------------

		#endregion

		#region border event

		public event XmlControlBorderEventHandler BorderStyleChanged;

		protected virtual void OnBorderStyleChanged(XmlControlBorderEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlBorderEventArgs();
				this.BorderGet(e);
			}
			if (BorderStyleChanged != null)
			{
				BorderStyleChanged(this, e);
			}
			this.BorderSet(e);
		}

		private void BorderGet(XmlControlBorderEventArgs e)
		{
			e.BorderStyle = this._border;
			e.BorderStyleColor = this._bordercolor;
		}

		private void BorderSet(XmlControlBorderEventArgs e)
		{
			if (!e.Continue)
			{
				return;
			}
			this._border = e.BorderStyle;
			this._bordercolor = e.BorderStyleColor;
			this.Invalidate();
		} // --------------------------------------------------------------

		#endregion

		#region methods

		private void DrawControl()
		{
			this.CollectColors();
			if (!this._system)
			{
				this.DrawBackground();
				this.DrawBorder();
				this.DrawText();
			}
		}

		private Color bdc;
		private Color bc;
		private Color bcd;
		private Color fc;
		private Color fcd;

		/// <summary>
		/// The Office2007Blue palette uses a lighter back color while focused or when Keyboard is
		/// set; any other style copies the control's own color fields. Brushes and pens are
		/// disposed and recreated on each call.
		/// </summary>
		private void CollectColors()
		{
			if (this._style == ColorTableEnum.Office2007Blue)
			{
				this.fc = Color.FromArgb(21, 66, 139);
				this.bdc = Color.FromArgb(111, 157, 217);
				if (this._focused || this._keyboard)
				{
					this.bc = Color.FromArgb(227, 239, 255);
				}
				else
				{
					this.bc = Color.FromArgb(164, 195, 235);
				}
				this.fcd = Color.FromArgb(167, 167, 167);
				this.bcd = Color.FromArgb(227, 239, 255);
			}
			else
			{
				this.fc = this._forecolor;
				this.bdc = this._bordercolor;
				this.bc = this._backcolor;
				this.fcd = this._forecolordisabled;
				this.bcd = this._backcolordisabled;
			}

			if (this._Brush != null) this._Brush.Dispose();
			if (this._TextBrush != null) this._TextBrush.Dispose();
			if (this._Pen != null) this._Pen.Dispose();
			if (this._BorderPen != null) this._BorderPen.Dispose();
			this._Brush = new SolidBrush(this.bc);
			this._TextBrush = new SolidBrush(this.fc);
			this._Pen = new Pen(this.fc);
			this._BorderPen = new Pen(this.bdc);
			// The text brush is replaced with the disabled text color in prompt mode, and both
			// brushes are replaced when the control is disabled.
			if (this._promptuse)
			{
				this._TextBrush.Dispose();
				this._TextBrush = new SolidBrush(this.fcd);
			}
			if (!this.Enabled)
			{
				this._Brush.Dispose();
				this._Brush = new SolidBrush(this.bcd);
				this._TextBrush.Dispose();
				this._TextBrush = new SolidBrush(this.fcd);
			}

			// These assignments go through the background and text color events, so with
			// Office2007Blue the palette overwrites _backcolor and _forecolor.
			if (_system)
			{
				if (this.Enabled)
				{
					this.BackColor = this.bc;
					this.ForeColor = this.fc;
				}
				else
				{
					this.BackColor = this.bcd;
					this.ForeColor = this.fcd;
				}
				this.Invalidate();
			}
		}

		private void DrawBackground()
		{
			// A transparent control paints its parent's back color, or the grandparent's when the
			// parent is itself transparent. With no parent it fills with Color.Transparent.
			if (this._transparent)
			{
				Color c;
				if (this.Parent != null)
				{
					c = this.Parent.BackColor;
					if (c.Equals(Color.Transparent))
					{
						c = this.Parent.Parent.BackColor;
					}
				}
				else
				{
					c = Color.Transparent;
				}
				this._Graphics.FillRectangle(new SolidBrush(c), new Rectangle(0, 0, this.Width, this.Height));
			}
			else
			{
				this._Graphics.FillRectangle(this._Brush, new Rectangle(0, 0, this.Width, this.Height));
			}
		}

		private void DrawBorder()
		{
			if (this._border == BorderStyle.None)
			{
				return;
			}
			Pen p;
			Point[] pts;
			switch (this._border)
			{
				case BorderStyle.FixedSingle:
					this._Graphics.DrawRectangle(this._BorderPen, 0, 0, this.Width - 1, this.Height - 1);
					break;

				// Draws three inset line groups, from outer to inner dark gray and black on the
				// top and left and white smoke on the bottom and right, then the outer rectangle
				// in the border color.
				case BorderStyle.Fixed3D:
					p = new Pen(Color.Black);
					pts = new Point[] { new Point(2, this.Height - 4), new Point(2, 2), new Point(this.Width - 3, 2) };
					this._Graphics.DrawLines(p, pts);
					p = new Pen(Color.DarkGray);
					pts = new Point[] { new Point(1, this.Height - 2), new Point(1, 1), new Point(this.Width - 2, 1) };
					this._Graphics.DrawLines(p, pts);
					p = new Pen(Color.WhiteSmoke);
					pts = new Point[] { new Point(1, this.Height - 2), new Point(this.Width - 2, this.Height - 2), new Point(this.Width - 2, 1) };
					this._Graphics.DrawLines(p, pts);
					this._Graphics.DrawRectangle(this._BorderPen, 0, 0, this.Width - 1, this.Height - 1);
					break;
				default: break;
			}
		}
		private void DrawText()
		{
			this._Font = this.Font;
			if (this._promptuse)
			{
				this._Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Italic);
			}
			this._TextSize = this._Graphics.MeasureString(this.Text, this._Font);

			float x = 0f;
			float y = 0f;

			// Left sits 5 px in, Center at (Width - textWidth) / 2 and Right 5 px from the right
			// edge. Example: Width 100 and text width 40 give x = 30 centered or 55 right.
			switch (this._align)
			{
				case HorizontalAlignment.Left:
					x = 5f;
					break;
				case HorizontalAlignment.Center:
					x = (this.Width - this._TextSize.Width) / 2f;
					break;
				case HorizontalAlignment.Right:
					x = this.Width - (this._TextSize.Width + 5f);
					break;
				default: break;
			}

			// Text is centered vertically only when it is shorter than the control, using integer
			// Height / 2. Example: Height 21 and text height 13 give 10 - 6.5 = 3.5, plus 2 for
			// Fixed3D = 5.5.
			if (this._TextSize.Height < this.Height)
			{
				y = this.Height / 2 - this._TextSize.Height / 2f;
				if (this._border == BorderStyle.FixedSingle)
				{
					y++;
				}
				if (this._border == BorderStyle.Fixed3D)
				{
					y += 2f;
				}
			}
			this._Graphics.DrawString(this.Text, this._Font, this._TextBrush, x, y);
		}

		private void CreateOffScreenBitmap()
		{
			// The bitmap and its Graphics are rebuilt only when missing or when the control size
			// has changed.
			if (this._OffScreenBitmap == null || this._OffScreenBitmap.Width != this.Width || this._OffScreenBitmap.Height != this.Height)
			{
				this._OffScreenBitmap = new Bitmap(this.Width, this.Height);
				this._Graphics = Graphics.FromImage(this._OffScreenBitmap);
			}
		}

		#endregion

		#region overrides

		private static IntPtr oldWndProc = IntPtr.Zero;

		/// <summary>
		/// Forwards the message to the window procedure held in the static oldWndProc, shared by
		/// all instances.
		/// </summary>
		protected virtual IntPtr WndProc(IntPtr hWnd, UInt32 msg, IntPtr wParam, IntPtr lParam)
		{
			return Win32.CallWindowProc(oldWndProc, this.Handle, msg, wParam, lParam);
		}

		/// <summary>
		/// A native text change raises TextValueChanged with the current text. TextSet then
		/// reassigns base.Text only if a handler changed it, and the base TextChanged event fires
		/// only if Continue stays true.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			XmlControlTextEventArgs ee = new XmlControlTextEventArgs();
			this.TextGet(ee);
			this.OnTextValueChanged(ee);
			if (ee.Continue)
			{
				base.OnTextChanged(e);
			}
			e = null;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (this._system)
			{
				this.CollectColors();
			}
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			this.CreateOffScreenBitmap();
			// Uses Parent.BackColor, so painting requires the control to have a parent.
			this._Graphics.Clear(this.Parent.BackColor);
			// Custom drawing happens only when _system is false; the bitmap is copied to the
			// screen either way.
			this.DrawControl();
			e.Graphics.DrawImage(this._OffScreenBitmap, 0, 0);
		}

		/// <summary>
		/// Left empty so the default erase does not paint under the bitmap.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (this._system)
			{
				this.CollectColors();
			}
			this.Invalidate();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// _focused is set before anything else so CollectColors picks the focused back color.
			// It also stops the empty Text assignment below from re-entering prompt mode.
			this._focused = true;
			if (this._system)
			{
				this.CollectColors();
			}
			base.OnGotFocus(e);
			if (this.PromptTextUse && this._prompttext.Length > 0)
			{
				this.PromptTextUse = false;
				this.Text = String.Empty;
			}
			this.Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			// Cleared first so the Text setter may re-enter prompt mode. Because the getter
			// returns an empty string in prompt mode, an unedited prompt also takes this branch.
			this._focused = false;
			if (this.Text.Length == 0 || this.Text == this.PromptText)
			{
				this.PromptTextUse = true;
				this.Text = this.PromptText;
			}
			if (this._system)
			{
				this.CollectColors();
			}
			this.Invalidate();
			base.OnLostFocus(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (this._system)
			{
				this.CollectColors();
			}
			this.Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			this.Invalidate();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
		}

		protected override void OnParentChanged(EventArgs e)
		{
			// In prompt mode the getter reads empty, so attaching to a parent shows the prompt
			// when there is no real text.
			if (String.IsNullOrEmpty(this.Text))
			{
				this.PromptTextUse = true;
				this.Text = this.PromptText;
			}
			base.OnParentChanged(e);
		}

		#endregion

		#region dispose/initialize

		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		} // --------------------------------------------------------------

		#endregion
	}
}
