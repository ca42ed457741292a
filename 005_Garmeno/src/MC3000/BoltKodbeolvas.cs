/*
 * Restyles the product-code entry screen inherited from the common BoltKodbeolvas for a 320 by 295
 * layout: InitializeComponent only sets fonts, colours, positions and sizes on controls the base
 * class creates, and shows egyeb2Button instead of egyebButton.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace Garmeno.MC3000
{
	public class BoltKodbeolvas : Garmeno.PDACommon.BoltKodbeolvas
  {
    private System.ComponentModel.IContainer components = null;

    public BoltKodbeolvas()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Empty body, yet still subscribed in InitializeComponent, so utolsoCikk parent changes run it
    /// without effect.
    /// </summary>
    private void utolsoCikk_ParentChanged(object sender, EventArgs e)
    {
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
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
      this.KodLabel.BackColor = Color.LightSteelBlue;
      this.KodLabel.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.KodLabel.Location = new System.Drawing.Point(28, 4);
      this.KodLabel.Size = new System.Drawing.Size( 255, 23 );
      this.KodLabel.Text = "Kérem a termék kódját:";
      // 
      // KodTextbox
      // 
      this.KodTextbox.BackColor = Color.LightCyan;
      this.KodTextbox.BorderStyle = BorderStyle.FixedSingle;
      this.KodTextbox.Font = new Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
      this.KodTextbox.Location = new System.Drawing.Point( 3, 30 );
      this.KodTextbox.Size = new System.Drawing.Size( 280, 45 );
      // 
      // TetelszamLabel
      // 
      this.TetelszamLabel.BackColor = Color.LightSteelBlue;
      this.TetelszamLabel.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.TetelszamLabel.Location = new System.Drawing.Point(6, 78);
      this.TetelszamLabel.Size = new System.Drawing.Size( 121, 23 );
      // 
      // Tetelszam
      // 
      this.Tetelszam.BackColor = Color.LightSteelBlue;
      this.Tetelszam.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Tetelszam.Location = new System.Drawing.Point(133, 78);
      this.Tetelszam.Size = new System.Drawing.Size( 74, 23 );
      // 
      // Netto
      // 
      this.Netto.BackColor = Color.FromArgb(201, 220, 233);
      this.Netto.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      // 
      // NettoLabel
      // 
      this.NettoLabel.BackColor = Color.FromArgb(201, 220, 233);
      this.NettoLabel.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      // 
      // Brutto
      // 
      this.Brutto.BackColor = Color.FromArgb(201, 220, 233);
      this.Brutto.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Brutto.Location = new System.Drawing.Point(133, 103);
      this.Brutto.Size = new System.Drawing.Size( 184, 25 );
      // 
      // BruttoLabel
      // 
      this.BruttoLabel.BackColor = Color.FromArgb(201, 220, 233);
      this.BruttoLabel.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      // 
      // utolsoCikk
      // 
      this.utolsoCikk.BackColor = Color.LightSlateGray;
      this.utolsoCikk.Font = new Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
      this.utolsoCikk.ForeColor = Color.White;
      this.utolsoCikk.Location = new System.Drawing.Point(6, 132);
      this.utolsoCikk.Size = new System.Drawing.Size( 311, 111 );
      this.utolsoCikk.ParentChanged += new System.EventHandler(this.utolsoCikk_ParentChanged);
      // 
      // utolsoLabel
      // 
      this.utolsoLabel.BackColor = Color.LightSteelBlue;
      this.utolsoLabel.Font = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.utolsoLabel.Location = new System.Drawing.Point(6, 109);
      this.utolsoLabel.Size = new System.Drawing.Size( 121, 19 );
      // 
      // Billentyuzet
      // 
      this.Billentyuzet.BackColor = Color.Plum;
      this.Billentyuzet.Font = new Font("Arial", 18F, System.Drawing.FontStyle.Bold);
      this.Billentyuzet.Location = new System.Drawing.Point(288, 30);
      this.Billentyuzet.Size = new System.Drawing.Size( 29, 45 );
      // 
      // Tarol
      // 
      this.Tarol.BackColor = Color.DarkRed;
      this.Tarol.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.Tarol.Location = new System.Drawing.Point(213, 105);
      // 
      // Osszmenny
      // 
      this.Osszmenny.BackColor = Color.LightSteelBlue;
      this.Osszmenny.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Osszmenny.Location = new System.Drawing.Point(213, 78);
      this.Osszmenny.Size = new System.Drawing.Size(100, 23);
      this.Osszmenny.TextAlign = ContentAlignment.TopCenter;
      this.Osszmenny.Visible = true;
      // 
      // chkGyors
      // 
      this.chkGyors.BackColor = Color.LightSteelBlue;
      this.chkGyors.Font = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.chkGyors.Location = new System.Drawing.Point(133, 108);
      this.chkGyors.Size = new System.Drawing.Size( 171, 20 );
      // 
      // Vissza
      // 
      this.Vissza.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Vissza.Location = new System.Drawing.Point(0, 249);
      this.Vissza.Size = new System.Drawing.Size( 104, 46 );
      this.Vissza.Text = "<Vissza";
      // 
      // Tovabb
      // 
      this.Tovabb.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Tovabb.Location = new System.Drawing.Point(216, 249);
      this.Tovabb.Size = new System.Drawing.Size( 104, 46 );
      this.Tovabb.Text = "Tételek>";
      // 
      // egyeb2Button
      // 
      this.egyeb2Button.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.egyeb2Button.Location = new System.Drawing.Point(107, 249);
      this.egyeb2Button.Size = new System.Drawing.Size( 106, 46 );
      this.egyeb2Button.Text = "Cikkek";
      this.egyeb2Button.Visible = true;
      // 
      // egyebButton
      // 
      this.egyebButton.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.egyebButton.Location = new System.Drawing.Point(158, 249);
      this.egyebButton.Size = new System.Drawing.Size(88, 47);
      this.egyebButton.Text = "Tételek";
      this.egyebButton.Visible = false;
      // 
      // BoltKodbeolvas
      // 
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Name = "BoltKodbeolvas";
      this.Size = new System.Drawing.Size( 320, 295 );
      this.ResumeLayout( false );

    }
    #endregion
  }
}
