/*
 * Three-button menu screen whose buttons forward their clicks to the business object. The buttons
 * are laid out down the left in one style and brought in front of the inherited navigation
 * buttons. SetBusinessObject must run before any click does anything, because that is where the
 * handlers are attached.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Garmeno.Base;
using Garmeno.Bolti;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Main menu for recording stock counts: recording (1), documents (3) and price check/labels (0),
    /// the same choices as the digit keys of IFFomenuClass. Tovább is hidden because nothing follows it.
    /// </summary>
    public class IFFomenu : Garmeno.Base.BaseControl
    {
        public XmlUtils.XmlControl.XmlButton Rogzites;
        public XmlUtils.XmlControl.XmlButton Bizonylatok;
        public XmlUtils.XmlControl.XmlButton Cimke;
        /// <summary>
        /// Kötelezô designer változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public IFFomenu()
        {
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

        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front of the z-order, so the last call wins.
        /// Cimke ends frontmost, followed by Bizonylatok and Rogzites, and all the menu buttons sit
        /// above the base buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.Rogzites = new XmlUtils.XmlControl.XmlButton();
            this.Bizonylatok = new XmlUtils.XmlControl.XmlButton();
            this.Cimke = new XmlUtils.XmlControl.XmlButton();
            this.SuspendLayout();

            this.Tovabb.Visible = false;
            //
            // Rogzites
            //
            this.Rogzites.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Rogzites.ForeColorCustomize = true;
            this.Rogzites.ForeColorDisabled = Color.Gray;
            this.Rogzites.Location = new Point(7, 3);
            this.Rogzites.Name = "Rogzites";
            this.Rogzites.Size = new Size(227, 31);
            this.Rogzites.TabIndex = 11;
            this.Rogzites.TabStop = false;
            this.Rogzites.Text = "1 - Rögzítés";
            this.Rogzites.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Rogzites.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            //
            // Bizonylatok
            //
            this.Bizonylatok.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Bizonylatok.ForeColorCustomize = true;
            this.Bizonylatok.ForeColorDisabled = Color.Gray;
            this.Bizonylatok.Location = new Point(7, 40);
            this.Bizonylatok.Name = "Bizonylatok";
            this.Bizonylatok.Size = new Size(227, 31);
            this.Bizonylatok.TabIndex = 12;
            this.Bizonylatok.TabStop = false;
            this.Bizonylatok.Text = "3 - Bizonylatok";
            this.Bizonylatok.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Bizonylatok.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            //
            // Cimke
            //
            this.Cimke.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Cimke.ForeColorCustomize = true;
            this.Cimke.ForeColorDisabled = Color.Gray;
            this.Cimke.Location = new Point(7, 77);
            this.Cimke.Name = "Cimke";
            this.Cimke.Size = new Size(227, 31);
            this.Cimke.TabIndex = 13;
            this.Cimke.TabStop = false;
            this.Cimke.Text = "0 - Árell./Címke";
            this.Cimke.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Cimke.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            //
            // IFFomenu
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add((Control)this.Rogzites);
            this.Controls.Add((Control)this.Bizonylatok);
            this.Controls.Add((Control)this.Cimke);
            this.Name = "IFFomenu";
            this.Controls.SetChildIndex(Vissza, 0);
            this.Controls.SetChildIndex(Tovabb, 0);
            this.Controls.SetChildIndex(egyebButton, 0);
            this.Controls.SetChildIndex(egyeb2Button, 0);
            this.Controls.SetChildIndex(Rogzites, 0);
            this.Controls.SetChildIndex(Bizonylatok, 0);
            this.Controls.SetChildIndex(Cimke, 0);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The menu buttons call the business object, which must be an IFFomenuClass.
        /// </summary>
        public override void SetBusinessObject(Base.BusinessObject bl)
        {
            base.SetBusinessObject(bl);
            // Each call adds another handler and none is removed. The cast reads Business when the
            // button is clicked, not when the handler is attached, and throws if it is not an
            // IFFomenuClass.
            this.Rogzites.Click += delegate { ((IFFomenuClass)Business).Rogzit(); };
            this.Bizonylatok.Click += delegate { ((IFFomenuClass)Business).Bizonylatok(); };
            this.Cimke.Click += delegate { ((IFFomenuClass)Business).Cimke(); };
        }
    }
}
