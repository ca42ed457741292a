/*
 * Restyles and positions the inherited item-detail controls for a 240x215 area. The constructor
 * runs the base constructor first and then InitializeComponent, so the base controls exist before
 * they are adjusted here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Garmeno.MC1000
{
    public class BoltRendTetel : Garmeno.PDACommon.BoltRendTetel
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit on bindingSource1 and SuspendLayout/ResumeLayout wrap all the property
        /// changes, so binding and layout are applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new System.Drawing.Point(41, 155);
            this.Mennyiseg.Size = new System.Drawing.Size(149, 47);

            // 
            // MELabel
            // 
            this.MELabel.BackColor = System.Drawing.Color.Transparent;
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(193, 158);
            this.MELabel.Size = new System.Drawing.Size(46, 19);
            this.MELabel.Text = "Me";
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // GogyolegLabel
            // 
            this.GogyolegLabel.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Akciosar
            // 
            this.Akciosar.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(105, 204);
            this.Akciosar.Visible = false;
            // 
            // Fogyar
            // 
            this.Fogyar.BackColor = System.Drawing.Color.Transparent;
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(109, 83);
            this.Fogyar.Size = new System.Drawing.Size(131, 28);
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = System.Drawing.Color.Transparent;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Cikknev.Location = new System.Drawing.Point(0, 32);
            this.Cikknev.Size = new System.Drawing.Size(239, 51);
            this.Cikknev.ParentChanged += new System.EventHandler(this.Cikknev_ParentChanged);
            // 
            // Cikkszam
            // 
            this.Cikkszam.BackColor = System.Drawing.Color.Transparent;
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Cikkszam.Location = new System.Drawing.Point(0, 2);
            this.Cikkszam.Size = new System.Drawing.Size(241, 27);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(-1, 204);
            this.AkciosLabel.Size = new System.Drawing.Size(103, 27);
            this.AkciosLabel.Visible = false;
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.BackColor = System.Drawing.Color.Transparent;
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 85);
            this.FogyarLabel.Size = new System.Drawing.Size(105, 26);
            this.FogyarLabel.ParentChanged += new System.EventHandler(this.FogyarLabel_ParentChanged);
            // 
            // BonthatoLabel
            // 
            this.BonthatoLabel.BackColor = System.Drawing.Color.Transparent;
            this.BonthatoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BonthatoLabel.Location = new System.Drawing.Point(0, 111);
            // 
            // Bonthato
            // 
            this.Bonthato.BackColor = System.Drawing.Color.Transparent;
            this.Bonthato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Bonthato.Location = new System.Drawing.Point(87, 111);
            this.Bonthato.Size = new System.Drawing.Size(16, 21);
            // 
            // Minrend
            // 
            this.Minrend.BackColor = System.Drawing.Color.Transparent;
            this.Minrend.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Minrend.Location = new System.Drawing.Point(186, 111);
            this.Minrend.Size = new System.Drawing.Size(51, 21);
            // 
            // MinrendLabel
            // 
            this.MinrendLabel.BackColor = System.Drawing.Color.Transparent;
            this.MinrendLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MinrendLabel.Location = new System.Drawing.Point(109, 111);
            this.MinrendLabel.Size = new System.Drawing.Size(70, 21);
            // 
            // Szorzo
            // 
            this.Szorzo.BackColor = System.Drawing.Color.Transparent;
            this.Szorzo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Szorzo.Location = new System.Drawing.Point(67, 132);
            this.Szorzo.Size = new System.Drawing.Size(36, 21);
            // 
            // SzorzoLabel
            // 
            this.SzorzoLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzorzoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SzorzoLabel.Location = new System.Drawing.Point(0, 132);
            this.SzorzoLabel.Size = new System.Drawing.Size(59, 20);
            // 
            // Keszlet
            // 
            this.Keszlet.BackColor = System.Drawing.Color.Transparent;
            this.Keszlet.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Keszlet.Location = new System.Drawing.Point(186, 132);
            this.Keszlet.Size = new System.Drawing.Size(51, 21);
            // 
            // KeszletLabel
            // 
            this.KeszletLabel.BackColor = System.Drawing.Color.Transparent;
            this.KeszletLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.KeszletLabel.Location = new System.Drawing.Point(109, 132);
            this.KeszletLabel.Size = new System.Drawing.Size(70, 21);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 195);
            // 
            // rendeltLabel
            // 
            this.rendeltLabel.BackColor = System.Drawing.Color.Transparent;
            this.rendeltLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.rendeltLabel.Location = new System.Drawing.Point(129, 195);
            // 
            // alapmenny
            // 
            this.alapmenny.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.alapmenny.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // alapme
            // 
            this.alapme.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.alapme.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.akcErvlabel.Visible = false;
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 180);
            this.Vissza.Size = new System.Drawing.Size(35, 35);
            this.Vissza.Text = "<";
            this.Vissza.Visible = false;
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(204, 180);
            this.Tovabb.Size = new System.Drawing.Size(35, 35);
            this.Tovabb.Text = ">";
            this.Tovabb.Visible = false;

            this.egyebButton.Location = new System.Drawing.Point(80, 180);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 180);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "BoltRendTetel";
            this.Size = new System.Drawing.Size(240, 215);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        public BoltRendTetel()
            : base()
        {
            InitializeComponent();
        }

        private void FogyarLabel_ParentChanged(object sender, EventArgs e)
        {

        }
        private void Cikknev_ParentChanged(object sender, EventArgs e)
        {

        }

    }


}
