namespace Leltar3000
{
    partial class frmJegyzek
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFiles = new System.Windows.Forms.TextBox();
            this.tbKonyvtar = new System.Windows.Forms.TextBox();
            this.btnKilep = new C1.Win.C1Input.C1Button();
            this.lblKtar = new C1.Win.C1Input.C1Label();
            this.lblFiles = new C1.Win.C1Input.C1Label();
            this.lblKesz = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.lblKtar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFiles
            // 
            this.tbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFiles.BackColor = System.Drawing.SystemColors.Info;
            this.tbFiles.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFiles.Location = new System.Drawing.Point(12, 69);
            this.tbFiles.Multiline = true;
            this.tbFiles.Name = "tbFiles";
            this.tbFiles.ReadOnly = true;
            this.tbFiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFiles.Size = new System.Drawing.Size(468, 296);
            this.tbFiles.TabIndex = 1;
            this.tbFiles.WordWrap = false;
            // 
            // tbKonyvtar
            // 
            this.tbKonyvtar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKonyvtar.BackColor = System.Drawing.SystemColors.Info;
            this.tbKonyvtar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonyvtar.Location = new System.Drawing.Point(12, 22);
            this.tbKonyvtar.Name = "tbKonyvtar";
            this.tbKonyvtar.ReadOnly = true;
            this.tbKonyvtar.Size = new System.Drawing.Size(468, 22);
            this.tbKonyvtar.TabIndex = 2;
            // 
            // btnKilep
            // 
            this.btnKilep.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnKilep.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKilep.Enabled = false;
            this.btnKilep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKilep.Location = new System.Drawing.Point(342, 370);
            this.btnKilep.Name = "btnKilep";
            this.btnKilep.Size = new System.Drawing.Size(138, 32);
            this.btnKilep.TabIndex = 0;
            this.btnKilep.Text = "Kilépés";
            this.btnKilep.UseVisualStyleBackColor = true;
            this.btnKilep.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btnKilep.Click += new System.EventHandler(this.btnKilep_Click);
            // 
            // lblKtar
            // 
            this.lblKtar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.lblKtar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKtar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKtar.ForeColor = System.Drawing.Color.Black;
            this.lblKtar.Location = new System.Drawing.Point(13, 3);
            this.lblKtar.Name = "lblKtar";
            this.lblKtar.Size = new System.Drawing.Size(111, 18);
            this.lblKtar.TabIndex = 25;
            this.lblKtar.Tag = null;
            this.lblKtar.Text = "Adatkönyvtár :";
            this.lblKtar.TextDetached = true;
            // 
            // lblFiles
            // 
            this.lblFiles.AutoSize = true;
            this.lblFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.lblFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFiles.ForeColor = System.Drawing.Color.Black;
            this.lblFiles.Location = new System.Drawing.Point(14, 49);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(61, 18);
            this.lblFiles.TabIndex = 26;
            this.lblFiles.Tag = null;
            this.lblFiles.Text = "lblFiles";
            this.lblFiles.TextDetached = true;
            this.lblFiles.TrimEnd = false;
            // 
            // lblKesz
            // 
            this.lblKesz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblKesz.BackColor = System.Drawing.Color.Lime;
            this.lblKesz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKesz.Location = new System.Drawing.Point(12, 370);
            this.lblKesz.Name = "lblKesz";
            this.lblKesz.Size = new System.Drawing.Size(225, 32);
            this.lblKesz.TabIndex = 27;
            this.lblKesz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKesz.Visible = false;
            // 
            // frmJegyzek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKilep;
            this.ClientSize = new System.Drawing.Size(494, 405);
            this.Controls.Add(this.lblKesz);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lblKtar);
            this.Controls.Add(this.btnKilep);
            this.Controls.Add(this.tbKonyvtar);
            this.Controls.Add(this.tbFiles);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(498, 358);
            this.Name = "frmJegyzek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adatok átadása";
            this.Click += new System.EventHandler(this.btnKilep_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJegyzek_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lblKtar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public C1.Win.C1Input.C1Button btnKilep;
        private C1.Win.C1Input.C1Label lblKtar;
        public C1.Win.C1Input.C1Label lblFiles;
        private System.Windows.Forms.TextBox tbFiles;
        private System.Windows.Forms.TextBox tbKonyvtar;
        private System.Windows.Forms.Label lblKesz;
    }
}
