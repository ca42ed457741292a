/*
 * Lets callers paint a control and its background on demand, and exposes its offscreen bitmap, its
 * parent and its client area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Interfaces
{
    public interface IXmlPaintControl
    {
        void InvokePaint(PaintEventArgs e);
        void InvokePaintBackground(PaintEventArgs e);

        Bitmap OffsetBitmap { get; }
        Control Parent { get;}
        Rectangle ClientRectangle { get; }
    }
}
