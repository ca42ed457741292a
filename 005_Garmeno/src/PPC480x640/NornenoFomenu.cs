/*
 * Restyles the shared NornenoFomenu for a 480x640 screen with larger centered black text, new
 * positions, a resource image and handlers that pass clicks on to Business. The base constructor
 * has already built the buttons and wired its own empty Bizonylatok and Leltar handlers, so each
 * of those clicks runs both handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.Drawing;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl;
using Garmeno.Base;

namespace Garmeno.PPC480x640
{
    public class NornenoFomenu : Garmeno.PDACommon.NornenoFomenu
    {
        /// <summary>
        /// Placed at (20, 251); the last SetChildIndex call puts it in front of every other child,
        /// including the bottom-row buttons it overlaps.
        /// </summary>
        private PictureBox pictureBox1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NornenoFomenu));
            pictureBox1 = new System.Windows.Forms.PictureBox();
            base.SuspendLayout();
            Bizonylatok.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            Bizonylatok.ForeColor = Color.Black;
            Bizonylatok.ForeColorCustomize = true;
            Bizonylatok.Location = new Point(3, 172);
            Bizonylatok.Size = new Size(234, 66);
            Bizonylatok.TextAlign = ButtonAlignment.Center;
            Bizonylatok.Click += new EventHandler(Bizonylatok_Click);
            Cimke.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            Cimke.ForeColor = Color.Black;
            Cimke.ForeColorCustomize = true;
            Cimke.Location = new Point(3, 92);
            Cimke.Size = new Size(234, 66);
            Cimke.Text = "2 - Árellenőrzés";
            Cimke.TextAlign = ButtonAlignment.Center;
            Cimke.Click += new EventHandler(Cimke_Click);
            Leltar.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            Leltar.ForeColor = Color.Black;
            Leltar.ForeColorCustomize = true;
            Leltar.Location = new Point(3, 12);
            Leltar.Size = new Size(234, 66);
            Leltar.TextAlign = ButtonAlignment.Center;
            this.Leltar.Click += new System.EventHandler(this.Leltar_Click);
            Vissza.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            Tovabb.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            Tovabb.Location = new Point(141, 262);
            egyeb2Button.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            egyebButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            egyebButton.Location = new Point(76, 262);
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(20, 251);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(202, 37);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.LightSteelBlue;
            base.Controls.Add(this.pictureBox1);
            base.Name = "NornenoFomenu";
            base.Size = new Size(244, 295);
            base.Controls.SetChildIndex(Vissza, 0);
            base.Controls.SetChildIndex(Tovabb, 0);
            base.Controls.SetChildIndex(egyebButton, 0);
            base.Controls.SetChildIndex(egyeb2Button, 0);
            base.Controls.SetChildIndex(Leltar, 0);
            base.Controls.SetChildIndex(Cimke, 0);
            base.Controls.SetChildIndex(Bizonylatok, 0);
            base.Controls.SetChildIndex(this.pictureBox1, 0);
            base.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        public NornenoFomenu()
            : base()
        {
            InitializeComponent();

        }

        #region Felhasználói kód

        /// <summary>
        /// These handlers need Business to be a NornenoFomenuClass; otherwise the cast yields null
        /// and the call throws.
        /// </summary>
        private void Leltar_Click(object sender, EventArgs e)
        {
            (this.Business as Garmeno.Bolti.NornenoFomenuClass).Leltar_Click(sender, e);
        }
        private void Cimke_Click(object sender, EventArgs e)
        {
            (this.Business as Garmeno.Bolti.NornenoFomenuClass).Cimkegyujtes();
        }
        private void Bizonylatok_Click(object sender, EventArgs e)
        {
            (this.Business as Garmeno.Bolti.NornenoFomenuClass).Bizonylatok_Click(sender, e);
        }

        #endregion
    }
}
