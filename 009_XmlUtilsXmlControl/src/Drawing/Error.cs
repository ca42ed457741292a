/*
 * Paints an error box into the given rectangle through a temporary info-text control. The box is
 * red with a dark-red gradient, white bold text and a black border, and the control is disposed
 * once it has painted.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace XmlUtils.XmlControl.Drawing
{
    public sealed class Error
    {
        public static void Draw(Graphics gx, Rectangle r, string s)
        {
            XmlInfoText err = new XmlInfoText();
            err.BackColor = Color.IndianRed;
            err.BackgroundTransparent = false;
            err.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            err.BorderColor = Color.Black;
            err.Bounds = r;
            err.Font = new Font("Tahoma", 8, FontStyle.Bold);
            err.ForeColor = Color.White;
            err.GradientColor = Color.DarkRed;
            err.GradientShow = true;
            // A literal "/n" marks a line break, so "Read failed/nRetry" paints as two lines.
            err.Text = s.Replace("/n", "\n");
            err.VisualStyle = ColorTableEnum.Custom;
            err.RePaint(gx);
            err.Dispose();
        }

    }
}
