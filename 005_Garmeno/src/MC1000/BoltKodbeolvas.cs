/*
 * Restyles and positions the inherited code-entry controls for a 240x215 area. It also wires
 * KodTextbox so the back and forward buttons show only while the box is empty.
 */
using System;
using System.Drawing;

namespace Garmeno.MC1000
{
    public class BoltKodbeolvas : Garmeno.PDACommon.BoltKodbeolvas
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KodLabel
            // 
            this.KodLabel.BackColor = System.Drawing.Color.Transparent;
            this.KodLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.KodLabel.Location = new System.Drawing.Point(5, 0);
            this.KodLabel.Size = new System.Drawing.Size(232, 24);
            this.KodLabel.Text = "Kérem a termék kódját:";
            // 
            // KodTextbox
            // 
            this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.Size = new System.Drawing.Size(234, 39);
            this.KodTextbox.TextChanged += new System.EventHandler(this.KodTextbox_TextChanged);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.Transparent;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Size = new System.Drawing.Size(121, 21);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.Transparent;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(122, 68);
            this.Tetelszam.Size = new System.Drawing.Size(76, 21);
            // 
            // Netto
            // 
            this.Netto.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.Netto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // NettoLabel
            // 
            this.NettoLabel.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.NettoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Brutto
            // 
            this.Brutto.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.Brutto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // BruttoLabel
            // 
            this.BruttoLabel.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.BruttoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // utolsoCikk
            // 
            this.utolsoCikk.BackColor = System.Drawing.Color.Transparent;
            this.utolsoCikk.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.utolsoCikk.Location = new System.Drawing.Point(0, 111);
            this.utolsoCikk.Size = new System.Drawing.Size(240, 70);
            // 
            // utolsoLabel
            // 
            this.utolsoLabel.BackColor = System.Drawing.Color.Transparent;
            this.utolsoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.utolsoLabel.Location = new System.Drawing.Point(5, 93);
            this.utolsoLabel.Visible = false;
            // 
            // Billentyuzet
            // 
            this.Billentyuzet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Tarol
            // 
            this.Tarol.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Osszmenny
            // 
            this.Osszmenny.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.Osszmenny.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(3, 182);
            this.Vissza.Size = new System.Drawing.Size(43, 33);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(197, 182);
            this.Tovabb.Size = new System.Drawing.Size(43, 33);
            this.Tovabb.Text = ">";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(52, 182);
            this.egyebButton.Size = new System.Drawing.Size(142, 33);
            this.egyebButton.Visible = false;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(166, 182);


            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "BoltKodbeolvas";
            this.Size = new System.Drawing.Size(240, 215);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public BoltKodbeolvas()
        {
            InitializeComponent();
        }

        private void KodTextbox_TextChanged(object sender, EventArgs e)
        {
            // The chained assignment gives both buttons the same flag, so they hide as soon as any
            // text is typed and return when it is cleared.
            this.Vissza.Visible = this.Tovabb.Visible = KodTextbox.Text == string.Empty;
        }

    }
}
