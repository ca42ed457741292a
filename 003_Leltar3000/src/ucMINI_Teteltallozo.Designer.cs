namespace Leltar3000
{
    partial class ucMINI_Teteltallozo
    {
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
        private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMINI_Teteltallozo));
        this.buttonTovabb = new System.Windows.Forms.Button();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.lboxCurrent = new ZaltaNix.Inputs.ucPDALabel();
        this.buttonVissza = new System.Windows.Forms.Button();
        this.lboxDb = new ZaltaNix.Inputs.ucPDALabel();
        this.c1dgrTetelek = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
        this.lboxEI = new ZaltaNix.Inputs.ucPDALabel();
        this.lboxDolgozo = new ZaltaNix.Inputs.ucPDALabel();
        this.lboxRaktar = new ZaltaNix.Inputs.ucPDALabel();
        this.lboxTarhely = new ZaltaNix.Inputs.ucPDALabel();
        this.lfejlEI = new ZaltaNix.Inputs.ucPDALabel();
        this.lfejlDolgozo = new ZaltaNix.Inputs.ucPDALabel();
        this.lfejlRaktar = new ZaltaNix.Inputs.ucPDALabel();
        this.lfejlTarhely = new ZaltaNix.Inputs.ucPDALabel();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1dgrTetelek)).BeginInit();
        this.SuspendLayout();
        // 
        // buttonTovabb
        // 
        this.buttonTovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonTovabb.BackColor = System.Drawing.Color.SteelBlue;
        this.buttonTovabb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonTovabb.ForeColor = System.Drawing.Color.White;
        this.buttonTovabb.Location = new System.Drawing.Point(603, 11);
        this.buttonTovabb.Name = "buttonTovabb";
        this.buttonTovabb.Size = new System.Drawing.Size(146, 45);
        this.buttonTovabb.TabIndex = 0;
        this.buttonTovabb.Text = "Enter - Javít";
        this.buttonTovabb.UseVisualStyleBackColor = false;
        this.buttonTovabb.Click += new System.EventHandler(this.button_Click);
        // 
        // groupBox1
        //         
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.Controls.Add(this.lboxCurrent);
        this.groupBox1.Controls.Add(this.buttonTovabb);
        this.groupBox1.Controls.Add(this.buttonVissza);
        this.groupBox1.Controls.Add(this.lboxDb);
        this.groupBox1.Location = new System.Drawing.Point(5, 373);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(760, 64);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        // 
        // lboxCurrent
        //         
        this.lboxCurrent.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lboxCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
        this.lboxCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lboxCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxCurrent.ForeColor = System.Drawing.Color.Black;
        this.lboxCurrent.Location = new System.Drawing.Point(208, 16);
        this.lboxCurrent.Name = "lboxCurrent";
        this.lboxCurrent.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Ctr_Info;
        this.lboxCurrent.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxCurrent.Size = new System.Drawing.Size(111, 31);
        this.lboxCurrent.TabIndex = 3;
        this.lboxCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // buttonVissza
        // 
        this.buttonVissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonVissza.BackColor = System.Drawing.Color.SteelBlue;
        this.buttonVissza.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.buttonVissza.ForeColor = System.Drawing.Color.White;
        this.buttonVissza.Location = new System.Drawing.Point(8, 10);
        this.buttonVissza.Name = "buttonVissza";
        this.buttonVissza.Size = new System.Drawing.Size(146, 45);
        this.buttonVissza.TabIndex = 1;
        this.buttonVissza.Text = "Esc - Vissza";
        this.buttonVissza.UseVisualStyleBackColor = false;
        this.buttonVissza.Click += new System.EventHandler(this.button_Click);
        // 
        // lboxDb
        // 
        this.lboxDb.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.lboxDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
        this.lboxDb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lboxDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxDb.ForeColor = System.Drawing.Color.Black;
        this.lboxDb.Location = new System.Drawing.Point(325, 17);
        this.lboxDb.Name = "lboxDb";
        this.lboxDb.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Ctr_Info;
        this.lboxDb.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxDb.Size = new System.Drawing.Size(111, 31);
        this.lboxDb.TabIndex = 2;
        this.lboxDb.Text = "db";
        this.lboxDb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // c1dgrTetelek
        // 
        this.c1dgrTetelek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.c1dgrTetelek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(168)))), ((int)(((byte)(226)))));
        this.c1dgrTetelek.GroupByCaption = "Drag a column header here to group by that column";
        this.c1dgrTetelek.Images.Add(((System.Drawing.Image)(resources.GetObject("c1dgrTetelek.Images"))));
        this.c1dgrTetelek.Location = new System.Drawing.Point(6, 34);
        this.c1dgrTetelek.Name = "c1dgrTetelek";
        this.c1dgrTetelek.PreviewInfo.Location = new System.Drawing.Point(0, 0);
        this.c1dgrTetelek.PreviewInfo.Size = new System.Drawing.Size(0, 0);
        this.c1dgrTetelek.PreviewInfo.ZoomFactor = 75D;
        this.c1dgrTetelek.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1dgrTetelek.PrintInfo.PageSettings")));
        this.c1dgrTetelek.Size = new System.Drawing.Size(755, 338);
        this.c1dgrTetelek.TabIndex = 0;
        this.c1dgrTetelek.Text = "c1TrueDBGrid1";
        this.c1dgrTetelek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Teteltallozo_KeyDown);
        this.c1dgrTetelek.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.c1dgrTetelek_RowColChange);
        this.c1dgrTetelek.PropBag = resources.GetString("c1dgrTetelek.PropBag");
        // 
        // lboxEI
        // 
        this.lboxEI.BackColor = System.Drawing.Color.SteelBlue;
        this.lboxEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxEI.ForeColor = System.Drawing.Color.White;
        this.lboxEI.Location = new System.Drawing.Point(115, 6);
        this.lboxEI.Name = "lboxEI";
        this.lboxEI.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lboxEI.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxEI.Size = new System.Drawing.Size(23, 25);
        this.lboxEI.TabIndex = 0;
        this.lboxEI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lboxDolgozo
        // 
        this.lboxDolgozo.BackColor = System.Drawing.Color.SteelBlue;
        this.lboxDolgozo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxDolgozo.ForeColor = System.Drawing.Color.White;
        this.lboxDolgozo.Location = new System.Drawing.Point(227, 6);
        this.lboxDolgozo.Name = "lboxDolgozo";
        this.lboxDolgozo.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lboxDolgozo.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxDolgozo.Size = new System.Drawing.Size(157, 25);
        this.lboxDolgozo.TabIndex = 0;
        this.lboxDolgozo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lboxRaktar
        // 
        this.lboxRaktar.BackColor = System.Drawing.Color.SteelBlue;
        this.lboxRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxRaktar.ForeColor = System.Drawing.Color.White;
        this.lboxRaktar.Location = new System.Drawing.Point(466, 6);
        this.lboxRaktar.Name = "lboxRaktar";
        this.lboxRaktar.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lboxRaktar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxRaktar.Size = new System.Drawing.Size(118, 25);
        this.lboxRaktar.TabIndex = 0;
        this.lboxRaktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lboxTarhely
        // 
        this.lboxTarhely.BackColor = System.Drawing.Color.SteelBlue;
        this.lboxTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lboxTarhely.ForeColor = System.Drawing.Color.White;
        this.lboxTarhely.Location = new System.Drawing.Point(665, 6);
        this.lboxTarhely.Name = "lboxTarhely";
        this.lboxTarhely.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lboxTarhely.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lboxTarhely.Size = new System.Drawing.Size(95, 25);
        this.lboxTarhely.TabIndex = 0;
        this.lboxTarhely.Text = "ucPDALabel1";
        this.lboxTarhely.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lfejlEI
        // 
        this.lfejlEI.BackColor = System.Drawing.Color.SteelBlue;
        this.lfejlEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lfejlEI.ForeColor = System.Drawing.Color.White;
        this.lfejlEI.Location = new System.Drawing.Point(6, 6);
        this.lfejlEI.Name = "lfejlEI";
        this.lfejlEI.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lfejlEI.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lfejlEI.Size = new System.Drawing.Size(111, 25);
        this.lfejlEI.TabIndex = 0;
        this.lfejlEI.Text = "Első/Iker:";
        this.lfejlEI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lfejlDolgozo
        // 
        this.lfejlDolgozo.BackColor = System.Drawing.Color.SteelBlue;
        this.lfejlDolgozo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lfejlDolgozo.ForeColor = System.Drawing.Color.White;
        this.lfejlDolgozo.Location = new System.Drawing.Point(148, 6);
        this.lfejlDolgozo.Name = "lfejlDolgozo";
        this.lfejlDolgozo.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lfejlDolgozo.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lfejlDolgozo.Size = new System.Drawing.Size(85, 25);
        this.lfejlDolgozo.TabIndex = 0;
        this.lfejlDolgozo.Text = "Dolg.:";
        this.lfejlDolgozo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lfejlRaktar
        // 
        this.lfejlRaktar.BackColor = System.Drawing.Color.SteelBlue;
        this.lfejlRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lfejlRaktar.ForeColor = System.Drawing.Color.White;
        this.lfejlRaktar.Location = new System.Drawing.Point(394, 6);
        this.lfejlRaktar.Name = "lfejlRaktar";
        this.lfejlRaktar.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lfejlRaktar.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lfejlRaktar.Size = new System.Drawing.Size(74, 25);
        this.lfejlRaktar.TabIndex = 0;
        this.lfejlRaktar.Text = "Rakt.:";
        this.lfejlRaktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lfejlTarhely
        // 
        this.lfejlTarhely.BackColor = System.Drawing.Color.SteelBlue;
        this.lfejlTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lfejlTarhely.ForeColor = System.Drawing.Color.White;
        this.lfejlTarhely.Location = new System.Drawing.Point(594, 6);
        this.lfejlTarhely.Name = "lfejlTarhely";
        this.lfejlTarhely.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Std_Info_White;
        this.lfejlTarhely.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lfejlTarhely.Size = new System.Drawing.Size(74, 25);
        this.lfejlTarhely.TabIndex = 0;
        this.lfejlTarhely.Text = "Tárh.:";
        this.lfejlTarhely.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ucMINI_Teteltallozo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lboxTarhely);
        this.Controls.Add(this.lboxRaktar);
        this.Controls.Add(this.lboxDolgozo);
        this.Controls.Add(this.lboxEI);
        this.Controls.Add(this.c1dgrTetelek);
        this.Controls.Add(this.lfejlEI);
        this.Controls.Add(this.lfejlDolgozo);
        this.Controls.Add(this.lfejlRaktar);
        this.Controls.Add(this.lfejlTarhely);
        this.Controls.Add(this.groupBox1);
        this.Name = "ucMINI_Teteltallozo";
        this.ParentLayout = Leltar3000.PDA_Layout.TetelTallozo;
        this.Size = new System.Drawing.Size(768, 440);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Teteltallozo_KeyDown);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1dgrTetelek)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

            private System.Windows.Forms.Button buttonTovabb;
            private System.Windows.Forms.GroupBox groupBox1;
            private System.Windows.Forms.Button buttonVissza;
            private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1dgrTetelek;
            private ZaltaNix.Inputs.ucPDALabel lboxEI;
            private ZaltaNix.Inputs.ucPDALabel lboxDolgozo;
            private ZaltaNix.Inputs.ucPDALabel lboxDb;
            private ZaltaNix.Inputs.ucPDALabel lboxRaktar;
            private ZaltaNix.Inputs.ucPDALabel lboxTarhely;
            private ZaltaNix.Inputs.ucPDALabel lfejlEI;
            private ZaltaNix.Inputs.ucPDALabel lfejlDolgozo;
            private ZaltaNix.Inputs.ucPDALabel lfejlRaktar;
            private ZaltaNix.Inputs.ucPDALabel lfejlTarhely;
            private ZaltaNix.Inputs.ucPDALabel lboxCurrent;

    }
}
