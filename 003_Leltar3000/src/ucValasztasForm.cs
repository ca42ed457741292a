/*
 * Builds a fixed-size question dialog in code: a bold, centred label above one or two buttons
 * whose DialogResult values end ShowDialog. When the second text is empty or null, only the first
 * button shows. It moves to the middle, and both Enter and Esc choose it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Kérdés két gombbal: az első (okText) OK-val, a második (cancelText) Cancel-lel zár. Üres
    /// cancelText esetén csak az első gomb látszik (üzenet).
    /// </summary>
    public class ucValasztasForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        private Label lblKerdes;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnCancel;

        public ucValasztasForm(string kerdes, string okText, string cancelText)
        {
            this.lblKerdes = new Label();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            // Layout is suspended while the controls are set up and resumed once at the end.
            this.SuspendLayout();
            this.lblKerdes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblKerdes.Location = new Point(12, 12);
            this.lblKerdes.Size = new Size(376, 80);
            this.lblKerdes.Text = kerdes;
            this.lblKerdes.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(90, 100);
            this.btnOk.Size = new Size(100, 30);
            this.btnOk.Text = okText;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(210, 100);
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.Text = cancelText;
            this.btnCancel.Visible = !String.IsNullOrEmpty(cancelText);
            // A 400-pixel client width minus a 100-pixel button leaves 300, so a Left of 150
            // centres the button.
            if (!this.btnCancel.Visible) this.btnOk.Left = 150;
            this.AcceptButton = this.btnOk;
            // With no visible Cancel button, Esc falls back to the OK button, so the dialog then
            // always returns OK.
            this.CancelButton = this.btnCancel.Visible ? this.btnCancel : this.btnOk;
            this.ClientSize = new Size(400, 142);
            this.Controls.Add(this.lblKerdes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ucValasztasForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Leltár";
            this.ResumeLayout(false);
        }
    }
}
