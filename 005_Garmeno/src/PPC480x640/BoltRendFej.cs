/*
 * Re-lays out the shared order-header screen for a 240x295 area. It moves and restyles the
 * inherited controls, hides PartnerInfo and makes both extra buttons visible.
 */
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl.Controls;

namespace Garmeno.PPC480x640
{
	/// <summary>
	/// BoltRendFej ablak UserControlja.
	/// </summary>
	public class BoltRendFej : Garmeno.PDACommon.BoltRendFej
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))			
				components.Dispose();			
			base.Dispose(disposing);
		}

        /// <summary>
		/// Designer Support
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(88, 11);
            this.Rendelesszam.Size = new System.Drawing.Size(148, 29);
            // 
            // PartnerInfo
            // 
            this.PartnerInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.PartnerInfo.Location = new System.Drawing.Point(208, 179);
            this.PartnerInfo.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(1, 14);
            this.label2.Size = new System.Drawing.Size(91, 21);
            this.label2.Text = "Biz.szám:";
            // 
            // PartnerValaszto
            // 
            this.PartnerValaszto.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerValaszto.Location = new System.Drawing.Point(199, 41);
            this.PartnerValaszto.Size = new System.Drawing.Size(37, 34);
            // 
            // lblPartner
            // 
            this.lblPartner.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPartner.Location = new System.Drawing.Point(1, 46);
            this.lblPartner.Size = new System.Drawing.Size(79, 24);
            // 
            // PartnerNev
            // 
            this.PartnerNev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PartnerNev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.PartnerNev.Location = new System.Drawing.Point(2, 77);
            this.PartnerNev.Size = new System.Drawing.Size(241, 100);
            // 
            // PartnerKod
            // 
            this.PartnerKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PartnerKod.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.PartnerKod.Location = new System.Drawing.Point(88, 43);
            this.PartnerKod.Size = new System.Drawing.Size(106, 29);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 187);
            this.TetelszamLabel.Size = new System.Drawing.Size(103, 24);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(106, 187);
            this.Tetelszam.Size = new System.Drawing.Size(89, 24);
            // 
            // Rendelesrol
            // 
            this.Rendelesrol.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Rendelesrol.Location = new System.Drawing.Point(15, 226);
            // 
            // airbizszam
            // 
            this.airbizszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.airbizszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.airbizszam.Location = new System.Drawing.Point(11, 205);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 260);
            this.Vissza.Size = new System.Drawing.Size(35, 35);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(205, 260);
            this.Tovabb.Size = new System.Drawing.Size(35, 35);
            this.Tovabb.Text = ">";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(126, 260);
            this.egyeb2Button.Size = new System.Drawing.Size(75, 35);
            this.egyeb2Button.Text = "Mód.-2";
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(38, 260);
            this.egyebButton.Size = new System.Drawing.Size(86, 35);
            this.egyebButton.Text = "Lezár-0";
            this.egyebButton.Visible = true;
            // 
            // BoltRendFej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltRendFej";
            this.Size = new System.Drawing.Size(240, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// BoltRendFej ablak konstruktora
		/// </summary>
		public BoltRendFej() : base () 
		{
			InitializeComponent();
            // This runs after this class's InitializeComponent set 96x96 in DPI mode, so the
            // design base the screen ends up with is 128x128.
            base.AutoScaleDimensions=new Size(128,128);
		}
	}
}
