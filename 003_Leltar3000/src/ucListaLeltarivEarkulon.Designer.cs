namespace Leltar3000 {
    partial class ucListaLeltarivEarkulon {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarivEarkulon));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIVEGYARKULONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lELIV_EGYARKULONTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_EGYARKULONTableAdapter();
            this.leliV_T_EARTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_T_EARTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVEGYARKULONBindingSource)).BeginInit();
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
            this.panel3.Size = new System.Drawing.Size(709, 350);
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
            this.c1TrueDBGrid1.DataSource = this.lELIVEGYARKULONBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 280);
            this.c1TrueDBGrid1.Text = "Leltárív egységár különbözettel";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Leltárív rögzített egységárral";
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIVEGYARKULONBindingSource
            // 
            this.lELIVEGYARKULONBindingSource.DataMember = "LELIV_EGYARKULON";
            this.lELIVEGYARKULONBindingSource.DataSource = this.dsLeltar;
            this.lELIVEGYARKULONBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVEGYARKULONBindingSource_ListChanged);
            // 
            // lELIV_EGYARKULONTableAdapter
            // 
            this.lELIV_EGYARKULONTableAdapter.ClearBeforeFill = true;
            // 
            // leliV_T_EARTableAdapter1
            // 
            this.leliV_T_EARTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaLeltarivEarkulon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 517);
            this.Name = "ucListaLeltarivEarkulon";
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
            ((System.ComponentModel.ISupportInitialize)(this.lELIVEGYARKULONBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.BindingSource lELIVEGYARKULONBindingSource;
        private Database.dsLeltar dsLeltar;
        private Database.dsLeltarTableAdapters.LELIV_EGYARKULONTableAdapter lELIV_EGYARKULONTableAdapter;
        private Database.dsLeltarTableAdapters.LELIV_T_EARTableAdapter leliV_T_EARTableAdapter1;
    }
}
