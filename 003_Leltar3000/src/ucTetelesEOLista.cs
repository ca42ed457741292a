/*
 * Lists the rows of every storage place and item pair whose primary and twin totals differ, and
 * lets the selected row's quantity be corrected. The constructor adds an extra table to a typed
 * dataset, takes its columns from an empty query and adds three computed decimal columns. The
 * query button reads the filter panel and calls Feltolt, which reloads the rows, sums MENNYISEG
 * per pair by row type, drops the pairs that balance and writes the sums onto the rest.
 * TetelModosit updates one row in the database between two GetTetelData calls, logs the change and
 * reloads through Feltolt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// Tételes eltérés lista: azoknak a cikkeknek a tételei, amelyeknél a tárhelyen az elsődleges
    /// (E) és az iker (I) leltár összege eltér (SOR_TYP 1 = elsődleges, 2 = iker tétel). Jelszóval
    /// (bJelszoOk) a cikk készlete is látszik. TetelModosit a kijelölt tétel mennyiségét javítja,
    /// és naplózza.
    /// </summary>
    public class ucTetelesEOLista : ucLista
    {
        public bool bJelszoOk = false;
        public bool bRegiCikkszam = false;
        private dsLeltar dsLeltar;
        private DataTable tetelek;
        private BindingSource tETELESBindingSource;
        private TETELES_LISTATableAdapter tETELES_LISTATableAdapter;

        public ucTetelesEOLista(frmFo fomenu, bool jelszoOk)
            : base(fomenu)
        {
            bJelszoOk = jelszoOk;
            bRegiCikkszam = _fomenu.prop.GetParamValue<string>(1022, "2") == "1";
            dsLeltar = new dsLeltar();
            dsLeltar.EnforceConstraints = false;
            tetelek = new DataTable("TETELES_ELTERES");
            // The table must be in the dataset before the BindingSource below is created, because
            // the BindingSource finds it by name.
            dsLeltar.Tables.Add(tetelek);
            tETELES_LISTATableAdapter = new TETELES_LISTATableAdapter();
            // the columns of the list (an empty query), so the grid shows them from the start
            tETELES_LISTATableAdapter.FillTetelek(tetelek, "", "", "", "");
            // These are not query columns: Feltolt fills them with the pair's primary sum, its
            // twin sum and their difference.
            foreach (string s in new string[] { "EMENNY", "IMENNY", "ELTERES" })
                tetelek.Columns.Add(s, typeof(decimal));
            tETELESBindingSource = new BindingSource(dsLeltar, "TETELES_ELTERES");
            Text = c1TrueDBGrid1.Text = "Tételes eltérés";
            lblucStatusz.Value = Text;
            c1TrueDBGrid1.DataSource = tETELESBindingSource;
            button1.Click += new EventHandler(this.Lekerdez);
        }

        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            // Both row kinds are always loaded and compared here, so the primary and twin
            // selectors have no use.
            cbElso.Visible = cbIker.Visible = false;
        }

        private void Lekerdez(object sender, EventArgs e)
        {
            using (frmFolyamatban f = new frmFolyamatban())
            {
                f.Show();
                // Update paints the progress window now, because the query runs on the UI thread
                // and blocks repainting until it ends.
                f.Update();
                FeltetelKiolvas();
                Feltolt();
            }
        }

        /// <summary>
        /// A tételek betöltése, a tárhely-cikk párok E és I összege, és csak az eltérők tételei
        /// maradnak.
        /// </summary>
        internal void Feltolt()
        {
            int pos = tETELESBindingSource.Position;
            tetelek.Clear();
            tETELES_LISTATableAdapter.FillTetelek(tetelek, tarhely, raktar, cikk_kod, cikk_kod);
            Dictionary<string, decimal[]> osszeg = new Dictionary<string, decimal[]>();
            foreach (DataRow r in tetelek.Rows)
            {
                // The tab keeps apart keys that plain joining would merge, such as "A1" with "2"
                // and "A" with "12".
                string kulcs = r["TARHELY"] + "\t" + r["CIKKSZAM"];
                if (!osszeg.ContainsKey(kulcs)) osszeg.Add(kulcs, new decimal[2]);
                // SOR_TYP 1 adds into slot 0 and SOR_TYP 2 into slot 1. A null quantity counts as
                // zero, and any other SOR_TYP throws IndexOutOfRangeException.
                osszeg[kulcs][Convert.ToInt32(r["SOR_TYP"]) - 1] += r["MENNYISEG"] == DBNull.Value ? 0 : Convert.ToDecimal(r["MENNYISEG"]);
            }
            // The loop runs backwards, so a row that leaves the collection on Delete does not
            // shift the rows still to visit.
            for (int i = tetelek.Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = tetelek.Rows[i];
                decimal[] o = osszeg[r["TARHELY"] + "\t" + r["CIKKSZAM"]];
                // Example: primary rows of 5 and 3 and a twin row of 8 give {8, 8}, so all three
                // rows go. Primary 10 against twin 7 keeps the rows, each with ELTERES 3.
                if (o[0] == o[1]) { r.Delete(); continue; }
                r["EMENNY"] = o[0];
                r["IMENNY"] = o[1];
                r["ELTERES"] = o[0] - o[1];
            }
            // Commits the deletions so those rows leave the table and the grid, and clears the
            // changed state left by writing the computed columns.
            tetelek.AcceptChanges();
            c1TrueDBGrid1.Splits[0].DisplayColumns["KESZLET"].Visible = bJelszoOk;
            if (pos >= 0 && pos < tETELESBindingSource.Count) tETELESBindingSource.Position = pos;
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        /// <summary>
        /// A kijelölt tétel mennyiségének javítása; a régi és az új érték a LELTET_MOD naplóba kerül.
        /// </summary>
        public void TetelModosit()
        {
            DataRowView drv = tETELESBindingSource.Current as DataRowView;
            // Current is null when the list is empty, and nothing happens then.
            if (drv == null) return;
            frmJavitRozgzTet f = new frmJavitRozgzTet();
            f.lblCikk.Text = Convert.ToString(drv["CIKKNEV"]);
            f.txtMennyiseg.Enabled = true;
            f.txtMennyiseg.Value = drv["MENNYISEG"];
            // Only a Yes answer saves; any other result just closes the dialog.
            if (f.ShowDialog() == DialogResult.Yes)
            {
                string id = Convert.ToString(drv["ID"]);
                // The false call reads the row before the UPDATE and the true call reads it after,
                // so WriteModLog can log the old and the new quantity. This order must be kept.
                _fomenu.GetTetelData(id, false);
                using (System.Data.SqlServerCe.SqlCeConnection conn = new System.Data.SqlServerCe.SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString))
                using (System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand("UPDATE TETEL SET MENNYISEG = @MENNYISEG WHERE ID = @ID", conn))
                {
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@MENNYISEG", Convert.ToDecimal(f.txtMennyiseg.Value)));
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ID", Convert.ToInt32(drv["ID"])));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                _fomenu.GetTetelData(id, true);
                _fomenu.WriteModLog();
                // Reloading can drop the edited row if its pair now balances.
                Feltolt();
            }
            f.Dispose();
        }
    }
}
