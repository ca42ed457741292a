/*
 * Shows one partner's code, name, city and street. ucPartner2 stores the id, clears the four
 * labels and opens the shared database. It then reads the row with that id through a parameterised
 * query and closes the database in finally. A missing row or a NULL column leaves the matching
 * label empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Partner lookup screen: code, name and address of the partner given to ucPartner2, read from
    /// the database the same way ucCikk reads an article.
    /// </summary>
    public class ucPartner : BaseControl
    {
        private int _partner;

        public ucPartner()
        {
            InitializeComponent();
        }

        public void ucPartner2(int partner)
        {
            _partner = partner;
            // This screen has no next step, so only the back button stays in use.
            Tovabb.Visible = false;
            // Cleared first, so data from an earlier partner never remains when the new id has no
            // row or has NULL fields.
            lblKod.Text = lblNev.Text = lblVaros.Text = lblUtca.Text = string.Empty;
            // Open is outside the try, so if Open itself throws, the finally block with Close does
            // not run.
            Program.Database.Open();
            try
            {
                using (IDbCommand com = Program.Database.CreateCommand("SELECT kod,nev,varos,utca FROM Partner WHERE id=@id"))
                {
                    com.Parameters.Add(Program.Database.AddParameter("@id", _partner));
                    using (IDataReader reader = com.ExecuteReader())
                    {
                        // Only the first row returned is used.
                        if (reader.Read())
                        {
                            // GetString throws on a NULL column, so every column is checked first.
                            // Columns are read by position, in the SELECT order kod, nev, varos,
                            // utca.
                            if (!reader.IsDBNull(0))
                                lblKod.Text = reader.GetString(0);
                            if (!reader.IsDBNull(1))
                                lblNev.Text = reader.GetString(1);
                            if (!reader.IsDBNull(2))
                                lblVaros.Text = reader.GetString(2);
                            if (!reader.IsDBNull(3))
                                lblUtca.Text = reader.GetString(3);
                        }
                        reader.Close();
                    }
                }
            }
            finally
            {
                // Runs even when the query or a read throws, so a successful Open is always paired
                // with Close.
                Program.Database.Close();
            }
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label lblKod;
        private System.Windows.Forms.Label lblNev;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVaros;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUtca;

        private void InitializeComponent()
        {
            this.lblKod = new System.Windows.Forms.Label();
            this.lblNev = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVaros = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUtca = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lblKod
            //
            this.lblKod.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblKod.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblKod.Location = new System.Drawing.Point(0, 0);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(240, 20);
            //
            // lblNev
            //
            this.lblNev.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblNev.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNev.Location = new System.Drawing.Point(0, 20);
            this.lblNev.Name = "lblNev";
            this.lblNev.Size = new System.Drawing.Size(240, 36);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(3, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Város:";
            //
            // lblVaros
            //
            this.lblVaros.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblVaros.Location = new System.Drawing.Point(66, 64);
            this.lblVaros.Name = "lblVaros";
            this.lblVaros.Size = new System.Drawing.Size(170, 20);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Utca:";
            //
            // lblUtca
            //
            this.lblUtca.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblUtca.Location = new System.Drawing.Point(66, 88);
            this.lblUtca.Name = "lblUtca";
            this.lblUtca.Size = new System.Drawing.Size(170, 40);
            //
            // ucPartner
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblKod);
            this.Controls.Add(this.lblNev);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblVaros);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUtca);
            this.Name = "ucPartner";
            this.Title = "Partner";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
