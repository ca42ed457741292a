/*
 * Holds one entry of a control description: a name, a raw XML fragment, a list position, a
 * previous-entry name and a nested collection of child entries. The XML is kept only as a string
 * and is parsed again by each access to Reader or TextReader, and by Text when no text is stored,
 * so no reader state is shared between calls. Clear and the finalizer both drop the child
 * collection.
 */
using System;
using System.IO;
using System.Xml;

namespace XmlUtils.XmlControl.Controls
{
    public sealed class XmlControlInfo
    {

        #region privat fields

        private bool _hide;

        private XmlControlInfoCollection _items;

        private string _name = "";
        private string _text = "";

        private string _outerxml = "";
        private string _prev = "";

        /// <summary>
        /// Stays -1 until XmlControlInfoCollection.Add writes the entry's list position here.
        /// </summary>
        private int _index = -1;

        #endregion

        #region construktor

        public XmlControlInfo()
        {
            _items = new XmlControlInfoCollection();
        }

        /// <summary>
        /// Runs Clear at finalization, which empties the child collection and drops the reference
        /// to it.
        /// </summary>
        ~XmlControlInfo()
        {
            Clear();
        }

        #endregion

        #region properties

        internal XmlControlInfoCollection Items {
            set { _items = value; }
            get { return _items; }
        }

        public int Index {
            set { _index = value; }
            get { return _index; }
        }

        public string Name {
            set { _name = value; }
            get { return _name; }
        }

        public bool Hide {
            set { _hide = value; }
            get { return _hide; }
        }

        /// <summary>
        /// Falls back in order: the stored text, then the content of the first element named Text
        /// in OuterXml, then Name; for example, with no stored text and OuterXml
        /// "&lt;X&gt;&lt;Text&gt;Open&lt;/Text&gt;&lt;/X&gt;", it returns "Open".
        /// </summary>
        public string Text {
            set { _text = value; }
            get {
                string text = _text;
                if (String.IsNullOrEmpty(text) && !String.IsNullOrEmpty(_outerxml)) {
                    XmlReader reader = Reader;
                    while (reader.Read()) {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Text") {
                            text = reader.ReadString();
                            break;
                        }
                    }
                    reader.Close();
                    reader = null;
                }
                if (String.IsNullOrEmpty(text)) text = _name;
                return text;
            }
        }

        public string OuterXml {
            set { _outerxml = value; }
            get { return _outerxml; }
        }

        public string Previous {
            set { _prev = value; }
            get { return _prev; }
        }

        public XmlReader Reader {
            get {
                // The string reader stays open for the XmlReader; closing the XmlReader closes it.
                var settings = new XmlReaderSettings {IgnoreWhitespace = true, IgnoreComments = true, CloseInput = true};
                return XmlReader.Create(new StringReader(_outerxml), settings);
            }
        }

        public XmlTextReader TextReader {
            get {
                XmlTextReader reader = new XmlTextReader(new StringReader(_outerxml));
                reader.XmlResolver = null;
                return reader;
            }
        }

        #endregion

        #region methodes

        public void Clear()
        {
            if (_items != null) _items.Clear();
            // After Clear, Items is null until a new collection is assigned.
            _items = null;
        }

        #endregion

    }

}
