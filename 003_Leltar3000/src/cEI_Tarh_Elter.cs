/*
 * Runs one grouped query that totals packages, unlocked packages, item rows and quantities for
 * each storage location and round, then walks the sorted rows one location at a time. Open
 * packages are reported for either round. A missing round or a differing item count or quantity is
 * reported only when ketkoros is true. Each finding is written to the form and counted, and the
 * final count picks the closing message.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Leltár teljesség: tárhelyenként megnézi, hogy minden csomag lezárt-e, és kétkörös leltárnál
    /// van-e elsődleges (E) és iker (I) leltár is, egyezik-e a két kör tételszáma és mennyisége. Az
    /// eltéréseket a frmJegyzek ablakba írja.
    /// </summary>
    class cEI_Tarh_Elter
    {
        private frmJegyzek frm;

        public cEI_Tarh_Elter(frmJegyzek fj)
        {
            frm = fj;
        }

        public void ProcessJegyzek(bool ketkoros)
        {
            frm.ShowInputKtar("", "Leltár teljesség", "Eltérések tárhelyenként :");
            frm.HideKonyvtar(true);
            frm.Show();
            frm.hivo_form.Enabled = false;

            DataTable dt = new DataTable();
            // The LEFT JOIN keeps packages without items, so they still count in CSOMAG, adding 0
            // to MENNYISEG through COALESCE, and COUNT DISTINCT stops item rows from multiplying
            // package counts.
            using (SqlCeConnection conn = new SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT FEJ.TARHELY, FEJ.EI, COUNT(DISTINCT FEJ.ID) AS CSOMAG, COUNT(DISTINCT CASE WHEN COALESCE(FEJ.ZAROLVA, 0) = 0 THEN FEJ.ID END) AS NYITOTT, COUNT(TETEL.ID) AS TETEL, SUM(COALESCE(TETEL.MENNYISEG, 0)) AS MENNYISEG FROM FEJ LEFT OUTER JOIN TETEL ON TETEL.FEJ_ID = FEJ.ID GROUP BY FEJ.TARHELY, FEJ.EI ORDER BY FEJ.TARHELY, FEJ.EI", conn))
                new SqlCeDataAdapter(cmd).Fill(dt);

            int hibak = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string tarhely = Convert.ToString(dt.Rows[i]["TARHELY"]);
                DataRow e = null, iker = null;
                // Rows are sorted by TARHELY, so this consumes one location's group; for rows A/E,
                // A/I, B/E it stops with i at 2.
                for (; i < dt.Rows.Count && Convert.ToString(dt.Rows[i]["TARHELY"]) == tarhely; i++)
                {
                    // Any EI other than "I" is treated as primary, and a later such row overwrites
                    // an earlier one.
                    if (Convert.ToString(dt.Rows[i]["EI"]) == "I") iker = dt.Rows[i]; else e = dt.Rows[i];
                }
                // Steps back so the outer i++ lands on the next group's first row, here 2.
                i--;
                foreach (DataRow r in new DataRow[] { e, iker })
                    if (r != null && Convert.ToInt32(r["NYITOTT"]) > 0)
                    {
                        frm.AddLine(string.Format("{0} ({1}): {2} nyitott csomag", tarhely, r["EI"], r["NYITOTT"]));
                        hibak++;
                    }
                if (!ketkoros) continue;
                if (e == null || iker == null)
                {
                    // A group has at least one row, so exactly one round is missing here.
                    frm.AddLine(string.Format("{0}: nincs {1} leltár", tarhely, e == null ? "elsődleges" : "iker"));
                    hibak++;
                }
                else if (Convert.ToInt32(e["TETEL"]) != Convert.ToInt32(iker["TETEL"]) || Convert.ToDecimal(e["MENNYISEG"]) != Convert.ToDecimal(iker["MENNYISEG"]))
                {
                    frm.AddLine(string.Format("{0}: E/I eltér (tétel {1} / {2}, mennyiség {3} / {4})", tarhely,
                        e["TETEL"], iker["TETEL"], e["MENNYISEG"], iker["MENNYISEG"]));
                    hibak++;
                }
            }
            frm.ShowKesz(hibak == 0 ? "A leltár teljes." : string.Format("{0} db. eltérés!", hibak));
            // Lets the form process pending paint messages before returning.
            Application.DoEvents();
        }
    }
}
