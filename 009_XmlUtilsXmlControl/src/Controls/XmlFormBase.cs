/*
 * Declares the form's return codes, drawing and state fields, constructor, appearance properties
 * and custom events, and hooks the native window procedure. Color, border and gradient setters go
 * through the change events in XmlFormBase.Events.cs, while the transparency, fill and font
 * setters write fields directly and invalidate unless AutoRefresh is on. On Load, InitWndProc
 * swaps in WndProc, which passes WM_ACTIVATE straight to the previous procedure and raises Showing
 * once after the first WM_PAINT. Every other message goes to the overridable OnWindowProc, and the
 * Closed handler puts the previous procedure back.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		// FAILED	= 
		public const int FAILED = (-1);
		// CONTINUE	= 
		public const int CONTINUE = (0);
		// SUCCES	= 
		public const int SUCCES = (1);
		// background transparent
		private bool _trasparent = false;
		// background image
		private Image _background = null;
		// [ BorderStyle ]
		private BorderStyle _border = BorderStyle.None;
		// back surface buffer
		private Bitmap _bOffset = null;
		// design mode
		private bool _graphical = false;
		// current graphical device interface
		private Graphics _gxbuffer = null;
		// control state
		private XmlControlStateEnum _state = XmlControlStateEnum.INVALID;
		// [VisualModeEnum]
		private XmlControlVisualModeEnum _mode = XmlControlVisualModeEnum.Opaque;
		// orientation
		private ScreenAngleTypeEnum _angle = ScreenAngleTypeEnum.ANGLE0;
		// [ForeColorCustomize]
		private bool _forecolorCustomize = false;
		// pen
		private Pen _Pen = null;
		// border pen
		private Pen _BorderPen = null;
		// brush
		private SolidBrush _Brush = null;
		// text brush
		private SolidBrush _TextBrush = null;

		///////////////////////////////////////////////////////////////////
		// constructor

		// XmlFormBase
		public XmlFormBase()
		{
			InitializeComponent();
			// _designmode is true on every platform except Windows CE. So DesignMode reads true on
			// desktop Windows, and the paths it guards, such as InitWndProc, Activating and
			// Active, do their work only on Windows CE.
			_designmode = !(System.Environment.OSVersion.Platform == PlatformID.WinCE);
			this.Font = _fontReset;
			// Assigning Size goes through the new Size property, whose Translate returns at once
			// here because IsLoaded is still false.
			this.Size = _sizeReset;
			this.Invalidate();
		}

		///////////////////////////////////////////////////////////////////
		// IXmlControlBase Members

		public bool AutoRefresh { get; set; }

		/// <summary>
		/// Hides the component's DesignMode and reports _designmode instead, so the value does not
		/// depend on a designer site.
		/// </summary>
		public bool DesignMode
		{
			get
			{
				return (_designmode);
			}
		}

		public override Color BackColor
		{
			get
			{
				return (_backcolor);
			}
			set
			{
				// A BackgroundChanged handler can rewrite the color or clear Continue; if it
				// clears Continue, _backcolor stays unchanged.
				XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
				BackgroundGet(e);
				e.BackColor = value;
				OnBackgroundChanged(e);
				e = null;
			}
		}

		public Image BackgroundPicture
		{
			get
			{
				return (_background);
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

		public bool BackgroundTransparent
		{
			get
			{
				return (_trasparent);
			}
			set
			{
				// Changes here bypass the event pipeline; only a real change invalidates, and only
				// while AutoRefresh is off.
				if (_trasparent != value)
				{
					_trasparent = value;
					if (!AutoRefresh)
					{
						Invalidate();
					}
				}
			}
		}

		public bool BackgroundFill
		{
			get
			{
				return (_backfill);
			}
			set
			{
				if (_backfill != value)
				{
					_backfill = value;
					if (!AutoRefresh)
					{
						Invalidate();
					}
				}
			}
		}

		public Color BorderColor
		{
			get
			{
				return (_bordercolor);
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

		public BorderStyle BorderStyle
		{
			get
			{
				return (_border);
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

		/// <summary>
		/// Hides Form.Font; base.Font is assigned too, so the inherited font matches _font.
		/// </summary>
		public new Font Font
		{
			get
			{
				return (_font);
			}
			set
			{
				if (!(_font.Equals(value)))
				{
					_font = value;
					base.Font = value;
					if (!AutoRefresh)
					{
						Invalidate();
					}
				}
			}
		}

		public bool ForeColorCustomize
		{
			get
			{
				return (_forecolorCustomize);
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

		public Color GradientColor
		{
			get
			{
				return (_gradcolor);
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

		public Orientation GradientDirection
		{
			get
			{
				return (_graddirection);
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
				return (_gradshow);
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
		/// Set by Close, Undo and the Closed handler; painting, Activating and Translate stop doing
		/// work once it is true.
		/// </summary>
		public bool IsClosing { get; private set; }

		/// <summary>
		/// Set by Open just before its first Translate; until then Translate does nothing.
		/// </summary>
		public bool IsLoaded { get; private set; }

		public ScreenAngleTypeEnum ScreenAngle
		{
			get
			{
				return (_angle);
			}
		}

		public string Title
		{
			get
			{
				return (_title);
			}
			set
			{
				_title = value;
			}
		}

		public new Size Size
		{
			get
			{
				return (base.Size);
			}
			set
			{
				// Translate, and with it the resize event, runs only when the size actually
				// changes, so a resize handler that assigns the same size does not start another
				// round.
				if (!base.Size.Equals(value))
				{
					base.Size = value;
					Translate();
				}
			}
		}

		///////////////////////////////////////////////////////////////////
		// XmlControlManager control events

		// [onunload events]
		private event XmlControlEventHandler unload = null;

		// [onunload events]
		public event XmlControlEventHandler UnLoad
		{
			add
			{
				// Each handler is wrapped in a new delegate. Removal still works because two
				// wrappers of the same delegate compare equal by target and method.
				unload += new XmlControlEventHandler(value);
			}
			remove
			{
				unload -= new XmlControlEventHandler(value);
			}
		}
		// [onloading events]
		private event XmlControlEventHandler loading = null;

		// [onloading events]
		public event XmlControlEventHandler Loading
		{
			add
			{
				loading += new XmlControlEventHandler(value);
			}
			remove
			{
				loading -= new XmlControlEventHandler(value);
			}
		}

		// [onshowing events]
		private event XmlControlEventHandler showing = null;

		// [onshowing events]
		public event XmlControlEventHandler Showing
		{
			add
			{
				showing += new XmlControlEventHandler(value);
			}
			remove
			{
				showing -= new XmlControlEventHandler(value);
			}
		}

		// [onpaint events]
		private event PaintEventHandler paint = null;

		// [onpaint events]
		public new event PaintEventHandler Paint
		{
			// Paint is declared new and hides Control.Paint, so these handlers run only where this
			// form invokes paint itself: OnPaint, RePaint and InvokePaint. Handlers added through
			// a Control or Form reference attach to the inherited event instead.
			add
			{
				paint += new PaintEventHandler(value);
			}
			remove
			{
				paint -= new PaintEventHandler(value);
			}
		}

		// [onresize events]
		private event XmlControlResizeEventHandler resize = null;

		// [onresize events]
		public event XmlControlResizeEventHandler Resize
		{
			// Like Paint, this hides the inherited Resize event; it is raised only by Translate,
			// with the size and screen angle Translate computed.
			add
			{
				resize += new XmlControlResizeEventHandler(value);
			}
			remove
			{
				resize -= new XmlControlResizeEventHandler(value);
			}
		}

		// [onbackgroundchanged events]
		private event EventHandler onbackpic = null;

		// [onbackpic changed events]
		protected event EventHandler OnBackgroundPictureChange
		{
			add
			{
				onbackpic += new EventHandler(value);
			}
			remove
			{
				onbackpic -= new EventHandler(value);
			}
		}

		///////////////////////////////////////////////////////////////////
		// operations

		// init wndproc window
		private void InitWndProc()
		{
			if (DesignMode)
			{
				return;
			}
			if (this.Handle != IntPtr.Zero)
			{
				// The delegate is held in a field of this instance so the garbage collector cannot
				// reclaim it while native code still holds its function pointer.
				_newproc = new Win32.WndProcDelegate(this.WndProc);
				// Each instance keeps its own previous window procedure; the static copy exposed
				// through OldWindowProc holds the value stored by the most recent form.
				_prevproc = Win32.GetWindowLong(
					this.Handle,
					-4 //GWL_WNDPROC
				);
				_oldproc = _prevproc;
				//
				// Once we subclass the window, we're no longer notified
				// when the handles are created or destroyed so make sure
				// the window is created before we do this
				//
				if (_prevproc != IntPtr.Zero)
				{
					// The replacement is installed only when a previous procedure was read,
					// because WndProc forwards messages to _prevproc.
					Win32.SetWindowLong(
						this.Handle,
						-4, //GWL_WNDPROC
						Marshal.GetFunctionPointerForDelegate(_newproc)
					);
				}
			}
		}

		// [new proc delegate]
		private Win32.WndProcDelegate _newproc = null;

		// [previous proc of this window]
		private IntPtr _prevproc = IntPtr.Zero;

		// [load]
		private void XmlFormBase_Load(object sender, EventArgs e)
		{
			InitWndProc();
		}

		// [onclose event]
		private void XmlFormBase_Closed(object sender, EventArgs e)
		{
			IsClosing = true;
			// Restores the saved procedure while the handle still exists, then drops the delegate.
			// The check avoids writing back a procedure that was never replaced.
			if (_newproc != null && _prevproc != IntPtr.Zero)
			{
				Win32.SetWindowLong(this.Handle, -4, _prevproc);
			}
			_newproc = null;
			// A form closed with Cancel or Yes has its DialogResult rewritten to OK, so later
			// reads of DialogResult see OK.
			if (this.DialogResult == DialogResult.Cancel || this.DialogResult == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		// [shown]
		private bool _shown = false;

		// [WndProc]
		private IntPtr WndProc(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam)
		{
			IntPtr lr = System.IntPtr.Zero;
			switch (msg)
			{
				case 0x0006: //WM_ACTIVATE:
					// WM_ACTIVATE goes straight to the previous procedure and never reaches
					// OnWindowProc overrides.
					lr = Win32.CallWindowProc(_prevproc, hwnd, msg, wParam, lParam);
					break;
				case 0x000F: //WM_PAINT
					// Default painting runs first; Showing is then raised once, and _shown keeps
					// later paints from raising it again.
					lr = Win32.CallWindowProc(_prevproc, hwnd, msg, wParam, lParam);
					if (showing != null)
					{
						if (!_shown)
						{
							XmlControlEventArgs e = new XmlControlEventArgs();
							e.Dialog = _dialog;
							e.State = _state;
							showing(this, e);
							_shown = true;
						}
					}
					break;
				default:
					// Every other message reaches the virtual OnWindowProc, whose base version
					// forwards it to the saved procedure.
					lr = OnWindowProc(hwnd, msg, wParam, lParam);
					break;
			}
			return (lr);
		}

		// [os wndproc get only]
		protected static IntPtr OldWindowProc
		{
			get
			{
				return (_oldproc);
			}
		}

		// [app wndproc]
		protected virtual IntPtr OnWindowProc(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam)
		{
			// An override that returns without calling this skips default processing for that
			// message.
			return (Win32.CallWindowProc(_prevproc, hwnd, msg, wParam, lParam));
		}

	}
}
