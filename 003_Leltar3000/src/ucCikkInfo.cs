/*
 * Looks up an article by its number, or by any code in CIKK_KOD, and writes a fixed-width text
 * report into txtInfo. Keres runs on Enter in txtKod or on the button. It opens one connection,
 * finds the article, then reuses that connection for the code list, the summed stock and the
 * counted quantities grouped by storage place and E/I, each through the helper Lekerdez. Opened
 * from the main window, the form calls Adatkezeles(false) on it when closing; opened as a dialog,
 * Esc in the code box closes it.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Cikk információ: a beírt vagy beolvasott kódhoz (cikkszám vagy vonalkód) a cikk adatai, a
    /// kódjai, a készlete és a leltárban eddig megszámolt mennyisége (elsődleges, iker) tárhelyenként.
    /// A főablak gyermekeként vagy önálló ablakként (dialog) nyílik.
    /// </summary>
    public class ucCikkInfo : C1.Win.C1Ribbon.C1RibbonForm
    {
        private frmFo _fomenu;
        internal TextBox txtKod;
        internal TextBox txtInfo;
        private C1.Win.C1Input.C1Button btnKeres;

        /// <summary>
        /// Chains to the non-dialog constructor, so layout and window position match a
        /// free-standing form.
        /// </summary>
        public ucCikkInfo(frmFo fomenu)
            : this(false)
        {
            _fomenu = fomenu;
            this.FormClosed += (s, e) => _fomenu.Adatkezeles(false);
        }

        /// <summary>
        /// dialog decides only two things: whether Esc in the code box closes the form, and whether
        /// the form opens centred on its parent.
        /// </summary>
        public ucCikkInfo(bool dialog)
        {
            txtKod = new TextBox();
            txtInfo = new TextBox();
            btnKeres = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Cikkszám / vonalkód:", Location = new Point(12, 15), Size = new Size(130, 17) });
            txtKod.Location = new Point(145, 12);
            txtKod.Size = new Size(220, 20);
            txtKod.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; Keres(); } else if (e.KeyCode == Keys.Escape && dialog) Close(); };
            btnKeres.Location = new Point(375, 9);
            btnKeres.Size = new Size(90, 26);
            btnKeres.Text = "Keresés";
            btnKeres.Click += (s, e) => Keres();
            txtInfo.Location = new Point(12, 44);
            txtInfo.Size = new Size(560, 380);
            txtInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtInfo.Multiline = true;
            txtInfo.ReadOnly = true;
            txtInfo.ScrollBars = ScrollBars.Vertical;
            txtInfo.Font = new Font("Courier New", 10F);
            this.Controls.Add(txtKod);
            this.Controls.Add(btnKeres);
            this.Controls.Add(txtInfo);
            this.ClientSize = new Size(584, 436);
            this.StartPosition = dialog ? FormStartPosition.CenterParent : FormStartPosition.WindowsDefaultLocation;
            this.Text = "Cikk információ";
            this.ResumeLayout(false);
        }

        private static DataTable Lekerdez(SqlCeConnection conn, string sql, string kod)
        {
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                cmd.Parameters.Add(new SqlCeParameter("@KOD", kod));
                DataTable dt = new DataTable();
                new SqlCeDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>A kód cikkének adatai a txtInfo mezőbe; ismeretlen kódnál üzenet.</summary>
        internal void Keres()
        {
            // Surrounding spaces from typing or scanning are dropped before the lookup.
            string kod = txtKod.Text.Trim();
            StringBuilder sb = new StringBuilder();
            using (SqlCeConnection conn = new SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString))
            {
                conn.Open();
                // Matches either the article number or any code of any type. If several articles
                // match, only the first returned row is shown.
                DataTable cikk = Lekerdez(conn, "SELECT ID, CIKKSZAM, NEV, ME, GY_KOD, AFA_KOD, EAR_NETTO, EAR_BRUTTO, EAR_BESZER FROM CIKK WHERE CIKKSZAM = @KOD OR ID IN (SELECT CIKK_ID FROM CIKK_KOD WHERE KOD = @KOD)", kod);
                if (cikk.Rows.Count == 0)
                {
                    // Replaces any earlier report; the using block still disposes the connection.
                    txtInfo.Text = "Ilyen kód nincs a cikkek között!";
                    return;
                }
                DataRow c = cikk.Rows[0];
                string cikkszam = Convert.ToString(c["CIKKSZAM"]);
                sb.AppendFormat("Cikkszám:       {0}\r\nMegnevezés:     {1}\r\nME:             {2}\r\nGyűjtőkód:      {3}\r\nÁFA kód:        {4}\r\n",
                    cikkszam, c["NEV"], c["ME"], c["GY_KOD"], c["AFA_KOD"]);
                sb.AppendFormat("Nettó egységár: {0}\r\nBruttó egységár:{1}\r\nBeszerzési ár:  {2}\r\n\r\nKódok:\r\n", c["EAR_NETTO"], c["EAR_BRUTTO"], c["EAR_BESZER"]);
                // From here on the queries use the article number that was found, not the typed
                // text, so a barcode entry still lists all codes, stock and counts for its
                // article.
                foreach (DataRow k in Lekerdez(conn, "SELECT TIPUS, KOD, ME FROM CIKK_KOD WHERE CIKK_ID IN (SELECT ID FROM CIKK WHERE CIKKSZAM = @KOD) ORDER BY TIPUS, KOD", cikkszam).Rows)
                    sb.AppendFormat("  {0}  {1}  {2}\r\n", k["TIPUS"], k["KOD"], k["ME"]);
                DataTable keszlet = Lekerdez(conn, "SELECT SUM(MENNYISEG) FROM CIKK_KESZLET WHERE CIKKSZAM = @KOD", cikkszam);
                // SUM returns one row even when there are no stock lines, holding DBNull that
                // prints as empty, so Rows[0] always exists.
                sb.AppendFormat("\r\nKészlet:        {0}\r\n\r\nLeltározva (tárhely, E/I, mennyiség):\r\n", keszlet.Rows[0][0]);
                foreach (DataRow t in Lekerdez(conn, "SELECT FEJ.TARHELY, FEJ.EI, SUM(TETEL.MENNYISEG) AS MENNYISEG FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID WHERE TETEL.CIKKSZAM = @KOD GROUP BY FEJ.TARHELY, FEJ.EI ORDER BY FEJ.TARHELY, FEJ.EI", cikkszam).Rows)
                    sb.AppendFormat("  {0,-10} {1}  {2}\r\n", t["TARHELY"], t["EI"], t["MENNYISEG"]);
            }
            txtInfo.Text = sb.ToString();
        }
    }
}
