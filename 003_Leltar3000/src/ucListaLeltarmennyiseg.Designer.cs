namespace Leltar3000
{
    partial class ucListaLeltarmennyiseg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarmennyiseg));
			this.dsLeltar = new Leltar3000.Database.dsLeltar();
			this.lELIVMENNYISEGBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lELIV_MENNYISEGTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_MENNYISEGTableAdapter();
			this.rbMind = new System.Windows.Forms.RadioButton();
			this.rbHiany = new System.Windows.Forms.RadioButton();
			this.rbTobblet = new System.Windows.Forms.RadioButton();
			this.rbKulonbseg = new System.Windows.Forms.RadioButton();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lELIVMENNYISEGBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(488, 0);
			this.button3.Margin = new System.Windows.Forms.Padding(4);
			// 
			// cbIker
			// 
			this.cbIker.Location = new System.Drawing.Point(85, 52);
			this.cbIker.Margin = new System.Windows.Forms.Padding(4);
			this.cbIker.Visible = false;
			// 
			// cbElso
			// 
			this.cbElso.Location = new System.Drawing.Point(82, 48);
			this.cbElso.Margin = new System.Windows.Forms.Padding(4);
			this.cbElso.Visible = false;
			// 
			// cbTarhely
			// 
			this.cbTarhely.DisplayMember = "TARHELY";
			// 
			// cbRaktar
			// 
			this.cbRaktar.DisplayMember = "KOD";
			// 
			// Cikk
			// 
			this.Cikk.Location = new System.Drawing.Point(12, 35);
			this.Cikk.Margin = new System.Windows.Forms.Padding(4);
			this.Cikk.Size = new System.Drawing.Size(143, 22);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(389, 0);
			this.button2.Margin = new System.Windows.Forms.Padding(4);
			this.button2.Click += new System.EventHandler(this.button1_Click);
			// 
			// dataWindowControl1
			// 
			this.dataWindowControl1.DataWindowObject = "";
			this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataWindowControl1.LibraryList = "D:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl;C:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl";
			this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
			this.dataWindowControl1.Margin = new System.Windows.Forms.Padding(4);
			this.dataWindowControl1.Name = "dataWindowControl1";
			this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
			this.dataWindowControl1.Size = new System.Drawing.Size(712, 119);
			this.dataWindowControl1.TabIndex = 0;
			this.dataWindowControl1.Text = "dataWindowControl1";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.rbKulonbseg);
			this.panel4.Controls.Add(this.rbTobblet);
			this.panel4.Controls.Add(this.rbHiany);
			this.panel4.Controls.Add(this.rbMind);
			this.panel4.Margin = new System.Windows.Forms.Padding(4);
			this.panel4.Size = new System.Drawing.Size(488, 70);
			this.panel4.Controls.SetChildIndex(this.cbEar2, 0);
			this.panel4.Controls.SetChildIndex(this.label1, 0);
			this.panel4.Controls.SetChildIndex(this.label2, 0);
			this.panel4.Controls.SetChildIndex(this.rbMind, 0);
			this.panel4.Controls.SetChildIndex(this.cbEar1, 0);
			this.panel4.Controls.SetChildIndex(this.cbElso, 0);
			this.panel4.Controls.SetChildIndex(this.cbIker, 0);
			this.panel4.Controls.SetChildIndex(this.Cikk, 0);
			this.panel4.Controls.SetChildIndex(this.labelCikk, 0);
			this.panel4.Controls.SetChildIndex(this.cbRaktar, 0);
			this.panel4.Controls.SetChildIndex(this.cbTarhely, 0);
			this.panel4.Controls.SetChildIndex(this.button2, 0);
			this.panel4.Controls.SetChildIndex(this.rbHiany, 0);
			this.panel4.Controls.SetChildIndex(this.rbTobblet, 0);
			this.panel4.Controls.SetChildIndex(this.rbKulonbseg, 0);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(488, 0);
			this.button1.Margin = new System.Windows.Forms.Padding(4);
			this.button1.Size = new System.Drawing.Size(224, 70);
			this.button1.Text = "";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cbEar2
			// 
			this.cbEar2.Location = new System.Drawing.Point(39, 41);
			this.cbEar2.Margin = new System.Windows.Forms.Padding(4);
			// 
			// lblucStatusz
			// 
			this.lblucStatusz.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblucStatusz.Size = new System.Drawing.Size(712, 26);
			// 
			// panel3
			// 
			this.panel3.Location = new System.Drawing.Point(0, 145);
			this.panel3.Margin = new System.Windows.Forms.Padding(5);
			this.panel3.Size = new System.Drawing.Size(712, 349);
			// 
			// panel1
			// 
			this.panel1.Margin = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(712, 145);
			// 
			// c1Label1
			// 
			this.c1Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.c1Label1.Size = new System.Drawing.Size(712, 70);
			// 
			// panel2
			// 
			this.panel2.Margin = new System.Windows.Forms.Padding(5);
			this.panel2.Size = new System.Drawing.Size(712, 70);
			// 
			// c1TrueDBGrid1
			// 
			this.c1TrueDBGrid1.DataSource = this.lELIVMENNYISEGBindingSource;
			this.c1TrueDBGrid1.FilterBar = false;
			this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
			this.c1TrueDBGrid1.Margin = new System.Windows.Forms.Padding(5);
			this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
			this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
			this.c1TrueDBGrid1.Size = new System.Drawing.Size(712, 279);
			this.c1TrueDBGrid1.Text = "Leltárív készlettel";
			this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
			// 
			// ribbonLabel1
			// 
			this.ribbonLabel1.Text = "Leltárkezelés/Leltárív mennyiség kiértékeléssel";
			// 
			// dsLeltar
			// 
			this.dsLeltar.DataSetName = "dsLeltar";
			this.dsLeltar.EnforceConstraints = false;
			this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lELIVMENNYISEGBindingSource
			// 
			this.lELIVMENNYISEGBindingSource.DataMember = "LELIV_MENNYISEG";
			this.lELIVMENNYISEGBindingSource.DataSource = this.dsLeltar;
			this.lELIVMENNYISEGBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVMENNYISEGBindingSource_ListChanged);
			// 
			// lELIV_MENNYISEGTableAdapter
			// 
			this.lELIV_MENNYISEGTableAdapter.ClearBeforeFill = true;
			// 
			// rbMind
			// 
			this.rbMind.Checked = true;
			this.rbMind.Location = new System.Drawing.Point(298, 3);
			this.rbMind.Name = "rbMind";
			this.rbMind.Size = new System.Drawing.Size(87, 16);
			this.rbMind.TabIndex = 13;
			this.rbMind.TabStop = true;
			this.rbMind.Text = "Mind";
			this.rbMind.UseVisualStyleBackColor = true;
			this.rbMind.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// rbHiany
			// 
			this.rbHiany.Location = new System.Drawing.Point(298, 19);
			this.rbHiany.Name = "rbHiany";
			this.rbHiany.Size = new System.Drawing.Size(87, 17);
			this.rbHiany.TabIndex = 14;
			this.rbHiany.TabStop = true;
			this.rbHiany.Text = "Csak hiány";
			this.rbHiany.UseVisualStyleBackColor = true;
			this.rbHiany.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// rbTobblet
			// 
			this.rbTobblet.Location = new System.Drawing.Point(298, 35);
			this.rbTobblet.Name = "rbTobblet";
			this.rbTobblet.Size = new System.Drawing.Size(87, 17);
			this.rbTobblet.TabIndex = 15;
			this.rbTobblet.TabStop = true;
			this.rbTobblet.Text = "Csak többlet";
			this.rbTobblet.UseVisualStyleBackColor = true;
			this.rbTobblet.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// rbKulonbseg
			// 
			this.rbKulonbseg.Location = new System.Drawing.Point(298, 50);
			this.rbKulonbseg.Name = "rbKulonbseg";
			this.rbKulonbseg.Size = new System.Drawing.Size(87, 17);
			this.rbKulonbseg.TabIndex = 16;
			this.rbKulonbseg.TabStop = true;
			this.rbKulonbseg.Text = "Különbség";
			this.rbKulonbseg.UseVisualStyleBackColor = true;
			this.rbKulonbseg.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// ucListaLeltarmennyiseg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(712, 516);
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "ucListaLeltarmennyiseg";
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
			((System.ComponentModel.ISupportInitialize)(this.lELIVMENNYISEGBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource lELIVMENNYISEGBindingSource;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_MENNYISEGTableAdapter lELIV_MENNYISEGTableAdapter;
        private System.Windows.Forms.RadioButton rbMind;
        private System.Windows.Forms.RadioButton rbHiany;
        private System.Windows.Forms.RadioButton rbKulonbseg;
        private System.Windows.Forms.RadioButton rbTobblet;
    }
}
