/*
 * Builds the main ribbon window and opens the program's screens as MDI children inside it. The
 * constructor sets up trace logging, copies each visible ribbon tab into the application menu,
 * merges a pending ujparameter.xml into parameter.xml, and only then reads the parameters and
 * checks the database schema. InitByProperty turns numbered parameters into the visibility and
 * enabled state of tabs, groups and buttons, and it runs again whenever the parameter dialog is
 * confirmed. The button handlers create screens derived from ucAlap behind a temporary
 * frmFolyamatban window. The edit handlers act on ActiveMdiChild, while the item screen edits
 * through a frmCikkAdatlap dialog that writes straight to the database.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Net;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using XmlUtils;
using XmlUtils.XmlControl.Utils;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    public partial class frmFo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Holds parameter 18 as InitByProperty last read it. "1" shows dataGridView1 and limits
        /// lblUtmutato to a height of 260.
        /// </summary>
        private string attekintes = string.Empty;

        public string glbVersion = "1.7.0";
        /// <summary>
        /// Taken from the executable's last write time, formatted as year.month.day hour:minute.
        /// </summary>
        public string glbVerDate = new FileInfo(Application.ExecutablePath).LastWriteTime.ToString("yyyy.MM.dd HH:mm");
        public string sIpAdress = "";
        /// <summary>
        /// Starts as the text of the host's first address. The constructor replaces it with the
        /// host name when the DNS lookups there succeed.
        /// </summary>
        public string sHostName = Dns.GetHostAddresses(Dns.GetHostName())[0].ToString();
        /// <summary>
        /// Read once from the settings. Every ConnectionHelper this form creates uses this
        /// connection string.
        /// </summary>
        private string sConn = Leltar3000.Properties.Settings.Default.garmenoConnectionString;
        public System.Data.DataTable vTetelek = new System.Data.DataTable();
        public System.Data.DataTable aTetelek = new System.Data.DataTable();

        /// <summary>
        /// The order matters: logging must exist before the parameter merge traces its report, and
        /// the merge must finish before prop reads parameter.xml. InitByProperty then runs before
        /// CheckDatabaseStructure.
        /// </summary>
        public frmFo()
        {
            InitializeComponent();

            // Both tabs start hidden. The menu loop below copies only visible tabs, so neither of
            // these gets an entry in the application menu.
            tabAdatkezeles.Enabled = tabAdatkezeles.Visible = false;
            tabListakezeles.Visible = false;
            if (!Directory.Exists("log"))
                Directory.CreateDirectory("log");
            // Opened in append mode, so each start of the program adds to the existing log instead
            // of replacing it.
            FileStreamWithBackup fsstream = new FileStreamWithBackup(
                Path.GetDirectoryName(Application.ExecutablePath) + "\\log\\Lel3000.txt", 1000000, 10, FileMode.Append);
            fsstream.CanSplitData = false;

            TextWriterTraceListenerWithTime twtl = new TextWriterTraceListenerWithTime(fsstream);
            // With AutoFlush on, each Trace.WriteLine reaches the log file at once. Text written
            // later in this constructor, such as the merge report or an exception, is therefore on
            // disk even if the program stops soon after.
            Trace.AutoFlush = true;
            Trace.Listeners.Add(twtl);
            // For each visible tab, adds a RibbonMenu with the tab's text to the left pane. Items
            // of a nested menu are copied one level up into it, and buttons and separators are
            // copied directly. Any other item type is skipped.
            foreach (RibbonTab tab in c1Ribbon1.Tabs)
            {
                if (tab.Visible)
                {
                    RibbonMenu main = new RibbonMenu();
                    main.Text = tab.Text;
                    ribbonApplicationMenu1.LeftPaneItems.Add(main);
                    foreach (RibbonGroup grp in tab.Groups)
                    {
                        foreach (RibbonItem item in grp.Items)
                        {
                            if (item is RibbonMenu)
                            {
                                foreach (RibbonItem ri in (item as RibbonMenu).Items)
                                {
                                    RibbonItem ribbonItem = null;
                                    if (ri is RibbonButton)
                                    {
                                        // The copy takes the button's text and description. Tag
                                        // keeps the original ribbon button, and every copy shares
                                        // the MenuClicked handler.
                                        ribbonItem = new RibbonButton((ri as RibbonButton).Text);
                                        ribbonItem.Description = (ri as RibbonButton).Description;
                                        (ribbonItem as RibbonButton).Tag = ri;
                                        (ribbonItem as RibbonButton).Click += new EventHandler(MenuClicked);
                                    }
                                    else if (ri is RibbonSeparator)
                                    {
                                        ribbonItem = new RibbonSeparator();
                                    }
                                    main.Items.Add(ribbonItem);
                                }
                            }
                            else if (item is RibbonButton)
                            {
                                RibbonItem ribbonItem = null;
                                ribbonItem = new RibbonButton((item as RibbonButton).Text);
                                ribbonItem.Description = (item as RibbonButton).Description;
                                (ribbonItem as RibbonButton).Tag = item;
                                (ribbonItem as RibbonButton).Click += new EventHandler(MenuClicked);
                                main.Items.Add(ribbonItem);
                            }
                            else if (item is RibbonSeparator)
                            {
                                main.Items.Add(new RibbonSeparator());
                            }
                        }
                    }
                }
            }

            // Appends " v." and the executable's last write date as yyyyMMdd. A file written on
            // the fifth day of the third month gives "…0305" at the end.
            Text = Text + " v." + File.GetLastWriteTime(Application.ExecutablePath).ToString("yyyyMMdd");
            // Any DNS failure is swallowed here, and the title then keeps only the version part.
            try
            {
                // Every address of the host is joined with a trailing space. A host with two
                // addresses gives a title ending in "name : A B ".
                sHostName = Dns.GetHostName();

                for (int i = 0; i < Dns.GetHostAddresses(sHostName).Length; i++)
                    sIpAdress = sIpAdress + Dns.GetHostAddresses(sHostName)[i].ToString() + " ";
                Text = Text + "    " + sHostName + " : " + sIpAdress;
            }
            catch { }
            // -----------------------------
            // parameter.xml verzióból adódó eltérés ellenőrzése és javítása
            // -----------------------------
            String _fPar = Path.Combine(Application.StartupPath, "parameter.xml");
            // ujparameter.xml is a pending parameter file. If parameter.xml does not exist yet,
            // the pending file is simply renamed to it. Otherwise the two files are compared and
            // merged, and the pending file is deleted.
            String _fUpPar = Path.Combine(Application.StartupPath, "ujparameter.xml");
            if (File.Exists(_fUpPar))
            {
                try
                {
                    if (!File.Exists(_fPar))
                    {
                        File.Move(_fUpPar, _fPar);
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        List<String> tfs = new List<string>();
                        tfs.Add("value");
          
                        // Putting "value" in IgnoreAttribute makes the comparison skip that
                        // attribute. The "id" argument below is passed as the key attribute name,
                        // together with CHECK_APPLY.
                        XmlCompare.IgnoreAttribute = tfs;
                        XmlCompare.AssertAreEqualInsert(_fUpPar, _fPar, sb, XmlCompareTypeEnum.CHECK_APPLY, "id", true, false);
                        Trace.WriteLine(sb.ToString());
                        // Töröljük!
                        File.Delete(_fUpPar);
                    }
                }
                catch (System.Exception ex)
                {
                    // The delete comes after the merge inside the try, so when an exception occurs
                    // ujparameter.xml stays in place. The next start then tries the merge again.
                    MessageBox.Show(ex.Message, "PARAMÉTER HIBA");
                    Trace.WriteLine(ex.ToString());
                }
            }
            // Created only after the merge, so it reads the merged parameter.xml.
            prop = new XmlUtils.XmlProperties.XmlPropertiesManager();
            prop.XmlFile = "parameter.xml";
            InitByProperty();
            CheckDatabaseStructure();
        }

        /// <summary>
        /// Shows a modal question owned by this form. It returns true only when the user closes it
        /// with OK, and the using block disposes the dialog in every case.
        /// </summary>
        internal bool Valasztas(string kerdes, string okText, string cancelText)
        {
            bool result = false;
            using (ucValasztasForm valasztas = new ucValasztasForm(kerdes, okText, cancelText))
            {
                result = valasztas.ShowDialog(this) == DialogResult.OK;
                return result;
            }
        }
        #region Parameterek------


        /// <summary>
        /// Re-applies the parameters only when the dialog returns 1. Any other result leaves the
        /// screen as it was.
        /// </summary>
        private void btnParameter_Click(object sender, System.EventArgs e)
        {
            if (prop.ShowDialog() == 1)
            {
                InitByProperty();
            }
        }

        /// <summary>
        /// Reloads parameter.xml on every call, so changes saved through the parameter dialog take
        /// effect without a restart.
        /// </summary>
        private void InitByProperty()
        {
            // deffault parameter file: parameter.xml
            prop.GetParameters("parameter.xml");
            string katkod = "";
            string alkat = "";
            prop.GetParamValue(120, ref alkat);

            prop.GetParamValue(121, ref katkod);
            // If parameter 120 is "2", both transfer buttons are hidden. Otherwise parameter 121
            // picks exactly one: "2" shows AtadKozpGepnek and any other value shows
            // AlgepAdatBetolt. For example, 120 = "1" with 121 = "2" shows only AtadKozpGepnek.
            bool uw = alkat != "2";
            if (!uw)
            {
                AlgepAdatBetolt.Visible = false;
                AtadKozpGepnek.Visible = false;
            }
            else
            {
                AlgepAdatBetolt.Visible = katkod != "2";
                AtadKozpGepnek.Visible = katkod == "2";
            }
            string s1018 = "";
            prop.GetParamValue(PropertyName.CsakPDA, ref s1018);
            // LeltarcsomagGroup is visible only for the values "1" and "3". Any other value,
            // including empty, hides it.
            LeltarcsomagGroup.Visible = s1018 == "1" || s1018 == "3";
            string atvetel = "";
            prop.GetParamValue(12, ref atvetel);
            // Parameter 12 selects at most one transfer entry: "1" shows btnAdatatvetel, "2" or
            // "3" shows Nyito, and "4" shows btnSyriusAtad. Any other value hides all three.
            btnAdatatvetel.Visible = atvetel == "1";
            Nyito.Visible = atvetel == "2" || atvetel == "3";
            btnSyriusAtad.Visible = atvetel == "4";

            prop.GetParamValue(18, ref attekintes);
            dataGridView1.Visible = attekintes == "1";
            // When the grid is hidden, the label instead stretches down to the bottom edge of
            // infogroup.
            lblUtmutato.Height = (attekintes == "1" ? 260 : infogroup.Bottom - lblUtmutato.Top);

            string __string = string.Empty;
            prop.GetParamValue(54, ref __string);
            ribbonMenu3.Enabled = __string == "1"; //technikai tabon  a  parameterek és beállítások

            string zarolt = string.Empty;
            prop.GetParamValue(1019, ref zarolt);
            // leltar_zarolva is true only when parameter 1019 is "1". The cancel and keep handlers
            // enable grpManipulal only while it is false.
            grpLeltarJavit.Enabled = leltar_zarolva = zarolt == "1";

            string select = string.Empty;
            prop.GetParamValue(127, ref select);

            // Parameter 127 is read into one value that drives two tabs. "1" shows tabEgyeb, "2"
            // shows tabEgyLeltar and sets csakleltar, and any other value hides both tabs.
            tabEgyeb.Enabled = tabEgyeb.Visible = (select == "1"); // 1 érték esetén az egyéb menü látszik
            csakleltar = tabEgyLeltar.Visible = (select == "2"); // 2 esetén a leltári ivek látszanak
            // Called with null arguments so the technical tab's state is refreshed under the new
            // settings.
            tabTechnikai_Select(null, null);

            prop.GetParamValue(11, ref select);
            // The same variable is reused for each of the following parameters, so every read
            // overwrites the one before it.
            lblBoltnev.Text = select;
            prop.GetParamValue(1012, ref select);
            // Parameters 1012 and 1013 must parse as dates. Convert.ToDateTime throws on an empty
            // or non-date string, and because the constructor calls this method, the form would
            // then not open.
            lblFordulonap.Text = Convert.ToDateTime(select).ToString("yyyy.MM.dd");
            prop.GetParamValue(1013, ref select);
            lblErvenyes.Text = Convert.ToDateTime(select).ToString("yyyy.MM.dd");
            prop.GetParamValue(1019, ref select);
            // Shows "Zárolva" for "1" and "Nyitva" for any other value, matching leltar_zarolva.
            lblStatusz.Text = (select == "1" ? "Zárolva" : "Nyitva");
            prop.GetParamValue(1019, ref select);
        }

        #endregion
        /// <summary>
        /// Makes sure the schema has the columns and the table this version uses. Each
        /// Check4ColumnExist call names a table, a column and the SQL type for it.
        /// </summary>
        private void CheckDatabaseStructure()
        {
            // The helper is created lazily and kept in CH, so the button handlers later reuse the
            // same object.
            if (CH == null) CH = new ConnectionHelper(sConn);
            //1.7 változatban megváltozott a bizfej tábla szerkezete
            CH.Check4ColumnExist("FEJ", "FILENEV", "NVARCHAR (35)");
            CH.Check4ColumnExist("CIKK", "STATUSZ", "NCHAR (1)");
            CH.Check4ColumnExist("CIKK", "SZOVEG", "NVARCHAR (100)");
            CH.Check4ColumnExist("CIKK", "KESZLETEZENDO", "NCHAR (1)");
            CH.Check4ColumnExist("CIKK", "MAXKEDV", "INT");
            CH.CheckBizFejTetelszam();

            // Script for LELTET_MOD: an identity primary key ID, a required TET_ID, and nullable
            // columns. Quantities are numeric(15,3) and prices numeric(15,4). It is passed to
            // Check4TableExist together with the table name.
            string sql = "CREATE TABLE LELTET_MOD(\r\n" +
                         "\t[ID] bigint IDENTITY NOT NULL,\r\n" +
                         "\t[TET_ID] bigint NOT NULL,\r\n" +
                         "\t[EI] nvarchar(1),\r\n" +
                         "\t[TARHELY] nvarchar(10),\r\n" +
                         "\t[CIKKSZAM]  nvarchar(20),\r\n" +
                         "\t[VOLT_MENNY] numeric(15,3),\r\n" +
                         "\t[UJ_MENNY] numeric(15,3),\r\n" +
                         "\t[VOLT_AR] numeric(15,4),\r\n" +
                         "\t[UJ_AR] numeric(15,4),\r\n" +
                         "\t[DATUM] datetime,\r\n" +
                         "\tCONSTRAINT [PK_LELTET_MOD] PRIMARY KEY (ID)" + "\r\n" +
                         ")";
            CH.Check4TableExist("LELTET_MOD", sql);
            // Closes the connection but keeps the helper. The handlers that call CH.GetCount later
            // close it again after their own use.
            if (CH != null) CH.CloseConnection();
        }

    #region Gombok kezelese

        /// <summary>
        /// Shows frmFolyamatban and calls Update so it is painted before the slower screen setup
        /// runs. The using block closes it once the child screen is shown.
        /// </summary>
        private void btnCikk_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucCikktorzs(this);
                d.Dock = DockStyle.Fill;
                d.panel1.Visible = false;
                d.MdiParent = this;
                d.Show();
                Adatkezeles(true);
                // Parameter 1021 set to "1" shows grpLeltarTetel with this screen.
                // btnGyorsrogzites appears unpressed, and the item-line buttons are hidden.
                string s1021 = string.Empty;
                prop.GetParamValue(1021, ref s1021);
                btnGyorsrogzites.Visible = true;
                btnGyorsrogzites.Pressed = false;
                grpLeltarTetel.Visible = s1021 == "1";
                btnTetelgeneralas.Visible = btnTetelek.Visible = false;
            }
        }

        private void btnPartner_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucPartner(this);
                d.Dock = DockStyle.Fill;
                d.panel1.Visible = false;
                d.MdiParent = this;
                d.Show();
                Adatkezeles(true);
            }
        }
        /// <summary>
        /// With no child screen open, the info screen becomes an MDI child. If any child is already
        /// open, it opens as a separate modal dialog and leaves the open screen in place.
        /// </summary>
        private void btnCikkInfo_Click(object sender, System.EventArgs e)
        {
            if (MdiChildren.Length == 0)
            {
                ucCikkInfo f = new ucCikkInfo(this);
                f.MdiParent = this;
                f.Show();
                Adatkezeles(true);
            }
            else
            {
                ucCikkInfo f = new ucCikkInfo(true);
                f.ShowDialog();
            }
        }

        private void btnDolgozo_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucDolgozo(this);
                d.Dock = DockStyle.Fill;
                d.panel1.Visible = false;
                d.MdiParent = this;
                d.Show();
                Adatkezeles(true);
            }
        }

        private void btnRaktar_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucRaktar(this);
                d.Dock = DockStyle.Fill;
                d.panel1.Visible = false;
                d.MdiParent = this;
                d.Show();
                Adatkezeles(true);
            }
        }

        /// <summary>
        /// The list screens are shown as MDI children without Dock and panel1 settings. They are
        /// followed by Lista(true) instead of Adatkezeles(true).
        /// </summary>
        private void btnLeltariv_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucListaLeltariv(this);
                d.MdiParent = this;
                d.Show();
                Lista(true);
            }
        }

        private void btnLeltarEarkulonb_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucListaLeltarivEarkulon(this);
                d.MdiParent = this;
                d.Show();
                Lista(true);
            }
        }
        /// <returns>jelszó ellenőrzés eredménye</returns>
        public bool GetBeszarJelszo()
        {
            // Parameter 128 holds the password. An empty value means no prompt and a result of
            // true; otherwise the result is true only if frmJelszo closes with OK.
            string s1272 = "";
            bool result = true;
            prop.GetParamValue(128, ref s1272);
            if (!s1272.Equals(string.Empty))
            {
                result = false;
                frmJelszo jelszo = new frmJelszo(s1272);
                result = jelszo.ShowDialog() == DialogResult.OK;
                jelszo.Dispose();
            }
            return result;

        }

        /// <summary>
        /// Asks for the password from parameter 125 if one is set, then checks whether CIKK_KESZLET
        /// is empty. Only then does it open the quantity list.
        /// </summary>
        private void btnLelivKeszlet_Click(object sender, System.EventArgs e)
        {
            bool ok = true;
            string s1251 = "";
            bool jelszo_ok = true;
            prop.GetParamValue(125, ref s1251);
            if (!s1251.Equals(string.Empty))
            {
                jelszo_ok = false;
                frmJelszo jelszo = new frmJelszo(s1251);
                jelszo_ok = jelszo.ShowDialog() == DialogResult.OK;
                jelszo.Dispose();
            }
            if (jelszo_ok)
            {

                if (CH == null) CH = new ConnectionHelper(sConn);
                int a = CH.GetCount("Select count(*) from CIKK_KESZLET");
                // An empty CIKK_KESZLET table needs an extra confirmation. Answering "Nem" cancels
                // the list, but the connection is still closed below.
                if (a == 0) if (!Valasztas("Jelenleg a készlet tábla üres, folytatja?\r (sokáig tart...)", "Igen", "Nem")) ok = false;

                if (ok && jelszo_ok)
                {
                    using (frmFolyamatban tempfrm = new frmFolyamatban())
                    {
                        tempfrm.Show();
                        tempfrm.Update();
                        ucAlap d = new ucListaLeltarmennyiseg(this);
                        d.MdiParent = this;
                        d.Show();
                        Lista(true);
                    }
                }
                if (CH != null) CH.CloseConnection();

            }
        }

        /// <summary>
        /// The list opens only after GetBeszarJelszo succeeds. With parameter 128 empty, it opens
        /// without a prompt.
        /// </summary>
        private void ribbonButton1_Click(object sender, System.EventArgs e)
        {
            if (GetBeszarJelszo())
                using (frmFolyamatban tempfrm = new frmFolyamatban())
                {
                    tempfrm.Show();
                    tempfrm.Update();
                    ucAlap d = new ucListaLeltarivBeszar(this);
                    d.MdiParent = this;
                    d.Show();
                    Lista(true);
                }
        }

        /// <summary>
        /// Same empty-table check as the quantity list, but with no password step. Here the
        /// connection is closed before the question is shown.
        /// </summary>
        private void LeltarivGyujto_Click(object sender, System.EventArgs e)
        {
            bool ok = true;
            if (CH == null) CH = new ConnectionHelper(sConn);
            int a = CH.GetCount("Select count(*) from CIKK_KESZLET");
            if (CH != null) CH.CloseConnection();
            if (a == 0) if (!Valasztas("Jelenleg a készlet tábla üres, folytatja? \r (sokáig tart...)", "Igen", "Nem")) ok = false;

            if (ok)
            {
                using (frmFolyamatban tempfrm = new frmFolyamatban())
                {
                    tempfrm.Show();
                    tempfrm.Update();
                    ucAlap d = new ucGYKOD(this);
                    d.MdiParent = this;
                    d.Show();
                    Lista(true);
                }
            }
        }

        private void btnEgyarasLista_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucEgyarasLeltariv(this);
                d.MdiParent = this;
                d.Show();
                Lista(true);
            }
        }

        private void btnKetarasLista_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucKetarasLeltariv(this);
                d.MdiParent = this;
                d.Show();
                Lista(true);
            }
        }

        /// <summary>
        /// Opens the ucLeltar screen docked, with panel1 hidden, and shows and enables the
        /// item-line group for it.
        /// </summary>
        private void btnKarbantartas_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucAlap d = new ucLeltar(this);
                d.Dock = DockStyle.Fill;
                d.panel1.Visible = false;
                d.MdiParent = this;
                d.Show();
                Adatkezeles(true);
                grpLeltarTetel.Enabled = true;
                grpLeltarTetel.Visible = true;
            }
        }

        /// <summary>
        /// Closes the active child first. Lista(false) runs only when no other child becomes active
        /// afterwards.
        /// </summary>
        private void btnVissza2_Click(object sender, System.EventArgs e)
        {
            ActiveMdiChild.Close();
            if (ActiveMdiChild == null) Lista(false);
        }

        /// <summary>
        /// Deletes only on the data tab, only with a current row, only if the screen's Torolheto
        /// allows it, and only after the user confirms. PreTorol runs while the row is still
        /// current, then the row is removed and committed in the binding source before Torol runs.
        /// </summary>
        private void btnTorol_Click(object sender, System.EventArgs e)
        {
            if (c1Ribbon1.SelectedTab == tabAdatkezeles)
            {
                ucAlap frm = (ucAlap)ActiveMdiChild; ;
                if ((frm.c1TrueDBGrid1.DataSource as System.Windows.Forms.BindingSource).Current != null)
                    if (frm.Torolheto())
                        if (Valasztas("Biztosan törli ezt a sort?", "Igen", "Nem") == true)
                        {
                            frm.PreTorol();
                            (frm.c1TrueDBGrid1.DataSource as BindingSource).RemoveCurrent();
                            (frm.c1TrueDBGrid1.DataSource as BindingSource).EndEdit();
                            frm.Torol();
                        }
            }
        }

        /// <summary>
        /// Does nothing for frmNyitas, which is matched by its full type name. Any other child is
        /// treated as ucAlap and told to cancel, and grpManipulal comes back unless the inventory
        /// is locked.
        /// </summary>
        private void btnEscMegsem_Click(object sender, System.EventArgs e)
        {
            if (ActiveMdiChild != null)
                if (ActiveMdiChild.GetType() != Type.GetType("Leltar3000.frmNyitas"))
                {
                    ((ucAlap)ActiveMdiChild).Megsem();
                    grpManipulal.Enabled = !leltar_zarolva;
                }
        }

        /// <summary>
        /// Keeps the edit and re-enables grpManipulal unless leltar_zarolva is set.
        /// btnMegoriz_Click keeps it too but leaves the group alone.
        /// </summary>
        public void ribbonButton34_Click(object sender, System.EventArgs e)
        {
            ucAlap frm = (ucAlap)ActiveMdiChild;
            frm.Megoriz();
            grpManipulal.Enabled = !leltar_zarolva;
        }

        /// <summary>
        /// Acts only on the data tab with a current row. The item screen edits through a dialog
        /// whose binding source points at the same dsLeltar.CIKKEK table and row position, so
        /// dialog edits land in the shared row. Other screens switch to in-place editing and
        /// disable grpManipulal until a keep or cancel handler enables it again.
        /// </summary>
        private void btnModosit_Click(object sender, System.EventArgs e)
        {
            if (c1Ribbon1.SelectedTab == tabAdatkezeles)
                if (ActiveMdiChild != null)
                    if ((((ucAlap)ActiveMdiChild).c1TrueDBGrid1.DataSource as BindingSource).Current != null)
                    {
                        if (ActiveMdiChild is ucCikktorzs)
                        {
                            frmCikkAdatlap cikkAlapForm = new frmCikkAdatlap();
                            cikkAlapForm.cIKKEKBindingSource.DataMember = "CIKKEK";
                            cikkAlapForm.cIKKEKBindingSource.DataSource = (ActiveMdiChild as ucCikktorzs).dsLeltar;
                            cikkAlapForm.cIKKEKBindingSource.ResetBindings(true);
                            cikkAlapForm.cIKKEKBindingSource.Position = (ActiveMdiChild as ucCikktorzs).cIKKEKBindingSource.Position;
                            // On OK, the row is committed and the whole CIKKEK table is written
                            // through the screen's table adapter before the code rows are rebuilt.
                            if (cikkAlapForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                cikkAlapForm.cIKKEKBindingSource.EndEdit();
                                (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.Update((ActiveMdiChild as ucCikktorzs).dsLeltar.CIKKEK);
                                // A new adapter is created for each edit. It is used only to
                                // delete the item's code rows before they are inserted again.
                                CIKK_KODTableAdapter ta = new CIKK_KODTableAdapter();
                                // The item's code rows are deleted by ID. The article number is put
                                // back as F2 writes it, the barcode only if the field is not empty,
                                // so clearing the field removes the barcode.
                                int id = Convert.ToInt32((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ID"]);
                                ta.DeleteEgycikk(id);
                                (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.InsertCikkKod(id, "C", Convert.ToString((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["CIKKSZAM"]),
                                    Convert.ToString((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ME"]));

                                if(cikkAlapForm.txtVonalkod.Text != string.Empty)
                                    (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.InsertCikkKod(Convert.ToInt64((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ID"]),
                                        "V", cikkAlapForm.txtVonalkod.Text, Convert.ToString((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ME"]));
                            }
                            else
                            {
                                // Cancel takes back the current row's changes, also those a refused OK
                                // pushed into it, so the next save doesn't write them.
                                // Nothing has been written to the database at this point.
                                cikkAlapForm.cIKKEKBindingSource.CancelEdit();
                                (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row.RejectChanges();
                            }
                        }
                        else
                        {
                            ((ucAlap)ActiveMdiChild).panel1.Visible = true;
                            // Ends the editing mode by calling Modosit.
                            grpManipulal.Enabled = false;
                            ((ucAlap)ActiveMdiChild).Modosit();
                        }
                    }
        }

        /// <summary>
        /// On the item screen, adds a row to the shared table and fills its defaults. Parameter 53
        /// gives CIKKSZAM, GetNextID gives ID, the three flags are "0" and BETETES is "N". Other
        /// screens add a row in place and call Uj.
        /// </summary>
        public void btnUj_Click(object sender, System.EventArgs e)
        {
            if (c1Ribbon1.SelectedTab == tabAdatkezeles)
            {
                if (ActiveMdiChild is ucCikktorzs)
                {
                    frmCikkAdatlap cikkAlapForm = new frmCikkAdatlap();
                    cikkAlapForm.cIKKEKBindingSource.DataMember = "CIKKEK";
                    cikkAlapForm.cIKKEKBindingSource.DataSource = (ActiveMdiChild as ucCikktorzs).dsLeltar;
                    cikkAlapForm.cIKKEKBindingSource.ResetBindings(true);
                    cikkAlapForm.cIKKEKBindingSource.AddNew();
                    cikkAlapForm.cIKKEKBindingSource.Position = cikkAlapForm.cIKKEKBindingSource.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                    string s53 = string.Empty;
                    // Parameter 53 must hold digits, because after a save it is parsed with
                    // Convert.ToInt64.
                    prop.GetParamValue(53, ref s53);

                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["CIKKSZAM"] = s53;
                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ID"] = (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.GetNextID();
                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["EGESZ"] = "0";
                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["EGYEDI"] = "0";
                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["SZAVATOSSAG"] = "0";
                    (cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["BETETES"] = "N";
                    // On OK, the row is saved and a "C" code row is written with the value s53
                    // read before the dialog. A "V" row is added only when the barcode box is not
                    // empty.
                    if (cikkAlapForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        cikkAlapForm.cIKKEKBindingSource.EndEdit();
                        (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.Update((ActiveMdiChild as ucCikktorzs).dsLeltar.CIKKEK);
                        (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.InsertCikkKod(Convert.ToInt64((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ID"]),
                            "C", s53, Convert.ToString((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ME"]));
                        if (cikkAlapForm.txtVonalkod.Text != string.Empty)
                            (ActiveMdiChild as ucCikktorzs).cIKKEKTableAdapter.InsertCikkKod(Convert.ToInt64((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ID"]),
                                "V", cikkAlapForm.txtVonalkod.Text, Convert.ToString((cikkAlapForm.cIKKEKBindingSource.Current as DataRowView).Row["ME"]));

                        // Advances the counter only after a successful save and stores it padded
                        // to ten digits. For example, "0000000041" becomes 41 + 1 and is stored as
                        // "0000000042".
                        s53 = (Convert.ToInt64(s53) + 1).ToString();
                        prop.SetParamValue(53, s53.PadLeft(10, '0'));
                        (ActiveMdiChild as ucCikktorzs).cIKKEKBindingSource.MoveLast();
                        btnModosit.Enabled = btnTorol.Enabled = true;  // the new row can be changed and deleted, also on a list that came up empty
                    }
                    else
                    {
                        // CancelEdit drops the pending new row, so it never reaches the table
                        // adapter, and parameter 53 stays unchanged.
                        cikkAlapForm.cIKKEKBindingSource.CancelEdit();
                    }
                }
                else
                {
                    // The other screens show panel1 and get a new current row. grpManipulal stays
                    // disabled until a keep or cancel handler enables it again.
                    ucAlap frm = (ucAlap)ActiveMdiChild;
                    frm.panel1.Visible = true;
                    (frm.c1TrueDBGrid1.DataSource as System.Windows.Forms.BindingSource).AddNew();
                    (frm.c1TrueDBGrid1.DataSource as System.Windows.Forms.BindingSource).Position = (frm.c1TrueDBGrid1.DataSource as System.Windows.Forms.BindingSource).Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                    frm.Uj();
                    grpManipulal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Works only when the active screen's type name contains "ucLe". It opens the item-line
        /// screen for the current row's ID, and the (int) unboxing needs that column to hold an
        /// Int32.
        /// </summary>
        internal void btnTetelek_Click(object sender, System.EventArgs e)
        {
            ucAlap frm = (ucAlap)ActiveMdiChild;
            if (frm.GetType().ToString().Contains("ucLe"))
                if ((frm.c1TrueDBGrid1.DataSource as BindingSource).Current != null)
                {
                    ucAlap d = new ucLeltarTetel((int)((frm.c1TrueDBGrid1.DataSource as BindingSource).Current as DataRowView).Row["ID"], this);
                    d.MdiParent = this;
                    d.Show();
                }
        }

        /// <summary>
        /// Passes the button's inverted state to the active ucLeltarTetel or ucCikktorzs: a pressed
        /// button sends false. Any other screen ignores the change.
        /// </summary>
        private void btnGyorsrogzites_PressedChanged(object sender, EventArgs e)
        {
            if (ActiveMdiChild as ucLeltarTetel != null)
                (((ucLeltarTetel)ActiveMdiChild)).Gyorsrogzites(!btnGyorsrogzites.Pressed);
            else if (ActiveMdiChild as ucCikktorzs != null)
                (((ucCikktorzs)ActiveMdiChild)).Gyorsrogzites(!btnGyorsrogzites.Pressed);
        }

        /// <summary>
        /// The active child must be an ucLeltarTetel. It is handed, together with this form, to the
        /// new ucCikktorzs opened as a list screen.
        /// </summary>
        private void btnTetelgeneralas_Click(object sender, System.EventArgs e)
        {
            using (frmFolyamatban tempfrm = new frmFolyamatban())
            {
                tempfrm.Show();
                tempfrm.Update();
                ucLeltarTetel frm = (ucLeltarTetel)ActiveMdiChild;
                ucAlap d = new ucCikktorzs(this, frm);
                d.MdiParent = this;
                d.Show();
                Lista(true);
            }
        }

        /// <summary>
        /// Keeps the edit but, unlike ribbonButton34_Click, leaves grpManipulal as it is.
        /// </summary>
        private void btnMegoriz_Click(object sender, System.EventArgs e)
        {
            ucAlap frm = (ucAlap)ActiveMdiChild;
            frm.Megoriz();
        }

        /// <summary>
        /// Cancels the edit and hides panel1. grpManipulal is not touched here.
        /// </summary>
        private void btnMegsem_Click(object sender, System.EventArgs e)
        {
            ucAlap frm = (ucAlap)ActiveMdiChild;
            frm.Megsem();
            frm.panel1.Visible = false;
        }
        /// <summary>
        /// Like adding a new row on other screens, but it sets generalas before Uj, so the ucLeltar
        /// screen handles this row in its generating mode. The active child must be an ucLeltar.
        /// </summary>
        private void btnTarhelyGeneralas_Click(object sender, EventArgs e)
        {
            ucLeltar frm = (ucLeltar)ActiveMdiChild;
            frm.panel1.Visible = true;
            (frm.c1TrueDBGrid1.DataSource as BindingSource).AddNew();
            (frm.c1TrueDBGrid1.DataSource as BindingSource).Position = (frm.c1TrueDBGrid1.DataSource as BindingSource).Count - 1; // the new row; Mono's AddNew leaves the position on the old one
            frm.generalas = true;
            frm.Uj();
            grpManipulal.Enabled = false;
        }
        /// <summary>
        /// The as cast yields null for any screen that is not an ucLeltar.
        /// </summary>
        private void btnTarhelyduplikalas_Click(object sender, EventArgs e)
        {
            (ActiveMdiChild as ucLeltar).Duplikal();
        }
        #endregion
    }
}
