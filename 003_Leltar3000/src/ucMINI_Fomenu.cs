/*
 * Builds the main menu screen of the PCMINI_Leltar window in code and turns each choice into a
 * call on that window. The three buttons and the 1, 2 and Esc keys share one dispatcher,
 * button_Click, so a click and a key press take the same path. That path leads to the package
 * header layout, the package browser layout, or closing the form. Both layouts are requested with
 * a null second argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// A kézi leltározó főmenüje: 1 - leltározás (a nyitott vagy egy új csomag fejléce),
    /// 2 - csomagok böngészése, Esc - kilépés.
    /// </summary>
    public class ucMINI_Fomenu : ucPDA_Alap
    {
        /// <summary>
        /// The owning window passed to the constructor; every menu action is delegated to it.
        /// </summary>
        protected PCMINI_Leltar ablak;
        public ZaltaNix.Inputs.ucPDALabel lblBoltInfo;
        private Label lblCim;
        private Button btnLeltar;
        private Button btnCsomagok;
        private Button btnKilep;

        public ucMINI_Fomenu(PCMINI_Leltar abl)
        {
            ablak = abl;
            lblBoltInfo = new ZaltaNix.Inputs.ucPDALabel();
            lblCim = new Label();
            btnLeltar = new Button();
            btnCsomagok = new Button();
            btnKilep = new Button();
            this.SuspendLayout();
            lblBoltInfo.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Header;
            lblBoltInfo.Dock = DockStyle.Top;
            lblBoltInfo.Height = 36;
            lblBoltInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblCim.Text = "Leltár - főmenü";
            lblCim.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            lblCim.TextAlign = ContentAlignment.MiddleCenter;
            lblCim.Location = new Point(0, 50);
            lblCim.Size = new Size(768, 40);
            // The buttons stack 80 pixels apart at y = 110, 190 and 270, and each is 60 high, so a
            // 20-pixel gap is left between them; x = 234 centres the 300-wide button in the
            // 768-wide control (234 + 300 + 234).
            int y = 110;
            foreach (Button b in new Button[] { btnLeltar, btnCsomagok, btnKilep })
            {
                b.BackColor = Color.SteelBlue;
                b.ForeColor = Color.White;
                b.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
                b.Location = new Point(234, y);
                b.Size = new Size(300, 60);
                b.UseVisualStyleBackColor = false;
                b.Click += new EventHandler(this.button_Click);
                this.Controls.Add(b);
                y += 80;
            }
            btnLeltar.Text = "1 - Leltározás";
            btnCsomagok.Text = "2 - Csomagok";
            btnKilep.Text = "Esc - Kilépés";
            this.Controls.Add(lblCim);
            this.Controls.Add(lblBoltInfo);
            this.Name = "ucMINI_Fomenu";
            this.Size = new Size(768, 440);
            this.ParentLayout = PDA_Layout.Menu;
            this.KeyDown += new KeyEventHandler(this.ucPDA_Fomenu_KeyDown);
            this.ResumeLayout(false);
        }

        private void button_Click(object sender, EventArgs e)
        {
            // The action is chosen by comparing the sender with the button fields, which lets the
            // key handler reuse this method by passing a button directly.
            if (sender == btnLeltar) ablak.SetLayout(PDA_Layout.LeltarFej, null);
            else if (sender == btnCsomagok) ablak.SetLayout(PDA_Layout.BizonylatTallozo, null);
            else if (sender == btnKilep) ablak.CloseForm();
        }

        public void ucPDA_Fomenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the top-row digit and the keypad digit are accepted; Handled is set so the key
            // counts as consumed before the action runs.
            if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
            {
                e.Handled = true;
                button_Click(btnLeltar, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
            {
                e.Handled = true;
                button_Click(btnCsomagok, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                button_Click(btnKilep, EventArgs.Empty);
            }
        }
    }
}
