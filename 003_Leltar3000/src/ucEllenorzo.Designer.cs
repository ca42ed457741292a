namespace Leltar3000
{
    partial class ucEllenorzo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEllenorzo));
            this.eLLENORZOJAVITBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.eLLENORZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eLLENORZOTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.ELLENORZOTableAdapter();
            this.ellenorzO_IKERTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.ELLENORZO_IKERTableAdapter();
            this.eLLENORZO_JAVITTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.ELLENORZO_JAVITTableAdapter();
            this.tetelTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter();
            this.fejTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.tbHelyes = new MainTains.ucNumBox();
            this.cbxOsszes = new System.Windows.Forms.CheckBox();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eLLENORZOJAVITBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eLLENORZOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHelyes)).BeginInit();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.Size = new System.Drawing.Size(0, 82);
            // 
            // cbIker
            // 
            this.cbIker.Location = new System.Drawing.Point(215, 46);
            this.cbIker.Size = new System.Drawing.Size(70, 17);
            // 
            // cbElso
            // 
            this.cbElso.Size = new System.Drawing.Size(84, 17);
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
            this.button2.Size = new System.Drawing.Size(99, 82);
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = "C:\\Program Files\\Microsoft Visual Studio 8\\Common7\\IDE\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.VerticalOnly;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 119);
            this.dataWindowControl1.TabIndex = 4;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbxOsszes);
            this.panel4.Size = new System.Drawing.Size(400, 82);
            this.panel4.Controls.SetChildIndex(this.cbEar2, 0);
            this.panel4.Controls.SetChildIndex(this.label1, 0);
            this.panel4.Controls.SetChildIndex(this.label2, 0);
            this.panel4.Controls.SetChildIndex(this.labelCikk, 0);
            this.panel4.Controls.SetChildIndex(this.cbElso, 0);
            this.panel4.Controls.SetChildIndex(this.cbIker, 0);
            this.panel4.Controls.SetChildIndex(this.Cikk, 0);
            this.panel4.Controls.SetChildIndex(this.button2, 0);
            this.panel4.Controls.SetChildIndex(this.cbEar1, 0);
            this.panel4.Controls.SetChildIndex(this.cbTarhely, 0);
            this.panel4.Controls.SetChildIndex(this.cbRaktar, 0);
            this.panel4.Controls.SetChildIndex(this.cbxOsszes, 0);
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 82);
            this.button1.Text = "                                                  Frissít";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbHelyes);
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(709, 294);
            this.panel3.Controls.SetChildIndex(this.panel2, 0);
            this.panel3.Controls.SetChildIndex(this.c1TrueDBGrid1, 0);
            this.panel3.Controls.SetChildIndex(this.tbHelyes, 0);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(709, 145);
            // 
            // c1Label1
            // 
            this.c1Label1.Size = new System.Drawing.Size(709, 82);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(709, 82);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = true;
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.eLLENORZOBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 82);
            // 
            // 
            // 
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 212);
            this.c1TrueDBGrid1.Text = "Elsődleges/Iker ellenőrzés";
            this.c1TrueDBGrid1.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.c1TrueDBGrid1_BeforeColEdit);
            this.c1TrueDBGrid1.BeforeRowColChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.c1TrueDBGrid1_BeforeRowColChange);
            this.c1TrueDBGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1TrueDBGrid1_MouseDown);
            this.c1TrueDBGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1TrueDBGrid1_KeyDown);
            this.c1TrueDBGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.c1TrueDBGrid1_MouseDoubleClick);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/E-I összehasonlítás";
            // 
            // eLLENORZOJAVITBindingSource
            // 
            this.eLLENORZOJAVITBindingSource.DataMember = "ELLENORZO_JAVIT";
            this.eLLENORZOJAVITBindingSource.DataSource = this.dsLeltar;
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eLLENORZOBindingSource
            // 
            this.eLLENORZOBindingSource.DataMember = "ELLENORZO";
            this.eLLENORZOBindingSource.DataSource = this.dsLeltar;
            this.eLLENORZOBindingSource.PositionChanged += new System.EventHandler(this.eLLENORZOBindingSource_PositionChanged);
            this.eLLENORZOBindingSource.CurrentItemChanged += new System.EventHandler(this.eLLENORZOBindingSource_CurrentItemChanged);
            // 
            // eLLENORZOTableAdapter
            // 
            this.eLLENORZOTableAdapter.ClearBeforeFill = true;
            // 
            // ellenorzO_IKERTableAdapter1
            // 
            this.ellenorzO_IKERTableAdapter1.ClearBeforeFill = true;
            // 
            // eLLENORZO_JAVITTableAdapter
            // 
            this.eLLENORZO_JAVITTableAdapter.ClearBeforeFill = true;
            // 
            // tetelTableAdapter1
            // 
            this.tetelTableAdapter1.ClearBeforeFill = true;
            // 
            // fejTableAdapter1
            // 
            this.fejTableAdapter1.ClearBeforeFill = true;
            // 
            // tbHelyes
            // 
            this.tbHelyes.AcceptsEscape = false;
            // 
            // 
            // 
            this.tbHelyes.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tbHelyes.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbHelyes.CustomFormat = "### ### ### ##0.000";
            this.tbHelyes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbHelyes.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.tbHelyes.Location = new System.Drawing.Point(533, 125);
            this.tbHelyes.Name = "tbHelyes";
            // 
            // 
            // 
            this.tbHelyes.ParseInfo.Inherit = ((C1.Win.C1Input.ParseInfoInheritFlags)((((((C1.Win.C1Input.ParseInfoInheritFlags.CaseSensitive | C1.Win.C1Input.ParseInfoInheritFlags.FormatString) 
            | C1.Win.C1Input.ParseInfoInheritFlags.NullText) 
            | C1.Win.C1Input.ParseInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.ParseInfoInheritFlags.ErrorMessage) 
            | C1.Win.C1Input.ParseInfoInheritFlags.TrimEnd)));
            this.tbHelyes.ParseInfo.TrimStart = true;
            this.tbHelyes.Size = new System.Drawing.Size(112, 22);
            this.tbHelyes.TabIndex = 7;
            this.tbHelyes.Tag = null;
            this.tbHelyes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHelyes.UserDisbledColor = System.Drawing.SystemColors.Control;
            this.tbHelyes.UserEnabledColor = System.Drawing.Color.Yellow;
            this.tbHelyes.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.tbHelyes.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.tbHelyes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHelyes_KeyDown);
            // 
            // cbxOsszes
            // 
            this.cbxOsszes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbxOsszes.Location = new System.Drawing.Point(215, 63);
            this.cbxOsszes.Name = "cbxOsszes";
            this.cbxOsszes.Size = new System.Drawing.Size(81, 17);
            this.cbxOsszes.TabIndex = 13;
            this.cbxOsszes.Text = "Összes";
            this.cbxOsszes.UseVisualStyleBackColor = true;
            // 
            // ucEllenorzo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 461);
            this.Name = "ucEllenorzo";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eLLENORZOJAVITBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eLLENORZOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHelyes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eLLENORZOJAVITBindingSource;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private System.Windows.Forms.BindingSource eLLENORZOBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.ELLENORZOTableAdapter eLLENORZOTableAdapter;
        private Leltar3000.Database.dsLeltarTableAdapters.ELLENORZO_IKERTableAdapter ellenorzO_IKERTableAdapter1;
        private Leltar3000.Database.dsLeltarTableAdapters.ELLENORZO_JAVITTableAdapter eLLENORZO_JAVITTableAdapter;
        private Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter tetelTableAdapter1;
        private Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter fejTableAdapter1;
        internal MainTains.ucNumBox tbHelyes;
        private System.Windows.Forms.CheckBox cbxOsszes;


    }
}
