/*
 * Base class that stores the plain layout and display values that reader classes fill from XML:
 * name, text, font, location, size, enabled state, the XmlDataConnect flag and XmlViewName. Each
 * property only stores and returns its value. Enabled and Text are virtual, so subclasses can
 * change how they are kept. Font starts as 8-point Tahoma, and location and size start empty.
 */
using System.Drawing;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Controls {

    public class XmlControlReaderBase : IXmlDataConnect {

        #region privat fields

        private Point _l = Point.Empty;
        private Size _s = Size.Empty;
        private Font _f = new Font("Tahoma", 8.0f, FontStyle.Regular);

        private string _name = "";
        private string _text = "";

        private bool _enabled = true;

        private string _xmlviewname = "";

        #endregion

        #region construktor

        public XmlControlReaderBase()
        {
        }

        #endregion

        #region properties

        public virtual bool Enabled {
            set { _enabled = value; }
            get { return _enabled; }
        }

        public Font Font {
            set { _f = value; }
            get { return _f; }
        }
        public string Name {
            set { _name = value; }
            get { return _name; }
        }

        public Point Location {
            set { _l = value; }
            get { return _l; }
        }

        public Size Size {
            set { _s = value; }
            get { return _s; }
        }

        public virtual string Text {
            set { _text = value; }
            get { return _text; }
        }

        /// <summary>
        /// Auto-property, so it starts false.
        /// </summary>
        public bool XmlDataConnect { get; set; }

        public string XmlViewName {
            set { _xmlviewname = value; }
            get { return _xmlviewname; }
        }

        #endregion

    }

}
