/*
 * Re-lays out the controls inherited from Garmeno.PDACommon.BoltRendFej for a 240 by 295 area,
 * changing fonts, positions, sizes, colours, captions and visibility but adding no controls or
 * logic. The base constructor runs first, so the inherited controls already exist when
 * InitializeComponent here overrides their settings.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.Base;
using Garmeno.Database;
using OpusControls;
namespace Garmeno.PPC320x240
{
    public class BoltRendFej : Garmeno.PDACommon.BoltRendFej
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BoltRendFej()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The same disposal pattern as the base form, applied to this class's own container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();

            this.Rendelesszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(88, 11);
            this.Rendelesszam.Size = new System.Drawing.Size(148, 29);

            this.PartnerInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.PartnerInfo.Location = new System.Drawing.Point(208, 179);
            this.PartnerInfo.Size = new System.Drawing.Size(32, 25);
            this.PartnerInfo.Visible = false;

            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(1, 14);
            this.label2.Size = new System.Drawing.Size(91, 21);
            this.label2.Text = "Biz.szám:";

            this.PartnerValaszto.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerValaszto.Location = new System.Drawing.Point(199, 43);
            this.PartnerValaszto.Size = new System.Drawing.Size(37, 29);

            this.lblPartner.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPartner.Location = new System.Drawing.Point(1, 46);
            this.lblPartner.Size = new System.Drawing.Size(79, 24);

            this.PartnerNev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PartnerNev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.PartnerNev.Location = new System.Drawing.Point(2, 77);
            this.PartnerNev.Size = new System.Drawing.Size(235, 100);

            this.PartnerKod.BorderStyle = BorderStyle.FixedSingle;
            this.PartnerKod.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.PartnerKod.Location = new System.Drawing.Point(88, 43);
            this.PartnerKod.Size = new System.Drawing.Size(106, 29);

            this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(2, 180);
            this.TetelszamLabel.Size = new System.Drawing.Size(103, 24);

            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(105, 180);
            this.Tetelszam.Size = new System.Drawing.Size(89, 24);

            this.Rendelesrol.BackColor = Color.FromArgb(128, 192, 255);
            this.Rendelesrol.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
            this.Rendelesrol.Location = new System.Drawing.Point(27, 208);

            this.airbizszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.airbizszam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.airbizszam.Location = new System.Drawing.Point(61, 237);

            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 260);
            this.Vissza.Size = new System.Drawing.Size(35, 35);
            this.Vissza.Text = "<";

            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(205, 260);
            this.Tovabb.Size = new System.Drawing.Size(35, 35);
            this.Tovabb.Text = ">";

            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(125, 260);
            this.egyeb2Button.Size = new System.Drawing.Size(78, 35);
            this.egyeb2Button.Text = "Mód.-2";
            this.egyeb2Button.Visible = true;

            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(37, 260);
            this.egyebButton.Size = new System.Drawing.Size(86, 35);
            this.egyebButton.Text = "Lezár-0";
            this.egyebButton.Visible = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "BoltRendFej";
            this.Size = new System.Drawing.Size(240, 295);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
