/*
 * Lists the packages in the FEJ table, read through ablak.CH, and lets the user go back to the
 * menu, reopen a package for correction or delete one. SelectAllFej must run before the grid is
 * used. It styles the grid once, reloads the rows and the count, and hides the key and file
 * columns that AktFejId and Visszater still read from the current row. Buttons and keys share the
 * same paths: Visszater for leaving and reopening, and DeleteComagByAzon for deletion.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace Leltar3000
{
    /// <summary>
    /// A csomagok (FEJ) böngészése a kézi leltározóban. Enter: a kijelölt csomag újranyitása
    /// (ha nincs más rögzítés alatt); Törlés: egy másik csomag törlése tételeivel; Esc: menü.
    /// </summary>
    public class ucMINI_Biztallozo : ucPDA_Alap
    {
        protected PCMINI_Leltar ablak;
        private C1TrueDBGrid c1dgrFejek;
        private ZaltaNix.Inputs.ucPDALabel lbDarab;
        private Button buttonVissza;
        private Button buttonTorles;
        private Button buttonTovabb;
        /// <summary>
        /// _dt holds the last loaded rows as the grid's data source; styleSet makes the grid
        /// styling happen only on the first SelectAllFej.
        /// </summary>
        private DataTable _dt = new DataTable();
        private bool styleSet = false;

        public ucMINI_Biztallozo(PCMINI_Leltar abl)
        {
            ablak = abl;
            c1dgrFejek = new C1TrueDBGrid();
            lbDarab = new ZaltaNix.Inputs.ucPDALabel();
            buttonVissza = new Button();
            buttonTorles = new Button();
            buttonTovabb = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrFejek)).BeginInit();
            this.SuspendLayout();
            c1dgrFejek.Location = new Point(8, 8);
            c1dgrFejek.Size = new Size(752, 320);
            c1dgrFejek.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The grid gets the same key handler as the control, so Esc and Enter work while the
            // grid has focus.
            c1dgrFejek.KeyDown += new KeyEventHandler(this.ucPDA_Biztallozo_KeyDown);
            this.Controls.Add(new Label { Text = "Bizonylatok száma:", Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold), Location = new Point(8, 340), Size = new Size(170, 26) });
            lbDarab.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Fejlec;
            lbDarab.Location = new Point(180, 336);
            lbDarab.Size = new Size(100, 30);
            int x = 12;
            // Three buttons 230 wide and 256 apart, at x 12, 268 and 524; all share button_Click,
            // which tells them apart by sender.
            foreach (Button b in new Button[] { buttonVissza, buttonTorles, buttonTovabb })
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
            buttonTorles.Text = "Törlés";
            buttonTovabb.Text = "Enter - Javít";
            this.Controls.Add(c1dgrFejek);
            this.Controls.Add(lbDarab);
            this.Name = "ucMINI_Biztallozo";
            this.Size = new Size(768, 440);
            this.ParentLayout = PDA_Layout.BizonylatTallozo;
            this.KeyDown += new KeyEventHandler(this.ucPDA_Biztallozo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.c1dgrFejek)).EndInit();
            this.ResumeLayout(false);
        }

        public void SelectAllFej()
        {
            if (!styleSet)
            {
                PCMINI_Leltar.SetStandardGridStyle(c1dgrFejek);
                c1dgrFejek.ColumnHeaders = true;
                c1dgrFejek.RowHeight = 30;
                styleSet = true;
            }
            // The count comes from its own query, taken just before the rows are reloaded.
            lbDarab.Text = Convert.ToInt32(ablak.CH.GetScalar("SELECT COUNT(*) FROM FEJ")).ToString() + " db.";
            // Style 121 renders the opening date as yyyy-mm-dd hh:mi:ss.mmm, and NVARCHAR(19) cuts
            // it to whole seconds.
            _dt = ablak.CH.Select2Table("SELECT EI, TARHELY, CONVERT(NVARCHAR(19), NYITAS_DATUMA, 121) as NYITAS_DATUMA," +
                "  TETELSZAM, ID, ZAROLVA, LEZARVA, FILENEV, PARTNER FROM FEJ");
            c1dgrFejek.DataSource = _dt;
            // These columns are hidden but stay in the table, because ID, FILENEV and PARTNER are
            // read from the current row later.
            foreach (string s in new string[] { "ID", "ZAROLVA", "LEZARVA", "FILENEV", "PARTNER" })
                c1dgrFejek.Splits[0].DisplayColumns[s].Visible = false;
        }

        private int AktFejId
        {
            // Reads the ID cell of the grid's current row; the callers check Row >= 0 first.
            get { return Convert.ToInt32(c1dgrFejek.Columns["ID"].CellValue(c1dgrFejek.Row)); }
        }

        /// <summary>
        /// Csak akkor nyitható újra, ha nincs nyitott csomag, vagy éppen a kijelölt a legutóbb
        /// nyitott. Más gépről jött csomagnál rákérdez; sajátnál az export fájljai törlődnek.
        /// </summary>
        private void Visszater(bool javitasra)
        {
            if (!javitasra)
            {
                ablak.SetLayout(PDA_Layout.Menu, CsomagAllapot.None);
                return;
            }
            // lastid is the highest ID among packages with ZAROLVA = 0, or -1 when there are none.
            int lastid = Convert.ToInt32(ablak.CH.GetScalar("SELECT COALESCE(max(ID), -1) FROM FEJ WHERE ZAROLVA = 0"));
            // Example: with lastid 7, selecting package 7 while leltarAzon is 0 passes, and
            // selecting 5 is refused; with lastid -1 any package may be reopened.
            if (lastid > 0 && !(AktFejId == lastid && ablak.leltarAzon == 0))
            {
                ablak.Valasztas("Most éppen van rögzítés alatt lévő leltárcsomag!", "Rendben", "");
                return;
            }
            bool kikerd = true;
            object filename = c1dgrFejek.Columns["FILENEV"].CellValue(c1dgrFejek.Row);
            object partner = c1dgrFejek.Columns["PARTNER"].CellValue(c1dgrFejek.Row);
            // Without a file name the package is reopened directly.
            if (filename != DBNull.Value && filename != null)
            {
                string fN = filename.ToString();
                // A partner value marks data from another machine, and the user decides whether to
                // reopen it.
                if (partner != DBNull.Value && partner != null)
                    kikerd = ablak.Valasztas("Az adatok más gépről jöttek, mégis módosítja?", "Igen", "Nem");
                else
                {
                    // For the machine's own packages, reopening goes ahead only if the FEJ export
                    // file existed; it and the matching _TET file are deleted either way, and
                    // File.Delete does nothing for a missing file.
                    string ktar = ablak.sExpFilesDir.TrimEnd('\\');
                    kikerd = File.Exists(Path.Combine(ktar, fN));
                    File.Delete(Path.Combine(ktar, fN));
                    File.Delete(Path.Combine(ktar, fN.Replace("_FEJ", "_TET")));
                }
            }
            if (kikerd) ablak.FejNyitas(AktFejId);
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (sender == buttonVissza) Visszater(false);
            else if (sender == buttonTovabb && c1dgrFejek.Row >= 0) Visszater(true);
            else if (sender == buttonTorles && c1dgrFejek.Row >= 0)
            {
                int fejid = AktFejId;
                // When leltarAzon is set, any other package may be deleted; when it is 0, only
                // positive IDs may be deleted.
                if (ablak.leltarAzon == 0 && fejid > 0 || ablak.leltarAzon > 0 && fejid != ablak.leltarAzon)
                    if (ablak.Valasztas("Biztos hogy törölni kívánja a csomagot? ", "Igen", "Nem") && ablak.DeleteComagByAzon(fejid))
                        SelectAllFej();
            }
        }

        public void ucPDA_Biztallozo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so Esc or Enter pressed with a modifier held is ignored.
            if (e.KeyData == Keys.Escape)
            {
                e.Handled = true;
                Visszater(false);
            }
            else if (e.KeyData == Keys.Return && c1dgrFejek.Row >= 0)
            {
                e.Handled = true;
                Visszater(true);
            }
        }
    }
}
