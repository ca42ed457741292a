/*
 * Re-lays out the shared menu for a 240x295 area: the base constructor builds and wires the
 * buttons, then this class's private InitializeComponent only moves, resizes and refonts them and
 * the inherited navigation buttons.
 */
namespace Garmeno.PPC320x240
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Garmeno.Base;
	using Garmeno.Bolti;

	public sealed class EgyebMozgasTipus : Garmeno.PDACommon.EgyebMozgasTipus
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if(disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() 
		{
			this.SuspendLayout();
			this.colorButton1.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton1.Location = new System.Drawing.Point(1, 18);
			this.colorButton1.Size = new System.Drawing.Size(237, 32);
			this.colorButton2.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton2.Location = new System.Drawing.Point(1, 51);
			this.colorButton2.Size = new System.Drawing.Size(237, 32);
			this.colorButton3.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton3.Location = new System.Drawing.Point(1, 85);
			this.colorButton3.Size = new System.Drawing.Size(237, 32);
			this.colorButton4.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton4.Location = new System.Drawing.Point(1, 119);
			this.colorButton4.Size = new System.Drawing.Size(237, 32);
			this.colorButton5.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton5.Location = new System.Drawing.Point(1, 153);
			this.colorButton5.Size = new System.Drawing.Size(237, 32);
			this.colorButton6.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton6.Location = new System.Drawing.Point(1, 187);
			this.colorButton6.Size = new System.Drawing.Size(237, 32);
			this.colorButton7.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton7.Location = new System.Drawing.Point(1, 221);
			this.colorButton7.Size = new System.Drawing.Size(237, 32);
			this.colorButton8.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.colorButton8.Location = new System.Drawing.Point(114, 257);
			this.colorButton8.Size = new System.Drawing.Size(126, 26);
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Vissza.Location = new System.Drawing.Point(0, 264);
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Tovabb.Location = new System.Drawing.Point(137, 262);
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.egyeb2Button.Location = new System.Drawing.Point(115, 264);
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.egyebButton.Location = new System.Drawing.Point(80, 264);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.LightSlateGray;
			this.Name = "EgyebMozgasTipus";
			this.Size = new System.Drawing.Size(240, 295);
			this.ResumeLayout(false);
		}

		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public EgyebMozgasTipus()
		{
      InitializeComponent();
		}
	}
}
