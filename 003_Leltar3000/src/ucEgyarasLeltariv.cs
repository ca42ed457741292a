/*
 * Lists LELIV_ARRAL rows with one price kind chosen in cbEar1 at a time: button1_Click loads the
 * rows for tarhely and raktar, shows only the grid columns tagged with the chosen code and sums
 * its value column into the footer. Each combo row carries KOD, NEV and HIANYZIK_JEL, the name of
 * the column whose null marks a missing price. The click copies KOD and HIANYZIK_JEL into fields
 * that ShowVisibleColumns, CalcFooter and FetchRowStyle then read. The chosen code is saved to and
 * restored from a .par file beside the layout, and DwBeallTartalomAlapjan rewrites the DataWindow
 * print layout for the same code.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using Adatatvetel;
using Leltar3000.Database.dsLeltarTableAdapters;
using Sybase.DataWindow;

namespace Leltar3000
{
    public partial class ucEgyarasLeltariv : Leltar3000.ucLista
    {
        /// <summary>
        /// Fields of the first line of the .par file; element 0 is the saved KOD, read only in
        /// InstanceLoad, so it takes effect only if PreLoadLayout ran earlier.
        /// </summary>
        private string[] cbPars;
        /// <summary>
        /// Sum of the visible value column from the last CalcFooter run.
        /// </summary>
        private decimal ErtOssz = 0;
        /// <summary>
        /// DataField of the value column (ending in _ERTEK) whose footer gets the sum; stays empty
        /// until a price kind is shown.
        /// </summary>
        private string DislpayOssz = "";
        private ConnectionHelper CH;
        /// <summary>
        /// Set on each button1_Click from the selected combo row; empty until then.
        /// </summary>
        private string sKodSelected = "";
        /// <summary>
        /// Column name tested for DBNull in FetchRowStyle.
        /// </summary>
        private string sHianyzikJel = "";

        public ucEgyarasLeltariv()
        {
            InitializeComponent();
        }

        public ucEgyarasLeltariv(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
        }

        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            CH = new ConnectionHelper(lELIV_ARRALTableAdapter.Connection.ConnectionString);

            // Footers are needed for CalcFooter's total, and FetchRowStyles must be true for the
            // FetchRowStyle handler to be raised.
            c1TrueDBGrid1.ColumnFooters = true;
            c1TrueDBGrid1.FetchRowStyles = true;
            // Cikket nem engedünk beírni ezért elrejtem
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            // Árt megkell tudni adni
            lblEar1.Visible = true;
            cbEar1.Visible = true;
            cbEar1.Enabled = true;
            cbEar1.BringToFront();
            // The constant SELECT yields the first row and defines the KOD, NEV and HIANYZIK_JEL
            // columns that cbAddRow fills for the other six kinds.
            CH.ComboData("SELECT 'NYILV' AS KOD, 'Beszerzési árral' AS NEV, 'NYILV_AR' AS HIANYZIK_JEL ", "NEV", "KOD", cbEar1);
            cbAddRow(cbEar1, "AKC_NET", "Akciós nettó árral", "AKC_NETTO_AR");
            cbAddRow(cbEar1, "AKC_BR", "Akciós bruttó árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar1, "NETTO", "Nettó egységárral", "NETTO_AR");
            cbAddRow(cbEar1, "BRUTTO", "Bruttó egységárral", "BRUTTO_AR");
            cbAddRow(cbEar1, "EGYSEGAR", "Rögzített egységárral", "EGYSEGAR");
            cbAddRow(cbEar1, "ROGZ_BESZAR", "Rögzített beszerzési árral", "ROGZ_BESZAR");
            if (cbPars != null && cbPars.Length > 0)
            { cbEar1.SelectedValue = cbPars[0]; }
            // Called by hand to set the captions; it reloads only when the grid already has rows.
            cbEar1_SelectedIndexChanged(this, new EventArgs());

            // Tags link each price and value column to a KOD; ShowVisibleColumns ignores untagged
            // columns, so a kind whose columns have no tag shows nothing new.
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
            // Eloads formátuma lekérdezés miatt a normal csak 4 tizedesig eltárolja a mennyiséget
            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
        }

        /// <summary>
        /// Appends one choice to the combo's table; the column names must match the seed query in
        /// InstanceLoad.
        /// </summary>
        private void cbAddRow(ZaltaNix.Inputs.ucComboBox uc, string kod, string kodNev, string uresJelzo)
        {
            DataRow row;
            row = uc.Table.NewRow();
            row["KOD"] = kod;
            row["NEV"] = kodNev;
            row["HIANYZIK_JEL"] = uresJelzo;
            uc.Table.Rows.Add(row);
        }

        public override void PreLoadLayout()
        {
            // Drops the last four characters of the layout file name and adds .par, e.g. "x.xml"
            // becomes "x.par".
            string parfile = this.layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (System.IO.File.Exists(parfile))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(parfile))
                {
                    String line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A saved line such as "NETTO," splits into "NETTO" and an empty string,
                        // so element 0 is the code.
                        cbPars = line.Split(',');
                        break; // csak 1 sor van!
                    }
                }
            }
        }

        public override void PreSaveLayout()
        {
            string parfile = this.layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(parfile))
            {
                // The trailing comma matches the split in PreLoadLayout.
                file.WriteLine(cbEar1.SelectedValue.ToString() + ",");
            }
        }

        public override void PreDeleteLayout()
        {
            string parfile = this.layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (System.IO.File.Exists(parfile))
            { System.IO.File.Delete(parfile); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Any kind whose label contains "beszer" (the two purchase-price kinds) needs the
            // password first; a refusal leaves the grid untouched.
            if (cbEar1.Text.ToLower().Contains("beszer"))
            { if (!_fomenu.GetBeszarJelszo()) return; }

            this.sKodSelected = "";
            this.sHianyzikJel = "";
            DataRow dr = cbEar1.SelectedDataRow();
            if (dr != null)
            {
                this.sKodSelected = dr["KOD"].ToString();
                this.sHianyzikJel = dr["HIANYZIK_JEL"].ToString();
            }
            // Must run before the fill so DislpayOssz already names the column that CalcFooter
            // sums.
            ShowVisibleColumns(this.sKodSelected);

            using (frmFolyamatban o = new frmFolyamatban())
            {
                // Update paints the wait form now, since the fills below run on the UI thread and
                // would block repainting.
                o.Show();
                o.Update();
                FeltetelKiolvas();
                // The first fill replaces the table's rows; switching ClearBeforeFill off lets
                // FillByTgon append its rows to the same table instead of wiping them.
                lELIV_ARRALTableAdapter.ClearBeforeFill = true;
                lELIV_ARRALTableAdapter.Fill(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                lELIV_ARRALTableAdapter.ClearBeforeFill = false;
                lELIV_ARRALTableAdapter.FillByTgon(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                // Runs after both fills so the footer covers appended rows too.
                CalcFooter();
            }
        }

        private void ShowVisibleColumns(string sTag)
        {
            string sMezo = "";
            // An empty code leaves every column's visibility as it was.
            if (!"".Equals(sTag))
            {
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag != null)
                    {
                        sMezo = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() == sTag)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            c1TrueDBGrid1.Splits[0].DisplayColumns[sMezo].Visible = true;
                            // For "NETTO", NETTO_AR and NETTO_ERTEK become visible, all other
                            // tagged columns are hidden, and DislpayOssz becomes "NETTO_ERTEK".
                            if (sMezo.EndsWith("_ERTEK")) DislpayOssz = sMezo;
                        }
                        else
                            c1TrueDBGrid1.Splits[0].DisplayColumns[sMezo].Visible = false;
                    }
                }
            }
        }

        private void CalcFooter()
        {
            ErtOssz = 0;
            int nRowCount = c1TrueDBGrid1.RowCount;
            if (nRowCount > 0)
            {
                for (int i = 0; i < nRowCount; i++)
                {
                    // Reads through the grid, so the sum covers the rows the grid currently shows;
                    // null and DBNull cells add nothing.
                    object o = c1TrueDBGrid1[i, DislpayOssz];
                    if (o != DBNull.Value && o != null)
                    { ErtOssz += Convert.ToDecimal(o); }
                }
            }
            // Formats as currency in the current culture before WithOutV; with no value column
            // chosen the footer is left as it was.
            if(!"".Equals(DislpayOssz))c1TrueDBGrid1.Columns[DislpayOssz].FooterText = WithOutV(ErtOssz.ToString("C"));
        }

        private void lELIV_ARRALBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The row count refreshes on every list change, the footer only on a Reset.
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == ListChangedType.Reset)
            {
                CalcFooter();
            }
        }

        private void c1TrueDBGrid1_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            // A DBNull in the HIANYZIK_JEL column, e.g. NETTO_AR for the NETTO kind, paints the
            // whole row khaki to flag a missing price.
            object o = c1TrueDBGrid1.Columns[sHianyzikJel].CellValue(e.Row);
            if (o == DBNull.Value)
                e.CellStyle.BackColor = System.Drawing.Color.Khaki;
        }

        /// <summary>
        /// Rewrites the DataWindow header, the price and value captions and the two computed-field
        /// expressions for the selected KOD; a code outside the seven cases leaves them unchanged.
        /// </summary>
        internal override void DwBeallTartalomAlapjan()
        {
            DataRow dr = cbEar1.SelectedDataRow();
            string kod = dr["KOD"].ToString();

            switch (kod)
            {
                case "NYILV":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív beszerzési árral'");
                    dataWindowControl1.Modify("text_ar.text='Beszerz. ár'");
                    dataWindowControl1.Modify("text_ertek.text='Beszerz. érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NYILV_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NYILV_ERTEK'");
                    break;
                case "AKC_NET":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív akciós nettó árral'");
                    dataWindowControl1.Modify("text_ar.text='Akc.nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ANETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ANETTO_ERTEK'");
                    break;
                case "AKC_BR":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív akciós bruttó árral'");
                    dataWindowControl1.Modify("text_ar.text='Akc.bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ABRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ABRUTTO_ERTEK'");
                    break;
                case "NETTO":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív nettó árral'");
                    dataWindowControl1.Modify("text_ar.text='Nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NETTO_ERTEK'");
                    break;
                case "BRUTTO":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív bruttó árral'");
                    dataWindowControl1.Modify("text_ar.text='Bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='BRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='BRUTTO_ERTEK'");
                    break;
                case "EGYSEGAR":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív rögzített árral'");
                    dataWindowControl1.Modify("text_ar.text='Rögz.fogy. ár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz. érték'");
                    dataWindowControl1.Modify("compute_ear.expression='EGYSEGAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='EGYSEGAR_ERTEK'");
                    break;
                case "ROGZ_BESZAR":
                    dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív rögzített beszerzési árral'");
                    dataWindowControl1.Modify("text_ar.text='Rögz.besz.eár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz.besz.érték'");
                    dataWindowControl1.Modify("compute_ear.expression='ROGZ_BESZAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ROGZ_BESZAR_ERTEK'");
                    break;
            }
            string afaerteknev;
            if (kod == "AKC_NET" || kod == "ROGZ_BESZAR" || kod == "NYILV" || kod == "NETTO")
            { afaerteknev = "compute_ertek"; } else { afaerteknev = "compute_ertek"; } 
            // The flag is true for AKC_NET, ROGZ_BESZAR, NYILV and NETTO and false for AKC_BR,
            // BRUTTO and EGYSEGAR; both branches above give the same field name.
            LeltarAfa(afaerteknev, kod == "AKC_NET" || kod == "ROGZ_BESZAR" || kod == "NYILV" || kod == "NETTO", lELIV_ARRALTableAdapter.Connection.ConnectionString);
            CH.CloseConnection();
            dataWindowControl1.ScrollBars = DataWindowScrollBars.OnDemandBoth;
        }

        private void cbEar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // E.g. "Nettó egységárral" gives "Leltárív nettó egységárral" for both the grid
            // caption and the button.
            c1TrueDBGrid1.Text = "Leltárív " + cbEar1.Text.ToLower();
            button1.Text = "Leltárív " + cbEar1.Text.ToLower();
            // Changing the kind reloads only a list that already has rows, and this reload also
            // asks for the password on purchase-price kinds.
            if (c1TrueDBGrid1.RowCount > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                button1_Click(this, new EventArgs());
                this.Cursor = Cursors.Default;
            }
        }
    }
}
