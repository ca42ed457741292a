/*
 * Event data carrying gradient settings that a handler may read or change: a color, a lower color,
 * a disabled color, an orientation and a show flag, plus the inherited Continue and Tag. Every
 * field starts with a fixed default, so a handler that sets nothing leaves a vertical light sky
 * blue gradient that is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlGradientEventArgs : XmlControlEventArgsBase
    {

        #region privat fields

        private Orientation _graddirection = Orientation.Vertical;

        private Color _gradcolor = Color.LightSkyBlue;
        /// <summary>
        /// Starts equal to the default GradientColor, so by default the gradient shows no change of
        /// color.
        /// </summary>
        private Color _graddowncolor = Color.LightSkyBlue;
        private Color _gradcolordisabled = Color.Gray;

        private bool _gradshow = true;

        #endregion

        #region construktor

        public XmlControlGradientEventArgs()
        {
        }

        #endregion

        #region propeties

        public Color GradientColor
        {
            set { _gradcolor = value; }
            get { return _gradcolor; }
        }
        public Color GradientDownColor
        {
            set { _graddowncolor = value; }
            get { return _graddowncolor; }
        }
        public Color GradientColorDisabled
        {
            set { _gradcolordisabled = value; }
            get { return _gradcolordisabled; }
        }

        public Orientation GradientDirection
        {
            set { _graddirection = value; }
            get { return _graddirection; }
        }

        public bool GradientShow
        {
            set { _gradshow = value; }
            get { return _gradshow; }
        }

        #endregion
    }

}
