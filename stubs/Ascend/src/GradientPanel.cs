// Stand-in for Ascend.Windows.Forms.GradientPanel (Ascend.NET controls): a Panel that paints a
// linear gradient between two colours, an optional border and a faded watermark image.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Ascend.Windows.Forms
{
    /// <summary>
    /// Panel whose background runs from GradientHighColor to GradientLowColor in GradientMode.
    /// </summary>
    public class GradientPanel : Panel
    {
        private Color _high = SystemColors.Window;
        private Color _low = SystemColors.Control;
        private LinearGradientMode _mode = LinearGradientMode.Vertical;
        private Border _border = null;
        private Image _watermark = null;
        private int _watermarkAlpha = 255;

        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        [Category("Appearance")]
        public Color GradientHighColor
        {
            get { return _high; }
            set { _high = value; Invalidate(); }
        }

        [Category("Appearance")]
        public Color GradientLowColor
        {
            get { return _low; }
            set { _low = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientMode
        {
            get { return _mode; }
            set { _mode = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(null)]
        public Border Border
        {
            get { return _border; }
            set { _border = value; Invalidate(); }
        }

        /// <summary>
        /// Image drawn centred over the gradient.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Image WatermarkImage
        {
            get { return _watermark; }
            set { _watermark = value; Invalidate(); }
        }

        /// <summary>
        /// Opacity of the watermark, 0 (invisible) to 255 (opaque).
        /// </summary>
        [Category("Appearance"), DefaultValue(255)]
        public int WatermarkAlpha
        {
            get { return _watermarkAlpha; }
            set { _watermarkAlpha = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rc = ClientRectangle;
            if (rc.Width <= 0 || rc.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(rc, _high, _low, _mode))
            {
                e.Graphics.FillRectangle(brush, rc);
            }
            if (_watermark != null && _watermarkAlpha > 0)
            {
                ColorMatrix cm = new ColorMatrix();
                cm.Matrix33 = System.Math.Min(_watermarkAlpha, 255) / 255f;
                using (ImageAttributes ia = new ImageAttributes())
                {
                    ia.SetColorMatrix(cm);
                    Rectangle dest = new Rectangle(rc.Left + (rc.Width - _watermark.Width) / 2, rc.Top + (rc.Height - _watermark.Height) / 2, _watermark.Width, _watermark.Height);
                    e.Graphics.DrawImage(_watermark, dest, 0, 0, _watermark.Width, _watermark.Height, GraphicsUnit.Pixel, ia);
                }
            }
            if (_border != null && _border.Width > 0)
            {
                using (Pen pen = new Pen(_border.Color, _border.Width))
                {
                    pen.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawRectangle(pen, rc.Left, rc.Top, rc.Width - 1, rc.Height - 1);
                }
            }
        }
    }
}
