namespace Garmeno.PPC480x640
{
    partial class BoltTetel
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
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 114);
            this.FogyarLabel.Size = new System.Drawing.Size(97, 22);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(3, 140);
            this.AkciosLabel.Size = new System.Drawing.Size(97, 22);
            // 
            // GogyolegLabel
            // 
            this.GogyolegLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.GogyolegLabel.Location = new System.Drawing.Point(3, 166);
            this.GogyolegLabel.Size = new System.Drawing.Size(97, 22);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Cikkszam.ForeColor = System.Drawing.Color.White;
            this.Cikkszam.Location = new System.Drawing.Point(0, 3);
            this.Cikkszam.Size = new System.Drawing.Size(241, 28);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(0, 33);
            this.Cikknev.Size = new System.Drawing.Size(241, 74);
            // 
            // MELabel
            // 
            this.MELabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(191, 205);
            this.MELabel.Size = new System.Drawing.Size(42, 23);
            this.MELabel.Text = "ME";
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = System.Drawing.Color.LightCyan;
            this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new System.Drawing.Point(3, 195);
            this.Mennyiseg.Size = new System.Drawing.Size(186, 39);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.AliceBlue;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(105, 114);
            this.Fogyar.Size = new System.Drawing.Size(125, 22);
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.AliceBlue;
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(105, 140);
            this.Akciosar.Size = new System.Drawing.Size(125, 22);
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.AliceBlue;
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Gongyoleg.Location = new System.Drawing.Point(105, 166);
            this.Gongyoleg.Size = new System.Drawing.Size(125, 22);
            // 
            // AlapMenny
            // 
            this.AlapMenny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMenny.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AlapMenny.Location = new System.Drawing.Point(72, 236);
            this.AlapMenny.Size = new System.Drawing.Size(90, 18);
            // 
            // AlapMeLabel
            // 
            this.AlapMeLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMeLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AlapMeLabel.Location = new System.Drawing.Point(2, 236);
            this.AlapMeLabel.Size = new System.Drawing.Size(69, 18);
            // 
            // AlapMe
            // 
            this.AlapMe.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AlapMe.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AlapMe.Location = new System.Drawing.Point(168, 236);
            this.AlapMe.Size = new System.Drawing.Size(40, 18);
            // 
            // Earlabel
            // 
            this.Earlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Earlabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Text = "<Vissza";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(138, 262);
            this.Tovabb.Text = "Tovább>";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 260);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(80, 260);
            // 
            // BoltTetel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltTetel";
            this.Size = new System.Drawing.Size(240, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
