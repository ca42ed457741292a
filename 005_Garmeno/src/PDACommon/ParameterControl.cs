/*
 * Builds a read-only settings panel: the designer code creates checkboxes and labels, disables
 * each checkbox so it only shows a value, and restyles the inherited buttons, hiding Tovabb. The
 * controls are public fields, so outside code can set their state and text and subclasses can
 * restyle them after this constructor has created them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Garmeno.PDACommon
{
    public class ParameterControl : Garmeno.Base.BaseControl
    {
        /// <summary>
        /// Public so derived panels, such as the PPC480x640 variant, can change fonts, colours and
        /// positions.
        /// </summary>
        public System.Windows.Forms.CheckBox HozzaadCheckBox;
        public System.Windows.Forms.CheckBox KerdezCheckBox;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox DatumbekerCheckBox;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label CegnevLabel;
        public System.Windows.Forms.Label TizedesLabel;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.CheckBox EICheckBox;
        public System.Windows.Forms.Label ArchivNap;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox PSIONCheckbox;
        public System.Windows.Forms.CheckBox EgysegarFelkinal;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox EarbekerCheckBox;
        public System.Windows.Forms.CheckBox Beszar;
        public System.Windows.Forms.CheckBox Elsotetelhez;
        public System.Windows.Forms.CheckBox Tobbet;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Each SetChildIndex(control, 0) moves that control to the front, so the last call wins:
        /// Tobbet ends at index 0 and is drawn above the others.
        /// </summary>
        private void InitializeComponent() {

            this.HozzaadCheckBox = new System.Windows.Forms.CheckBox();
            this.KerdezCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DatumbekerCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CegnevLabel = new System.Windows.Forms.Label();
            this.TizedesLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.EICheckBox = new System.Windows.Forms.CheckBox();
            this.ArchivNap = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PSIONCheckbox = new System.Windows.Forms.CheckBox();
            this.EgysegarFelkinal = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EarbekerCheckBox = new System.Windows.Forms.CheckBox();
            this.Beszar = new System.Windows.Forms.CheckBox();
            this.Elsotetelhez = new System.Windows.Forms.CheckBox();
            this.Tobbet = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 263);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 263);
            this.Tovabb.Visible = false;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(109, 263);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(76, 263);
            // 
            // HozzaadCheckBox
            // 
            this.HozzaadCheckBox.Enabled = false;
            this.HozzaadCheckBox.Location = new System.Drawing.Point(3, 23);
            this.HozzaadCheckBox.Name = "HozzaadCheckBox";
            this.HozzaadCheckBox.Size = new System.Drawing.Size(146, 20);
            this.HozzaadCheckBox.TabIndex = 5;
            this.HozzaadCheckBox.Text = "Mennyiség hozzáad";
            // 
            // KerdezCheckBox
            // 
            this.KerdezCheckBox.Enabled = false;
            this.KerdezCheckBox.Location = new System.Drawing.Point(155, 23);
            this.KerdezCheckBox.Name = "KerdezCheckBox";
            this.KerdezCheckBox.Size = new System.Drawing.Size(79, 20);
            this.KerdezCheckBox.TabIndex = 6;
            this.KerdezCheckBox.Text = "Kérdez";
            // 
            // label2
            // 
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.Text = "Működés:";
            // 
            // DatumbekerCheckBox
            // 
            this.DatumbekerCheckBox.Enabled = false;
            this.DatumbekerCheckBox.Location = new System.Drawing.Point(3, 138);
            this.DatumbekerCheckBox.Name = "DatumbekerCheckBox";
            this.DatumbekerCheckBox.Size = new System.Drawing.Size(154, 15);
            this.DatumbekerCheckBox.TabIndex = 10;
            this.DatumbekerCheckBox.Text = "Dátum bekérés leltár";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.Text = "Cégnév:";
            // 
            // CegnevLabel
            // 
            this.CegnevLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CegnevLabel.Location = new System.Drawing.Point(76, 234);
            this.CegnevLabel.Name = "CegnevLabel";
            this.CegnevLabel.Size = new System.Drawing.Size(158, 20);
            this.CegnevLabel.Text = "cegnev";
            // 
            // TizedesLabel
            // 
            this.TizedesLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TizedesLabel.Location = new System.Drawing.Point(76, 214);
            this.TizedesLabel.Name = "TizedesLabel";
            this.TizedesLabel.Size = new System.Drawing.Size(73, 20);
            this.TizedesLabel.Text = "Tizedes";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 20);
            this.label5.Text = "Tizedes:";
            // 
            // EICheckBox
            // 
            this.EICheckBox.Enabled = false;
            this.EICheckBox.Location = new System.Drawing.Point(3, 159);
            this.EICheckBox.Name = "EICheckBox";
            this.EICheckBox.Size = new System.Drawing.Size(186, 15);
            this.EICheckBox.TabIndex = 19;
            this.EICheckBox.Text = "Iker leltár";
            // 
            // ArchivNap
            // 
            this.ArchivNap.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ArchivNap.Location = new System.Drawing.Point(76, 194);
            this.ArchivNap.Name = "ArchivNap";
            this.ArchivNap.Size = new System.Drawing.Size(73, 20);
            this.ArchivNap.Text = "x";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(8, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 20);
            this.label6.Text = "Archiv:";
            // 
            // PSIONCheckbox
            // 
            this.PSIONCheckbox.Enabled = false;
            this.PSIONCheckbox.Location = new System.Drawing.Point(3, 180);
            this.PSIONCheckbox.Name = "PSIONCheckbox";
            this.PSIONCheckbox.Size = new System.Drawing.Size(186, 15);
            this.PSIONCheckbox.TabIndex = 26;
            this.PSIONCheckbox.Text = "PSION formátum";
            // 
            // EgysegarFelkinal
            // 
            this.EgysegarFelkinal.Enabled = false;
            this.EgysegarFelkinal.Location = new System.Drawing.Point(147, 118);
            this.EgysegarFelkinal.Name = "EgysegarFelkinal";
            this.EgysegarFelkinal.Size = new System.Drawing.Size(90, 20);
            this.EgysegarFelkinal.TabIndex = 35;
            this.EgysegarFelkinal.Text = "Felkínál";
            // 
            // label4
            // 
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 15);
            this.label4.Text = "Bevételezés:";
            // 
            // EarbekerCheckBox
            // 
            this.EarbekerCheckBox.Enabled = false;
            this.EarbekerCheckBox.Location = new System.Drawing.Point(3, 118);
            this.EarbekerCheckBox.Name = "EarbekerCheckBox";
            this.EarbekerCheckBox.Size = new System.Drawing.Size(154, 20);
            this.EarbekerCheckBox.TabIndex = 9;
            this.EarbekerCheckBox.Text = "Egységáras leltár";
            // 
            // Beszar
            // 
            this.Beszar.Enabled = false;
            this.Beszar.Location = new System.Drawing.Point(3, 64);
            this.Beszar.Name = "Beszar";
            this.Beszar.Size = new System.Drawing.Size(133, 20);
            this.Beszar.TabIndex = 46;
            this.Beszar.Text = "Besz.ár bekérés";
            // 
            // Elsotetelhez
            // 
            this.Elsotetelhez.Enabled = false;
            this.Elsotetelhez.Location = new System.Drawing.Point(3, 85);
            this.Elsotetelhez.Name = "Elsotetelhez";
            this.Elsotetelhez.Size = new System.Drawing.Size(186, 15);
            this.Elsotetelhez.TabIndex = 47;
            this.Elsotetelhez.Text = "Első tételhez rendel";
            // 
            // Tobbet
            // 
            this.Tobbet.Enabled = false;
            this.Tobbet.Location = new System.Drawing.Point(150, 64);
            this.Tobbet.Name = "Tobbet";
            this.Tobbet.Size = new System.Drawing.Size(159, 20);
            this.Tobbet.TabIndex = 57;
            this.Tobbet.Text = "Többet bevételezhet";
            // 
            // ParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.Tobbet);
            this.Controls.Add(this.Elsotetelhez);
            this.Controls.Add(this.Beszar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EgysegarFelkinal);
            this.Controls.Add(this.PSIONCheckbox);
            this.Controls.Add(this.ArchivNap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EICheckBox);
            this.Controls.Add(this.TizedesLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CegnevLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DatumbekerCheckBox);
            this.Controls.Add(this.EarbekerCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KerdezCheckBox);
            this.Controls.Add(this.HozzaadCheckBox);
            this.Name = "ParameterControl";
            this.Size = new System.Drawing.Size(240, 296);
            this.Controls.SetChildIndex(this.HozzaadCheckBox, 0);
            this.Controls.SetChildIndex(this.KerdezCheckBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.EarbekerCheckBox, 0);
            this.Controls.SetChildIndex(this.DatumbekerCheckBox, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.CegnevLabel, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.TizedesLabel, 0);
            this.Controls.SetChildIndex(this.EICheckBox, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.ArchivNap, 0);
            this.Controls.SetChildIndex(this.PSIONCheckbox, 0);
            this.Controls.SetChildIndex(this.EgysegarFelkinal, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Beszar, 0);
            this.Controls.SetChildIndex(this.Elsotetelhez, 0);
            this.Controls.SetChildIndex(this.Tobbet, 0);
            this.ResumeLayout(false);

        }
    }
}
