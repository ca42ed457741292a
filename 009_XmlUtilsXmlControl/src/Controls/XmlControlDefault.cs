/*
 * Holds the default style for controls: a name, font name, font size, bold flag, location and
 * size. The values come either from the reader constructor or, through the XmlSerializer
 * attributes, from serialization. The reader constructor hands the Location and Size elements to
 * XmlControlLocation and XmlControlSize, reading from the same reader. Font combines the font
 * fields into a ready System.Drawing.Font, with a fixed fallback font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Xml;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    [XmlRoot("ControlStyleDefault"),
    XmlType("config", Namespace = "http://www.vendor.example/app")]
    public sealed class XmlControlDefault
    {
        /// <summary>
        /// Stay null unless the reader constructor met a Location or Size element; the Location and
        /// Size properties then return empty values.
        /// </summary>
        XmlControlLocation _l;
        XmlControlSize _s;
        private string _name = "";
        private string _fontname = "Tahoma";
        private float _fontsize = 8;

        /// <summary>
        /// Keeps the field defaults: empty name, Tahoma, size 8, not bold.
        /// </summary>
        internal XmlControlDefault()
        {
            
        }

        /// <summary>
        /// Expects the reader to be inside the ControlStyleDefault element already. The loop stops
        /// on any node with that name, normally its closing tag, so starting before the opening tag
        /// stops at once. Bold is never read here and stays false.
        /// </summary>
        public XmlControlDefault(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.Name == "ControlStyleDefault")
                {
                    break;
                }
                else if (reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (reader.Name == "Name")
                    {
                        this.Name = reader.ReadString();
                    }
                    else if (reader.Name == "FontName" || reader.Name == "FontStyle")
                    {
                        this.FontName = reader.ReadString();
                    }
                    else if (reader.Name == "FontSize")
                    {
                        // Parsed as a float, so a fractional size such as 8.5 is accepted.
                        this.FontSize = XmlConvert.ToSingle(reader.ReadString());
                    }
                    else if (reader.Name == "Location")
                    {
                        _l = new XmlControlLocation(reader);
                    }
                    else if (reader.Name == "Size")
                    {
                        _s = new XmlControlSize(reader);
                    }
                }
            }
        }

        [XmlElement("Name")]
        public string Name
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

        #region Font

        /// <summary>
        /// Serialized under the element name FontStyle; the reader constructor accepts both
        /// FontStyle and FontName.
        /// </summary>
        [XmlElement("FontStyle")]
        public string FontName
        {
            get
            {
                return _fontname;
            }
            set
            {
                _fontname = value;
            }
        }

        [XmlElement("FontSize")]
        public float FontSize
        {
            get
            {
                return _fontsize;
            }
            set
            {
                _fontsize = value;
            }
        }

        /// <summary>
        /// Not set by the reader constructor; Font uses it to choose between the bold and regular
        /// styles.
        /// </summary>
        public bool Bold
        {
            get;
            set; 
        }

        [XmlIgnore]
        public Font Font
        {
            // Creates a new Font on every read, so each caller gets its own instance to dispose.
            get
            {
                try 
                {
                    // If the Font constructor throws, for example for a FontSize of 0 or less, the
                    // catch returns Tahoma at size 8 instead.
                    if (Bold)
                         return new Font(_fontname, _fontsize, FontStyle.Bold);
                    else return new Font(_fontname, _fontsize);
                }
                catch { return new Font("Tahoma", 8); }
            }
        }

        #endregion 

        #region Location

        [XmlElement("Location")]
        public Point Location
        {
            get
            {
                // Point.Empty stands for "no Location element was read".
                if (_l == null)
                {
                    return Point.Empty;
                }
                return _l.Point;
            }
        }

        #endregion

        #region Size

        [XmlElement("Size")]
        public Size Size
        {
            get
            {
                // Size.Empty stands for "no Size element was read".
                if (_s == null)
                {
                    return Size.Empty;
                }
                return _s.Size;
            }
        }

        #endregion
    }
}
