/*
 * Small dialog that asks for a file name and proposes one built from today's month and day. The
 * caller sets the directory label, shows the form modally and reads textBox1 when the result is
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Az átadandó fájl neve (kiterjesztés nélkül); utvonallabel mutatja a célkönyvtárat.
    /// </summary>
    public class frmFilenev : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Has no text of its own; the caller fills it with the target directory.
        /// </summary>
        internal Label utvonallabel;
        internal TextBox textBox1;
        private Label label1;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnMegsem;

        public frmFilenev()
        {
            this.utvonallabel = new Label();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            this.utvonallabel.Location = new Point(12, 10);
            this.utvonallabel.Size = new Size(330, 17);
            this.label1.Location = new Point(12, 36);
            this.label1.Size = new Size(70, 17);
            this.label1.Text = "Fájlnév:";
            this.textBox1.Location = new Point(85, 33);
            this.textBox1.Size = new Size(220, 20);
            // The default is "flt" followed by the month and the day as two digits each, so it is
            // always seven characters long. The user may overwrite it, and nothing here checks the
            // entry.
            this.textBox1.Text = "flt" + DateTime.Today.ToString("MMdd");
            this.btnOk.Location = new Point(135, 64);
            this.btnOk.Size = new Size(80, 26);
            this.btnOk.Text = "OK";
            // Both buttons close through DialogResult alone, and AcceptButton and CancelButton let
            // Enter and Esc do the same. The form runs no code of its own when it closes.
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnMegsem.Location = new Point(225, 64);
            this.btnMegsem.Size = new Size(80, 26);
            this.btnMegsem.Text = "Mégsem";
            this.btnMegsem.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnMegsem;
            this.ClientSize = new Size(354, 102);
            this.Controls.Add(this.utvonallabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fájlnév";
            this.ResumeLayout(false);
        }
    }
}
