/*
 * Restyles the shared inventory header for this screen size. It changes only fonts, colours,
 * positions and sizes, and switches the combos to DropDownList, so they accept only listed items
 * and no typed text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using OpusControls;
using Garmeno.Base;

namespace Garmeno.PPC320x240
{
    /// <summary>
    /// Leltar fej
    /// </summary>
    public class BoltLeltarfej : PDACommon.BoltLeltarfej
    {
        #region Változók

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Konstruktor, destruktor

        public BoltLeltarfej()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// The base constructor runs before this one, so every control referenced here already
        /// exists and only its properties are overwritten.
        /// </summary>
        private void InitializeComponent()
        { 
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Dolgozo
            // 
            this.Dolgozo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dolgozo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Dolgozo.Location = new System.Drawing.Point(103, 47);
            this.Dolgozo.Size = new System.Drawing.Size(129, 29);
            // 
            // Raktar
            // 
            this.Raktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Raktar.Location = new System.Drawing.Point(103, 86);
            this.Raktar.Size = new System.Drawing.Size(129, 29);
            // 
            // Tarhely
            // 
            this.Tarhely.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tarhely.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tarhely.Location = new System.Drawing.Point(103, 125);
            this.Tarhely.Size = new System.Drawing.Size(129, 29);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(5, 170);
            this.TetelszamLabel.Size = new System.Drawing.Size(121, 24);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(147, 170);
            this.Tetelszam.Size = new System.Drawing.Size(86, 24);
            // 
            // eiLabel
            // 
            this.eiLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.eiLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.eiLabel.Location = new System.Drawing.Point(114, 13);
            this.eiLabel.Size = new System.Drawing.Size(49, 24);
            // 
            // prLabel1
            // 
            this.prLabel1.BackColor = System.Drawing.Color.Black;
            this.prLabel1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.prLabel1.ForeColor = System.Drawing.Color.White;
            this.prLabel1.Location = new System.Drawing.Point(3, 6);
            this.prLabel1.Size = new System.Drawing.Size(111, 31);
            this.prLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Dolgozolabel
            // 
            this.Dolgozolabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Dolgozolabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Dolgozolabel.Location = new System.Drawing.Point(5, 50);
            // 
            // RaktarLabel
            // 
            this.RaktarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(5, 89);
            // 
            // TarhelyLabel
            // 
            this.TarhelyLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TarhelyLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TarhelyLabel.Location = new System.Drawing.Point(5, 128);
            // 
            // FeltoltButton
            // 
            this.FeltoltButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FeltoltButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.FeltoltButton.Location = new System.Drawing.Point(147, 197);
            this.FeltoltButton.Size = new System.Drawing.Size(85, 33);
            // 
            // eiCombobox
            // 
            this.eiCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eiCombobox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.eiCombobox.Location = new System.Drawing.Point(169, 10);
            this.eiCombobox.Size = new System.Drawing.Size(63, 29);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 260);
            this.Vissza.Size = new System.Drawing.Size(36, 35);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(204, 260);
            this.Tovabb.Size = new System.Drawing.Size(36, 35);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(124, 260);
            this.egyeb2Button.Size = new System.Drawing.Size(77, 35);
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(39, 260);
            this.egyebButton.Size = new System.Drawing.Size(83, 35);
            // 
            // BoltLeltarfej
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltLeltarfej";
            this.Size = new System.Drawing.Size(240, 295);
            this.Click += new System.EventHandler(this.BoltLeltarfej_Click);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void BoltLeltarfej_Click(object sender, EventArgs e)
        {

        }
    }
}
