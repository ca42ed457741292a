using System.Windows.Forms;
using System.Drawing;
using Garmeno.PDACommon;

namespace Garmeno.MC3000
{
    public class BoltTetelEgyeb : Garmeno.PDACommon.BoltTetelEgyeb
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.SuspendLayout();
            
            // 
            // Cikknev
            // 
            this.Cikknev.BackColor = Color.LightSlateGray;
            this.Cikknev.Dock = DockStyle.Top;
            this.Cikknev.Font = new Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Cikknev.ForeColor = Color.White;
            this.Cikknev.Location = new Point(0, 0);
            this.Cikknev.Size = new Size(324, 50);
            this.Cikknev.Text = "";
            this.Cikknev.TextAlign = ContentAlignment.TopCenter;
            // 
            // Datumlabel
            // 
            this.Datumlabel.BackColor = Color.LightSteelBlue;
            this.Datumlabel.Font = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Datumlabel.Location = new Point(3, 72);
            this.Datumlabel.Size = new Size(122, 22);
            this.Datumlabel.Text = "Szav. dátum:";
            // 
            // EgysegarLabel
            // 
            this.EgysegarLabel.BackColor = Color.LightSteelBlue;
            this.EgysegarLabel.Font = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.EgysegarLabel.Location = new Point(0, 118);
            this.EgysegarLabel.Size = new Size(139, 20);
            this.EgysegarLabel.Text = "Rögz. egységár:";
            // 
            //TorzsarLabel
            // 
            this.TorzsarLabel.BackColor = Color.LightSteelBlue;
            this.TorzsarLabel.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TorzsarLabel.Location = new Point(9, 209);
            this.TorzsarLabel.Size = new Size(90, 23);
            // 
            // Torzsar
            // 
            this.Torzsar.BackColor = Color.LightSteelBlue;
            this.Torzsar.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Torzsar.Location = new Point(9, 233);
            this.Torzsar.Size = new Size(109, 22);
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.BackColor = Color.LightSteelBlue;
            this.Mennyiseg.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.Location = new Point(166, 233);
            this.Mennyiseg.Size = new Size(123, 22);
            // 
            // MennyisegLabel
            // 
            this.MennyisegLabel.BackColor = Color.LightSteelBlue;
            this.MennyisegLabel.Font = new Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MennyisegLabel.Location = new Point(166, 209);
            this.MennyisegLabel.Size = new Size(119, 24);
            // 
            // lblBeszar
            // 
            this.lblBeszar.BackColor = Color.LightSteelBlue;
            this.lblBeszar.Font = new Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBeszar.Location = new Point(3, 163);
            this.lblBeszar.Size = new Size(115, 21);
            // 
            // Datum
            // 
            this.Datum.BorderStyle = BorderStyle.FixedSingle;
            this.Datum.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.Datum.Location = new Point(144, 68);
            this.Datum.Size = new Size(174, 32);
            // 
            // Egysegar
            // 
            this.Egysegar.BorderStyle = BorderStyle.FixedSingle;
            this.Egysegar.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.Egysegar.Location = new Point(144, 114);
            this.Egysegar.Size = new Size(174, 32);
            // 
            // txtBeszar
            // 
            this.txtBeszar.BorderStyle = BorderStyle.FixedSingle;
            this.txtBeszar.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.txtBeszar.Location = new Point(144, 159);
            this.txtBeszar.Size = new Size(174, 32);
            // 
            // Vissza
            // 
            this.Vissza.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.Vissza.Location = new Point(0, 260);
            this.Vissza.Size = new Size(112, 35);
            this.Vissza.Text = "<Vissza";
            this.Vissza.Visible = false;
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.Tovabb.Location = new Point(210, 260);
            this.Tovabb.Size = new Size(114, 35);
            this.Tovabb.Text = "Tovább>";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.egyeb2Button.Location = new Point(115, 260);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.egyebButton.Location = new Point(80, 260);
            //
            // BoltTetelEgyeb
            //            
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.LightSteelBlue;
            this.Name = "BoltTetelEgyeb";
            this.Size = new Size(324, 295);
            this.ResumeLayout(false);
        }
        #endregion

        public BoltTetelEgyeb()
        {
            InitializeComponent();
        }
    }
}
