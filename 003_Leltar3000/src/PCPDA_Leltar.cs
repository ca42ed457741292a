/*
 * Runs a full-screen inventory-taking form that stacks six PDA-style user controls in one gradient
 * panel and brings forward only the one whose layout matches the current step. SetLayout allows
 * only certain moves between these screens and ignores any other request. It holds the header
 * (FEJ) and item (TETEL) data through the designer's table adapters and binding sources, plus a
 * ConnectionHelper built on the same SQL CE connection for ad hoc queries. The fields leltarAzon,
 * _fej_id, Tetel and Csomag carry the open package and item state that the screens and save
 * methods share. Key presses reach the form first and are routed to the active screen, and the
 * form only closes through CloseForm.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using XmlUtils.XmlProperties;
using MainTains;

using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

using Leltar3000.Database;
using XmlUtils;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Globalization;
using System.Security.Principal;

namespace Leltar3000 {
    public partial class PCPDA_Leltar : C1.Win.C1Ribbon.C1RibbonForm {
        /// <summary>
        /// Main form passed to the constructor. It must be an frmFo, because settings, the exit
        /// flag and Close are taken from it. It is hidden on the first idle tick and shown again
        /// when this form closes.
        /// </summary>
        Form Fo;

        /// <summary>
        /// Taken from FEJ_TAdapter.Connection, so the ConnectionHelper and the table adapters use
        /// the same database.
        /// </summary>
        private SqlCeConnection ceConn = null;
        public ucPDA_Fomenu PDA_Fomenu;

        public ucPDA_Biztallozo PDA_Biztallozo;
        public ucPDA_Cikkbeker PDA_Cikkbeker;
        public ucPDA_LeltarFej PDA_LeltarFej;
        public ucPDA_Leltartetel PDA_Leltartetel;
        public ucPDA_Teteltallozo PDA_Teteltallozo;

        public bool ujLeltar = false;
        /// <summary>
        /// Set from the TIPUS setting in SetBolt. SajatInicialize reads it after SetBolt to decide
        /// whether the 'I' option is added to the EI combo.
        /// </summary>
        public bool bKetkoros = false;
        /// <summary>
        /// ID of the header currently being worked on. SorLezar and DeleteUresCsomag reset it to 0.
        /// </summary>
        public Int32 leltarAzon = 0;
        public Int32 tetelDb = 0;
        /// <summary>
        /// Header ID that TetelNew writes into FEJ_ID of each new blank item. It is set alongside
        /// leltarAzon, except that LeltarFejInfo sets only this one when it creates a new header.
        /// </summary>
        private Int32 _fej_id = 0;
        /// <summary>
        /// Number of unlocked headers found by the last LeltarFejInfo call. Zero means a new header
        /// is created.
        /// </summary>
        private int _intResult = 0;
        /// <summary>
        /// Overwritten by each oneUcIni call, so these hold the size of the last control
        /// initialised, which equals ClientSize (450x442 from the designer).
        /// </summary>
        public int _ucWidth = 0;
        public int _ucHeight = 0;

        public ConnectionHelper CH = null;

        private XmlPropertiesManager prop;

        public Leltar3000.Database.dsLeltar.FEJRow fejsor = null;
        public dsLeltar dsLeltar;
        public Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter CIKKEK_TAdapter;
        public BindingSource CIKKEK_Bsrc;
        public BindingSource TETEL_Bsrc;

        public Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter FEJ_TAdapter;
        public Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter TETEL_TAdapter;
        public BindingSource FEJ_Bsrc;
        private Ascend.Windows.Forms.GradientPanel grPan;

        /// <summary>
        /// FormClosing cancels every close unless this is true, and only CloseForm sets it.
        /// </summary>
        private bool closeQuery = false;
        private Leltar3000.Database.dsLeltarTableAdapters.CIKKPDATableAdapter CIKKPDATAdapter;

        /// <summary>
        /// Backing field of FLayout. It stays None until ShowUc first finds a matching control.
        /// </summary>
        private PDA_Layout _layout = PDA_Layout.None;
        private string _sDecimalSeperator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

        /// <summary>
        /// Item editing mode (new, modify, add-to or problem). It decides how CikkValidationError,
        /// TetelData2Show, TetelSave and SetLayout behave.
        /// </summary>
        internal TetelAllapot Tetel = TetelAllapot.None;
        internal CsomagAllapot Csomag = CsomagAllapot.None;

        /// <summary>
        /// The {0} placeholder takes the scanned code with quotes already doubled by the caller. It
        /// matches an article through any of its codes in cikk_kod, not only through its article
        /// number.
        /// </summary>
        private string sValidateSelect = "SELECT cikk.* FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id) WHERE cikk_kod.kod='{0}'";

        /// <summary>
        /// When true, CikkValidationError writes indented Trace lines around its work.
        /// </summary>
        private bool isDebug = false;

        /// <summary>
        /// True when the CsakPDA setting is "3". Together with bFomenure it decides whether closing
        /// this form also closes the main form.
        /// </summary>
        public bool bCsakPDA = false;
        public bool bFomenure = false;
        internal string sExpFilesDir = "";

        /// <summary>
        /// Makes Application_Idle act only once. It is cleared on the first tick.
        /// </summary>
        private bool bHookIddle = true;

        /// <summary>
        /// Uses the program's main menu form as the owner. It must be an frmFo for SajatInicialize
        /// to work.
        /// </summary>
        public PCPDA_Leltar() {
            InitializeComponent();
            SajatInicialize(Program.fomenu);
        }

        public PCPDA_Leltar(Form pFrm) {
            InitializeComponent();
            SajatInicialize(pFrm);
        }

        /// <summary>
        /// Order matters here. Settings are read first, then the six screens are created and
        /// registered, and SetBolt runs before bKetkoros is tested. The combos are filled before
        /// their SelectedValue bindings to FEJ_Bsrc are added, so the bound codes have items to
        /// match. The article cache is loaded last, behind a progress window.
        /// </summary>
        private void SajatInicialize(Form pFrm)
		{
            Fo = pFrm;
            // The cast uses 'as'. If Fo is not an frmFo, prop is null and the next GetParamValue
            // call throws.
            prop = (Fo as frmFo).prop;

            string senable = "";
            prop.GetParamValue(PropertyName.CsakPDA, ref senable);
            bCsakPDA = senable == "3";

            prop.GetParamValue(PropertyName.EXPORTDIR, ref sExpFilesDir);
            // Ensures the export directory ends with a backslash, so file names can be appended
            // directly. For example, "exp" becomes "exp\".
            sExpFilesDir += (sExpFilesDir.EndsWith("\\") ? "" : "\\");

            // The adapter's connection is a SqlCeConnection. Its connection string gives the
            // helper the same database file.
            object ncon = this.FEJ_TAdapter.Connection;
            ceConn = (SqlCeConnection)ncon;

            CH = new ConnectionHelper(ceConn.ConnectionString);

            this.SuspendLayout();
            this.PDA_Fomenu = new ucPDA_Fomenu(this);
            this.PDA_LeltarFej = new ucPDA_LeltarFej(this);
            this.PDA_Cikkbeker = new ucPDA_Cikkbeker(this);
            this.PDA_Leltartetel = new ucPDA_Leltartetel(this);
            this.PDA_Teteltallozo = new ucPDA_Teteltallozo(this);
            this.PDA_Biztallozo = new ucPDA_Biztallozo(this);

            // Each screen is tagged with the layout value that ShowUc and SetLayout use to pick
            // it.
            oneUcIni(PDA_Fomenu, "PDA_Fomenu", PDA_Layout.Menu);
            oneUcIni(PDA_LeltarFej, "PDA_LeltarFej", PDA_Layout.LeltarFej);
            oneUcIni(PDA_Cikkbeker, "PDA_Cikkbeker", PDA_Layout.CikkBekeres);
            oneUcIni(PDA_Leltartetel, "PDA_Leltartetel", PDA_Layout.LeltarTetel);
            oneUcIni(PDA_Teteltallozo, "PDA_Teteltallozo", PDA_Layout.TetelTallozo);
            oneUcIni(PDA_Biztallozo, "PDA_Biztallozo", PDA_Layout.BizonylatTallozo);

            SetBolt();
            ShowUc(PDA_Layout.Menu);
            this.ResumeLayout(false);

            bool artol = false;

            artol = CH.ComboData("SELECT KOD, KOD + ' ' + NEV AS NEV FROM DOLGOZO", "NEV", "KOD", PDA_LeltarFej.cbDolgozo, true);
            artol = CH.ComboData("SELECT KOD, NEV FROM RAKTAR", "NEV", "KOD", PDA_LeltarFej.cbRaktar, true);
            // The EI combo always gets the 'E' row. The 'I' row is merged in below only when
            // bKetkoros is set.
            artol = CH.ComboData("SELECT 'E' AS KOD, 'Elsődleges' AS NEV", "NEV", "KOD", PDA_LeltarFej.cbEI);

            if (bKetkoros) {
                DataTable mapto = CH.Select2Table("SELECT 'I' AS KOD, 'Iker' AS NEV");
                PDA_LeltarFej.cbEI.Table.Merge(mapto);
            }

            
            PDA_LeltarFej.cbDolgozo.DataBindings.Add("SelectedValue", FEJ_Bsrc, "DOLGOZO", true);
            PDA_LeltarFej.cbRaktar.DataBindings.Add("SelectedValue", FEJ_Bsrc, "RAKTAR", true);
            PDA_LeltarFej.cbEI.DataBindings.Add("SelectedValue", FEJ_Bsrc, "EI", true);
            PDA_LeltarFej.tbTarhely.DataBindings.Add("Text", FEJ_Bsrc, "TARHELY", true);

            // The progress window is shown and repainted before the blocking IniCikkData call, and
            // it is disposed when the using block ends.
            using (frmFolyamatban frm = new frmFolyamatban()) {
                frm.Show();
                frm.Update();
                PDA_Cikkbeker.IniCikkData(this.dsLeltar);
            }

            KeyPreview = true;

        }

        /// <summary>
        /// Docks the screen into grPan at full client size, so all screens overlap and only z-order
        /// and Enabled decide which one the user works with. The parameter _layout hides the field
        /// of the same name, so the form's current layout is not changed here.
        /// </summary>
        private void oneUcIni(ucPDA_Alap ctl, string ctlName, PDA_Layout _layout) {
            ctl.Dock = System.Windows.Forms.DockStyle.Fill;
            ctl.Location = new System.Drawing.Point(0, 0);
            ctl.Name = "uc" + ctlName;
            ctl.Size = this.ClientSize;
            ctl.TabIndex = 1;
            this.grPan.Controls.Add(ctl);
            _ucWidth = ctl.Width;
            _ucHeight = ctl.Height;
            ctl.ParentLayout = _layout;
        }

        /// <summary>
        /// Reads the shop name and code for the menu label and the behaviour switches. Each switch
        /// is on only when its setting is exactly "1" ("2" for two-round counting). Hozzaad makes
        /// TetelData2Show append "+" to an existing quantity, and Rakerdez makes
        /// CikkValidationError ask about an article already in the package.
        /// </summary>
        private void SetBolt() {
            string ss = "";
            string bn = "";
            string msm = "";
            string rak = "";
            prop.GetParamValue(PropertyName.BOLTNEV, ref bn);
            prop.GetParamValue(PropertyName.BOLTKOD, ref ss);
            PDA_Fomenu.lblBoltInfo.Text = bn + " : " + ss;

            prop.GetParamValue(PropertyName.ELADASRISZEKCIOS, ref msm);
            PDA_Leltartetel.Hozzaad = "1".Equals(msm);
            prop.GetParamValue(PropertyName.RAKERDEZ, ref rak);
            PDA_Cikkbeker.Rakerdez = "1".Equals(rak);
            prop.GetParamValue(PropertyName.RAKERDEZ, ref rak);
            string sketkoros = "";
            prop.GetParamValue(PropertyName.TIPUS, ref sketkoros);
            bKetkoros = sketkoros == "2";

        }

        /// <summary>
        /// Allows only listed moves between screens and silently ignores any other request. For
        /// example, asking for Menu while FLayout is CikkBekeres does nothing. p_params is passed
        /// on only to LeltarFejInfo.
        /// </summary>
        public void SetLayout(PDA_Layout p_layout, object p_params) {
            if (p_layout.Equals(PDA_Layout.Menu)) {
                if (this.FLayout.Equals(PDA_Layout.LeltarFej) || this.FLayout.Equals(PDA_Layout.Menu) || this.FLayout.Equals(PDA_Layout.BizonylatTallozo)) {
                    ShowUc(PDA_Layout.Menu);
                }
            } else if (p_layout.Equals(PDA_Layout.LeltarFej)) {
                // Moving to the header screen from the menu or the document browser reloads the
                // package through LeltarFejInfo. Returning from article entry keeps the current
                // package as it is.
                if ((this.FLayout.Equals(PDA_Layout.Menu)
                    || this.FLayout.Equals(PDA_Layout.BizonylatTallozo)
                    || this.FLayout.Equals(PDA_Layout.CikkBekeres))) {
                    if (this.FLayout.Equals(PDA_Layout.Menu) || this.FLayout.Equals(PDA_Layout.BizonylatTallozo)) {
                        LeltarFejInfo(p_params);
                    }
                    ShowUc(PDA_Layout.LeltarFej);
                }
            } else if (p_layout.Equals(PDA_Layout.BizonylatTallozo)) {
                // The document list is refreshed before it is shown, and only from the menu.
                if (this.FLayout.Equals(PDA_Layout.Menu)) {
                    PDA_Biztallozo.SelectAllFej();
                    ShowUc(PDA_Layout.BizonylatTallozo);
                }
            } else if (p_layout.Equals(PDA_Layout.TetelTallozo)) {
                // The item browser opens from article entry, or from the item screen only in
                // modify mode. TetelSave uses the second path after a correction.
                if (this.FLayout.Equals(PDA_Layout.CikkBekeres) || (this.FLayout.Equals(PDA_Layout.LeltarTetel) && this.Tetel == TetelAllapot.Javit)) {
                    ShowUc(PDA_Layout.TetelTallozo);
                }
            } else if (p_layout.Equals(PDA_Layout.CikkBekeres)) {
                // The last recorded item panel is refreshed on every allowed entry. Coming from
                // the header, modify mode is turned back into new-item mode and the code box is
                // emptied. FLayout still holds the previous screen when it is tested after
                // ShowUtolsoRogzitett.
                if (this.FLayout.Equals(PDA_Layout.LeltarFej) || this.FLayout.Equals(PDA_Layout.TetelTallozo) || this.FLayout.Equals(PDA_Layout.LeltarTetel)) {
                    ShowUtolsoRogzitett();
                    if (this.FLayout.Equals(PDA_Layout.LeltarFej)) {
                        ShowUc(PDA_Layout.CikkBekeres);
                        if (this.Tetel == TetelAllapot.Javit) {
                            Tetel = TetelAllapot.Uj;
                        }
                        PDA_Cikkbeker.tbCikkod.Text = "";
                    } else {
                        ShowUc(PDA_Layout.CikkBekeres);
                    }
                }
            } else if (p_layout.Equals(PDA_Layout.LeltarTetel)) {
                if (this.FLayout.Equals(PDA_Layout.CikkBekeres)) {
                    ShowUc(PDA_Layout.LeltarTetel);
                    // A plain quantity is fully selected, so typing replaces it. A quantity ending
                    // in "+" gets the caret after the plus, so digits are appended. For example,
                    // "5+" puts the caret at position 2.
                    if (!("".Equals(PDA_Leltartetel.tbMennyiseg.Text.Trim()))) {
                        if (!(PDA_Leltartetel.tbMennyiseg.Text.Trim().EndsWith("+"))) PDA_Leltartetel.tbMennyiseg.SelectAll(); else PDA_Leltartetel.tbMennyiseg.SelectionStart = PDA_Leltartetel.tbMennyiseg.Text.Trim().Length;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the newest unlocked package, that is the highest ID with ZAROLVA = 0 (with
        /// unlocked IDs 3 and 7, 7 is opened), and loads its header, item count and items. If none
        /// is unlocked, FejNew adds an unsaved header row instead. The header fields become
        /// editable only for a new package with no items. The label shows "Új" in that case and
        /// "Folytatás" otherwise.
        /// </summary>
        internal void LeltarFejInfo(object _params) {

            tetelDb = 0;
            _intResult = Convert.ToInt32(CH.GetScalar("SELECT COUNT(*) FROM FEJ WHERE ZAROLVA = 0"));
            if (_intResult > 0) {
                _fej_id = Convert.ToInt32(CH.GetScalar("SELECT max(ID) FROM FEJ WHERE ZAROLVA = 0"));
                leltarAzon = _fej_id;
                FEJ_TAdapter.FillByID(dsLeltar.FEJ, leltarAzon);
                tetelDb = Convert.ToInt32(CH.GetScalar(string.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon)));
            }
            PDA_LeltarFej.gbFej.Enabled = false;
            if (_intResult == 0) {
                _fej_id = FejNew();
                Csomag = CsomagAllapot.Uj;
            } else {
                FejTetelek();
                Csomag = CsomagAllapot.Nyitva;
            }
            if (tetelDb == 0 && Csomag == CsomagAllapot.Uj) {
                PDA_LeltarFej.lFejlecUj.Text = "Új";
                PDA_LeltarFej.gbFej.Enabled = true;
            } else
                PDA_LeltarFej.lFejlecUj.Text = "Folytatás";

            PDA_LeltarFej.tbTetelszam.Text = tetelDb.ToString() + " db.";
            PDA_Cikkbeker.lmezoTetelszam.Text = tetelDb.ToString() + " db.";
        }

        /// <summary>
        /// Loads the package's items and appends a blank item for the next entry. The mode becomes
        /// Problem when TetelNew returns -1.
        /// </summary>
        internal void FejTetelek() {
            TETEL_TAdapter.FillByFej(dsLeltar.TETEL, leltarAzon);

            Tetel = TetelNew() > 0 ? TetelAllapot.Hozzaad : TetelAllapot.Problem;
        }

        /// <summary>
        /// Reopens a closed package. ZAROLVA is set to 0, and LEZARVA and FILENEV are cleared and
        /// saved at once. Because SetLayout then calls LeltarFejInfo, the header screen ends up
        /// showing the newest unlocked package together with its items. FEJ_Bsrc.Current must hold
        /// the loaded row.
        /// </summary>
        internal void FejNyitas(int lAzon) {
            _fej_id = lAzon;
            leltarAzon = _fej_id;
            FEJ_TAdapter.FillByID(dsLeltar.FEJ, leltarAzon);
            tetelDb = Convert.ToInt32(CH.GetScalar(string.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon)));

            var fsor = (DataRowView)FEJ_Bsrc.Current;
            fsor.BeginEdit();
            fsor["ZAROLVA"] = 0;
            fsor["LEZARVA"] = DBNull.Value;
            fsor["FILENEV"] = DBNull.Value;
            fsor.EndEdit();
            FEJ_TAdapter.Update(dsLeltar.FEJ);
            // Leaves the header row in edit mode after saving, for the header screen's bound
            // controls.
            fsor.BeginEdit();

            PDA_LeltarFej.lFejlecUj.Text = "Folytatás";
            PDA_LeltarFej.tbTetelszam.Text = tetelDb.ToString() + " db.";
            SetLayout(PDA_Layout.LeltarFej, null);
        }

        /// <summary>
        /// Finds the item with the highest ID in the whole TETEL table, whatever its header, and
        /// joins its article. For whole-number articles (EGESZ '1') the quantity goes through
        /// BIGINT, so 3.000 is shown as "3". NEV1 is blanked when it repeats NEV. The row, or null,
        /// is kept in Tag for the F1 info window.
        /// </summary>
        public void ShowUtolsoRogzitett() {
            string sw = "TETEL.id in (select max(id) from TETEL )";
            DataRow a = CH.Select2Row("SELECT " +
                    " TETEL.Cikkszam, Tetel.Me, CIKK.NEV," +
                    " CASE COALESCE(CIKK.EGESZ,'0') WHEN '1' THEN CONVERT(NVARCHAR, CONVERT(BIGINT, TETEL.Mennyiseg)) ELSE CONVERT(Nvarchar,  TETEL.Mennyiseg) END AS MENNYISEG," +
                    " CIKK.NEV1, CIKK.MEGJEGYZES, CIKK.TARHELY, CIKK.NEV2 " +
                    " from tetel INNER JOIN CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM" +
                    " where " + sw);
            if (a != null) {
                PDA_Cikkbeker.lmezoUtolsoCikk.TombText(new string[] {
                    a["CIKKSZAM"].ToString(),
                    a["NEV"].ToString(),
                    a["MENNYISEG"].ToString() + " " + a["ME"].ToString(),
                    a["NEV1"].ToString().Equals(a["NEV"].ToString()) ? "" : a["NEV1"].ToString(),
                    a["MEGJEGYZES"].ToString(),
                    a["TARHELY"].ToString() });

            } else PDA_Cikkbeker.lmezoUtolsoCikk.Text = "";
            PDA_Cikkbeker.lmezoUtolsoCikk.Tag = a;

        }

        /// <summary>
        /// Enables the screen matching pLayout, brings it to the front and focuses it, and disables
        /// every other screen. FLayout changes only if a matching screen is found. AbortValidation
        /// is reset, so the shown screen validates normally again.
        /// </summary>
        private void ShowUc(PDA_Layout pLayout) {
            this.SuspendLayout();
            foreach (Control c in this.grPan.Controls) {
                if (c is ucPDA_Alap) {
                    ucPDA_Alap ctlUc = c as ucPDA_Alap;
                    if (ctlUc.ParentLayout.Equals(pLayout)) {
                        c.Enabled = true;
                        c.BringToFront();
                        ctlUc.AbortValidation = false;
                        c.Focus();
                        FLayout = pLayout;
                    } else c.Enabled = false;
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Closes the current package after confirmation. An empty package can be deleted instead:
        /// the method returns if the delete succeeds, and does nothing further if it fails.
        /// Declining the delete still closes the empty package.
        /// </summary>
        internal void SorLezar() {
            bool _lezar = false;
            int tetSzam = CH.GetCount(string.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon));
            if (tetSzam == 0) {
                if (Valasztas("A csomagnak nincsenek tételei, töröljem a csomagot?", "1 - Igen", "0 - Nem")) {
                    if (DeleteUresCsomag(leltarAzon)) return;
                } else _lezar = true;
            } else if (Valasztas("Biztosan lezárja a leltárcsomagot? \r\n", "1 - Igen", "0 - Nem")) {
                _lezar = true;
            }

            if (_lezar) {
                dsLeltar.FEJRow row = CurrentFejRow;
                if (row != null) {
                    int fid = row.ID;
                    // The header is saved as locked with the closing time before the XML export. A
                    // failed export only shows the error, and the header stays locked.
                    row["ZAROLVA"] = true;
                    row["LEZARVA"] = DateTime.Now;
                    FEJ_TAdapter.Update(row);
                    cInterfaceAlgep aicx = new cInterfaceAlgep(prop);
                    string sAzResult = aicx.ExportCsomag2XML(fid);
                    // ExportCsomag2XML signals success with an empty string. Only then are the
                    // package IDs cleared, and, when MODTIPUS is "1" and a client exists, its
                    // Connected method is called.
                    if ("".Equals(sAzResult)) {
                        this.leltarAzon = this._fej_id = 0;
                        Valasztas("A csomag lezárás megtörtént", "Rendben", "");
                        string sent = string.Empty;
                        prop.GetParamValue(PropertyName.MODTIPUS, ref sent);
                        if (sent == "1" && frmFo.sclient != null) frmFo.sclient.Connected();
                    } else Valasztas("Hiba a csomag lezáráskor \r\n" + sAzResult, "Rendben", "");


                    SetLayout(PDA_Layout.Menu, null);
                }
            }
        }

        /// <summary>
        /// Deletes the header row under FEJ_Bsrc's current position by its ID. On success the local
        /// FEJ table is cleared and its changes accepted, so no delete is left pending for the
        /// adapter, and the menu is shown. Returns true when no error text came back.
        /// </summary>
        public bool DeleteUresCsomag(int _csom_id) {
            string err = "";
            dsLeltar.FEJRow fRow = CurrentFejRow;
            if (CH.ExecuteDML(string.Format("DELETE FROM FEJ WHERE ID = {0}", fRow["ID"].ToString()), ref err)) {
                dsLeltar.FEJ.Clear();
                dsLeltar.FEJ.AcceptChanges();
                this.leltarAzon = _fej_id = 0;
                Csomag = CsomagAllapot.None;

                SetLayout(PDA_Layout.Menu, null);
            } else MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + err);
            return "".Equals(err);
        }

        /// <summary>
        /// Deletes the package's items first and the header only if that succeeded, so a header is
        /// never removed while its items remain because of a failed item delete. Returns true only
        /// when both steps gave no error.
        /// </summary>
        public bool DeleteComagByAzon(int _fejAzon) {
            string err = "";
            int itAr = CH.GetCount(string.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", _fejAzon));
            if (itAr > 0) {
                if (!CH.ExecuteDML(string.Format("DELETE FROM TETEL WHERE FEJ_ID = {0}", _fejAzon), ref err))
                    MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + err);
            }
            if ("".Equals(err)) {
                if (!CH.ExecuteDML(string.Format("DELETE FROM FEJ WHERE ID = {0}", _fejAzon), ref err))
                    MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + err);
            }
            return "".Equals(err);
        }


        /// <summary>
        /// Label for the item mode shown on screen. None and Problem give an empty string.
        /// </summary>
        public string TAllapot2String() {
            string sret = "";
            switch (Tetel) {
                case TetelAllapot.Javit:
                    sret = "Módosít";
                    break;
                case TetelAllapot.Uj:
                    sret = "Új tétel";
                    break;
                case TetelAllapot.Hozzaad:
                    sret = "Módosít(+)";
                    break;
                default:
                    sret = "";
                    break;
            }
            return sret;
        }

        /// <summary>
        /// Label for the package state. None gives an empty string.
        /// </summary>
        public string FAllapot2String() {
            string sret = "";
            switch (Csomag) {
                case CsomagAllapot.FejModositas:
                    sret = "Módosít";
                    break;
                case CsomagAllapot.Nyitva:
                    sret = "Nyitva";
                    break;
                case CsomagAllapot.Lezart:
                    sret = "Lezárt";
                    break;
                case CsomagAllapot.Uj:
                    sret = "Új";
                    break;
                default:
                    sret = "";
                    break;
            }
            return sret;
        }

        /// <summary>
        /// Copies the scanned article into the blank item row that TetelNew placed at
        /// TETEL_Bsrc.Current. The article number also fills AZON_KOD, the unit also fills AZON_ME,
        /// and EAR_ABRUTTO goes to EAR_AKCIOS. EGESZ is copied only when it is not null. The row is
        /// then shown as a new entry.
        /// </summary>
        internal void TetelRowFeltolt(System.Data.DataRow cikksor)
        {
            DataRowView uresSor = (DataRowView)TETEL_Bsrc.Current;
            uresSor["CIKKSZAM"] = cikksor["CIKKSZAM"];
            uresSor["AZON_KOD"] = cikksor["CIKKSZAM"];
            uresSor["NEV"] = cikksor["NEV"];
            uresSor["ME"] = cikksor["ME"];
            uresSor["AZON_ME"] = cikksor["ME"];
            uresSor["EAR_BRUTTO"] = cikksor["EAR_BRUTTO"];
            uresSor["EAR_AKCIOS"] = cikksor["EAR_ABRUTTO"];
            if (!(cikksor["EGESZ"] == DBNull.Value)) uresSor["EGESZ"] = cikksor["EGESZ"];

            TetelData2Show(uresSor.Row, false);
        }

        /// <summary>
        /// Fills the item screen from an item row. Prices are formatted as currency in the current
        /// culture, or left blank when null, and are cast to decimal. Extra article texts are read
        /// again from CIKK with quotes doubled. That row is kept in labelNev.Tag for the F1 window.
        /// </summary>
        internal void TetelData2Show(DataRow tetelsor, bool current)
        {
            PDA_Leltartetel.labelKod.Text = tetelsor["CIKKSZAM"].ToString();
            if (!(tetelsor["EAR_BRUTTO"] == DBNull.Value)) PDA_Leltartetel.lboxFogyAr.Text = ((decimal)tetelsor["EAR_BRUTTO"]).ToString("C"); else PDA_Leltartetel.lboxFogyAr.Text = "";
            if (!(tetelsor["EAR_AKCIOS"] == DBNull.Value)) PDA_Leltartetel.lboxAkcAr.Text = ((decimal)tetelsor["EAR_AKCIOS"]).ToString("C"); else PDA_Leltartetel.lboxAkcAr.Text = "";
            PDA_Leltartetel.labelME.Text = tetelsor["ME"].ToString();


            DataRow cikkRow = CH.Select2Row(string.Format("SELECT" +
                " NEV, " +
                " CIKKSZAM, " +
                " COALESCE(ME,'') AS ME, " +
                " COALESCE(NEV1,'') AS NEV1, " +
                " COALESCE(TARHELY,'') AS TARHELY, " +
                " COALESCE(NEV2,'') AS NEV2, " +
                " COALESCE(MEGJEGYZES,'') AS MEGJEGYZES " +
                " FROM CIKK" +
                " WHERE CIKKSZAM ='{0}'", tetelsor["CIKKSZAM"].ToString().Replace("'", "''")));

            PDA_Leltartetel.labelNev.TombText(new string[] {
                tetelsor["NEV"].ToString(),
                cikkRow["NEV1"].ToString().Equals(tetelsor["NEV"].ToString()) ? "" : cikkRow["NEV1"].ToString(),
                cikkRow["NEV2"].ToString() });


            PDA_Leltartetel.labelMegjegyzes.TombText(new string[] {
                 cikkRow["MEGJEGYZES"].ToString(),
                cikkRow["TARHELY"].ToString() });
            PDA_Leltartetel.labelNev.Tag = cikkRow;

            // current is true when an existing item is being modified. Its stored quantity is
            // shown with "+" appended in add-to mode, for example 5 becomes "5+", which SetLayout
            // uses to place the caret. For a new entry the box is right-aligned and cleared unless
            // in modify mode.
            if (current) {
                PDA_Leltartetel.tbMennyiseg.TextAlign = HorizontalAlignment.Left;
                string _men = tetelsor["MENNYISEG"].ToString() + (PDA_Leltartetel.Hozzaad ? "+" : "");
                PDA_Leltartetel.tbMennyiseg.Text = _men;
            } else {
                PDA_Leltartetel.tbMennyiseg.TextAlign = HorizontalAlignment.Right;
                if (!Tetel.Equals(TetelAllapot.Javit)) {
                    PDA_Leltartetel.tbMennyiseg.Text = "";
                }
            }
        }

        /// <summary>
        /// Same as the row overload, but takes the article by its position in CIKKEK_Bsrc.
        /// </summary>
        internal void TetelRowFeltolt(int talalat)
        {
            DataRow cikksor = ((DataRowView)CIKKEK_Bsrc[talalat]).Row;
            TetelRowFeltolt(cikksor);
        }

        /// <summary>
        /// Returns an empty string when the code is valid, otherwise the error text, and clears the
        /// item screen on error. When Rakerdez is on and not in modify mode, it looks for an item
        /// with the same article in the same package (the query returns -1 when there is none). If
        /// the user chooses to modify, the blank row is cancelled and the existing item is shown
        /// instead.
        /// </summary>
        internal string CikkValidationError(string _cikkAzon) {
            int talalat = -1;
            string sRet = "";
            if (isDebug) {
                Trace.WriteLine("Cikkvalidation start");
                Trace.Indent();
            }
            _cikkAzon = _cikkAzon.Trim();
            if (!"".Equals(_cikkAzon)) {
                DataRow cikksor = CH.Select2Row(string.Format(sValidateSelect, _cikkAzon.Replace("'", "''")));
                if (cikksor != null) talalat = 1;
                bool addIt = talalat > 0;
                if (addIt) {
                    if (PDA_Cikkbeker.Rakerdez && !Tetel.Equals(TetelAllapot.Javit)) {
                        // FEJ_ID is read from the current blank row, which TetelNew stamped with
                        // _fej_id.
                        int existing = Convert.ToInt32(CH.GetScalar(string.Format("SELECT COALESCE( MAX(ID), -1) AS ID " +
                            " FROM TETEL WHERE " +
                            " FEJ_ID = {0} AND CIKKSZAM = '{1}'", CurrentTetelRow["FEJ_ID"], cikksor["CIKKSZAM"].ToString().Replace("'", "''"))));
                        if (existing > 0) {
                            if (Valasztas("A csomagban már létezik ilyen cikkszám ", "1-Módosít", "2-Új tétel")) {
                                // Find returns the list position of the existing item. CancelEdit
                                // discards the pending blank row before moving there.
                                talalat = TETEL_Bsrc.Find("ID", existing);
                                TETEL_Bsrc.CancelEdit();
                                TETEL_Bsrc.Position = talalat;
                                TetelData2Show(CurrentTetelRow, true);
                                addIt = false;
                            }
                        }
                    }
                    if (addIt) {
                        TetelRowFeltolt(cikksor);
                    }
                } else sRet = "Ilyen kód nincs a cikkek között!";
            } else sRet = "Nincs kitöltve a cikkkód!";

            if (!"".Equals(sRet)) {
                PDA_Leltartetel.ClearScreen();
            }

            if (isDebug) {
                Trace.Unindent();
                Trace.WriteLine("Cikkvalidation end");
            }
            return sRet;
        }

        /// <summary>
        /// The item ID is read before EndEdit commits the row. In modify mode the item list is
        /// reloaded, positioned on that ID, and the browser is shown. Otherwise the header's item
        /// count is saved, the counters are updated and a new blank item is started. The screen
        /// moves to article entry only if TetelNew succeeded.
        /// </summary>
        internal void TetelSave() {
            int cSorAzon = Convert.ToInt32(CurrentTetelRow["ID"]);
            TETEL_Bsrc.EndEdit();
            TETEL_TAdapter.Update(dsLeltar.TETEL);

            PDA_Leltartetel.ClearScreen();
            if (Tetel == TetelAllapot.Javit) {
                Tetel = TetelAllapot.Javit;
                PDA_Teteltallozo.SelectTetelek(leltarAzon);
                PDA_Teteltallozo.FindById(cSorAzon);
                SetLayout(PDA_Layout.TetelTallozo, Tetel);
                ClearCikkszam();
            } else {

                // TETEL_Bsrc.Count is taken before the next blank row is added, so it counts the
                // saved items.
                CurrentFejRow["TETELSZAM"] = TETEL_Bsrc.Count;
                FEJ_Bsrc.EndEdit();
                FEJ_TAdapter.Update(dsLeltar.FEJ);

                PDA_LeltarFej.tbTetelszam.Text = TETEL_Bsrc.Count.ToString() + " db.";
                PDA_Cikkbeker.lmezoTetelszam.Text = TETEL_Bsrc.Count.ToString() + " db.";
                if (TetelNew() > 0) {
                    Tetel = TetelAllapot.Uj;
                    SetLayout(PDA_Layout.CikkBekeres, Tetel);
                    PDA_Cikkbeker.tbCikkod.Text = "";
                }
            }

        }

        /// <summary>
        /// Briefly enables the article entry panel to clear its code box, then disables it again,
        /// because it is not the active screen at this point.
        /// </summary>
        private void ClearCikkszam() {
            PDA_Cikkbeker.Enabled = true;
            PDA_Cikkbeker.tbCikkod.Enabled = true;
            PDA_Cikkbeker.tbCikkod.Text = "";
            PDA_Cikkbeker.Enabled = false;
        }

        /// <summary>
        /// Discards the pending edit or new row and refreshes the controls bound to the current
        /// item.
        /// </summary>
        internal void TetelMegsem() {
            TETEL_Bsrc.CancelEdit();
            TETEL_Bsrc.ResetCurrentItem();
        }

        /// <summary>
        /// The value from MaxId becomes the new item's ID, and the item gets the current _fej_id.
        /// Returns that ID, or -1 without adding a row when MaxId gives 0 or less.
        /// </summary>
        internal int TetelNew() {
            int max = Convert.ToInt32(TETEL_TAdapter.MaxId());
            if (max > 0) {
                TETEL_Bsrc.AddNew();
                DataRowView uresSor = (DataRowView)TETEL_Bsrc.Current;
                uresSor["ID"] = max;
                uresSor["FEJ_ID"] = this._fej_id;
            } else max = -1;
            return max;
        }

        /// <summary>
        /// Same scheme for headers, stamping the opening time. The row is only saved later by
        /// FejSave.
        /// </summary>
        internal int FejNew() {
            int max = Convert.ToInt32(FEJ_TAdapter.MaxId());
            if (max > 0) {
                FEJ_Bsrc.AddNew();
                DataRowView uresSor = (DataRowView)FEJ_Bsrc.Current;
                uresSor["ID"] = max;
                uresSor["NYITAS_DATUMA"] = DateTime.Now;
            } else max = -1;
            return max;
        }

        /// <summary>
        /// A header whose ZAROLVA is already false becomes the current package. A header with null
        /// ZAROLVA, such as one from FejNew, gets 0, but leltarAzon is not set from it in this
        /// call. The row is then committed and saved.
        /// </summary>
        internal void FejSave() {
            DataRow fRow = CurrentFejRow;
            if (fRow["ZAROLVA"] != DBNull.Value && !Convert.ToBoolean(fRow["ZAROLVA"])) leltarAzon = Convert.ToInt32(fRow["ID"]);
            else if (fRow["ZAROLVA"] == DBNull.Value) fRow["ZAROLVA"] = 0;
            FEJ_Bsrc.EndEdit();
            FEJ_TAdapter.Update(dsLeltar.FEJ);

        }

        /// <summary>
        /// Loads the shared grid layout embedded in the assembly that defines ucDBUpGrid, then
        /// makes the grid read-only and unsorted, with no headers or footers and a highlighted
        /// filter bar.
        /// </summary>
        internal static void SetStandardGridStyle(C1.Win.C1TrueDBGrid.C1TrueDBGrid grid) {
            Assembly _ass = System.Reflection.Assembly.GetAssembly(typeof(MainTains.ucDBUpGrid));

            Stream _xmlStream = _ass.GetManifestResourceStream("C1Classes.UserControls.DefaultGridStyle.xml");
            grid.LoadLayout(_xmlStream);
            grid.ExtendRightColumn = true;

            grid.ColumnFooters = false;

            grid.AllowUpdate = false;
            grid.AllowAddNew = false;
            grid.AllowDelete = false;

            grid.AllowSort = false;
            grid.ColumnHeaders = false;
            grid.FilterBar = true;

            grid.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            grid.FilterBarStyle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            grid.FilterBarStyle.BackColor = Color.Khaki;
            grid.FilterBarStyle.ForeColor = Color.Red;

        }

        /// <summary>
        /// Shows the modal choice dialog and returns true only for OK. An empty cancelText is used
        /// for message-only prompts.
        /// </summary>
        public bool Valasztas(string kerdes, string okText, string cancelText) {
            bool result = false;
            ucValasztasForm frmV = new ucValasztasForm(kerdes, okText, cancelText);
            result = (frmV.ShowDialog(this) == DialogResult.OK);
            return result;
        }

        public PDA_Layout FLayout {
            set { _layout = value; }
            get { return _layout; }
        }

        /// <summary>
        /// Returns null when FEJ_Bsrc has no current position.
        /// </summary>
        internal Leltar3000.Database.dsLeltar.FEJRow CurrentFejRow {
            get {
                if (!(FEJ_Bsrc.Position < 0)) {
                    DataRow row = (FEJ_Bsrc.Current as DataRowView).Row;
                    return (Leltar3000.Database.dsLeltar.FEJRow)row;

                } else return null;
            }
        }

        /// <summary>
        /// Checks only whether TETEL_Bsrc is null, so the source must have a current row.
        /// </summary>
        public DataRow CurrentTetelRow {
            get {
                if (TETEL_Bsrc == null) return null;
                else return ((DataRowView)TETEL_Bsrc.Current).Row;
            }
        }

        /// <summary>
        /// The only shown path that lets FormClosing proceed.
        /// </summary>
        public void CloseForm() {
            closeQuery = true;
            this.Close();
        }

        /// <summary>
        /// In PDA-only mode, unless returning to the main menu, the main form is marked to exit and
        /// closed too. Otherwise it is shown, enabled and focused again.
        /// </summary>
        private void PCPDA_Leltar_FormClosing(object sender, FormClosingEventArgs e) {
            if (!closeQuery) e.Cancel = true;
            else {
                if (bCsakPDA && !bFomenure) {
                    ((Fo as frmFo)).kileptet = true;
                    Fo.Close();
                } else { 
                    Fo.Visible = true;
                    Fo.Enabled = true;
                    Fo.Focus();
                }
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys first and pass them to the active screen's handler. F1
        /// on the item and article screens opens the info window instead and marks the key handled.
        /// </summary>
        private void PCPDA_Leltar_KeyDown(object sender, KeyEventArgs e) {
            if (FLayout == PDA_Layout.LeltarFej) {
                PDA_LeltarFej.ucPDA_LeltarFej_KeyDown(sender, e);
            } else if (FLayout == PDA_Layout.LeltarTetel) {
                if (e.KeyCode == Keys.F1) { ShowPDATetInfo();
                e.Handled = true;
                } else PDA_Leltartetel.ucPDA_Leltartetel_KeyDown(sender, e);
            } else if (FLayout == PDA_Layout.CikkBekeres) {
                if (e.KeyCode == Keys.F1) { ShowPDATetInfo();
                e.Handled = true;
                } else PDA_Cikkbeker.ucPDA_Cikkbeker_KeyDown(sender, e);
            } else if (FLayout == PDA_Layout.Menu) {
                PDA_Fomenu.ucPDA_Fomenu_KeyDown(sender, e);
            } else if (FLayout == PDA_Layout.BizonylatTallozo) {
                PDA_Biztallozo.ucPDA_Biztallozo_KeyDown(sender, e);
            } else if (FLayout == PDA_Layout.TetelTallozo) {
                PDA_Teteltallozo.ucPDA_Teteltallozo_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Hooks Idle so that hiding the main form waits until this form has finished loading.
        /// </summary>
        private void PCPDA_Leltar_Load(object sender, EventArgs e) {
			Application.Idle += new EventHandler(Application_Idle);
        }


        /// <summary>
        /// Runs once. Removing a new delegate for the same method and target unhooks the original
        /// handler, because delegates compare by target and method.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e) {

            if (bHookIddle) {
                bHookIddle = false;
                Application.Idle -= new EventHandler(Application_Idle);
                this.Fo.Enabled = this.Fo.Visible = false;
            }

        }

        /// <summary>
        /// Builds the info text from the row that ShowUtolsoRogzitett (article entry) or
        /// TetelData2Show (item screen) stored in Tag. On the item screen the quantity is shown as
        /// a placeholder. NEV1, MEGJEGYZES and TARHELY appear under the labels Főcím, Szerző and
        /// ISBN. Nothing is shown when the Tag is empty.
        /// </summary>
        private void ShowPDATetInfo() {
            bool uzenet=false;
            DataRow drc = null;
            StringBuilder sb = new StringBuilder();
            string nl = "\r\n";

            if (FLayout == PDA_Layout.CikkBekeres) {
                if (PDA_Cikkbeker.lmezoUtolsoCikk.Tag != null) {
                    drc = PDA_Cikkbeker.lmezoUtolsoCikk.Tag as DataRow;
                    sb.Append(nl);
                    sb.Append("Utolsó rögzített cikk:"+nl);
                    sb.Append("----------------------"+nl+nl);
                    sb.AppendFormat("Cikkszám: {0}{1}", drc["CIKKSZAM"], nl);
                    sb.AppendFormat("Cikk neve: {0}{1}", drc["NEV"], nl);
                    sb.AppendFormat("Mennyiség: {0} {1}{2}",drc["MENNYISEG"], drc["ME"], nl );
                    sb.AppendFormat("Főcím: {0}{1}", drc["NEV1"], nl);
                    sb.AppendFormat("Szerző: {0}{1}", drc["MEGJEGYZES"], nl);
                    sb.AppendFormat("ISBN: {0}{1}", drc["TARHELY"], nl);
                    uzenet = true;
                }
            }else if (FLayout == PDA_Layout.LeltarTetel) {
                if (PDA_Leltartetel.labelNev.Tag != null) {
                    drc = PDA_Leltartetel.labelNev.Tag as DataRow;
                    sb.Append(nl);
                    sb.Append("Rögzítés alatt lévő cikkk:" + nl);
                    sb.Append("----------------------" + nl + nl);
                    sb.AppendFormat("Cikkszám: {0}{1}", drc["CIKKSZAM"], nl);
                    sb.AppendFormat("Cikk neve: {0}{1}", drc["NEV"], nl);
                    sb.AppendFormat("Mennyiség: {0} {1} {2}","(rögzítés alatt)", drc["ME"], nl);
                    sb.AppendFormat("Főcím: {0}{1}", drc["NEV1"], nl);
                    sb.AppendFormat("Szerző: {0}{1}", drc["MEGJEGYZES"], nl);
                    sb.AppendFormat("ISBN: {0}{1}", drc["TARHELY"], nl);
                    uzenet = true;
                }
            }
            if (uzenet) {
                frmPDAtetInfo frmpdat = new frmPDAtetInfo();
                frmpdat.tbPDAtetInfo.Text = sb.ToString();
                frmpdat.StartPosition = FormStartPosition.CenterParent;
                frmpdat.ShowDialog(this);
            }
        
        }
    }
}
