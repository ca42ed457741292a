// Stand-in for Ascend.Border (Ascend.NET controls): the frame a GradientPanel draws around itself.
using System.Drawing;

namespace Ascend
{
    /// <summary>
    /// A panel border of the given width, drawn in the control-dark colour.
    /// </summary>
    public class Border
    {
        private int _width;

        public Border(int width)
        {
            _width = width;
        }

        internal int Width
        {
            get { return _width; }
        }

        internal Color Color
        {
            get { return SystemColors.ControlDark; }
        }
    }
}
