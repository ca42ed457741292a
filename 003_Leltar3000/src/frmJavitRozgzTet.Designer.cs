namespace Leltar3000
{
    partial class frmJavitRozgzTet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.c1Button2 = new C1.Win.C1Input.C1Button();
            this.EgysegarLabel = new System.Windows.Forms.Label();
            this.txtMennyiseg = new MainTains.ucNumBox();
            this.txtEgysegar = new MainTains.ucNumBox();
            this.lblCikkszam = new System.Windows.Forms.Label();
            this.tbCikkod = new C1.Win.C1Input.C1DropDownControl();
            this.btnF4 = new C1.Win.C1Input.C1Button();
            this.lblCikk = new System.Windows.Forms.Label();
            this.txtBeszar = new MainTains.ucNumBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtMennyiseg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEgysegar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCikkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeszar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mennyiség:";
            // 
            // c1Button1
            // 
            this.c1Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1Button1.Location = new System.Drawing.Point(12, 195);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(94, 29);
            this.c1Button1.TabIndex = 5;
            this.c1Button1.Text = "Megőriz";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // c1Button2
            // 
            this.c1Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.c1Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1Button2.Location = new System.Drawing.Point(175, 195);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(96, 29);
            this.c1Button2.TabIndex = 6;
            this.c1Button2.Text = "Mégsem";
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // EgysegarLabel
            // 
            this.EgysegarLabel.AutoSize = true;
            this.EgysegarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EgysegarLabel.Location = new System.Drawing.Point(21, 142);
            this.EgysegarLabel.Name = "EgysegarLabel";
            this.EgysegarLabel.Size = new System.Drawing.Size(79, 16);
            this.EgysegarLabel.TabIndex = 8;
            this.EgysegarLabel.Text = "Egységár:";
            // 
            // txtMennyiseg
            // 
            this.txtMennyiseg.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txtMennyiseg.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtMennyiseg.CustomFormat = "### ### ### ##0.000";
            this.txtMennyiseg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtMennyiseg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtMennyiseg.Location = new System.Drawing.Point(135, 114);
            this.txtMennyiseg.Name = "txtMennyiseg";
            this.txtMennyiseg.ParseInfo.Inherit = ((C1.Win.C1Input.ParseInfoInheritFlags)(((((((C1.Win.C1Input.ParseInfoInheritFlags.CaseSensitive | C1.Win.C1Input.ParseInfoInheritFlags.FormatType) | C1.Win.C1Input.ParseInfoInheritFlags.CustomFormat) | C1.Win.C1Input.ParseInfoInheritFlags.NullText) | C1.Win.C1Input.ParseInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.ParseInfoInheritFlags.TrimEnd) | C1.Win.C1Input.ParseInfoInheritFlags.ErrorMessage)));
            this.txtMennyiseg.ParseInfo.TrimStart = true;
            this.txtMennyiseg.Size = new System.Drawing.Size(111, 22);
            this.txtMennyiseg.TabIndex = 2;
            this.txtMennyiseg.Tag = null;
            this.txtMennyiseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMennyiseg.UserDisbledColor = System.Drawing.SystemColors.Control;
            this.txtMennyiseg.UserEnabledColor = System.Drawing.Color.Yellow;
            this.txtMennyiseg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txtMennyiseg.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtMennyiseg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMennyiseg_KeyDown);
            // 
            // txtEgysegar
            // 
            this.txtEgysegar.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txtEgysegar.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtEgysegar.CustomFormat = "### ### ### ##0.000";
            this.txtEgysegar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtEgysegar.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtEgysegar.Location = new System.Drawing.Point(135, 139);
            this.txtEgysegar.Name = "txtEgysegar";
            this.txtEgysegar.ParseInfo.Inherit = ((C1.Win.C1Input.ParseInfoInheritFlags)(((((((C1.Win.C1Input.ParseInfoInheritFlags.CaseSensitive | C1.Win.C1Input.ParseInfoInheritFlags.FormatType) | C1.Win.C1Input.ParseInfoInheritFlags.CustomFormat) | C1.Win.C1Input.ParseInfoInheritFlags.NullText) | C1.Win.C1Input.ParseInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.ParseInfoInheritFlags.TrimEnd) | C1.Win.C1Input.ParseInfoInheritFlags.ErrorMessage)));
            this.txtEgysegar.ParseInfo.TrimStart = true;
            this.txtEgysegar.Size = new System.Drawing.Size(111, 22);
            this.txtEgysegar.TabIndex = 3;
            this.txtEgysegar.Tag = null;
            this.txtEgysegar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEgysegar.UserDisbledColor = System.Drawing.SystemColors.Control;
            this.txtEgysegar.UserEnabledColor = System.Drawing.Color.Yellow;
            this.txtEgysegar.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txtEgysegar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtEgysegar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEgysegar_KeyDown);
            // 
            // lblCikkszam
            // 
            this.lblCikkszam.AutoSize = true;
            this.lblCikkszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCikkszam.Location = new System.Drawing.Point(21, 92);
            this.lblCikkszam.Name = "lblCikkszam";
            this.lblCikkszam.Size = new System.Drawing.Size(78, 16);
            this.lblCikkszam.TabIndex = 9;
            this.lblCikkszam.Text = "Cikkszám:";
            this.lblCikkszam.Visible = false;
            // 
            // tbCikkod
            // 
            this.tbCikkod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbCikkod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbCikkod.BackColor = System.Drawing.Color.Yellow;
            this.tbCikkod.DropDownFormAlign = C1.Win.C1Input.DropDownFormAlignmentEnum.Right;
            this.tbCikkod.Enabled = false;
            this.tbCikkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCikkod.Location = new System.Drawing.Point(135, 89);
            this.tbCikkod.Name = "tbCikkod";
            this.tbCikkod.Size = new System.Drawing.Size(111, 22);
            this.tbCikkod.TabIndex = 1;
            this.tbCikkod.Tag = null;
            this.tbCikkod.Visible = false;
            this.tbCikkod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.tbCikkod.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.tbCikkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCikkod_KeyDown);
            // 
            // btnF4
            // 
            this.btnF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnF4.Location = new System.Drawing.Point(251, 89);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(41, 22);
            this.btnF4.TabIndex = 10;
            this.btnF4.Text = "F4";
            this.btnF4.UseVisualStyleBackColor = true;
            this.btnF4.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // lblCikk
            // 
            this.lblCikk.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCikk.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCikk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCikk.ForeColor = System.Drawing.Color.White;
            this.lblCikk.Location = new System.Drawing.Point(0, 0);
            this.lblCikk.Name = "lblCikk";
            this.lblCikk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCikk.Size = new System.Drawing.Size(292, 81);
            this.lblCikk.TabIndex = 11;
            this.lblCikk.Text = "ucPDALabel1";
            this.lblCikk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBeszar
            // 
            this.txtBeszar.Calculator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txtBeszar.Calculator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtBeszar.CustomFormat = "### ### ### ##0.000";
            this.txtBeszar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBeszar.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtBeszar.Location = new System.Drawing.Point(135, 164);
            this.txtBeszar.Name = "txtBeszar";
            this.txtBeszar.ParseInfo.Inherit = ((C1.Win.C1Input.ParseInfoInheritFlags)(((((((C1.Win.C1Input.ParseInfoInheritFlags.CaseSensitive | C1.Win.C1Input.ParseInfoInheritFlags.FormatType) | C1.Win.C1Input.ParseInfoInheritFlags.CustomFormat) | C1.Win.C1Input.ParseInfoInheritFlags.NullText) | C1.Win.C1Input.ParseInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.ParseInfoInheritFlags.TrimEnd) | C1.Win.C1Input.ParseInfoInheritFlags.ErrorMessage)));
            this.txtBeszar.ParseInfo.TrimStart = true;
            this.txtBeszar.Size = new System.Drawing.Size(111, 22);
            this.txtBeszar.TabIndex = 4;
            this.txtBeszar.Tag = null;
            this.txtBeszar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeszar.UserDisbledColor = System.Drawing.SystemColors.Control;
            this.txtBeszar.UserEnabledColor = System.Drawing.Color.Yellow;
            this.txtBeszar.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txtBeszar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(21, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Rögz.beszár:";
            // 
            // frmJavitRozgzTet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 236);
            this.ControlBox = false;
            this.Controls.Add(this.txtBeszar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCikk);
            this.Controls.Add(this.btnF4);
            this.Controls.Add(this.tbCikkod);
            this.Controls.Add(this.lblCikkszam);
            this.Controls.Add(this.txtEgysegar);
            this.Controls.Add(this.txtMennyiseg);
            this.Controls.Add(this.EgysegarLabel);
            this.Controls.Add(this.c1Button2);
            this.Controls.Add(this.c1Button1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 270);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 270);
            this.Name = "frmJavitRozgzTet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tétel javítás";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmJavit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtMennyiseg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEgysegar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCikkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeszar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Input.C1Button c1Button1;
        private C1.Win.C1Input.C1Button c1Button2;
        internal MainTains.ucNumBox txtMennyiseg;
        internal MainTains.ucNumBox txtEgysegar;
        internal System.Windows.Forms.Label lblCikkszam;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label EgysegarLabel;
        public C1.Win.C1Input.C1DropDownControl tbCikkod;
        private C1.Win.C1Input.C1Button btnF4;
        internal System.Windows.Forms.Label lblCikk;
        internal MainTains.ucNumBox txtBeszar;
        internal System.Windows.Forms.Label label2;
    }
}
