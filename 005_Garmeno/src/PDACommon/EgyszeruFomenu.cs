/*
 * Simple main-menu control. It adds five large numbered buttons above the inherited BaseControl
 * buttons, hides Tovabb, and routes clicks to an EgyszeruFomenuClass business object. The Cimke
 * button is wired in InitializeComponent; the other four are wired only in SetBusinessObject, so
 * they do nothing until a business object is set. That object must be an EgyszeruFomenuClass, or
 * the casts throw an InvalidCastException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Garmeno.Base;
using Garmeno.Bolti;

namespace Garmeno.PDACommon
{
    public class EgyszeruFomenu : Garmeno.Base.BaseControl
    {
        public XmlUtils.XmlControl.XmlButton Egyeb;
        public XmlUtils.XmlControl.XmlButton Bizonylatok;
        public XmlUtils.XmlControl.XmlButton Cimke;
        public XmlUtils.XmlControl.XmlButton Leltar;
        public XmlUtils.XmlControl.XmlButton Bevetelezes;
        /// <summary>
        /// Kötelezô designer változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// EgyszeruFomenu konstruktor
		/// </summary>
        public EgyszeruFomenu()
        {
            // A kötelezô hívás az InitializeComponent számára
            InitializeComponent();
        }
		/// <summary>
		/// Felülírjuk a Dispose() eljárást a VisualControl felszabadításhoz
		/// </summary>
		/// <param name="disposing">Ha true akkor az összes felhasznált erôforrást felszabadítja.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// VisualControl dizájnjának beállítását végrehajtó fügvény.
		/// Ezt a függvényt a kódszerkesztô nem módosíthatja.
		/// </summary>
		private void InitializeComponent()
		{
            this.Egyeb = new XmlUtils.XmlControl.XmlButton();
            this.Bizonylatok = new XmlUtils.XmlControl.XmlButton();
            this.Cimke = new XmlUtils.XmlControl.XmlButton();
            this.Leltar = new XmlUtils.XmlControl.XmlButton();
            this.Bevetelezes = new XmlUtils.XmlControl.XmlButton();
            this.SuspendLayout();

            this.Tovabb.Visible = false;
            
            //
            // Egyeb
            //
            this.Egyeb.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Egyeb.ForeColorCustomize = true;
            this.Egyeb.ForeColorDisabled = Color.Gray;
            this.Egyeb.Location = new Point(7, 114);
            this.Egyeb.Name = "Egyeb";
            this.Egyeb.Size = new Size(227, 31);
            this.Egyeb.TabIndex = 15;
            this.Egyeb.TabStop = false;
            this.Egyeb.Text = "4 - Egyéb";
            this.Egyeb.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.Egyeb.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            //
            // Bizonylatok
            //
            this.Bizonylatok.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Bizonylatok.ForeColorCustomize = true;
            this.Bizonylatok.ForeColorDisabled = Color.Gray;
            this.Bizonylatok.Location = new Point(7, 170);
            this.Bizonylatok.Name = "Bizonylatok";
            this.Bizonylatok.Size = new Size(227, 31);
            this.Bizonylatok.TabIndex = 13;
            this.Bizonylatok.TabStop = false;
            this.Bizonylatok.Text = "0 - Biz.";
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
            this.Cimke.TabIndex = 14;
            this.Cimke.TabStop = false;
            this.Cimke.Text = "3 - Árell./Címke";
            this.Cimke.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Cimke.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            this.Cimke.Click += new EventHandler(this.Cimke_Click);
            //
            // Leltar
            //
            this.Leltar.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Leltar.ForeColorCustomize = true;
            this.Leltar.ForeColorDisabled = Color.Gray;
            this.Leltar.Location = new Point(7, 40);
            this.Leltar.Name = "Leltar";
            this.Leltar.Size = new Size(227, 31);
            this.Leltar.TabIndex = 12;
            this.Leltar.TabStop = false;
            this.Leltar.Text = "2 - Leltár";
            this.Leltar.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Leltar.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;
            //
            // Bevetelezes
            //
            this.Bevetelezes.Font = new Font("Tahoma", 14.0F, FontStyle.Bold);
            this.Bevetelezes.ForeColorCustomize = true;
            this.Bevetelezes.ForeColorDisabled = Color.Gray;
            this.Bevetelezes.Location = new Point(7, 3);
            this.Bevetelezes.Name = "Bevetelezes";
            this.Bevetelezes.Size = new Size(227, 31);
            this.Bevetelezes.TabIndex = 11;
            this.Bevetelezes.TabStop = false;
            this.Bevetelezes.Text = "1 - Bevételezés";
            this.Bevetelezes.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Bevetelezes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Blue;

            //
            // FomenuControl
            //
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add((Control)this.Egyeb);
            this.Controls.Add((Control)this.Bizonylatok);
            this.Controls.Add((Control)this.Cimke);
            this.Controls.Add((Control)this.Leltar);
            this.Controls.Add((Control)this.Bevetelezes);
			this.Name = "EgyszeruFomenu";
			this.Controls.SetChildIndex(Vissza, 0);
			this.Controls.SetChildIndex(Tovabb, 0);
			this.Controls.SetChildIndex(egyebButton, 0);
			this.Controls.SetChildIndex(egyeb2Button, 0);
			this.Controls.SetChildIndex(Bevetelezes, 0);
			this.Controls.SetChildIndex(Leltar, 0);
			this.Controls.SetChildIndex(Cimke, 0);
			this.Controls.SetChildIndex(Bizonylatok, 0);
			this.Controls.SetChildIndex(Egyeb, 0);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// BusinessObject hozzárendelésekor itt kötjük a control eseményekhez a logikai kezelô függvényeket.
		/// Az új dizájnon létrehozott gombok esetében is ebben a függvényben kell definiálni az eseménykezelô függvényeket.
		/// </summary>
		/// <param name="bl"></param>
        public override void SetBusinessObject(Base.BusinessObject bl)
        {
            // Handlers are added with +=, so each further call adds one more subscription per
            // button, and a single click then runs the handler again for each one.
            base.SetBusinessObject(bl);

            this.Bevetelezes.Click += new EventHandler(((EgyszeruFomenuClass)Business).Bevetelezes_Click);
            this.Leltar.Click += new EventHandler(((EgyszeruFomenuClass)Business).Leltar_Click);
            this.Bizonylatok.Click += new EventHandler(((EgyszeruFomenuClass)Business).Bizonylatok_Click);
            this.Egyeb.Click += new EventHandler(((EgyszeruFomenuClass)Business).Egyebtipus_Click);
        }

        /// <summary>
        /// Business is looked up and cast when the button is clicked, not when the handler is
        /// wired.
        /// </summary>
        void Cimke_Click(object sender, EventArgs e)
        {
            ((EgyszeruFomenuClass)Business).Cimkegyujtes();
        }
    }
}
