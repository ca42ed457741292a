/*
 * Lays out and drives the package header screen of the PCMINI_Leltar window: four fields inside
 * gbFej, an item counter and three buttons that share their actions with the Enter, Esc and F5
 * keys. Tovabb first pushes the field values into their bindings and requires all four while gbFej
 * is enabled. It then has the window save the header, creates the items of a new package once,
 * copies EI and TARHELY onto the window and moves on to article scanning. Vissza cancels the
 * pending edit on FEJ_Bsrc before returning to the menu, and F5 goes straight to the window's
 * SorLezar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZaltaNix.Inputs;

namespace Leltar3000
{
    /// <summary>
    /// A leltárcsomag fejléce: dolgozó, raktár, elsődleges/iker kör és tárhely. Új, tétel nélküli
    /// csomagnál szerkeszthető (gbFej). Enter: a fejléc mentése és tovább a cikk beolvasására;
    /// F5: a csomag lezárása (és XML exportja); Esc: vissza a menübe.
    /// </summary>
    public class ucMINI_LeltarFej : ucPDA_Alap
    {
        protected PCMINI_Leltar ablak;
        public GroupBox gbFej;
        public ucComboBox cbDolgozo;
        public ucComboBox cbRaktar;
        public ucComboBox cbEI;
        public TextBox tbTarhely;
        public Label lFejlecUj;
        public ucPDALabel tbTetelszam;
        private Button buttonVissza;
        private Button buttonLezar;
        private Button buttonTovabb;

        public ucMINI_LeltarFej(PCMINI_Leltar abl)
        {
            ablak = abl;
            gbFej = new GroupBox();
            cbDolgozo = new ucComboBox();
            cbRaktar = new ucComboBox();
            cbEI = new ucComboBox();
            tbTarhely = new TextBox();
            lFejlecUj = new Label();
            tbTetelszam = new ucPDALabel();
            buttonVissza = new Button();
            buttonLezar = new Button();
            buttonTovabb = new Button();
            this.SuspendLayout();
            Font f = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            lFejlecUj.Font = f;
            lFejlecUj.Location = new Point(12, 8);
            lFejlecUj.Size = new Size(300, 32);
            gbFej.Text = "Leltárcsomag";
            gbFej.Location = new Point(12, 44);
            gbFej.Size = new Size(744, 250);
            // Each caption and field pair takes a 52-pixel row starting at y = 30 (30, 82, 134,
            // 186); the caption sits 4 pixels lower to line up with the 36-high field, and all
            // fields start at x = 170.
            int y = 30;
            foreach (var p in new Tuple<string, Control>[] { Tuple.Create("Dolgozó:", (Control)cbDolgozo), Tuple.Create("Raktár:", (Control)cbRaktar),
                Tuple.Create("Leltár:", (Control)cbEI), Tuple.Create("Tárhely:", (Control)tbTarhely) })
            {
                gbFej.Controls.Add(new Label { Text = p.Item1, Font = f, Location = new Point(16, y + 4), Size = new Size(150, 30) });
                p.Item2.Font = f;
                p.Item2.Location = new Point(170, y);
                p.Item2.Size = new Size(400, 36);
                gbFej.Controls.Add(p.Item2);
                y += 52;
            }
            // DropDownList makes the three combo boxes pick-only, so their value can come only
            // from the list, and a box with nothing chosen is what the SelectedValue null check in
            // Tovabb catches.
            foreach (ucComboBox cb in new ucComboBox[] { cbDolgozo, cbRaktar, cbEI })
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            tbTarhely.MaxLength = 10;
            this.Controls.Add(new Label { Text = "Tételek:", Font = f, Location = new Point(12, 306), Size = new Size(150, 30) });
            tbTetelszam.PDA_Style = LabelPDAStyle.Ctr_Info;
            tbTetelszam.Location = new Point(182, 302);
            tbTetelszam.Size = new Size(200, 34);
            int x = 12;
            // The bottom buttons sit at x = 12, 268 and 524, which are 256 apart, so the last
            // 230-wide button ends at 754 inside the 768-wide control.
            foreach (Button b in new Button[] { buttonVissza, buttonLezar, buttonTovabb })
            {
                b.BackColor = Color.SteelBlue;
                b.ForeColor = Color.White;
                b.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
                b.Location = new Point(x, 380);
                b.Size = new Size(230, 45);
                b.UseVisualStyleBackColor = false;
                b.Click += new EventHandler(this.button_Click);
                this.Controls.Add(b);
                x += 256;
            }
            buttonVissza.Text = "Esc - Vissza";
            buttonLezar.Text = "F5 - Lezárás";
            buttonTovabb.Text = "Enter - Tovább";
            this.Controls.Add(lFejlecUj);
            this.Controls.Add(gbFej);
            this.Controls.Add(tbTetelszam);
            this.Name = "ucMINI_LeltarFej";
            this.Size = new Size(768, 440);
            this.ParentLayout = PDA_Layout.LeltarFej;
            this.KeyDown += new KeyEventHandler(this.ucPDA_LeltarFej_KeyDown);
            this.ResumeLayout(false);
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (sender == buttonVissza) Vissza();
            else if (sender == buttonLezar) ablak.SorLezar();
            else if (sender == buttonTovabb) Tovabb();
        }

        /// <summary>
        /// A kötött mezők értéke a fejlécsorba kerül; üres mezőnél üzen és marad.
        /// </summary>
        internal void Tovabb()
        {
            // While gbFej is disabled, both the writes and the required-field check are skipped,
            // and the header row is saved as it stands.
            if (gbFej.Enabled)
            {
                // WriteValue pushes each control's current value into its bound column at once
                // instead of waiting for validation; only the direct children of gbFej are walked,
                // and the caption labels carry no bindings.
                foreach (Control c in gbFej.Controls)
                    foreach (Binding b in c.DataBindings) b.WriteValue();
                // A location made only of spaces counts as empty; on any missing field the message
                // is shown and the method returns before FejSave, so the screen stays put.
                if (cbDolgozo.SelectedValue == null || cbRaktar.SelectedValue == null || cbEI.SelectedValue == null || tbTarhely.Text.Trim() == "")
                {
                    ablak.Valasztas("A dolgozó, a raktár, a leltár és a tárhely kitöltése kötelező!", "Rendben", "");
                    return;
                }
            }
            ablak.FejSave();
            // Items are created only while the package is new; switching to Nyitva right after
            // means a later Enter saves the header again but does not repeat FejTetelek.
            if (ablak.Csomag == CsomagAllapot.Uj)
            {
                ablak.FejTetelek();
                ablak.Csomag = CsomagAllapot.Nyitva;
            }
            DataRow fej = ablak.CurrentFejRow;
            // EI and TARHELY are read from the current header row after the save and kept on the
            // window; Convert.ToString turns a DBNull column into an empty string.
            ablak.sEI = Convert.ToString(fej["EI"]);
            ablak.sTarhely = Convert.ToString(fej["TARHELY"]);
            ablak.SetLayout(PDA_Layout.CikkBekeres, null);
        }

        /// <summary>Az el nem mentett fejléc elvész, a menü jön.</summary>
        private void Vissza()
        {
            // Discards the pending edit on FEJ_Bsrc's current item before the menu is shown.
            ablak.FEJ_Bsrc.CancelEdit();
            ablak.SetLayout(PDA_Layout.Menu, null);
        }

        public void ucPDA_LeltarFej_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                Tovabb();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Vissza();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                ablak.SorLezar();
            }
        }
    }
}
