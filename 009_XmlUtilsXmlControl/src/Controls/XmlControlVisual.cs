/*
 * Holds the visual and path settings that XmlSerializer reads from and writes to a config document
 * with root element Visual. Each field starts at the value kept when the document leaves its
 * element out. Members marked with XmlElement use that element name. The other public read/write
 * properties are written under their own member names, and the style defaults list is serialized
 * as a ControlStyleDefaults array of ControlStyleDefault items.
 */
using System.Xml.Serialization;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Merge osztályok vezérlőkhöz
    /// </summary>
    [XmlTypeAttribute(TypeName = "config", Namespace = "http://www.obverix.hu/servio")]
    [XmlRootAttribute("Visual")]
    public sealed class XmlControlVisual
    {
        /// <summary>
        /// Created here, so a document without a ControlStyleDefaults element still leaves an empty
        /// list rather than null, since the setter is then never called.
        /// </summary>
        private XmlControlDefaultCollection _defaults = new XmlControlDefaultCollection();
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
        private int _kbsize = 100; //Alsó menü nélkül [szűz ablak mérete]
        private string _text = "";
        private int _btnCount = 3;
        private int _btnSelectCount = 5;
        private int _sensitivity = 10;
        private string _picpath = "Photo";
        private string _picprefix = "pic";
        private string _dinpath = "Data";
        private string _doutpath = "Out";

        public XmlControlVisual()
        {
        }

        /// <summary>
        /// Empties the style defaults collection when the object is finalized. The setter below
        /// keeps whatever collection it is given, so this clears that same instance.
        /// </summary>
        ~XmlControlVisual()
        {
            _defaults.Clear();
        }

        /// <summary>
        /// DataInPath
        /// </summary>
        [XmlElement("DataInPath")]
        public string DataInPath
        {
            get { return _dinpath; }
            set { _dinpath = value; }
        }

        /// <summary>
        /// DataOutPath
        /// </summary>
        [XmlElement("DataOutPath")]
        public string DataOutPath
        {
            get { return _doutpath; }
            set { _doutpath = value; }
        }

        /// <summary>
        /// An auto-property with no XmlElement attribute, so it is serialized under its own name
        /// and stays false unless the document sets it.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// Select gombok száma
        /// </summary>
        public int SelectButtonCount
        {
            get { return _btnSelectCount; }
            set { _btnSelectCount = value; }
        }

        [XmlElement("Text")]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Mozgatási érzékenység
        /// </summary>
        public int PixelSensitivity
        {
            get { return _sensitivity; }
            set { _sensitivity = value; }
        }

        [XmlElement("PicturePath")]
        public string PicturePath
        {
            get { return _picpath; }
            set { _picpath = value; }
        }

        [XmlElement("PicturePrefix")]
        public string PicturePrefix
        {
            get { return _picprefix; }
            set { _picprefix = value; }
        }

        [XmlElement("VisualStyle")]
        public ColorTableEnum VisualStyle
        {
            get { return _style; }
            set { _style = value; }
        }

        [XmlElement("KeyboardSize")]
        public int KeyboardSize
        {
            get { return _kbsize; }
            set { _kbsize = value; }
        }

        /// <summary>
        /// Gombok száma
        /// </summary>
        [XmlElement("")]
        public int ButtonCount
        {
            get { return _btnCount; }
            set { _btnCount = value; }
        }

        /// <summary>
        /// Stílus alapértelmezés beállítása feltételekhez
        /// </summary>
        [XmlArray("ControlStyleDefaults")]
        [XmlArrayItem("ControlStyleDefault", typeof(XmlControlDefault))]
        public XmlControlDefaultCollection ControlStyleDefaults
        {
            // Returns the live collection, not a copy, so items a caller adds change these
            // settings directly.
            get { return _defaults; }
            set { _defaults = value; }
        }

        /// <summary>
        /// Üzenet ablakok hátérszíne látszódjon-e
        /// </summary>
        public bool Transparent { get; set; }
    }
}
