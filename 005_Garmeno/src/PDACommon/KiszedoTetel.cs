/*
 * Layout of the picking-entry screen: the item name at the top, then a row with the ordered
 * quantity and the unit label, and below it the picked-quantity text box, which is the only tab
 * stop.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Picking entry of one order item: name, ordered quantity and the picked quantity typed into
    /// Mennyiseg, bound through bindingSource1.
    /// </summary>
    public class KiszedoTetel : Garmeno.Base.BaseControl
    {
        /// <summary>
        /// Created inside components, so Dispose releases it. InitializeComponent sets no
        /// DataSource and binds no control to it.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        public OpusControls.prLabel Cikknev;
        public OpusControls.prLabel Rendelt;
        public OpusControls.prLabel MELabel;
        public OpusControls.prTextbox Mennyiseg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        public KiszedoTetel()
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Cikknev = new OpusControls.prLabel();
            this.Rendelt = new OpusControls.prLabel();
            this.MELabel = new OpusControls.prLabel();
            this.Mennyiseg = new OpusControls.prTextbox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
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
            this.label1.Location = new Point(3, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 20);
            this.label1.Text = "Mennyiség:";
            //
            // Rendelt
            //
            this.Rendelt.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.Rendelt.Location = new Point(96, 56);
            this.Rendelt.Name = "Rendelt";
            this.Rendelt.Size = new Size(80, 20);
            //
            // MELabel
            //
            this.MELabel.Location = new Point(180, 56);
            this.MELabel.Name = "MELabel";
            this.MELabel.Size = new Size(57, 20);
            //
            // label2
            //
            this.label2.Location = new Point(3, 90);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 20);
            this.label2.Text = "Kiszedve:";
            //
            // Mennyiseg
            //
            this.Mennyiseg.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.Mennyiseg.Location = new Point(96, 86);
            this.Mennyiseg.Name = "Mennyiseg";
            this.Mennyiseg.Size = new Size(100, 29);
            this.Mennyiseg.TabIndex = 0;
            //
            // KiszedoTetel
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Cikknev);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Rendelt);
            this.Controls.Add(this.MELabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Mennyiseg);
            this.Name = "KiszedoTetel";
            this.Title = "Kiszedés";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
