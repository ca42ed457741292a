/*
 * Paints the form's background and border itself, from the visual style's color table or from the
 * form's own custom colors, and supplies the activation, message and offscreen-bitmap helpers that
 * other controls call. A normal paint runs OnPaint, which re-translates when the screen
 * orientation has changed, then OnDrawControl. There, CollectColors rebuilds the pens, brushes and
 * greyscale disabled colors that OnDrawBackground and OnDrawBorder read, so those two rely on
 * CollectColors having run first. RePaint draws onto a caller's Graphics and sets _graphical,
 * after which OnPaint and OnPaintBackground return at once. InvokePaint and InvokePaintBackground
 * render into the OffsetBitmap cached per client size, and the latter copies a region of it out so
 * transparent child forms can show this form's gradient beneath them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		// Debug
		public bool Debug { get; set; }

		// message tool
		public DialogResult Msg(Exception ex, bool dg, string subtitle)
		{
			// Each Msg overload forwards to Messages.Msg with this form as owner. Any exception
			// from it is swallowed and DialogResult.Abort is returned, so a failing message call
			// never escapes into drawing or event code.
			try
			{
				return (Messages.Msg(this, ex, dg, subtitle));
			}
			catch
			{ }
			return (DialogResult.Abort);
		}

		// message tool
		public DialogResult Msg(string s, bool dg, string subtitle)
		{
			try
			{
				return (Messages.Msg(this, s, dg, subtitle));
			}
			catch
			{ }
			return (DialogResult.Abort);
		}

		// message tool
		public DialogResult Msg(ErrorTypeEnum id, bool dg, string subtitle)
		{
			try
			{
				return (Messages.Msg(this, id, dg, subtitle));
			}
			catch
			{ }
			return (DialogResult.Abort);
		}

		// SetActiveForm
		public bool Activating()
		{
			// DesignMode here reads _designmode, which the constructor sets true on every platform
			// except Windows CE, so elsewhere this returns false without touching the window.
			if (DesignMode)
			{
				return (false);
			}
			if (IsClosing || IsDisposed)
			{
				return (false);
			}
			Msg("SetActiveForm", true, "");
			// The result is whatever SetForegroundWindow reports. On success a repaint is
			// requested only when AutoRefresh is off, since AutoRefresh already re-invalidates
			// after every paint.
			bool success = Win32.SetForegroundWindow(this.Handle);
			if (success)
			{
				if (!AutoRefresh)
				{
					Invalidate();
				}
			}
			return (success);
		}

		// GetActiveForm
		public bool Active
		{
			get
			{
				if (DesignMode)
				{
					return (false);
				}
				if (IsClosing || IsDisposed)
				{
					return (false);
				}
				Msg("GetActiveForm", true, "");
				// True only when the system foreground window is this form's own handle; a child
				// or owned window in front counts as not active.
				IntPtr ptrWnd = Win32.GetForegroundWindow();
				return (ptrWnd == this.Handle);
			}
		}

		// Get/Set internal methods
		// CollectColors
		private Color  fc = Color.Empty;
		private Color bdc = Color.Empty;
		private Color  bc = Color.Empty;
		private Color  gc = Color.Empty;
		/// <summary>
		/// Fills fc, bdc, bc and gc. Any style other than Office2007Custom takes them from the
		/// style's Text, ButtonBorder, ButtonGradientBegin and ButtonGradientMiddle entries, except
		/// that fc keeps ForeColor when ForeColorCustomize is set. The custom style uses this
		/// form's own fields instead.
		/// </summary>
		private void CollectColors()
		{
			if (_style != ColorTableEnum.Office2007Custom)
			{
				TextureManager.SetStyle(_style);
				XmlControlColorTable ct = GraphicsManager.GetColorTable(_style);
				fc = _forecolorCustomize ? this.ForeColor : ct.Text;
				bdc = ct.ButtonBorder;
				bc = ct.ButtonGradientBegin;
				gc = ct.ButtonGradientMiddle;
			}
			else
			{
				fc = this.ForeColor;
				bdc = _bordercolor;
				bc = _backcolor;
				gc = _gradcolor;
			}
			// The greyscale copies are computed on every call but only used while the form is
			// disabled, by the brushes below and by the gradient in OnDrawBackground.
			fcd = GraphicsManager.Greyscale(fc);
			bcd = GraphicsManager.Greyscale(bc);
			gcd = GraphicsManager.Greyscale(gc);
			// New pens and brushes are created on every draw and the previous ones are disposed
			// before being replaced.
			if (_Pen != null) { _Pen.Dispose(); }
			if (_BorderPen != null) { _BorderPen.Dispose(); }
			if (_Brush != null) { _Brush.Dispose(); }
			if (_TextBrush != null) { _TextBrush.Dispose(); }
			_Pen = new Pen(fc);
			_BorderPen = new Pen(bdc);
			// Enabled decides which color pair fills _Brush and _TextBrush, so a change of Enabled
			// needs a new CollectColors pass, which OnEnabledChanged triggers through Invalidate.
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

		// OnDrawControl -> Virtual
		public virtual void OnDrawControl(Graphics gx)
		{
			// Order matters: CollectColors must run before the two draw steps, because they read
			// the pens, brushes and greyscale fields it sets. An override that skips this base
			// call draws no background or border.
			Msg("OnDrawControl", true, "");
			CollectColors();
			OnDrawBackground(gx);
			OnDrawBorder(gx);
		}

		// OnDrawBackground
		public void OnDrawBackground(Graphics gx)
		{
			if (gx == null)
			{
				return;
			}
			Msg("OnDrawBackground", true, "");
			// A transparent form paints nothing here; its backdrop comes from OnPaintBackground
			// instead.
			if (BackgroundTransparent)
			{
				return;
			}
			// With _graphical set, the form's Bounds are used so drawing lands at its position
			// inside the caller's surface; otherwise the rectangle starts at the origin of the
			// form's own surface.
			Rectangle rc = _graphical ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);
			// A gradient is drawn only when it is shown and the border is not Fixed3D; otherwise
			// the plain _Brush fill from CollectColors is used. Orientation.Vertical selects
			// LinearGradientMode.Horizontal and Horizontal selects Vertical. A disabled form uses
			// the greyscale pair, so bc and gc become bcd and gcd.
			if (BorderStyle != BorderStyle.Fixed3D && _gradshow)
			{
				if (!Enabled)
				{
					if (_graddirection == Orientation.Vertical)
					{
						Gradient.FillRectangle(gx, rc, bcd, gcd, LinearGradientMode.Horizontal);
					}
					else
					{
						Gradient.FillRectangle(gx, rc, bcd, gcd, LinearGradientMode.Vertical);
					}
				}
				else
				{
					if (_graddirection == Orientation.Vertical)
					{
						Gradient.FillRectangle(gx, rc, bc, gc, LinearGradientMode.Horizontal);
					}
					else
					{
						Gradient.FillRectangle(gx, rc, bc, gc, LinearGradientMode.Vertical);
					}
				}
			}
			else
			{
				gx.FillRectangle(_Brush, rc);
			}
		}

		// OnDrawBorder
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
			Rectangle rc = _graphical ? this.Bounds : new Rectangle(0, 0, this.Width, this.Height);
			// Worked example for a 100x50 form at the origin: Fixed3D draws black lines
			// (2,46)-(2,2)-(97,2), then dark gray (1,48)-(1,1)-(98,1), then white smoke
			// (1,48)-(98,48)-(98,1), and finally the _BorderPen outline from (0,0) with size
			// 99x49.
			switch (BorderStyle)
			{
				case BorderStyle.FixedSingle:
					// Width and height are reduced by one because DrawRectangle covers one pixel
					// beyond its size; this keeps the outline inside the surface, covering x 0 to
					// 99 on a 100-wide form.
					gx.DrawRectangle(_BorderPen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
					break;
				case BorderStyle.Fixed3D: //2
					// FromArgb with only the RGB parts gives fully opaque copies of these named
					// colors.
					Pen pen = new Pen(Color.FromArgb(Color.Black.R, Color.Black.G, Color.Black.B));
					Point[] points = new Point[]
					{
						new Point(0 + rc.X + 2, rc.Height - 4),
						new Point(0 + rc.X + 2, rc.Y + 2),
						new Point(rc.Width - 3, rc.Y + 2)
					};
					gx.DrawLines(pen, points);
					pen = new Pen(Color.FromArgb(Color.DarkGray.R, Color.DarkGray.G, Color.DarkGray.B));
					points = new Point[]
					{
						new Point(0 + rc.X + 1, rc.Height - 2),
						new Point(0 + rc.X + 1, rc.Y + 1),
						new Point(rc.Width - 2, rc.Y + 1)
					};
					gx.DrawLines(pen, points);
					pen = new Pen(Color.FromArgb(Color.WhiteSmoke.R, Color.WhiteSmoke.G, Color.WhiteSmoke.B));
					points = new Point[]
					{
						new Point(0 + rc.X + 1, rc.Height - 2),
						new Point(rc.Width - 2, rc.Height - 2),
						new Point(rc.Width - 2, rc.Y + 1)
					};
					gx.DrawLines(pen, points);
					gx.DrawRectangle(_BorderPen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
					pen.Dispose();
					break;
				default:
					break;
			}
		}

		///////////////////////////////////////////////////////////////////
		//
		private void Temporary()
		{
			// Called after every OnPaint. SuppressFinalize stops this form's finalizer from
			// running, and WaitForPendingFinalizers blocks the UI thread until the finalizer queue
			// is drained.
			Msg("GC", true, "");
			GC.SuppressFinalize(this);
			GC.WaitForPendingFinalizers();
		}

		// Control moethods & events
		// OnEnabledChanged
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			// Invalidated unconditionally because CollectColors picks normal or greyscale brushes
			// from Enabled on the next paint.
			Invalidate();
		}

		// OnActivated
		protected override void OnActivated(EventArgs e)
		{
			Msg("OnActivated", true, "");
			base.OnActivated(e);
			if (!AutoRefresh)
			{
				Invalidate();
			}
		}

		// OnPaint(Background)
		protected override void OnPaint(PaintEventArgs e)
		{
			// Once RePaint has set _graphical, drawing belongs to the host surface and normal
			// painting is skipped entirely.
			if (_graphical)
			{
				return;
			}
			if (IsClosing || IsDisposed)
			{
				return;
			}
			Msg("OnPaint", true, "");
			// check orientation
			if (SystemManager.CurrentOrientation != _angle)
			{
				// _angle holds the orientation recorded by Open or Translate. A mismatch means the
				// screen rotated, so Translate updates it and raises the resize event before
				// drawing.
				Translate();
			}
			// Draws on a new Graphics for the whole window rather than on e.Graphics. Paint
			// subscribers then get that same Graphics with a rectangle of the full form size.
			using (_gxbuffer = this.CreateGraphics())
			{
				OnDrawControl(_gxbuffer);
				Rectangle rc = new Rectangle(0, 0, this.Width, this.Height);
				PaintEventArgs pe = new PaintEventArgs(_gxbuffer, rc);
				if (paint != null)
				{
					paint(this, pe);
				}
				// Each child is invalidated so it repaints over what was just drawn.
				for (int i = 0; i < Controls.Count; i++)
				{
					Controls[i].Invalidate(); //->do onpaint
				}
			}
			Temporary();
			// With AutoRefresh on, this Invalidate queues another paint right after this one, so
			// the form keeps redrawing continuously; several setters skip their own Invalidate for
			// that reason.
			if (AutoRefresh)
			{
				Invalidate();
			}
		}

		// OnPaintBackground
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Only transparent forms paint a background here. base.OnPaintBackground is never
			// called, so an opaque form leaves its background to OnPaint.
			if (_graphical)
			{
				return;
			}
			if (IsDisposed)
			{
				return;
			}
			if (e.Graphics == null)
			{
				return;
			}
			if (BackgroundTransparent)
			{
				Rectangle rc = _graphical ? this.Bounds : this.ClientRectangle;
				Color back = Color.Transparent;
				// The fill color comes from the parent chain, starting with the parent's
				// BackColor. A parent with both paint interfaces gives its own parent's color if
				// it is transparent, its bitmap region if it shows a gradient, or its style's
				// ButtonGradientBegin otherwise. A plain parent whose color is Transparent gives
				// the grandparent's color.
				if (Parent != null)
				{
					back = Parent.BackColor;
					// interface props test
					IXmlPaintControl ip = Parent as IXmlPaintControl;
					if (ip != null)
					{
						IXmlPaintBackground ipb = Parent as IXmlPaintBackground;
						if (ipb != null)
						{
							if (ipb.BackgroundTransparent)
							{
								if (ipb.Parent != null)
								{
									back = ipb.Parent.BackColor;
								}
							}
							else
							{
								if (!ipb.BackgroundTransparent && ipb.GradientShow)
								{
									// This form's Bounds are in parent coordinates, so
									// InvokePaintBackground copies the matching part of the
									// parent's gradient bitmap to this form's origin, and the
									// plain fill below is skipped.
									PaintEventArgs pe = new PaintEventArgs(e.Graphics, this.Bounds);
									ip.InvokePaintBackground(pe);
									return;
								}
								else
								{
									IXmlColorStyle ics = Parent as IXmlColorStyle;
									//style colors
									if (ics != null)
									{
										TextureManager.SetStyle(ics.VisualStyle);
										XmlControlColorTable ct = GraphicsManager.GetColorTable(ics.VisualStyle);
										back = ct.ButtonGradientBegin;
									}
								}
							}
						}
					}
					else
					{
						//no interface
						if (back.Equals(Color.Transparent))
						{
							back = Parent.Parent.BackColor;
						}
					}
				}
				e.Graphics.FillRectangle( new SolidBrush(back), rc );
			}

		}

		// unsafe Redraw
		public void Redraw()
		{
			if (IsClosing || IsDisposed)
			{
				return;
			}
			// Calls OnPaint directly instead of waiting for a paint message. OnPaint draws with
			// its own CreateGraphics, so gx only travels inside the event arguments.
			using (Graphics gx = this.CreateGraphics())
			{
				OnPaint( new PaintEventArgs(gx, this.Bounds) );
			}
		}

		// OnResize
		protected override void OnResize(EventArgs e)
		{
			Msg("OnResize", true, "");
			base.OnResize(e);
		}

		// OnGotFocus
		protected override void OnGotFocus(EventArgs e)
		{
			Msg("OnGotFocus", true, "");
			base.OnGotFocus(e);
			if (!AutoRefresh)
			{
				Invalidate();
			}
		}

		// OnLostFocus
		protected override void OnLostFocus(EventArgs e)
		{
			Msg("OnLostFocus", true, "");
			base.OnLostFocus(e);
		}

		///////////////////////////////////////////////////////////////////
		// IXmlControlBase Members

		// [state]
		public XmlControlStateEnum State
		{
			get
			{
				return (_state);
			}
			set
			{
				_state = value;
			}
		}

		// [style]
		public virtual ColorTableEnum VisualStyle
		{
			get
			{
				return (_style);
			}
			set
			{
				// Invalidates only on a real change; VisualMode and State are stored without any
				// repaint.
				if (_style != value)
				{
					_style = value;
					Invalidate();
				}
			}
		}

		// [mode]
		public XmlControlVisualModeEnum VisualMode
		{
			get
			{
				return (_mode);
			}
			set
			{
				_mode = value;
			}
		}

		/// <summary>
		/// Draws this form onto a host's Graphics through its device context. _graphical stays true
		/// afterwards, so OnPaint, OnPaintBackground and the bitmap paths stop drawing until the
		/// Graphical property clears it.
		/// </summary>
		public void RePaint(System.Drawing.Graphics gx)
		{
			if (!Visible)
			{
				return;
			}
			_graphical = true;
			IntPtr hdc = gx.GetHdc();
			// The wrapping Graphics is disposed at the end of the using block, before ReleaseHdc
			// returns the device context to gx; gx cannot be drawn on while the HDC is held.
			using (_gxbuffer = Graphics.FromHdc(hdc))
			{
				OnDrawControl(_gxbuffer);
				if (paint != null)
				{
					PaintEventArgs e = new PaintEventArgs(_gxbuffer, ClientRectangle);
					paint(this, e);
				}
			}
			if (hdc != IntPtr.Zero)
			{
				gx.ReleaseHdc(hdc);
			}
		}

		///////////////////////////////////////////////////////////////////
		// IXmlPaintControl Members

		Control IXmlPaintControl.Parent
		{
			get
			{
				return (Parent);
			}
		}

		Rectangle IXmlPaintControl.ClientRectangle
		{
			get
			{
				return (ClientRectangle);
			}
		}

		public void InvokePaint(PaintEventArgs e)
		{
			if (!Visible)
			{
				return;
			}
			// Renders into OffsetBitmap only and does not copy the result to e.Graphics. Nothing
			// happens when the bitmap is null because the client area is empty.
			if (!_graphical && OffsetBitmap != null)
			{
				using (_gxbuffer = Graphics.FromImage(OffsetBitmap))
				{
					OnDrawControl(_gxbuffer);
					if (paint != null)
					{
						PaintEventArgs pe = new PaintEventArgs(_gxbuffer, ClientRectangle);
						paint(this, pe);
					}
				}		
			}
		}

		public void InvokePaintBackground(PaintEventArgs e)
		{
			if (!Visible)
			{
				return;
			}
			if (_graphical)
			{
				return;
			}
			if (e.Graphics == null)
			{
				return;
			}
			if (OffsetBitmap == null)
			{
				return;
			}
			// Only the background is redrawn into the bitmap, not the border or the paint
			// subscribers.
			using (_gxbuffer = Graphics.FromImage(OffsetBitmap))
			{
				OnDrawBackground(_gxbuffer);
				// Copies the clip region of the bitmap to the target's origin. For example, clip
				// (10,20,30,40) takes the bitmap pixels from (10,20), size 30x40, and draws them
				// at (0,0), size 30x40.
				Rectangle rcd = new Rectangle(0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
				Rectangle rco = e.ClipRectangle;
				e.Graphics.DrawImage(OffsetBitmap, rcd, rco, GraphicsUnit.Pixel);
			}
		}

		///////////////////////////////////////////////////////////////////
		// IXmlControlManager Members

		// _name: IXmlControlManager.Name
		string IXmlControlManager.Name
		{
			get
			{
				return (this.Name);
			}
			set
			{
				this.Name = value;
			}
		}

		// OffsetBitmap
		public Bitmap OffsetBitmap
		{
			get
			{
				// The cache is keyed on ClientSize: a 200x100 bitmap is disposed and replaced once
				// the client area becomes 250x100.
				if (_bOffset != null && _bOffset.Size != this.ClientSize)
				{
					_bOffset.Dispose();
					_bOffset = null;
				}
				if (_bOffset == null)
				{
					Size sz = this.ClientSize;
					// Returns null while the client area is empty, and the cached bitmap is
					// recreated when the client size changes.
					if (!sz.IsEmpty)
					{
						_bOffset = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
					}
				}
				return (_bOffset);
			}
		}

		// IsDisposed enabled interface
		bool IXmlDesignControl.IsDisposed
		{
			get
			{
				return (IsDisposed);
			}
		}

		// Handle enabled interface
		IntPtr IXmlDesignControl.Handle
		{
			get
			{
				return (this.Handle);
			}
		}

	}
}
