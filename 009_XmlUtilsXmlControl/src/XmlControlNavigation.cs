/*
 * Shows one level of a scrollable XML-driven menu as a full-screen form and stores the values
 * chosen for its items through the shared XmlManager. A click on an item records it in _item and
 * invalidates the form. The next paint calls Item_Process, which opens a child form for that item:
 * a nested XmlControlNavigation for sub-items, or a selection, text, GPS or camera input. When the
 * child closes, its text is written back into the item by SetItem. ReadValue, WriteValue and
 * DeleteValue map the item texts to attributes of an XML element named after this form. A timer
 * refreshes a GPS or battery/memory tooltip that opens from the top corners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
    public partial class XmlControlNavigation : XmlFormBase
    {
        /// <summary>
        /// The item clicked last, waiting to be processed on the next paint; while it is non-null,
        /// MenuItem_Click ignores further clicks, and Item_Process clears it in its finally block.
        /// </summary>
        private XmlControlMenuItem _item;
        /// <summary>
        /// Items shown by mMenu; their SelectType decides single or multi selection, and their
        /// Name, Location and Size shape the menu built in LoadControls.
        /// </summary>
        private XmlControlMenuItemCollection _items;
        /// <summary>
        /// Set together with _errtxt when a click or exit is refused; Painted draws the message
        /// into _re only while it is true.
        /// </summary>
        private bool _error;
        private XmlSlideButton bExit;
        private XmlScrollMenu mMenu;
        private XmlControlTooltip tt;

        /// <summary>
        /// Hit area for the battery/memory tooltip: a 26x26 square at the top-right corner, set
        /// only in tooltip mode.
        /// </summary>
        private Rectangle _rb = Rectangle.Empty;
        /// <summary>
        /// Hit area for the GPS tooltip: the 26x26 square at the top-left corner, set only in
        /// tooltip mode.
        /// </summary>
        private Rectangle _rg = Rectangle.Empty;
        /// <summary>
        /// Error strip on the exit button's row, from just right of the menu's left edge to just
        /// before the exit button.
        /// </summary>
        private Rectangle _re = Rectangle.Empty;

        /// <summary>
        /// Result returned to the parent through SelectionText: the checked items' TextFirst values
        /// joined with ';', or "..." when none is checked; Button_Click builds it.
        /// </summary>
        private string _st = "";

        private bool _errshow = true;
        private string _errtxt = "";
        private bool _severeorder = true;
        /// <summary>
        /// Movement in pixels that counts as a gesture; LoadControls overwrites it from the
        /// manager's visual parameters and passes it to the menu.
        /// </summary>
        private int _sensitivity = 10;
        /// <summary>
        /// Default capture time limit in seconds passed to the camera form.
        /// </summary>
        private int _capTimeOut = 8;

        //esemény deklarálása
        private event XmlControlMenuItemEventHandler itemselected;

        /// <summary>
        /// Inicializálja a paraméter mentes objektum példányt.
        /// </summary>
        public XmlControlNavigation()
        {
            // Without a manager, LoadControls logs MSG_ERR_NOT_MANAGER and returns -1, so
            // XmlManager must be set before the controls load.
            this.InitializeComponent();
            this.XmlManager = null;
            this.timeAnimation.Enabled = false;
        }

        /// <summary>
        /// Inicializálja a navigáló objektum példányt
        /// </summary>
        /// <param name="manager">XmlControlsManager objektum példány</param>
        public XmlControlNavigation(XmlControlsManager manager)
        {
            this.InitializeComponent();
            this.XmlManager = manager;
            // The tooltip timer stays off until Painted finds a visible tooltip.
            this.timeAnimation.Enabled = false;
        }

        /// <summary>
        /// Kiválasztott elem esemény
        /// </summary>
        public event XmlControlMenuItemEventHandler ItemSelected
        {
            // Subscribers are called from MenuItem_Click after the clicked item is stored in _item
            // and before the repaint that processes it.
            add { this.itemselected += value; }
            remove { this.itemselected -= value; }
        }
        
        /// <summary>
        /// Meghatározza, hogy a fényképző az objektum bezárásakor automatikusan kikapcsolódjon-e a tárolhatóság érdekében.
        /// </summary>
        public bool CameraAutoClose { get; set; }

        /// <summary>
        /// Fényképező max. időkorlát másodpercekben
        /// </summary>
        public int CameraCaptureTimeOut
        {
            get
            {
                // Copied into the camera form's CaptureTimeOut in StartInputCamera.
                return this._capTimeOut;
            }
            set
            {
                this._capTimeOut = value;
            }
        }

        /// <summary>
        /// Fényképező típusa
        /// </summary>
        public CameraModeEnum CameraMode { get; set; }

        /// <summary>
        /// Jelzi, hogy a menu első eleme-e
        /// </summary>
        public bool First { get; set; }

        /// <summary>
        /// Jelzi, hogy a GPS eszköz elérhető-e
        /// </summary>
        public bool IsGps { get; set; }

        /// <summary>
        /// Jelzi, hogy a tool-tip-el jelennek-e meg az információk.
        /// </summary>
        public bool IsToolTip { get; set; }

        /// <summary>
        /// Menü elemek tárolására szolgáló obejktum példány
        /// </summary>
        public XmlControlMenuItemCollection Items
        {
            get { return this._items; }
            set
            {
                // Reassigning the same collection does nothing; a new one rebuilds the controls
                // only when mMenu already exists, so a collection set before the first load is
                // used by that load.
                if (this._items != value)
                {
                    this._items = value;
                    if (this.mMenu != null)
                        this.LoadControls();
                }
            }
        }

        /// <summary>
        /// Gesztus figyelés mérete, hány pixelt mozdulva végezze el a mozgás műveletét
        /// </summary>
        public int PixelSensitivity
        {
            get { return this._sensitivity; }
            set { this._sensitivity = value; }
        }

        /// <summary>
        /// Hivatkozás a vezérlők kzelés menedzserére
        /// </summary>
        public XmlControlsManager XmlManager { get; set; }

        /// <summary>
        /// Szigorú sorrend figyelés (csak ha a menu típus SelectType.Multi)
        /// </summary>
        public bool SevereOrder
        {
            get { return this._severeorder; }
            set { this._severeorder = value; }
        }

        /// <summary>
        /// A kiválasztás típusa a menuben
        /// </summary>
        public XmlControlSelectTypeEnum SelectType
        {
            get
            {
                // With no items the form reports NONE instead of reading a null collection.
                if (this._items == null)
                    return XmlControlSelectTypeEnum.NONE;
                else
                    return this._items.SelectType;
            }
        }
        
        /// <summary>
        /// A kiválasztott szöveg lekérdezése.
        /// </summary>
        public string SelectionText
        {
            // Empty until Button_Click runs on a non-first form; the parent reads it after the
            // child's Open returns.
            get { return this._st; }
        }

        /// <summary>
        /// Az űrlap kirajzolásáért felelős rutin
        /// </summary>
        /// <param name="gx">Grafikus felület</param>
        private void Painted(System.Drawing.Graphics gx)
        {
            // Any exception during painting is logged through Msg and is not rethrown, so a
            // failing step stops the rest of this paint only.
            try
            {
                //kiválasztás feldolgozása
                if (this._item != null)
                    this.Item_Process();

                //rajzolok cucc
                this.OnDrawBackground(gx);
                // The header goes after the background so its colour band and title sit on top of
                // it.
                this.OnDrawTop(gx);

                // Buttons, the menu, the error strip and the tooltip follow in this order, each
                // one painted over the previous layers.
                Buttons.Draw(gx, this.bExit, this.BackgroundTransparent);

                //menu menu
                if (this.mMenu.Items.Count > 0)
                    this.mMenu.RePaint(gx);

                //hiba
                if (this._error && this._errshow && this._errtxt.Length > 0)
                    Error.Draw(gx, this._re, this._errtxt);

                //lényeges a sorrend, előzménynek kell lennie a hívásnak
                if (this.IsToolTip && this.tt.IsShow)
                {
                    // The timer runs only while a tooltip is visible; its ticks update the text
                    // and invalidate the tooltip bounds, which leads back here.
                    this.timeAnimation.Enabled = true;

                    // Tag 0 marks the GPS tooltip and Tag 1 the battery/memory tooltip, as set in
                    // XmlControlNavigation_MouseUp; the values are read again on every paint.
                    if ((int)this.tt.Tag == 0)
                        this.tt.InfoText = string.Format("{0}/n{1}",
                            GpsManager.Instance.Info.LatitudeDMS,
                            GpsManager.Instance.Info.LongitudeDMS);
                    else if ((int)this.tt.Tag == 1)
                        this.tt.InfoText = string.Format("{0}/n{1}",
                           SystemManager.GetBatteryState,
                           SystemManager.GetFreeMemory("KB"));

                    // The tooltip is painted straight onto this form's Graphics, using its own
                    // bounds as the clip.
                    this.tt.InvokePaint(new PaintEventArgs(gx, this.tt.Bounds));
                }

                // When the tooltip has been hidden while the menu is still locked, this paint
                // stops the timer, unlocks the menu and redraws it, so menu input works again.
                if (this.IsToolTip && !this.tt.IsShow && this.mMenu.IsLocked)
                {
                    this.timeAnimation.Enabled = false;
                    this.mMenu.IsLocked = false;
                    this.Redraw();
                }
            }
            catch (Exception ee)
            {
                // The method name is passed as context for the logged exception.
                this.Msg(ee, false, "Painted");
            }
        }

        /// <summary>
        /// Felső rész kirajzolása (szín + szöveg)
        /// </summary>
        /// <param name="gx">Grafikus felület</param>
        internal void OnDrawTop(System.Drawing.Graphics gx)
        {
            // Logs the drawing step through Msg; this call does not draw anything.
            this.Msg("OnDrawTop", true, "");

            // Draws the title across the form's full bounds in the form's font and foreground
            // colour.
            Header.Draw(gx, this.Bounds, this.Title, this.Font, ForeColor);
        }

        /// <summary>
        /// A felső rész bizonyos területeinek idézett kattintását figyeli
        /// és inicializálja a hozzá tartozó utasításokat
        /// </summary>
        /// <param name="sender">Az űrlapot jelző objektum</param>
        /// <param name="e">Nyomtatott kurzor MouseEvent adatai</param>
        private void XmlControlNavigation_MouseUp(object sender, MouseEventArgs e)
        {
            //csak tool-tip üzemmód esetén
            if (!this.IsToolTip) return;

            //felső sávba történt a kattintás, mozgatás figyelés
            int x = e.X, y = e.Y;

            // The GPS corner is checked first and only when a GPS device is reported; otherwise
            // the battery corner is tried.
            if (this.IsGps && this._rg.Contains(x, y))
            {
                // If a tooltip is already shown, it is hidden and its old bounds invalidated
                // first, so the area it covered is repainted before it moves.
                if (this.tt.IsShow)
                {
                    this.tt.IsShow = false;
                    this.Invalidate(this.tt.Bounds);
                }

                // The menu is locked while the tooltip is visible, and Painted unlocks it once the
                // tooltip is hidden.
                this.mMenu.IsLocked = true;
                // The GPS tooltip is placed 10 pixels in from the top-left corner.
                this.tt.Location = new Point(10, 10);
                this.tt.InfoText = string.Format("{0}/n{1}", GpsManager.Instance.Info.LatitudeDMS, GpsManager.Instance.Info.LongitudeDMS);
                // The tag tells Painted and the timer to refresh latitude and longitude.
                this.tt.Tag = 0;
                this.tt.Title = "GPS Információk";
                this.tt.IsShow = true;
                this.tt.BringToFront();
                // Only the tooltip area is invalidated; the repaint that follows starts the
                // refresh timer.
                this.Invalidate(this.tt.Bounds);
            }
            else if (this._rb.Contains(x, y))
            {
                if (this.tt.IsShow)
                {
                    this.tt.IsShow = false;
                    this.Invalidate(this.tt.Bounds);
                }

                this.mMenu.IsLocked = true;
                // Right-aligned 10 pixels from the edge; with a width of 240 and a tooltip 160
                // wide, X = 240 - 160 - 10 = 70.
                this.tt.Location = new Point(this.Width - this.tt.Width - 10, 10);
                this.tt.InfoText = string.Format("{0}/n{1}", SystemManager.GetBatteryState, SystemManager.GetFreeMemory("KB"));
                // The tag tells Painted and the timer to refresh battery state and free memory in
                // KB.
                this.tt.Tag = 1;
                this.tt.Title = "Rendszer információk";
                this.tt.IsShow = true;
                this.tt.BringToFront();
                this.Invalidate(this.tt.Bounds);
            }
        }

        /// <summary>
        /// A kiválasztott elem feldolgozása
        /// </summary>
        private void Item_Process()
        {
            // A leaf item with no Tag has nothing to open, so processing stops and _item stays
            // set.
            if (this._item == null) return;
            if (this._item.SubItems.Count <= 0 && this._item.Tag == null) return;

            try
            {
                this.Msg("ItemProcess", true, "");

                //idle
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                //menü szintben történő érték tárolás
                if (this.XmlTreatment && this.XmlManager != null)
                    this.XmlManager.Write(this);

                // Items with sub-items open a nested navigation form; leaf items are dispatched by
                // the kind of control named in their XML.
                if (this._item.SubItems.Count > 0)
                    this.StartNavigation();
                else
                {
                    XmlControlInfo info = this._item.Tag as XmlControlInfo;
                    if (info != null)
                    {
                        // The tests are substring matches on the item's XML, checked in this
                        // order, and the first match wins; XML naming none of the four types opens
                        // nothing.
                        if (info.OuterXml.IndexOf("XmlSelectButton") >= 0)
                            this.StartSelection(info);
                        else if (info.OuterXml.IndexOf("XmlInputText") >= 0)
                            this.StartInput(info);
                        else if (info.OuterXml.IndexOf("XmlInputGps") >= 0)
                            this.StartInputGps(info);
                        else if (info.OuterXml.IndexOf("XmlInputPhoto") >= 0)
                            this.StartInputCamera(info);
                    }
                }
            }
            catch (Exception ee)
            {
                //normal
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // The item name is added to the log context so the failing item can be identified.
                this.Msg(ee, false, string.Format("ItemProcess ({0})", this._item.Name));
            }
            finally
            {
                //normal
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Clearing _item in finally lets MenuItem_Click accept the next click even after a
                // failure.
                this.ResetItem();
            }
        }

        /// <summary>
        /// Alapállapotba hozza az aktuális menüpont változóját 
        /// </summary>
        public void ResetItem()
        {
            // Public so callers can drop a pending selection before the next paint processes it.
            this._item = null;
        }

        /// <summary>
        /// Belépünk az almenübe: Navigálás
        /// </summary>
        private void StartNavigation()
        {
            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Stays empty unless the child returns a selection, and only a non-empty result
            // changes this item.
            string sel = "";
            // The child shares this form's manager, so its values are stored in the same document.
            XmlControlNavigation nav = new XmlControlNavigation(this.XmlManager);

            try
            {
                //átadjuk a szükséges adatokat
                nav.AutoRefresh = this.AutoRefresh;
                nav.Debug = this.Debug;
                // The child's Name is the item's name, which WriteValue uses as the child's XML
                // element name.
                nav.Name = this._item.Name;
                // The child's First stays false, so its exit button reads "Vissza" and its
                // Button_Click builds the SelectionText read below.
                nav.Items = this._item.SubItems;
                nav.Title = this._item.TextFirst;
                nav.XmlTreatment = this.XmlTreatment;

                // The result is read right after Open returns and before Dispose.
                nav.Open(true);

                sel = nav.SelectionText;
            }
            finally
            {
                // Disposing in finally releases the child even when Open throws.
                nav.Dispose();
            }

            //alapból nem üres
            if (sel.Length > 0)
                this.SetItem(this._item, sel);

            //normal
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Focus goes back to the menu so it receives input again after the child closes.
            this.mMenu.Focus();
        }

        /// <summary>
        /// Kiválasztás vezérlő megnyitása
        /// </summary>
        /// <param name="info">Adatokat tartalmazó objektum</param>
        private void StartSelection(XmlControlInfo info)
        {
            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The selection list comes from the item's XML; with no entries the method returns
            // without opening a form.
            XmlControlSelectionReader reader = new XmlControlSelectionReader(info.Reader);
            if (reader.Items.Count < 1)
            {
                //normal
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                return;
            }

            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            string sel = "";
            XmlControlSelection sc = new XmlControlSelection(this.XmlManager);

            try
            {
                //általános beállítások
                sc.AutoRefresh = this.AutoRefresh;
                sc.Debug = this.Debug;
                // The form is configured with the reader's default text, empty value, enabled
                // state and selection type before it opens.
                sc.Default = reader.Text;
                sc.Empty = reader.Empty;
                sc.Name = reader.Name;
                sc.Enabled = reader.Enabled;
                sc.SelectType = reader.SelectType;
                sc.Items = reader.Items;
                sc.Title = this._item.TextFirst;
                sc.XmlTreatment = this.XmlTreatment;

                sc.Open(true);
                sel = sc.SelectionText;
            }
            finally { sc.Dispose(); }

            // An empty result leaves the item as it was.
            if (sel.Length > 0)
                this.SetItem(this._item, sel);

            //normal
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.mMenu.Focus();
        }

        /// <summary>
        /// Billentyűzetes beviteli vezérlő megnyitása
        /// </summary>
        /// <param name="info">Információkat tartalmazó objektum</param>
        private void StartInput(XmlControlInfo info)
        {
            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The shared input reader is loaded with the item's XML, so the text form is expected
            // to take its settings from the manager.
            this.XmlManager.InputReader.Load(info.Reader);
            // The stored value minus its caption prefix becomes the starting text; for Text
            // "Name/nJohn" and TextFirst "Name" this gives "John", and for an unset "Name/n..." it
            // gives "...".
            this.XmlManager.InputReader.Text = this._item.Text.Replace(string.Format("{0}/n", this._item.TextFirst), "");

            string sel = "";
            XmlControlInputText inp = new XmlControlInputText(this.XmlManager);

            try
            {
                //általános beállítások
                inp.AutoRefresh = this.AutoRefresh;
                inp.Debug = this.Debug;
                inp.Name = this._item.Name;
                inp.Title = this._item.TextFirst;
                inp.XmlTreatment = this.XmlTreatment;

                inp.Open(true);
                sel = inp.InputText;
            }
            finally { inp.Dispose(); }

            if (sel.Length > 0)
                this.SetItem(this._item, sel);

            //normal
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.mMenu.Focus();
        }

        /// <summary>
        /// Gps szöveges beviteli vezérlő megnyitása
        /// </summary>
        /// <param name="info">Információkat tartalmazó objektum</param>
        private void StartInputGps(XmlControlInfo info)
        {
            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Without a GPS device, no input form opens and the item gets "N/A/nN/A".
            if (this.IsGps)
            {
                string sel = "";
                string title = this._item.TextFirst;

                XmlControlInputGps inp = new XmlControlInputGps(this.XmlManager);

                try
                {
                    //általános beállítások
                    inp.AutoRefresh = this.AutoRefresh;
                    inp.Debug = this.Debug;
                    inp.Name = this._item.Name;
                    inp.Title = title;
                    inp.XmlTreatment = this.XmlTreatment;

                    inp.Open(true);
                    sel = inp.InputText;
                }
                finally { inp.Dispose(); }

                // When the form returns nothing, the item is set to "N/A/nN/A" only if its text
                // with the title removed equals "..."; otherwise the previous value stays.
                if (sel.Length > 0)
                    this.SetItem(this._item, sel);
                else if (sel.Length == 0 && this._item.Text.Replace(title, "") == "...")
                    this.SetItem(this._item, string.Format("{0}", "N/A/nN/A"));
            }
            else
                this.SetItem(this._item, string.Format("{0}", "N/A/nN/A"));

            //normal
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.mMenu.Focus();
        }

        /// <summary>
        /// Kamera vezérlő megnyitása fényképezéshez
        /// </summary>
        /// <param name="info">Információkat tartalmazó objektum</param>
        private void StartInputCamera(XmlControlInfo info)
        {
            //hour-glass
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            string sel = "";
            XmlControlInputCamera cam =
                new XmlControlInputCamera(this.XmlManager);

            try
            {
                //általános beállítások
                cam.AutoRefresh = false;


                //egyedi beállítások
                cam.AutoClose = this.CameraAutoClose;
                cam.CameraMode = this.CameraMode;
                cam.CaptureTimeOut = this.CameraCaptureTimeOut;
                cam.Debug = this.Debug;
                cam.Name = this._item.Name;
                cam.Title = this._item.TextFirst;
                cam.XmlTreatment = this.XmlTreatment;

                cam.Open(true);
                sel = cam.InputText;
            }
            finally { cam.Dispose(); }

            // A capture returns text that becomes the item's value; an empty result marks a
            // still-unset item "N/A", a single value unlike the two-part GPS fallback.
            if (sel.Length > 0)
                this.SetItem(this._item, sel);
            else if (sel.Length == 0 && this._item.Text.Replace(this._item.TextFirst, "") == "...")
                this.SetItem(this._item, string.Format("{0}", "N/A"));

            //normal
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.mMenu.Focus();
        }

        /// <summary>
        /// Értékadás a menu elemnek
        /// </summary>
        /// <param name="item">Menu elem</param>
        /// <param name="text">Szöveg</param>
        private void SetItem(XmlControlMenuItem item, string text)
        {
            try
            {
                //hour-glass
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The item's Index is used as its position in _items for the update below.
                int i = item.Index;

                //SingleSelectionMode
                if (this._items.SelectType == XmlControlSelectTypeEnum.SINGLE)
                {
                    // In SINGLE mode, every other checked item is unchecked, its stored value
                    // deleted and its text reset to "caption/n...", so only one item stays
                    // checked.
                    foreach (XmlControlMenuItem mi1 in this._items)
                    {
                        if (mi1.Checked && i != mi1.Index)
                        {
                            if (this.XmlTreatment && this.XmlManager != null)
                                this.XmlManager.Delete(this, mi1.Name);

                            mi1.Checked = false;
                            mi1.Text = string.Format("{0}/n...", mi1.TextFirst);
                        }
                    }
                }

                // The value is fitted to the menu button width less 80 pixels before it is stored.
                string t = FontManager.Instance.ParseText(text, this.mMenu.ButtonSize.Width - 80);
                // Item texts keep the format "caption/nvalue", which StartInput, ReadValue and the
                // "..." checks depend on.
                this._items[i].Text = string.Format("{0}/n{1}", item.TextFirst, t);
                this._items[i].Checked = true;

                //menü szintben történő érték tárolás
                if (this.XmlTreatment && this.XmlManager != null)
                    this.XmlManager.Write(this);
            }
            catch (Exception ee)
            {
                // The exception is logged and thrown again, so the caller's catch in Item_Process
                // also runs.
                this.Msg(ee, false, string.Format("SetItem ({0}-{1})", this._item.Name, text));
                throw ee;
            }
        }

        /// <summary>
        /// Gombok inicializálása
        /// </summary>
        /// <param name="sender">Esemény figyelő</param>
        /// <param name="e">Esemény paraméterek</param>
        private void Button_Click(object sender, EventArgs e)
        {
            // Only nested forms check their result; the first form closes without one.
            if (!this.First)
            {
                this._st = "";
                foreach (XmlControlMenuItem mci in this._items)
                {
                    if (mci.Checked)
                        this._st += string.Format("{0};", mci.TextFirst);
                }

                // Drops the trailing ';': for checked items "A" and "B", "A;B;" becomes "A;B";
                // with nothing checked the result is "...".
                if (this._st.Length > 1)
                    this._st = this._st.Substring(0, this._st.Length - 1);
                else
                    this._st = "...";

                //felett + tárolható + beállítottunk valamit
                if (this._st == "..." && this.XmlTreatment)
                {
                    // With storage on, leaving a nested form with nothing chosen is refused, and
                    // the error is shown in the strip next to the button.
                    this._errtxt = ErrorManager.Instance.ErrorText(ErrorTypeEnum.MSG_ERR_NOT_SELECTITEM);
                    this._error = true;
                    this.Invalidate(this._re);
                    return;
                }
            }

            // The form closes only when the click came from the exit button.
            if (sender.Equals(bExit)) this.Close();
        }

        /// <summary>
        /// Menu elem kiválasztása
        /// </summary>
        /// <param name="sender">Belső elem</param>
        /// <param name="e">XmlControlMenuItemEventArgs</param>
        private void MenuItem_Click(object sender, XmlControlMenuItemEventArgs e)
        {
            //ha nem, akkor még nem végeztünk
            if (this._item != null) return;

            // Null or disabled items are ignored and leave the error state unchanged.
            if (e.MenuItem != null && e.MenuItem.Enabled)
            {
                //hiba lehetőség vizsgálat: Multi-s szelekt van, és SevereOrder TRUE,
                //és ez nem az első elem, viszont az előzőöt még nem választottuk ki
                if (this._items.SelectType == XmlControlSelectTypeEnum.MULTI &&
                    this._severeorder)
                {
                    // In MULTI mode with strict order, item i can be chosen only after item i-1 is
                    // checked; for example, index 2 is refused while index 1 is unchecked, and
                    // index 0 is always allowed.
                    int i = e.MenuItem.Index;
                    if (i > 0 && i < this._items.Count)
                    {
                        if (!this._items[i - 1].Checked)
                        {
                            this._errtxt = ErrorManager.Instance.ErrorText(ErrorTypeEnum.MSG_ERR_INVALID_SELECT);
                            this._error = true;
                            this.Invalidate(this._re);
                            return;
                        }
                    }
                }

                // A valid click clears any earlier error and repaints its strip.
                this._error = false;
                this._errtxt = "";
                this.Invalidate(this._re);

                //kiválasztott menü elem
                this._item = e.MenuItem;

                //Csak a menü esemény továbbítása és meghívása
                if (this.itemselected != null)
                    this.itemselected(this, e);

                // This full repaint is what runs Item_Process, through Painted, for the item
                // stored above.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Animációs időzítő, rajzoláshoz
        /// </summary>
        /// <param name="sender">Időzítő</param>
        /// <param name="e">Esemény paraméterek</param>
        private void timeAnimation_Tick(object sender, EventArgs e)
        {
            // Ticks do nothing while the tooltip is hidden.
            if (this.tt.IsShow)
            {
                if ((int)this.tt.Tag == 0)
                    this.tt.InfoText = string.Format("{0}/n{1}",
                        GpsManager.Instance.Info.LatitudeDMS,
                        GpsManager.Instance.Info.LongitudeDMS);
                else if ((int)this.tt.Tag == 1)
                    this.tt.InfoText = string.Format("{0}/n{1}",
                       SystemManager.GetBatteryState,
                       SystemManager.GetFreeMemory("KB"));

                // Invalidating only the tooltip bounds limits the repeated repaint to that area.
                this.Invalidate(this.tt.Bounds);
            }
        }

        /// <summary>
        /// Erőforrások betöltése
        /// </summary>
        /// <returns>Ha nem sikerült, hiba</returns>
        public override int LoadResources()
        {
            // -1 from the base is passed on; any other base result becomes 1.
            int i = base.LoadResources();
            if (i == -1) return i;

            return 1;
        }

        /// <summary>
        /// Vezérlők betöltése
        /// </summary>
        /// <returns>Ha nem sikerült, hiba</returns>
        public override int LoadControls()
        {
            // A base failure (-1) stops loading before any control is built.
            int i = base.LoadControls();
            if (i == -1) return i;

            //ellenőrzések: XmlRW menedzser
            if (this.XmlManager == null)
            {
                this.Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Navigáló");
                return -1;
            }

            //lokális seged
            XmlControlDefault def;

            try
            {
                //stílus és alap
                def = this.XmlManager.DefaultStyle("XmlControls");
                def.Bold = true;
                this.BackgroundTransparent = this.XmlManager.VisualParam.Transparent;
                this.VisualStyle = this.XmlManager.VisualParam.VisualStyle;
                // Transparency, visual style, sensitivity, GPS and tooltip flags all come from the
                // manager, so the form's own settings are replaced on every load.
                this.PixelSensitivity = this.XmlManager.VisualParam.PixelSensitivity;
                this.IsGps = this.XmlManager.IsGps;
                this.IsToolTip = this.XmlManager.IsToolTip;

                //font
                FontManager.Instance.SetMaximumSizeFont(this);

                // The form font is set after SetMaximumSizeFont has run.
                this.Font = def.Font;

                //menu
                this.mMenu = new XmlScrollMenu(this,
                    Choice.Located(def.Location, this._items.Location),
                    Choice.Sized(def.Size, this._items.Size, true, this.Size));

                // The menu takes its name, selection type and items from _items, so _items must be
                // set before this point.
                this.mMenu.Name = this._items.Name;
                this.mMenu.SelectType = this._items.SelectType;
                this.mMenu.BackgroundTransparent = this.BackgroundTransparent;
                this.mMenu.VisualStyle = this.VisualStyle;
                // Clicks reach MenuItem_Click, which starts the select, paint, process cycle.
                this.mMenu.ClickItem += new XmlControlMenuItemEventHandler(this.MenuItem_Click);
                // The number of visible rows comes from the manager's ButtonCount.
                this.mMenu.ItemDisplayed = this.XmlManager.VisualParam.ButtonCount;
                this.mMenu.PixelSensitivity = this.PixelSensitivity;

                def = this.XmlManager.DefaultStyle("XmlButton");
                this.mMenu.Font = def.Font;

                this.mMenu.Items = this._items;

                // 80x32 button 5 pixels from the right and 6 from the bottom: on a 240x320 form it
                // sits at (155, 282).
                this.bExit = new XmlSlideButton(this,
                    new Point(this.Width - 85, this.Height - 38),
                    new Size(80, 32), false);

                this.bExit.Font = def.Font;
                this.bExit.Text = "Kilépés";

                // The first form exits with "Kilépés"; nested forms go back with "Vissza".
                if (!this.First) this.bExit.Text = "Vissza";

                this.bExit.VisualStyle = this.VisualStyle;
                this.bExit.Click += new EventHandler(this.Button_Click);

                // The tooltip and both corner hit areas exist only in tooltip mode.
                if (this.IsToolTip)
                {
                    //tool-tip
                    this.tt = new XmlControlTooltip(this, "",
                        new Point((this.Width - 80) / 2, 30), new Size(this.Width - 80, 100));
                    this.tt.IsShow = false;

                    this._rg = new Rectangle(0, 0, 26, 26);
                    this._rb = new Rectangle(this.Width - 26, 0, 26, 26);
                }

                // The error strip spans from menu X + 1 to just before the button: with the menu
                // at X 5 and the button at 155, it is 148 pixels wide on the button's row.
                this._re = new Rectangle(this.mMenu.Location.X + 1, this.bExit.Location.Y,
                    this.bExit.Location.X - this.mMenu.Location.X - 2, this.bExit.Height);

                // With storage on, the saved values for this menu are read last, after every
                // control exists.
                if (this.XmlTreatment)
                    this.XmlManager.Read(this, this._items.Name);

                // 1 means success and -1 means failure, matching the base methods.
                return 1;
            }
            catch (Exception ee)
            {
                this.Msg(ee, false, "LoadControls");
                return -1;
            }
        }

        /// <summary>
        /// Méretezésre, ha minden lement
        /// automatikusan elkészülnek a lokális méretbeállítások
        /// </summary>
        /// <param name="sender">Esemény figyelő</param>
        /// <param name="e">Esemény paraméterek</param>
        private void XmlControlNavigation_Resize(object sender, XmlControlResizeEventArgs e)
        {
            // Layout is skipped until the form is loaded and while it is closing or disposed,
            // since the controls may not exist then.
            if (this.DesignMode || this.IsClosing || this.IsDisposed || !this.IsLoaded)
                return;

            if (this.XmlManager == null)
                return;

            //további lokális beállítások
            this.bExit.Location = new Point(e.Size.Width - 85, e.Size.Height - 38);

            if (this.IsToolTip)
            {
                //tool-tip
                this._rg = new Rectangle(0, 0, 26, 26);
                // The battery hit area follows the right edge; the GPS area stays fixed at the
                // top-left.
                this._rb = new Rectangle(e.Size.Width - 26, 0, 26, 26);
                this.tt.Location = new Point((e.Size.Width - 80) / 2, 30);
                this.tt.Size = new Size(e.Size.Width - 80, 100);
            }

            XmlControlDefault def = this.XmlManager.DefaultStyle("XmlControls");
            // Only the menu size is recalculated; its location stays as LoadControls set it.
            this.mMenu.Size = Choice.Sized(def.Size, this._items.Size, true, e.Size);
            // Recomputed after the button moves, with the same formula as in LoadControls.
            this._re = new Rectangle(this.mMenu.Location.X + 1, this.bExit.Location.Y,
                    this.bExit.Location.X - this.mMenu.Location.X - 2, this.bExit.Height);
        }

        /// <summary>
        /// XML-ből olvasás és beállítások hozzárendelése
        /// </summary>
        /// <param name="node">Aktuális node (szint)</param>
        /// <returns>Sikerült-e a művelet</returns>
        public override bool ReadValue(XmlNode node)
        {
            // An empty menu reports failure without reading the node.
            if (this._items.Count < 1) return false;

            try
            {
                XmlAttribute a;
                foreach (XmlControlMenuItem mci in this._items)
                {
                    // Each item's value is the attribute named after the item; items without one
                    // keep their current text.
                    a = node.Attributes[mci.Name];
                    if (a != null)
                    {
                        mci.Text = a.Value;
                        // A value without "..." counts as set: "Color/nRed" is checked,
                        // "Color/n..." is not.
                        mci.Checked = (mci.Text.IndexOf("...") < 0);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                this.Msg(e, false, "ReadXml");
                return false;
            }
        }

        /// <summary>
        /// XML-be író.
        /// </summary>
        /// <param name="doc">Xml dokumentum</param>
        /// <param name="node">Aktuális node (szint)</param>
        /// <param name="xpath">Elérési útvonal (xpath)</param>
        /// <returns>Sikerült-e a művelet</returns>
        public override bool WriteValue(XmlDocument doc, XmlNode node, string xpath)
        {
            // In SINGLE mode the write needs a pending _item, so it works only between
            // MenuItem_Click and ResetItem, which is when Item_Process and SetItem call Write.
            if (this.mMenu.SelectType == XmlControlSelectTypeEnum.SINGLE &&this._item==null) return false;

            XmlNode xn = null, xnk = null;
            try
            {
                //kiolvasás, ha létezik ilyen node
                xn = node[this.Name];

                //node létrehozása
                if (xn == null)
                {
                    // A missing element named after this form is created under the current node
                    // before it is filled.
                    xnk = doc.CreateNode(XmlNodeType.Element, this.Name, doc.NamespaceURI);
                    node.AppendChild(xnk);
                }

                // All old attributes are removed, so the element holds only what this call writes.
                if (node[this.Name].Attributes != null)
                    node[this.Name].Attributes.RemoveAll();

                XmlAttribute att = null;
                if (this.mMenu.SelectType == XmlControlSelectTypeEnum.SINGLE)
                {
                    // SINGLE mode stores the chosen caption as Value, plus the selected item's
                    // full text under its own name.
                    att = doc.CreateAttribute("", "Value", doc.NamespaceURI);
                    att.Value = this._item.TextFirst;

                    if (att != null)
                        node[this.Name].Attributes.Append(att);

                    //attribútumok
                    att = doc.CreateAttribute("", this._item.Name, doc.NamespaceURI);
                    att.Value = this._item.Text;

                    if (att != null)
                        node[this.Name].Attributes.Append(att);
                }
                else if (this.mMenu.SelectType == XmlControlSelectTypeEnum.MULTI)
                {
                    // MULTI mode writes one attribute for each checked and enabled item; unchecked
                    // or disabled items are left out.
                    foreach (XmlControlMenuItem mi in this._items)
                    {
                        if (mi.Checked && mi.Enabled)
                        {
                            //attribútumok
                            att = doc.CreateAttribute("", mi.Name, doc.NamespaceURI);
                            att.Value = mi.Text;

                            if (att != null)
                                node[this.Name].Attributes.Append(att);
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // The menu name is added to the log context.
                this.Msg(e, false, string.Format("WriteXml({0})", this.mMenu.Name));
                return false;
            }
            finally
            {
                //garbage
                xn = null;
                xnk = null;
            }
        }

        /// <summary>
        /// XML-ből törlés
        /// </summary>
        /// <param name="doc">Xml dokumentum</param>
        /// <param name="node">Aktuális node (szint)</param>
        /// <param name="xpath">Elérési útvonal (xpath)</param>
        /// <param name="name">Törölendő node</param>
        /// <returns>Sikerült-e a művelet</returns>
        public override bool DeleteValue(XmlDocument doc, XmlNode node, string xpath, string name)
        {
            //ha ez single, akkor nem kell törölni SOHA (default miatt)
            if (this.mMenu.SelectControll)
                return true;

            // Deletion is refused when the menu has no items.
            if (this._items.Count < 1) return false;

            XmlNode xn = null;
            try
            {
                // The child element with the given name is removed; a missing element returns
                // false.
                xn = node[name];
                if (xn == null)
                    return false;
                else
                    node.RemoveChild(xn);

                return true;
            }
            catch (Exception e)
            {
                this.Msg(e, false, string.Format("DeleteXml({0})", this.mMenu.Name));
                return false;
            }
            finally
            {
                //garbage
                xn = null;
            }
        }

        /// <summary>
        /// A kirajzolásért felelős rutin
        /// </summary>
        /// <param name="gx">Grafikus felület</param>
        public override void OnDrawControl(System.Drawing.Graphics gx)
        {
            // In the designer only the background colour is drawn; at runtime the full Painted
            // sequence runs.
            if (this.DesignMode)
                gx.Clear(this.BackColor);
            else
                this.Painted(gx);
        }

        /// <summary>
        /// Automatikus mentés, ha beállítottuk
        /// Event: On Form UnLoad
        /// </summary>
        /// <param name="sender">Indító továbbító</param>
        /// <param name="e">Esemény paraméterek</param>
        private void XmlControlNavigation_UnLoad(object sender, XmlControlEventArgs e)
        {
            // On unload, the values are saved once more with storage on, and the First flag is
            // passed to the manager.
            if (this.XmlTreatment && this.XmlManager != null)
                this.XmlManager.Write(this, this.First);
        }
    }
}
