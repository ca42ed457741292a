/*
 * Restyles and repositions the controls inherited from the shared PDACommon label view for this
 * device, setting fonts, colours, positions and sizes in a fixed 321 by 295 layout without adding
 * behaviour.
 */
using System.Windows.Forms;

namespace Garmeno.MC3000
{
    public class BoltCimke : Garmeno.PDACommon.BoltCimke
    {
        private System.ComponentModel.IContainer components;

        public BoltCimke()
        {
            // Base construction finishes first, so the layout applied here overrides the inherited
            // defaults.
            InitializeComponent();
        }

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
            // 
            // KodTextbox
            // 
            this.KodTextbox.BackColor = System.Drawing.Color.LightCyan;
            this.KodTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.Location = new System.Drawing.Point(3, 1);
            this.KodTextbox.Size = new System.Drawing.Size(258, 39);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.Black;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(3, 64);
            this.Cikknev.Size = new System.Drawing.Size(314, 61);
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.White;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(87, 129);
            this.Fogyar.Size = new System.Drawing.Size(140, 30);
            //
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.White;
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.Gongyoleg.Location = new System.Drawing.Point(87, 197);
            this.Gongyoleg.Size = new System.Drawing.Size(122, 32);
            //
            //Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.White;
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(87, 162);
            this.Akciosar.Size = new System.Drawing.Size(140, 31);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.Yellow;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(4, 170);
            this.AkciosLabel.Size = new System.Drawing.Size(80, 23);
            this.AkciosLabel.Text = "Akciós ár:";
            // 
            // GongyolegLabel
            // 
            this.GongyolegLabel.BackColor = System.Drawing.Color.Yellow;
            this.GongyolegLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.GongyolegLabel.Location = new System.Drawing.Point(4, 200);
            this.GongyolegLabel.Size = new System.Drawing.Size(80, 23);
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.Yellow;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(5, 132);
            this.FogyarLabel.Size = new System.Drawing.Size(83, 23);
            this.FogyarLabel.Text = "Fogy.ár:";
            // 
            // MeLabel
            // 
            this.MeLabel.BackColor = System.Drawing.Color.Yellow;
            this.MeLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MeLabel.Location = new System.Drawing.Point(267, 13);
            this.MeLabel.Size = new System.Drawing.Size(50, 28);
            // 
            // StatuszLabel
            // 
            this.StatuszLabel.BackColor = System.Drawing.Color.Maroon;
            this.StatuszLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.StatuszLabel.Location = new System.Drawing.Point(115, 231);
            this.StatuszLabel.Size = new System.Drawing.Size(205, 29);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.Black;
            this.Cikkszam.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Cikkszam.ForeColor = System.Drawing.Color.White;
            this.Cikkszam.Location = new System.Drawing.Point(3, 42);
            this.Cikkszam.Size = new System.Drawing.Size(314, 20);
            this.Cikkszam.Visible = true;
            // 
            // Nemletezo
            // 
            this.Nemletezo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.Nemletezo.Location = new System.Drawing.Point(115, 232);
            // 
            // btnAtaraz
            // 
            this.btnAtaraz.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAtaraz.ForeColor = System.Drawing.Color.White;
            this.btnAtaraz.Location = new System.Drawing.Point(212, 197);
            this.btnAtaraz.Size = new System.Drawing.Size(108, 32);
            //
            //label1
            //
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 235);
            this.label1.Size = new System.Drawing.Size(23, 20);
            this.label1.Text = "K:";
            //
            // keszletlabel
            // 
            this.keszletlabel.BackColor = System.Drawing.Color.White;
            this.keszletlabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.keszletlabel.Location = new System.Drawing.Point(33, 231);
            this.keszletlabel.Size = new System.Drawing.Size(76, 28);
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.Yellow;
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.akcErvlabel.Location = new System.Drawing.Point(227, 165);
            this.akcErvlabel.Size = new System.Drawing.Size(91, 29);
            //
            // btnNyomtato
            //
            this.btnNyomtato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnNyomtato.Location = new System.Drawing.Point(227, 128);
            this.btnNyomtato.Size = new System.Drawing.Size(91, 34);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(96, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(212, 262);
            this.Tovabb.Size = new System.Drawing.Size(109, 33);
            this.Tovabb.Text = "V Cimke";
            //
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(102, 263);
            this.egyeb2Button.Size = new System.Drawing.Size(104, 33);
            //
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(102, 262);
            this.egyebButton.Size = new System.Drawing.Size(104, 33);
            // 
            // BoltCimke
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Yellow;
            this.Name = "BoltCimke";
            this.Size = new System.Drawing.Size(321, 295);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
