namespace Garmeno.MC3000
{
    partial class BoltRendTetel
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = System.Drawing.Color.LightCyan;
            this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new System.Drawing.Point(3, 222);
            this.Mennyiseg.Size = new System.Drawing.Size(220, 47);
            // 
            // MELabel
            // 
            this.MELabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(227, 226);
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // GogyolegLabel
            // 
            this.GogyolegLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.AliceBlue;
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(99, 125);
            this.Akciosar.Size = new System.Drawing.Size(124, 21);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.AliceBlue;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(99, 102);
            this.Fogyar.Size = new System.Drawing.Size(124, 21);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cikknev.Location = new System.Drawing.Point(0, 28);
            this.Cikknev.Size = new System.Drawing.Size(320, 72);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cikkszam.Location = new System.Drawing.Point(0, 0);
            this.Cikkszam.Size = new System.Drawing.Size(320, 26);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(0, 125);
            this.AkciosLabel.Size = new System.Drawing.Size(90, 21);
            this.AkciosLabel.Text = "Akc. ár:";
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(1, 102);
            this.FogyarLabel.Size = new System.Drawing.Size(89, 21);
            // 
            // BonthatoLabel
            // 
            this.BonthatoLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.BonthatoLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.BonthatoLabel.Location = new System.Drawing.Point(1, 173);
            this.BonthatoLabel.Size = new System.Drawing.Size(89, 20);
            // 
            // Bonthato
            // 
            this.Bonthato.BackColor = System.Drawing.Color.AliceBlue;
            this.Bonthato.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Bonthato.Location = new System.Drawing.Point(99, 173);
            this.Bonthato.Size = new System.Drawing.Size(60, 20);
            // 
            // Minrend
            // 
            this.Minrend.BackColor = System.Drawing.Color.AliceBlue;
            this.Minrend.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Minrend.Location = new System.Drawing.Point(99, 149);
            this.Minrend.Size = new System.Drawing.Size(60, 20);
            // 
            // MinrendLabel
            // 
            this.MinrendLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.MinrendLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.MinrendLabel.Location = new System.Drawing.Point(1, 149);
            this.MinrendLabel.Size = new System.Drawing.Size(89, 20);
            // 
            // Szorzo
            // 
            this.Szorzo.BackColor = System.Drawing.Color.AliceBlue;
            this.Szorzo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Szorzo.Location = new System.Drawing.Point(246, 173);
            this.Szorzo.Size = new System.Drawing.Size(73, 20);
            // 
            // SzorzoLabel
            // 
            this.SzorzoLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.SzorzoLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.SzorzoLabel.Location = new System.Drawing.Point(164, 173);
            this.SzorzoLabel.Size = new System.Drawing.Size(77, 20);
            // 
            // Keszlet
            // 
            this.Keszlet.BackColor = System.Drawing.Color.AliceBlue;
            this.Keszlet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Keszlet.Location = new System.Drawing.Point(246, 149);
            this.Keszlet.Size = new System.Drawing.Size(73, 20);
            // 
            // KeszletLabel
            // 
            this.KeszletLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.KeszletLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.KeszletLabel.Location = new System.Drawing.Point(164, 149);
            this.KeszletLabel.Size = new System.Drawing.Size(77, 20);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 199);
            this.label1.Size = new System.Drawing.Size(153, 20);
            // 
            // rendeltLabel
            // 
            this.rendeltLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rendeltLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.rendeltLabel.Location = new System.Drawing.Point(176, 199);
            // 
            // alapmenny
            // 
            this.alapmenny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.alapmenny.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.alapmenny.Location = new System.Drawing.Point(110, 268);
            this.alapmenny.Size = new System.Drawing.Size(64, 21);
            this.alapmenny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.alapmenny.Visible = true;
            // 
            // alapme
            // 
            this.alapme.BackColor = System.Drawing.Color.LightSteelBlue;
            this.alapme.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.alapme.Location = new System.Drawing.Point(179, 268);
            this.alapme.Size = new System.Drawing.Size(32, 20);
            this.alapme.Visible = true;
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.akcErvlabel.Location = new System.Drawing.Point(229, 113);
            this.akcErvlabel.Size = new System.Drawing.Size(88, 34);
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(1, 262);
            this.Vissza.Text = "<Esc";
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(217, 262);
            this.Tovabb.Text = "Enter>";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(130, 262);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(164, 262);
            // 
            // BoltRendTetel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltRendTetel";
            this.Size = new System.Drawing.Size(320, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
