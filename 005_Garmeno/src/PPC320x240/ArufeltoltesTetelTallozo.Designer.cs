using System.Text;
using Garmeno.PDACommon;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using C1.Win.C1FlexGrid;

namespace Garmeno.PPC320x240
{
    public class ArufeltoltesTetelTallozo : Garmeno.PDACommon.ArufeltoltesTetelTallozo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArufeltoltesTetelTallozo));
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // PrGrid1
            // 
            this.prGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.prGrid1.AutoResize = false;
            this.prGrid1.BackColor = System.Drawing.Color.Gray;
            this.prGrid1.Cols.Count = 0;
            this.prGrid1.Cols.Fixed = 0;
            this.prGrid1.Cols.MinSize = 210;
            this.prGrid1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.prGrid1.ForeColor = System.Drawing.Color.White;
            this.prGrid1.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.prGrid1.Location = new System.Drawing.Point(0, 29);
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.MinSize = 50;
            this.prGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.prGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.prGrid1.Size = new System.Drawing.Size(240, 227);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
            // 
            // rbRogzites
            // 
            this.rbRogzites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbRogzites.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.rbRogzites.Size = new System.Drawing.Size(68, 20);
            this.rbRogzites.Text = "Rögz.";
            // 
            // rbCikkcsoport
            // 
            this.rbCikkcsoport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbCikkcsoport.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.rbCikkcsoport.Location = new System.Drawing.Point(78, 3);
            this.rbCikkcsoport.Size = new System.Drawing.Size(93, 20);
            this.rbCikkcsoport.Text = "Cikkcsop.";
            this.rbCikkcsoport.Visible = false;
            // 
            // rbABC
            // 
            this.rbABC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbABC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.rbABC.Location = new System.Drawing.Point(177, 3);
            this.rbABC.Size = new System.Drawing.Size(60, 20);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(71, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(146, 262);
            this.Tovabb.Size = new System.Drawing.Size(94, 33);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(74, 262);
            this.egyeb2Button.Size = new System.Drawing.Size(70, 33);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(94, 262);
            // 
            // ArufeltoltesTetelTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ArufeltoltesTetelTallozo";
            this.Size = new System.Drawing.Size(240, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        public ArufeltoltesTetelTallozo() {
            InitializeComponent();
        }
    }
}
