namespace Garmeno.PPC320x240
{
    partial class BoltCimke
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
         
            this.SuspendLayout();

            this.KodTextbox.BackColor = System.Drawing.Color.LightCyan;
            this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.Size = new System.Drawing.Size(191, 29);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.Black;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(3, 36);
            this.Cikknev.Size = new System.Drawing.Size(237, 60);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.White;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(81, 100);
            this.Fogyar.Size = new System.Drawing.Size(154, 29);
            this.Fogyar.Text = "123456,12";
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.White;
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Gongyoleg.Location = new System.Drawing.Point(81, 183);
            this.Gongyoleg.Size = new System.Drawing.Size(80, 22);
            this.Gongyoleg.Text = "12";
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.White;
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.Akciosar.Location = new System.Drawing.Point(81, 133);
            this.Akciosar.Size = new System.Drawing.Size(154, 29);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.Yellow;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(8, 142);
            this.AkciosLabel.Size = new System.Drawing.Size(68, 18);
            this.AkciosLabel.Text = "Akciós.ár:";
            // 
            // GongyolegLabel
            // 
            this.GongyolegLabel.BackColor = System.Drawing.Color.Yellow;
            this.GongyolegLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.GongyolegLabel.Location = new System.Drawing.Point(8, 186);
            this.GongyolegLabel.Size = new System.Drawing.Size(68, 19);
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.Yellow;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(8, 109);
            this.FogyarLabel.Size = new System.Drawing.Size(56, 18);
            // 
            // MeLabel
            // 
            this.MeLabel.BackColor = System.Drawing.Color.Yellow;
            this.MeLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.MeLabel.Location = new System.Drawing.Point(197, 6);
            // 
            // StatuszLabel
            // 
            this.StatuszLabel.BackColor = System.Drawing.Color.Maroon;
            this.StatuszLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.StatuszLabel.Location = new System.Drawing.Point(0, 229);
            this.StatuszLabel.Size = new System.Drawing.Size(139, 38);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.Yellow;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Nemletezo
            // 
            this.Nemletezo.BackColor = System.Drawing.Color.Khaki;
            this.Nemletezo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Nemletezo.ForeColorCustomize = true;
            this.Nemletezo.Location = new System.Drawing.Point(171, 208);
            this.Nemletezo.Size = new System.Drawing.Size(66, 23);
            // 
            // btnAtaraz
            // 
            this.btnAtaraz.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.btnAtaraz.ForeColorCustomize = true;
            this.btnAtaraz.Location = new System.Drawing.Point(171, 179);
            this.btnAtaraz.Size = new System.Drawing.Size(66, 23);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 213);
            this.label1.Size = new System.Drawing.Size(64, 16);
            // 
            // keszletlabel
            // 
            this.keszletlabel.BackColor = System.Drawing.Color.Yellow;
            this.keszletlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.keszletlabel.Location = new System.Drawing.Point(81, 213);
            this.keszletlabel.Size = new System.Drawing.Size(77, 16);
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.Yellow;
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.akcErvlabel.Location = new System.Drawing.Point(13, 166);
            this.akcErvlabel.Size = new System.Drawing.Size(222, 15);
            // 
            // btnNyomtato
            // 
            this.btnNyomtato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnNyomtato.Location = new System.Drawing.Point(146, 240);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 270);
            this.Vissza.Size = new System.Drawing.Size(30, 25);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(174, 270);
            this.Tovabb.Size = new System.Drawing.Size(66, 25);
            this.Tovabb.Text = "V Címke";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(111, 270);
            this.egyeb2Button.Size = new System.Drawing.Size(62, 25);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(31, 270);
            this.egyebButton.Size = new System.Drawing.Size(79, 25);
            this.egyebButton.Text = "^Tételek";
            // 
            // BoltCimke
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Yellow;
            this.Name = "BoltCimke";
            this.Size = new System.Drawing.Size(240, 295);

            this.ResumeLayout(false);
        }

        #endregion
    }
}
