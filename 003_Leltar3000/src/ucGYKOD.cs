/*
 * Builds the per-gyűjtőkód inventory sheet on top of ucLista. Lekerdez reads the filter and calls
 * Feltolt. Feltolt loads counted lines and stock-only lines into LELIV_MENNYISEG, sums them per
 * GYKOD in memory, and writes the totals into LELIV_MENNYISEG1, which is the only table the grid
 * shows.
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
    /// Leltárív gyűjtőkódonként: gyűjtőkódonként a leltározott bruttó érték, a készlet bruttó
    /// értéke és a kettő különbsége (LELIV_MENNYISEG1). A leltározatlan, de készleten lévő cikkek
    /// is beleszámítanak.
    /// </summary>
    public class ucGYKOD : ucLista
    {
        private dsLeltar dsLeltar;
        private BindingSource gYKODBindingSource;
        private LELIV_MENNYISEGTableAdapter lELIV_MENNYISEGTableAdapter;

        public ucGYKOD(frmFo fomenu)
            : base(fomenu)
        {
            dsLeltar = new dsLeltar();
            // With constraints off, the appended fills and the summary rows built by hand go in
            // without key or null checks.
            dsLeltar.EnforceConstraints = false;
            lELIV_MENNYISEGTableAdapter = new LELIV_MENNYISEGTableAdapter();
            gYKODBindingSource = new BindingSource(dsLeltar, "LELIV_MENNYISEG1");
            Text = c1TrueDBGrid1.Text = "Leltárív gyűjtőkódonként";
            lblucStatusz.Value = Text;
            c1TrueDBGrid1.DataSource = gYKODBindingSource;
            button1.Click += new EventHandler(this.Lekerdez);
        }

        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            // Feltolt passes only tarhely and raktar to the query, so the article filter and the
            // cbElso and cbIker controls are hidden.
            Cikk.Visible = labelCikk.Visible = cbElso.Visible = cbIker.Visible = false;
        }

        private void Lekerdez(object sender, EventArgs e)
        {
            using (frmFolyamatban f = new frmFolyamatban())
            {
                // Update paints the progress window before the blocking work, and the using block
                // closes it when Feltolt returns or throws.
                f.Show();
                f.Update();
                FeltetelKiolvas();
                Feltolt();
            }
        }

        internal void Feltolt()
        {
            lELIV_MENNYISEGTableAdapter.ClearBeforeFill = true;
            lELIV_MENNYISEGTableAdapter.Fill(dsLeltar.LELIV_MENNYISEG, tarhely, raktar);
            lELIV_MENNYISEGTableAdapter.ClearBeforeFill = false;
            // The first fill clears old results. Switching ClearBeforeFill off makes the
            // stock-only rows append instead of replacing the counted ones.
            lELIV_MENNYISEGTableAdapter.FillByCsakKeszlet(dsLeltar.LELIV_MENNYISEG);
            // gyűjtőkód -> leltározott érték, készlet értéke; a cikk készlete egyszer számít
            SortedDictionary<string, decimal[]> gy = new SortedDictionary<string, decimal[]>();
            HashSet<string> keszletVolt = new HashSet<string>();
            foreach (DataRow r in dsLeltar.LELIV_MENNYISEG.Rows)
            {
                string kod = Convert.ToString(r["GYKOD"]);
                if (!gy.ContainsKey(kod)) gy.Add(kod, new decimal[2]);
                gy[kod][0] += r["BRUTTO_ERTEK"] == DBNull.Value ? 0 : Convert.ToDecimal(r["BRUTTO_ERTEK"]);
                // Stock value is taken from the first row of each article number only. If that row
                // has no stock or no price, the article adds no stock value at all.
                if (keszletVolt.Add(Convert.ToString(r["CIKKSZAM"])) && r["keszlet"] != DBNull.Value && r["BRUTTO_AR"] != DBNull.Value)
                    gy[kod][1] += Convert.ToDecimal(r["keszlet"]) * Convert.ToDecimal(r["BRUTTO_AR"]);
            }
            dsLeltar.LELIV_MENNYISEG1.Clear();
            foreach (KeyValuePair<string, decimal[]> p in gy)
            {
                // The stock value is rounded to a whole number (to even on ties) before the
                // difference is taken. For example, a counted 1500.40 against a stock of 1200.60
                // gives 1201 and a difference of 299.40.
                int keszletErtek = (int)Math.Round(p.Value[1]);
                dsLeltar.LELIV_MENNYISEG1.Rows.Add(p.Key, p.Value[0], keszletErtek, p.Value[0] - keszletErtek);
            }
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }
    }
}
