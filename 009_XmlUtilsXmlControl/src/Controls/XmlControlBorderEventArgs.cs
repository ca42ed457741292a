/*
 * Holds the border settings a control's paint code reads: a Windows Forms border style, a normal
 * and a pressed colour, and a show switch. Both colours default to black and BorderShow starts
 * false.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlBorderEventArgs : XmlControlEventArgsBase
    {
        /// <summary>
        /// With no initializer the field holds the enum's zero value, BorderStyle.None.
        /// </summary>
        private BorderStyle _border;
        public BorderStyle BorderStyle
        {
            get { return _border; }
            set { _border = value; }
        }
        private Color _bordercolor = Color.Black;
        public Color BorderStyleColor
        {
            get { return _bordercolor; }
            set { _bordercolor = value; }
        }
        private Color _borderdowncolor = Color.Black;
        public Color BorderDownColor
        {
            get { return _borderdowncolor; }
            set { _borderdowncolor = value; }
        }
        public bool BorderShow { get; set; }

        public XmlControlBorderEventArgs()
        {            
        }
    }
}
