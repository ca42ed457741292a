/*
 * Defines the classes that XmlSerializer maps to label-layout XML. The root class reads and writes
 * a usercontrol element holding a list of cimke entries. The area class holds a rectangle as four
 * integer attributes. The cimketipus class holds a name with two integer sizes. Every value is an
 * attribute, and an attribute absent from the XML leaves its field at its initial value.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Garmeno.Base;

namespace PrintLabel
{
    /// <summary>
    /// All four fields start at 0, so an element missing, for example, the width attribute
    /// deserializes with width 0.
    /// </summary>
    public class area 
    {
        private int _x = 0;
        /// <summary>
        /// Makes the value an XML attribute (x="10") rather than a child element.
        /// </summary>
        [XmlAttributeAttribute]
        public int x
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        private int _y = 0;
        [XmlAttributeAttribute]
        public int y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        private int _width = 0;
        [XmlAttributeAttribute]
        public int width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        private int _height = 0;
        [XmlAttributeAttribute]
        public int height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }


    }

    /// <summary>
    /// The root element is named usercontrol, not rootelement; deserializing XML with another root
    /// element name fails.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("usercontrol", IsNullable = false)]
    public class rootelement
    {
        private cimke[] _cimkelist;

        /// <summary>
        /// With no attribute, the array is written as a cimkelist wrapper element holding one child
        /// per entry; if that element is absent on read, the property stays null.
        /// </summary>
        public cimke[] cimkelist
        {
            get
            {
                return _cimkelist;
            }
            set
            {
                _cimkelist = value;
            }
        }
    }

    public class cimketipus
    {
        /// <summary>
        /// Starts null, so a missing name attribute yields null, not an empty string.
        /// </summary>
        private string _name = null;
        [XmlAttributeAttribute]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        private int _szelesseg = 0;
        [XmlAttributeAttribute]
        public int szelesseg
        {
            get
            {
                return _szelesseg;
            }
            set
            {
                _szelesseg = value;
            }
        }

        private int _magassag = 0;
        [XmlAttributeAttribute]
        public int magassag
        {
            get
            {
                return _magassag;
            }
            set
            {
                _magassag = value;
            }
        }


    }
}
