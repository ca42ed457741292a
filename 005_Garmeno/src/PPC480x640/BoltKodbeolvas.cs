/*
 * Restyles and repositions the base scanning control's inherited controls for a 240x295 layout,
 * showing egyeb2Button and hiding egyebButton, then changes the DPI baseline used for automatic
 * scaling.
 */
namespace Garmeno.PPC480x640
{
    public class BoltKodbeolvas : Garmeno.PDACommon.BoltKodbeolvas
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			if( disposing && components != null )
			{
				components.Dispose();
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
			// KodLabel
			// 
			this.KodLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.KodLabel.Location = new System.Drawing.Point(5, 0);
			this.KodLabel.Size = new System.Drawing.Size(232, 24);
			this.KodLabel.Text = "Kérem a termék kódját:";
			// 
			// KodTextbox
			// 
			this.KodTextbox.BackColor = System.Drawing.Color.LightCyan;
			this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
			this.KodTextbox.Size = new System.Drawing.Size(234, 39);
			// 
			// TetelszamLabel
			// 
			this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.TetelszamLabel.Location = new System.Drawing.Point(0, 67);
			this.TetelszamLabel.Size = new System.Drawing.Size(112, 24);
			// 
			// Tetelszam
			// 
			this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Tetelszam.Location = new System.Drawing.Point(111, 67);
			this.Tetelszam.Size = new System.Drawing.Size(51, 24);
			// 
			// Netto
			// 
			this.Netto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.Netto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			// 
			// NettoLabel
			// 
			this.NettoLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.NettoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			// 
			// Brutto
			// 
			this.Brutto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.Brutto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			// 
			// BruttoLabel
			// 
			this.BruttoLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.BruttoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			// 
			// utolsoCikk
			// 
			this.utolsoCikk.BackColor = System.Drawing.Color.LightSlateGray;
			this.utolsoCikk.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.utolsoCikk.ForeColor = System.Drawing.Color.White;
			this.utolsoCikk.Location = new System.Drawing.Point(0, 121);
			this.utolsoCikk.Size = new System.Drawing.Size(242, 126);
			// 
			// utolsoLabel
			// 
			this.utolsoLabel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.utolsoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.utolsoLabel.Size = new System.Drawing.Size(144, 18);
			this.utolsoLabel.Text = "Utolsó rögzített cikk:";
			// 
			// Garmeno.BoltKodbeolvas.Billentyuzet
			// 
			this.Billentyuzet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			// 
			// Tarol
			// 
			this.Tarol.BackColor = System.Drawing.Color.DarkRed;
			this.Tarol.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Tarol.Location = new System.Drawing.Point(158, 94);
			this.Tarol.Size = new System.Drawing.Size(82, 26);
			// 
			// Osszmenny
			// 
			this.Osszmenny.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Osszmenny.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.Osszmenny.Location = new System.Drawing.Point(158, 67);
			this.Osszmenny.Size = new System.Drawing.Size(82, 24);
			this.Osszmenny.Visible = true;
			// 
			// Vissza
			// 
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Vissza.Location = new System.Drawing.Point(0, 260);
			this.Vissza.Size = new System.Drawing.Size(52, 35);
			this.Vissza.Text = "<";
			// 
			// Tovabb
			// 
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Tovabb.Location = new System.Drawing.Point(188, 260);
			this.Tovabb.Size = new System.Drawing.Size(52, 35);
			this.Tovabb.Text = ">";
			// 
			// egyeb2Button
			// 
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyeb2Button.Location = new System.Drawing.Point(58, 260);
			this.egyeb2Button.Size = new System.Drawing.Size(124, 35);
			this.egyeb2Button.Text = "Cikkek";
			this.egyeb2Button.Visible = true;
			// 
			// egyebButton
			// 
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyebButton.Location = new System.Drawing.Point(97, 260);
			this.egyebButton.Size = new System.Drawing.Size(114, 35);
			this.egyebButton.Visible = false;
			// 
			// BoltKodbeolvas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Name = "BoltKodbeolvas";
			this.Size = new System.Drawing.Size(240, 295);
			this.ResumeLayout(false);
        }
        #endregion

		System.ComponentModel.IContainer components = null;
		public BoltKodbeolvas()
		{
			this.InitializeComponent();
            // This runs after InitializeComponent, so it replaces the designer's 96 DPI baseline,
            // and Dpi mode scales the layout relative to 128.
            this.AutoScaleDimensions = new System.Drawing.SizeF(128F, 128F);
        }

	}
}
