/*
 * Reads control definitions from a config XML file into Items. It then fills those definitions
 * with values, either from an output XML file keyed by an id or from a DataRow. Edited values can
 * be written back to that row, or turned into a Properties XML file for an editor. Load must
 * succeed first, because both LoadValues overloads refuse an empty Items. Only the DataRow
 * overload keeps the row in DataItems, and SetRowValues needs that row. Public methods do not
 * throw. They return -1 and leave the exception message in Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data;

using XmlUtils.XmlControl.Utils;
using XmlUtils.Xmls;

namespace XmlUtils.XmlControl.Data
{
    public class XmlControlValueManager
    {
        /// <summary>
        /// Output document parsed by the file-based LoadValues; it is set to null at the start of
        /// each such call and by Close.
        /// </summary>
        private XmlDocument _docValues;
        private StringBuilder _xmlProp;
        /// <summary>
        /// Document built by GenerateProperties; it is dropped again once saved.
        /// </summary>
        private XmlDocument _docProp;

        public XmlControlValueCollection Items { get; set; }

        /// <summary>
        /// Message of the last failure from Load, LoadValues, SetRowValues or GenerateProperties;
        /// each of these resets it to empty when it starts.
        /// </summary>
        public string Error { get { return _error; } }

        /// <summary>
        /// True once a LoadValues call found at least one value, or after the DataRow overload ran
        /// with empty set. While it is false, GenerateProperties returns 0 and writes nothing
        /// unless empty is set.
        /// </summary>
        public bool HashValues { get; private set; }

        /// <summary>
        /// Lookup tables passed to the DataRow LoadValues. An item whose column name matches a
        /// table name here gets a database-backed list in GenerateProperties.
        /// </summary>
        public DataSet ContainTables { get; private set; }

        private string _error = String.Empty;
        /// <summary>
        /// Output file whose values were last loaded successfully; it is cleared when values come
        /// from a DataRow instead.
        /// </summary>
        private string _itemFile = String.Empty;


        public XmlControlValueManager()
        {
            // Load clears Items but never creates it, so the collection has to exist from
            // construction on.
            Open();
        }

        /// <summary>
        /// Runs Close on finalization so the documents, the bound row and the loaded definitions
        /// are released.
        /// </summary>
        ~XmlControlValueManager()
        {
            Close();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


        /// <summary>
        /// Replaces Items with a fresh, empty collection.
        /// </summary>
        public void Open()
        {
            Items = new XmlControlValueCollection();
        }

        /// <summary>
        /// Drops the documents and the bound DataRow and empties Items. Items itself is kept, so a
        /// later Load works without calling Open.
        /// </summary>
        public void Close()
        {
            _docValues = null;
            _xmlProp = null;
            _docProp = null;
            DataItems = null;

            if (Items != null)
                Items.Clear();
        }

        /// <summary>
        /// Parses a definition file whose root is config and which has an XmlControls child with an
        /// a:name attribute. That name becomes Items.Type, which LoadValues later compares with the
        /// controls attribute. Returns 1 on success, or -1 with Error set. Items is emptied first,
        /// but definitions read before a failure stay in it.
        /// </summary>
        public int Load(string filename)
        {
            Items.Clear();
            _error = String.Empty;
            try
            {
                if (!File.Exists(filename))
                    throw new FileNotFoundException(String.Format("A(z) {0} fájl nem létezik!", filename));


                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(filename);

                XmlElement root = doc.DocumentElement;

                if (root.Name != "config")
                    throw new Exception(String.Format("Nem megfelelő típusú fájl {0}!", filename));

                XmlElement element = root["XmlControls"];

                if (element == null)
                    throw new Exception(String.Format("Hibás definíció! {0}", filename));

                XmlAttribute name = element.Attributes["a:name"];

                if (name == null)
                    throw new Exception("A típus megállapítás nem sikerült!");

                Items.Type = name.Value;

                XmlElement items = element["Items"];
                // Names listed here mark the items that start a new group in GenerateProperties;
                // for example "A;B" gives { "A", "B" }.
                if (items != null)
                    Items.Items = items.InnerText.Split(new char[] { ';' });

                // GetElementsByTagName searches the whole tree, so nested XmlControl elements are
                // read too, in document order, each with its position as RelativIndex.
                XmlNodeList nodes = root.GetElementsByTagName("XmlControl");

                for (int i = 0; i < nodes.Count; i++)
                    ReadXmlControl(nodes[i], i); 

                return 1;
            }
            catch (Exception ex)
            {
                _error = ex.Message;

                return -1;
            }
        }

        /// <summary>
        /// Builds one XmlControlValue from an XmlControl element and appends it to Items; any
        /// problem throws and aborts Load. The kind is set by the first child found, checked in the
        /// order XmlControls, XmlSelectButton, XmlInputText, XmlInputPhoto, XmlInputGps. If none of
        /// these is present, the type stays NONE.
        /// </summary>
        private void ReadXmlControl(XmlNode node, int index)
        {
            if (node == null)
                return;

            try
            {
                XmlControlValue item = new XmlControlValue();

                item.RelativIndex = index;
                item.Type = XmlControlValueTypeEnum.NONE;
                // First is true only when the element's grandparent is named config.
                item.First = (node.ParentNode.ParentNode.Name == "config");

                XmlAttribute attr = node.Attributes["a:name"];

                if (attr == null)
                    throw new Exception("Hibás név deklarálás!");

                item.Name = attr.Value;

                // Data defaults to true; SetRowValues writes back only items that have Data set.
                item.Data = true;
                attr = node.Attributes["a:datacolumn"];
                // Any text other than true or false (in any case) makes Convert.ToBoolean throw,
                // which fails the whole Load.
                if (attr != null)
                    item.Data = Convert.ToBoolean(attr.Value);

                if (!node.HasChildNodes)
                    throw new Exception("Hibás elem információk!");

                XmlElement element = node["Text"];
                if (element != null)
                    item.Text = element.InnerText;

                element = node["ValueType"];
                if (element != null)
                {
                    string _type = element.InnerText;

                    // ValueType names a System type, for example Int32 gives System.Int32. An
                    // unknown name makes Type.GetType return null, and GenerateProperties needs a
                    // non-null SystemType.
                    item.SystemType = Type.GetType(String.Format("System.{0}", _type));
                }

                XmlElement select;

                select = node["XmlControls"];

                if (select != null)
                {
                    // A nested XmlControls block makes a group item, which is MULTIGROUP unless
                    // SelectType reads Single. SelectType must be present, since its InnerText is
                    // read without a check.
                    item.Type = XmlControlValueTypeEnum.MULTIGROUP;
                    if (select["SelectType"].InnerText == "Single")
                        item.Type = XmlControlValueTypeEnum.SINGLEGROUP;

                    XmlElement items = select["Items"];

                    if (items != null)
                    {
                        item.Items = items.InnerText.Split(new char[] { ';' });
                        // Split never returns an empty array, so HashItems is true whenever Items
                        // exists, even for empty text, which gives one empty entry.
                        item.HashItems = item.Items.Length > 0;
                    }
                }

                if (select == null)
                {
                    select = node["XmlSelectButton"];

                    if (select != null)
                    {
                        // Select buttons default to SINGLESELECT; only a SelectType of Multi gives
                        // MULTISELECT.
                        item.Type = XmlControlValueTypeEnum.SINGLESELECT;
                        if (select["SelectType"].InnerText == "Multi")
                            item.Type = XmlControlValueTypeEnum.MULTISELECT;

                        XmlElement items = select["Items"];

                        if (items != null)
                        {
                            item.Items = items.InnerText.Split(new char[] { ';' });
                            item.HashItems = item.Items.Length > 0;
                        }
                    }
                }

                if (select == null)
                {
                    select = node["XmlInputText"];

                    if (select != null)
                    {
                        item.Type = XmlControlValueTypeEnum.TEXT;

                        XmlElement type = select["InputType"];
                        if (type != null)
                        {
                            // Any InputType other than TIME, empty text included, yields DATE.
                            if (type.InnerText == "TIME")
                                item.Type = XmlControlValueTypeEnum.TIME;
                            else
                                item.Type = XmlControlValueTypeEnum.DATE;

                        }

                        type = select["MaxLength"];
                        if (type != null)
                            item.Length = Convert.ToInt32(type.InnerText);
                        type = select["ReadOnly"];
                        if (type != null)
                            item.ReadOnly = Convert.ToBoolean(type.InnerText);
                        // This Text becomes the Default that GenerateProperties uses for read-only
                        // and date items in an empty form.
                        type = select["Text"];
                        if (type != null)
                            item.Default = type.InnerText;
                    }
                }

                if (select == null)
                {
                    select = node["XmlInputPhoto"];

                    if (select != null)
                        item.Type = XmlControlValueTypeEnum.PHOTO;
                }

                if (select == null)
                {
                    select = node["XmlInputGps"];

                    if (select != null)
                        item.Type = XmlControlValueTypeEnum.GPS;
                }

                Items.Add(item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the loaded definitions with values from an output file. The root must be output,
        /// and its child named id must carry a controls attribute equal to Items.Type and a state
        /// attribute. Each item reads the child element named after it, taking Value and DBValue
        /// and copying every attribute. Returns 1, or -1 with Error set and all values cleared.
        /// </summary>
        public int LoadValues(string filename, string id)
        {
            _docValues = null;
            HashValues = false;
            _error = String.Empty;
            try
            {
                if (Items == null || Items.Count <= 0)
                    throw new Exception("Nincsen feltöltve a vezérlő objektum!");

                Items.ClearValue();

                if (!File.Exists(filename))
                    throw new FileNotFoundException(String.Format("A(z) {0} fájl nem létezik!", filename));

                _docValues = new XmlDocument();
                _docValues.XmlResolver = null;
                _docValues.Load(filename);

                XmlElement root = _docValues.DocumentElement;

                if (root.Name != "output")
                    throw new Exception(String.Format("Nem megfelelő típusú fájl {0}! Azonosító: {1}", filename, id));

                // id must equal the name of a direct child of the root.
                XmlElement element = root[id];

                if (element == null)
                    throw new Exception(String.Format("Hibás azonosító! {0}", id));

                XmlAttribute attr = element.Attributes["controls"];

                if (attr == null)
                    throw new Exception(String.Format("Hibás típus! {0}", id));

                if (Items.Type != attr.Value)
                    throw new Exception(String.Format("Nem megfelelő típus! {0}-{1} [{2}]", Items.Type, attr.Value, id));

                attr = element.Attributes["state"];
                if (attr == null)
                    throw new Exception(String.Format("Hibás állapot! {0}", id));

                // state must be integer text, otherwise Convert.ToInt32 throws and the load fails.
                Items.State = Convert.ToInt32(attr.Value);

                attr = element.Attributes["time"];
                if (attr != null)
                {
                    try
                    {
                        // Reads characters 0-1 as years after 2000, 2-3 as month and 4-5 as day.
                        // Character 6 is skipped, then 7-8 are the hour, 9-10 the minute and 11-12
                        // the second.
                        Items.Date = new DateTime(2000 + Convert.ToInt32(attr.Value.Substring(0, 2)), Convert.ToInt32(attr.Value.Substring(2, 2)), Convert.ToInt32(attr.Value.Substring(4, 2)), Convert.ToInt32(attr.Value.Substring(7, 2)), Convert.ToInt32(attr.Value.Substring(9, 2)), Convert.ToInt32(attr.Value.Substring(11, 2)));
                    }
                    catch (Exception)
                    {
                        // A short or malformed time falls back to ResetDate instead of failing the
                        // load.
                        Items.Date = XmlControlValueCollection.ResetDate;
                    }
                }

                attr = element.Attributes["device"];
                if (attr != null)
                    Items.DeviceID = attr.Value;

                Items.Id = id;

                foreach (XmlControlValue item in Items)
                {
                    XmlElement select = element[item.Name];

                    if (select != null)
                    {
                        // HashAttributes records that the element had any attributes at all, even
                        // when Value is absent.
                        item.HashAttributes = select.HasAttributes;

                        if (select.HasAttributes)
                        {
                            attr = select.Attributes["Value"];

                            if (attr != null)
                            {
                                item.Value = attr.Value;
                                if (!HashValues)
                                    HashValues = true;
                            }

                            attr = select.Attributes["DBValue"];

                            if (attr != null)
                                item.DBValue = attr.Value;

                            // The attribute collection is copied into an array of matching size so
                            // that AddRange can append every attribute, Value and DBValue
                            // included.
                            XmlAttribute[] list = new XmlAttribute[0];
                            Array.Resize(ref list, select.Attributes.Count);

                            select.Attributes.CopyTo(list, 0);

                            item.Attributes.AddRange(list);
                        }
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                HashValues = false;
                Items.ClearValue();

                _error = ex.Message;
                return -1;
            }
            finally
            {
                // The file is remembered only on success, and any earlier DataRow is always
                // dropped, so SetRowValues then has nothing to write to.
                this.DataItems = null;
                if (HashValues)
                {
                    _itemFile = filename;
                    this.DataItems = null;
                }
            }
        }

        public int LoadValues(DataRow row, string id)
        {
            return LoadValues(row, id, false, null);
        }

        public int LoadValues(DataRow row, string id, bool empty)
        {
            return LoadValues(row, id, empty, null);
        }

        /// <summary>
        /// Fills values from a DataRow by matching each item's ColumnName against the row's
        /// columns; a DBNull cell leaves the item without a value. With empty set, each value found
        /// also becomes the item's Default, and HashValues is forced true. Items whose column is
        /// also a table in contains are flagged. The row is kept in DataItems only when HashValues
        /// ends up true.
        /// </summary>
        public int LoadValues(DataRow row, string id, bool empty, DataSet contains)
        {
            ContainTables = contains;
            HashValues = false;
            _error = String.Empty;

            // Holds the column being processed so that Error can name it; it stays ? when the
            // failure happens before the loop.
            string _col = "?";

            try
            {
                if (Items == null || Items.Count <= 0)
                    throw new Exception("Nincsen feltöltve a vezérlő objektum!");

                Items.ClearValue();

                if (row == null)
                    throw new DataException(String.Format("A(z) {0} azonosítójú sor nem létezik!", id));

                row.ClearErrors();

                Items.Id = id;

                foreach (XmlControlValue item in Items)
                {
                    _col = item.ColumnName;

                    if (row.Table.Columns.Contains(_col))
                    {
                        if (row[_col].GetType() != typeof(DBNull))
                        {
                            item.Value = row[_col].ToString();
                            // DBValue keeps the value as read, so the original stays available
                            // after Value is edited.
                            item.DBValue = item.Value;

                            if (empty)
                                item.Default = item.Value;

                            if (!HashValues)
                                HashValues = true;
                        }

                        if (contains != null && contains.Tables.Contains(_col))
                            item.HashContainTables = true;
                    }
                }

                if (empty)
                    HashValues = true;

                return 1;
            }
            catch (Exception ex)
            {
                HashValues = false;
                Items.ClearValue();

                _error = String.Format("{0} ({1})", ex.Message, _col);
                return -1;
            }
            finally
            {
                this.DataItems = null;
                if (HashValues)
                {
                    _itemFile = String.Empty;

                    this.DataItems = row;
                }
            }
        }


        /// <summary>
        /// Writes item values back into the row kept by the DataRow LoadValues. Only items with
        /// Data set whose Name is a column of that row are written, and group items are skipped. A
        /// cell is assigned only when its text differs from Value. Without a held row it returns -1
        /// with Error set.
        /// </summary>
        public int SetRowValues()
        {
            _error = String.Empty;
            try
            {
                if (this.DataItems == null)
                    throw new Exception("Nincsen betöltve adat!");

                foreach (XmlControlValue item in Items)
                {
                    string _col = item.Name;

                    if (this.DataItems.Table.Columns.Contains(_col) && item.Data && item.Type != XmlControlValueTypeEnum.MULTIGROUP && item.Type != XmlControlValueTypeEnum.SINGLEGROUP)
                    {
                        string _value = "";
                        // A DBNull cell compares as empty text, so an empty Value leaves that cell
                        // untouched.
                        bool _null = this.DataItems[_col].GetType() == typeof(DBNull);

                        if (!_null)
                            _value = this.DataItems[_col].ToString();

                        if (!_value.Equals(item.Value))
                        {
                            try
                            {
                                // The column converts the string to its own type, so "12" into an
                                // Int32 column stores 12, while "abc" throws and the catch stores
                                // DBNull.
                                this.DataItems[_col] = item.Value;
                            }
                            catch
                            {
                                this.DataItems[_col] = DBNull.Value;
                            }
                        }
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                _error = ex.Message;
                
                return -1;
            }
        }

        /// <summary>
        /// Row kept by the DataRow LoadValues when it found values; every LoadValues call resets it
        /// first.
        /// </summary>
        public System.Data.DataRow DataItems { get; private set; }

        public int GenerateProperties()
        {
            return GenerateProperties(false, null);
        }

        public int GenerateProperties(Form form)
        {
            return GenerateProperties(false, form);
        }

        /// <summary>
        /// Builds a Properties document of group and item elements from Items and saves it as
        /// temp.xml in PathManager.CurrentPath, replacing any file already there. Returns 0 without
        /// writing when no values are loaded and empty is false, 1 on success and -1 with Error set
        /// on failure. With empty set, values are cleared first and each item gets a starting value
        /// by type.
        /// </summary>
        public int GenerateProperties(bool empty, Form form)
        {
            _error = String.Empty;
            string _title = "Paraméterek";


            string _file = String.Format(@"{0}\temp.xml", Utils.PathManager.CurrentPath);

            try
            {
                _xmlProp = null;
                _docProp = null;

                if (!HashValues && !empty)
                    return 0;
                if (empty)
                {
                        if (Items == null || Items.Count <= 0)
                            throw new Exception("Nincsen feltöltve a vezérlő objektum!");

                        Items.ClearValue();
                }

                _xmlProp = new StringBuilder();
                _docProp = XmlHandler.CreateXmlDocument("Properties");


                XmlElement root = _docProp.DocumentElement;

                _title += String.Format(" [{0}]", Items.Id);


                XmlElement element = null;
                string _group = "";

                foreach (XmlControlValue item in Items)
                {
                    string _question = item.Text;
                    string _type = item.SystemType.ToString();
                    string _defaultValue = item.Value;
                    string _actualValue = item.Value;
                    string _list = "";
                    string _control = "";
                    string _visible = "1";
                    string _readOnly = "0";

                    // An item whose Name is listed in Items.Items appends the previous group to
                    // the root and opens a new one titled by its Text. For this reason the first
                    // item must be one of those names.
                    if (Array.IndexOf<string>(Items.Items, item.Name) != -1)
                    {
                        if (element != null)
                            root.AppendChild(element);

                        element = _docProp.CreateElement("group");

                        XmlHandler.CreateAttribute(element, "id", item.Name);
                        XmlHandler.CreateAttribute(element, "name", item.Text);

                        _group = item.Text;
                    }

                    // Group items only change the category text used by the items after them; they
                    // produce no item element.
                    if (item.Type == XmlControlValueTypeEnum.SINGLEGROUP || item.Type == XmlControlValueTypeEnum.MULTIGROUP)
                    {
                        _group = item.Text;
                        continue;
                    }

                    XmlElement itemElement = _docProp.CreateElement("item");

                    if (item.SystemType == typeof(decimal) || item.SystemType == typeof(double) || item.SystemType == typeof(int))
                    {
                        // In an empty form, numeric types start at 0.
                        if (empty)
                            _actualValue = "0";
                    }
                    else if (item.SystemType == typeof(DateTime))
                    {
                        if (empty)
                        {
                            // In an empty form this always ends up equal to item.Default, because
                            // a Default that differs from ResetDate's text replaces it.
                            _actualValue = XmlControlValueCollection.ResetDate.ToString();

                            if (!item.Default.Equals(_actualValue))
                                _actualValue = item.Default;
                        }
                    }

                    // For list items the value becomes the 1-based position of the current Value,
                    // and the entries are joined with commas. For example, entries A;B;C with
                    // Value B give value 2 and list A,B,C, and that list also becomes the
                    // description.
                    if (item.HashItems == true)
                    {
                        int i = 1;
                        foreach (string it in item.Items)
                        {
                            if (it.Equals(item.Value))
                                _actualValue = i.ToString();

                            _list += String.Format("{0},", it);

                            i++;
                        }

                        if (_list.Length > 0)
                            _list = _list.Remove(_list.Length - 1, 1);


                        _question = _list;

                        // Single selects use UIDataSource and start blank in an empty form. Multi
                        // selects use UIMultiDataSource and otherwise carry the stored
                        // semicolon-separated value with commas instead. Other kinds drop the
                        // list.
                        if (item.Type == XmlControlValueTypeEnum.SINGLESELECT)
                        {
                            _control = "UIDataSource";

                            if (empty)
                                _actualValue = "";
                        }
                        else if (item.Type == XmlControlValueTypeEnum.MULTISELECT)
                        {
                            _control = "UIMultiDataSource";

                            if (!empty)
                                _actualValue = item.Value.Replace(';', ',');
                        }
                        else
                            _list = "";
                    }

                    // Read-only items start from Default in an empty form and are always marked
                    // readonly 1.
                    if (item.ReadOnly)
                    {
                        if (empty)
                        {
                            _actualValue = item.Default;
                            _defaultValue = item.Default;
                        }

                        _readOnly = "1";
                    }

                    XmlHandler.CreateAttribute(itemElement, "id", item.Name);
                    XmlHandler.CreateAttribute(itemElement, "name", item.Text);
                    XmlHandler.CreateAttribute(itemElement, "category", _group);
                    XmlHandler.CreateAttribute(itemElement, "description", _question);
                    XmlHandler.CreateAttribute(itemElement, "type", _type);

                    // Columns that match a table in ContainTables get a database-backed editor,
                    // with the item name used as source, value and display field.
                    if (item.HashContainTables == true)
                    {
                        XmlHandler.CreateAttribute(itemElement, "uitype", "DBDataSource");
                        XmlHandler.CreateAttribute(itemElement, "dblist", "1");
                        XmlHandler.CreateAttribute(itemElement, "dbname", item.Name);
                        XmlHandler.CreateAttribute(itemElement, "dbval", item.Name);
                        XmlHandler.CreateAttribute(itemElement, "dbdisp", item.Name);
                    }
                    else
                        XmlHandler.CreateAttribute(itemElement, "uitype", _control);

                    // The default and value attributes both receive the computed actual value.
                    XmlHandler.CreateAttribute(itemElement, "default", _actualValue);
                    XmlHandler.CreateAttribute(itemElement, "value", _actualValue);
                    XmlHandler.CreateAttribute(itemElement, "list", _list);
                    XmlHandler.CreateAttribute(itemElement, "readonly", _readOnly);
                    XmlHandler.CreateAttribute(itemElement, "visible", _visible);

                    element.AppendChild(itemElement);
                }

                // The last group is appended only here; earlier groups are appended when the next
                // group starts.
                root.AppendChild(element);

                if (File.Exists(_file))
                    File.Delete(_file);

                _docProp.Save(_file);

                _docProp = null;

                return 1;
            }
            catch (Exception ex)
            {
                _error = ex.Message;
                
                return -1;
            }
        }

    }
}
