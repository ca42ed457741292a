/*
 * MC3000 layout of the NornenoFomenu menu: it restyles and places the inherited buttons and
 * forwards their clicks to the Bolti.NornenoFomenuClass business object.
 */
using System;

namespace Garmeno.MC3000
{
	public class NornenoFomenu : Garmeno.PDACommon.NornenoFomenu
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				((System.IDisposable)components).Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;

		public NornenoFomenu()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Business must be a NornenoFomenuClass, otherwise the as-cast gives null and the call
		/// throws.
		/// </summary>
		void Leltar_Click(object sender, System.EventArgs e)
		{
			(Business as Bolti.NornenoFomenuClass).Leltar_Click(sender, e);
		}
		void Cimke_Click(object sender, System.EventArgs e)
		{
			(Business as Bolti.NornenoFomenuClass).Cimkegyujtes();
		}
		void Bizonylatok_Click(object sender, System.EventArgs e)
		{
			(Business as Bolti.NornenoFomenuClass).Bizonylatok_Click(sender, e);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Bizonylatok
			// 
			((System.Windows.Forms.Control)(Bizonylatok)).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			((System.Windows.Forms.Control)(Bizonylatok)).Size = new System.Drawing.Size(306, 67);
			((System.Windows.Forms.Control)(Bizonylatok)).Click += new System.EventHandler(this.Bizonylatok_Click);
			// 
			// Cimke
			// 
			((System.Windows.Forms.Control)(Cimke)).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			((System.Windows.Forms.Control)(Cimke)).Size = new System.Drawing.Size(306, 67);
			((System.Windows.Forms.Control)(Cimke)).Click += new System.EventHandler(this.Cimke_Click);
			// 
			// Leltar
			// 
			((System.Windows.Forms.Control)(Leltar)).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			((System.Windows.Forms.Control)(Leltar)).Size = new System.Drawing.Size(306, 67);
			((System.Windows.Forms.Control)(Leltar)).Click += new System.EventHandler(this.Leltar_Click);
			// 
			// Vissza
			// 
			((XmlUtils.XmlControl.Controls.XmlButtonBase)(Vissza)).BackDownColor = System.Drawing.Color.DarkOliveGreen;
			((System.Windows.Forms.Control)(Vissza)).Visible = true;
			// 
			// Tovabb
			// 
			((System.Windows.Forms.Control)(Tovabb)).Location = new System.Drawing.Point(217, 262);
			// 
			// egyebButton
			// 
			((System.Windows.Forms.Control)(egyebButton)).Location = new System.Drawing.Point(126, 262);
			// 
			// egyeb2Button
			// 
			((System.Windows.Forms.Control)(egyeb2Button)).Location = new System.Drawing.Point(149, 262);
            // 
            // NornenoFomenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "NornenoFomenu";
            this.Size = new System.Drawing.Size(320, 295);
            this.ResumeLayout(false);
		}
	}
}
