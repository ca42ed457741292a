/*
 * Base for XML-serialisable items that hold a list of If conditions; the protected constructor
 * starts each instance with an empty list, and the finalizer clears whatever list is attached at
 * that time.
 */
using System.Xml.Serialization;

namespace XmlUtils.XmlControl.Controls
{
    [XmlRoot("If")]
    [XmlType(TypeName = "config",Namespace="http://www.vendor.example/app")]
    public class XmlControlItemIf
    {
        private XmlControlIfCollection _if;

        protected XmlControlItemIf()
        {
            _if = new XmlControlIfCollection();
        }

        ~XmlControlItemIf()
        {
            if (_if != null) _if.Clear();
        }

        public XmlControlIfCollection If
        {
            get { return _if; } set { _if = value; }
        }
    }
}
