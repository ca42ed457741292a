using System.Drawing;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Látvány szöveg változása színesen esemény argumentum
    /// </summary>
    public class XmlControlTextColorEventArgs : XmlControlEventArgsBase
    {
        /// <summary>
        /// Defaults: black text, WhiteSmoke when pressed or disabled. ForeColorCustomize is false
        /// until set.
        /// </summary>
        private bool _forecolorCustomize;
        private Color _forecolor = Color.Black;
        private Color _foredowncolor = Color.WhiteSmoke;
        private Color _forecolordisabled = Color.WhiteSmoke;

        /// <summary>
        /// Alapból létre jön
        /// </summary>
        public XmlControlTextColorEventArgs()
        {
        }

        /// <summary>
        /// Előtér szín
        /// </summary>
        public Color ForeColor
        {
            get { return _forecolor; }
            set { _forecolor = value; }
        }

        /// <summary>
        /// Előtér lenyomott szín
        /// </summary>
        public Color ForeDownColor
        {
            get { return _foredowncolor; }
            set { _foredowncolor = value; }
        }

        /// <summary>
        /// Előtér letiltott szín
        /// </summary>
        public Color ForeColorDisabled
        {
            get { return _forecolordisabled; }
            set { _forecolordisabled = value; }
        }

        /// <summary>
        /// Előtér színek testreszabása
        /// </summary>
        public bool ForeColorCustomize
        {
            get { return _forecolorCustomize; }
            set { _forecolorCustomize = value; }
        }
    }
}
