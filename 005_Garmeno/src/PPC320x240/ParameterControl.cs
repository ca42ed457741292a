/*
 * Restyles the check boxes and labels inherited from the common parameter control with a
 * steel-blue background, Tahoma 10 and x positions from 334 to 486. It also adds static labels
 * that describe a WLAN communication module and its settings, plus a Módosít button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.Data.SqlServerCe;
using Garmeno.Base;
using Garmeno;
using Garmeno.PDACommon;

namespace Garmeno.PPC320x240
{
	public class ParameterControl : Garmeno.PDACommon.ParameterControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;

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
        /// Each SetChildIndex call with index 0 brings that control to the front, so the control
        /// set last ends up on top wherever controls overlap.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // HozzaadCheckBox
            // 
            ((System.Windows.Forms.Control)HozzaadCheckBox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)HozzaadCheckBox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)HozzaadCheckBox).Location = new System.Drawing.Point(334, 20);
            // 
            // KerdezCheckBox
            // 
            ((System.Windows.Forms.Control)KerdezCheckBox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)KerdezCheckBox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)KerdezCheckBox).Location = new System.Drawing.Point(486, 20);
            // 
            // label2
            // 
            ((System.Windows.Forms.Control)label2).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)label2).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)label2).Location = new System.Drawing.Point(334, 101);
            // 
            // DatumbekerCheckBox
            // 
            ((System.Windows.Forms.Control)DatumbekerCheckBox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)DatumbekerCheckBox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)DatumbekerCheckBox).Location = new System.Drawing.Point(334, 135);
            // 
            // label3
            // 
            ((System.Windows.Forms.Control)label3).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)label3).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)label3).Location = new System.Drawing.Point(339, 244);
            // 
            // CegnevLabel
            // 
            ((System.Windows.Forms.Control)CegnevLabel).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)CegnevLabel).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)CegnevLabel).Location = new System.Drawing.Point(407, 231);
            // 
            // TizedesLabel
            // 
            ((System.Windows.Forms.Control)TizedesLabel).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)TizedesLabel).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)TizedesLabel).Location = new System.Drawing.Point(407, 211);
            // 
            // label5
            // 
            ((System.Windows.Forms.Control)label5).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)label5).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)label5).Location = new System.Drawing.Point(339, 211);
            // 
            // EICheckBox
            // 
            ((System.Windows.Forms.Control)EICheckBox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)EICheckBox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)EICheckBox).Location = new System.Drawing.Point(334, 156);
            // 
            // ArchivNap
            // 
            ((System.Windows.Forms.Control)ArchivNap).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)ArchivNap).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)ArchivNap).Location = new System.Drawing.Point(407, 191);
            // 
            // label6
            // 
            ((System.Windows.Forms.Control)label6).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)label6).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)label6).Location = new System.Drawing.Point(339, 191);
            // 
            // PSIONCheckbox
            // 
            ((System.Windows.Forms.Control)PSIONCheckbox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)PSIONCheckbox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            ((System.Windows.Forms.Control)PSIONCheckbox).Location = new System.Drawing.Point(334, 177);
            // 
            // EgysegarFelkinal
            // 
            ((System.Windows.Forms.Control)EgysegarFelkinal).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)EgysegarFelkinal).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            ((System.Windows.Forms.Control)EgysegarFelkinal).Location = new System.Drawing.Point(478, 115);
            // 
            // label4
            // 
            ((System.Windows.Forms.Control)label4).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)label4).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)label4).Location = new System.Drawing.Point(334, 43);
            // 
            // EarbekerCheckBox
            // 
            ((System.Windows.Forms.Control)EarbekerCheckBox).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)EarbekerCheckBox).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)EarbekerCheckBox).Location = new System.Drawing.Point(334, 115);
            // 
            // Beszar
            // 
            ((System.Windows.Forms.Control)Beszar).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)Beszar).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            ((System.Windows.Forms.Control)Beszar).Location = new System.Drawing.Point(334, 61);
            // 
            // Elsotetelhez
            // 
            ((System.Windows.Forms.Control)Elsotetelhez).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)Elsotetelhez).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            ((System.Windows.Forms.Control)Elsotetelhez).Location = new System.Drawing.Point(334, 82);
            // 
            // Tobbet
            // 
            ((System.Windows.Forms.Control)Tobbet).BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)Tobbet).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            ((System.Windows.Forms.Control)Tobbet).Location = new System.Drawing.Point(481, 61);
            // 
            // label1
            // 
            ((System.Windows.Forms.Control)this.label1).Location = new System.Drawing.Point(0, 48);
            ((System.Windows.Forms.Control)this.label1).Name = "label1";
            ((System.Windows.Forms.Control)this.label1).Size = new System.Drawing.Size(169, 20);
            ((System.Windows.Forms.Control)this.label1).Text = "Kommunikáció típusa: ";
            // 
            // label7
            // 
            ((System.Windows.Forms.Control)this.label7).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label7).Location = new System.Drawing.Point(3, 71);
            ((System.Windows.Forms.Control)this.label7).Name = "label7";
            ((System.Windows.Forms.Control)this.label7).Size = new System.Drawing.Size(234, 31);
            ((System.Windows.Forms.Control)this.label7).Text = "ONLINE vezeték nélküli közvetlen adateléréssel";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            ((System.Windows.Forms.Control)this.label8).Location = new System.Drawing.Point(3, 116);
            ((System.Windows.Forms.Control)this.label8).Name = "label8";
            ((System.Windows.Forms.Control)this.label8).Size = new System.Drawing.Size(199, 20);
            ((System.Windows.Forms.Control)this.label8).Text = "Kommunikációs paraméterek: ";
            // 
            // label9
            // 
            ((System.Windows.Forms.Control)this.label9).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label9).Location = new System.Drawing.Point(7, 189);
            ((System.Windows.Forms.Control)this.label9).Name = "label9";
            ((System.Windows.Forms.Control)this.label9).Size = new System.Drawing.Size(56, 20);
            ((System.Windows.Forms.Control)this.label9).Text = "SSID:";
            // 
            // label10
            // 
            ((System.Windows.Forms.Control)this.label10).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label10).Location = new System.Drawing.Point(76, 189);
            ((System.Windows.Forms.Control)this.label10).Name = "label10";
            ((System.Windows.Forms.Control)this.label10).Size = new System.Drawing.Size(93, 20);
            ((System.Windows.Forms.Control)this.label10).Text = "SINT_N";
            // 
            // label11
            // 
            ((System.Windows.Forms.Control)this.label11).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label11).Location = new System.Drawing.Point(76, 209);
            ((System.Windows.Forms.Control)this.label11).Name = "label11";
            ((System.Windows.Forms.Control)this.label11).Size = new System.Drawing.Size(161, 20);
            ((System.Windows.Forms.Control)this.label11).Text = "WPA2-PSK / TKIP";
            // 
            // label12
            // 
            ((System.Windows.Forms.Control)this.label12).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label12).Location = new System.Drawing.Point(7, 209);
            ((System.Windows.Forms.Control)this.label12).Name = "label12";
            ((System.Windows.Forms.Control)this.label12).Size = new System.Drawing.Size(56, 20);
            ((System.Windows.Forms.Control)this.label12).Text = "Auth.:";
            // 
            // label13
            // 
            ((System.Windows.Forms.Control)this.label13).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label13).Location = new System.Drawing.Point(123, 161);
            ((System.Windows.Forms.Control)this.label13).Name = "label13";
            ((System.Windows.Forms.Control)this.label13).Size = new System.Drawing.Size(46, 20);
            ((System.Windows.Forms.Control)this.label13).Text = "SINT";
            // 
            // label14
            // 
            ((System.Windows.Forms.Control)this.label14).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label14).Location = new System.Drawing.Point(7, 161);
            ((System.Windows.Forms.Control)this.label14).Name = "label14";
            ((System.Windows.Forms.Control)this.label14).Size = new System.Drawing.Size(119, 20);
            ((System.Windows.Forms.Control)this.label14).Text = "Network name:";
            // 
            // label15
            // 
            ((System.Windows.Forms.Control)this.label15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label15).Location = new System.Drawing.Point(76, 229);
            ((System.Windows.Forms.Control)this.label15).Name = "label15";
            ((System.Windows.Forms.Control)this.label15).Size = new System.Drawing.Size(139, 20);
            ((System.Windows.Forms.Control)this.label15).Text = "Kiváló (5/5)";
            // 
            // label16
            // 
            ((System.Windows.Forms.Control)this.label16).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label16).Location = new System.Drawing.Point(7, 229);
            ((System.Windows.Forms.Control)this.label16).Name = "label16";
            ((System.Windows.Forms.Control)this.label16).Size = new System.Drawing.Size(70, 20);
            ((System.Windows.Forms.Control)this.label16).Text = "Jelszint:";
            // 
            // button2
            // 
            ((System.Windows.Forms.Control)this.button2).Location = new System.Drawing.Point(165, 139);
            ((System.Windows.Forms.Control)this.button2).Name = "button2";
            ((System.Windows.Forms.Control)this.button2).Size = new System.Drawing.Size(72, 20);
            ((System.Windows.Forms.Control)this.button2).TabIndex = 87;
            ((System.Windows.Forms.Control)this.button2).Text = "Módosít";
            // 
            // label17
            // 
            ((System.Windows.Forms.Control)this.label17).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)this.label17).BackColor = System.Drawing.Color.DodgerBlue;
            ((System.Windows.Forms.Control)this.label17).Location = new System.Drawing.Point(0, 106);
            ((System.Windows.Forms.Control)this.label17).Name = "label17";
            ((System.Windows.Forms.Control)this.label17).Size = new System.Drawing.Size(240, 10);
            // 
            // label18
            // 
            ((System.Windows.Forms.Control)this.label18).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)this.label18).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label18).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.label18).Name = "label18";
            ((System.Windows.Forms.Control)this.label18).Size = new System.Drawing.Size(240, 44);
            ((System.Windows.Forms.Control)this.label18).Text = "WLAN Kommunikációs Modul";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label18);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label17);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.button2);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label15);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label16);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label13);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label14);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label11);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label12);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label10);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label9);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label8);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label7);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label1);
            this.Name = "ParameterControl";
            this.Title = "Kommunikáció";
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label1, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.KerdezCheckBox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label2, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.EarbekerCheckBox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.DatumbekerCheckBox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label3, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.CegnevLabel, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label5, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.TizedesLabel, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.EICheckBox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label6, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.ArchivNap, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.PSIONCheckbox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.EgysegarFelkinal, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label4, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Beszar, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Elsotetelhez, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Tobbet, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.HozzaadCheckBox, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Vissza, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Tovabb, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.egyebButton, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.egyeb2Button, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label7, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label8, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label9, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label10, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label12, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label11, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label14, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label13, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label16, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label15, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.button2, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label17, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label18, 0);
            this.ResumeLayout(false);

        }

	}

}
