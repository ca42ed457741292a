namespace Garmeno.PPC320x240 {
    partial class BoltKodbeolvas {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(0, 67);
            this.TetelszamLabel.Size = new System.Drawing.Size(149, 29);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(157, 67);
            this.Tetelszam.Size = new System.Drawing.Size(80, 24);
            // 
            // Netto
            // 
            this.Netto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Netto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // NettoLabel
            // 
            this.NettoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.NettoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Brutto
            // 
            this.Brutto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Brutto.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Brutto.Location = new System.Drawing.Point(32, 236);
            this.Brutto.Size = new System.Drawing.Size(205, 17);
            // 
            // BruttoLabel
            // 
            this.BruttoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.BruttoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            // 
            // utolsoCikk
            // 
            this.utolsoCikk.BackColor = System.Drawing.Color.LightSlateGray;
            this.utolsoCikk.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.utolsoCikk.ForeColor = System.Drawing.Color.White;
            this.utolsoCikk.Size = new System.Drawing.Size(242, 110);
            // 
            // utolsoLabel
            // 
            this.utolsoLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.utolsoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.utolsoLabel.Location = new System.Drawing.Point(0, 232);
            this.utolsoLabel.Size = new System.Drawing.Size(163, 18);
            this.utolsoLabel.Text = "Utolsó rögzített cikk:";
            this.utolsoLabel.Visible = false;
            // 
            // Billentyuzet
            // 
            this.Billentyuzet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Tarol
            // 
            this.Tarol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Tarol.Location = new System.Drawing.Point(181, 94);
            this.Tarol.Size = new System.Drawing.Size(59, 26);
            // 
            // Osszmenny
            // 
            this.Osszmenny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Osszmenny.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Osszmenny.Location = new System.Drawing.Point(106, 100);
            this.Osszmenny.Size = new System.Drawing.Size(69, 20);
            this.Osszmenny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Osszmenny.Visible = true;
            // 
            // chkGyors
            // 
            this.chkGyors.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkGyors.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.chkGyors.Location = new System.Drawing.Point(5, 99);
            this.chkGyors.Size = new System.Drawing.Size(117, 20);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 260);
            this.Vissza.Size = new System.Drawing.Size(42, 35);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(197, 260);
            this.Tovabb.Size = new System.Drawing.Size(43, 35);
            this.Tovabb.Text = ">";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(44, 260);
            this.egyeb2Button.Size = new System.Drawing.Size(60, 35);
            this.egyeb2Button.Text = "Cikkek";
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(106, 260);
            this.egyebButton.Size = new System.Drawing.Size(90, 35);
            this.egyebButton.Visible = false;
            // 
            // BoltKodbeolvas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltKodbeolvas";
            this.Size = new System.Drawing.Size(240, 295);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
