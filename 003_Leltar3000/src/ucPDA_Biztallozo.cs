/*
 * Shows the inventory package headers from the FEJ table in a grid on a PDA layout. From there the
 * user can go back to the menu, open a header for correction, or delete it. SelectAllFej counts
 * and loads the headers and formats the grid, applying the shared style only on the first load.
 * The buttons and the Esc and Enter keys lead to Visszater or to deletion. Both work through the
 * owning PCPDA_Leltar window (ablak), which supplies the query helper CH, the open package id
 * leltarAzon, dialogs and layout switching. Only the second constructor sets ablak, so it must be
 * used before any loading or handler runs.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Leltar3000
{
    public class ucPDA_Biztallozo : ucPDA_Alap
    {
        protected PCPDA_Leltar ablak;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonTorles;
        private System.Windows.Forms.Button buttonTovabb;
        private System.Windows.Forms.Button buttonVissza;
        private System.Windows.Forms.Label label1;
        private ZaltaNix.Inputs.ucPDALabel lbEI;
        private ZaltaNix.Inputs.ucPDALabel lbTarhely;
        private ZaltaNix.Inputs.ucPDALabel lbKezd;
        private ZaltaNix.Inputs.ucPDALabel lbTeteldb;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1dgrFejek;
        private ZaltaNix.Inputs.ucPDALabel lbDarab;
        /// <summary>
        /// Holds the latest header query result; every SelectAllFej call replaces it.
        /// </summary>
        DataTable _dt = new DataTable();
        /// <summary>
        /// Makes sure SetStandardStyle runs only once, on the first SelectAllFej call.
        /// </summary>
        bool styleSet = false;
        private System.ComponentModel.IContainer components = null;

        public ucPDA_Biztallozo()
        {
            InitializeComponent();
            ParentLayout = PDA_Layout.BizonylatTallozo;
        }

        public ucPDA_Biztallozo(PCPDA_Leltar abl)
        {
            InitializeComponent();
            ParentLayout = PDA_Layout.BizonylatTallozo;
            this.ablak = abl;
        }

        private void SetStandardStyle()
        {
            // Applies the shared grid style first, then the local row height and record selector
            // look on top of it.
            PCPDA_Leltar.SetStandardGridStyle(c1dgrFejek);
            this.c1dgrFejek.RowHeight = 30;
            this.c1dgrFejek.Splits[0].RecordSelectorStyle.BackColor = Color.LightBlue;
            this.c1dgrFejek.Splits[0].RecordSelectorStyle.GradientMode = C1.Win.C1TrueDBGrid.GradientModeEnum.Vertical;
            styleSet = true;
        }

        #region Kezdo bizonylatlista feltoltes
        public void SelectAllFej()
        {
            this.c1dgrFejek.SuspendLayout();
            if (!styleSet) SetStandardStyle();

            // The count comes from its own COUNT(*) query, separate from the rows loaded below.
            int sor = Convert.ToInt32(this.ablak.CH.GetScalar("SELECT COUNT(*) FROM FEJ"));
            this.lbDarab.TextAlign = ContentAlignment.MiddleRight;
            this.lbDarab.Text = sor.ToString() + " db.";
            // Style 121 gives "yyyy-mm-dd hh:mi:ss.mmm" (23 characters). Cutting it to 19
            // characters drops the milliseconds.
            string sql = "SELECT EI, TARHELY, CONVERT(NVARCHAR(19), NYITAS_DATUMA, 121) as NYITAS_DATUMA," +
            "  TETELSZAM, ID, ZAROLVA, LEZARVA, FILENEV, PARTNER FROM FEJ";

            this._dt = ablak.CH.Select2Table(sql);
            this.c1dgrFejek.DataSource = _dt;
            // These columns are hidden but stay in the data source, because Visszater and the
            // delete branch read them from the current row.
            this.c1dgrFejek.Splits[0].DisplayColumns["ID"].Visible = false;
            this.c1dgrFejek.Splits[0].DisplayColumns["ZAROLVA"].Visible = false;
            this.c1dgrFejek.Splits[0].DisplayColumns["LEZARVA"].Visible = false;
            this.c1dgrFejek.Splits[0].DisplayColumns["FILENEV"].Visible = false;
            this.c1dgrFejek.Splits[0].DisplayColumns["PARTNER"].Visible = false;

            // Widths and alignment are set by position. Positions 0 to 3 follow the SELECT order:
            // EI, TARHELY, NYITAS_DATUMA, TETELSZAM.
            this.c1dgrFejek.Splits[0].DisplayColumns[0].Width = 49;
            this.c1dgrFejek.Splits[0].DisplayColumns[1].Width = 76;
            this.c1dgrFejek.Splits[0].DisplayColumns[2].Width = 162;
            this.c1dgrFejek.Splits[0].DisplayColumns[3].Width = 30;
            this.c1dgrFejek.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            this.c1dgrFejek.Splits[0].DisplayColumns[1].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            this.c1dgrFejek.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            this.c1dgrFejek.Splits[0].DisplayColumns[3].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            this.c1dgrFejek.ResumeLayout();
        }
        #endregion

        private void Visszater(bool javitasra)
        {
            if (javitasra)
            {
                // Gets the highest ID among unlocked headers (ZAROLVA = 0), or -1 if there are
                // none.
                int lastid = Convert.ToInt32(this.ablak.CH.GetScalar("SELECT COALESCE(max(ID), -1) FROM FEJ WHERE ZAROLVA = 0"));
                bool zarolVizsgalat = false;
                // Opening goes ahead when there is no unlocked header (lastid <= 0), or when the
                // selected row is that header and no package is open. Example: the unlocked
                // headers are 3 and 7, so lastid is 7. Selecting 7 with leltarAzon 0 proceeds;
                // selecting 3 shows the warning.
                if (lastid > 0 && (Convert.ToInt32(this.c1dgrFejek.Columns["ID"].CellValue(this.c1dgrFejek.Row)) == lastid && ablak.leltarAzon == 0)) zarolVizsgalat = true;
                else if (lastid <= 0) zarolVizsgalat = true;

                if (zarolVizsgalat)
                {
                    bool kikerd = true;
                    object filename = this.c1dgrFejek.Columns["FILENEV"].CellValue(c1dgrFejek.Row);
                    object partner = this.c1dgrFejek.Columns["PARTNER"].CellValue(c1dgrFejek.Row);
                    int azon = Convert.ToInt32(this.c1dgrFejek.Columns["ID"].CellValue(this.c1dgrFejek.Row));

                    // When the header has a file name, a partner means the data came from another
                    // machine, and the user is asked to confirm. Without a partner, the export
                    // files are checked and deleted.
                    if (filename != DBNull.Value )
                    {
                        string fN = filename.ToString();
                        if (partner != DBNull.Value)
                        {
                            kikerd = ablak.Valasztas("Az adatok más gépről jöttek, mégis módosítja?", "Igen", "Nem");
                        }
                        else
                        {
                            // The existence check runs before the deletes, so kikerd tells whether
                            // the header file was there. Example: "a_FEJ.txt" also removes
                            // "a_TET.txt".
                            kikerd = File.Exists(ablak.sExpFilesDir + filename.ToString());
                            File.Delete(ablak.sExpFilesDir + fN);
                            File.Delete(ablak.sExpFilesDir + fN.Replace("_FEJ", "_TET"));
                        }
                    }
                    if (kikerd)
                    {
                        ablak.FejNyitas(azon);
                    }
                }
                else ablak.Valasztas("Most éppen van rögzítés alatt lévő leltárcsomag!", "Rendben", ""); 
            }
            else
            {
                ablak.SetLayout(PDA_Layout.Menu, CsomagAllapot.None);
            }
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            // All three buttons share this handler. Continue and delete need a current grid row
            // (Row >= 0).
            if (sender == this.buttonVissza)
            {
                Visszater(false);
            }
                //Van aktualis elem
            else if (sender == this.buttonTovabb && this.c1dgrFejek.Row >= 0)
            {
                Visszater(true);
            }
                //torles
            else if (sender == this.buttonTorles && this.c1dgrFejek.Row >= 0)
            {
                int fejid = Convert.ToInt32(this.c1dgrFejek.Columns["ID"].CellValue(this.c1dgrFejek.Row));

                // && binds tighter than ||. Deletion is offered when no package is open and the ID
                // is positive, or when a package is open and the selected header is a different
                // one.
                if (ablak.leltarAzon == 0 && fejid > 0 || ablak.leltarAzon > 0 && fejid != ablak.leltarAzon)
                {
                    if (ablak.Valasztas("Biztos hogy törölni kívánja a csomagot? ", "Igen", "Nem"))
                    {
                        if (ablak.DeleteComagByAzon(fejid))
                        {
                            // Reloads the list only after a successful delete, so the count and
                            // rows stay current.
                            SelectAllFej();
                        }
                    }
                }
            }
        }

        public void ucPDA_Biztallozo_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc and Enter act like the Back and Continue buttons. Setting Handled stops further
            // processing of the key.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                Visszater(false);
            }
            else if (e.KeyData == Keys.Return && this.c1dgrFejek.Row >= 0)
            {
                e.Handled = true;
                Visszater(true);
            }        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPDA_Biztallozo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonTorles = new System.Windows.Forms.Button();
            this.buttonTovabb = new System.Windows.Forms.Button();
            this.buttonVissza = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbEI = new ZaltaNix.Inputs.ucPDALabel();
            this.lbTarhely = new ZaltaNix.Inputs.ucPDALabel();
            this.lbKezd = new ZaltaNix.Inputs.ucPDALabel();
            this.lbTeteldb = new ZaltaNix.Inputs.ucPDALabel();
            this.c1dgrFejek = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lbDarab = new ZaltaNix.Inputs.ucPDALabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrFejek)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonTorles);
            this.groupBox1.Controls.Add(this.buttonTovabb);
            this.groupBox1.Controls.Add(this.buttonVissza);
            this.groupBox1.Location = new System.Drawing.Point(6, 358);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 65);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // buttonTorles
            // 
            this.buttonTorles.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonTorles.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonTorles.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTorles.ForeColor = System.Drawing.Color.White;
            this.buttonTorles.Location = new System.Drawing.Point(175, 13);
            this.buttonTorles.Name = "buttonTorles";
            this.buttonTorles.Size = new System.Drawing.Size(86, 45);
            this.buttonTorles.TabIndex = 2;
            this.buttonTorles.Text = "Törlés";
            this.buttonTorles.UseVisualStyleBackColor = false;
            this.buttonTorles.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonTovabb
            // 
            this.buttonTovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTovabb.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonTovabb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTovabb.ForeColor = System.Drawing.Color.White;
            this.buttonTovabb.Location = new System.Drawing.Point(295, 13);
            this.buttonTovabb.Name = "buttonTovabb";
            this.buttonTovabb.Size = new System.Drawing.Size(133, 45);
            this.buttonTovabb.TabIndex = 0;
            this.buttonTovabb.Text = "Enter - Javít";
            this.buttonTovabb.UseVisualStyleBackColor = false;
            this.buttonTovabb.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonVissza
            // 
            this.buttonVissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVissza.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonVissza.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonVissza.ForeColor = System.Drawing.Color.White;
            this.buttonVissza.Location = new System.Drawing.Point(11, 13);
            this.buttonVissza.Name = "buttonVissza";
            this.buttonVissza.Size = new System.Drawing.Size(133, 45);
            this.buttonVissza.TabIndex = 1;
            this.buttonVissza.Text = "Esc - Vissza";
            this.buttonVissza.UseVisualStyleBackColor = false;
            this.buttonVissza.Click += new System.EventHandler(this.button_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 338);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bizonylatok száma:";
            // 
            // lbEI
            // 
            this.lbEI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lbEI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbEI.ForeColor = System.Drawing.Color.Black;
            this.lbEI.Location = new System.Drawing.Point(37, 2);
            this.lbEI.Name = "lbEI";
            this.lbEI.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            this.lbEI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbEI.Size = new System.Drawing.Size(45, 26);
            this.lbEI.TabIndex = 0;
            this.lbEI.Text = "E/I";
            this.lbEI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTarhely
            // 
            this.lbTarhely.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lbTarhely.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTarhely.ForeColor = System.Drawing.Color.Black;
            this.lbTarhely.Location = new System.Drawing.Point(87, 2);
            this.lbTarhely.Name = "lbTarhely";
            this.lbTarhely.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            this.lbTarhely.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbTarhely.Size = new System.Drawing.Size(73, 26);
            this.lbTarhely.TabIndex = 0;
            this.lbTarhely.Text = "Tárhely";
            this.lbTarhely.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKezd
            // 
            this.lbKezd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lbKezd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbKezd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKezd.ForeColor = System.Drawing.Color.Black;
            this.lbKezd.Location = new System.Drawing.Point(165, 2);
            this.lbKezd.Name = "lbKezd";
            this.lbKezd.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            this.lbKezd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbKezd.Size = new System.Drawing.Size(160, 26);
            this.lbKezd.TabIndex = 0;
            this.lbKezd.Text = "Kezdés";
            this.lbKezd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTeteldb
            // 
            this.lbTeteldb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lbTeteldb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTeteldb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTeteldb.ForeColor = System.Drawing.Color.Black;
            this.lbTeteldb.Location = new System.Drawing.Point(331, 2);
            this.lbTeteldb.Name = "lbTeteldb";
            this.lbTeteldb.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            this.lbTeteldb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbTeteldb.Size = new System.Drawing.Size(75, 26);
            this.lbTeteldb.TabIndex = 0;
            this.lbTeteldb.Text = "TételDb";
            this.lbTeteldb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1dgrFejek
            // 
            this.c1dgrFejek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1dgrFejek.BackColor = System.Drawing.Color.SteelBlue;
            this.c1dgrFejek.GroupByCaption = "Drag a column header here to group by that column";
            this.c1dgrFejek.Images.Add(((System.Drawing.Image)(resources.GetObject("c1dgrFejek.Images"))));
            this.c1dgrFejek.Location = new System.Drawing.Point(10, 34);
            this.c1dgrFejek.Name = "c1dgrFejek";
            this.c1dgrFejek.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1dgrFejek.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1dgrFejek.PreviewInfo.ZoomFactor = 75;
            this.c1dgrFejek.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1dgrFejek.PrintInfo.PageSettings")));
            this.c1dgrFejek.Size = new System.Drawing.Size(430, 298);
            this.c1dgrFejek.TabIndex = 0;
            this.c1dgrFejek.Text = "c1TrueDBGrid1";
            this.c1dgrFejek.PropBag = resources.GetString("c1dgrFejek.PropBag");
            // 
            // lbDarab
            // 
            this.lbDarab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDarab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.lbDarab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDarab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDarab.ForeColor = System.Drawing.Color.Black;
            this.lbDarab.Location = new System.Drawing.Point(167, 335);
            this.lbDarab.Name = "lbDarab";
            this.lbDarab.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            this.lbDarab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbDarab.Size = new System.Drawing.Size(87, 26);
            this.lbDarab.TabIndex = 0;
            this.lbDarab.Text = "Biz.db";
            this.lbDarab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucPDA_Biztallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbDarab);
            this.Controls.Add(this.c1dgrFejek);
            this.Controls.Add(this.lbTeteldb);
            this.Controls.Add(this.lbKezd);
            this.Controls.Add(this.lbTarhely);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbEI);
            this.Name = "ucPDA_Biztallozo";
            this.Size = new System.Drawing.Size(451, 431);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPDA_Biztallozo_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrFejek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
