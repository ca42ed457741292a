/*
 * Lists inventory sheet rows with two user-chosen price types side by side, each with its price
 * and value columns and a footer total. InstanceLoad fills both price combos with rows of KOD, NEV
 * and HIANYZIK_JEL, restores the pair saved in the layout's companion .par file into cbPars, and
 * tags every price and value grid column with the KOD it belongs to. button1_Click checks the
 * choice, shows the matching columns through ShowVisibleColumns, and fills the table in two
 * passes. The binding source's Reset notification then drives CalcFooter, and FetchRowStyle shades
 * rows by the first type's marker column. DwBeallTartalomAlapjan applies the same two selections
 * to the DataWindow report, including per-VAT-code sums.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;

namespace Leltar3000
{
    public partial class ucKetarasLeltariv : ucLista
    {
        public ucKetarasLeltariv()
        {
            InitializeComponent();
        }

        public ucKetarasLeltariv(frmFo fomenu) : base(fomenu)
        {
            InitializeComponent();
        }
        internal override void InstanceLoad()
        {
            base.InstanceLoad();

            // Built from the table adapter's own connection string, so combo queries, VAT lookups
            // and counts run against the same database as the grid fills.
            CH = new ConnectionHelper(lELIV_ARRALTableAdapter.Connection.ConnectionString);

            // Footers must be on for CalcFooter's totals to be visible, and FetchRowStyles must be
            // true for the grid to raise FetchRowStyle at all.
            c1TrueDBGrid1.ColumnFooters = true;
            c1TrueDBGrid1.FetchRowStyles = true;

            // The base list's article filter controls are hidden and the two price-type combos are
            // shown and brought in front of them.
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            lblEar1.Visible = true;
            cbEar1.Visible = true;
            cbEar1.Enabled = true;
            cbEar1.BringToFront();
            lblEar2.Visible = true;
            cbEar2.Visible = true;
            cbEar2.Enabled = true;
            cbEar2.BringToFront();

            // This one-row query defines the combos' table schema (KOD, NEV, HIANYZIK_JEL);
            // cbAddRow then appends the other six types to that same table. HIANYZIK_JEL names the
            // grid column that FetchRowStyle tests for null.
            string sSQL = "SELECT 'NYILV' AS KOD, 'Beszerzési árral' AS NEV, 'NYILV_AR' AS HIANYZIK_JEL ";
            CH.ComboData(sSQL, "NEV", "KOD", cbEar1);
            CH.ComboData(sSQL, "NEV", "KOD", cbEar2);
            cbAddRow(cbEar1, "AKC_NET", "Akciós nettó árral", "AKC_NETTO_AR");
            cbAddRow(cbEar2, "AKC_NET", "Akciós nettó árral", "AKC_NETTO_AR");
            cbAddRow(cbEar1, "AKC_BR", "Akciós bruttó árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar2, "AKC_BR", "Akciós bruttó árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar1, "EGYSEGAR", "Rögzített egységárral", "EGYSEGAR");
            cbAddRow(cbEar2, "EGYSEGAR", "Rögzített egységárral", "EGYSEGAR");
            cbAddRow(cbEar1, "ROGZ_BESZAR", "Rögzített beszerzési árral", "ROGZ_BESZAR");
            cbAddRow(cbEar2, "ROGZ_BESZAR", "Rögzített beszerzési árral", "ROGZ_BESZAR");
            cbAddRow(cbEar1, "NETTO", "Nettó egységárral", "NETTO_AR");
            cbAddRow(cbEar2, "NETTO", "Nettó egységárral", "NETTO_AR");
            cbAddRow(cbEar1, "BRUTTO", "Bruttó egységárral", "BRUTTO_AR");
            cbAddRow(cbEar2, "BRUTTO", "Bruttó egységárral", "BRUTTO_AR");
            // cbPars is set only by PreLoadLayout, so the saved pair is restored only if that
            // method has already run before this point.
            if (cbPars != null && cbPars.Length > 0)
            {
                cbEar1.SelectedValue = cbPars[0];
                cbEar2.SelectedValue = cbPars[1];
            }
            // Called once by hand so the grid caption and button text match the initial selection
            // before the user touches either combo.
            cbEar1_SelectedIndexChanged(this, new EventArgs());
            // Each price column and its value column share one KOD tag, which ShowVisibleColumns
            // matches against. For example, selecting KOD "NETTO" shows NETTO_AR and NETTO_ERTEK,
            // and NETTO_ERTEK becomes that side's footer total column.
            c1TrueDBGrid1.Columns["NYILV_AR"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["NYILV_ERTEK"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["SZ_ANETTO_AR"].Tag = "AKC_NET";
            c1TrueDBGrid1.Columns["ANETTO_ERTEK"].Tag = "AKC_NET";
            c1TrueDBGrid1.Columns["SZ_ABRUTTO_AR"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["NETTO_AR"].Tag = "NETTO";
            c1TrueDBGrid1.Columns["NETTO_ERTEK"].Tag = "NETTO";
            c1TrueDBGrid1.Columns["BRUTTO_AR"].Tag = "BRUTTO";
            c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].Tag = "BRUTTO";
            c1TrueDBGrid1.Columns["EGYSEGAR"].Tag = "EGYSEGAR";
            c1TrueDBGrid1.Columns["EGYSEGAR_ERTEK"].Tag = "EGYSEGAR";
            c1TrueDBGrid1.Columns["ROGZ_BESZAR"].Tag = "ROGZ_BESZAR";
            c1TrueDBGrid1.Columns["ROGZ_BESZAR_ERTEK"].Tag = "ROGZ_BESZAR";
            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
        }
        /// <summary>
        /// Drops the last four characters of layoutnev and appends ".par", so "abc.lay" becomes
        /// "abc.par". Only the first line is read, split on commas into cbPars. If the file is
        /// absent, cbPars keeps its previous value.
        /// </summary>
        public override void PreLoadLayout()
        {
            string filenev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (File.Exists(filenev))
            {
                using (StreamReader s = new StreamReader(filenev))
                {
                    string sor;
                    while ((sor = s.ReadLine()) != null)
                    {
                        cbPars = sor.Split(',');
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the two selected KOD values as one line, for example "NETTO,BRUTTO", overwriting
        /// any earlier file. This is the exact format PreLoadLayout splits back into cbPars.
        /// </summary>
        public override void PreSaveLayout()
        {
            string filenev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            using (StreamWriter s = new StreamWriter(filenev))
            {
                s.WriteLine($"{cbEar1.SelectedValue},{cbEar2.SelectedValue}");
            }
        }

        /// <summary>
        /// Removes the companion .par file along with the layout, so a later layout with the same
        /// name does not pick up an old price pair.
        /// </summary>
        public override void PreDeleteLayout()
        {
            string filenev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (File.Exists(filenev))
            {
                File.Delete(filenev);
            }
        }
        /// <summary>
        /// Appends one choice to the combo's backing table. The column names must match those
        /// produced by the seed query in InstanceLoad. uresJelzo is stored as HIANYZIK_JEL.
        /// </summary>
        private void cbAddRow(ZaltaNix.Inputs.ucComboBox uc, string kod, string kodNev, string uresJelzo)
        {
            DataRow uj = uc.Table.NewRow();
            uj["KOD"] = kod;
            uj["NEV"] = kodNev;
            uj["HIANYZIK_JEL"] = uresJelzo;
            uc.Table.Rows.Add(uj);
        }

        // Listázás gomb
        private void button1_Click(object sender, EventArgs e)
        {
            // If either selection's display text contains "beszer", the main form's password check
            // must pass; otherwise nothing is listed.
            if ((cbEar1.Text.ToLower().Contains("beszer") || cbEar2.Text.ToLower().Contains("beszer")) && !_fomenu.GetBeszarJelszo()) return;


            // Equal indexes mean the same price type was chosen twice. A notice is shown through
            // Valasztas, and the listing stops when that call returns true.
            if (cbEar1.SelectedIndex == cbEar2.SelectedIndex) if (_fomenu.Valasztas("Kérem kiválasztani két különbőző ártípust", "Rendben", "")) return;

            c1TrueDBGrid1.Text = $"Leltárív {cbEar1.Text.ToLower()} és {cbEar2.Text.ToLower()}";
            button1.Text = $"Leltárív {cbEar1.Text.ToLower()} és {cbEar2.Text.ToLower()}";
            // Cleared first, so if the first combo has no selected row, ShowVisibleColumns
            // receives "" and leaves the columns as they are.
            sKodSelected = "";
            sHianyzikJel = "";
            DataRow dr = cbEar1.SelectedDataRow();
            if (dr != null)
            {
                sKodSelected = dr["KOD"].ToString();
                // Stored for FetchRowStyle, which reads this column for every row it draws.
                sHianyzikJel = dr["HIANYZIK_JEL"].ToString();
            }
            dr = cbEar2.SelectedDataRow();
            if (dr != null)
            {
                // Everything below runs only when the second combo also has a selected row.
                ShowVisibleColumns(sKodSelected, dr["KOD"].ToString());
                using (frmFolyamatban f = new frmFolyamatban())
                {
                    f.Show();
                    f.Update();
                    // FeltetelKiolvas is called before the fills, which take tarhely and raktar as
                    // their filter parameters.
                    FeltetelKiolvas();
                    // The first fill empties the table and loads it. ClearBeforeFill is then
                    // turned off, so FillByTgon appends its rows to the same table instead of
                    // replacing them. Reordering these steps would lose one of the two row sets.
                    lELIV_ARRALTableAdapter.ClearBeforeFill = true;
                    lELIV_ARRALTableAdapter.Fill(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                    lELIV_ARRALTableAdapter.ClearBeforeFill = false;
                    lELIV_ARRALTableAdapter.FillByTgon(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                }
            }
        }

        /// <summary>
        /// The first pass shows the columns tagged sTag and hides every other tagged column. The
        /// second pass only shows sTag2's columns, so exactly the two selected groups end up
        /// visible. Untagged columns are never touched. Each group's _ERTEK column is remembered
        /// for CalcFooter. With an empty sTag nothing changes, and the totals keep the previous
        /// column names.
        /// </summary>
        private void ShowVisibleColumns(string sTag, string sTag2)
        {
            string ss = "";
            if (!"".Equals(sTag))
            {
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag != null)
                    {
                        ss = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() == sTag)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            c1TrueDBGrid1.Splits[0].DisplayColumns[ss].Visible = true;
                            if (ss.EndsWith("_ERTEK")) DislpayOssz = ss;
                        }
                        else c1TrueDBGrid1.Splits[0].DisplayColumns[ss].Visible = false;
                    }
                }
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag != null)
                    {
                        ss = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() == sTag2)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            c1TrueDBGrid1.Splits[0].DisplayColumns[ss].Visible = true;
                            if (ss.EndsWith("_ERTEK")) DislpayOssz2 = ss;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sums every grid row's value in both remembered total columns, skipping null and DBNull.
        /// For example, rows holding 100, DBNull and 250 give 350. Each sum is formatted as
        /// currency and passed through WithOutV before being set as that column's footer text.
        /// </summary>
        private void CalcFooter()
        {
            ErtOssz = 0;
            ErtOssz2 = 0;
            int rows = c1TrueDBGrid1.RowCount;
            if (rows > 0)
            {
                for (int i = 0; i < rows; i++)
                {
                    object o = c1TrueDBGrid1[i, DislpayOssz];
                    if (o != DBNull.Value && o != null)
                    {
                        ErtOssz += Convert.ToDecimal(o);
                    }
                    object o2 = c1TrueDBGrid1[i, DislpayOssz2];
                    if (o2 != DBNull.Value && o2 != null)
                    {
                        ErtOssz2 += Convert.ToDecimal(o2);
                    }
                }
            }
            if (!"".Equals(DislpayOssz)) c1TrueDBGrid1.Columns[DislpayOssz].FooterText = WithOutV(ErtOssz.ToString("C"));
            if (!"".Equals(DislpayOssz2)) c1TrueDBGrid1.Columns[DislpayOssz2].FooterText = WithOutV(ErtOssz2.ToString("C"));
        }

        private void lELIV_ARRALBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // The row count is refreshed on every list change, but totals are recomputed only on
            // Reset notifications, not on individual row edits.
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                CalcFooter();
            }
        }

        /// <summary>
        /// Gives a khaki background to any row whose HIANYZIK_JEL column is DBNull. For example,
        /// with NETTO chosen first, rows with no NETTO_AR value are highlighted.
        /// </summary>
        private void c1TrueDBGrid1_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            object o = c1TrueDBGrid1.Columns[sHianyzikJel].CellValue(e.Row);
            if (o == DBNull.Value) e.CellStyle.BackColor = Color.Khaki;
        }

        /// <summary>
        /// Points the report at the selected price types. The first combo's KOD sets text_ar,
        /// text_ertek, compute_ear and compute_ertek; the second combo's KOD sets the matching "t"
        /// objects (text_tear, compute_tertek and so on). A KOD with no case leaves those objects
        /// unchanged.
        /// </summary>
        internal override void DwBeallTartalomAlapjan()
        {
            bool ittNyilv = false;
            DataRow dr = cbEar1.SelectedDataRow();
            string sTag = dr["KOD"].ToString();

            switch (sTag)
            {
                case "NYILV": //NYILV
                    dataWindowControl1.Modify("text_ar.text='Beszerz. ár'");
                    dataWindowControl1.Modify("text_ertek.text='Beszerz. érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NYILV_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NYILV_ERTEK'");
                    ittNyilv = true;
                    break;
                case "AKC_NET": //AKC_NET
                    dataWindowControl1.Modify("text_ar.text='Akc.nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ANETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ANETTO_ERTEK'");
                    ittNyilv = true;
                    break;
                case "AKC_BR": //AKC_BR
                    dataWindowControl1.Modify("text_ar.text='Akc.bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ABRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ABRUTTO_ERTEK'");
                    break;
                case "NETTO": //NETTO
                    dataWindowControl1.Modify("text_ar.text='Nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NETTO_ERTEK'");
                    ittNyilv = true;
                    break;
                case "BRUTTO": //BRUTTO
                    dataWindowControl1.Modify("text_ar.text='Bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='BRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='BRUTTO_ERTEK'");
                    break;
                case "EGYSEGAR": //EGYSEGAR
                    dataWindowControl1.Modify("text_ar.text='Rögz.fogy.ár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz.érték'");
                    dataWindowControl1.Modify("compute_ear.expression='EGYSEGAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='EGYSEGAR_ERTEK'");
                    break;
                case "ROGZ_BESZAR": //ROGZ_BESZAR
                    dataWindowControl1.Modify("text_ar.text='Rögz.besz.eár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz.besz.érték'");
                    dataWindowControl1.Modify("compute_ear.expression='ROGZ_BESZAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ROGZ_BESZAR_ERTEK'");
                    ittNyilv = true;
                    break;
            }

            dr = cbEar2.SelectedDataRow();
            string sTag2 = dr["KOD"].ToString();
            switch (sTag2)
            {
                case "NYILV": //NYILV
                    dataWindowControl1.Modify("text_tear.text='Beszerz. ár'");
                    dataWindowControl1.Modify("text_tertek.text='Beszerz. érték'");
                    dataWindowControl1.Modify("compute_tear.expression='NYILV_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='NYILV_ERTEK'");
                    break;
                case "AKC_NET": //AKC_NET
                    dataWindowControl1.Modify("text_tear.text='Akc.nettó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Akc.nettó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='SZ_ANETTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ANETTO_ERTEK'");
                    break;
                case "AKC_BR": //AKC_BR
                    dataWindowControl1.Modify("text_tear.text='Akc.bruttó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Akc.bruttó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='SZ_ABRUTTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ABRUTTO_ERTEK'");
                    break;
                case "NETTO": //NETTO
                    dataWindowControl1.Modify("text_tear.text='Nettó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Nettó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='NETTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='NETTO_ERTEK'");
                    break;
                case "BRUTTO": //BRUTTO
                    dataWindowControl1.Modify("text_tear.text='Bruttó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Bruttó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='BRUTTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='BRUTTO_ERTEK'");
                    break;
                case "EGYSEGAR": //EGYSEGAR
                    dataWindowControl1.Modify("text_tear.text='Rögz.fogy.ár'");
                    dataWindowControl1.Modify("text_tertek.text='Rögz.érték'");
                    dataWindowControl1.Modify("compute_tear.expression='EGYSEGAR'");
                    dataWindowControl1.Modify("compute_tertek.expression='EGYSEGAR_ERTEK'");
                    break;
                case "ROGZ_BESZAR": //ROGZ_BESZAR
                    dataWindowControl1.Modify("text_tear.text='Rögz.besz.eár'");
                    dataWindowControl1.Modify("text_tertek.text='Rögz.besz.érték'");
                    dataWindowControl1.Modify("compute_tear.expression='ROGZ_BESZAR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ROGZ_BESZAR_ERTEK'");
                    break;
            }
            sTag = sTag + "," + sTag2;
            // The report header gets the same wording as the grid caption.
            string sCim = $"Leltárív {cbEar1.Text.ToLower()} és {cbEar2.Text.ToLower()}";
            if (!"".Equals(sCim)) dataWindowControl1.Modify($"t_lista_fejlec.text='{sCim}'");

            // ÁFA
            DataTable tabla;
            // VAT codes come from the AFA table. When that table has no rows, they are derived
            // from the distinct codes in cikk, aliased to the same column names, so the loop can
            // read KOD and NEV either way.
            int x = CH.GetCount("Select Count(*) from AFA");
            if (x == 0)
            {
                tabla = CH.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            }
            else tabla = CH.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            if (tabla.Rows.Count > 0)
            {
                int db = 0;
                // Each VAT code that matches at least one DataWindow row fills the next numbered
                // slot (1, 2, 3 and so on) with its label and two sums: one over compute_ertek and
                // one over compute_tertek for that code. Codes without rows use no slot.
                // compute_afa is set to 1 on the first match only.
                foreach (DataRow ar in tabla.Rows)
                {
                    string c = ar["KOD"].ToString();
                    if (dataWindowControl1.FindRow($"AFAKOD = '{c}'", 1, dataWindowControl1.RowCount) > 0)
                    {
                        db++;
                        string d = db.ToString();
                        if (db == 1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_" + d + ".text='" + ar["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + d + ".visible='1'");
                        dataWindowControl1.Modify("compute_afak_" + d + ".expression='sum(if(afakod =\"" + c + "\",compute_ertek,0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + d + ".visible='1'");
                        dataWindowControl1.Modify("compute_tafak_" + d + ".expression='sum(if(afakod =\"" + c + "\",compute_tertek,0) for all)'");
                        dataWindowControl1.Modify("compute_tafak_" + d + ".visible='1'");
                    }
                }
                // The group box grows by 29 per used slot on top of 22, so three codes give 22 + 3
                // × 29 = 109, the same height used when no VAT codes are found.
                if (db > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + db * 29) + "'");
            }
            else
            {
                dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(109) + "'");
            }
            // Closed once all VAT queries are done and before the base class finishes the
            // DataWindow setup.
            CH.CloseConnection();

            base.DwBeallTartalomAlapjan();
            dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.HorizontalAttribute;
        }

        /// <summary>
        /// Shared by both combos through the designer wiring. It only refreshes the caption and
        /// button text; data is reloaded only by button1_Click.
        /// </summary>
        private void cbEar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            c1TrueDBGrid1.Text = $"Leltárív {cbEar1.Text.ToLower()} és {cbEar2.Text.ToLower()}";
            button1.Text = $"Leltárív {cbEar1.Text.ToLower()} és {cbEar2.Text.ToLower()}";
        }

    }
}
