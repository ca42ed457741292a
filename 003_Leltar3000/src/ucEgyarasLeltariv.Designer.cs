namespace Leltar3000
{
    partial class ucEgyarasLeltariv
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEgyarasLeltariv));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIV_ARRALTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_ARRALTableAdapter();
            this.lELIV_ARRALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIV_ARRALBindingSource)).BeginInit();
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
            // cbEar1
            // 
            this.cbEar1.SelectedIndexChanged += new System.EventHandler(this.cbEar1_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(792, 350);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.DataSource = this.lELIV_ARRALBindingSource;
            this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.Normal;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(792, 280);
            this.c1TrueDBGrid1.Text = "Leltárív árral";
            this.c1TrueDBGrid1.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.c1TrueDBGrid1_FetchRowStyle);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIV_ARRALTableAdapter
            // 
            this.lELIV_ARRALTableAdapter.ClearBeforeFill = true;
            // 
            // lELIV_ARRALBindingSource
            // 
            this.lELIV_ARRALBindingSource.DataMember = "LELIV_ARRAL";
            this.lELIV_ARRALBindingSource.DataSource = this.dsLeltar;
            this.lELIV_ARRALBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIV_ARRALBindingSource_ListChanged);
            // 
            // ucEgyarasLeltariv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 517);
            this.Name = "ucEgyarasLeltariv";
            this.Text = "Leltárív kiválasztott árral";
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
            ((System.ComponentModel.ISupportInitialize)(this.lELIV_ARRALBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_ARRALTableAdapter lELIV_ARRALTableAdapter;
        private System.Windows.Forms.BindingSource lELIV_ARRALBindingSource;
    }
}
