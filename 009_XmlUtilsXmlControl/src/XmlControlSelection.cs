/*
 * Shows a scrollable list of menu items with accept and exit buttons on a full-screen form, and
 * records which items the user pressed. LoadControls builds the list and the buttons from Items
 * and the manager defaults, and setting a new Items collection afterwards rebuilds them. Clicking
 * an enabled single-select item that has sub-items only stores it; the next paint runs
 * Item_Process, which writes through the manager and opens a nested navigation form. The text
 * chosen there goes back into the item through SetItem. Accept joins the pressed items into
 * SelectionText, writes it through the manager and closes. ReadValue and WriteValue map that text
 * to and from a Value attribute.
 */
namespace XmlUtils.XmlControl
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using XmlUtils.XmlControl.Controls;
    using XmlUtils.XmlControl.Drawing;
    using XmlUtils.XmlControl.Utils;
    using XmlUtils.XmlControl.Interfaces;

    /// <summary>
    /// Az XmlListControlt megvalósító osztály
    /// </summary>
    public class XmlControlSelection : XmlFormBase
    {
        /// <summary>
        /// Eseménykezelő
        /// </summary>
        private event XmlControlMenuItemEventHandler itemselected = null;

        #region Private Definitions

        /// <summary>
        /// The manager supplies styles and visual parameters and does the XML reads, writes and
        /// deletes; without it LoadControls fails.
        /// </summary>
        private XmlControlsManager _manager = null;
        private XmlControlMenuItemCollection _items = null;
        /// <summary>
        /// Holds an item waiting to be processed. MenuItem_Click sets it, and Item_Process consumes
        /// and clears it during the next paint.
        /// </summary>
        private XmlControlMenuItem _item = null;
        /// <summary>
        /// This value is copied to the list's SelectType in LoadControls. SetItem and
        /// MenuItem_Click test the collection's own SelectType instead.
        /// </summary>
        private XmlControlSelectTypeEnum _type = XmlControlSelectTypeEnum.SINGLE;

        /// <summary>
        /// The strip between the list's left edge and the exit button, level with the button row,
        /// where the error text is drawn and invalidated.
        /// </summary>
        private Rectangle _re = Rectangle.Empty;
        private string _default = "";
        /// <summary>
        /// Built when Accept is clicked: the pressed items joined with ';', or "..." when none is
        /// pressed. WriteValue stores this value.
        /// </summary>
        private string _st = "";

        /// <summary>
        /// Set when Accept finds no pressed item and Empty is false; the next item click clears it.
        /// </summary>
        private bool _error = false;
        private bool _showicon = false;

        private bool _first = false;
        private bool _empty = false;

        private bool _errshow = true;

        /// <summary>
        /// The default of 10 is replaced from VisualParam in LoadControls.
        /// </summary>
        private int _sensitivity = 10;

        #endregion

        #region Controls

        private XmlSlideButton bExit = null;
        private XmlSlideButton bAccept = null;
        private XmlScrollSelect mMenu = null;

        #endregion

        #region Event Handlers

        /// <summary>
        /// The delegate behind the public ItemSelected event, raised from MenuItem_Click for every
        /// item click.
        /// </summary>
        private XmlControlMenuItemEventHandler itemSelected = null;

        #endregion

        private IContainer components = null;

        #region Properties

        /// <summary>
        /// XmlControlSelection
        /// </summary>
        public event XmlControlMenuItemEventHandler ItemSelected
        {
            add { itemSelected += value; }
            remove { itemSelected -= value; }
        }
        /// <summary>
        /// Default érték
        /// </summary>
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }
        /// <summary>
        /// Kezdetben üres az item tömb
        /// </summary>
        public bool Empty
        {
            get { return _empty; }
            set { _empty = value; }
        }
        /// <summary>
        /// A képernyő legelső eleme
        /// </summary>
        public bool First
        {
            set { _first = value; }
            get { return _first; }
        }
        /// <summary>
        /// Az item tömb
        /// </summary>
        public XmlControlMenuItemCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                // Only a different collection instance triggers a rebuild, and only after
                // LoadControls has created the list. Before that the new items are simply used
                // when LoadControls runs.
                if(!object.ReferenceEquals(_items, value))
                {
                    _items = value;

                    if(mMenu != null)
                        LoadControls();
                }
            }
        }
        /// <summary>
        /// A pixelben megjelenített tételek száma
        /// </summary>
        public int PixelSensitivity
        {
            // The list receives this value only in LoadControls, which first overwrites it from
            // the manager.
            get { return _sensitivity; }
            set { _sensitivity = value; }
        }
        public bool ShowStateIcon
        {
            get { return _showicon; }
            set { _showicon = value; }
        }
        /// <summary>
        /// A kiválasztás típusa
        /// </summary>
        public XmlControlSelectTypeEnum SelectType 
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A kiválasztott tétel
        /// </summary>
        public string SelectionText
        {
            // Empty until a button is clicked. Exit resets it to empty, and Accept fills it.
            get { return _st; }
        }

        #endregion

        public XmlControlSelection()
        {   
            InitializeComponent ();
            _manager = null;
        }
        /// <param name="manager"></param>
        public XmlControlSelection(XmlControlsManager manager)
        {   
            InitializeComponent ();
            _manager = manager;
        }

        #region Process

        /// <summary>
        /// Pending item processing runs before drawing, so the nested navigation form opens from
        /// the paint that follows the click's Invalidate.
        /// </summary>
        private void Painted(Graphics gx)
        {
            try
            {
                // érték beállítása
                if (_item != null)
                    Item_Process ();
                
                // Háttér
                OnDrawBackground (gx);
                // Felső fejléc
                OnDrawTop (gx);
                // Lista
                // Gombok
                Buttons.Draw (gx, bExit, BackgroundTransparent);
                Buttons.Draw (gx, bAccept, BackgroundTransparent);

                // The list draws itself only when it has items.
                if (mMenu.Items.Count > 0)
                    mMenu.RePaint (gx);

                // The error text appears only after a rejected Accept.
                if (_error && _errshow)
                    // Hibaüzenet
                    Error.Draw(gx, _re, ErrorManager.Instance.ErrorText(ErrorTypeEnum.MSG_ERR_NOT_SELECTITEM));
            }
            catch (Exception e)
            {
                Msg(e, false, "Painted");
            }
        }
        internal void OnDrawTop(Graphics gx)
        {
            Msg("OnDrawTop", true, "");
            // Header
            Header.Draw(gx, Bounds, Title, Font, ForeColor);
        }
        private void Item_Process()
        {
            if (_item == null)
                return;

            try
            {
                Msg("ItemProcess", true, "");
                #region COMPLEX ACCESS

                // The finally block restores the cursor and clears _item. A finished or failed
                // item is therefore not processed again on the next paint.
                Cursor.Current = Cursors.WaitCursor;

                // a nyomógomb azonosítója a visual.xml-hez
                // ha editable akkor az XmlList nem triggeli
                // a változó triggelődik
                if (XmlTreatment && _manager != null)
                    _manager.Write(this, true);

                #endregion

                // MenuItem_Click queues only items that have sub-items, so this normally opens the
                // navigation form.
                if (_item.SubItems.Count > 0)
                    StartNavigation();
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                Msg(e, false, "ItemProcess");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                _item = null;
            }
        }
        /// <summary>
        /// Opens a nested navigation form over the item's sub-items and reads its SelectionText
        /// after Open returns. An empty result leaves the item unchanged.
        /// </summary>
        private void StartNavigation()
        {
            Cursor.Current = Cursors.WaitCursor;
            string st = "";
            using (XmlControlNavigation xml = new XmlControlNavigation(_manager))
            {
                xml.AutoRefresh = AutoRefresh;
                xml.Debug = Debug;
                xml.Name = _item.Name;
                xml.Items = _item.SubItems;
                xml.Title = _item.TextFirst;
                xml.Open(true);
                st = xml.SelectionText;
            }
            if (st.Length > 0)
                SetItem (_item, st);

            Cursor.Current = Cursors.Default;
        }
        private void SetItem(XmlControlMenuItem item, string text)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The item's Index addresses _items directly, so the item must belong to the current
            // collection.
            int index = item.Index;
            // végig megyünk az aktuális item tömbön
            // és a single típusnál egyszerre csak egy itemet engedünk cheked-et
            if (_items.SelectType == XmlControlSelectTypeEnum.SINGLE)
            {
                // In single mode, every other checked item is deleted from the manager's storage,
                // unchecked and given back its first text plus "/n...". This leaves one checked
                // item.
                foreach (XmlControlMenuItem i in _items)
                {
                    if (i.Checked && index != i.Index)
                    {
                        if (XmlTreatment && _manager != null)
                            _manager.Delete(this, i.Name);

                        i.Checked = false;
                        i.Text = i.TextFirst + "/n...";
                    }
                }
            }
            // a kiválasztott item szövegének beállítása
			string t = FontManager.Instance.ParseText(text, (mMenu.ButtonSize.Width - 80));
            // The item shows its first text, the "/n" separator, then the fitted selection, in the
            // same form used when other items are reset above.
            _items[index].Text = string.Format("{0}/n{1}", item.TextFirst, t);
            _items[index].Checked = true;

            #region COMPLEX ACCESS

            if (XmlTreatment && _manager != null)
                _manager.Write(this);

            #endregion
        }

        #endregion

        #region Button Event Handlers

        private void Button_Click(object sender, System.EventArgs e)
        {
            // The selection is cleared on every click, so closing through Exit leaves
            // SelectionText empty.
            _st = "";
            if (sender.Equals (bExit))
            {
                Close ();
                return;
            }
            if(sender.Equals (bAccept))
            {
                // The first texts of pressed items are joined with ';'. With "A" and "B" pressed
                // the result is "A;B;", which the next step trims to "A;B".
                foreach (XmlControlMenuItem i in _items)
                    if (i.Pressed)
                        _st += i.TextFirst + ";";

				// Anything longer than one character loses its trailing ';'. Nothing pressed gives
				// an empty string, which becomes "...".
				if (_st.Length > 1)
                    _st = _st.Substring(0, _st.Length - 1);
				else
					_st = "...";

                // Unless Empty allows it, an empty choice keeps the form open, sets the error and
                // repaints only the error strip.
                if (!_empty && _st == "...")
                {
                    _error = true;
                    Invalidate(_re);
                    return;
                }

                #region COMPLEX ACCESS

                if (XmlTreatment && _manager != null)
                    _manager.Write(this, true);

                #endregion

                Close ();
            }
        }

        #endregion

        #region Menu Event Handlers

        private void MenuItem_Click(object sender, XmlControlMenuItemEventArgs e)
        {
            // Clicks are ignored while an earlier item still waits for processing.
            if (_item != null)
                return;
            if(e.MenuItem != null)
            {
                _error = false;
                Invalidate(_re);

                // Only enabled items with sub-items in single mode are queued for navigation.
                // Other clicks only raise ItemSelected and repaint.
                if (e.MenuItem.Enabled && _items.SelectType == XmlControlSelectTypeEnum.SINGLE && e.MenuItem.SubItems.Count > 0)
                    _item = e.MenuItem;

                if (itemSelected != null)
                    itemSelected(this, e);

                // teljes képernyő frissítése
                // a v5.1 telefonoknál probléma a részleges frissítés esetén
                Invalidate(Bounds);
            }
        }
        /// <summary>
        /// Item feldolgozása upda alatt
        /// </summary>
        public void ResetItem()
        {
            // Dropping the pending item means the next paint opens no navigation form.
            _item = null;
        }

        #endregion
        /// <summary>
        /// Az oldal mérete változik
        /// feltöltés<
        /// betöltés
        /// elrendezés
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XmlControlSelection_Resize(object sender, XmlControlResizeEventArgs e)
        {
            // ha nem nem létezik a control vagy
            // zárás alatt van
            if (DesignMode || IsClosing || IsDisposed || !IsLoaded)
                return;

            // Without a manager the list and buttons were never created.
            if (_manager == null)
                return;

            // Both buttons sit 38 pixels above the bottom edge and exit sits 85 from the right
            // edge; a 240x320 size puts exit at (155,282) and accept at (10,282).
            bExit.Location = new Point(e.Size.Width - 85, e.Size.Height - 38);
            bAccept.Location = new Point(10, e.Size.Height - 38);

            XmlControlDefault d = _manager.DefaultStyle("XmlControls");
            // The list size is recomputed from the default and item sizes for the new form size.
            mMenu.Size = Choice.Sized(d.Size, _items.Size, true, e.Size);
            // The error strip starts one pixel right of the list and ends two pixels before exit.
            // A list at x = 5 with exit at 155 gives x = 6 and a width of 155-5-2 = 148.
            _re = new Rectangle (mMenu.Location.X + 1, bExit.Location.Y, bExit.Location.X - mMenu.Location.X - 2, bExit.Height);
        }
        /// <summary>
        /// Show event handlerek
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XmlControlSelection_Showing(object sender, XmlControlEventArgs e)
        {
            // The whole form is repainted each time it is shown.
            Invalidate();
        }
        private void XmlControlSelection_UnLoad(object sender, XmlControlEventArgs e)
        {
        }

        #region Interface

        /// <summary>
        /// A grafikus objektumok betöltése
        /// </summary>
        public override int LoadResources()
        {
            // Control stílus
            int i = base.LoadResources();
            // A -1 from the base is passed on, and any other result becomes 1.
            if (i == -1)
                return i;

			return 1;
        }
        /// <summary>
        /// A grafikus objektumok létrehozása
        /// a diasor vezérlő létrehozása
        /// </summary>
        public override int LoadControls()
        {
            int i = base.LoadControls();
            if (i == -1)
                return i;

            if (_manager == null)
            {
                Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Szelektáló");
                return -1;
            }

            #region KRITIKUS RÉSZ

            XmlControlDefault d;
            try
            {
                #region Manager
                d = _manager.DefaultStyle("XmlControls");
                BackgroundTransparent = _manager.VisualParam.Transparent;
                Font = d.Font;
                PixelSensitivity = _manager.VisualParam.PixelSensitivity;
                VisualStyle = _manager.VisualParam.VisualStyle;

                #endregion

                #region Menü

                // Choice picks the location and size from the "XmlControls" defaults and the
                // collection's own values. Items must already be set here, otherwise the exception
                // is caught below and LoadControls returns -1.
                mMenu = new XmlScrollSelect (this, Choice.Located (d.Location, _items.Location), Choice.Sized (d.Size, _items.Size, true, Size));
                mMenu.Name = _items.Name;
                mMenu.BackgroundTransparent = BackgroundTransparent;
                mMenu.SelectType = _type;
                mMenu.VisualStyle = VisualStyle;
                // The number of item buttons shown at once comes from the manager's visual
                // parameters.
                mMenu.ItemDisplayed = _manager.VisualParam.SelectButtonCount;
                mMenu.PixelSensitivity = PixelSensitivity;
                mMenu.ShowStateIcon = ShowStateIcon;
                mMenu.ClickItem += new XmlControlMenuItemEventHandler(MenuItem_Click);

                // d now holds the "XmlButton" defaults, whose font is used by the list and by both
                // buttons.
                d = _manager.DefaultStyle ("XmlButton");
                mMenu.Font = d.Font;
                // Items are handed to the list after its font and style are set.
                mMenu.Items = _items;

                #endregion

                #region Gombok

                bExit = new XmlSlideButton(this, new Point(Width - 85, Height - 38), new Size(80, 32), false);
                bExit.Text = "Kilépés";
                // The exit label starts as "Kilépés" and becomes "Vissza" unless this is the first
                // screen.
                if (!_first)
                    bExit.Text = "Vissza";
                bExit.Click += new System.EventHandler(Button_Click);

                bAccept = new XmlSlideButton(this, new Point(10, Height - 38), new Size(80, 32), false);
                bAccept.Font = bExit.Font = d.Font;
                bAccept.Text = "Elfogad";
                bAccept.VisualStyle = bExit.VisualStyle = VisualStyle;
                bAccept.Click += new System.EventHandler(Button_Click);

                // The error strip gets its first position here; Resize recomputes it from the same
                // formula.
                _re = new Rectangle(mMenu.Location.X + 1, bExit.Location.Y, bExit.Location.X - mMenu.Location.X - 2, bExit.Height);

                #endregion

                #region Value

                // Kérdezzük Le az XmlManagertől az adatot
                if (XmlTreatment)
                    _manager.Read(this, _items.Name);

                #endregion

                // The manager Read above runs only with XmlTreatment on and uses the collection's
                // name.
                return 1;
			}
			catch (Exception e)
			{
				Msg(e, false, "LoadControls");
				return -1;
			}

            #endregion
        }

        #region Complex Acces

        /// <summary>
        /// A tartalom beolvasása
        /// </summary>
        public override bool ReadValue(System.Xml.XmlNode node)
        {
            // An empty list returns false before the node is touched.
            if (_items.Count < 1)
                return false;

            try
            {
                // Without a Value attribute the pressed states are left alone and the result is
                // still true.
                System.Xml.XmlAttribute xa = node.Attributes["Value"];
                if (xa != null)
                {
                    XmlControlMenuItem menu = null;
                    // The default item is released first so the stored value replaces it. Each
                    // ';'-separated name then presses its item, and names the indexer does not
                    // find are skipped; "A;B" presses A and B.
                    if(_default.Length > 0)
                    {
                        menu = _items[_default];
                        if (menu != null)
                            menu.Pressed = false;
                    }
                    string [] xst = xa.Value.Split(';');
                    foreach(string i in xst)
                    {
                        menu = _items[i];
                        if (menu != null)
                            menu.Pressed = true;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Msg(e, false, string.Format("ReadXml({0})", Name));
                return false;
            }
        }
        /// <summary>
        /// A tartalom kiírása
        /// </summary>
        public override bool WriteValue(System.Xml.XmlDocument doc, System.Xml.XmlNode node, string xpath)
        {
            // Writes the selection under a child element named after the list, creating that
            // element when node has none.
            System.Xml.XmlNode input = null;
            System.Xml.XmlNode xn = null;
            try
            {
                // Only the direct children of node are searched, since the element is appended
                // to node and read back through node[...].
                input = node[mMenu.Name];
                #region Input Element

                // létrehozzuk az input elemet
                if (input == null)
                {
                    xn = doc.CreateNode(System.Xml.XmlNodeType.Element, mMenu.Name, doc.NamespaceURI);
                    node.AppendChild(xn);
                }

                #endregion

                #region Cleaning

                // All existing attributes are removed, so values from an earlier write do not
                // remain.
                if (node[mMenu.Name].Attributes != null)
                    node[mMenu.Name].Attributes.RemoveAll();

                #endregion

                // Új attribútum
                System.Xml.XmlAttribute xa = null;

                #region Value

                xa = null;
                // The Value attribute holds the joined selection that ReadValue splits again.
                xa = doc.CreateAttribute("", "Value", doc.NamespaceURI);
                xa.Value = _st;
                if(xa != null)
                    node[mMenu.Name].Attributes.Append(xa);

                #endregion
                #region Name

                xa = null;
                // A second attribute, named after the form's Name, holds the same text. A Name
                // that is not a valid XML name makes CreateAttribute throw, and the method returns
                // false.
                xa = doc.CreateAttribute("", Name, doc.NamespaceURI);
                xa.Value = _st;
                if (xa != null)
                    node[mMenu.Name].Attributes.Append(xa);

                #endregion

                return true;
            }
            catch (Exception e)
            {
                Msg(e, false, string.Format("WriteXml({0})", mMenu.Name));
                return false;
            }
            finally
            {
                input = null;
                xn = null;
            }
        }

        #endregion

        /// <summary>
        /// Grafikus objektumok kirajzolása
        /// </summary>
        public override void OnDrawControl(Graphics gx)
        {
            // In design mode only the background colour is drawn, because the list and buttons do
            // not exist yet.
            if (DesignMode)
            {
                gx.Clear (BackColor);
                return;
            }
            // dia
            Painted(gx);
        }

        #endregion

        /// <summary>
        /// 1. -> Close
        /// 2. -> Dispose 
        /// Resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose (bool disposing) 
        {
            // 1. Saját maga
            if (disposing && components != null) 
            {
                components.Dispose ();
            }
            // 2. Tulajdonosok
            base.Dispose (disposing);
        }

			#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () 
        {
            SuspendLayout ();
            // 
            // XmlControlSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size (240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point (0, 0);
            this.Name = "XmlControlSelection";
            this.Text = "";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = FormWindowState.Maximized;
            // These handlers are attached before LoadControls runs. Resize therefore checks
            // IsLoaded and the manager before it touches the list and buttons.
            this.Resize += new XmlUtils.XmlControl.Controls.XmlControlResizeEventHandler (XmlControlSelection_Resize);
            this.Showing += new XmlUtils.XmlControl.Controls.XmlControlEventHandler(XmlControlSelection_Showing);
            this.UnLoad += new XmlUtils.XmlControl.Controls.XmlControlEventHandler (XmlControlSelection_UnLoad);
            ResumeLayout (false);
        }

        #endregion
    }
}
