using System.Xml;

namespace XmlUtils.Xmls
{
    /// <summary>
    /// Attribútum kezelő segédfüggvények az Xml node-okhoz.
    /// </summary>
    public static class XmlHandler
    {
        /// <summary>
        /// Attribútum értéke; null, ha a node vagy az attribútum nem létezik.
        /// </summary>
        public static string GetAttributeValue(XmlNode node, string name)
        {
            if (node == null || node.Attributes == null)
                return null;
            XmlAttribute att = node.Attributes[name];
            if (att == null)
                return null;
            return att.Value;
        }

        /// <summary>
        /// Attribútum értéke a value-ba. Ha nem létezik, a value változatlan marad (az alapérték) és false a visszatérés.
        /// </summary>
        public static bool GetAttributeValue(XmlNode node, string name, ref string value)
        {
            string s = GetAttributeValue(node, name);
            if (s == null)
                return false;
            value = s;
            return true;
        }

        /// <summary>
        /// Attribútum értékének beállítása; ha még nincs ilyen attribútum, létrehozza.
        /// </summary>
        public static bool SetAttributeValue(XmlNode node, string name, string value)
        {
            if (node == null || node.Attributes == null || node.OwnerDocument == null)
                return false;
            XmlAttribute att = node.Attributes[name];
            if (att == null)
            {
                att = node.OwnerDocument.CreateAttribute(name);
                node.Attributes.Append(att);
            }
            att.Value = value;
            return true;
        }

        /// <summary>
        /// Új attribútum az elemhez.
        /// </summary>
        public static XmlAttribute CreateAttribute(XmlElement element, string name, string value)
        {
            XmlAttribute att = element.OwnerDocument.CreateAttribute(name);
            att.Value = value;
            element.Attributes.Append(att);
            return att;
        }

        /// <summary>
        /// Új Xml dokumentum deklarációval és a megadott nevű gyökér elemmel.
        /// </summary>
        public static XmlDocument CreateXmlDocument(string rootName)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement(rootName));
            return doc;
        }
    }
}
