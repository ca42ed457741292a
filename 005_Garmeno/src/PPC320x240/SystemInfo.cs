/*
 * Restyles the shared SystemInfo screen for a 240x320 control by overwriting colors, fonts,
 * positions and sizes of inherited controls, and hides Tovabb.
 */
using System.Windows.Forms;
using Garmeno.Base;


namespace Garmeno.PPC320x240
{
	public sealed class SystemInfo : Garmeno.PDACommon.SystemInfo
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The base constructor has already created the controls, so InitializeComponent here only
		/// changes them.
		/// </summary>
		public SystemInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
            // lblMem
            // 
            this.lblMem.BackColor = System.Drawing.Color.LightCyan;
            this.lblMem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblMem.Location = new System.Drawing.Point(0, 223);
            this.lblMem.Size = new System.Drawing.Size(240, 24);
            this.lblMem.Text = "Memória";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 147);
            this.label3.Size = new System.Drawing.Size(240, 24);
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // 
            // lblPDA
            // 
            this.lblPDA.BackColor = System.Drawing.Color.LightCyan;
            this.lblPDA.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPDA.Location = new System.Drawing.Point(0, 172);
            this.lblPDA.Size = new System.Drawing.Size(240, 39);
            // 
            // lblForditas
            // 
            this.lblForditas.BackColor = System.Drawing.Color.LightCyan;
            this.lblForditas.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblForditas.Location = new System.Drawing.Point(0, 114);
            this.lblForditas.Size = new System.Drawing.Size(240, 24);
            // 
            // lblVerzio
            // 
            this.lblVerzio.BackColor = System.Drawing.Color.LightCyan;
            this.lblVerzio.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblVerzio.Location = new System.Drawing.Point(0, 86);
            this.lblVerzio.Size = new System.Drawing.Size(240, 24);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 62);
            this.label2.Size = new System.Drawing.Size(240, 24);
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblDatum
            // 
            this.lblDatum.BackColor = System.Drawing.Color.LightCyan;
            this.lblDatum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDatum.Location = new System.Drawing.Point(0, 27);
            this.lblDatum.Size = new System.Drawing.Size(240, 24);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label1.Size = new System.Drawing.Size(240, 24);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Regisztralt
            // 
            this.Regisztralt.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Regisztralt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 287);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 287);
            this.Tovabb.Visible = false;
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
            // SystemInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "SystemInfo";
            this.Size = new System.Drawing.Size(240, 320);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
