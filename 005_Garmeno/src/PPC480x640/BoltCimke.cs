/*
 * Restyles the inherited BoltCimke controls with colors, fonts and positions, and sets a 240x295
 * size with DPI scaling at 96 dpi.
 */
using Garmeno.PDACommon;

namespace Garmeno.PPC480x640
{
	public class BoltCimke : Garmeno.PDACommon.BoltCimke
	{
		private System.ComponentModel.IContainer components = null;

		public BoltCimke()
		{
			// Runs after the base constructor, so it only changes controls that were already
			// created there.
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.SuspendLayout();
			// 
			// KodTextbox
			// 
			this.KodTextbox.BackColor = System.Drawing.Color.LightCyan;
			this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.KodTextbox.Size = new System.Drawing.Size(191, 29);
			this.Cikknev.BackColor = System.Drawing.Color.Black;
			this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.Cikknev.ForeColor = System.Drawing.Color.White;
			this.Cikknev.Location = new System.Drawing.Point(3, 36);
			this.Cikknev.Size = new System.Drawing.Size(238, 60);
			// 
			// Fogyar
			// 
			this.Fogyar.BackColor = System.Drawing.Color.White;
			this.Fogyar.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.Fogyar.Location = new System.Drawing.Point(80, 100);
			this.Fogyar.Size = new System.Drawing.Size(154, 28);
			// 
			// Gongyoleg
			// 
			this.Gongyoleg.BackColor = System.Drawing.Color.White;
			this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.Gongyoleg.Location = new System.Drawing.Point(80, 189);
			this.Gongyoleg.Size = new System.Drawing.Size(72, 28);
			// 
			// Akciosar
			// 
			this.Akciosar.BackColor = System.Drawing.Color.White;
			this.Akciosar.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.Akciosar.Location = new System.Drawing.Point(81, 134);
			this.Akciosar.Size = new System.Drawing.Size(154, 28);
			// 
			// AkciosLabel
			// 
			this.AkciosLabel.BackColor = System.Drawing.Color.Yellow;
			this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.AkciosLabel.Location = new System.Drawing.Point(5, 136);
			this.AkciosLabel.Size = new System.Drawing.Size(73, 24);
			this.AkciosLabel.Text = "Akciós.ár:";
			// 
			// GongyolegLabel
			// 
			this.GongyolegLabel.BackColor = System.Drawing.Color.Yellow;
			this.GongyolegLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.GongyolegLabel.Location = new System.Drawing.Point(3, 193);
			this.GongyolegLabel.Size = new System.Drawing.Size(73, 24);
			// 
			// FogyarLabel
			// 
			this.FogyarLabel.BackColor = System.Drawing.Color.Yellow;
			this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.FogyarLabel.Location = new System.Drawing.Point(4, 105);
			this.FogyarLabel.Size = new System.Drawing.Size(61, 18);
			// 
			// MeLabel
			// 
			this.MeLabel.BackColor = System.Drawing.Color.Yellow;
			this.MeLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.MeLabel.Location = new System.Drawing.Point(197, 6);
			// 
			// StatuszLabel
			// 
			this.StatuszLabel.BackColor = System.Drawing.Color.Maroon;
			this.StatuszLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.StatuszLabel.Location = new System.Drawing.Point(-1, 223);
			this.StatuszLabel.Size = new System.Drawing.Size(241, 34);
			// 
			// Cikkszam
			// 
			this.Cikkszam.BackColor = System.Drawing.Color.Yellow;
			this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			// 
			// Nemletezo
			// 
			this.Nemletezo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.Nemletezo.Location = new System.Drawing.Point(247, 173);
			// 
			// btnAtaraz
			// 
			this.btnAtaraz.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnAtaraz.Location = new System.Drawing.Point(241, 140);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Yellow;
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(158, 162);
			this.label1.Size = new System.Drawing.Size(67, 20);
			// 
			// keszletlabel
			// 
			this.keszletlabel.BackColor = System.Drawing.Color.Yellow;
			this.keszletlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.keszletlabel.Location = new System.Drawing.Point(158, 189);
			this.keszletlabel.Size = new System.Drawing.Size(79, 28);
			// 
			// akcErvlabel
			// 
			this.akcErvlabel.BackColor = System.Drawing.Color.Yellow;
			this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.akcErvlabel.Location = new System.Drawing.Point(3, 162);
			this.akcErvlabel.Size = new System.Drawing.Size(149, 20);
			// 
			// Vissza
			// 
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Vissza.Location = new System.Drawing.Point(0, 260);
			this.Vissza.Size = new System.Drawing.Size(53, 35);
			// 
			// Tovabb
			// 
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Tovabb.Location = new System.Drawing.Point(177, 260);
			this.Tovabb.Size = new System.Drawing.Size(64, 35);
			this.Tovabb.Text="V Címke";
			// 
			// egyeb2Button
			// 
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.egyeb2Button.Location = new System.Drawing.Point(109, 260);
			this.egyeb2Button.Size = new System.Drawing.Size(66, 35);
			// 
			// egyebButton
			// 
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.egyebButton.Location = new System.Drawing.Point(54, 260);
			this.egyebButton.Size = new System.Drawing.Size(54, 35);
			// 
			// BoltCimke
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Yellow;
			this.Name = "BoltCimke";
			this.Size = new System.Drawing.Size(240, 295);
			this.ResumeLayout(false);

		}
		#endregion

    }
}
