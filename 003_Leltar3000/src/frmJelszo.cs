/*
 * Password prompt that compares the typed text with the string passed to the constructor and
 * closes with OK only on an exact match. Enter runs the check through AcceptButton, and Esc or
 * Mégsem close with Cancel. A wrong entry keeps the form open, so the user can try again any
 * number of times.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Jelszó bekérése: OK-val zár, ha a beírt szöveg egyezik a paraméterben tárolt jelszóval;
    /// rossz jelszónál üzen, és újra kérdez. Esc: Cancel.
    /// </summary>
    public class frmJelszo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Expected password, fixed for the life of the form.
        /// </summary>
        private string _jelszo;
        private Label lblJelszo;
        internal TextBox txtJelszo;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnMegsem;

        public frmJelszo(string jelszo)
        {
            _jelszo = jelszo;
            this.lblJelszo = new Label();
            this.txtJelszo = new TextBox();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            this.lblJelszo.Location = new Point(12, 15);
            this.lblJelszo.Size = new Size(70, 17);
            this.lblJelszo.Text = "Jelszó:";
            this.txtJelszo.Location = new Point(85, 12);
            this.txtJelszo.Size = new Size(170, 20);
            this.txtJelszo.PasswordChar = '*';
            this.btnOk.Location = new Point(85, 44);
            this.btnOk.Size = new Size(80, 26);
            this.btnOk.Text = "OK";
            // btnOk has no DialogResult of its own, so the form closes with OK only when
            // btnOk_Click sets it.
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnMegsem.Location = new Point(175, 44);
            this.btnMegsem.Size = new Size(80, 26);
            this.btnMegsem.Text = "Mégsem";
            this.btnMegsem.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnMegsem;
            this.ClientSize = new Size(270, 82);
            this.Controls.Add(this.lblJelszo);
            this.Controls.Add(this.txtJelszo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Jelszó";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Ordinal, case-sensitive comparison. TextBox.Text is never null, so a null _jelszo
            // can never be matched.
            if (txtJelszo.Text == _jelszo)
                this.DialogResult = DialogResult.OK;
            else
            {
                MessageBox.Show("Hibás jelszó!", "Jelszó");
                // Selecting the whole entry means the next keystroke replaces the wrong password
                // instead of adding to it.
                txtJelszo.SelectAll();
                txtJelszo.Focus();
            }
        }
    }
}
