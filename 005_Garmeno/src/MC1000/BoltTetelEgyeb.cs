/*
 * MC1000 layout of the item-extras screen. It subclasses the shared PDACommon.BoltTetelEgyeb and
 * only sets fonts, colours, positions and sizes of controls it inherits, fitting them into a 240
 * by 215 area with the buttons along the bottom. Date, unit price and purchase price stack at
 * heights 49, 81 and 111, with labels on the left and input boxes at x 92.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using Garmeno.Base;
using Garmeno.PDACommon;

namespace Garmeno.MC1000
{
	/// <summary>
	/// BoltTetelEgyebControl
	/// </summary>
	public class BoltTetelEgyeb : Garmeno.PDACommon.BoltTetelEgyeb
	{
        /// <summary>
        /// Kötelezô designer változó.
        /// </summary>
		/// 
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// BoltTetelEgyebControl konstruktor
		/// </summary>
        public BoltTetelEgyeb()
        {
            // A kötelezô hívás az InitializeComponent számára
            InitializeComponent();
        }
		/// <summary>
		/// Felülírjuk a Dispose() eljárást a VisualControl felszabadításhoz
		/// </summary>
		/// <param name="disposing">Ha true akkor az összes felhasznált erôforrást felszabadítja.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so here only base.Dispose releases
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// VisualControl dizájnjának beállítását végrehajtó fügvény.
		/// Ezt a függvényt a kódszerkesztô nem módosíthatja.
		/// </summary>
		private void InitializeComponent()
        {
			this.SuspendLayout();

            //
            // Cikknev
            //
            Cikknev.BackColor = Color.Transparent;
            Cikknev.Dock = System.Windows.Forms.DockStyle.Top;
            Cikknev.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            Cikknev.Location = new Point(0, 0);
            Cikknev.Size = new Size(240, 46);
            Cikknev.Text = "Cikknév";
            Cikknev.TextAlign = ContentAlignment.MiddleCenter;
			//
			// Datumlabel
			//
			Datumlabel.BackColor = Color.Transparent;
			Datumlabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			Datumlabel.Location = new Point(6, 49);
			Datumlabel.Size = new Size(69, 19);
            Datumlabel.ParentChanged += new EventHandler(this.Datumlabel_ParentChanged);
            //
            // EgysegarLabel
            //
            EgysegarLabel.BackColor = Color.Transparent;
            EgysegarLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            EgysegarLabel.Location = new Point(0, 81);
            EgysegarLabel.Size = new Size(88, 24);
            //
            // TorzsarLabel
            //
            TorzsarLabel.BackColor = Color.Transparent;
            TorzsarLabel.Font = new Font("Tahoma", 10F);
            TorzsarLabel.Location = new Point(3, 143);
            //
            // Torzsar
            //
            Torzsar.BackColor = Color.Transparent;
            Torzsar.Font = new Font("Tahoma", 10F);
            Torzsar.Location = new Point(92, 143);
            //
            // Mennyiseg
            //
            Mennyiseg.BackColor = Color.Transparent;
            Mennyiseg.Font = new Font("Tahoma", 10F);
            Mennyiseg.Location = new Point(92, 160);
            //
            // MennyisegLabel
            //
            MennyisegLabel.BackColor = Color.Transparent;
            MennyisegLabel.Font = new Font("Tahoma", 10F);
            MennyisegLabel.Location = new Point(3, 160);
            //
            // lblBeszar
            //
            lblBeszar.BackColor = Color.FromArgb(192, 192, 192);
            lblBeszar.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblBeszar.Location = new Point(3, 111);
            lblBeszar.Size = new Size(85, 17);
            //
            // Datum
            //
            Datum.BorderStyle = BorderStyle.FixedSingle;
            Datum.Font = new Font("Tahoma", 10F);
            Datum.Location = new Point(92, 49);
            Datum.Size = new Size(145, 23);
            //
            // Egysegar
            //
            Egysegar.BorderStyle = BorderStyle.FixedSingle;
            Egysegar.Font = new Font("Tahoma", 10F);
            Egysegar.Location = new Point(92, 81);
            Egysegar.Size = new Size(145, 23);
            //
            // txtBeszar
            //
            txtBeszar.BorderStyle = BorderStyle.FixedSingle;
            txtBeszar.Font = new Font("Tahoma", 10F);
            txtBeszar.Location = new Point(92, 111);
            txtBeszar.Size = new Size(145, 23);
            //
            // Vissza
            //
            Vissza.Location = new Point(0, 182);
            Vissza.Text = "<Vissza";
            //
            // Tovabb
            //
            Tovabb.Location = new Point(137, 182);
            Tovabb.Text = "Tovább>";
            //
            // egyebButton
            //
            egyebButton.Location = new Point(80, 180);
            //
            // egyeb2Button
            //
            egyeb2Button.Location = new Point(115, 180);
            //
            // BoltTetelEgyebControl
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Name = "BoltTetelEgyeb";
            Size = new Size(240, 215);
            this.ResumeLayout(false);
        }

        private void Datumlabel_ParentChanged(object sender, EventArgs e)
        {
        }

		private void Datum_TextChanged(object sender, EventArgs e)
		{
		}
	}
}
