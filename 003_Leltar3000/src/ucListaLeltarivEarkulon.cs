/*
 * Loads two table-adapter queries into one bound table and shows their rows in a grid with footer
 * totals. A button runs both queries, and the binding source's list-change event refreshes the row
 * count and footer sums. The DataWindow setup adds a visible sum line for each AFA code found in
 * its rows.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Leltar3000 {
   public partial class ucListaLeltarivEarkulon : ucLista {
      
      public ucListaLeltarivEarkulon(frmFo fomenu)
         : base(fomenu) {
         InitializeComponent();
      }

      /// <summary>
      /// Turns on column footers, which CalcFooter fills, and hides the base list's Cikk, cbElso
      /// and cbIker inputs.
      /// </summary>
      internal override void InstanceLoad() {
         base.InstanceLoad();
         c1TrueDBGrid1.ColumnFooters = true;
         this.Cikk.Visible = false;
         this.labelCikk.Visible = false;
         cbElso.Visible = false;
         cbIker.Visible = false;
         c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
         c1TrueDBGrid1.Columns["TORZS_AR"].NumberFormat = "Standard";
         c1TrueDBGrid1.Columns["TORZS_ERTEK"].NumberFormat = "Standard";
      }

      private void button1_Click(object sender, EventArgs e) {
         using (var f = new frmFolyamatban()) {
            f.Show();
            f.Update();
          
            // FeltetelKiolvas runs first because both fills take tarhely and raktar as their
            // parameters.
            FeltetelKiolvas();
            // ClearBeforeFill is set on both adapters, so each click replaces the previous load
            // instead of appending to it.
            lELIV_EGYARKULONTableAdapter.Fill(dsLeltar.LELIV_EGYARKULON,tarhely,raktar);
            leliV_T_EARTableAdapter1.Fill(dsLeltar.LELIV_T_EAR,tarhely,raktar);
            // Merge copies the second query's rows into the bound table, so the grid shows both
            // result sets together.
            dsLeltar.LELIV_EGYARKULON.Merge(dsLeltar.LELIV_T_EAR);
            // The same sort string goes to the table's default view and to the binding source the
            // grid reads.
            dsLeltar.LELIV_EGYARKULON.DefaultView.Sort = lELIVEGYARKULONBindingSource.Sort = "RAKTAR ASC,SORTCIKKSZAM ASC,T ASC";
         }
      }

      /// <summary>
      /// Sums three columns over the grid's rows and skips null and DBNull cells, so the values
      /// 100, empty and 50 give 150.
      /// </summary>
      private void CalcFooter() {
         Decimal rogzert = 0;
         Decimal torzsert = 0;
         Decimal kulon = 0;
         var rowsCount = c1TrueDBGrid1.RowCount;

         if (rowsCount > 0) {
     

            for (int i = 0; i < rowsCount; i++) {
               var cellrogz = c1TrueDBGrid1[i, "ROGZ_ERTEK"];
               var celltorzs = c1TrueDBGrid1[i, "TORZS_ERTEK"];
               var cellkulon = c1TrueDBGrid1[i, "KULONBOZET"];

               if (cellrogz != DBNull.Value && cellrogz != null) {
                  rogzert += Convert.ToDecimal(cellrogz);
               }
               if (celltorzs != DBNull.Value && celltorzs != null) {
                  torzsert += Convert.ToDecimal(celltorzs);
               }
               if (cellkulon != DBNull.Value && cellkulon != null) {
                  kulon += Convert.ToDecimal(cellkulon);
               }
            }
         }
            c1TrueDBGrid1.Columns["ROGZ_ERTEK"].FooterText = WithOutV(rogzert.ToString("C"));
            c1TrueDBGrid1.Columns["TORZS_ERTEK"].FooterText = WithOutV(torzsert.ToString("C"));
            c1TrueDBGrid1.Columns["KULONBOZET"].FooterText = WithOutV(kulon.ToString("C"));
      }

      private void lELIVEGYARKULONBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
         lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount;
         // The row count updates on every change, but the footer sums are recomputed only for
         // Reset notifications.
         if (e.ListChangedType == ListChangedType.Reset) {
            CalcFooter();
         }
      }

      internal override void DwBeallTartalomAlapjan() {

         var conn = new ConnectionHelper(lELIV_EGYARKULONTableAdapter.Connection.ConnectionString);
         DataTable dtAfak;
         // If the AFA table is empty, the code list is built from the distinct codes stored on
         // cikk, with each code also used as its name.
         var afacount = conn.GetCount("Select Count(*) from AFA");
         if (afacount == 0) {
            dtAfak = conn.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
         } else dtAfak = conn.Select2Table("SELECT * FROM AFA ORDER BY KOD");

         if (dtAfak.Rows.Count > 0) {
            var sorszam = 0;
            foreach (DataRow rw in dtAfak.Rows) {
               var kulkod = rw["KOD"].ToString();
               // A FindRow result above 0 means some DataWindow row uses this code, so only codes
               // that are present get a slot.
               var rowIndex = dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", kulkod), 1,
                                                        dataWindowControl1.RowCount);
               if (rowIndex > 0) {
                  sorszam++;
                  // sorszam numbers the filled slots 1, 2 and so on, so afak_N and its two sum
                  // fields line up without gaps.
                  String column = sorszam.ToString();
                  if (sorszam == 1)
                     dataWindowControl1.Modify("compute_afa.expression='1'");
                  dataWindowControl1.Modify("afak_" + column + ".text='"
                                            + rw["NEV"]
                                            + "'");
                  dataWindowControl1.Modify("afak_" + column + ".visible='1'");
                  dataWindowControl1.Modify("compute_afak_" + column + ".expression='sum(if(afakod =\"" + kulkod + "\",rogz_ertek,0) for all)'");
                  dataWindowControl1.Modify("compute_afak_" + column + ".visible='1'");
                  dataWindowControl1.Modify("compute_tafak_" + column + ".expression='sum(if(afakod =\"" + kulkod + "\",torzs_ertek,0) for all)'");
                  dataWindowControl1.Modify("compute_tafak_" + column + ".visible='1'");
               }
            }
            // The group box grows by 29 for each shown code on a base of 22, so three codes give
            // 22 + 87 = 109.
            if (sorszam > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString((22 + ((sorszam) * 29))) + "'");
         }
         else {
            dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(109) + "'");
         }
         conn.CloseConnection();
         base.DwBeallTartalomAlapjan();
      }

   }
}
