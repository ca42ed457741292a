/*
 * Restyles the inherited item-entry control for a 320-pixel-wide, 295-high layout by setting
 * fonts, colors, positions and sizes on controls declared in the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.MC3000
{
	public class BoltTetel : Garmeno.PDACommon.BoltTetel
	{
		private System.ComponentModel.IContainer components = null;

        public BoltTetel()
		{
			InitializeComponent();
		}

   	#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended and the binding source in BeginInit until every property is set,
		/// so nothing redraws or binds midway.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 101);
            this.FogyarLabel.Size = new System.Drawing.Size(96, 23);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(3, 128);
            this.AkciosLabel.Size = new System.Drawing.Size(96, 23);
            // 
            // GogyolegLabel
            // 
            this.GogyolegLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.GogyolegLabel.Location = new System.Drawing.Point(3, 155);
            this.GogyolegLabel.Size = new System.Drawing.Size(96, 23);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cikkszam.ForeColor = System.Drawing.Color.White;
            this.Cikkszam.Location = new System.Drawing.Point(2, 2);
            this.Cikkszam.Size = new System.Drawing.Size(317, 26);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(2, 31);
            this.Cikknev.Size = new System.Drawing.Size(317, 67);
            // 
            // MELabel
            // 
            this.MELabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(260, 191);
            this.MELabel.Size = new System.Drawing.Size(54, 33);
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = System.Drawing.Color.LightCyan;
            this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new System.Drawing.Point(70, 183);
            this.Mennyiseg.Size = new System.Drawing.Size(184, 48);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(102, 101);
            this.Fogyar.Size = new System.Drawing.Size(104, 23);
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(102, 128);
            this.Akciosar.Size = new System.Drawing.Size(104, 23);
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Gongyoleg.Location = new System.Drawing.Point(102, 155);
            this.Gongyoleg.Size = new System.Drawing.Size(104, 23);
            // 
            // AlapMenny
            // 
            this.AlapMenny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMenny.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AlapMenny.Location = new System.Drawing.Point(102, 235);
            this.AlapMenny.Size = new System.Drawing.Size(118, 20);
            // 
            // AlapMeLabel
            // 
            this.AlapMeLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMeLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AlapMeLabel.Location = new System.Drawing.Point(8, 235);
            this.AlapMeLabel.Size = new System.Drawing.Size(84, 21);
            // 
            // AlapMe
            // 
            this.AlapMe.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMe.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AlapMe.Location = new System.Drawing.Point(231, 234);
            this.AlapMe.Size = new System.Drawing.Size(60, 21);
            // 
            // Earlabel
            // 
            this.Earlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Earlabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Earlabel.Location = new System.Drawing.Point(3, 191);
            this.Earlabel.Size = new System.Drawing.Size(61, 33);
            // 
            // labelKeszletText
            // 
            this.labelKeszletText.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelKeszletText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelKeszletText.Location = new System.Drawing.Point(212, 128);
            this.labelKeszletText.Size = new System.Drawing.Size(102, 20);
            this.labelKeszletText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelKeszlet
            // 
            this.labelKeszlet.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelKeszlet.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelKeszlet.Location = new System.Drawing.Point(212, 155);
            this.labelKeszlet.Size = new System.Drawing.Size(102, 20);
            this.labelKeszlet.Text = "";
            this.labelKeszlet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(156, 33);
            this.Vissza.Text = "Esc - vissza";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(162, 262);
            this.Tovabb.Size = new System.Drawing.Size(158, 33);
            this.Tovabb.Text = "Enter - Tovább";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(162, 262);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(129, 262);
            // 
            // BoltTetel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltTetel";
            this.Size = new System.Drawing.Size(320, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion
	}
}
