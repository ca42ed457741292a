/*
 * Re-lays out the inherited IFRogzito entry control for a 320x295 screen, restyling and moving the
 * base labels, text boxes and buttons and adding a black "Adatgyűjtés" header label on top.
 */
using System.Windows.Forms;

namespace Garmeno.MC3000
{
	public class IFRogzito : Garmeno.PDACommon.IFRogzito
	{
		public IFRogzito()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // CsoportLabel
            // 
            this.CsoportLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CsoportLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.CsoportLabel.Location = new System.Drawing.Point(7, 139);
            this.CsoportLabel.Size = new System.Drawing.Size(129, 23);
            // 
            // Csoportkod
            // 
            this.Csoportkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Csoportkod.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Csoportkod.Location = new System.Drawing.Point(157, 133);
            this.Csoportkod.Size = new System.Drawing.Size(122, 43);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 193);
            this.label1.Size = new System.Drawing.Size(144, 30);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(157, 193);
            this.Tetelszam.Size = new System.Drawing.Size(51, 30);
            // 
            // BizszamLabel
            // 
            this.BizszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BizszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.BizszamLabel.Location = new System.Drawing.Point(7, 51);
            this.BizszamLabel.Size = new System.Drawing.Size(153, 25);
            // 
            // Bizonylatszam
            // 
            this.Bizonylatszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bizonylatszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Bizonylatszam.Location = new System.Drawing.Point(60, 79);
            this.Bizonylatszam.Size = new System.Drawing.Size(219, 43);
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 249);
            this.Vissza.Size = new System.Drawing.Size(59, 46);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(261, 249);
            this.Tovabb.Size = new System.Drawing.Size(59, 46);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(164, 249);
            this.egyeb2Button.Size = new System.Drawing.Size(90, 46);
            this.egyeb2Button.Text = "Mód.-2";
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(66, 249);
            this.egyebButton.Size = new System.Drawing.Size(92, 46);
            this.egyebButton.Text = "Lezár-0";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(310, 38);
            this.label2.Text = "Adatgyűjtés";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IFRogzito
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.label2);
            this.Name = "IFRogzito";
            this.Size = new System.Drawing.Size(320, 295);
            this.Controls.SetChildIndex(this.Bizonylatszam, 0);
            this.Controls.SetChildIndex(this.BizszamLabel, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Csoportkod, 0);
            this.Controls.SetChildIndex(this.CsoportLabel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
		}
		public System.Windows.Forms.Label label2;


		#endregion
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// This class's InitializeComponent never assigns components, so it stays null and only
			// base.Dispose releases anything.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
