/*
 * Restyles the shared parameter panel, giving the panel and each of its controls a light steel
 * blue background and 10-point Tahoma, and moves label3 down to y 247.
 */
using Garmeno.PDACommon;
using System.Windows.Forms;
using  System.Drawing;

namespace Garmeno.PPC480x640
{
    public class ParameterControl : PDACommon.ParameterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base constructor has already created every control, so this InitializeComponent only
        /// changes properties on existing fields.
        /// </summary>
        public ParameterControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {

            this.SuspendLayout();
            // 
            // HozzaadCheckBox
            // 
            this.HozzaadCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.HozzaadCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // KerdezCheckBox
            // 
            this.KerdezCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.KerdezCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // DatumbekerCheckBox
            // 
            this.DatumbekerCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DatumbekerCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 247);
            // 
            // CegnevLabel
            // 
            this.CegnevLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CegnevLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // TizedesLabel
            // 
            this.TizedesLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TizedesLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // EICheckBox
            // 
            this.EICheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EICheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // ArchivNap
            // 
            this.ArchivNap.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ArchivNap.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // PSIONCheckbox
            // 
            this.PSIONCheckbox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PSIONCheckbox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // EgysegarFelkinal
            // 
            this.EgysegarFelkinal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EgysegarFelkinal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // EarbekerCheckBox
            // 
            this.EarbekerCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EarbekerCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // Beszar
            // 
            this.Beszar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Beszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Elsotetelhez
            // 
            this.Elsotetelhez.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Elsotetelhez.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // Tobbet
            // 
            this.Tobbet.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tobbet.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // ParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "ParameterControl";
            this.ResumeLayout(false);

        }
    }
}
