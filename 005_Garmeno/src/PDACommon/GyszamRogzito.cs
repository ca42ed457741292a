/*
 * Screen for entering one serial number: a bold item-name label, a caption and a single text box,
 * which is the first tab stop. An input panel is created inside the components container, and the
 * second extra button is shown with the text "K".
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Entry of one serial number for the item shown in Cikknev; scanned or typed, the on-screen
    /// keyboard (inputPanel1) toggled by the second extra button.
    /// </summary>
    public class GyszamRogzito : Garmeno.Base.BaseControl
    {
        public OpusControls.prLabel Cikknev;
        public System.Windows.Forms.Label label1;
        public OpusControls.prTextbox Gyariszam;
        public Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.ComponentModel.IContainer components = null;

        public GyszamRogzito()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The input panel belongs to components, so disposing the container releases it too.
            // Base disposal still runs when the container is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Cikknev = new OpusControls.prLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Gyariszam = new OpusControls.prTextbox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            //
            // egyeb2Button
            //
            this.egyeb2Button.Text = "K";
            this.egyeb2Button.Visible = true;
            //
            // Cikknev
            //
            this.Cikknev.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.Cikknev.Location = new Point(3, 3);
            this.Cikknev.Name = "Cikknev";
            this.Cikknev.Size = new Size(234, 44);
            //
            // label1
            //
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.label1.Location = new Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(234, 20);
            this.label1.Text = "Gyári szám:";
            //
            // Gyariszam
            //
            this.Gyariszam.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.Gyariszam.Location = new Point(3, 82);
            this.Gyariszam.Name = "Gyariszam";
            this.Gyariszam.Size = new Size(234, 29);
            this.Gyariszam.TabIndex = 0;
            //
            // GyszamRogzito
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Cikknev);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Gyariszam);
            this.Name = "GyszamRogzito";
            this.Title = "Gyári szám";
            this.ResumeLayout(false);
        }
    }
}
