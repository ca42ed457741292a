/*
 * Lists inventory sheet rows in a grid with a report view. A click on either button fills the
 * LELIV and LELIV_T tables for the selected tarhely and raktar values, then merges them into
 * LELIV, which the grid shows through a binding source. A reset of that list refreshes the row
 * count label and the value total in the footer. DwBeallTartalomAlapjan adds one VAT summary group
 * to the DataWindow for each VAT code that appears in its rows, then calls the base version.
 */
namespace Leltar3000
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.ComponentModel;
    using C1.Win.C1TrueDBGrid;
    using Sybase.DataWindow;
    using C1.Win.C1SuperTooltip;
    using System.Resources;
    using Leltar3000.Database.dsLeltarTableAdapters;
    using Leltar3000.Database;

    public class ucListaLeltarivBeszar : ucLista
    {
        #region VS components
        private System.Windows.Forms.BindingSource lELIVBindingSource;
        private dsLeltar dsLeltar;
        private LELIVTableAdapter lELIVTableAdapter;
        private LELIV_TTableAdapter leliV_TTableAdapter1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public ucListaLeltarivBeszar(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column 10 gets the same Standard number format as the named columns, because CalcFooter
        /// writes the value total under it.
        /// </summary>
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            c1TrueDBGrid1.ColumnFooters = true;
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
            c1TrueDBGrid1.Columns["NYILV_AR"].NumberFormat = "Standard";
            c1TrueDBGrid1.Columns["NYILV_ERTEK"].NumberFormat = "Standard";
            c1TrueDBGrid1.Columns[10].NumberFormat = "Standard";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Show plus Update paints the progress form before the fills block the UI thread, and
            // the using block closes it afterwards.
            using (Leltar3000.frmFolyamatban d = new Leltar3000.frmFolyamatban())
            {
                d.Show();
                d.Update();

                FeltetelKiolvas();
                // Both adapters have ClearBeforeFill set, so each click replaces the earlier rows
                // instead of adding to them.
                lELIVTableAdapter.Fill(dsLeltar.LELIV, tarhely, raktar);
                leliV_TTableAdapter1.Fill(dsLeltar.LELIV_T, tarhely, raktar);
                // Merge copies the LELIV_T rows into LELIV, because the grid is bound only to
                // LELIV.
                dsLeltar.LELIV.Merge(dsLeltar.LELIV_T);

            }
        }

        /// <summary>
        /// Adds up NYILV_ERTEK over every grid row and skips null and DBNull cells, so an empty
        /// grid shows a zero total. The total is formatted as currency in the current culture and
        /// passed through WithOutV.
        /// </summary>
        private void CalcFooter() 
        {
            decimal sum = 0;
            int idx = c1TrueDBGrid1.RowCount;

            if (idx > 0)
            {

                for (int ix = 0; ix < idx; ix++)
                {
                    Object os = c1TrueDBGrid1[ix, "NYILV_ERTEK"];
                    if (os != DBNull.Value && os != null)
                    {
                        sum += Convert.ToDecimal(os);
                    }
                }
            }
            c1TrueDBGrid1.Columns[10].FooterText = WithOutV(sum.ToString("C"));
        }

        /// <summary>
        /// The row count updates on every list change, but the footer total is recalculated only on
        /// Reset, which a full reload raises.
        /// </summary>
        private void lELIVBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                CalcFooter();
            }
        }

        private void ucListaLeltarivBeszar_Load(object sender, EventArgs e)
        {
            dataWindowControl1.DataWindowObject = "d_leliv_beszar";

        }

        internal override void DwBeallTartalomAlapjan()
        {
            ConnectionHelper connection = new ConnectionHelper(lELIVTableAdapter.Connection.ConnectionString);
            int wrk = connection.GetCount("Select Count(*) from AFA");
            System.Data.DataTable afak;
            // When the AFA table is empty, the distinct VAT codes of cikk are used instead, with
            // the percentage doubling as id.
            if (wrk == 0)
            {
                afak = connection.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod"); 
            }
            else afak = connection.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            if (afak.Rows.Count > 0)
            {
                int i = 0;
                foreach (System.Data.DataRow row in afak.Rows)
                {
                    string kod = row["KOD"].ToString();
                    // A slot number is taken only when the code is found in some DataWindow row,
                    // so slots 1..i stay contiguous even when codes are skipped.
                    if (dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", kod), 1, dataWindowControl1.RowCount) > 0)
                    {
                        i++;
                        string wrk2 = i.ToString();
                        if (i == 1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_" + wrk2 + ".text='" + row["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + wrk2 + ".visible='1'");
                        // The group sum treats a null nyilv_ertek as 0, so it does not make the
                        // whole sum null.
                        dataWindowControl1.Modify("compute_afak_" + wrk2 + ".expression='sum(if(afakod =\"" + kod + "\",if (isnull(nyilv_ertek),0,nyilv_ertek),0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + wrk2 + ".visible='1'");
                        Decimal szaz = Convert.ToDecimal(row["SZAZALEK"]) / 100;
                        // A percentage of 27 becomes 0.27. ToString follows the current culture
                        // and can produce a comma, so it is replaced with the dot the expression
                        // needs.
                        dataWindowControl1.Modify("afa" + wrk2 + ".expression='Round(compute_afak_" + wrk2 + "*" + szaz.ToString().Replace(',', '.') + ",0)'");
                        dataWindowControl1.Modify("afa" + wrk2 + ".visible='1'");
                        dataWindowControl1.Modify("netto" + wrk2 + ".visible='1'");
                    }
                }
                // Each group adds 29 to a base height of 22, so three groups give 109, the same
                // height used when AFA yields no rows.
                if (i > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + i * 29) + "'");
            }
            else
            {
                dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(109) + "'");
            }
            connection.CloseConnection();
            base.DwBeallTartalomAlapjan();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarivBeszar));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lELIVTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIVTableAdapter();
            this.leliV_TTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_TTableAdapter();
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
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(709, 347);
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Size = new System.Drawing.Size(709, 22);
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
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 277);
            this.c1TrueDBGrid1.Text = "Leltárív beszerzési árral";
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
            this.lELIVBindingSource.DataMember = "LELIV";
            this.lELIVBindingSource.DataSource = this.dsLeltar;
            this.lELIVBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVBindingSource_ListChanged);
            // 
            // lELIVTableAdapter
            // 
            this.lELIVTableAdapter.ClearBeforeFill = true;
            // 
            // leliV_TTableAdapter1
            // 
            this.leliV_TTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaLeltarivBeszar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaLeltarivBeszar";
            this.Text = "Leltárív beszerzési árral";
            this.Load += new System.EventHandler(this.ucListaLeltarivBeszar_Load);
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
