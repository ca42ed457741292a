/*
 * Restyles the combo boxes, labels and buttons inherited from the shared base class into a 320 by
 * 295 layout, adding no behaviour.
 */
using System.Windows.Forms;
using System.Drawing;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.PDACommon;


namespace Garmeno.MC3000
{
    public class BoltLeltarfej : Garmeno.PDACommon.BoltLeltarfej
    {
        public BoltLeltarfej()
        {
            InitializeComponent();
        }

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

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Wraps the restyling in BeginInit and EndInit on bindingSource1, so the source defers
        /// initialization work until the changes are done.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Dolgozo
            // 
            this.Dolgozo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dolgozo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Dolgozo.Location = new System.Drawing.Point(104, 45);
            this.Dolgozo.Size = new System.Drawing.Size(192, 35);

            // 
            // Raktar
            // 
            this.Raktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Raktar.Location = new System.Drawing.Point(104, 87);
            this.Raktar.Size = new System.Drawing.Size(192, 35);

            // 
            // Tarhely
            // 
            this.Tarhely.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tarhely.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tarhely.Location = new System.Drawing.Point(104, 129);
            this.Tarhely.Size = new System.Drawing.Size(121, 35);

            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 180);
            this.TetelszamLabel.Size = new System.Drawing.Size(149, 30);

            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(162, 180);
            this.Tetelszam.Size = new System.Drawing.Size(82, 30);

            // 
            // eiLabel
            // 
            this.eiLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.eiLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.eiLabel.Location = new System.Drawing.Point(144, 12);
            this.eiLabel.Size = new System.Drawing.Size(51, 23);

            // 
            // prLabel1
            // 
            this.prLabel1.BackColor = System.Drawing.Color.Black;
            this.prLabel1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.prLabel1.ForeColor = System.Drawing.Color.White;
            this.prLabel1.Size = new System.Drawing.Size(132, 35);
            this.prLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // 
            // Dolgozolabel
            // 
            this.Dolgozolabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Dolgozolabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);

            // 
            // RaktarLabel
            // 
            this.RaktarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(6, 92);

            // 
            // TarhelyLabel
            // 
            this.TarhelyLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TarhelyLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TarhelyLabel.Location = new System.Drawing.Point(3, 135);

            // 
            // FeltoltButton
            // 
            this.FeltoltButton.BackColor = System.Drawing.Color.GreenYellow;
            this.FeltoltButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.FeltoltButton.Location = new System.Drawing.Point(231, 129);
            this.FeltoltButton.Size = new System.Drawing.Size(86, 35);

            // 
            // eiCombobox
            // 
            this.eiCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eiCombobox.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.eiCombobox.Location = new System.Drawing.Point(201, 3);
            this.eiCombobox.Size = new System.Drawing.Size(95, 35);

            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(3, 249);
            this.Vissza.Size = new System.Drawing.Size(58, 46);

            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(255, 249);
            this.Tovabb.Size = new System.Drawing.Size(65, 46);

            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(162, 249);
            this.egyeb2Button.Size = new System.Drawing.Size(91, 46);
            this.egyeb2Button.Visible = true;

            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(65, 249);
            this.egyebButton.Size = new System.Drawing.Size(91, 46);

            // 
            // BoltLeltarfej
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltLeltarfej";
            this.Size = new System.Drawing.Size(320, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
