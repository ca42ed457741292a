/*
 * A two-column inventory sheet view: clicking the fetch button reads the storage-place and
 * warehouse filters and refills the LELIV_KETOSZLOP table. Each refill resets the bound list, and
 * the ListChanged handler then runs CalcFooter. CalcFooter folds each pair of consecutive rows
 * that share warehouse and storage place into one grid row, drops the absorbed rows and renumbers
 * what remains. Row edits and deletions made by CalcFooter raise non-Reset list changes, so it
 * runs once per refill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Leltar3000.Database;

namespace Leltar3000 {
    public class ucListaLeltarivKetoszlop : ucLista {
        private Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_KETOSZLOPTableAdapter leliV_KETOSZLOPTableAdapter1;
        private System.Windows.Forms.BindingSource lELIVBindingSource;
        decimal ErtOssz = 0;
        private System.ComponentModel.IContainer components = null;
        public ucListaLeltarivKetoszlop(frmFo fomenu) : base(fomenu) {
            InitializeComponent();
        }

        /// <summary>
        /// Turns on grid column footers, hides the item filter and both checkboxes inherited from
        /// the base list, and shows both quantity columns in standard number format.
        /// </summary>
        internal override void InstanceLoad() {
            base.InstanceLoad();
            c1TrueDBGrid1.ColumnFooters = true;
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;

            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
            c1TrueDBGrid1.Columns["MENNYISEG2"].NumberFormat = "Standard";
        }

        /// <summary>
        /// The progress form stays open only for the filter read and the Fill. ClearBeforeFill is
        /// set, so earlier rows are replaced rather than added to.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            using (frmFolyamatban f = new frmFolyamatban()) {
                f.Show();
                f.Update();

                FeltetelKiolvas();
                leliV_KETOSZLOPTableAdapter1.Fill(dsLeltar.LELIV_KETOSZLOP, tarhely, raktar);
            }
        }

        /// <summary>
        /// Works on the binding source's view order, not the raw table, so pairing depends on the
        /// row order the query returns.
        /// </summary>
        void CalcFooter() {
            ErtOssz = 0;
            int rowCount = c1TrueDBGrid1.RowCount;
            if (rowCount > 0) {
                // Stops one row before the end because each step also reads the next row. With
                // three rows A, B, C in the same place, A takes B's item into its second column
                // and B is flagged "-1". B is then skipped, and C stays single because the loop
                // ends before C.
                for (int i = 0; i < lELIVBindingSource.Count - 1; i++) {
                    Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow row1 = (lELIVBindingSource[i] as DataRowView).Row as Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow;
                    Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow row2 = (lELIVBindingSource[i + 1] as DataRowView).Row as Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow;
                    if (row1.SORSZAM == "-1")
                        continue;
                    if (row1.RAKTAR == row2.RAKTAR && row1.TARHELY == row2.TARHELY) {
                        row1.CIKKSZAM2 = row2.CIKKSZAM;
                        row1.CIKKNEV2 = row2.CIKKNEV;
                        row1.MENNYISEG2 = row2.MENNYISEG;
                        row1.ME2 = row2.ME;
                        row2.SORSZAM = "-1";
                    }
                }
                // Runs backwards so that rows dropping out of the view after Delete do not shift
                // the indices still to be visited.
                for (int i = lELIVBindingSource.Count - 1; i >= 0; i--) {
                    Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow row1 = (lELIVBindingSource[i] as DataRowView).Row as Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow;
                    if (row1.SORSZAM == "-1")
                        row1.Delete();
                }
                // A single row takes one number and a paired row takes two. In the A, B, C
                // example, A gets 00001 and SORSZAM2 00002, and C gets 00003 with an empty
                // SORSZAM2.
                int sorszam = 1;
                for (int i = 0; i < lELIVBindingSource.Count; i++) {
                    Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow row1 = (lELIVBindingSource[i] as DataRowView).Row as Leltar3000.Database.dsLeltar.LELIV_KETOSZLOPRow;
                    row1.SORSZAM = sorszam.ToString("00000");
                    sorszam++;
                    if (row1.IsCIKKSZAM2Null())
                        row1.SORSZAM2 = string.Empty;
                    else {
                        row1.SORSZAM2 = sorszam.ToString("00000");
                        sorszam++;
                    }

                }
            }
        }

        /// <summary>
        /// The row count is refreshed on every list change, but pairing runs only on Reset, which
        /// follows a Fill.
        /// </summary>
        private void lELIVBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == ListChangedType.Reset) {
                CalcFooter();
            }
        }

        internal override void DwBeallTartalomAlapjan() {
            base.DwBeallTartalomAlapjan();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarivKetoszlop));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leliV_KETOSZLOPTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_KETOSZLOPTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVBindingSource)).BeginInit();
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
            this.dataWindowControl1.LibraryList = "D:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl;C:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 119);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(709, 347);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(709, 145);
            // 
            // c1Label1
            // 
            this.c1Label1.Size = new System.Drawing.Size(709, 70);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(709, 70);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.DataSource = this.lELIVBindingSource;
            this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.Normal;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.c1TrueDBGrid1.GroupByAreaVisible = true;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 277);
            this.c1TrueDBGrid1.Text = "Leltárív";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Leltárív";
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIVBindingSource
            // 
            this.lELIVBindingSource.DataMember = "LELIV_KETOSZLOP";
            this.lELIVBindingSource.DataSource = this.dsLeltar;
            this.lELIVBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVBindingSource_ListChanged);
            // 
            // leliV_KETOSZLOPTableAdapter1
            // 
            this.leliV_KETOSZLOPTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaLeltarivKetoszlop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaLeltarivKetoszlop";
            this.Text = "Leltárív";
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
            ((System.ComponentModel.ISupportInitialize)(this.lELIVBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
