/*
 * Lists inventoried storage locations in a grid, with money totals in the column footers. The
 * click handler reads the filter, fills the LELT_TARHELYEK table from two queries and then fixes
 * up each row. Resetting the binding source raises a Reset ListChanged event, which refreshes the
 * row count and recalculates the footer totals. InstanceLoad has to run before any click, because
 * it reads the akcios setting that the click handler and DwBeallTartalomAlapjan check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Leltar3000.Database.dsLeltarTableAdapters;
using Microsoft.VisualBasic;

namespace Leltar3000
{
    public class ucListaTarhelyek : ucLista
    {
        private System.Windows.Forms.BindingSource lELTTARHELYEKBindingSource;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELT_TARHELYEKTableAdapter lELT_TARHELYEKTableAdapter;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to the LELT_TARHELYEK table of dsLeltar through the binding source, with
        /// constraint checks off. Both buttons are wired to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaTarhelyek));
            this.lELTTARHELYEKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELT_TARHELYEKTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELT_TARHELYEKTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELTTARHELYEKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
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
            this.button2.Enabled = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = DockStyle.Fill;
            this.dataWindowControl1.LibraryList = @"C:\Program Files\Microsoft Visual Studio 8\Common7\IDE\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.None;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 119);
            this.dataWindowControl1.TabIndex = 4;
            this.dataWindowControl1.Text = "dataWindowControl1";
            this.button1.Enabled = false;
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
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.lELTTARHELYEKBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 277);
            this.c1TrueDBGrid1.Text = "Leltározott tárhelyek";
            this.c1TrueDBGrid1.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.c1TrueDBGrid1_FetchRowStyle);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Rögzített tárhelyek";
            // 
            // lELTTARHELYEKBindingSource
            // 
            this.lELTTARHELYEKBindingSource.DataMember = "LELT_TARHELYEK";
            this.lELTTARHELYEKBindingSource.DataSource = this.dsLeltar;
            this.lELTTARHELYEKBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELTTARHELYEKBindingSource_ListChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELT_TARHELYEKTableAdapter
            // 
            this.lELT_TARHELYEKTableAdapter.ClearBeforeFill = true;
            // 
            // ucListaTarhelyek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaTarhelyek";
            this.Text = "Leltározott tárhelyek";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELTTARHELYEKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Owns the binding source, so Dispose releases it together with the other designer
        /// components.
        /// </summary>
        private IContainer components = null;
        public ucListaTarhelyek(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the value of parameter 1020. When it is "1", shown values come from the _AKC
        /// columns. It stays empty until InstanceLoad reads it.
        /// </summary>
        private string akcios = string.Empty;
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            this.c1TrueDBGrid1.ColumnFooters = true;
            string vevo = "";
            _fomenu.prop.GetParamValue(PropertyName.TIPUS, ref vevo);
            // Shows the two Iker value columns only when the TIPUS parameter is exactly "2". Any
            // other value, including an empty one, hides them.
            bool vdijas = vevo == "2";
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["Iker bruttó érték"].Visible = vdijas;
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["Iker nettó érték"].Visible = vdijas;

            // Turns on the FetchRowStyle events that c1TrueDBGrid1_FetchRowStyle needs in order to
            // colour rows.
            this.c1TrueDBGrid1.FetchRowStyles = true;
            this.Cikk.Visible = false;
            this.labelCikk.Visible = false;
            this.c1TrueDBGrid1.Columns["E_NETTO_ERTEK"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["I_NETTO_ERTEK"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["E_BRUTTO_ERTEK"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["I_BRUTTO_ERTEK"].NumberFormat = "Standard";

            _fomenu.prop.GetParamValue(1020, ref akcios);
            if (akcios == "1")
            {
                this.button1.Text = "Leltározott tárhelyek AKCIÓS értékekkel";
            }
        }
        internal override void DwBeallTartalomAlapjan()
        {
            // Shows the akcios_t object in the data window only in the akcios mode set by
            // InstanceLoad.
            if (akcios == "1") this.dataWindowControl1.Modify("akcios_t.visible=1");
        }

        internal void button1_Click(object sender, EventArgs e)
        {
            using (Leltar3000.frmFolyamatban frm = new frmFolyamatban())
            {
                frm.Show();
                frm.Update();
                FeltetelKiolvas();
                // Clears any earlier filter so that the loop below visits every fetched row.
                lELTTARHELYEKBindingSource.Filter = "";
                // The first Fill empties the table. ClearBeforeFill is then switched off so that
                // FillTGon adds its rows instead of wiping the Fill results. Swapping the two
                // calls would lose data.
                lELT_TARHELYEKTableAdapter.ClearBeforeFill = true;
                lELT_TARHELYEKTableAdapter.Fill(dsLeltar.LELT_TARHELYEK, tarhely, raktar, ei);
                lELT_TARHELYEKTableAdapter.ClearBeforeFill = false;
                lELT_TARHELYEKTableAdapter.FillTGon(dsLeltar.LELT_TARHELYEK, tarhely, raktar, ei);
                // Indexing below follows this sorted view, and each row is still visited exactly
                // once.
                lELTTARHELYEKBindingSource.Sort = "RAKTAR,TARHELY,EI,FAJ";
                for (int i = 0; i < lELTTARHELYEKBindingSource.Count; i++)
                {

                    Leltar3000.Database.dsLeltar.LELT_TARHELYEKRow sor = (lELTTARHELYEKBindingSource[i] as DataRowView).Row as Leltar3000.Database.dsLeltar.LELT_TARHELYEKRow;
                    // Runs one counter query for each row whose FAJ is "C". Other rows keep
                    // whatever cikkszamlalo value they have.
                    if (sor.FAJ == "C") sor["cikkszamlalo"] = lELT_TARHELYEKTableAdapter.CikkSzamlalo(sor.RAKTAR, sor.TARHELY, sor.DOLGOZO, sor.EI, sor.TETELSZAM);
                    if (akcios == "1")
                    {
                        // Overwrites the displayed values with the _AKC values, so the grid and
                        // the footer sums both use them.
                        sor["E_NETTO_ERTEK"] = sor["E_NETTO_ERTEK_AKC"];
                        sor["E_BRUTTO_ERTEK"] = sor["E_BRUTTO_ERTEK_AKC"];
                        sor["I_NETTO_ERTEK"] = sor["I_NETTO_ERTEK_AKC"];
                        sor["I_BRUTTO_ERTEK"] = sor["I_BRUTTO_ERTEK_AKC"];
                        sor.EndEdit();
                    }
                }
                // Raises a Reset ListChanged event, which makes the handler below recalculate the
                // footers.
                lELTTARHELYEKBindingSource.ResetBindings(false);
            }

        }

        /// <summary>
        /// Sums the four value columns over the grid's current rows and skips null and DBNull
        /// cells. For example, 10.5, DBNull and 4 give 14.5. An empty grid gives zero totals. Each
        /// sum is formatted as currency for the current culture before being passed to WithOutV.
        /// </summary>
        private void CalcFooter()
        {
            decimal sum_e_netto = 0;
            decimal sum_e_brutto = 0;
            decimal sum_i_netto = 0;
            decimal sum_i_brutto = 0;

            int maxcount = this.c1TrueDBGrid1.RowCount;
            if (maxcount > 0)
            {
                for (int i = 0; i < maxcount; i++)
                {
                    object resul1 = this.c1TrueDBGrid1[i, "E_NETTO_ERTEK"];
                    object resul2 = this.c1TrueDBGrid1[i, "E_BRUTTO_ERTEK"];
                    object resul3 = this.c1TrueDBGrid1[i, "I_NETTO_ERTEK"];
                    object resul4 = this.c1TrueDBGrid1[i, "I_BRUTTO_ERTEK"];
                    if (resul1 != DBNull.Value && resul1 != null)
                    {
                        sum_e_netto += Convert.ToDecimal(resul1);
                    }
                    if (resul2 != DBNull.Value && resul2 != null)
                    {
                        sum_e_brutto += Convert.ToDecimal(resul2);
                    }
                    if (resul3 != DBNull.Value && resul3 != null)
                    {
                        sum_i_netto += Convert.ToDecimal(resul3);
                    }
                    if (resul4 != DBNull.Value && resul4 != null)
                    {
                        sum_i_brutto += Convert.ToDecimal(resul4);
                    }
                }


            }
            this.c1TrueDBGrid1.Columns["E_NETTO_ERTEK"].FooterText = WithOutV(sum_e_netto.ToString("C"));
            this.c1TrueDBGrid1.Columns["E_BRUTTO_ERTEK"].FooterText = WithOutV(sum_e_brutto.ToString("C"));
            this.c1TrueDBGrid1.Columns["I_NETTO_ERTEK"].FooterText = WithOutV(sum_i_netto.ToString("C"));
            this.c1TrueDBGrid1.Columns["I_BRUTTO_ERTEK"].FooterText = WithOutV(sum_i_brutto.ToString("C"));
        }
        private void lELTTARHELYEKBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Updates the row count on every list change, but recalculates the totals only on a
            // full Reset.
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == ListChangedType.Reset)
            {
                CalcFooter();
            }
        }

        private void c1TrueDBGrid1_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            string value = this.c1TrueDBGrid1.Columns["FAJ"].CellText(e.Row);
            // Gives every row whose FAJ cell text is "T" a PowderBlue background. Other rows keep
            // the default style.
            if (value == "T") e.CellStyle.BackColor = System.Drawing.Color.PowderBlue;
        }
    }
}
