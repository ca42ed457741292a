/*
 * A WinForms control that paints a rounded info box with a title bar and multi-line text into a
 * Graphics handed in by another control, not through its own painting. The owner calls
 * InvokePaint, which draws only while IsShow is true and then raises this type's own Paint event
 * with the same Graphics. Drawing uses Location and _clientArea in the owner's coordinates and
 * colors from a table chosen by VisualStyle. A mouse-up on the owner inside the title bar clears
 * IsShow, so the next paint draws nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls {

    public class XmlControlTooltip : Control, IXmlPaintControl {

        private XmlControlColorTable _ct;
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;

        private string _title = "Info";
        /// <summary>
        /// _rx is the title bar and _rm the body area, both recomputed on every draw.
        /// </summary>
        private Rectangle _rx = Rectangle.Empty;
        private Rectangle _rm = Rectangle.Empty;
        private Graphics _gxbuffer;
        /// <summary>
        /// Corner radius in pixels; each corner is a circle with a diameter of 2 * _r, which is 14
        /// for the default of 7.
        /// </summary>
        private int _r = 7;

        private string _info = "";

        private Point _location = Point.Empty;
        private Rectangle _clientArea = Rectangle.Empty;

        private Control _owner;
        private bool _isshow = false;

        private Bitmap _bOffset;

        private IContainer components;

        /// <summary>
        /// Created lazily at the client size on first access, and stays null while the client size
        /// is empty; it is not rebuilt when the control later changes size.
        /// </summary>
        public Bitmap OffsetBitmap {
            get {
                if (_bOffset == null) {
                    Size s = ClientSize;
                    if (!s.IsEmpty)
                        _bOffset = new Bitmap(ClientSize.Width, ClientSize.Height);
                }
                return _bOffset;
            }
            private set {
                if (_bOffset != null)
                    _bOffset.Dispose();
                _bOffset = value;
            }
        }
        /// <summary>
        /// Hides Control.Paint, so handlers added through this type are raised by InvokePaint, not
        /// by normal WinForms painting.
        /// </summary>
        public new event PaintEventHandler Paint;

        protected XmlControlTooltip()
        {
            InitializeComponent();
            _info = "???";
            Location = new Point(30, 30);
            Size = new Size(100, 100);
        }

        public XmlControlTooltip(Control owner, string info, Point location, Size size)
        {
            InitializeComponent();
            _info = info;
            _location = location;
            // Uses the same origin as Location, because all drawing happens at Location inside the
            // owner's Graphics, not at 0,0 of this control.
            _clientArea = new Rectangle(_location.X, _location.Y, size.Width, size.Height);
            _owner = owner;
            Location = location;
            Size = size;
            Attach(owner);
        }

        public string InfoText {
            set {
                _info = value;
            }
            get {
                return _info;
            }
        }

        public new Size Size {
            set {
                // Rebuilds _clientArea from the stored _location, not from the current Location,
                // and only when the size actually changes.
                if (!base.Size.Equals(value)) {
                    _clientArea = new Rectangle(_location.X, _location.Y, value.Width, value.Height);
                    base.Size = value;
                }
            }
            get {
                return base.Size;
            }
        }

        public string Title {
            set { _title = value; }
            get { return _title; }
        }

        public ColorTableEnum VisualStyle {
            set {
                _style = value;
                // Loads the matching color table at once; OnDrawControl also loads one lazily when
                // none is set.
                _ct = GraphicsManager.GetColorTable(value);
                Invalidate();
            }
            get { return _style; }
        }

        public bool IsShow {
            set { _isshow = value; }
            get { return _isshow; }
        }

        #region draw

        internal void OnDrawControl(Graphics gx)
        {
            if (!IsShow) return;

            // The title height is the measured height of the title in 10-point bold Tahoma plus 4
            // pixels; for example, a 16-pixel-high string gives a 20-pixel title bar.
            var ft = new Font("Tahoma", 10, FontStyle.Bold);
            SizeF sf = gx.MeasureString(_title, ft);
            _rx = new Rectangle(Location.X, Location.Y, _clientArea.Width, (int)sf.Height + 4);
            ft.Dispose();

            if (_ct == null)
                _ct = GraphicsManager.GetColorTable(_style);

            // The background is filled first, so the title and text are drawn on top of it.
            OnDrawBackground(gx);
            OnDrawTitle(gx);
            OnDrawText(gx);
        }

        internal void OnDrawBackground(Graphics gx)
        {
            var pen = new Pen(_ct.ButtonBorder);
            Brush bs = new SolidBrush(_ct.ButtonSelectedGradientBegin);
            Brush bp = new SolidBrush(_ct.ButtonPressedGradientEnd);

            // The top corners are filled circles joined by a strip _r high; the title gradient
            // then starts _r lower and covers the lower halves of those circles.
            Rectangle r = new Rectangle(Location.X, Location.Y, 2 * _r, 2 * _r);

            gx.FillEllipse(bs, r);
            gx.DrawEllipse(pen, r);

            r = new Rectangle(Location.X + _clientArea.Width - 2 * _r, Location.Y, 2 * _r, 2 * _r);

            gx.FillEllipse(bs, r);
            gx.DrawEllipse(pen, r);

            r = new Rectangle(Location.X + _r, Location.Y, _clientArea.Width - 2 * _r, _r);

            gx.FillRectangle(bs, r);
            gx.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);

            r = new Rectangle(Location.X, Location.Y + _r, _clientArea.Width, _rx.Height - _r);
            Gradient.FillRectangle(gx, r, _ct.ButtonSelectedGradientBegin, _ct.ButtonSelectedGradientEnd, 0);


            r = new Rectangle(Location.X, Location.Y + _clientArea.Height - 2 * _r, 2 * _r, 2 * _r);

            gx.FillEllipse(bp, r);
            gx.DrawEllipse(pen, r);

            r = new Rectangle(Location.X + _clientArea.Width - 2 * _r, Location.Y + _clientArea.Height - 2 * _r, 2 * _r, 2 * _r);

            gx.FillEllipse(bp, r);
            gx.DrawEllipse(pen, r);

            r = new Rectangle(Location.X + _r, Location.Y + _clientArea.Height - _r, _clientArea.Width - 2 * _r, _r);

            gx.FillRectangle(bp, r);
            gx.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);

            // The body fills the space between the title bar and the bottom strip; with an area
            // 100 pixels high, a 20-pixel title and _r of 7, it is 73 pixels high.
            _rm = new Rectangle(Location.X, Location.Y + _rx.Height, _clientArea.Width, _clientArea.Height - _rx.Height - _r);

            r = _rm;
            Gradient.FillRectangle(gx, r, _ct.ButtonPressedGradientBegin, _ct.ButtonPressedGradientEnd, 0);

            gx.DrawLine(pen, r.Left, Location.Y + _r, r.Left, r.Bottom);
            gx.DrawLine(pen, r.Right, Location.Y + _r, r.Right, r.Bottom);
            gx.DrawLine(pen, _rx.X + 1, _rx.Bottom, _rx.Right, _rx.Bottom);

            pen.Dispose();
            bs.Dispose();
            bp.Dispose();
        }

        internal void OnDrawTitle(Graphics gx)
        {
            gx.DrawString(_title, Font, new SolidBrush(_ct.Text), _rx.X + 2, _rx.Y + 2);
        }

        internal void OnDrawText(Graphics gx)
        {
            SizeF sf = gx.MeasureString(_info, Font);

            StringFormat sft = new StringFormat {Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center};
            // The two characters /n, not a newline, split the text into lines; each line is
            // centered in its own row as high as the measured text, starting 2 pixels below the
            // title bar.
            string[] ss = _info.Replace("/n", "~").Split('~');
            for (int i = 0; i < ss.Length; i++)
                gx.DrawString(ss[i], Font, new SolidBrush(_ct.Text), new RectangleF(_rx.X + 3, (_rx.Bottom + 2) + (i * sf.Height), _rx.Width - 6, (int)sf.Height), sft);

            sft.Dispose();
        }

        #endregion

        #region events
        private void Attach(Control owner)
        {
            owner.MouseUp += owner_MouseUp;
        }

        private void owner_MouseUp(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;

            // Only a release inside the last drawn title bar hides the box; before the first draw
            // _rx is empty, so clicks are ignored.
            if (!_rx.IsEmpty && _rx.Contains(x, y))
                IsShow = false;
        }

        public void InvokePaint(PaintEventArgs e)
        {
            // Draws with the caller's Graphics; the caller keeps ownership of it.
            _gxbuffer = e.Graphics;
            {
                OnDrawControl(_gxbuffer);

                var e1 = new PaintEventArgs(_gxbuffer, e.ClipRectangle);
                if (Paint != null)
                    Paint.Invoke(this, e1);
            }
        }

        public void InvokePaintBackground(PaintEventArgs e)
        {
            OnPaintBackground(e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                _owner = null;
                if (_gxbuffer != null)
                    _gxbuffer.Dispose();
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer-generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // XmlControlTooltip
            // 
            BackColor = SystemColors.Info;
            Font = new Font("Tahoma", 10, FontStyle.Bold);
            ForeColor = Color.Black;
            Size = new Size(100, 100);
            ResumeLayout(false);
        }
        /// <summary>
        /// Explicit interface members that hand the control's own Parent and ClientRectangle to
        /// users of IXmlPaintControl.
        /// </summary>
        Control IXmlPaintControl.Parent {
            get { return this.Parent; }
        }

        Rectangle IXmlPaintControl.ClientRectangle {
            get { return this.ClientRectangle; }
        }

        #endregion
    }

}
