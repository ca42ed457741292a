/*
 * A correction screen for recorded inventory package items. The fetch button fills LELCSOM_ROGZSZ,
 * gives each row a running SSZ and saves its fetched quantity in ERED_MENNYISEG, then accepts
 * changes so that only later edits count as pending. In quick mode, Enter or F3 opens TetelModosit
 * to edit the current row, and Insert opens UjTetel to add a row. Both write to the database
 * through the table adapter and then call the main form's item-data and log methods. The
 * egysegaras flag, set in InstanceLoad, decides whether the unit price and MINREND columns are
 * shown, edited and saved. FetchRowStyle colours rows by SSZ band and marks edited and new rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Leltar3000.Database;
using System.Collections;
using C1.Win.C1TrueDBGrid;
using System.Drawing;

namespace Leltar3000 {
    public class ucTetelesJavitas : ucLista {
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELCSOM_ROGZSZTableAdapter lELCSOM_ROGZSZTableAdapter;
        public System.Windows.Forms.BindingSource lELCSOMROGZSZBindingSource;
        /// <summary>
        /// alapBC and alterBC are the two band colours that alternate between SSZ groups. currBc is
        /// the colour given to the most recently styled group.
        /// </summary>
        private Color alapBC;
        private Color currBc;
        private Color alterBC;
        private int sorsz = 0;
        /// <summary>
        /// True when either parameter 5005 or 5035 reads 1. It is set in InstanceLoad and checked
        /// wherever price columns are touched.
        /// </summary>
        private bool egysegaras = true;
        private System.ComponentModel.IContainer components = null;
        public ucTetelesJavitas() {
            InitializeComponent();
        }

        public ucTetelesJavitas(frmFo fomenu)
            : base(fomenu) {
            InitializeComponent();
            // The main form's correction group stays disabled until a fetch returns at least one
            // row.
            fomenu.grpLeltarJavit.Enabled = false;
        }

        internal override void InstanceLoad() {
            // The quick-mode button is released here, so the grid key shortcuts stay inactive
            // until it is pressed again.
            egysegaras = _fomenu.prop.GetParamValue<int>(5005, 2) == 1 || _fomenu.prop.GetParamValue<int>(5035, 2) == 1;
            _fomenu.btnGyors.Pressed = false;
            cbElso.Visible = false;
            cbIker.Checked = false;
            cbIker.Visible = false;

            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
            c1TrueDBGrid1.Columns["EAR_BRUTTO"].NumberFormat = "Standard";

            if (egysegaras)
                c1TrueDBGrid1.Columns["EGYSEGAR"].NumberFormat = "Standard";
            else {
                c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Visible = false;
                c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Visible = false;
            }

            c1TrueDBGrid1.Columns["EAR_ABRUTTO"].NumberFormat = "Standard";

            // The base band colour is taken from the TARHELY column's current style, so it follows
            // whatever the grid layout defines.
            alapBC = c1TrueDBGrid1.Splits[0].DisplayColumns["TARHELY"].Style.BackColor;
            alterBC = Color.LightCyan;

            c1TrueDBGrid1.FetchRowStyles = true;
        }

        internal override void DwBeallTartalomAlapjan() {
            base.DwBeallTartalomAlapjan();

            if (!egysegaras) {
                // Without unit prices, the report hides the price columns and shortens its line.
                // With unit prices, only the title text changes.
                dataWindowControl1.Modify("minrend.visible=0 minrend_t.visible=0 egysegar.Visible=0 egysegar_t.visible=0 l_1.x2=860");
            }
            else
                dataWindowControl1.Modify("t_1.text='Leltárcsomag rögzített egységárral'");
        }

        private void button1_Click(object sender, EventArgs e) {
            using (frmFolyamatban f = new frmFolyamatban()) {
                // SSZ restarts at 1 on each fetch, so rows are numbered 1..n in table order.
                sorsz = 0;
                f.Show();
                f.Update();
                FeltetelKiolvas();
                lELCSOM_ROGZSZTableAdapter.Fill(dsLeltar.LELCSOM_ROGZSZ, tarhely, raktar, cikk_kod, ei);
                foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ.Rows) {
                    sorsz++;
                    row["SSZ"] = sorsz;
                    row["ERED_MENNYISEG"] = row["MENNYISEG"];
                }
                // Accepting here keeps the generated SSZ and ERED_MENNYISEG values from being
                // treated as edits, so a later Update sends only user changes.
                dsLeltar.LELCSOM_ROGZSZ.AcceptChanges();

                _fomenu.grpLeltarJavit.Enabled = !(lELCSOMROGZSZBindingSource.Count == 0);
                _fomenu.btnGyors.Enabled =  !(lELCSOMROGZSZBindingSource.Count == 0);
                _fomenu.btnTetelDuplazas.Enabled = _fomenu.btnElsodlegesJavitas.Enabled = false;
            }
        }
        internal void Gyorsrogzites(bool gyors) {
            c1TrueDBGrid1.Focus();
            // Acts only when quick mode is being switched off, rows exist and a current row is
            // selected. With an empty storage-place filter it opens the editor directly; otherwise
            // it only shows a key hint.
            if (!gyors && lELCSOMROGZSZBindingSource.Count > 0 && c1TrueDBGrid1.Row > -1) {
                if ("".Equals(cbTarhely.Text.Trim()))
                    TetelModosit();
                else
                    _fomenu.Valasztas("Tétel módosítás - \"ENTER\"\r\nTétel felvitel \"INS\"", "Rendben", "");
            }
        }
        /// <summary>
        /// Edits the current row through a modal dialog prefilled with its quantity and, with unit
        /// prices, its unit price and MINREND.
        /// </summary>
        public void TetelModosit() {
            frmJavitRozgzTet f = new frmJavitRozgzTet();
            f.lblCikk.Text = c1TrueDBGrid1[c1TrueDBGrid1.Row, "CIKKNEV"].ToString();
            f.txtMennyiseg.Enabled = true;
            f.txtMennyiseg.Value = c1TrueDBGrid1[c1TrueDBGrid1.Row, "MENNYISEG"];
            if (egysegaras) {

                f.txtEgysegar.Enabled = true;
                f.txtEgysegar.Value = c1TrueDBGrid1[c1TrueDBGrid1.Row, "EGYSEGAR"];

                f.txtBeszar.Enabled = true;
                f.txtBeszar.Value = c1TrueDBGrid1[c1TrueDBGrid1.Row, "MINREND"];
            }
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                // The columns are unlocked only for the programmatic write and are locked again
                // after saving.
                c1TrueDBGrid1.Splits[0].DisplayColumns["MENNYISEG"].Locked = false;

                if (egysegaras) {
                    c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Locked = false;
                    c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Locked = false;
                }
                c1TrueDBGrid1[c1TrueDBGrid1.Row, "MENNYISEG"] = f.txtMennyiseg.Value;
                if (egysegaras) {
                    c1TrueDBGrid1[c1TrueDBGrid1.Row, "EGYSEGAR"] = f.txtEgysegar.Value;
                    c1TrueDBGrid1[c1TrueDBGrid1.Row, "MINREND"] = f.txtBeszar.Value;
                }
                // UpdateData pushes grid cell values into the row and EndEdit commits them to the
                // table before the adapter's Update reads pending changes.
                c1TrueDBGrid1.UpdateData();
                lELCSOMROGZSZBindingSource.EndEdit();
                int currId = Convert.ToInt32(c1TrueDBGrid1[c1TrueDBGrid1.Row, "ID"]);

                // The main form reads the item data once before and once after the save with the
                // same ID, then writes the modification log. The save must stay between the two
                // reads.
                _fomenu.GetTetelData(currId.ToString(), false);
                lELCSOM_ROGZSZTableAdapter.Update(dsLeltar.LELCSOM_ROGZSZ);
                _fomenu.GetTetelData(currId.ToString(), true);
                _fomenu.WriteModLog();
                c1TrueDBGrid1.Splits[0].DisplayColumns["MENNYISEG"].Locked = true;

                if (egysegaras) {
                    c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Locked = true;
                    c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Locked = true;
                }
            }
        }

        /// <summary>
        /// Adds a new item chosen in the dialog. The row copies EI, TARHELY, DOLGOZO and FEJ_ID
        /// from the table's last row, so the table must not be empty; the Insert shortcut checks
        /// Count &gt; 0.
        /// </summary>
        public void UjTetel() {
            frmJavitRozgzTet f = new frmJavitRozgzTet(true, lELCSOMROGZSZBindingSource);
            f.lblCikk.Text = "";
            f.txtMennyiseg.Enabled = true;
            if (egysegaras) {
                f.txtEgysegar.Enabled = true;
            }
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Yes) {
                // The new row's ID is the adapter's MaxId result, read before the row is added.
                int currId = Convert.ToInt32(lELCSOM_ROGZSZTableAdapter.MaxId());
                int rowCnt = dsLeltar.LELCSOM_ROGZSZ.Rows.Count;
                DataRow lastRow = dsLeltar.LELCSOM_ROGZSZ.Rows[rowCnt - 1];
                lELCSOMROGZSZBindingSource.AllowNew = true;
                lELCSOMROGZSZBindingSource.AddNew();
                DataRow newRow = ((DataRowView)lELCSOMROGZSZBindingSource.Current).Row;
                newRow["EI"] = lastRow["EI"];
                newRow["TARHELY"] = lastRow["TARHELY"];
                newRow["DOLGOZO"] = lastRow["DOLGOZO"];
                newRow["ID"] = currId;
                newRow["FEJ_ID"] = lastRow["FEJ_ID"];
                newRow["VONALKOD"] = f.tbCikkod.Value.ToString();
                if (egysegaras)
                    newRow["EGYSEGAR"] = f.txtEgysegar.Value;
                else
                    newRow["EGYSEGAR"] = 0;
                newRow["MENNYISEG"] = f.txtMennyiseg.Value;
                newRow["CIKKSZAM"] = f.cikkRow["CIKKSZAM"];
                newRow["ME"] = f.cikkRow["ME"];
                newRow["CIKKNEV"] = f.cikkRow["NEV"];
                newRow["EAR_BRUTTO"] = f.cikkRow["EAR_BRUTTO"];
                newRow["EAR_ABRUTTO"] = f.cikkRow["EAR_ABRUTTO"];
                // SSZ continues the running numbering, so with 20 rows the new one gets 21.
                // ERED_MENNYISEG -1 marks it as new, and FetchRowStyle then paints it yellow.
                newRow["SSZ"] = rowCnt + 1;
                newRow["ERED_MENNYISEG"] = -1;
                lELCSOMROGZSZBindingSource.EndEdit();
                lELCSOM_ROGZSZTableAdapter.Update(dsLeltar.LELCSOM_ROGZSZ);
                c1TrueDBGrid1.AllowAddNew = false;
                lELCSOMROGZSZBindingSource.AllowNew = false;
                // Scrolls so that the new row appears with up to ten rows above it.
                c1TrueDBGrid1.Splits[0].FirstRow = lELCSOMROGZSZBindingSource.Position - 10;
                _fomenu.GetTetelData(currId.ToString(), true);
                _fomenu.WriteModLog();
            }
        }

        /// <summary>
        /// Both shortcuts act only while the main form's quick button is pressed. Enter and F3 also
        /// need a selected row; Insert needs only a non-empty list.
        /// </summary>
        private void c1TrueDBGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                && lELCSOMROGZSZBindingSource.Count > 0 && c1TrueDBGrid1.Row > -1
                && _fomenu.btnGyors.Pressed) {
                TetelModosit(); e.Handled = true;
            } else if (e.KeyCode == Keys.Insert && lELCSOMROGZSZBindingSource.Count > 0 && _fomenu.btnGyors.Pressed) {
                UjTetel(); e.Handled = true;
            }
        }

        private void c1TrueDBGrid1_BeforeColUpdate(object sender, BeforeColUpdateEventArgs e) {

        }

        /// <summary>
        /// With KeyPreview on, the form sees keys first. Only Enter and F3 are forwarded, so Insert
        /// works only through the grid's own KeyDown.
        /// </summary>
        private void ucTetelesJavitas_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3) {
                c1TrueDBGrid1_KeyDown(sender, e);
            }
        }

        private void lELCSOMROGZSZBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        /// <summary>
        /// Maps each SSZ value to its band colour. It is never cleared, so after a refill the
        /// restarted SSZ values keep the colours given earlier.
        /// </summary>
        Hashtable HT = new Hashtable();
        /// <summary>
        /// Rows with no quantity or an empty SSZ take the last band colour. Otherwise the first
        /// unseen SSZ flips the band, so first fetches of SSZ 1, 2, 3 give base, alternate, base.
        /// </summary>
        private void c1TrueDBGrid1_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e) {
            string ssz = c1TrueDBGrid1.Columns["SSZ"].CellValue(e.Row).ToString();
            object menny = c1TrueDBGrid1.Columns["MENNYISEG"].CellValue(e.Row);
            object eredmeny = c1TrueDBGrid1.Columns["ERED_MENNYISEG"].CellValue(e.Row);
            if (menny == null || menny == DBNull.Value || "".Equals(ssz)) {
                e.CellStyle.BackColor = currBc;
            } else {
                decimal d = Convert.ToDecimal(menny);
                decimal r = Convert.ToDecimal(eredmeny);
                if (HT.Count == 0) {
                    HT.Add(ssz, alapBC);
                    currBc = alapBC;
                } else {
                    if (!HT.Contains(ssz)) {
                        if (currBc == alapBC)
                            currBc = alterBC;
                        else
                            currBc = alapBC;
                        HT.Add(ssz, currBc);
                    } else {
                        currBc = (Color)HT[ssz];
                    }
                }
                // Khaki means the stored original differs from the current quantity, which marks
                // an edited row. Yellow means a negative original, which marks a row added in
                // UjTetel.
                if (r >= 0 && r != d) e.CellStyle.BackColor = Color.Khaki; else if (r < 0) e.CellStyle.BackColor = Color.Yellow; else e.CellStyle.BackColor = currBc;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTetelesJavitas));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELCSOM_ROGZSZTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELCSOM_ROGZSZTableAdapter();
            this.lELCSOMROGZSZBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cbTarhely
            // 
            this.cbTarhely.DisplayMember = "TARHELY";
            // 
            // cbRaktar
            // 
            this.cbRaktar.DisplayMember = "KOD";
            // 
            // button2
            // 
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = "C:\\Program Files\\Microsoft Visual Studio 8\\Common7\\IDE\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
            this.dataWindowControl1.Size = new System.Drawing.Size(701, 87);
            this.dataWindowControl1.TabIndex = 2;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(301, 70);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(701, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 113);
            this.panel3.Size = new System.Drawing.Size(701, 290);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(701, 113);
            // 
            // c1Label1
            // 
            this.c1Label1.Size = new System.Drawing.Size(701, 70);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(701, 70);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = true;
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.lELCSOMROGZSZBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(701, 220);
            this.c1TrueDBGrid1.Text = "Leltárlista javítás";
            this.c1TrueDBGrid1.BeforeColUpdate += new C1.Win.C1TrueDBGrid.BeforeColUpdateEventHandler(this.c1TrueDBGrid1_BeforeColUpdate);
            this.c1TrueDBGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1TrueDBGrid1_KeyDown);
            this.c1TrueDBGrid1.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.c1TrueDBGrid1_FetchRowStyle);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELCSOM_ROGZSZTableAdapter
            // 
            this.lELCSOM_ROGZSZTableAdapter.ClearBeforeFill = true;
            // 
            // lELCSOMROGZSZBindingSource
            // 
            this.lELCSOMROGZSZBindingSource.AllowNew = false;
            this.lELCSOMROGZSZBindingSource.DataMember = "LELCSOM_ROGZSZ";
            this.lELCSOMROGZSZBindingSource.DataSource = this.dsLeltar;
            this.lELCSOMROGZSZBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELCSOMROGZSZBindingSource_ListChanged);
            // 
            // ucTetelesJavitas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(701, 425);
            this.KeyPreview = true;
            this.Name = "ucTetelesJavitas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucTetelesJavitas_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
