/*
 * Compares counted inventory-sheet quantities with stock, valued at a price basis picked in cbEar1
 * (purchase, promotional or consumer price). Clicking the button reads the selected price code and
 * shows only the grid columns tagged with it. It then fills LELIV_MENNYISEG, copies the chosen
 * price and value into DW_BRUTTO_AR and DW_BRUTTO_ERTEK, and totals the visible value column in
 * its footer. The radio buttons filter rows by comparing mennyiseg with keszlet and recompute the
 * footer. DwBeallTartalomAlapjan sets the DataWindow report title and builds one sum line per VAT
 * code found in its rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Leltar3000
{
    public partial class ucListaLeltarmennyiseg : ucLista
    {
        /// <summary>
        /// Sum of the visible value column, reset to zero at the start of every CalcFooter.
        /// </summary>
        private decimal ErtOssz = 0;
        /// <summary>
        /// Data field of the visible "_ERTEK" column whose total goes into the footer. It stays
        /// empty until ShowVisibleColumns finds a matching column.
        /// </summary>
        private string DislpayOssz = "";
        /// <summary>
        /// Reset to empty at every button click, so a missing selection leaves the column layout
        /// unchanged.
        /// </summary>
        private string sKodSelected = "";
        private string sHianyzikJel = "";
        /// <summary>
        /// True when parameter 1022, defaulting to "2", equals "1". The same comparison sets the
        /// visibility of the "Régi cikkszám" column.
        /// </summary>
        public bool bRegiCikkszam;
        public ucListaLeltarmennyiseg()
        {
            InitializeComponent();
        }
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            c1TrueDBGrid1.ColumnFooters = true;
            Cikk.Visible = false;
            this.labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            lblEar1.Visible = true;
            cbEar1.Visible = true;
            cbEar1.Enabled = true;
            cbEar1.BringToFront();
            // The query yields the first price-basis row and, with it, the KOD, NEV and
            // HIANYZIK_JEL columns that cbAddRow fills for the other two rows.
            frmFo.CH.ComboData("SELECT 'NYILV' AS KOD, 'Beszerzési árral' AS NEV, 'NYILV_AR' AS HIANYZIK_JEL ", "NEV", "KOD", cbEar1);
            cbAddRow(cbEar1, "AKC_BR", "Akciós árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar1, "BRUTTO", "Fogyasztói árral", "BRUTTO_AR");
            // Runs once before subscribing, so the captions match the initial selection without a
            // second call. With an empty grid it does not reload.
            cbEar1_SelectedIndexChanged(this, new EventArgs());
            cbEar1.SelectedIndexChanged += new EventHandler(this.cbEar1_SelectedIndexChanged);
            // These tags link each price and value column pair to a KOD. For example, "AKC_BR"
            // shows SZ_ABRUTTO_AR and ABRUTTO_ERTEK and hides the other four.
            c1TrueDBGrid1.Columns["NYILV_AR"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["NYILV_ERTEK"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["SZ_ABRUTTO_AR"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["BRUTTO_AR"].Tag = "BRUTTO";
            c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].Tag = "BRUTTO";
            bRegiCikkszam = c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible = (_fomenu.prop.GetParamValue<string>(1022, "2") == "1");
        }

        private void cbAddRow(ZaltaNix.Inputs.ucComboBox uc, string kod, string kodNev, string uresJelzo)
        {
            // The combo's backing table must already have KOD, NEV and HIANYZIK_JEL columns, or
            // these assignments fail.
            DataRow row = uc.Table.NewRow();
            row["KOD"] = kod;
            row["NEV"] = kodNev;
            row["HIANYZIK_JEL"] = uresJelzo;
            uc.Table.Rows.Add(row);
        }

        public ucListaLeltarmennyiseg(frmFo fomenu) : base(fomenu)
        {
            InitializeComponent();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            sKodSelected = "";
            sHianyzikJel = "";
            DataRow dr = cbEar1.SelectedDataRow();
            if (dr != null)
            {
                sKodSelected = dr["KOD"].ToString();
                sHianyzikJel = dr["HIANYZIK_JEL"].ToString();
            }
            // Runs before loading, so DislpayOssz names the right value column by the time
            // CalcFooter runs.
            ShowVisibleColumns(sKodSelected);
            using (frmFolyamatban f = new frmFolyamatban())
		    {
                f.Show();
                f.Update();
                FeltetelKiolvas();

                // Rows are loaded only when cbElso is checked. Otherwise the grid keeps its
                // current contents.
                if (cbElso.Checked)
                {
                    // Fill clears the table and loads rows for the tarhely and raktar values.
                    // Turning ClearBeforeFill off makes FillByCsakKeszlet append to the same
                    // table, and setting it back to true lets the next Fill start empty.
                    lELIV_MENNYISEGTableAdapter.Fill(dsLeltar.LELIV_MENNYISEG, tarhely,raktar);
                    lELIV_MENNYISEGTableAdapter.ClearBeforeFill = false;
                    lELIV_MENNYISEGTableAdapter.FillByCsakKeszlet(dsLeltar.LELIV_MENNYISEG);
                    lELIV_MENNYISEGTableAdapter.ClearBeforeFill = true;
                    // The DW_ columns are copied before the footer is summed.
                    ChangeDWfields();
                    CalcFooter();
                }
            }
        }

        private void ShowVisibleColumns(string sTag)
        {
            string s= "";
            // An empty tag changes nothing. Columns without a tag are never touched.
            if (!"".Equals(sTag))
            {
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag !=null)
                    {
                        s = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() ==sTag)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            c1TrueDBGrid1.Splits[0].DisplayColumns[s].Visible = true;
                            // If several matching columns end in "_ERTEK", the last one becomes
                            // the footer column.
                            if (s.EndsWith("_ERTEK")) DislpayOssz = s;
                        }
                        else
                            c1TrueDBGrid1.Splits[0].DisplayColumns[s].Visible = false;
                    }
                }
            }
        }

        private void CalcFooter()
        {
            ErtOssz = 0;
            // RowCount and the indexer follow the rows the grid shows, so after a radio filter
            // only matching rows are summed. For example, values 100, null and 250.5 give 350.5,
            // formatted as currency.
            int cnt = c1TrueDBGrid1.RowCount;
            if (cnt > 0)
            {
                for (int i = 0; i < cnt; i++)
                {
                    object o = c1TrueDBGrid1[i,DislpayOssz];
                    if (o != DBNull.Value && o != null)
                    {
                        ErtOssz += Convert.ToDecimal(o);
                    }
                }
            }
            // The footer is updated once a value column is known, so zero rows show a zero total.
            if (DislpayOssz != "")
                c1TrueDBGrid1.Columns[DislpayOssz].FooterText = WithOutV(ErtOssz.ToString("C"));
        }

        private void lELIVMENNYISEGBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ListChanged also fires when a filter is applied, so the row count tracks filtering.
            lblStatusz.Text = "Sorok száma: " + this.c1TrueDBGrid1.RowCount.ToString();
        }

        /// <summary>
        /// All four radio buttons share this handler. It fires for the button being unchecked as
        /// well as the one being checked, so it runs twice per switch. ISNULL treats a missing
        /// quantity or stock as 0. For example, mennyiseg 3 with null keszlet counts as többlet and
        /// as különbség.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMind.Checked)
            {
                dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = string.Empty;
                lELIVMENNYISEGBindingSource.Filter = string.Empty;
            }
            else if (rbKulonbseg.Checked)
            {
                dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)<>ISNULL(keszlet,0)";
                lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)<>ISNULL(keszlet,0)";
            }
            else if (rbTobblet.Checked)
            {
                dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)>ISNULL(keszlet,0)";
                lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)>ISNULL(keszlet,0)";
            }
            else if (rbHiany.Checked)
            {
                dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)<ISNULL(keszlet,0)";
                lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)<ISNULL(keszlet,0)";
            }
            CalcFooter();
        }

        internal override void DwBeallTartalomAlapjan()
        {
            // This needs a selected row in cbEar1, because dr is used without a null check.
            DataRow dr = cbEar1.SelectedDataRow();
            string kod = dr["KOD"].ToString();
            if (kod == "NYILV")
                dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (nyilv. árral)'");
            else if (kod=="BRUTTO")
                dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (bruttó árral)'");
            else if (kod == "AKC_BR")
                dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (akciós árral)'");
            ConnectionHelper ch = new ConnectionHelper(lELIV_MENNYISEGTableAdapter.Connection.ConnectionString);
            DataTable dt;
            int i = ch.GetCount("Select Count(*) from AFA");
            // With an empty AFA table, the distinct VAT codes from cikk stand in, shaped into the
            // same column names.
            if (i == 0)
            {
                dt = ch.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            }
            else
                dt =ch.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            if (dt.Rows.Count > 0)
            {
                int iAfa = 0;string afakod;
                foreach (DataRow row in dt.Rows)
                {
                    afakod = row["KOD"].ToString();
                    // Only VAT codes that occur in the DataWindow rows take a numbered slot. For
                    // each one, afak_n shows the name and the two computes sum dw_brutto_ertek and
                    // ertek_kulonbozet for that code.
                    if (dataWindowControl1.FindRow("AFAKOD = '" + afakod + "'", 1, dataWindowControl1.RowCount) > 0)
                    {
                        iAfa += 1;
                        string i1 = iAfa.ToString();
                        if (iAfa == 1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_" + i1 + ".text='" + row["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + i1 + ".visible='1'");
                        dataWindowControl1.Modify("compute_afak_" + i1 + ".expression='sum(if(afakod =\"" + afakod + "\",dw_brutto_ertek,0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + i1 + ".visible='1'");
                        dataWindowControl1.Modify("compute_tafak_" + i1 + ".expression='sum(if(afakod =\"" + afakod + "\",ertek_kulonbozet,0) for all)'");
                        dataWindowControl1.Modify("compute_tafak_" + i1 + ".visible='1'");
                    }
                }
                // The group grows 29 per code after a base of 22. For example, two codes give 80.
                if (iAfa > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + iAfa * 29) + "'");
            }
            else
            {
                dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(109) + "'");
            }
            // The connection is closed before the base class builds the rest of the report.
            ch.CloseConnection();
            base.DwBeallTartalomAlapjan();
        }

        private void cbEar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.c1TrueDBGrid1.Text = "Leltárív készlettel -" + cbEar1.Text.ToLower();
            button1.Text = "Leltárív készlettel - " + cbEar1.Text.ToLower();
            // Data is reloaded only when the grid already holds rows. ChangeDWfields runs again
            // afterwards to recopy the chosen price into the DW_ columns.
            if (c1TrueDBGrid1.RowCount > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.button1_Click(this, new EventArgs());
                this.Cursor = Cursors.Default;
                ChangeDWfields();
            }
        }

        private void ChangeDWfields()
        {
            DataRow dr = cbEar1.SelectedDataRow();
            string kod = dr["KOD"].ToString();
            // Any KOD other than NYILV or BRUTTO falls through to the promotional columns.
            string brmezo = kod == "NYILV" ? "NYILV_AR" : kod == "BRUTTO" ? "BRUTTO_AR" : "SZ_ABRUTTO_AR"; 
            string bremezo = kod == "NYILV" ? "NYILV_ERTEK" : kod == "BRUTTO" ? "BRUTTO_ERTEK" : "ABRUTTO_ERTEK";
            foreach (DataRow row in dsLeltar.LELIV_MENNYISEG.Rows)
            {
                row["DW_BRUTTO_AR"] = row[brmezo];
                row["DW_BRUTTO_ERTEK"] = row[bremezo];

            }
            // AcceptChanges marks the copied values as unchanged, so they do not show up as
            // pending row edits.
            dsLeltar.LELIV_MENNYISEG.AcceptChanges();
        }

    }
}
