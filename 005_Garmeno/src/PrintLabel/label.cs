using System.Xml.Serialization;

namespace PrintLabel
{
    /// <summary>
    /// One label layout of labels.xml: its size, the items printed on it, and the promotional
    /// layout (akcioscimke, by kod) printed instead when the article is on offer.
    /// </summary>
    public class label
    {
        [XmlAttribute]
        public string name { get; set; }
        [XmlAttribute]
        public string kod { get; set; }
        /// <summary>The layout chosen when the label screen opens.</summary>
        public bool current { get; set; }
        /// <summary>This is itself a promotional layout.</summary>
        public bool akcios { get; set; }
        public string akcioscimke { get; set; } = string.Empty;
        public int width { get; set; }
        public int height { get; set; }
        /// <summary>Label stock with gaps (holes) between the labels.</summary>
        public bool lyukas { get; set; }
        public item[] items { get; set; }
    }

    public class point
    {
        [XmlAttribute]
        public int x { get; set; }
        [XmlAttribute]
        public int y { get; set; }
    }

    public class font
    {
        [XmlAttribute]
        public string name { get; set; }
        [XmlAttribute]
        public float size { get; set; }
        [XmlAttribute]
        public string style { get; set; }
        [XmlAttribute]
        public int xsize { get; set; }
        [XmlAttribute]
        public int ysize { get; set; }
    }

    public class color
    {
    }

    public class field
    {
    }
}
