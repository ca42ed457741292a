/*
 * Sets positions, fonts and colours for controls inherited from the common BoltRendTetel, fitted
 * to a 240x295 area. The base constructor runs first, so these values override its own.
 */
namespace Garmeno.PPC320x240
{
    public class BoltRendTetel : Garmeno.PDACommon.BoltRendTetel
    {
        public BoltRendTetel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These handlers have empty bodies, so the events wired to them in InitializeComponent do
        /// nothing here.
        /// </summary>
        private void MinrendLabel_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void BoltRendTetel_Click(object sender, System.EventArgs e)
        {

        }

        private void SzorzoLabel_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void egyeb2Button_Click(object sender, System.EventArgs e)
        {

        }


        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = System.Drawing.Color.LightCyan;
            this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new System.Drawing.Point(2, 206);
            this.Mennyiseg.Size = new System.Drawing.Size(186, 39);
            // 
            // MELabel
            // 
            this.MELabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(191, 220);
            this.MELabel.Size = new System.Drawing.Size(47, 24);
            this.MELabel.Text = "Me";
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
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(83, 69);
            this.Akciosar.Size = new System.Drawing.Size(106, 21);
            this.Akciosar.Visible = false;
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.AliceBlue;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(83, 97);
            this.Fogyar.Size = new System.Drawing.Size(106, 21);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(0, 20);
            this.Cikknev.Size = new System.Drawing.Size(240, 76);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.Cikkszam.ForeColor = System.Drawing.Color.White;
            this.Cikkszam.Location = new System.Drawing.Point(0, 0);
            this.Cikkszam.Size = new System.Drawing.Size(240, 20);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(4, 69);
            this.AkciosLabel.Size = new System.Drawing.Size(74, 21);
            this.AkciosLabel.Visible = false;
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(2, 97);
            this.FogyarLabel.Size = new System.Drawing.Size(74, 21);
            // 
            // BonthatoLabel
            // 
            this.BonthatoLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.BonthatoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BonthatoLabel.Location = new System.Drawing.Point(2, 165);
            this.BonthatoLabel.Size = new System.Drawing.Size(74, 21);
            // 
            // Bonthato
            // 
            this.Bonthato.BackColor = System.Drawing.Color.AliceBlue;
            this.Bonthato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Bonthato.Location = new System.Drawing.Point(83, 165);
            // 
            // Minrend
            // 
            this.Minrend.BackColor = System.Drawing.Color.AliceBlue;
            this.Minrend.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Minrend.Location = new System.Drawing.Point(83, 120);
            this.Minrend.Size = new System.Drawing.Size(65, 21);
            // 
            // MinrendLabel
            // 
            this.MinrendLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.MinrendLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MinrendLabel.Location = new System.Drawing.Point(2, 120);
            this.MinrendLabel.Size = new System.Drawing.Size(74, 21);
            this.MinrendLabel.ParentChanged += new System.EventHandler(this.MinrendLabel_ParentChanged);
            // 
            // Szorzo
            // 
            this.Szorzo.BackColor = System.Drawing.Color.AliceBlue;
            this.Szorzo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Szorzo.Location = new System.Drawing.Point(181, 165);
            this.Szorzo.Size = new System.Drawing.Size(49, 21);
            // 
            // SzorzoLabel
            // 
            this.SzorzoLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.SzorzoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SzorzoLabel.Location = new System.Drawing.Point(117, 165);
            this.SzorzoLabel.Size = new System.Drawing.Size(59, 20);
            this.SzorzoLabel.ParentChanged += new System.EventHandler(this.SzorzoLabel_ParentChanged);
            // 
            // Keszlet
            // 
            this.Keszlet.BackColor = System.Drawing.Color.AliceBlue;
            this.Keszlet.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Keszlet.Location = new System.Drawing.Point(83, 143);
            this.Keszlet.Size = new System.Drawing.Size(65, 20);
            // 
            // KeszletLabel
            // 
            this.KeszletLabel.BackColor = System.Drawing.Color.AliceBlue;
            this.KeszletLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.KeszletLabel.Location = new System.Drawing.Point(2, 142);
            this.KeszletLabel.Size = new System.Drawing.Size(74, 21);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 252);
            this.label1.Size = new System.Drawing.Size(79, 15);
            this.label1.Text = "Rend. me.:";
            // 
            // rendeltLabel
            // 
            this.rendeltLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rendeltLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.rendeltLabel.Location = new System.Drawing.Point(80, 252);
            this.rendeltLabel.Size = new System.Drawing.Size(79, 15);
            // 
            // alapmenny
            // 
            this.alapmenny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.alapmenny.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.alapmenny.Location = new System.Drawing.Point(159, 247);
            this.alapmenny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // alapme
            // 
            this.alapme.BackColor = System.Drawing.Color.LightSteelBlue;
            this.alapme.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.alapme.Location = new System.Drawing.Point(212, 247);
            this.alapme.Size = new System.Drawing.Size(24, 20);
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.akcErvlabel.Location = new System.Drawing.Point(1, 187);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 271);
            this.Vissza.Size = new System.Drawing.Size(101, 24);
            this.Vissza.Text = "<Esc";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(139, 271);
            this.Tovabb.Size = new System.Drawing.Size(101, 24);
            this.Tovabb.Text = "Enter>";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 271);
            this.egyeb2Button.Size = new System.Drawing.Size(27, 22);
            this.egyeb2Button.Click += new System.EventHandler(this.egyeb2Button_Click);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(80, 271);
            this.egyebButton.Size = new System.Drawing.Size(27, 22);
            // 
            // BoltRendTetel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltRendTetel";
            this.Size = new System.Drawing.Size(240, 295);
            this.Click += new System.EventHandler(this.BoltRendTetel_Click);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
