/*
 * Restyles the inherited parameter controls for a 320x295 area. Each setting checkbox, label and
 * field gets a light steel blue background, bold Tahoma 10 and starts disabled. The four
 * navigation buttons get Tahoma 14 and sit along the bottom row at y 262.
 */
namespace Garmeno.MC3000
{
    public class ParameterControl : Garmeno.PDACommon.ParameterControl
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
        /// Sets up the layout of the inherited controls for this device.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HozzaadCheckBox
            // 
            this.HozzaadCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.HozzaadCheckBox.Enabled = false;
            this.HozzaadCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.HozzaadCheckBox.Location = new System.Drawing.Point(3, 8);
            this.HozzaadCheckBox.Size = new System.Drawing.Size(186, 20);
            // 
            // KerdezCheckBox
            // 
            this.KerdezCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.KerdezCheckBox.Enabled = false;
            this.KerdezCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.KerdezCheckBox.Location = new System.Drawing.Point(198, 8);
            this.KerdezCheckBox.Size = new System.Drawing.Size(111, 20);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 89);
            // 
            // DatumbekerCheckBox
            // 
            this.DatumbekerCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DatumbekerCheckBox.Enabled = false;
            this.DatumbekerCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.DatumbekerCheckBox.Location = new System.Drawing.Point(3, 123);
            this.DatumbekerCheckBox.Size = new System.Drawing.Size(215, 15);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 235);
            // 
            // CegnevLabel
            // 
            this.CegnevLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CegnevLabel.Enabled = false;
            this.CegnevLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CegnevLabel.Location = new System.Drawing.Point(76, 235);
            // 
            // TizedesLabel
            // 
            this.TizedesLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TizedesLabel.Enabled = false;
            this.TizedesLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TizedesLabel.Location = new System.Drawing.Point(76, 215);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Enabled = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 215);
            // 
            // EICheckBox
            // 
            this.EICheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EICheckBox.Enabled = false;
            this.EICheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EICheckBox.Location = new System.Drawing.Point(3, 144);
            // 
            // ArchivNap
            // 
            this.ArchivNap.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ArchivNap.Enabled = false;
            this.ArchivNap.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ArchivNap.Location = new System.Drawing.Point(76, 195);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label6.Enabled = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(8, 195);
            // 
            // PSIONCheckbox
            // 
            this.PSIONCheckbox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PSIONCheckbox.Enabled = false;
            this.PSIONCheckbox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.PSIONCheckbox.Location = new System.Drawing.Point(3, 165);
            // 
            // EgysegarFelkinal
            // 
            this.EgysegarFelkinal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EgysegarFelkinal.Enabled = false;
            this.EgysegarFelkinal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EgysegarFelkinal.Location = new System.Drawing.Point(198, 103);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 31);
            // 
            // EarbekerCheckBox
            // 
            this.EarbekerCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EarbekerCheckBox.Enabled = false;
            this.EarbekerCheckBox.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EarbekerCheckBox.Location = new System.Drawing.Point(3, 103);
            // 
            // Beszar
            // 
            this.Beszar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Beszar.Enabled = false;
            this.Beszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Beszar.Location = new System.Drawing.Point(3, 49);
            this.Beszar.Size = new System.Drawing.Size(141, 20);
            // 
            // Elsotetelhez
            // 
            this.Elsotetelhez.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Elsotetelhez.Enabled = false;
            this.Elsotetelhez.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Elsotetelhez.Location = new System.Drawing.Point(3, 70);
            // 
            // Tobbet
            // 
            this.Tobbet.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tobbet.Enabled = false;
            this.Tobbet.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Tobbet.Location = new System.Drawing.Point(150, 49);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(217, 262);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(109, 262);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(76, 262);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "ParameterControl";
            this.Size = new System.Drawing.Size(320, 295);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterControl"/> class.
        /// </summary>
        public ParameterControl()
        {
            // Call the initializer generated by the Windows Forms designer.
            InitializeComponent();
        }

    }

}
