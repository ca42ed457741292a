/*
 * Read-only text box filling the whole window, where the caller puts an article's details.
 * Pressing Esc, Enter or F1 in the box closes the window, and the PDA variant reuses it unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// A kézi leltározó (PCMINI_Leltar) F1 információs ablaka: tbPDAtetInfo-ban a cikk adatai.
    /// </summary>
    public class frmMINItetInfo : C1.Win.C1Ribbon.C1RibbonForm
    {
        internal TextBox tbPDAtetInfo;

        public frmMINItetInfo()
        {
            this.tbPDAtetInfo = new TextBox();
            this.SuspendLayout();
            this.tbPDAtetInfo.Dock = DockStyle.Fill;
            this.tbPDAtetInfo.Multiline = true;
            this.tbPDAtetInfo.ReadOnly = true;
            this.tbPDAtetInfo.ScrollBars = ScrollBars.Vertical;
            this.tbPDAtetInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            // The text box is the form's only control, so it has the focus and every key reaches
            // this handler. The form is closed with Close rather than through a DialogResult.
            this.tbPDAtetInfo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return || e.KeyCode == Keys.F1) this.Close(); };
            this.ClientSize = new Size(460, 320);
            this.Controls.Add(this.tbPDAtetInfo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Cikk információ";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// A PCPDA_Leltar F1 információs ablaka, ugyanaz, mint a frmMINItetInfo.
    /// </summary>
    public class frmPDAtetInfo : frmMINItetInfo
    {
    }
}
