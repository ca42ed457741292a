/*
 * Dialog that collects the worker, warehouse and storage place codes for a full transfer, plus a
 * flag for the whole closing. The caller shows it modally and reads the four controls after OK. OK
 * is set by DialogResult alone, with no checks of the entries here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// A teljes átadás adatai: az átadás minden sora ezt a dolgozót, raktárat és tárhelyet kapja;
    /// cbxTeljes: a teljes zárás (FillByTeljes) megy át.
    /// </summary>
    public class frmTeljesAtadas : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Exposed internally so the caller can read the entries directly once the dialog returns.
        /// </summary>
        internal TextBox Dolgozo;
        internal TextBox Raktar;
        internal TextBox Tarhely;
        internal CheckBox cbxTeljes;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnMegsem;

        public frmTeljesAtadas()
        {
            // Length limits are 4, 4 and 5 characters; empty fields are still accepted.
            this.Dolgozo = new TextBox { MaxLength = 4 };
            this.Raktar = new TextBox { MaxLength = 4 };
            this.Tarhely = new TextBox { MaxLength = 5 };
            this.cbxTeljes = new CheckBox();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            // Rows are 28 px apart starting at 12, so after the three text boxes y is 96. The
            // check box sits there, the buttons at 126, and the client height comes to 164.
            int y = 12;
            foreach (var p in new Tuple<string, TextBox>[] { Tuple.Create("Dolgozó:", Dolgozo), Tuple.Create("Raktár:", Raktar), Tuple.Create("Tárhely:", Tarhely) })
            {
                this.Controls.Add(new Label { Text = p.Item1, Location = new Point(12, y + 3), Size = new Size(70, 17) });
                p.Item2.Location = new Point(85, y);
                p.Item2.Size = new Size(120, 20);
                this.Controls.Add(p.Item2);
                y += 28;
            }
            this.cbxTeljes.Text = "Teljes átadás";
            this.cbxTeljes.Location = new Point(85, y);
            this.cbxTeljes.Size = new Size(150, 20);
            this.btnOk.Location = new Point(85, y + 30);
            this.btnOk.Size = new Size(80, 26);
            this.btnOk.Text = "OK";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnMegsem.Location = new Point(175, y + 30);
            this.btnMegsem.Size = new Size(80, 26);
            this.btnMegsem.Text = "Mégsem";
            this.btnMegsem.DialogResult = DialogResult.Cancel;
            // Enter and Esc close the form with the same results as the two buttons.
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnMegsem;
            this.ClientSize = new Size(270, y + 68);
            this.Controls.Add(this.cbxTeljes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Teljes átadás";
            this.ResumeLayout(false);
        }
    }
}
