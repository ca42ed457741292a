/*
 * Handles the article scanning step of the handheld inventory flow for the PCMINI_Leltar window
 * held in ablak. The code typed or scanned into tbCikkod is checked by ablak.CikkValidationError,
 * and only an accepted code moves on to the quantity layout with ablak.Tetel. F2 loads the current
 * package's items into the item browser before switching to it, and Esc returns to the header
 * layout. Each time the control is entered, the title is rebuilt from ablak.sEI and ablak.sTarhely
 * and focus goes to the code box, so a scan lands there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Leltar3000.Database;
using ZaltaNix.Inputs;

namespace Leltar3000
{
    /// <summary>
    /// A cikk beolvasása (vonalkód vagy cikkszám). Enter: a kód ellenőrzése és tovább a
    /// mennyiségre; F2: a csomag tételei; Esc: vissza a fejlécre (ott zárható a csomag). Mutatja
    /// az utoljára rögzített cikket és a csomag tételszámát.
    /// </summary>
    public class ucMINI_Cikkbeker : ucPDA_Alap
    {
        protected PCMINI_Leltar ablak;
        /// <summary>Ha true, a csomagban már szereplő cikknél rákérdez: új tétel vagy módosítás.</summary>
        public bool Rakerdez = false;
        public TextBox tbCikkod;
        public ucPDALabel labelKod;
        public ucPDALabel lmezoUtolsoCikk;
        public ucPDALabel lmezoTetelszam;
        private Label lfejlMuvelet;
        private Button buttonVissza;
        private Button buttonTetelek;
        private Button buttonTovabb;

        public ucMINI_Cikkbeker(PCMINI_Leltar abl)
        {
            ablak = abl;
            tbCikkod = new TextBox();
            labelKod = new ucPDALabel();
            lmezoUtolsoCikk = new ucPDALabel();
            lmezoTetelszam = new ucPDALabel();
            lfejlMuvelet = new Label();
            buttonVissza = new Button();
            buttonTetelek = new Button();
            buttonTovabb = new Button();
            this.SuspendLayout();
            // One bold 14 point font is shared by the title and the three captions.
            Font f = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            lfejlMuvelet.Font = f;
            lfejlMuvelet.Location = new Point(12, 8);
            lfejlMuvelet.Size = new Size(744, 28);
            this.Controls.Add(new Label { Text = "Cikkkód:", Font = f, Location = new Point(12, 50), Size = new Size(120, 30) });
            tbCikkod.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            tbCikkod.BackColor = Color.LightCyan;
            // The box accepts at most 30 characters.
            tbCikkod.MaxLength = 30;
            tbCikkod.Location = new Point(140, 44);
            tbCikkod.Size = new Size(420, 44);
            this.Controls.Add(new Label { Text = "Utolsó:", Font = f, Location = new Point(12, 104), Size = new Size(120, 30) });
            labelKod.PDA_Style = LabelPDAStyle.Cikkszam;
            labelKod.Location = new Point(140, 100);
            labelKod.Size = new Size(420, 30);
            lmezoUtolsoCikk.PDA_Style = LabelPDAStyle.Article;
            lmezoUtolsoCikk.Location = new Point(140, 134);
            lmezoUtolsoCikk.Size = new Size(616, 160);
            this.Controls.Add(new Label { Text = "Tételek:", Font = f, Location = new Point(12, 306), Size = new Size(120, 30) });
            lmezoTetelszam.PDA_Style = LabelPDAStyle.Ctr_Info;
            lmezoTetelszam.Location = new Point(140, 302);
            lmezoTetelszam.Size = new Size(200, 34);
            int x = 12;
            // Three buttons at x 12, 268 and 524 share button_Click, which tells them apart by
            // sender; their captions name the matching keys.
            foreach (Button b in new Button[] { buttonVissza, buttonTetelek, buttonTovabb })
            {
                b.BackColor = Color.SteelBlue;
                b.ForeColor = Color.White;
                b.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold);
                b.Location = new Point(x, 380);
                b.Size = new Size(230, 45);
                b.UseVisualStyleBackColor = false;
                b.Click += new EventHandler(this.button_Click);
                this.Controls.Add(b);
                x += 256;
            }
            buttonVissza.Text = "Esc - Vissza";
            buttonTetelek.Text = "F2 - Tételek";
            buttonTovabb.Text = "Enter - Tovább";
            this.Controls.Add(lfejlMuvelet);
            this.Controls.Add(tbCikkod);
            this.Controls.Add(labelKod);
            this.Controls.Add(lmezoUtolsoCikk);
            this.Controls.Add(lmezoTetelszam);
            this.Name = "ucMINI_Cikkbeker";
            this.Size = new Size(768, 440);
            this.ParentLayout = PDA_Layout.CikkBekeres;
            this.KeyDown += new KeyEventHandler(this.ucPDA_Cikkbeker_KeyDown);
            // Enter fires whenever the control gets focus, so the title is refreshed each time
            // this layout is shown.
            this.Enter += new EventHandler(this.ucPDA_Cikkbeker_Enter);
            this.ResumeLayout(false);
        }

        /// <summary>A cikktörzs betöltése a keresésekhez (CIKKEK_Bsrc).</summary>
        public void IniCikkData(dsLeltar ds)
        {
            // The dataset is supplied by the caller, and its CIKKEK table is filled with ablak's
            // adapter.
            ablak.CIKKEK_TAdapter.Fill(ds.CIKKEK);
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Going back passes null to SetLayout, while the items and quantity paths pass
            // ablak.Tetel.
            if (sender == buttonVissza) ablak.SetLayout(PDA_Layout.LeltarFej, null);
            else if (sender == buttonTetelek) Tetelek();
            else if (sender == buttonTovabb) Tovabb();
        }

        /// <summary>
        /// Elfogadott kódnál a mennyiség bekérése jön, különben az ok üzenetben.
        /// </summary>
        internal void Tovabb()
        {
            // An empty string means the code was accepted; any other text is the message to show.
            string hiba = ablak.CikkValidationError(tbCikkod.Text);
            if (hiba == "")
                ablak.SetLayout(PDA_Layout.LeltarTetel, ablak.Tetel);
            else
            {
                ablak.Valasztas(hiba, "Rendben", "");
                // Selecting the text lets the next scan replace the rejected code.
                tbCikkod.SelectAll();
                tbCikkod.Focus();
            }
        }

        private void Tetelek()
        {
            // The item browser is loaded with the current header's ID before its layout is shown.
            ablak.PDA_Teteltallozo.SelectTetelek(Convert.ToInt32(ablak.CurrentFejRow["ID"]));
            ablak.SetLayout(PDA_Layout.TetelTallozo, ablak.Tetel);
        }

        public void ucPDA_Cikkbeker_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Shift+Enter acts like Enter here, unlike the exact
            // KeyData match in the package browser.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Tovabb();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                ablak.SetLayout(PDA_Layout.LeltarFej, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                Tetelek();
            }
        }

        private void ucPDA_Cikkbeker_Enter(object sender, EventArgs e)
        {
            // Example: an sEI of E and an sTarhely of A1 give "Lelt.: E, Tárh.: A1, Cikk
            // beolvasása".
            lfejlMuvelet.Text = string.Format("Lelt.: {0}, Tárh.: {1}, Cikk beolvasása", ablak.sEI, ablak.sTarhely);
            tbCikkod.Focus();
        }
    }
}
