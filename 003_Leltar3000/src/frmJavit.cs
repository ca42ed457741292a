/*
 * Correction dialog for one line of the E/I check list, with four numeric boxes that the
 * constructor disables until the caller enables the ones that apply. Enter moves between the
 * boxes. F10 and the Megőriz button share one check that rejects negative values. Esc or Mégsem
 * closes with Cancel, and the caller must test for DialogResult.Yes rather than OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Az E/I ellenőrző lista javító ablaka: a cikk elsődleges és iker mennyisége, egységára és
    /// beszerzési ára. A hívó tölti ki és engedélyezi a mezőket; a Megőriz (F10) a negatív
    /// értékeket visszautasítja, egyébként Yes-szel zár, az Esc Cancel-lel.
    /// </summary>
    public class frmJavit : C1.Win.C1Ribbon.C1RibbonForm
    {
        internal Label lblCikk;
        internal Label lblElsodleges;
        internal MainTains.ucNumBox txtElsodleges;
        internal Label lblIker;
        internal MainTains.ucNumBox txtIker;
        internal Label lblEgysegar;
        internal MainTains.ucNumBox Egysegar;
        internal Label lblBeszar;
        internal MainTains.ucNumBox Beszar;
        private C1.Win.C1Input.C1Button btnMegoriz;
        private C1.Win.C1Input.C1Button btnMegsem;

        public frmJavit()
        {
            InitializeComponent();
            // A hívó engedélyezi azokat a mezőket, amelyeknek van értéke.
            txtElsodleges.Enabled = txtIker.Enabled = Egysegar.Enabled = Beszar.Enabled = false;
        }

        private void InitializeComponent()
        {
            this.lblCikk = new Label();
            this.lblElsodleges = new Label();
            this.txtElsodleges = new MainTains.ucNumBox();
            this.lblIker = new Label();
            this.txtIker = new MainTains.ucNumBox();
            this.lblEgysegar = new Label();
            this.Egysegar = new MainTains.ucNumBox();
            this.lblBeszar = new Label();
            this.Beszar = new MainTains.ucNumBox();
            this.btnMegoriz = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            this.lblCikk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblCikk.Location = new Point(12, 9);
            this.lblCikk.Size = new Size(330, 20);
            int y = 38;
            foreach (var p in new[] { Tuple.Create(lblElsodleges, txtElsodleges, "Elsődleges:"), Tuple.Create(lblIker, txtIker, "Iker:"),
                                      Tuple.Create(lblEgysegar, Egysegar, "Egységár:"), Tuple.Create(lblBeszar, Beszar, "Beszerzési ár:") })
            {
                p.Item1.Location = new Point(12, y + 3);
                p.Item1.Size = new Size(110, 17);
                p.Item1.Text = p.Item3;
                p.Item2.Location = new Point(130, y);
                p.Item2.Size = new Size(120, 20);
                p.Item2.KeyDown += new KeyEventHandler(this.mezo_KeyDown);
                this.Controls.Add(p.Item1);
                this.Controls.Add(p.Item2);
                y += 28;
            }
            this.btnMegoriz.Location = new Point(130, y + 6);
            this.btnMegoriz.Size = new Size(100, 28);
            this.btnMegoriz.Text = "Megőriz (F10)";
            this.btnMegoriz.Click += new EventHandler(this.btnMegoriz_Click);
            this.btnMegsem.Location = new Point(240, y + 6);
            this.btnMegsem.Size = new Size(100, 28);
            this.btnMegsem.Text = "Mégsem (Esc)";
            this.btnMegsem.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(354, y + 44);
            this.Controls.Add(this.lblCikk);
            this.Controls.Add(this.btnMegoriz);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJavit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Javítás";
            this.KeyDown += new KeyEventHandler(this.frmJavit_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only enabled, visible boxes count. Text that does not parse as a decimal under the
        /// current culture is treated as not negative, so "-2" is rejected but an empty box passes.
        /// </summary>
        private static bool Negativ(MainTains.ucNumBox box)
        {
            decimal d;
            return box.Enabled && box.Visible && decimal.TryParse(box.Text, out d) && d < 0;
        }

        private void btnMegoriz_Click(object sender, EventArgs e)
        {
            foreach (MainTains.ucNumBox box in new[] { txtElsodleges, txtIker, Egysegar, Beszar })
                if (Negativ(box))
                {
                    // Focus goes to the first negative box and the dialog stays open; no message
                    // is shown.
                    box.Focus();
                    return;
                }
            this.DialogResult = DialogResult.Yes;
        }

        private void mezo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Moves forward in tab order and wraps past the last control. Setting Handled
                // keeps the Enter key from acting any further.
                this.SelectNextControl((Control)sender, true, true, false, true);
            }
        }

        private void frmJavit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F10 and Esc reach this handler whichever control has focus.
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                btnMegoriz_Click(this, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }
    }
}
