/*
 * Reads one XmlSelectButton element from an XmlReader and builds the list of choices it offers.
 * The constructor reads the name and the optional empty flag from attributes, then walks the child
 * elements until the first end element, filling layout values, the select type, the default text
 * and the choice list. Choices come either from a semicolon-separated Items element or from a File
 * with one choice per line. Each load clears the list first, so whichever of the two comes later
 * wins. A choice equal to the default is marked selected and pressed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls {
    public class XmlControlSelectionReader : XmlControlReaderBase {

        #region privat fields

        private string[] _values;

        private bool _empty;

        private XmlControlSelectTypeEnum _st = XmlControlSelectTypeEnum.SINGLE;
        private XmlControlMenuItemCollection _items = new XmlControlMenuItemCollection();

        private string _file = "";

        private string _default = "";

        #endregion

        #region construktor

        public XmlControlSelectionReader(XmlReader reader)
        {
            // If the reader never reaches an XmlSelectButton element, every value keeps its
            // default.
            if (reader.ReadToFollowing("XmlSelectButton")) {
                Name = reader.GetAttribute("a:name");
                if (reader.GetAttribute("a:empty") != null)
                    _empty = Convert.ToBoolean(reader.GetAttribute("a:empty"));

                while (reader.Read()) {
                    if (reader.NodeType == XmlNodeType.EndElement)
                        break;
                    if (reader.NodeType == XmlNodeType.Element) {
                        if (reader.Name == "SelectType") {
                            _st = Converts.SelecType(reader.ReadString());
                        }
                        else if (reader.Name == "Location") {
                            Location = new XmlControlLocation(reader).Point;
                        }
                        else if (reader.Name == "Size") {
                            Size = new XmlControlSize(reader).Size;
                        }
                        else if (reader.Name == "Enabled") {
                            Enabled = Convert.ToBoolean(reader.ReadString());
                        }
                        else if (reader.Name == "Items") {
                            string items = reader.ReadString();
                            // For example, "Red;Green;Blue" gives three choices, and an empty
                            // string gives one empty choice.
                            if (items != null) _values = items.Split(';');
                            LoadValues();
                        }
                        else if (reader.Name == "Default") {
                            // A choice is marked only if Default comes before Items or File,
                            // because the lists compare against _default while loading; Text ends
                            // up equal to Default in either order.
                            _default = reader.ReadString();
                            Text = _default;
                        }
                        else if (reader.Name == "File") {
                            _file = reader.ReadString();
                            LoadFile();
                        }
                    }
                }
            }
        }

        #endregion

        public XmlControlSelectTypeEnum SelectType {
            get { return _st; }
        }

        public XmlControlMenuItemCollection Items {
            get { return _items; }
        }

        public bool Empty {
            get { return _empty; }
        }

        #region privat methodes

        /// <summary>
        /// Returns false with an empty list when no Items element set _values; the finally block
        /// resets Text to the default whatever the outcome.
        /// </summary>
        private bool LoadValues()
        {
            _items.Clear();
            _items.Name = Name;
            if (_values == null) return false;
            try {
                foreach (var s in _values) {
                    var item = new XmlControlMenuItem(s);
                    if (s == _default) {
                        item.Selected = true;
                        item.Pressed = true;
                    }
                    _items.Add(item);
                }
                return true;
            }
            catch {
                return false;
            }
            finally { Text = _default; }
        }

        private bool LoadFile()
        {
            _items.Clear();
            _items.Name = Name;
            if (String.IsNullOrEmpty(_file)) return false;
            string s = null;
            // The file name is completed through PathManager, and the file is read with
            // Encoding.Default, one menu item per line.
            string f = PathManager.CompleteWithPath(_file);
            TextReader sr = null;
            try {
                // A missing file leaves the list empty and returns false.
                if (!File.Exists(f)) return false;
                sr = new StreamReader(f, Encoding.Default);
                while (true) {
                    s = sr.ReadLine();
                    if (s == null) break;
                    var item = new XmlControlMenuItem(s);
                    if (s == _default) {
                        item.Selected = true;
                        item.Pressed = true;
                    }
                    _items.Add(item);
                }
                sr.Close(); sr = null;
                return true;
            }
            catch {
                return false;
            }
            finally {
                sr = null;
                Text = _default;
            }
        }

        #endregion

    }

}
