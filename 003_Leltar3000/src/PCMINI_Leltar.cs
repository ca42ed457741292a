/*
 * Runs a fixed-size, borderless form that stacks six user controls in one gradient panel and shows
 * one at a time. It keeps a single FEJ row and its TETEL rows in a typed DataSet, saved through
 * table adapters, while lookups, counts and deletes go through ConnectionHelper SQL. SetLayout
 * works as a state machine: a target screen is shown only when the current FLayout allows it,
 * ShowUc shows the chosen control and records FLayout, and key presses go to that control's
 * handler. The usual order is LeltarFejInfo to open or create a FEJ row, CikkValidationError to
 * match a code and fill the pending TETEL row, then TetelSave to write it and append the next row.
 * SorLezar locks and exports the FEJ row, and the form closes only through CloseForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ascend.Windows.Forms;

using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

using ZaltaNix.Inputs;
using MainTains;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using Leltar3000;
using System.Data.SqlServerCe;
using System.Drawing.Text;
using C1.Win.C1Input;
using Microsoft.SqlServer.Server;

namespace Leltar3000
{
    /// <summary>
    /// Hosts the screens and owns the shared data state that every hosted control reaches through
    /// the form reference it is given when created.
    /// </summary>
    public class PCMINI_Leltar : C1RibbonForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by oneUcIni from the control it added last; every control is sized to ClientSize, so
        /// these equal the client area at that time.
        /// </summary>
        public int _ucWidth = 0;
        public int _ucHeight = 0;
        public dsLeltar dsLeltar;
        public CIKKEKTableAdapter CIKKEK_TAdapter;
        public BindingSource CIKKEK_Bsrc;
        public BindingSource TETEL_Bsrc;
        public FEJTableAdapter FEJ_TAdapter;
        public TETELTableAdapter TETEL_TAdapter;
        public BindingSource FEJ_Bsrc;
        /// <summary>
        /// Built in SajatInicialize from FEJ_TAdapter's connection string, so raw SQL and adapter
        /// updates use the same database.
        /// </summary>
        public ConnectionHelper CH = null;
        GradientPanel grPan;
        /// <summary>
        /// PCPDA_Leltar_FormClosing cancels every close while this is false; only CloseForm sets
        /// it.
        /// </summary>
        private bool closeQuery=false;
        /// <summary>
        /// Backing field of FLayout; SetLayout tests it to decide which moves are allowed, and
        /// ShowUc updates it.
        /// </summary>
        private PDA_Layout _layout=PDA_Layout.None;
        CIKKPDATableAdapter CIKKPDATAdapter;
        private string _sDecimalSeperator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        /// <summary>
        /// State of the current TETEL row; Javit marks editing an existing row, and Hozzaad or Uj
        /// mark a freshly appended row.
        /// </summary>
        internal TetelAllapot Tetel = TetelAllapot.None;
        internal CsomagAllapot Csomag = CsomagAllapot.None;
        /// <summary>
        /// Template whose {0} is the trimmed code with single quotes doubled; the join on cikk_kod
        /// lets an article match through any of its codes.
        /// </summary>
        private string sValidateSelect = "SELECT cikk.*,cikk_kod.kod  FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id) WHERE cikk_kod.kod='{0}'";

        private Form Fo;
        /// <summary>
        /// Turns on the Trace output in CikkValidationError.
        /// </summary>
        private bool isDebug = false;
        /// <summary>
        /// Read from parameter 5002; above zero, ShowUtolsoRogzitett keeps decimals for articles
        /// whose EGESZ is not '1'.
        /// </summary>
        public int iDecKiir = 0;
        /// <summary>
        /// With bFomenure false, closing this form also closes the parent form.
        /// </summary>
        public bool bCsakPDA = false;
        public bool bFomenure = false;
        internal string sExpFilesDir = "";
        public string sTarhely = "";
        public string sEI = "";
        /// <summary>
        /// Makes Application_Idle act only once, on the first idle after Load.
        /// </summary>
        private bool bHookIddle = true;
        public bool ujLeltar;
        public bool bKetkoros;
        /// <summary>
        /// ID of the FEJ row in use, or 0; queries that need a FEJ ID fall back to _fej_id while
        /// this is 0.
        /// </summary>
        public int leltarAzon;
        public int tetelDb;
        /// <summary>
        /// ID of the FEJ row last opened or created (-1 if FejNew failed); TetelNew stamps it into
        /// FEJ_ID of each new TETEL row.
        /// </summary>
        private int _fej_id;
        /// <summary>
        /// Number of unlocked FEJ rows found by the last LeltarFejInfo call.
        /// </summary>
        private int _intResult;
        private SqlCeConnection ceConn;

        public ucMINI_Fomenu PDA_Fomenu;
        public ucMINI_Biztallozo PDA_Biztallozo;
        public ucMINI_Cikkbeker PDA_Cikkbeker;
        public ucMINI_LeltarFej PDA_LeltarFej;
        public ucMINI_Leltartetel PDA_Leltartetel;
        public ucMINI_Teteltallozo PDA_Teteltallozo;

        public XmlUtils.XmlProperties.XmlPropertiesManager prop;
        public dsLeltar.FEJRow fejsor;

        /// <summary>
        /// Uses Program.fomenu as the parent form.
        /// </summary>
        public PCMINI_Leltar()
        {
            InitializeComponent();

            SajatInicialize(Program.fomenu);
        }

        /// <summary>
        /// pFrm must be a frmFo, because SajatInicialize casts it to read prop.
        /// </summary>
        public PCMINI_Leltar(Form pFrm)
        {
            InitializeComponent();
            SajatInicialize(pFrm);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: constraints are off in dsLeltar, minimum and maximum size equal
        /// the client size, and KeyPreview lets the form see keys before the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCMINI_Leltar));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.CIKKEK_TAdapter = new CIKKEKTableAdapter();
            this.CIKKEK_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.TETEL_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.FEJ_TAdapter = new FEJTableAdapter();
            this.TETEL_TAdapter = new TETELTableAdapter();
            this.FEJ_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.grPan = new Ascend.Windows.Forms.GradientPanel();
            this.CIKKPDATAdapter = new CIKKPDATableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIKKEK_Bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TETEL_Bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FEJ_Bsrc)).BeginInit();
            this.SuspendLayout();
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CIKKEK_TAdapter
            // 
            this.CIKKEK_TAdapter.ClearBeforeFill = true;
            // 
            // CIKKEK_Bsrc
            // 
            this.CIKKEK_Bsrc.DataMember = "CIKKEK";
            this.CIKKEK_Bsrc.DataSource = this.dsLeltar;
            // 
            // TETEL_Bsrc
            // 
            this.TETEL_Bsrc.DataMember = "TETEL";
            this.TETEL_Bsrc.DataSource = this.dsLeltar;
            // 
            // FEJ_TAdapter
            // 
            this.FEJ_TAdapter.ClearBeforeFill = true;
            // 
            // TETEL_TAdapter
            // 
            this.TETEL_TAdapter.ClearBeforeFill = true;
            // 
            // FEJ_Bsrc
            // 
            this.FEJ_Bsrc.DataMember = "FEJ";
            this.FEJ_Bsrc.DataSource = this.dsLeltar;
            // 
            // grPan
            // 
            this.grPan.Border = new Ascend.Border(1);
            this.grPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPan.GradientHighColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grPan.GradientLowColor = System.Drawing.Color.FromArgb(164, 195, 235);
            this.grPan.Location = new System.Drawing.Point(0, 0);
            this.grPan.Name = "grPan";
            this.grPan.Size = new System.Drawing.Size(770, 442);
            this.grPan.TabIndex = 0;
            this.grPan.WatermarkAlpha = 10;
            this.grPan.WatermarkImage = Leltar3000.Properties.Resources.prosyslogo_kicsi;
            // 
            // CIKKPDATAdapter
            // 
            this.CIKKPDATAdapter.ClearBeforeFill = true;
            // 
            // PCMINI_Leltar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(770, 442);
            this.Controls.Add(this.grPan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(770, 442);
            this.MinimumSize = new System.Drawing.Size(770, 442);
            this.Name = "PCMINI_Leltar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PCPDA_Leltar";
            this.Load += new System.EventHandler(this.PCPDA_Leltar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PCPDA_Leltar_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PCPDA_Leltar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIKKEK_Bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TETEL_Bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FEJ_Bsrc)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Setup order matters: settings are read first, then the connection and screens are
        /// created, then SetBolt sets bKetkoros, which the cbEI fill below reads, then combos are
        /// filled and bound, then article data is loaded.
        /// </summary>
        private void SajatInicialize(System.Windows.Forms.Form pFrm)
        {
            Fo = pFrm;
            prop = ((frmFo)Fo).prop;
            String scsakPda = "";
            String se = "";
            prop.GetParamValue(PropertyName.CsakPDA, ref scsakPda);
            // Only the value "3" counts as PDA-only mode.
            bCsakPDA = scsakPda.Equals("3");
            prop.GetParamValue(5002, ref se);
            // Parameter 5002 is parsed as a whole number.
            iDecKiir = Convert.ToInt16(se);
            prop.GetParamValue(PropertyName.EXPORTDIR, ref sExpFilesDir);
            // Adds a trailing backslash when it is missing, so "exp" becomes "exp\" and "exp\"
            // stays unchanged.
            sExpFilesDir += sExpFilesDir.EndsWith("\\") ? "" : "\\";
            ceConn = FEJ_TAdapter.Connection;
            CH = new ConnectionHelper(ceConn.ConnectionString);

            this.SuspendLayout();
            // Each screen is given this form so it can call back into SetLayout, TetelSave and the
            // other shared methods.
            PDA_Fomenu = new ucMINI_Fomenu(this);
            PDA_LeltarFej = new ucMINI_LeltarFej(this);
            PDA_Cikkbeker = new ucMINI_Cikkbeker(this);
            PDA_Leltartetel = new ucMINI_Leltartetel(this);
            PDA_Teteltallozo = new ucMINI_Teteltallozo(this);
            PDA_Biztallozo = new ucMINI_Biztallozo(this);
            

            // The PDA_Layout given here is the ParentLayout that ShowUc matches against.
            oneUcIni(PDA_Fomenu, "PDA_Fomenu", PDA_Layout.Menu);
            oneUcIni(PDA_LeltarFej, "PDA_LeltarFej", PDA_Layout.LeltarFej);
            oneUcIni(PDA_Cikkbeker, "PDA_Cikkbeker", PDA_Layout.CikkBekeres);
            oneUcIni(PDA_Leltartetel, "PDA_Leltartetel", PDA_Layout.LeltarTetel);
            oneUcIni(PDA_Teteltallozo, "PDA_Teteltallozo", PDA_Layout.TetelTallozo);
            oneUcIni(PDA_Biztallozo, "PDA_Biztallozo", PDA_Layout.BizonylatTallozo);
            
            SetBolt();
            // Sets FLayout to Menu, so the first SetLayout calls coming from the menu pass their
            // checks.
            ShowUc(PDA_Layout.Menu);

            this.ResumeLayout(false);

            bool bret = false;
            // Each combo shows the NEV column and stores KOD; the worker list shows the code in
            // front of the name.
            bret = CH.ComboData("SELECT KOD, KOD + ' ' + NEV AS NEV FROM DOLGOZO", "NEV", "KOD", PDA_LeltarFej.cbDolgozo,false);
            bret = CH.ComboData("SELECT KOD, NEV FROM RAKTAR", "NEV", "KOD", PDA_LeltarFej.cbRaktar, false);
            // cbEI always starts with the single 'E' row; in two-round mode bKetkoros merges an
            // 'I' row, so LeltarFejInfo auto-selects only when the list has one entry.
            bret = CH.ComboData("SELECT 'E' AS KOD, 'Elsődleges' AS NEV", "NEV", "KOD", PDA_LeltarFej.cbEI);
            if (bKetkoros)
            {
                DataTable dt = CH.Select2Table("SELECT 'I' AS KOD, 'Iker' AS NEV");
                PDA_LeltarFej.cbEI.Table.Merge(dt);
            }

            // The bindings write each SelectedValue, and the TARHELY text, into the current
            // FEJ_Bsrc row, which is how a row made by FejNew gets these fields.
            PDA_LeltarFej.cbDolgozo.DataBindings.Add("SelectedValue", FEJ_Bsrc, "DOLGOZO", true);
            PDA_LeltarFej.cbRaktar.DataBindings.Add("SelectedValue", FEJ_Bsrc, "RAKTAR", true);
            PDA_LeltarFej.cbEI.DataBindings.Add("SelectedValue", FEJ_Bsrc, "EI", true);
            PDA_LeltarFej.tbTarhely.DataBindings.Add("Text", FEJ_Bsrc, "TARHELY", true);
            
            // The progress form is painted with Update before IniCikkData blocks the thread, and
            // it is disposed when loading ends.
            using(frmFolyamatban fF = new frmFolyamatban())
            {
                fF.Show();
                fF.Update();

                PDA_Cikkbeker.IniCikkData(dsLeltar);
            }

                this.KeyPreview = true;

        }

        /// <summary>
        /// Every screen fills the whole panel at the same spot, so all are stacked and ShowUc
        /// decides which one is usable and in front.
        /// </summary>
        private void oneUcIni(ucPDA_Alap ctl, string ctlName, PDA_Layout _layout)
        {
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
        /// Reads shop and behaviour settings; the menu label shows parameter 1015, then " : ", then
        /// parameter 11, so "A" and "7" give "A : 7".
        /// </summary>
        public void SetBolt()
        {
            String sId = "";
            String sMego = "";
            prop.GetParamValue(11, ref sId);
            prop.GetParamValue(1015, ref sMego);
            PDA_Fomenu.lblBoltInfo.Text = sMego + " : " + sId;
            
            String sHozzaad = "";
            prop.GetParamValue(PropertyName.ELADASRISZEKCIOS,ref sHozzaad);
            // A value of "1" enables the "+" add-to mode that TetelData2Show appends to
            // quantities.
            PDA_Leltartetel.Hozzaad = sHozzaad.Equals("1");
            
            String sRakerdez = "";
            prop.GetParamValue(PropertyName.RAKERDEZ, ref sRakerdez);
            PDA_Cikkbeker.Rakerdez = sRakerdez.Equals("1");

            prop.GetParamValue(PropertyName.RAKERDEZ, ref sRakerdez);
            String sketkoros = "";
            prop.GetParamValue(PropertyName.TIPUS, ref sketkoros);
            // Only TIPUS "2" turns on two-round mode.
            bKetkoros = sketkoros.Equals("2");
        }

        /// <summary>
        /// Moves to p_layout only from allowed current screens; any other request does nothing.
        /// p_params is passed only to LeltarFejInfo.
        /// </summary>
        public void SetLayout(PDA_Layout p_layout, object p_params)
        {
            if (p_layout.Equals(PDA_Layout.Menu))
            {
                // The menu can be reached only from LeltarFej, BizonylatTallozo or the menu
                // itself.
                if (FLayout.Equals(PDA_Layout.LeltarFej) || FLayout.Equals(PDA_Layout.Menu) || FLayout.Equals(PDA_Layout.BizonylatTallozo))
                {
                    ShowUc(PDA_Layout.Menu);
                }

            }
            else if (p_layout.Equals(PDA_Layout.LeltarFej))
            {
                if (FLayout.Equals(PDA_Layout.Menu) || FLayout.Equals(PDA_Layout.BizonylatTallozo) || FLayout.Equals(PDA_Layout.CikkBekeres))
                {
                    // Only arriving from the menu or the FEJ browser reloads the FEJ data; coming
                    // back from CikkBekeres keeps the loaded rows and the pending new row.
                    if (FLayout.Equals(PDA_Layout.Menu) || FLayout.Equals(PDA_Layout.BizonylatTallozo))
                    {
                        LeltarFejInfo(p_params);
                    }

                    ShowUc(PDA_Layout.LeltarFej);

                }
            }
            else if (p_layout.Equals(PDA_Layout.BizonylatTallozo))
            {
                if (FLayout.Equals(PDA_Layout.Menu))
                {
                    // Reloads the FEJ list each time the browser is opened from the menu.
                    PDA_Biztallozo.SelectAllFej();
                    ShowUc(PDA_Layout.BizonylatTallozo);
                }
                
            }
            else if (p_layout.Equals(PDA_Layout.TetelTallozo))
            {
                // Because && binds tighter than ||, the item browser opens from CikkBekeres
                // always, and from LeltarTetel only while Tetel is Javit.
                if (FLayout.Equals(PDA_Layout.CikkBekeres)||FLayout.Equals(PDA_Layout.LeltarTetel) && Tetel==TetelAllapot.Javit)
                {
                    ShowUc(PDA_Layout.TetelTallozo);
                }

            }
            else if (p_layout.Equals(PDA_Layout.CikkBekeres))
            {
                if (FLayout.Equals(PDA_Layout.LeltarFej) || FLayout.Equals(PDA_Layout.LeltarTetel) || FLayout.Equals(PDA_Layout.TetelTallozo))
                {
                    // Refreshes the last-saved panel before article entry is shown.
                    ShowUtolsoRogzitett();
                    if (FLayout.Equals(PDA_Layout.LeltarFej) || FLayout.Equals(PDA_Layout.TetelTallozo) || FLayout.Equals(PDA_Layout.LeltarTetel))
                    {
                        // After editing a saved row, a new TETEL row is appended so the next code
                        // scan does not overwrite the edited row; Tetel becomes None if TetelNew
                        // gets no ID.
                        if (Tetel == TetelAllapot.Javit)
                        {
                            DataRowView aktrow = (DataRowView)TETEL_Bsrc.Current;
                            if (aktrow != null && !aktrow.IsNew)
                            {
                                Tetel = (TetelNew() > 0) ? TetelAllapot.Hozzaad : TetelAllapot.None;
                            }
                        }
                        ShowUc(PDA_Layout.CikkBekeres);
                        // Clears the code box and its Tag so each entry starts empty.
                        PDA_Cikkbeker.tbCikkod.Text = "";
                        PDA_Cikkbeker.tbCikkod.Tag = "";
                    }
                    else
                        ShowUc(PDA_Layout.CikkBekeres);
                }
                
            }
            else if (p_layout.Equals(PDA_Layout.LeltarTetel))
            {
                if (FLayout.Equals(PDA_Layout.CikkBekeres) || FLayout.Equals(PDA_Layout.TetelTallozo))
                {
                    ShowUc(PDA_Layout.LeltarTetel);
                    // A quantity that ends with "+" gets the caret after it so the user appends,
                    // as in "5+" then "2"; any other text is fully selected so typing replaces it.
                    if (!"".Equals(PDA_Leltartetel.tbMennyiseg.Text.Trim()))
                    {
                        if (!PDA_Leltartetel.tbMennyiseg.Text.Trim().EndsWith("+"))
                            PDA_Leltartetel.tbMennyiseg.SelectAll();
                        else
                            PDA_Leltartetel.tbMennyiseg.SelectionStart = PDA_Leltartetel.tbMennyiseg.Text.Trim().Length;
                    }
                }
            }
        }

        /// <summary>
        /// Reopens the unlocked FEJ row with the highest ID, or creates a new one when none is
        /// unlocked; for example, with unlocked IDs 3 and 8 it loads 8 and counts its TETEL rows.
        /// </summary>
        internal void LeltarFejInfo(Object _params)
        {
			
            tetelDb = 0;
            _intResult = Convert.ToInt32(CH.GetScalar("SELECT COUNT(*) FROM FEJ WHERE ZAROLVA = 0"));
            if (_intResult > 0)
            {
                _fej_id = Convert.ToInt32(CH.GetScalar("SELECT max(ID) FROM FEJ WHERE ZAROLVA = 0"));
                leltarAzon = _fej_id;
                FEJ_TAdapter.FillByID(dsLeltar.FEJ, leltarAzon);
                tetelDb = Convert.ToInt32(CH.GetScalar(String.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon)));
            }

            // The FEJ fields stay disabled unless the FEJ row is brand new and has no items.
            PDA_LeltarFej.gbFej.Enabled = false;
            if (_intResult == 0)
            {
                // A new FEJ leaves leltarAzon unchanged; TetelSave sets it from _fej_id once the
                // first item is saved.
                _fej_id = FejNew();
                Csomag = CsomagAllapot.Uj;
            }
            else
            {
                // Loads the existing items and appends a blank row for the next entry.
                FejTetelek();
                Csomag = CsomagAllapot.Nyitva;
            } 
            if (tetelDb == 0 && Csomag == CsomagAllapot.Uj)
            {
                PDA_LeltarFej.lFejlecUj.Text = "Új";
                PDA_LeltarFej.gbFej.Enabled = true;
                // A list with exactly one choice is selected automatically.
                if(((DataTable)PDA_LeltarFej.cbEI.DataSource).Rows.Count==1) PDA_LeltarFej.cbEI.SelectedIndex = 0;
                if (((DataTable)PDA_LeltarFej.cbDolgozo.DataSource).Rows.Count == 1) PDA_LeltarFej.cbDolgozo.SelectedIndex = 0;
                if (((DataTable)PDA_LeltarFej.cbRaktar.DataSource).Rows.Count == 1) PDA_LeltarFej.cbRaktar.SelectedIndex = 0;
                String sEI = "";
                prop.GetParamValue(PropertyName.TIPUS, ref sEI);
                // TIPUS "1" fixes cbEI to its first entry and locks the combo.
                if (sEI == "1")
                {
                    PDA_LeltarFej.cbEI.SelectedIndex = 0;
                    PDA_LeltarFej.cbEI.Enabled = false;
                }
            }
            else
                PDA_LeltarFej.lFejlecUj.Text = "Folytatás";
            
            // Shows the count as, for example, "12 db.".
            PDA_LeltarFej.tbTetelszam.Text = tetelDb.ToString() + " db.";
            PDA_Cikkbeker.lmezoTetelszam.Text = tetelDb.ToString() + " db.";
        }

        /// <summary>
        /// Loads TETEL rows for leltarAzon, or for _fej_id while leltarAzon is 0, then appends a
        /// new row; Tetel becomes Hozzaad on success.
        /// </summary>
        internal void FejTetelek()
        {
            TETEL_TAdapter.FillByFej(dsLeltar.TETEL, ((leltarAzon > 0) ? leltarAzon : _fej_id));
            Tetel = (TetelNew() > 0) ? TetelAllapot.Hozzaad : TetelAllapot.None;
        }

        /// <summary>
        /// Unlocks the given FEJ row by setting ZAROLVA to 0 and clearing LEZARVA and FILENEV,
        /// saves it, then asks for the LeltarFej screen; from the menu or browser that runs
        /// LeltarFejInfo, which loads the highest-ID unlocked FEJ row.
        /// </summary>
        internal void FejNyitas(int  lAzon)
        {
            _fej_id = lAzon;
            leltarAzon = _fej_id;
            FEJ_TAdapter.FillByID(dsLeltar.FEJ, leltarAzon);
            tetelDb = Convert.ToInt32(CH.GetScalar(String.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon)));
            // FillByID clears and refills the FEJ table, so the current binding item is the row
            // just loaded.
            DataRowView drow = (DataRowView)FEJ_Bsrc.Current;
            drow.BeginEdit();
            drow["ZAROLVA"] = 0;
            drow["LEZARVA"] = DBNull.Value;
            drow["FILENEV"] = DBNull.Value;
            drow.EndEdit();
            FEJ_TAdapter.Update(dsLeltar.FEJ);
            drow.BeginEdit();

            PDA_LeltarFej.lFejlecUj.Text = "Folytatás";
            PDA_LeltarFej.tbTetelszam.Text = tetelDb.ToString() + " db.";
            SetLayout(PDA_Layout.LeltarFej, null);
        }

        /// <summary>
        /// Shows the TETEL row with the highest ID in the current FEJ, joined to its article. With
        /// iDecKiir 0 every quantity is converted to BIGINT; otherwise only articles whose EGESZ is
        /// '1' are.
        /// </summary>
        public void ShowUtolsoRogzitett()
        { 
            String _filter = String.Format("TETEL.id in (select max(id) from TETEL where fej_id = {0} )", (leltarAzon > 0) ? leltarAzon : _fej_id);
            DataRow aktrow = CH.Select2Row("SELECT TETEL.ID, TETEL.Cikkszam, Tetel.Me, CIKK.NEV, " + ((iDecKiir > 0) ? "CASE COALESCE(CIKK.EGESZ,'0') WHEN '1' THEN CONVERT(NVARCHAR, CONVERT(BIGINT, TETEL.Mennyiseg)) ELSE CONVERT(Nvarchar,  TETEL.Mennyiseg) END AS MENNYISEG, " : " CONVERT(NVARCHAR, CONVERT(BIGINT, TETEL.Mennyiseg)) AS MENNYISEG, ") + "COALESCE(CIKK.NEV1,'') AS NEV1, COALESCE(CIKK.MEGJEGYZES,'') AS MEGJEGYZES, COALESCE(CIKK.TARHELY,'') AS TARHELY, COALESCE(CIKK.NEV2,'') AS NEV2 from tetel INNER JOIN CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM where " + _filter);
            if (aktrow != null)
            {
                PDA_Cikkbeker.labelKod.Text = aktrow["CIKKSZAM"].ToString();
                // Six display lines are built; the last one stays empty when NEV1 equals NEV, so
                // the same name is not shown twice.
                PDA_Cikkbeker.lmezoUtolsoCikk.TombText(new string[] { "Főcím: " + aktrow["NEV1"].ToString(),
                                                       "Szerző: " + aktrow["MEGJEGYZES"].ToString(),
                                                       "Alcím: " + aktrow["NEV2"].ToString(),
                                                       aktrow["MENNYISEG"].ToString() + " " + aktrow["ME"].ToString(),
                                                       "ISBN: " + aktrow["TARHELY"].ToString(),
                                                       aktrow["NEV1"].ToString().Equals(aktrow["NEV"].ToString()) ? "" : aktrow["NEV"].ToString()
                      }
                    );

            }
            else
                PDA_Cikkbeker.lmezoUtolsoCikk.Text = PDA_Cikkbeker.labelKod.Text = "";
            // The Tag holds the row, or null, for the F1 info dialog in ShowPDATetInfo.
            PDA_Cikkbeker.lmezoUtolsoCikk.Tag = aktrow;
        }



        /// <summary>
        /// Enables and brings to front the control whose ParentLayout matches, resets its
        /// AbortValidation, focuses it and records FLayout; every other stacked control is disabled
        /// so it cannot take input. With no match, all are disabled and FLayout stays.
        /// </summary>
        private void ShowUc(PDA_Layout pLayout)
        {
            this.SuspendLayout();
            ucPDA_Alap uc;

            foreach (Control ctl in this.grPan.Controls)
            {
                if (ctl is ucPDA_Alap)
                {
                    uc = ctl as ucPDA_Alap;
                    if (uc.ParentLayout.Equals(pLayout))
                    {
                        ctl.Enabled = true;
                        ctl.BringToFront();
                        uc.AbortValidation = false;

                        ctl.Focus();

                        FLayout = pLayout;
                    }
                    else
                        ctl.Enabled = false;


                }
                
            }
            this.ResumeLayout();
        }
        /// <summary>
        /// Closes the current FEJ. With no items, the user may delete it instead; refusing still
        /// locks the empty FEJ. A failed delete leaves bZarhat false, so nothing is locked.
        /// </summary>
        internal void SorLezar()
        {
            bool bZarhat = false;
            int iDb = CH.GetCount(String.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", leltarAzon));
            if (iDb == 0)
            {
                if (Valasztas("A csomagnak nincsenek tételei, töröljem a csomagot?", "1 - Igen", "0 - Nem"))
                {
                    // DeleteUresCsomag itself switches back to the menu on success.
                    if (DeleteUresCsomag(leltarAzon)) return;
                }
                else bZarhat = true;
            }
            else
            {
                if (Valasztas("Biztosan lezárja a leltárcsomagot? \r\n", "1 - Igen", "0 - Nem")) bZarhat = true;
            }
            if (bZarhat)
            {
                dsLeltar.FEJRow _aktSor = CurrentFejRow;
                if (_aktSor != null)
                {
                    Int32 nFejID = _aktSor.ID;
                    _aktSor["ZAROLVA"] = true;
                    _aktSor["LEZARVA"] = DateTime.Now;
                    // The lock is saved before the export, so the row stays locked even when the
                    // export reports an error.
                    FEJ_TAdapter.Update(_aktSor);
                    cInterfaceAlgep ifDirect = new cInterfaceAlgep(prop);

                    string sret = ifDirect.ExportCsomag2XML(nFejID);
                    // An empty string from ExportCsomag2XML means the export succeeded.
                    if (sret == "")
                    {
                        // Both IDs go to 0 so that the next LeltarFejInfo starts from the database
                        // state.
                        leltarAzon = _fej_id = 0;
                        Valasztas("A csomag lezárás megtörtént", "Rendben", "");

                        String spda = string.Empty;
                        prop.GetParamValue(PropertyName.MODTIPUS, ref spda);
                        // MODTIPUS "1" with an existing client also calls Connected after a
                        // successful close.
                        if (spda == "1" && frmFo.sclient != null) frmFo.sclient.Connected();
                    }
                    else
                        Valasztas("Hiba a csomag lezáráskor \r\n" + sret, "Rendben", "");
                    SetLayout(PDA_Layout.Menu, null);
                }
            }
        }

        /// <summary>
        /// Deletes the FEJ row whose ID is on CurrentFejRow, then empties the local FEJ table and
        /// resets the IDs and Csomag before returning to the menu.
        /// </summary>
        public bool DeleteUresCsomag(int _csom_id)
        {
            String sErr = "";
            dsLeltar.FEJRow aktsor = CurrentFejRow;
            if (CH.ExecuteDML(String.Format("DELETE FROM FEJ WHERE ID = {0}", aktsor["ID"].ToString()), ref sErr))
            {
                dsLeltar.FEJ.Clear();
                dsLeltar.FEJ.AcceptChanges();
                leltarAzon = _fej_id = 0;
                Csomag = CsomagAllapot.None;
                SetLayout(PDA_Layout.Menu, null);
            }
            else
                MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + sErr);
            // Success is judged only by ExecuteDML leaving sErr empty.
            return sErr.Equals("");
        }

        /// <summary>
        /// Deletes the TETEL rows first and then the FEJ row; the FEJ delete is skipped if the
        /// TETEL delete failed. The local DataSet is not touched.
        /// </summary>
        public bool DeleteComagByAzon(int _fejAzon)
        {
            String sErr = "";
            int _iDb = CH.GetCount(String.Format("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = {0}", _fejAzon));
            if (_iDb > 0)
            {
                if (!CH.ExecuteDML(String.Format("DELETE FROM TETEL WHERE FEJ_ID = {0}", _fejAzon), ref sErr))
                    MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + sErr);
            }
            if (sErr.Equals(""))
            {
                if (!CH.ExecuteDML(String.Format("DELETE FROM FEJ WHERE ID = {0}", _fejAzon), ref sErr))
                    MessageBox.Show("Hiba az adatművelet végrehajtása során:  \r\n" + sErr);
            }
            return sErr.Equals("");
        }

        /// <summary>
        /// Label text for Tetel; None gives an empty string.
        /// </summary>
        public String TAllapot2String()
        {
            String sret = "";
            switch (Tetel)
            {
                case TetelAllapot.Javit: sret = "Módosít"; break;
                case TetelAllapot.Uj: sret = "Új tétel"; break;
                case TetelAllapot.Hozzaad: sret = "Módosít(+)"; break;
                default: sret = ""; break;
            };
            return sret;
        }

        /// <summary>
        /// Label text for Csomag; None gives an empty string.
        /// </summary>
        public String FAllapot2String()
        {
            String sret = "";
            switch (Csomag)
            {
                case CsomagAllapot.FejModositas: sret = "Módosít"; break;
                case CsomagAllapot.Nyitva: sret = "Nyitva"; break;
                case CsomagAllapot.Lezart: sret = "Lezárt"; break;
                case CsomagAllapot.Uj: sret = "Új"; break;
                default: sret = ""; break;
            };
            return sret;
        }

        /// <summary>
        /// Copies article fields from a matched row into the current TETEL row, then refreshes the
        /// item screen without loading a quantity.
        /// </summary>
        internal void TetelRowFeltolt(DataRow cikksor)
        {
            DataRowView aktView = (DataRowView)TETEL_Bsrc.Current;
            aktView["CIKKSZAM"] = cikksor["CIKKSZAM"];
            aktView["AZON_KOD"] = cikksor["KOD"];
            // "1" when the scanned code is the article number itself, "2" when another code
            // matched: CIKKSZAM "A1" with KOD "A1" gives "1", and with KOD "X9" gives "2".
            aktView["AZON_KOD_TIPUS"] = (cikksor["CIKKSZAM"].Equals(cikksor["KOD"])) ? "1" : "2";
            aktView["NEV"] = cikksor["NEV"];
            aktView["ME"] = cikksor["ME"];
            aktView["AZON_ME"] = cikksor["ME"];
            aktView["EAR_BRUTTO"] = cikksor["EAR_BRUTTO"];
            // The promotional price comes from the EAR_ABRUTTO column of the article row.
            aktView["EAR_AKCIOS"] = cikksor["EAR_ABRUTTO"];
            // A null EGESZ leaves the TETEL column as it was.
            if (cikksor["EGESZ"] != DBNull.Value)
                aktView["EGESZ"] = cikksor["EGESZ"];
            TetelData2Show(aktView.Row, false);
        }

        /// <summary>
        /// Fills the item screen from a TETEL row and re-reads the article by CIKKSZAM for the
        /// detail lines. With current true the saved quantity is loaded for editing; otherwise the
        /// quantity box is cleared unless a row is being edited.
        /// </summary>
        internal void TetelData2Show(DataRow tetelsor, bool current)
        {

            PDA_Leltartetel.labelKod.Text = tetelsor["CIKKSZAM"].ToString();
            // Prices use the current culture's currency format; null prices show nothing.
            if (tetelsor["EAR_BRUTTO"] != DBNull.Value)
                PDA_Leltartetel.lboxFogyAr.Text = ((decimal)tetelsor["EAR_BRUTTO"]).ToString("C");
            else
                PDA_Leltartetel.lboxFogyAr.Text = "";
            if(tetelsor["EAR_AKCIOS"] != DBNull.Value)
                PDA_Leltartetel.lboxAkcAr.Text = ((decimal)tetelsor["EAR_AKCIOS"]).ToString("C");
            else 
                PDA_Leltartetel.lboxAkcAr.Text = "";
            PDA_Leltartetel.labelME.Text = tetelsor["ME"].ToString();
            
            DataRow _dr=CH.Select2Row(String.Format("SELECT NEV, CIKKSZAM, COALESCE(ME,'') AS ME, COALESCE(NEV1,'') AS NEV1, COALESCE(TARHELY,'') AS TARHELY, COALESCE(NEV2,'') AS NEV2, COALESCE(MEGJEGYZES,'') AS MEGJEGYZES FROM CIKK WHERE CIKKSZAM ='{0}'",tetelsor["CIKKSZAM"]));
            PDA_Leltartetel.labelNev.TombText(new string[] { "Főcím: " + _dr["NEV1"].ToString(),
                                              "Szerző: " + _dr["MEGJEGYZES"].ToString(), 
                                              "Alcím: " + _dr["NEV2"].ToString(),
                                              "ISBN: " + _dr["TARHELY"].ToString(),
                                              _dr["NEV1"].ToString().Equals(tetelsor["NEV"].ToString()) ? "" : tetelsor["NEV"].ToString()
                }
                );
            // Stores the article row for the F1 info dialog.
            PDA_Leltartetel.labelNev.Tag = _dr;
            if (current)
            {
                PDA_Leltartetel.tbMennyiseg.TextAlign = HorizontalAlignment.Left;
                String _mennyiseg="";
                // Whole-unit articles show no decimals, so 3.000 becomes "3", and in add-to mode a
                // "+" is appended, giving "3+".
                if (tetelsor["EGESZ"] != DBNull.Value && Convert.ToInt32(tetelsor["EGESZ"]) == 1)
                    _mennyiseg = Convert.ToDecimal(tetelsor["MENNYISEG"]).ToString("0") + ((PDA_Leltartetel.Hozzaad) ? "+" : "");
                else
                    _mennyiseg = tetelsor["MENNYISEG"].ToString() + ((PDA_Leltartetel.Hozzaad)?"+":"");

                PDA_Leltartetel.tbMennyiseg.Text = _mennyiseg;
                 PDA_Leltartetel.tbMennyiseg.SelectionStart = 25;
            }
            else
            {
                PDA_Leltartetel.tbMennyiseg.TextAlign = HorizontalAlignment.Right;
                // While Javit, the quantity already in the box is kept.
                if (!Tetel.Equals(TetelAllapot.Javit))
                {
                    PDA_Leltartetel.tbMennyiseg.Text = "";
                }
            }
        }

        /// <summary>
        /// Takes the article row at the given position of CIKKEK_Bsrc.
        /// </summary>
        internal void TetelRowFeltolt(int talalat)
        {
            DataRow _r = ((DataRowView)CIKKEK_Bsrc[talalat]).Row;
            TetelRowFeltolt(_r);
        }

        /// <summary>
        /// Returns an empty string when the code is accepted, otherwise a message, and clears the
        /// item screen on any error. If Rakerdez is on and a row with this article already exists
        /// in the FEJ, the user picks between a new item and editing the existing one.
        /// </summary>
        internal string CikkValidationError(String _cikkAzon)
        {
            Int32 iRows = -1;
            String sret = "";

            if (isDebug) { Trace.WriteLine("Cikkvalidation start"); Trace.Indent(); }
            // Trimmed first, so a code of only spaces counts as empty.
            _cikkAzon = _cikkAzon.Trim();
            if (!"".Equals(_cikkAzon))
            {
                DataRow _dr=CH.Select2Row(String.Format(sValidateSelect, _cikkAzon.Replace("'", "''")));
                if(_dr!=null) iRows=1;
                bool bAtvesz = iRows > 0;
                if (bAtvesz)
                {
                    if (PDA_Cikkbeker.Rakerdez && !Tetel.Equals(TetelAllapot.Javit))
                    {
                        // COALESCE gives -1 when no row matches, so only a real existing row
                        // passes the check below.
                        int iRow = Convert.ToInt32(CH.GetScalar(String.Format("SELECT COALESCE( MAX(ID), -1) AS ID  FROM TETEL WHERE  FEJ_ID = {0} AND CIKKSZAM = '{1}'", CurrentTetelRow["FEJ_ID"], _dr["CIKKSZAM"])));
                        if (iRow > 0)
                        {
                            // Valasztas is true for the first button, a new item; the other choice
                            // jumps to the existing row.
                            if (!Valasztas("A csomagban már létezik ilyen cikkszám ", "2-Új tétel", "1-Módosít"))
                            {

                                int i = TETEL_Bsrc.Find("ID", iRow);
                                // The pending new row was appended last, so cancelling it does not
                                // shift the index found above.
                                TETEL_Bsrc.CancelEdit();
                                TETEL_Bsrc.Position = i;
                                TetelData2Show(CurrentTetelRow, true);
                                bAtvesz = false;
                            }
                        }

                    }
                    if (bAtvesz)
                    {
                        TetelRowFeltolt(_dr);
                    }
                }
                else sret = "Ilyen kód nincs a cikkek között!";
            }
            else
                sret = "Nincs kitöltve a cikkkód!";
                
            // Any message clears the item screen.
            if (!"".Equals(sret))
            {
                PDA_Leltartetel.ClearScreen();
            }

            if (isDebug) { Trace.Unindent(); Trace.WriteLine("Cikkvalidation end"); }
            return sret;
        }

        /// <summary>
        /// Saves the current TETEL row. Editing returns to the item browser positioned on the saved
        /// row; a new entry updates the FEJ item count, appends the next row and goes back to
        /// article entry.
        /// </summary>
        internal void TetelSave()
        {
            // The ID is read before saving and clearing, so the browser can find the row again.
            Int32 _talalat = Convert.ToInt32(CurrentTetelRow["ID"]);
            
            TETEL_Bsrc.EndEdit();
            TETEL_TAdapter.Update(dsLeltar.TETEL);
            PDA_Leltartetel.ClearScreen();
            
            if (Tetel.Equals(TetelAllapot.Javit))
            {
                Tetel = TetelAllapot.Javit;
                PDA_Teteltallozo.SelectTetelek(leltarAzon);
                PDA_Teteltallozo.FindById(_talalat);
                SetLayout(PDA_Layout.TetelTallozo, Tetel);
                ClearCikkszam();
            }
            else
            {
                // The count includes the row just saved, because the next blank row is appended
                // only afterwards.
                CurrentFejRow["TETELSZAM"] = TETEL_Bsrc.Count;
                // On the first item of a new FEJ, leltarAzon takes the ID that was created.
                if (TETEL_Bsrc.Count > 0 && leltarAzon == 0) leltarAzon = _fej_id;
                FEJ_Bsrc.EndEdit();
                FEJ_TAdapter.Update(dsLeltar.FEJ);
                PDA_LeltarFej.tbTetelszam.Text = TETEL_Bsrc.Count.ToString() + " db.";
                PDA_Cikkbeker.lmezoTetelszam.Text = TETEL_Bsrc.Count.ToString() + " db.";
                // Article entry is shown only when a new row could be appended.
                if (TetelNew() > 0)
                {
                    Tetel = TetelAllapot.Uj;
                    SetLayout(PDA_Layout.CikkBekeres, Tetel);
                    PDA_Cikkbeker.tbCikkod.Text = "";
                    PDA_Cikkbeker.tbCikkod.Tag = "";
                }
            }
        }
        /// <summary>
        /// Clears the code box, then disables the article-entry control, as ShowUc does for screens
        /// that are not shown.
        /// </summary>
        private void ClearCikkszam()
        {
            PDA_Cikkbeker.Enabled = true;
            PDA_Cikkbeker.tbCikkod.Enabled = true;
            PDA_Cikkbeker.tbCikkod.Text = "";
            PDA_Cikkbeker.tbCikkod.Tag = "";
            PDA_Cikkbeker.Enabled = false;
        }
        /// <summary>
        /// Drops the pending edit; ResetCurrentItem makes bound controls re-read the current row.
        /// </summary>
        internal void TetelMegsem()
        {
            TETEL_Bsrc.CancelEdit();
            TETEL_Bsrc.ResetCurrentItem();
        }
        /// <summary>
        /// Uses the value from MaxId unchanged as the ID of a new TETEL row linked to _fej_id; zero
        /// or less adds no row and returns -1.
        /// </summary>
        internal int TetelNew()
        {
            Int32 iMax = Convert.ToInt32(TETEL_TAdapter.MaxId());
            if (iMax > 0)
            {
                TETEL_Bsrc.AddNew();
                // Keeps the position on the appended row so the fields below are set on it.
                TETEL_Bsrc.Position = TETEL_Bsrc.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                DataRowView aktView = (DataRowView)TETEL_Bsrc.Current;
                aktView["ID"] = iMax;
                aktView["FEJ_ID"] = _fej_id;
            }
            else
                iMax = -1;
            return iMax;
        }
        /// <summary>
        /// Same as TetelNew for FEJ, also stamping NYITAS_DATUMA with the current time; returns the
        /// ID or -1.
        /// </summary>
        internal int FejNew()
        {
            Int32 iMax = Convert.ToInt32(FEJ_TAdapter.MaxId());
            if (iMax > 0)
            {
                FEJ_Bsrc.AddNew();
                FEJ_Bsrc.Position = FEJ_Bsrc.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                DataRowView aktView = (DataRowView)FEJ_Bsrc.Current;
                aktView["ID"] = iMax;
                aktView["NYITAS_DATUMA"] = DateTime.Now;
            }
            else
                iMax = -1;
            return iMax;
        }
        /// <summary>
        /// Saves the current FEJ row. A row with ZAROLVA false also becomes leltarAzon, a row with
        /// a null ZAROLVA gets 0 without changing leltarAzon, and a locked row is saved as it is.
        /// </summary>
        internal void FejSave()
        {
            DataRow aktrow = CurrentFejRow;
            if (aktrow["ZAROLVA"] != DBNull.Value && !Convert.ToBoolean(aktrow["ZAROLVA"]))
                leltarAzon = Convert.ToInt32(aktrow["ID"]);
            else if (aktrow["ZAROLVA"] == DBNull.Value) 
            {
                aktrow["ZAROLVA"] = 0; 
            }
            FEJ_Bsrc.EndEdit();
            FEJ_TAdapter.Update(dsLeltar.FEJ);
        }
        #region UI beállító statik fgv-ek
        /// <summary>
        /// Beállítja a C1 TDBGrid szép stílusra
        /// </summary>
        /// <param name="grid">Grid</param>
        internal static void SetStandardGridStyle(C1TrueDBGrid grid)
        {
            // Loads the grid layout from an XML resource embedded in the assembly of ucDBUpGrid,
            // then makes the grid read-only with a filter bar and no headers.
            Assembly _assembly = System.Reflection.Assembly.GetAssembly(typeof(ucDBUpGrid));
            Stream str = _assembly.GetManifestResourceStream("C1Classes.UserControls.DefaultGridStyle.xml");
            grid.LoadLayout(str);
            grid.ExtendRightColumn = true;
            grid.ColumnFooters = false;
            grid.AllowUpdate = false;
            grid.AllowAddNew = false;
            grid.AllowDelete = false;
            grid.AllowSort = false;
            grid.ColumnHeaders = false;
            grid.FilterBar = true;
            grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            grid.FilterBarStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            grid.FilterBarStyle.BackColor = Color.Khaki;
            grid.FilterBarStyle.ForeColor = Color.Red;
        }
        #endregion
        #region Public funkciók
        /// <summary>
        /// Shows a modal choice; the result is true only for the OK button. Calls with an empty
        /// cancelText ignore the result.
        /// </summary>
        public bool Valasztas(String kerdes, String okText, String cancelText)
          {
           bool bret=false;
            ucValasztasForm ucVal = new ucValasztasForm(kerdes, okText, cancelText);
            bret=(ucVal.ShowDialog(this)== DialogResult.OK);
            return bret;
            }

        public PDA_Layout FLayout {
            get { return _layout; }
            set
            {
                _layout= value;
            }
        }
        #endregion

        #region Ulro Propertyk
        /// <summary>
        /// Null when FEJ_Bsrc has no current position, such as an empty list.
        /// </summary>
        internal dsLeltar.FEJRow CurrentFejRow
        {
            get {
                if (FEJ_Bsrc.Position >= 0)
                    return (dsLeltar.FEJRow)((DataRowView)FEJ_Bsrc.Current).Row;
                else
                    return null;
            }
        }

        /// <summary>
        /// Row behind the current TETEL_Bsrc item.
        /// </summary>
        public DataRow CurrentTetelRow
        {
            get
            {
                if (TETEL_Bsrc == null) return null;
                return ((DataRowView)TETEL_Bsrc.Current).Row;
            }

        }

        #endregion
        #region Textchanging
        /// <summary>
        /// The only way the close is let through.
        /// </summary>
        public void CloseForm()
        {
            closeQuery = true;
            this.Close();
        }

        /// <summary>
        /// When the close is allowed, the parent form is either closed with kileptet set, in
        /// PDA-only mode not started from the menu, or shown and enabled again, undoing the hiding
        /// done in Application_Idle.
        /// </summary>
        private void PCPDA_Leltar_FormClosing(object sender, FormClosingEventArgs e)
        {
             if (!closeQuery)
                e.Cancel = true;
            else
            {
                if (bCsakPDA && !bFomenure)  
                {
                    ((frmFo)Fo).kileptet = true;
                    Fo.Close();
                }
                else
                {
                    Fo.Visible = true;
                    Fo.Enabled = true;
                    Fo.Focus();
                }
            }
        }

        /// <summary>
        /// Relies on KeyPreview to route every key by FLayout to the shown screen's own handler.
        /// </summary>
        private void PCPDA_Leltar_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.FLayout.Equals(PDA_Layout.LeltarFej))
            {
                PDA_LeltarFej.ucPDA_LeltarFej_KeyDown(sender, e);
            }
            else if (this.FLayout.Equals(PDA_Layout.LeltarTetel))
            {
                // F1 is taken here on the item and article-entry screens to open the info dialog,
                // and is not passed on.
                if (e.KeyCode == Keys.F1)
                {
                    ShowPDATetInfo();
                    e.Handled = true;
                }
                else
                    PDA_Leltartetel.ucPDA_Leltartetel_KeyDown(sender, e);
            }
            else if (this.FLayout.Equals(PDA_Layout.CikkBekeres))
            {
                if (e.KeyCode == Keys.F1)
                {
                    ShowPDATetInfo();
                    e.Handled = true;
                }
                else
                    PDA_Cikkbeker.ucPDA_Cikkbeker_KeyDown(sender, e);
            }
            else if (this.FLayout.Equals(PDA_Layout.Menu))
            {
                PDA_Fomenu.ucPDA_Fomenu_KeyDown(sender, e);
            }
            else if (this.FLayout.Equals(PDA_Layout.BizonylatTallozo))
            {
                PDA_Biztallozo.ucPDA_Biztallozo_KeyDown(sender, e);
            }
            else if (this.FLayout.Equals(PDA_Layout.TetelTallozo))
            { 
                PDA_Teteltallozo.ucPDA_Teteltallozo_KeyDown(sender, e);
            }
        }

        /// <summary>
        /// Hiding the parent waits for the first idle, after this form has been shown.
        /// </summary>
        private void PCPDA_Leltar_Load(object sender, EventArgs e)
        {
            Application.Idle += new EventHandler(Application_Idle);
            
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            if (bHookIddle)
            {
                bHookIddle = false;
                // Unsubscribing with a new delegate for the same method and target removes the
                // handler added in Load.
                Application.Idle -= new EventHandler(Application_Idle);
                Fo.Enabled = Fo.Visible = false;
            }
        }

        /// <summary>
        /// Builds the text for the F1 info dialog from the row in the shown screen's Tag; with no
        /// Tag, nothing opens.
        /// </summary>
        private void ShowPDATetInfo()
        {
            bool bGo = false;
            DataRow _szamolo = null;
            StringBuilder sb = new StringBuilder();
            String _r = "\r\n";
            if (FLayout.Equals(PDA_Layout.CikkBekeres))
            {
                if (PDA_Cikkbeker.lmezoUtolsoCikk.Tag != null)
                {
                    _szamolo = PDA_Cikkbeker.lmezoUtolsoCikk.Tag as DataRow;
                    sb.Append(_r);
                    sb.Append("Utolsó rögzített cikk:" + _r);
                    sb.Append("----------------------" + _r + _r);
                    sb.AppendFormat("Főcím: {0}{1}", _szamolo["NEV1"], _r);
                    sb.AppendFormat("Alcím: {0}{1}", _szamolo["NEV2"], _r);
                    sb.AppendFormat("Szerző: {0}{1}", _szamolo["MEGJEGYZES"], _r);
                    sb.AppendFormat("ISBN: {0}{1}", _szamolo["TARHELY"], _r);
                    sb.AppendFormat("Mennyiség: {0} {1}{2}", _szamolo["MENNYISEG"], _szamolo["ME"], _r);
                    sb.AppendFormat("Cikkszám: {0}{1}", _szamolo["CIKKSZAM"], _r);
                    sb.AppendFormat("Cikk neve: {0}{1}", _szamolo["NEV"], _r);
                    bGo = true;
                }
            }
            else if (FLayout.Equals(PDA_Layout.LeltarTetel))
            {
                if (PDA_Leltartetel.labelNev.Tag != null)
                {
                    _szamolo = PDA_Leltartetel.labelNev.Tag as DataRow;
                    sb.Append(_r);
                    sb.Append("Rögzítés alatt lévő cikkk:" + _r);
                    sb.Append("----------------------" + _r + _r);
                    sb.AppendFormat("Főcím: {0}{1}", _szamolo["NEV1"], _r);
                    sb.AppendFormat("Alcím: {0}{1}", _szamolo["NEV2"], _r);
                    sb.AppendFormat("Szerző: {0}{1}", _szamolo["MEGJEGYZES"], _r);
                    sb.AppendFormat("ISBN: {0}{1}", _szamolo["TARHELY"], _r);
                    // The row from TetelData2Show has no quantity column, so a fixed note is shown
                    // in its place.
                    sb.AppendFormat("Mennyiség: {0} {1} {2}", "(rögzítés alatt)", _szamolo["ME"], _r);
                    sb.AppendFormat("Cikkszám: {0}{1}", _szamolo["CIKKSZAM"], _r);
                    sb.AppendFormat("Cikk neve: {0}{1}", _szamolo["NEV"], _r);
                    bGo = true;
                }
            }
            if (bGo)
            {
                frmMINItetInfo frmInfo = new frmMINItetInfo();
                frmInfo.tbPDAtetInfo.Text = sb.ToString();
                frmInfo.StartPosition = FormStartPosition.CenterParent;
                frmInfo.ShowDialog(this);
            }
            }
        #endregion
        #region Zárolás 
            /// <summary>
            /// Returns the static leltar_zarolva flag held on frmFo.
            /// </summary>
            public bool Zarolva()
            {
                return frmFo.leltar_zarolva;
            }
        #endregion
        }
    }
