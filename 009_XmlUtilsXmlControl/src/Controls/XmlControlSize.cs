/*
 * Describes a width and height that XmlSerializer writes as a "Size" element with "width" and
 * "height" attributes, defaulting to 80 by 80. A second constructor reads the two values straight
 * from an XmlReader's prefixed attributes, and Size returns both as a System.Drawing.Size.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;


namespace XmlUtils.XmlControl.Controls
{
    [XmlRootAttribute("Size")]
    public sealed class XmlControlSize
    {
        private int _width = 80;

        [XmlAttributeAttribute("width")]	    
        public int Width
	    {
		    get { return _width;}
		    set { _width = value;}
	    }
        private int _height = 80;

        [XmlAttributeAttribute("height")]	    
        public int Height
	    {
		    get { return _height;}
		    set { _height = value;}
	    }


        public XmlControlSize()
        {
        }

        /// <summary>
        /// XmlIgnore keeps this read-only view out of the serialized form; each read builds a new
        /// Size from the two fields.
        /// </summary>
        [XmlIgnoreAttribute]
        public Size Size
        {
            get { return new Size(_width, _height); }
        }

        public XmlControlSize(XmlReader reader)
        {
            // The names are matched with their "a:" prefix as written; a missing attribute comes
            // back null and Convert.ToInt32 turns null into 0, so the size becomes 0 rather than
            // keeping the default 80.
            _width = Convert.ToInt32(reader.GetAttribute("a:width"));
            _height = Convert.ToInt32(reader.GetAttribute("a:height"));                    
        }
    }
}
