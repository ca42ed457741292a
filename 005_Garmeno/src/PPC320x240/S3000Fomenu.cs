/*
 * Adapts the inherited S3000Fomenu to a 320x240 layout by changing the fonts, sizes and positions
 * of inherited buttons; it creates no controls, so they must already exist when its
 * InitializeComponent runs from the constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.Drawing;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl;
using Garmeno.Base;

namespace Garmeno.PPC320x240
{
    public class S3000Fomenu : Garmeno.PDACommon.S3000Fomenu
    {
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
            base.SuspendLayout();
            colorButton1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            colorButton1.Size = new Size(234, 44);
            colorButton2.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            colorButton2.Location = new Point(3, 53);
            colorButton2.Size = new Size(234, 44);
            colorButton3.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            colorButton3.Location = new Point(3, 252);
            colorButton3.Size = new Size(234, 40);
            colorButton4.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            colorButton4.Location = new Point(3, 103);
            colorButton4.Size = new Size(234, 44);
            btnArellenorzes.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            btnArellenorzes.Location = new Point(3, 153);
            btnArellenorzes.Size = new Size(234, 44);
            btnCikkellenorzes.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            btnCikkellenorzes.Location = new Point(3, 203);
            btnCikkellenorzes.Size = new Size(234, 44);
            Vissza.Location = new Point(0, 262);
            Tovabb.Location = new Point(137, 262);
            egyebButton.Location = new Point(86, 262);
            egyeb2Button.Location = new Point(109, 262);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Name = "S3000Fomenu";
            base.Size = new Size(240, 295);
            base.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        public S3000Fomenu()
            : base()
        {
            InitializeComponent();
        }
    }
}
