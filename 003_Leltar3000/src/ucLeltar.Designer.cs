namespace Leltar3000
{
    partial class ucLeltar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLeltar));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.fEJBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fEJTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.dOLGOZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dOLGOZOTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.DOLGOZOTableAdapter();
            this.rAKTARBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rAKTARTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.RAKTARTableAdapter();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxEI = new System.Windows.Forms.ComboBox();
            this.txtTarhely = new System.Windows.Forms.TextBox();
            this.cbxRaktar = new System.Windows.Forms.ComboBox();
            this.cbxDolgozo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTarhelyig = new System.Windows.Forms.TextBox();
            this.lblTarhelyig = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.tetelTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fEJBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOLGOZOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAKTARBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Value = "Leltárcsomag karbantartás";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 138);
            this.panel3.Size = new System.Drawing.Size(709, 354);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtID);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.lblTarhelyig);
            this.panel1.Controls.Add(this.txtTarhelyig);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbxEI);
            this.panel1.Controls.Add(this.txtTarhely);
            this.panel1.Controls.Add(this.cbxRaktar);
            this.panel1.Controls.Add(this.cbxDolgozo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(709, 138);
            this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
            this.panel1.Controls.SetChildIndex(this.lblucStatusz, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.cbxDolgozo, 0);
            this.panel1.Controls.SetChildIndex(this.cbxRaktar, 0);
            this.panel1.Controls.SetChildIndex(this.txtTarhely, 0);
            this.panel1.Controls.SetChildIndex(this.cbxEI, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.txtTarhelyig, 0);
            this.panel1.Controls.SetChildIndex(this.lblTarhelyig, 0);
            this.panel1.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel1.Controls.SetChildIndex(this.txtID, 0);
            // 
            // c1Label1
            // 
            this.c1Label1.Value = "";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.fEJBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 322);
            this.c1TrueDBGrid1.Text = "Leltárcsomagok";
            this.c1TrueDBGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.c1TrueDBGrid1_MouseDoubleClick);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            this.ribbonLabel1.Text = "Leltárkezelés/Karbantartás";
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fEJBindingSource
            // 
            this.fEJBindingSource.DataMember = "FEJ";
            this.fEJBindingSource.DataSource = this.dsLeltar;
            this.fEJBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.fEJBindingSource_ListChanged);
            this.fEJBindingSource.PositionChanged += new System.EventHandler(this.fEJBindingSource_PositionChanged);
            // 
            // fEJTableAdapter
            // 
            this.fEJTableAdapter.ClearBeforeFill = true;
            // 
            // dOLGOZOBindingSource
            // 
            this.dOLGOZOBindingSource.DataMember = "DOLGOZO";
            this.dOLGOZOBindingSource.DataSource = this.dsLeltar;
            // 
            // dOLGOZOTableAdapter
            // 
            this.dOLGOZOTableAdapter.ClearBeforeFill = true;
            // 
            // rAKTARBindingSource
            // 
            this.rAKTARBindingSource.DataMember = "RAKTAR";
            this.rAKTARBindingSource.DataSource = this.dsLeltar;
            // 
            // rAKTARTableAdapter
            // 
            this.rAKTARTableAdapter.ClearBeforeFill = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(8, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "E/I:";
            // 
            // cbxEI
            // 
            this.cbxEI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fEJBindingSource, "EI", true));
            this.cbxEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEI.FormattingEnabled = true;
            this.cbxEI.Items.AddRange(new object[] {
            "E",
            "I"});
            this.cbxEI.Location = new System.Drawing.Point(79, 88);
            this.cbxEI.Name = "cbxEI";
            this.cbxEI.Size = new System.Drawing.Size(61, 21);
            this.cbxEI.TabIndex = 21;
            // 
            // txtTarhely
            // 
            this.txtTarhely.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fEJBindingSource, "TARHELY", true));
            this.txtTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTarhely.Location = new System.Drawing.Point(220, 87);
            this.txtTarhely.Name = "txtTarhely";
            this.txtTarhely.Size = new System.Drawing.Size(100, 22);
            this.txtTarhely.TabIndex = 22;
            // 
            // cbxRaktar
            // 
            this.cbxRaktar.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fEJBindingSource, "RAKTAR", true));
            this.cbxRaktar.DataSource = this.rAKTARBindingSource;
            this.cbxRaktar.DisplayMember = "KOD_NEV";
            this.cbxRaktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbxRaktar.FormattingEnabled = true;
            this.cbxRaktar.Location = new System.Drawing.Point(79, 58);
            this.cbxRaktar.Name = "cbxRaktar";
            this.cbxRaktar.Size = new System.Drawing.Size(241, 24);
            this.cbxRaktar.TabIndex = 20;
            this.cbxRaktar.ValueMember = "KOD";
            // 
            // cbxDolgozo
            // 
            this.cbxDolgozo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.fEJBindingSource, "DOLGOZO", true));
            this.cbxDolgozo.DataSource = this.dOLGOZOBindingSource;
            this.cbxDolgozo.DisplayMember = "KOD_NEV";
            this.cbxDolgozo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDolgozo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbxDolgozo.FormattingEnabled = true;
            this.cbxDolgozo.Location = new System.Drawing.Point(79, 31);
            this.cbxDolgozo.Name = "cbxDolgozo";
            this.cbxDolgozo.Size = new System.Drawing.Size(241, 24);
            this.cbxDolgozo.TabIndex = 19;
            this.cbxDolgozo.ValueMember = "KOD";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(149, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 18);
            this.label3.TabIndex = 18;
            this.label3.Text = "Tárhely:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 18);
            this.label2.TabIndex = 17;
            this.label2.Text = "Raktár:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 18);
            this.label1.TabIndex = 16;
            this.label1.Text = "Dolgozó:";
            // 
            // txtTarhelyig
            // 
            this.txtTarhelyig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTarhelyig.Location = new System.Drawing.Point(338, 88);
            this.txtTarhelyig.Name = "txtTarhelyig";
            this.txtTarhelyig.Size = new System.Drawing.Size(100, 22);
            this.txtTarhelyig.TabIndex = 24;
            this.txtTarhelyig.Visible = false;
            // 
            // lblTarhelyig
            // 
            this.lblTarhelyig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTarhelyig.Location = new System.Drawing.Point(323, 91);
            this.lblTarhelyig.Name = "lblTarhelyig";
            this.lblTarhelyig.Size = new System.Drawing.Size(10, 16);
            this.lblTarhelyig.TabIndex = 25;
            this.lblTarhelyig.Text = "-";
            this.lblTarhelyig.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.fEJBindingSource, "ZAROLVA", true));
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox1.Location = new System.Drawing.Point(79, 115);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(73, 20);
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Text = "Zárolva";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkBox1_KeyPress);
            // 
            // txtID
            // 
            this.txtID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fEJBindingSource, "ID", true));
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(1000, 79);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 20);
            this.txtID.TabIndex = 27;
            // 
            // tetelTableAdapter1
            // 
            this.tetelTableAdapter1.ClearBeforeFill = true;
            // 
            // ucLeltar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucLeltar";
            this.Text = "Leltárcsomagok";
            this.Activated += new System.EventHandler(this.ucLeltar_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fEJBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dOLGOZOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAKTARBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
