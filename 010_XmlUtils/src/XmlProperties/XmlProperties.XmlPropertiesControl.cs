/*
 * Loads an XML file whose root is Properties, or an EncryptedData root that is first decrypted
 * with a named RSA key container. It lists the file's group elements in the tree view and turns
 * the item children of the selected group into rows of the property grid. A grid edit raises
 * ValueChanged, whose handlers may veto, reset or restore it. The value is then written into the
 * item's value attribute and the whole document is saved back to the same file; when the file was
 * encrypted, an encrypted clone is saved instead. One of the load methods must run first, since
 * saving relies on _document, _nodes and _filename.
 */
using System;
using System.Data;
using System.Xml;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Security.Cryptography;
using XmlUtils.Xmls;
using XmlUtils.Editors;
using XmlUtils.Drawing;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Kontroll a grafikus paraméterek Xml fájlból betöltésére, megjelenítésére és elmentésére.
    /// </summary>
    public class XmlPropertiesControl : UserControl
    {
        // mutatja-e a rejtett paraméereket
        private bool ishow = false;
        private string _title = "?";
        /// <summary>
        /// These hold the loaded document, its root element and the list of all group elements.
        /// XmlFillGroups sets them, and XmlSaveItem edits and saves them.
        /// </summary>
        private XmlDocument _document = null;
        private XmlElement _element = null;
        /// <summary>
        /// _nodes is indexed by the number kept in each tree node's Name and in each row's Tag, so
        /// those numbers stay valid while hidden groups are left out of the tree.
        /// </summary>
        private XmlNodeList _nodes = null;
        /// <summary>
        /// Index of the grid row used by the step buttons. Each load resets it to 0, and selecting
        /// a row in the grid sets it again.
        /// </summary>
        private int _selectedrow = 0;
        /// <summary>
        /// _filename is both the load source and the save target. _schema is set by the
        /// schema-based overloads and cleared by the file-based ones.
        /// </summary>
        private string _schema = null, _filename = null;
        // kontroll megjelenítése
        private ColorTableEnum _colortable = ColorTableEnum.Custom;
        /// <summary>
        /// Chooses between the system renderer and the colour-table renderer in ApplyRenderMode.
        /// </summary>
        private bool _drawFlatToolbar = false;
        // paraméterek rendezése
        private PropertySort _sort = PropertySort.CategorizedAlphabetical;
        // adattábla referencia
        private DataSet _containTables = null;
        // titkosított-e az Xml fájl
        private bool _security = false;

        /// <summary>
        /// A kontroll konstruktora.
        /// </summary>
        public XmlPropertiesControl()
        {
            this.InitializeComponent();
            XmlPropertiesManager.Info("10011", true);
            // The renderer is applied once with the default non-flat setting, so the toolbar and
            // menu start with the Custom colour table.
            this.ApplyRenderMode(_drawFlatToolbar);
        }

        /// <summary>
        /// A propertygrid-be belépő ContentMenuStrip elemének kezelése.
        /// </summary>
        private void cMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only rows built from CustomProperty can be reset or restored. For any other selected
            // row, the two menu items keep whatever enabled state they had last.
            if (this.prop.SelectedGridItem != null && this.prop.SelectedGridItem.PropertyDescriptor is CustomProperty.CustomPropertyDescriptor)
            {
                CustomProperty.CustomPropertyDescriptor cp = (CustomProperty.CustomPropertyDescriptor)this.prop.SelectedGridItem.PropertyDescriptor;
                CustomProperty p = (CustomProperty)cp.Property;
                if (p == null) return;
                // enabled feltétel a visszavonásnál
                this.tsReset.Enabled = (p.Value != p.OldValue);
                // enabled feltétel az alapértelmezettnél
                this.tsDefault.Enabled = (p.Value != p.DefaultValue);
            }
        }

        /// <summary>
        /// A propertygrid-be belépő ContentMenuStrip elemének kezelése.
        /// </summary>
        private void cMenu_Click(object sender, EventArgs e)
        {
            if (this.prop.SelectedGridItem != null)
            {
                if (this.prop.SelectedGridItem.PropertyDescriptor is CustomProperty.CustomPropertyDescriptor)
                {
                    CustomProperty.CustomPropertyDescriptor cp = (CustomProperty.CustomPropertyDescriptor)this.prop.SelectedGridItem.PropertyDescriptor;
                    CustomProperty p = (CustomProperty)cp.Property;
                    if (p == null) return;
                    // Both menu items share this handler, so the sender tells which value to copy
                    // back. This path writes the value straight to the file without raising
                    // ValueChanged.
                    if (sender.Equals(this.tsReset)) p.Value = p.OldValue;
                    else if (sender.Equals(this.tsDefault)) p.Value = p.DefaultValue;
                    this.XmlSaveItem(p);
                    this.prop.Refresh();
                }
            }
        }

        /// <summary>
        /// A propertygrid-ben kiválasztott sor eseményének kezelése.
        /// </summary>
        private void prop_SelectedGridItemChanged(object s, SelectedGridItemChangedEventArgs e)
        {
            if (e.NewSelection != null)
            {
                CustomPropertyCollection item = this.prop.Item;
                if (item != null && e.NewSelection.PropertyDescriptor != null)
                {
                    // a kiválasztott sor kiemelése
                    this._selectedrow = item.IndexOf(e.NewSelection.PropertyDescriptor.Name);
                    // button állapotok változtatása
                    this.Button_State();
                }
            }
        }

        /// <summary>
        /// A propertygrid-ben értékmódosítás eseményének kezelése.
        /// </summary>
        private void prop_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string txt;
            this.StatusLabel.Image = SystemIcons.Information.ToBitmap();
            // The descriptor's type name decides which status text is built. Only the
            // CustomPropertyDescriptor branch saves; the merge and reflect branches only produce
            // status text, and any other descriptor sets the error icon.
            switch (e.ChangedItem.PropertyDescriptor.GetType().Name)
            {
                case "CustomPropertyDescriptor":
                    if (!(e.ChangedItem.PropertyDescriptor is CustomProperty.CustomPropertyDescriptor))
                        return;
                    CustomProperty.CustomPropertyDescriptor cp = (CustomProperty.CustomPropertyDescriptor)e.ChangedItem.PropertyDescriptor;
                    // kivételkezelés
                    CustomProperty p = (CustomProperty)cp.Property;
                    if (p == null) return;
                    // A row with a null value is neither saved nor reported, and the status text
                    // is left as it was.
                    if (p.Value == null) return;
                    // esemény
                    ValueChangedEventArgs en = this.set_ValueChangedEvent(p);
                    // Continue starts true, so an edit with no handler, or with a handler that
                    // leaves Continue alone, is saved. A handler that clears Continue leaves the
                    // new value only in the grid.
                    if (en.Continue)
                    {
                        //mentés
                        this.XmlSaveItem(p);
                    }
                    // enabled feltétel a visszavonásnál
                    this.tsReset.Enabled = (p.Value != p.OldValue);
                    // enabled feltétel az alapértelmezettnél
                    this.tsDefault.Enabled = (p.Value != p.DefaultValue);
                    // Example: changing 3 to 5 gives " Érték: 5; Előző: 3". List rows then append
                    // their SelectedItem and SelectedValue.
                    if (e.OldValue != null)
                        txt = string.Format("{0}; Előző: {1}", string.Format(" Érték: {0}", p.Value), e.OldValue);
                    else txt = string.Format(" Érték: {0}", p.Value);
                    if (p.SelectedItem != null) txt = string.Format("{0}; SelectedItem: {1}", txt, p.SelectedItem);
                    if (p.SelectedValue != null) txt = string.Format("{0}; SelectedValue: {1}", txt, p.SelectedValue);
                    break;
                case "MergePropertyDescriptor":
                    txt = string.Format(" {{MultiProperty [{0}]}} {1}", e.ChangedItem.Label, e.ChangedItem.Value);
                    if (e.OldValue != null) txt = string.Format("{0}; {1}", txt, e.OldValue);
                    else txt = string.Format("{0}; üres", txt);
                    break;
                case "ReflectPropertyDescriptor":
                    txt = string.Format(" {{NestedProperty [{0}]}} {1}", e.ChangedItem.Label, e.ChangedItem.Value);
                    if (e.OldValue != null) txt = string.Format("{0}; {1}", txt, e.OldValue);
                    else txt = string.Format("{0}; üres", txt);
                    break;
                default:
                    this.StatusLabel.Image = SystemIcons.Error.ToBitmap();
                    txt = " {Ismeretlen paraméter megjegyzés}";
                    break;
            }
            this.StatusLabel.Text = txt;
        }

        /// <summary>
        /// Általános értékváltozás esemény rendelése.
        /// </summary>
        private ValueChangedEventArgs set_ValueChangedEvent(CustomProperty cp)
        {
            ValueChangedEventArgs en = new ValueChangedEventArgs();
            en.Continue = true;
            if (this.valueChanged != null)
            {
                // For list rows the handler sees SelectedValue rather than the displayed Value.
                // This matches what XmlSaveItem writes.
                if (cp.SelectedItem != null) en.NewValue = cp.SelectedValue.ToString();
                else en.NewValue = cp.Value.ToString();
                en.OldValue = cp.OldValue.ToString();
                en.DefaultValue = cp.DefaultValue.ToString();
                en.Name = cp.Name;
                // The handler is called with a null sender. ResetValue and RestoreValue are
                // checked after it returns, RestoreValue last, so when both are set the default
                // value wins.
                this.valueChanged(null, en);
                if (en.ResetValue) cp.Value = cp.OldValue;
                if (en.RestoreValue) cp.Value = cp.DefaultValue;
            }
            return en;
        }

        /// <summary>
        /// Propertygridben módosított sor visszamentése a collectionbe.
        /// </summary>
        private void XmlSaveItem(CustomProperty cp)
        {
            // eltároljuk az xml-be
            if (cp != null)
            {
                try
                {
                    // Tag holds the group's index in _nodes as text, copied from the tree node's
                    // Name when the rows were built. For example, "2" stands for the third group
                    // in the file.
                    Int16 ic = Convert.ToInt16(cp.Tag);
                    // ha valamiért nem létezik - kilépünk
                    if (this._nodes[ic] == null) return;
                    XmlNode srcNode = cp.Node;
                    string val = "";
                    // List rows save SelectedValue and other rows save Value. Convert.ToString
                    // turns a null into an empty string.
                    if (cp.SelectedItem != null) val = Convert.ToString(cp.SelectedValue);
                    else val = Convert.ToString(cp.Value);
                    // The value attribute of the item element is changed in place. That element
                    // belongs to _document, so the save below writes it.
                    XmlHandler.SetAttributeValue(cp.Node, "value",
                        val);
    
                    XmlNode dstNode = _nodes[ic];
                    dstNode.ReplaceChild(cp.Node, srcNode);
                    XmlElement dstEle = _element;
                    _element.ReplaceChild(dstNode, this._nodes[ic]);
                    _document.ReplaceChild(_element, dstEle);
                    // An encrypted copy is saved, so the tree and grid keep working on the plain
                    // document's elements for later edits.
                    XmlDocument doc = this._security ? (XmlDocument)_document.Clone() : _document;
                    if (this._security)
                        if (!Encrypt(doc)) throw new Exception();
                    doc.Save(this._filename);
                }
                catch (Exception ex)
                {
                    // Any failure, including a bad group index or a write error, is reported. The
                    // grid keeps the edited value either way.
                    MessageBox.Show(ex.Message, this._title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Sémával kijelölt Xml fájl betöltése és inicializálása.
        /// </summary>
        public bool XmlLoad(string schema)
        {
            this._schema = schema;
            // Example: schema "Main" reads, and later saves, "Main.xml" in
            // XmlPropertiesManager.CurrentPath. Hidden groups and items stay hidden.
            this._filename = Path.Combine(XmlPropertiesManager.CurrentPath, string.Format("{0}.xml", this._schema));
            return this.XmlLoadFile(this._filename, false, null);
        }

        /// <summary>
        /// Sémával kijelölt Xml fájl betöltése és inicializálása.
        /// </summary>
        public bool XmlLoad(string schema, bool admin)
        {
            this._schema = schema;
            this._filename = Path.Combine(XmlPropertiesManager.CurrentPath, string.Format("{0}.xml", this._schema));
            // admin true lists hidden groups and rows from the start and ticks the show-hidden
            // box.
            return this.XmlLoadFile(this._filename, admin, null);
        }

        /// <summary>
        /// Xml fájl betöltése és inicializálása.
        /// </summary>
        public bool XmlLoadFile(string filename)
        {
            // The schema is cleared, so the control holds only the given path.
            this._schema = null;
            this._filename = filename;
            return this.XmlLoadFile(this._filename, false, null);
        }

        /// <summary>
        /// Xml fájl betöltése és inicializálása.
        /// </summary>
        public bool XmlLoadFile(string filename, DataSet contains)
        {
            this._schema = null;
            this._filename = filename;
            // The DataSet supplies the tables for items marked dblist="1". Without a DataSet,
            // those items are built as plain typed values.
            return this.XmlLoadFile(filename, false, contains);
        }

        /// <summary>
        /// Xml fájl betöltése és inicializálása.
        /// </summary>
        public bool XmlLoadFile(string filename, bool admin, DataSet contains)
        {
            // ishow is set before the groups are read, so in admin mode hidden groups are listed
            // straight away.
            this.ishow = admin;
            this._filename = filename;
            try
            {
                this._containTables = contains;
                this.ButtonPrevious.Enabled = false;
                this.ButtonNext.Enabled = true;
                this._selectedrow = 0;
                // XmlFillGroups shows and swallows its own errors. Its failures therefore reach
                // this method only through the row count checked next.
                XmlFillGroups(this._filename);
                // Success means the first listed group produced at least one row. A file whose
                // first group is empty, or whose items all fail to convert, is reported as an
                // error and returns false.
                if (this.prop.Item.Count > 0)
                {
                    // When this changes the box, cbVisible_CheckedChanged runs and rebuilds the
                    // tree from _nodes, which is set by then.
                    this.cbVisible.Checked = admin;
                    this.StatusLabel.Image = null;
                    this.StatusLabel.Text = "Adat betöltés [ Rendben ]";
                }
                else
                {
                    this.ButtonNext.Enabled = false;
                    this.StatusLabel.Image = SystemIcons.Error.ToBitmap();
                    this.StatusLabel.Text = "Adat betöltés [ Hiba ]";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.StatusLabel.Image = SystemIcons.Error.ToBitmap();
                this.StatusLabel.Text = "Adat betöltés [ Hiba ]";
                MessageBox.Show(ex.Message, _title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Xml fájlból a group node-k kinyerése.
        /// </summary>
        private void XmlFillGroups(string filename)
        {
            try
            {
                // State from a previous load is dropped first, so a plain file is never saved
                // encrypted.
                _security = false;
                _document = new XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities.
                _document.XmlResolver = null;
                _document.Load(filename);
                _element = _document.DocumentElement;
                // An encrypted file is decrypted in place and the root is read again afterwards.
                // _security then makes every save encrypt a copy.
                if (_element.Name == "EncryptedData")
                {
                    if(!Decrypt(_document)) throw new Exception("Adat feloldási hiba!");
                    _element = _document.DocumentElement;
                    _security = true;
                }

                if (_element.Name == "Properties")
                {
                    // GetElementsByTagName finds group elements at any depth below the root, in
                    // document order.
                    XmlNodeList typeList = _element.GetElementsByTagName("group");
                    this.twType.Nodes.Clear();
                    for (int i = 0; i < typeList.Count; i++)
                    {
                        // Groups with visible="0" are left out unless hidden items are shown; any
                        // other value counts as visible.
                        if (this.ishow || XmlHandler.GetAttributeValue(typeList[i], "visible") != "0")
                        {
                            TreeNode tn = new TreeNode();
                            string t = "";
                            XmlHandler.GetAttributeValue(typeList[i], "name", ref t);
                            tn.Text = t;
                            tn.Tag = typeList[i];
                            // Name keeps the group's position in the full group list, not its
                            // position in the tree. With groups A, B (hidden) and C, the tree
                            // holds nodes named "0" and "2", which match _nodes.
                            tn.Name = i.ToString();
                            this.twType.Nodes.Add(tn);
                        }
                    }
                    this.twType.Refresh();
                    // Selecting the first node may already raise AfterSelect. The explicit
                    // XmlFillGroup call after it fills the grid for that group in any case.
                    if (this.twType.Nodes.Count > 0)
                        this.twType.SelectedNode = this.twType.Nodes[0];
                    if (this.twType.SelectedNode != null)
                        XmlFillGroup((XmlNode)this.twType.SelectedNode.Tag, this.twType.SelectedNode.Name);
                    // _nodes is assigned only after the grid is filled; XmlFillGroup does not read
                    // it.
                    this._nodes = typeList;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this._title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Treeview ismétlése.
        /// </summary>
        private void RetrieveTreeview(bool hide)
        {
            // The tree is rebuilt from _nodes by the same rule as in XmlFillGroups, with hide true
            // listing hidden groups too. The selection is carried over by group name.
            TreeNode sel = null;
            string seltext;
            //  az aktuális node text-je
            if (this.twType.SelectedNode != null) seltext = this.twType.SelectedNode.Text;
            else seltext = "";
            this.twType.Nodes.Clear();
            for (int i = 0; i < this._nodes.Count; i++)
            {
                if (hide || XmlHandler.GetAttributeValue(this._nodes[i], "visible") != "0")
                {
                    TreeNode tn = new TreeNode();
                    string t = "";
                    XmlHandler.GetAttributeValue(this._nodes[i], "name", ref t);
                    tn.Text = t;
                    tn.Tag = this._nodes[i];
                    tn.Name = i.ToString();
                    // If several groups share a name, the last one listed is the one selected.
                    if (seltext == t) sel = tn;
                    this.twType.Nodes.Add(tn);
                }
            }
            // Setting SelectedNode after the rebuild can refill the grid through AfterSelect. If
            // the selected group is now hidden, the first node is taken instead.
            this.twType.Refresh();
            //  nem létező nodes visszatérési child node
            if (sel == null) { if (this.twType.Nodes.Count > 0) this.twType.SelectedNode = this.twType.Nodes[0]; }
            else this.twType.SelectedNode = sel;
        }

        /// <summary>
        /// Xml group elemek kinyerése paraméterekként a propertygrid-be.
        /// </summary>
        private void XmlFillGroup(XmlNode node, string index)
        {
            try
            {
                this.StatusLabel.Image = null;
                this.StatusLabel.Text = "";
                if (node == null) return;
                // Rows are rebuilt from scratch and the sort order is taken from _sort each time,
                // so a PropertySort value set earlier applies here.
                prop.Item.Clear();
                this.prop.ShowCustomProperties = true;
                this.prop.AutoSizeProperties = false;
                this.prop.PropertySort = this._sort;
                // While the show-hidden box is unticked, a hidden group shows an empty grid.
                if (!cbVisible.Checked && XmlHandler.GetAttributeValue(node, "visible") == "0")
                {
                    prop.Refresh();
                    prop.Focus();
                    return;
                }
                // Only the direct item children of the group become rows, in document order.
                XmlNodeList itemList = node.SelectNodes("item");
                for (int i = 0; i < itemList.Count; i++)
                {
                    try
                    {
                        CustomProperty myp = null;
                        // név
                        string name = "", title = "", des = "", cat = "";
                        XmlHandler.GetAttributeValue(itemList[i], "name", ref name);
                        XmlHandler.GetAttributeValue(itemList[i], "title", ref title);
                        // kategória
                        XmlHandler.GetAttributeValue(itemList[i], "category", ref cat);
                        // An item without a category is listed under its group's name, and one
                        // without a description shows its name as the description.
                        if (cat.Length <= 0) XmlHandler.GetAttributeValue(node, "name", ref cat);
                        // leírás
                        XmlHandler.GetAttributeValue(itemList[i], "description", ref des);
                        if (des.Length <= 0) des = name;
                        // érték
                        string value = "";
                        // type names a .NET type and defaults to System.String; ChangeType
                        // resolves it.
                        string type = "System.String";
                        XmlHandler.GetAttributeValue(itemList[i], "value", ref value);
                        XmlHandler.GetAttributeValue(itemList[i], "type", ref type);
                        // alapérték
                        string defval = "";
                        XmlHandler.GetAttributeValue(itemList[i], "default", ref defval);
                        // datas gyűjteményhez?
                        string dbval = "0";
                        XmlHandler.GetAttributeValue(itemList[i], "dblist", ref dbval);
                        // uitype értékek
                        UIListClass[] list = null;
                        string strlist = "";
                        XmlHandler.GetAttributeValue(itemList[i], "list", ref strlist);
                        // UIEditor beállítása
                        string uitype = "";
                        string uif = "";
                        XmlHandler.GetAttributeValue(itemList[i], "uitype", ref uitype);
                        XmlHandler.GetAttributeValue(itemList[i], "uifilter", ref uif);
                        // readonly
                        string ros = "0";
                        XmlHandler.GetAttributeValue(itemList[i], "readonly", ref ros);
                        // Only "1" or "true" switch readonly and fullpath on. fullpath starts as
                        // "1", so it is on unless the item says otherwise.
                        bool ro = (ros == "1" || ros == "true");
                        // fullpath
                        string fullpath = "1";
                        XmlHandler.GetAttributeValue(itemList[i], "fullpath", ref fullpath);
                        bool fp = (fullpath == "1" || fullpath == "true");
                        // dbxml?
                        if (dbval == "1" && this._containTables != null)
                        {
                            list = null;
                            if (uitype == "DBDataSource")
                            {
                                myp = new CustomProperty(name, value, ro, cat, des, true);
                                myp.DefaultValue = defval;
                                myp.DefaultType = typeof(string);
                                // db név
                                string dbname = name;
                                // The table name comes from dbname and defaults to the item name.
                                // dbval and dbdisp name the value and display columns, and the
                                // table is bound only when both columns exist.
                                XmlHandler.GetAttributeValue(itemList[i], "dbname", ref dbname);
                                if (this._containTables.Tables.Contains(dbname))
                                {
                                    string v = "", d = "";
                                    XmlHandler.GetAttributeValue(itemList[i], "dbval", ref v);
                                    XmlHandler.GetAttributeValue(itemList[i], "dbdisp", ref d);
                                    myp.ListBoxType = "SINGLE";
                                    if (this._containTables.Tables[dbname].Columns.Contains(v) && this._containTables.Tables[dbname].Columns.Contains(d))
                                    {
                                        myp.ValueMember = v;
                                        myp.DisplayMember = d;
                                        myp.Datasource = this._containTables.Tables[dbname];
                                        // The stored value is used both as the selected value and
                                        // as the selected item.
                                        myp.SelectedValue = value;
                                        myp.SelectedItem = value;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A comma list is used only when dblist is "0". Any other dblist value
                            // without a DataSet goes to the typed branch, even when a list is
                            // given.
                            if (dbval == "0" && strlist.Length > 0)
                            {
                                string[] itemlist = strlist.Split(',');
                                // Entries are numbered from 1 in file order, so "Low,Mid,High"
                                // gives the numbers 1, 2 and 3.
                                Array.Resize(ref list, itemlist.Length);
                                int k = 1;
                                for (int j = 0; j < itemlist.Length; j++)
                                {
                                    list[j] = new UIListClass(itemlist[j], k);
                                    k++;
                                }
                                // Multi-select rows keep the raw value string and also use it as
                                // their default.
                                if (uitype == "UIMultiDataSource")
                                {
                                    myp = new CustomProperty(name, value, ro, cat, des, true);
                                    myp.DefaultType = typeof(string);
                                    myp.DefaultValue = value;
                                    myp.SelectedItem = null;
                                    myp.SelectedValue = null;
                                }
                                else
                                {
                                    if (value.Length > 0)
                                    {
                                        // value holds a 1-based position: with "Low,Mid,High" and
                                        // value "2" the row shows "Mid". A value of "0" or below
                                        // is clamped to 1. A number above the entry count throws,
                                        // and the catch below skips the item.
                                        int ic = Convert.ToInt32(value);
                                        if (ic - 1 < 0) ic = 1;
                                        myp = new CustomProperty(name, itemlist[ic - 1], ro, cat, des, true);
                                        myp.SelectedItem = list[ic - 1];
                                        myp.SelectedValue = list[ic - 1].Value;
                                        // An empty default means the first entry. The default is
                                        // stored as the entry's text, not its number.
                                        if (defval.Length <= 0) defval = "1";
                                        int icv = Convert.ToInt32(defval);
                                        myp.DefaultType = typeof(string);
                                        myp.DefaultValue = itemlist[icv - 1];
                                    }
                                    else
                                    {
                                        // An empty value gives an empty row with no selected
                                        // entry, marked by SelectedItem -1.
                                        myp = new CustomProperty(name, "", ro, cat, des, true);
                                        myp.SelectedItem = -1;
                                        myp.SelectedValue = "";
                                        myp.DefaultType = typeof(string);
                                        myp.DefaultValue = "";
                                    }
                                }
                            }
                            else
                            {
                                // else list
                                object val = ChangeType(value, type);
                                // The value and the default are both converted to the named type.
                                // For example, type System.Int32 with value "" gives 0. A type
                                // that ChangeType cannot handle throws, and the item is skipped.
                                myp = new CustomProperty(name, val, ro, cat, des, true);
                                // alapérték
                                myp.DefaultType = System.Type.GetType(type);
                                val = ChangeType(defval, type);
                                myp.DefaultValue = val;
                            }
                        }
                        // ha létezik a myp... akkor hozzáadjuk a gyűjteményhez
                        if (myp != null)
                        {
                            myp.BrowsableLabelStyle = BrowsableTypeConverter.LabelStyle.lsNormal;
                            // teljes elérési út
                            myp.IsFullPath = fp;
                            // visible
                            if (XmlHandler.GetAttributeValue(itemList[i], "visible") == "0")
                            {
                                myp.IsHide = true;
                                if (!this.ishow) myp.Visible = false;
                            }
                            // editorok állítása - type text, filter, datasource
                            this.SetUIEditor(uitype, uif, list, ref myp);
                            myp.Node = itemList[i];
                            // Node and Tag link the row back to its item element and to its group
                            // index; XmlSaveItem needs both.
                            myp.Tag = index;
                            // The label is the title attribute only when TitleDisplayText is set
                            // and a title exists. Otherwise the item name is used.
                            myp.Title = (title.Length <= 0 | !this.TitleDisplayText ? myp.Name : title);
                            myp.TitleDisplayText = this.TitleDisplayText;
                            prop.Item.Add(myp);
                        }
                    }
                    catch
                    {
                        // A failing item is dropped silently, and the loop goes on with the next
                        // one.
                        continue;
                    }
                }
                prop.Refresh();
                prop.Focus();
            }
            catch
            {
                // Any other failure leaves the grid with whatever rows were added up to that
                // point.
                return;
            }
        }

        /// <summary>
        /// Változó típuskonvertálása.
        /// </summary>
        private static object ChangeType(object value, string type)
        {
            // The name is resolved without throwing and ignoring case. An unknown name leaves t
            // null; the next step then throws, and XmlFillGroup drops the item.
            Type t = Type.GetType(type, false, true);
            if (value == null)
            {
                t = typeof(string); value = "";
            }
            else
            {
                // bools adatok javítása
                string st = t.ToString().Substring(t.ToString().LastIndexOf('.') + 1);
                // The short name after the last dot must be a TypeCode member: "System.Int32"
                // gives "Int32" and so TypeCode.Int32. A type such as System.Guid, whose short
                // name is not a TypeCode member, makes Enum.Parse throw.
                TypeCode tc = (TypeCode)Enum.Parse(typeof(TypeCode), st, true);
                switch (tc)
                {
                    case TypeCode.Boolean:
                        // üres logikai érték - nyilván hamis
                        if (value.ToString().Length <= 0) value = "False";
                        break;
                    case TypeCode.Decimal:
                    case TypeCode.Double:
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                    case TypeCode.Int64:
                    case TypeCode.Single:
                    case TypeCode.UInt16:
                    case TypeCode.UInt32:
                    case TypeCode.UInt64:
                        // Decimal, Double, Int16, Int32, Int64, Single, UInt16, UInt32,
                        // UInt64 Value.Length <= 0 - nyilván 0
                        if (value.ToString().Length <= 0) value = "0";
                        break;
                }
            }
            // Empty text is replaced only for Boolean and the listed numeric types. For other
            // types, such as DateTime, an empty string reaches Convert.ChangeType, which throws.
            return Convert.ChangeType(value, t);
        }

        /// <summary>
        /// Propertygrid-ben kívánt editor kialakítása - CustomProperty bővítés.
        /// </summary>
        private void SetUIEditor(string uitype, string uifilter, object list, ref CustomProperty p)
        {
            if (p == null)
                return;
            if (uitype == null) uitype = "";
            if (uifilter == null) uifilter = "";

            // Editor settings are cleared first, so a row never keeps an editor from earlier
            // settings. An empty uitype then leaves the grid's default editing for the value's
            // type.
            p.UseFileNameEditor = false;
            if (p.CustomEditor != null) p.CustomEditor = null;
            if (p.CustomTypeConverter != null) p.CustomTypeConverter = null;

            if (uitype == "") return;

            if (uitype == "UIFolderEditor")
            {
                p.CustomEditor = new UIFolderEditor();
            }
            else if (uitype == "UIMultiLineEditor")
            {
                p.IsDropdownResizable = true;
                p.CustomEditor = new UIMultiLineEditor();
            }
            else if (uitype == "DBDataSource")
            {
                // DBDataSource rows were already bound to their table in XmlFillGroup; only the
                // list style is set here.
                p.ListBoxType = "SINGLE";
            }
            else if (uitype == "UIDataSource" && list != null)
            {
                p.ListBoxType = "SINGLE";
                p.ValueMember = "Value";
                p.DisplayMember = "Text";
                p.Datasource = list;
            }
            else if (uitype == "UIMultiDataSource" && list != null)
            {
                p.ListBoxType = "MULTI";
                p.ValueMember = "Value";
                p.DisplayMember = "Text";
                p.Datasource = list;
                p.CustomEditor = new UICheckListboxEditor();
            }
            else
            {
                // alapból fileedit
                p.UseFileNameEditor = true;
                p.IsFileNameShow = false;

                // An empty filter becomes an all-files filter written in the file dialog's pattern
                // format.
                if (uifilter.Length <= 0) uifilter = "Minden fájl (*.*)|*.*";
                p.FileNameFilter = uifilter;

                if (uitype == "UIFileSaveEditor")
                {
                    p.FileNameDialogType = FileDialogType.SaveFileDialog;
                }
                else if (uitype == "UIFileLoadEditor")
                {
                    p.FileNameDialogType = FileDialogType.LoadFileDialog;
                }
                else if (uitype == "UIFileNameLoadEditor")
                {
                    p.FileNameDialogType = FileDialogType.LoadFileDialog;
                    p.IsFileNameShow = true;
                }
                else
                {
                    // Any other uitype switches the file editor off again, leaving the default
                    // editing.
                    p.UseFileNameEditor = false;
                    p.FileNameFilter = "";
                }
            }
        }

        /// <summary>
        /// Léptetés a paraméterek között.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            // The step is clamped to the rows present. With 3 rows and row 2 selected, Next stays
            // at 2; from row 0, Previous stays at 0.
            if (this.prop.Item != null && this.prop.Item.Count > 0)
            {
                CustomPropertyCollection pc = this.prop.Item;
                if (sender.Equals(this.ButtonNext))
                {
                    this._selectedrow = this._selectedrow + 1;
                    if (this._selectedrow > pc.Count - 1) this._selectedrow = pc.Count - 1;
                }
                if (sender.Equals(this.ButtonPrevious))
                {
                    this._selectedrow = this._selectedrow - 1;
                    if (this._selectedrow < 0) this._selectedrow = 0;
                }
                CustomProperty item = pc[this._selectedrow];
                // disablek beállítása
                this.Button_State();
                this.prop.Refresh();
            }
        }

        /// <summary>
        /// Léptető gombok állapotának beállítása.
        /// </summary>
        private void Button_State()
        {
            // Both step buttons are disabled here, whatever row is selected.
            this.ButtonPrevious.Enabled = false;
            this.ButtonNext.Enabled = false;
        }

        /// <summary>
        /// Treeview csomópontok kezelése.
        /// </summary>
        private void twType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tag holds the group element, and Name holds its index in _nodes; that index becomes
            // the Tag of each row.
            if(e.Node != null && e.Node.Tag != null)
            {
                XmlNode node = (XmlNode)e.Node.Tag;
                XmlFillGroup(node, e.Node.Name);
            }
        }

        /// <summary>
        /// Paraméterek rejtett értékeinek megjelenítése ellenőrzőbox beállítása.
        /// </summary>
        private void cbVisible_CheckedChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt first, and that can refill the grid while ishow still holds the
            // old setting. The loop below therefore sets the visibility of hidden rows directly
            // from the box.
            this.RetrieveTreeview(cbVisible.Checked);
            if (this.prop.Item.Count > 0)
            {
                // collectionban látszó status beállítása
                for(int i = 0; i < this.prop.Item.Count; i++)
                {
                    if(this.prop.Item[i].IsHide)
                    {
                        this.prop.Item[i].Visible = cbVisible.Checked;
                    }
                }
                this.prop.Refresh();
                // ishow follows the box only when the grid has rows. It decides the visibility of
                // hidden rows on the next group fill.
                this.ishow = cbVisible.Checked;
            }
        }

        /// <summary>
        /// Kontroll megjelenésének beállítása.
        /// </summary>
        protected void ApplyRenderMode(bool value)
        {
            // The grid's flat style and colour table follow the same settings as the status bar
            // and context menu.
            this.prop.DrawFlatToolbar = value;
            this.prop.VisualStyle = this._colortable;

            if (value)
            {
                // The flat look uses one system renderer, shared by the status bar and the context
                // menu.
                ToolStripSystemRenderer toolStripSystemRenderer = new ToolStripSystemRenderer();
                this.SBar.Renderer = toolStripSystemRenderer;
                this.cMenu.Renderer = toolStripSystemRenderer;
            }
            else
            {
                ToolStripProfessionalRenderer toolStripProfessionalRenderer = new ToolStripProfessionalRenderer();
                // Custom and Office2007Blue get their own colour tables. Any other value keeps the
                // plain professional renderer created above.
                switch (_colortable)
                {
                    case ColorTableEnum.Custom:
                        toolStripProfessionalRenderer = new ToolStripProfessionalRenderer(new ColorTableCustom());
                        break;
                    case ColorTableEnum.Office2007Blue:
                        toolStripProfessionalRenderer = new ToolStripProfessionalRenderer(new ColorTableOffice2007Blue());
                        break;
                }
                // Rounded edges are turned off for whichever colour table is used.
                toolStripProfessionalRenderer.RoundedEdges = false;
                this.SBar.Renderer = toolStripProfessionalRenderer;
                this.cMenu.Renderer = toolStripProfessionalRenderer;
            }
        }

        /// <summary>
        /// Xml titkosítása.
        /// </summary>
        private bool Encrypt(XmlDocument doc)
        {
            try
            {
                // Encrypt and Decrypt open the same named RSA key container, which the CSP keeps
                // between runs. A file encrypted here can therefore be opened only where that
                // container holds the same key.
                CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = "XmlProperties";
                using (RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams))
                {
                    // The element name Properties is passed for encryption; XmlFillGroups looks
                    // for that root name after decrypting.
                    XmlSecurity.Encrypt(doc, "Properties", "Encrypting", rsaKey, "RSA");
                    rsaKey.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown here and turned into false, and XmlSaveItem then skips the
                // write.
                MessageBox.Show(ex.Message, _title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Xml dekriptálás.
        /// </summary>
        private bool Decrypt(XmlDocument doc)
        {
            try
            {
                CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = "XmlProperties";
                using (RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cspParams))
                {
                    // After this returns true, XmlFillGroups reads the root of doc again.
                    XmlSecurity.Decrypt(doc, rsaKey, "RSA");
                    rsaKey.Clear();
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure shows its message and returns false, and XmlFillGroups then throws its
                // own error.
                MessageBox.Show(ex.Message, _title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Kontroll megjelenítésének módja.
        /// </summary>
        [Description("Fejléc kerüljön megjelenítésre a szerkesztőben nem az ID?")]
        [DefaultValue(false)]
        public bool TitleDisplayText
        {
            // Read only while rows are built, so a change shows after the next group fill.
            get;
            set;
        }

        /// <summary>
        /// Kontroll megjelenítésének módja.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Színséma")]
        [DefaultValue(ColorTableEnum.Custom)]
        public ColorTableEnum VisualStyle
        {
            get
            {
                return this._colortable;
            }
            set
            {
                // Setting the colour table reapplies the renderer at once, using the current flat
                // setting.
                this._colortable = value;
                this.ApplyRenderMode(this._drawFlatToolbar);
            }
        }

        /// <summary>
        /// Kontroll megjelenítésének módja.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Draw a flat toolbar")]
        [DefaultValue(false)]
        public bool DrawFlatToolbar
        {
            get
            {
                return this._drawFlatToolbar;
            }
            set
            {
                // The renderer is rebuilt immediately for the new flat setting.
                this._drawFlatToolbar = value;
                this.ApplyRenderMode(this._drawFlatToolbar);
            }
        }

        /// <summary>
        /// Paraméterek rendezettsége.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Paraméterek rendezési formája")]
        [DefaultValue(PropertySort.CategorizedAlphabetical)]
        public PropertySort PropertySort
        {
            get
            {
                return this._sort;
            }
            set
            {
                // The value is also kept in _sort, because XmlFillGroup applies _sort to the grid
                // on every group fill.
                this._sort = value;
                this.prop.PropertySort = value;
                this.prop.Invalidate();
            }
        }

        /// <summary>
        /// Hide elemek megjelenítési státusza.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("A rejtett paraméterek megjelenítésének státusza.")]
        [DefaultValue(false)]
        [Browsable(false)]
        public bool ShowHide
        {
            // True after an admin load, or while the show-hidden box is ticked and the grid has
            // rows.
            get { return this.ishow; }
        }

        /// <summary>
        /// The show-hidden box starts invisible. Until this is set, the user can see hidden groups
        /// and rows only through an admin load.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("A rejtett paraméterek kezelésének lehetősége.")]
        [DefaultValue(false)]
        public bool ShowHideBox
        {
            get { return this.cbVisible.Visible; }
            set { this.cbVisible.Visible = value; this.cbVisible.Invalidate();}
        }

        /// <summary>
        /// A kontroll toolbárjának megjelenősége.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("A toolbár látszódjon-e?")]
        [DefaultValue(true)]
        public bool ShowToolbar
        {
            // The grid's own toolbar carries the step buttons, so hiding it hides them too.
            get { return this.prop.ToolStrip.Visible; }
            set { this.prop.ToolStrip.Visible = value; this.prop.Invalidate(); }
        }

        /// <summary>
        /// A kontroll státusz barjának megjelenősége.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("A státuszbár látszódjon-e?")]
        [DefaultValue(true)]
        public bool ShowStatusBar
        {
            get { return this.SBar.Visible; }
            set { this.SBar.Visible = value; this.SBar.Invalidate(); }
        }

        /// <summary>
        /// A kontroll uzenetek alapértékének fejléce.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("A kontroll üzeneteinek fejléce.")]
        [DefaultValue("?")]
        public string Title
        {
            // Used as the caption of every message box this control shows.
            get { return this._title; }
            set { this._title = value; }
        }
        
        /// <summary>
        /// Propertygrid-ben változás esemény.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged
        {
            // Handlers are stored in the private event below. set_ValueChangedEvent checks it for
            // subscribers and calls it.
            add { this.valueChanged += value; }
            remove { this.valueChanged -= value; }
        }

        private event ValueChangedEventHandler valueChanged;

        #region Component Designer generated code

        /// <summary>
        /// Container for components such as the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.TreeView twType;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private XmlPropertyGrid prop;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsReset;
        private System.Windows.Forms.StatusStrip SBar;
        private System.Windows.Forms.CheckBox cbVisible;
        private System.Windows.Forms.ToolStripSeparator tsSep;
        private System.Windows.Forms.ToolStripButton ButtonPrevious;
        private System.Windows.Forms.ToolStripButton ButtonNext;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.Windows.Forms.ToolStripMenuItem tsDefault;

        /// <summary>
        /// A használt erőforrások felszabadítása.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here. The child controls are disposed
            // through the base UserControl disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tree on the left, grid on the right, status bar below, and the
        /// show-hidden box over the bar's right end. It wires AfterSelect, the grid's selection and
        /// value events and the menu's Opening. Both menu items go to cMenu_Click, and both step
        /// buttons go to Button_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlPropertiesControl));
            this.split = new System.Windows.Forms.SplitContainer();
            this.twType = new System.Windows.Forms.TreeView();
            this.prop = new XmlPropertyGrid();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonPrevious = new System.Windows.Forms.ToolStripButton();
            this.ButtonNext = new System.Windows.Forms.ToolStripButton();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SBar = new System.Windows.Forms.StatusStrip();
            this.cbVisible = new System.Windows.Forms.CheckBox();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            this.split.Panel1.Controls.Add(this.twType);
            this.split.Panel2.Controls.Add(this.prop);
            this.split.Size = new System.Drawing.Size(486, 364);
            this.split.SplitterDistance = 162;
            this.split.TabIndex = 1;
            // 
            // twType
            // 
            this.twType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twType.HideSelection = false;
            this.twType.Location = new System.Drawing.Point(0, 0);
            this.twType.Name = "twType";
            this.twType.ShowNodeToolTips = true;
            this.twType.Size = new System.Drawing.Size(162, 364);
            this.twType.TabIndex = 0;
            this.twType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.twType_AfterSelect);
            // 
            // prop
            // 
            this.prop.ContextMenuStrip = this.cMenu;
            this.prop.DocCommentDescription.AutoEllipsis = true;
            this.prop.DocCommentDescription.Cursor = System.Windows.Forms.Cursors.Default;
            this.prop.DocCommentDescription.Location = new System.Drawing.Point(3, 18);
            this.prop.DocCommentDescription.Name = "";
            this.prop.DocCommentDescription.Size = new System.Drawing.Size(314, 37);
            this.prop.DocCommentDescription.TabIndex = 1;
            this.prop.DocCommentTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.prop.DocCommentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.prop.DocCommentTitle.Location = new System.Drawing.Point(3, 3);
            this.prop.DocCommentTitle.Name = "";
            this.prop.DocCommentTitle.Size = new System.Drawing.Size(314, 15);
            this.prop.DocCommentTitle.TabIndex = 0;
            this.prop.DocCommentTitle.UseMnemonic = false;
            this.prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prop.Location = new System.Drawing.Point(0, 0);
            this.prop.Name = "prop";
            this.prop.Size = new System.Drawing.Size(320, 364);
            this.prop.TabIndex = 0;
            this.prop.ToolStrip.AccessibleName = "ToolBar";
            this.prop.ToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.prop.ToolStrip.AllowMerge = false;
            this.prop.ToolStrip.AutoSize = false;
            this.prop.ToolStrip.CanOverflow = false;
            this.prop.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.prop.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.prop.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSep,
            this.ButtonPrevious,
            this.ButtonNext});
            this.prop.ToolStrip.Location = new System.Drawing.Point(0, 1);
            this.prop.ToolStrip.Name = "";
            this.prop.ToolStrip.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.prop.ToolStrip.Size = new System.Drawing.Size(320, 25);
            this.prop.ToolStrip.TabIndex = 1;
            this.prop.ToolStrip.TabStop = true;
            this.prop.ToolStrip.Text = "PropertyGridToolBar";
            this.prop.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.prop_SelectedGridItemChanged);
            this.prop.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.prop_PropertyValueChanged);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsReset,
            this.tsSep2,
            this.tsDefault});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(200, 54);
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // tsReset
            // 
            this.tsReset.Name = "tsReset";
            this.tsReset.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.tsReset.Size = new System.Drawing.Size(199, 22);
            this.tsReset.Text = "Visszavonás";
            this.tsReset.Click += new System.EventHandler(this.cMenu_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(196, 6);
            // 
            // tsDefault
            // 
            this.tsDefault.Name = "tsDefault";
            this.tsDefault.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsDefault.Size = new System.Drawing.Size(199, 22);
            this.tsDefault.Text = "Alapértelmezett";
            this.tsDefault.Click += new System.EventHandler(this.cMenu_Click);
            // 
            // tsSep
            // 
            this.tsSep.Name = "tsSep";
            this.tsSep.Size = new System.Drawing.Size(6, 25);
            // 
            // ButtonPrevious
            // 
            this.ButtonPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPrevious.Image = ((System.Drawing.Image)(resources.GetObject("ButtonPrevious.Image")));
            this.ButtonPrevious.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonPrevious.Name = "ButtonPrevious";
            this.ButtonPrevious.Size = new System.Drawing.Size(23, 22);
            this.ButtonPrevious.Text = "Előző paraméter";
            this.ButtonPrevious.Click += new System.EventHandler(this.Button_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("ButtonNext.Image")));
            this.ButtonNext.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(23, 22);
            this.ButtonNext.Text = "Következő paraméter";
            this.ButtonNext.Click += new System.EventHandler(this.Button_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SBar
            // 
            this.SBar.Location = new System.Drawing.Point(0, 364);
            this.SBar.Name = "SBar";
            this.SBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.SBar.Size = new System.Drawing.Size(486, 22);
            this.SBar.SizingGrip = false;
            this.SBar.TabIndex = 3;
            this.SBar.Text = "statusStrip1";
            // 
            // cbVisible
            // 
            this.cbVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVisible.AutoSize = true;
            this.cbVisible.BackColor = System.Drawing.Color.Transparent;
            this.cbVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVisible.Location = new System.Drawing.Point(461, 370);
            this.cbVisible.Name = "cbVisible";
            this.cbVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbVisible.Size = new System.Drawing.Size(12, 11);
            this.cbVisible.TabIndex = 4;
            this.cbVisible.TabStop = false;
            this.cbVisible.UseVisualStyleBackColor = false;
            this.cbVisible.Visible = false;
            this.cbVisible.CheckedChanged += new System.EventHandler(this.cbVisible_CheckedChanged);
            // 
            // XmlPropertiesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbVisible);
            this.Controls.Add(this.split);
            this.Controls.Add(this.SBar);
            this.Name = "XmlPropertiesControl";
            this.Size = new System.Drawing.Size(486, 386);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
