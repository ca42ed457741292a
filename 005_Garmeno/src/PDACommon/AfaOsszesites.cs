/*
 * Screen that lays out five stacked VAT buttons above a right-aligned payable label, with the base
 * Tovább button hidden.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// VAT summary of a document: one two-line button per VAT rate (afa1-afa4), the total (afa5)
    /// and the amount payable. Only Vissza leads on.
    /// </summary>
    public class AfaOsszesites : Garmeno.Base.BaseControl
    {
        public XmlUtils.XmlControl.XmlButton afa1;
        public XmlUtils.XmlControl.XmlButton afa2;
        public XmlUtils.XmlControl.XmlButton afa3;
        public XmlUtils.XmlControl.XmlButton afa4;
        public XmlUtils.XmlControl.XmlButton afa5;
        public System.Windows.Forms.Label fizetendo;
        private System.ComponentModel.IContainer components = null;

        public AfaOsszesites()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons sit 36 pixels apart starting at y=2, each 34 pixels high, so afa5 ends at 180
        /// and fizetendo starts at 182. Only afa5 gets the orange style.
        /// </summary>
        private void InitializeComponent()
        {
            this.afa1 = new XmlUtils.XmlControl.XmlButton();
            this.afa2 = new XmlUtils.XmlControl.XmlButton();
            this.afa3 = new XmlUtils.XmlControl.XmlButton();
            this.afa4 = new XmlUtils.XmlControl.XmlButton();
            this.afa5 = new XmlUtils.XmlControl.XmlButton();
            this.fizetendo = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Tovabb.Visible = false;
            XmlUtils.XmlControl.XmlButton[] gombok = new XmlUtils.XmlControl.XmlButton[] { afa1, afa2, afa3, afa4, afa5 };
            for (int i = 0; i < gombok.Length; i++)
            {
                gombok[i].Font = new Font("Tahoma", 9F, FontStyle.Bold);
                gombok[i].Location = new Point(2, 2 + i * 36);
                gombok[i].Name = "afa" + (i + 1).ToString();
                gombok[i].Size = new Size(236, 34);
                gombok[i].TabStop = false;
                gombok[i].TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
                gombok[i].VisualStyle = i == 4 ? XmlUtils.XmlControl.ColorTableEnum.OrangeGlassy_1 : XmlUtils.XmlControl.ColorTableEnum.Blue;
                this.Controls.Add(gombok[i]);
            }
            //
            // fizetendo
            //
            this.fizetendo.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.fizetendo.Location = new Point(2, 182);
            this.fizetendo.Name = "fizetendo";
            this.fizetendo.Size = new Size(236, 22);
            this.fizetendo.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(this.fizetendo);
            //
            // AfaOsszesites
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "AfaOsszesites";
            this.Title = "ÁFA összesítő";
            this.ResumeLayout(false);
        }
    }
}
