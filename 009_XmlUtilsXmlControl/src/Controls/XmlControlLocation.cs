/*
 * Holds a position read from a Location element's a:x and a:y attributes and exposes it as a
 * Point.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Location elem: a:x, a:y attribútumok (mint XmlControlSize a:width, a:height)
    /// </summary>
    [XmlRootAttribute("Location")]
    public sealed class XmlControlLocation
    {
        private int _x = 0;
        private int _y = 0;

        public XmlControlLocation()
        {
        }

        public XmlControlLocation(XmlReader reader)
        {
            // GetAttribute reads the reader's current element, so the reader must already sit on
            // the Location element; a missing attribute gives null, which Convert.ToInt32 turns
            // into 0, while non-numeric text throws FormatException.
            _x = Convert.ToInt32(reader.GetAttribute("a:x"));
            _y = Convert.ToInt32(reader.GetAttribute("a:y"));
        }

        [XmlIgnoreAttribute]
        public Point Point
        {
            get { return new Point(_x, _y); }
        }
    }
}
