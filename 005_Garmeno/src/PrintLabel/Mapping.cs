/*
 * Data classes bound by XmlSerializer that describe label layouts. item holds one label element:
 * its kind, position, size, font, alignment and the value that BixolonPrint resolves into printed
 * text. cimke pairs a label type with an array of field bindings.
 */
using System.Xml.Serialization;
namespace PrintLabel
{
	public class item
	{
		/// <summary>
		/// Defaults to true, so an item whose XML omits the attribute is still drawn.
		/// </summary>
		private bool _visible = true;
		private string _name = null;
		private string _type = null;
		private string _source = null;
		private string _value = null;
		private point _location = null;
		private point _p1 = null;
		private point _p2 = null;
		private size _size = null;
		private area _area = null;
		private color _color = null;
		private font _font = null;
		//rotate
		private int _rotate = 0;
		private string _flip = null;
		private int _round = 0;
		//pen params
		private int _penwidth = 0;
		private System.Drawing.StringFormat _format = null;
		private bool _hideiflong = false;
		/// <summary>
		/// visible, name and type are read from XML attributes. Every other public property maps to
		/// a child element, following XmlSerializer's default.
		/// </summary>
		[XmlAttribute]
		public bool visible { get { return _visible; } set { _visible = value; } }
		[XmlAttribute]
		public string name { get { return _name; } set { _name = value; } }
		[XmlAttribute]
		public string type { get { return _type; } set { _type = value; } }
		public string source { get { return _source; } set { _source = value; } }
		/// <summary>
		/// BixolonPrint treats this as either a keyword such as "ar" or "cikknev" or literal text
		/// to print.
		/// </summary>
		public string value { get { return _value; } set { _value = value; } }
		public point location { get { return _location; } set { _location = value; } }
		public point p1 { get { return _p1; } set { _p1 = value; } }
		public point p2 { get { return _p2; } set { _p2 = value; } }
		public size size { get { return _size; } set { _size = value; } }
		public area area { get { return _area; } set { _area = value; } }
		public color color { get { return _color; } set { _color = value; } }
		public font font { get { return _font; } set { _font = value; } }
		public int rotate { get { return _rotate; } set { _rotate = value; } }
		public string flip { get { return _flip; } set { _flip = value; } }
		public int round { get { return _round; } set { _round = value; } }
		public int penwidth { get { return _penwidth; } set { _penwidth = value; } }
		public System.Drawing.StringFormat format { get { return _format; } set { _format = value; } }
		public bool hideiflong { get { return _hideiflong; } set { _hideiflong = value; } }
	}
	public class cimke
	{
		private cimketipus _cimketipus;
		/// <summary>
		/// Stays null when the XML has no bindings element, so callers must check it before
		/// iterating.
		/// </summary>
		private field[] _bindings;
		public cimketipus cimketipus {
			get {
				return this._cimketipus;
			}
			set {
				this._cimketipus = value;
			}
		}
		public field[] bindings {
			get {
				return this._bindings;
			}
			set {
				this._bindings = value;
			}
		}
	}
}
