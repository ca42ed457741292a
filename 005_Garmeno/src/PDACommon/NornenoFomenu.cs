/*
 * Builds a menu control of three identically styled buttons stacked at y 3, 89 and 173, and hides
 * the inherited Vissza and Tovabb buttons. Its click handlers are empty and Cimke's is never
 * wired, so derived screen variants restyle the buttons and attach their own handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using XmlUtils.Drawing;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    public class NornenoFomenu : BaseControl
    {
        protected XmlButton Bizonylatok;
        protected XmlButton Cimke;
        protected XmlButton Leltar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor of screen
        /// </summary>
        public NornenoFomenu() 
            : base()
        {
            InitializeComponent();
        }

        private void Cimke_Click(object sender, EventArgs e)
        {
        }
        private void Leltar_Click(object sender, System.EventArgs e)
        {
        }
        private void Bizonylatok_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes only this class's own container, then lets the base release whatever it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            Bizonylatok = new XmlButton();
            Cimke = new XmlButton();
            Leltar = new XmlButton();
            base.SuspendLayout();
            Vissza.Location = new Point(0, 262);
            Vissza.Visible = false;
            Tovabb.Location = new Point(137, 262);
            Tovabb.Visible = false;
            egyebButton.Location = new Point(86, 262);
            egyeb2Button.Location = new Point(109, 262);
            Bizonylatok.TextAlign = ButtonAlignment.Left;
            Bizonylatok.BackColor = Color.DarkOliveGreen;
            Bizonylatok.BackDownColor = Color.LightGray;
            Bizonylatok.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            Bizonylatok.ForeColor = Color.White;
            Bizonylatok.ForeColorDisabled = Color.Gray;
            Bizonylatok.ForeDownColor = Color.Black;
            Bizonylatok.Location = new Point(7, 173);
            Bizonylatok.Name = "Bizonylatok";
            Bizonylatok.Size = new Size(227, 67);
            Bizonylatok.TabIndex = 14;
            Bizonylatok.TabStop = false;
            Bizonylatok.Text = "0 - Bizonylatok";
            Bizonylatok.TextShift = true;
            Bizonylatok.Click += new EventHandler(Bizonylatok_Click);
            Cimke.TextAlign = ButtonAlignment.Left;
            Cimke.BackColor = Color.DarkOliveGreen;
            Cimke.BackDownColor = Color.LightGray;
            Cimke.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            Cimke.ForeColor = Color.White;
            Cimke.ForeColorDisabled = Color.Gray;
            Cimke.ForeDownColor = Color.Black;
            Cimke.Location = new Point(7, 89);
            Cimke.Name = "Cimke";
            Cimke.Size = new Size(227, 67);
            Cimke.TabIndex = 15;
            Cimke.TabStop = false;
            Cimke.Text = "2 - Árell./Címke";
            Cimke.TextShift = true;
            Leltar.TextAlign = ButtonAlignment.Left;
            Leltar.BackColor = Color.DarkOliveGreen;
            Leltar.BackDownColor = Color.LightGray;
            Leltar.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            Leltar.ForeColor = Color.White;
            Leltar.ForeColorDisabled = Color.Gray;
            Leltar.ForeDownColor = Color.Black;
            Leltar.Location = new Point(7, 3);
            Leltar.Name = "Leltar";
            Leltar.Size = new Size(227, 67);
            Leltar.TabIndex = 13;
            Leltar.TabStop = false;
            Leltar.Text = "1 - Leltár";
            Leltar.TextShift = true;
            this.Leltar.Click += new System.EventHandler(this.Leltar_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(Bizonylatok);
            base.Controls.Add(Cimke);
            base.Controls.Add(Leltar);
            base.Name = "NornenoFomenu";
            base.Size = new Size(240, 295);
            base.Controls.SetChildIndex(Vissza, 0);
            base.Controls.SetChildIndex(Tovabb, 0);
            base.Controls.SetChildIndex(egyebButton, 0);
            base.Controls.SetChildIndex(egyeb2Button, 0);
            base.Controls.SetChildIndex(Leltar, 0);
            base.Controls.SetChildIndex(Cimke, 0);
            base.Controls.SetChildIndex(Bizonylatok, 0);
            base.ResumeLayout(false);
        }
        #endregion
    }
}
