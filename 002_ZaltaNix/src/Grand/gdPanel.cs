/*
 * Paints a panel's background either with the gradient of its base class or, when ShowGradient is
 * off, as a flat BackColor fill.
 */
using System.Windows.Forms;

namespace ZaltaNix.Grand
{
    /// <summary>
    /// Színátmenetes panel az űrlapok hátteréhez; a színátmenet kikapcsolható (ekkor sima BackColor).
    /// </summary>
    public class gdPanel : Ascend.Windows.Forms.GradientPanel
    {
        private bool _gradient = true;

        internal bool ShowGradient
        {
            get { return _gradient; }
            // Invalidate makes the panel repaint, so a switch shows at once without waiting for
            // another paint.
            set { _gradient = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (_gradient)
            {
                base.OnPaintBackground(e);
            }
            else
            {
                e.Graphics.Clear(BackColor);
            }
        }
    }
}
