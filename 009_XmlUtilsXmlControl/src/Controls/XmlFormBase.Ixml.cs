using System.Xml;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		//interface IXmlDataConnect
		// Xml data pertain
		public bool XmlDataConnect { get; set; }

		// Get/Set Xml view name
		public string XmlViewName
		{
			get
			{
				return (_xmlviewname);
			}
			set
			{
				_xmlviewname = value;
			}
		}

		// ReadValue [virtual]
		public virtual bool ReadValue(XmlNode node)
		{
			// Default does nothing and returns false; subclasses override to bind XML data.
			return (false);
		}

		// [virtual WriteValue string]
		public virtual bool WriteValue(XmlDocument doc, XmlNode node, string xpath)
		{
			return (false);
		}

		// [virtual DeleteValue]
		public virtual bool DeleteValue(XmlDocument doc, XmlNode node, string xpath, string name)
		{
			return (false);
		}

		///////////////////////////////////////////////////////////////////
		// Xml treatment ( no data is write )
		public bool XmlTreatment
		{
			get
			{
				return (_xmlset);
			}
			set
			{
				_xmlset = value;
			}
		}

		// for simultaniusly control with std form
		public bool Graphical
		{
			get
			{
				return _graphical;
			}
			// Turning this on makes OnPaint, OnPaintBackground and InvokePaintBackground do
			// nothing, so a host must then draw the form through RePaint.
			set
			{
				_graphical = value;
			}
		}
	}
}
