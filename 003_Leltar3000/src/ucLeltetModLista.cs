/*
 * Lists rows of the LELTETMOD_LOG table in a grid, through a binding source over a typed dataset.
 * Either search button shows a progress form, reads the inherited filter fields and refills the
 * table by tarhely and ei. InstanceLoad hides the base list's warehouse and item filters, sets up
 * extra checkboxes and applies column formats. Each change of the bound list rewrites the row
 * count in the status label.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Leltar3000
{
    public class ucLeltetModLista : Leltar3000.ucLista
    {
        private Leltar3000.Database.dsLeltar dsLeltar;
        private System.Windows.Forms.BindingSource lELTETMOD_LOGBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.LELTETMOD_LOGTableAdapter lELTETMOD_LOGTableAdapter;
        /// <summary>
        /// Starts true; InstanceLoad recomputes it as true when either of two program parameters
        /// reads 1.
        /// </summary>
        private bool egysegaras = true;
        private System.ComponentModel.IContainer components = null;

        public ucLeltetModLista()
        {
            InitializeComponent();
        }

        public ucLeltetModLista(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
            // Hides and disables the main form's correction group for as long as this list is in
            // use. The parameterless constructor does not touch it.
            fomenu.grpLeltarJavit.Enabled = false;
            fomenu.grpLeltarJavit.Visible = false;
        }

        internal override void InstanceLoad()
        {
            this.egysegaras = this._fomenu.prop.GetParamValue<int>(5005, 2) == 1 ||
                this._fomenu.prop.GetParamValue<int>(5035, 2) == 1;
            // Compared as a string, so the old item number column shows only when the parameter is
            // exactly "1".
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible =
                this._fomenu.prop.GetParamValue<string>(1022, "2") == "1";
            this.label2.Visible = false;
            this.cbRaktar.Visible = false;
            this.Cikk.Visible = false;
            this.labelCikk.Visible = false;
            this._fomenu.grpLeltarJavit.Visible = false;

            this.cbElso.Visible = true;
            this.cbIker.Checked = true;
            this.cbIker.Visible = true;

            // Quantities and prices get the "Standard" number format; the date column gets a
            // date-time pattern.
            this.c1TrueDBGrid1.Columns["VOLT_MENNY"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["UJ_MENNY"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["VOLT_AR"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["UJ_AR"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["DATUM"].NumberFormat = "yyy.MM.dd HH:mm";


        }

        internal override void DwBeallTartalomAlapjan()
        {
            base.DwBeallTartalomAlapjan();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (Leltar3000.frmFolyamatban form = new frmFolyamatban())
            {
                // Update paints the progress form before the blocking fill starts. Leaving the
                // using block disposes the form, which closes it.
                form.Show();
                form.Update();
                // Runs before Fill, which takes tarhely and ei as its filter arguments.
                FeltetelKiolvas();
                // ClearBeforeFill is set to true, so each search replaces the previous rows
                // instead of appending to them.
                this.lELTETMOD_LOGTableAdapter.Fill(this.dsLeltar.LELTETMOD_LOG, this.tarhely, this.ei);
            }
        }

        private void c1TrueDBGrid1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void c1TrueDBGrid1_BeforeColUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        { 
            
        }

        private void ucTetelesJavitas_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and F3 on the control go to the grid's key handler. KeyPreview is set, so
            // these keys reach this handler first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                c1TrueDBGrid1_KeyDown(sender, e);
            }
        }

        private void lELTETMOD_LOGBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Counts the grid's rows, so the label follows every fill and every list change the
            // binding source reports.
            this.lblStatusz.Text = "Sorok száma: " + this.c1TrueDBGrid1.RowCount.ToString();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLeltetModLista));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELTETMOD_LOGTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELTETMOD_LOGTableAdapter();
            this.lELTETMOD_LOGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELTETMOD_LOGBindingSource)).BeginInit();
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
            this.dataWindowControl1.Size = new System.Drawing.Size(792, 119);
            this.dataWindowControl1.TabIndex = 2;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(792, 350);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = true;
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.lELTETMOD_LOGBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 19;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(792, 280);
            this.c1TrueDBGrid1.Text = "Módosítások lista";
            this.c1TrueDBGrid1.BeforeColUpdate += new C1.Win.C1TrueDBGrid.BeforeColUpdateEventHandler(this.c1TrueDBGrid1_BeforeColUpdate);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELTETMOD_LOGTableAdapter
            // 
            this.lELTETMOD_LOGTableAdapter.ClearBeforeFill = true;
            // 
            // lELTETMOD_LOGBindingSource
            // 
            this.lELTETMOD_LOGBindingSource.AllowNew = false;
            this.lELTETMOD_LOGBindingSource.DataMember = "LELTETMOD_LOG";
            this.lELTETMOD_LOGBindingSource.DataSource = this.dsLeltar;
            this.lELTETMOD_LOGBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELTETMOD_LOGBindingSource_ListChanged);
            // 
            // ucLeltetModLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 517);
            this.KeyPreview = true;
            this.Name = "ucLeltetModLista";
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
            ((System.ComponentModel.ISupportInitialize)(this.lELTETMOD_LOGBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
