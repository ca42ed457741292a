/*
 * Re-lays out the shared item-detail screen for a 240x320 area, restyling the inherited labels,
 * inputs and buttons and adding a note label near the bottom edge.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace Garmeno.PPC480x640
{
	/// <summary>
	/// BoltTetelEgyeb ablak UserControlja.
	/// </summary>
	public class BoltTetelEgyeb : Garmeno.PDACommon.BoltTetelEgyeb
	{
        private System.Windows.Forms.Label MegjegyzesLabel;
        private System.ComponentModel.IContainer components = null;
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(x, 0) call brings x to the front, so the last one called,
        /// EgysegarLabel, ends up on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.MegjegyzesLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Size = new System.Drawing.Size(239, 84);
            this.Cikknev.Text = "";
            // 
            // Datumlabel
            // 
            this.Datumlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Datumlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Datumlabel.Location = new System.Drawing.Point(3, 97);
            this.Datumlabel.Size = new System.Drawing.Size(161, 18);
            this.Datumlabel.Text = "Szavatossági dátum:";
            // 
            // EgysegarLabel
            // 
            this.EgysegarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EgysegarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EgysegarLabel.Location = new System.Drawing.Point(3, 173);
            this.EgysegarLabel.Size = new System.Drawing.Size(182, 18);
            this.EgysegarLabel.Text = "Rögzített egységár:";
            // 
            // TorzsarLabel
            // 
            this.TorzsarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TorzsarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Torzsar
            // 
            this.Torzsar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Torzsar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // MennyisegLabel
            // 
            this.MennyisegLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MennyisegLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // lblBeszar
            // 
            this.lblBeszar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBeszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Datum
            // 
            this.Datum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Datum.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Datum.Size = new System.Drawing.Size(145, 23);
            // 
            // Egysegar
            // 
            this.Egysegar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Egysegar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Egysegar.Size = new System.Drawing.Size(145, 23);
            // 
            // txtBeszar
            // 
            this.txtBeszar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBeszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtBeszar.Size = new System.Drawing.Size(145, 23);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 287);
            this.Vissza.Text = "<Vissza";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(138, 287);
            this.Tovabb.Text = "Tovább>";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 285);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(80, 285);
            // 
            // MegjegyzesLabel
            // 
            this.MegjegyzesLabel.BackColor = System.Drawing.Color.LightSlateGray;
            this.MegjegyzesLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MegjegyzesLabel.ForeColor = System.Drawing.Color.White;
            this.MegjegyzesLabel.Location = new System.Drawing.Point(2, 253);
            this.MegjegyzesLabel.Name = "MegjegyzesLabel";
            this.MegjegyzesLabel.Size = new System.Drawing.Size(239, 21);
            this.MegjegyzesLabel.Text = "Megjegyzes";
            // 
            // BoltTetelEgyeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.MegjegyzesLabel);
            this.Name = "BoltTetelEgyeb";
            this.Size = new System.Drawing.Size(240, 320);
            this.Controls.SetChildIndex(this.TorzsarLabel, 0);
            this.Controls.SetChildIndex(this.Torzsar, 0);
            this.Controls.SetChildIndex(this.MennyisegLabel, 0);
            this.Controls.SetChildIndex(this.Mennyiseg, 0);
            this.Controls.SetChildIndex(this.lblBeszar, 0);
            this.Controls.SetChildIndex(this.Datum, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Egysegar, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.txtBeszar, 0);
            this.Controls.SetChildIndex(this.MegjegyzesLabel, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Datumlabel, 0);
            this.Controls.SetChildIndex(this.Cikknev, 0);
            this.Controls.SetChildIndex(this.EgysegarLabel, 0);
            this.ResumeLayout(false);
        }

		/// <summary>
		/// BoltTetelEgyeb ablak konstruktora
		/// </summary>
		public BoltTetelEgyeb() : base () 
		{
			InitializeComponent();
            base.AutoScaleDimensions=new Size(128,128);
		}
	}
}
