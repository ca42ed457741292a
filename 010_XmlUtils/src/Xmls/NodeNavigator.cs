/*
 * Copies an XmlNode subtree into an XmlTextWriter, recreating elements with their attributes and
 * text.
 */
using System.Xml;
using System.Xml.XPath;

namespace XmlUtils.Xmls {
    internal class NodeNavigator {
        public NodeNavigator() { 
        }
        /// <summary>
        /// Recurses depth-first and writes only element and text nodes, so comments, CDATA and
        /// other node types are dropped.
        /// </summary>
        internal static void LoopThroughChildren(XmlTextWriter writer, XmlNode rootNode) {
            if (rootNode.NodeType == XmlNodeType.Element) {
                writer.WriteStartElement(rootNode.Name);
                foreach (XmlAttribute att in rootNode.Attributes) {
                    writer.WriteAttributeString(att.Name, att.Value);
                }
                foreach (XmlNode node in rootNode.ChildNodes) {
                    LoopThroughChildren(writer, node);
                }
                writer.WriteEndElement();
            }
            else if (rootNode.NodeType == XmlNodeType.Text) {
                writer.WriteString(rootNode.Value);
            }
        }
    }
}
