/*
 * A device-specific layout of the shared price-check label screen. It inherits every control,
 * field and click handler from PDACommon.BoltCimke and only restyles, resizes, repositions or
 * hides them. Its settings win because its constructor runs after the base constructor has built
 * the base layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using Garmeno.Base;
using OpusControls;
using Garmeno.PDACommon;
using Garmeno;


namespace Garmeno.MC1000
{
    public class BoltCimke : Garmeno.PDACommon.BoltCimke
    {
        private System.ComponentModel.IContainer components = null;

        public BoltCimke()
        {
            // This must run after the base constructor has created the controls, because it only
            // sets properties on fields that the base class assigns.
            InitializeComponent();
		}   

		#region Dispose

		/// <summary>
		/// A használt erőforrások felszabadítása.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Generated Code

		/// <summary>
		/// A tervező által támogatott metódus - nem módosítható 
		/// a tartalma a kódszerkesztővel.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // KodTextbox
            // 
            this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.Location = new System.Drawing.Point(3, 0);
            this.KodTextbox.Size = new System.Drawing.Size(186, 39);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.Transparent;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(3, 38);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.Transparent;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(79, 91);
            this.Fogyar.Size = new System.Drawing.Size(153, 35);
            this.Fogyar.Text = "23";
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.Transparent;
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Gongyoleg.Location = new System.Drawing.Point(79, 129);
            this.Gongyoleg.Size = new System.Drawing.Size(153, 27);
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(220)), ((System.Byte)(233)));
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(79, 210);
            this.Akciosar.Size = new System.Drawing.Size(153, 30);
            this.Akciosar.Visible = false;
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(220)), ((System.Byte)(233)));
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.AkciosLabel.Location = new System.Drawing.Point(3, 214);
            this.AkciosLabel.Size = new System.Drawing.Size(72, 23);
            this.AkciosLabel.Visible = false;
            // 
            // GongyolegLabel
            // 
            this.GongyolegLabel.BackColor = System.Drawing.Color.Transparent;
            this.GongyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.GongyolegLabel.Location = new System.Drawing.Point(3, 127);
            this.GongyolegLabel.Size = new System.Drawing.Size(72, 23);
            this.GongyolegLabel.Text = "G.ár:";
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.Transparent;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 95);
            this.FogyarLabel.Size = new System.Drawing.Size(72, 23);
            // 
            // MeLabel
            // 
            this.MeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MeLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MeLabel.Location = new System.Drawing.Point(194, 2);
            this.MeLabel.Size = new System.Drawing.Size(44, 26);
            // 
            // StatuszLabel
            // 
            this.StatuszLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.StatuszLabel.Location = new System.Drawing.Point(109, 159);
            this.StatuszLabel.Size = new System.Drawing.Size(131, 26);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Nemletezo
            // 
            this.Nemletezo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.Nemletezo.Location = new System.Drawing.Point(151, 159);
            this.Nemletezo.Size = new System.Drawing.Size(49, 27);
            // 
            // btnAtaraz
            // 
            this.btnAtaraz.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 153);
            this.label1.Size = new System.Drawing.Size(62, 15);
            this.label1.Visible = false;
            // 
            // keszletlabel
            // 
            this.keszletlabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.keszletlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.keszletlabel.Location = new System.Drawing.Point(3, 169);
            this.keszletlabel.Size = new System.Drawing.Size(100, 18);
            this.keszletlabel.Visible = false;
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.akcErvlabel.Visible = false;
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 188);
            this.Vissza.Size = new System.Drawing.Size(39, 27);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(140, 188);
            this.Tovabb.Size = new System.Drawing.Size(100, 27);
            this.Tovabb.Text = "V Cimke";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(42, 183);
            this.egyebButton.Size = new System.Drawing.Size(95, 33);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(42, 188);
            this.egyeb2Button.Size = new System.Drawing.Size(95, 27);
            // 
            // BoltCimke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "BoltCimke";
            this.Size = new System.Drawing.Size(240, 215);
            this.ResumeLayout(false);

		}
		#endregion

        #region Base áltálánosított eseményei

		#endregion



    }
}
