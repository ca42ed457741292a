/*
 * Rearranges the menu buttons inherited from the shared base class into a 320 by 295 layout with
 * bold Tahoma fonts, adding no behaviour of its own.
 */
using Garmeno.PDACommon;
using System.Windows.Forms;
using System.Drawing;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;


namespace Garmeno.MC3000
{
    public class BoltFomenu : Garmeno.PDACommon.BoltFomenu
    {
        public BoltFomenu()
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
        /// Only restyles and moves controls the base class already holds, so the base constructor
        /// must have created them before this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Bevetelezes
            // 
            this.Bevetelezes.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Bevetelezes.ForeColor = System.Drawing.Color.Black;
            this.Bevetelezes.Location = new System.Drawing.Point(9, 4);
            this.Bevetelezes.Size = new System.Drawing.Size(301, 40);
            this.Bevetelezes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Rendeles
            // 
            this.Rendeles.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Rendeles.ForeColor = System.Drawing.Color.Black;
            this.Rendeles.Location = new System.Drawing.Point(9, 45);
            this.Rendeles.Size = new System.Drawing.Size(301, 40);
            this.Rendeles.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Boltkozi
            // 
            this.Boltkozi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Boltkozi.ForeColor = System.Drawing.Color.Black;
            this.Boltkozi.Location = new System.Drawing.Point(9, 169);
            this.Boltkozi.Size = new System.Drawing.Size(148, 40);
            this.Boltkozi.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Leltar
            // 
            this.Leltar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Leltar.ForeColor = System.Drawing.Color.Black;
            this.Leltar.Location = new System.Drawing.Point(9, 86);
            this.Leltar.Size = new System.Drawing.Size(301, 40);
            this.Leltar.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Bizonylatok
            // 
            this.Bizonylatok.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Bizonylatok.ForeColor = System.Drawing.Color.Black;
            this.Bizonylatok.Location = new System.Drawing.Point(162, 209);
            this.Bizonylatok.Size = new System.Drawing.Size(148, 40);
            this.Bizonylatok.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Cimke
            // 
            this.Cimke.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cimke.ForeColor = System.Drawing.Color.Black;
            this.Cimke.Location = new System.Drawing.Point(9, 128);
            this.Cimke.Size = new System.Drawing.Size(148, 40);
            this.Cimke.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // Arutasitas
            // 
            this.Arutasitas.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Arutasitas.ForeColor = System.Drawing.Color.Black;
            this.Arutasitas.Location = new System.Drawing.Point(9, 209);
            this.Arutasitas.Size = new System.Drawing.Size(148, 40);
            this.Arutasitas.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;

            // 
            // Cimkenyomtatas
            // 
            this.Cimkenyomtatas.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cimkenyomtatas.Location = new System.Drawing.Point(162,127);
            this.Cimkenyomtatas.Size = new System.Drawing.Size(148, 40);
            this.Cimkenyomtatas.Text = "8 - Nyomtatás";
            this.Cimkenyomtatas.Visible = true;
            // 
            // Egyeb
            // 
            this.Egyeb.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Egyeb.ForeColor = System.Drawing.Color.Black;
            this.Egyeb.Location = new System.Drawing.Point(162, 168);
            this.Egyeb.Size = new System.Drawing.Size(148, 40);
            this.Egyeb.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.System;
            // 
            // btnSocket
            // 
            this.btnSocket.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnSocket.Location = new System.Drawing.Point(9, 251);
            this.btnSocket.Size = new System.Drawing.Size(147, 40);
            // 
            // btnArufeltoltes
            // 
            this.btnArufeltoltes.Enabled = false;
            this.btnArufeltoltes.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnArufeltoltes.Location = new System.Drawing.Point(162, 251);
            this.btnArufeltoltes.Size = new System.Drawing.Size(148, 40);
            this.btnArufeltoltes.Visible = true;
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(-2, 262);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(215, 262);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(105, 262);

            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(72, 262);
            // 
            // BoltFomenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Name = "BoltFomenu";
            this.Size = new System.Drawing.Size(320, 295);
            this.ResumeLayout(false);

        }
    }
}
