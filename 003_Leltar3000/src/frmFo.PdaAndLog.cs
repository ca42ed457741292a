/*
 * Event handlers and helpers for the main ribbon form: they import stock and scanner files into
 * the local database, package a trimmed copy of the database for the PDA, and write change-log
 * records for item edits. GetTetelData fills the shared aTetelek and vTetelek tables with the new
 * and old state of items, and a WriteModLog overload then turns matching rows into LELTET_MOD
 * inserts through InsertLodRec. The PDA package is built in a fixed order: ribbonButton2_Click
 * loads pdaiface.xml into iparm, Csomagol copies and empties the database, and CompressFile zips
 * it and saves the CRC and timestamp back into iparm. Several handlers open list views as MDI
 * children while a progress form is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using XmlUtils.XmlProperties;
using Leltar3000.Database.dsLeltarTableAdapters;
using System.IO;
using System.Xml.Serialization;
using PDAInterface;

namespace Leltar3000
{
    public partial class frmFo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Opens the modification log list as an MDI child; the frmFolyamatban progress form is
        /// only up while the view is built and is disposed when the using block ends.
        /// </summary>
        private void btnModositasLog_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban frm = new frmFolyamatban())
            {
                frm.Show();
                frm.Update();
                ucAlap f = new ucLeltetModLista(this);
                f.MdiParent = this;
                f.Show();
                Lista(true);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 deletes the clicked row; RowIndex >= 0 keeps header clicks from reaching
            // RemoveAt.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                dataGridView1.Rows.RemoveAt(e.RowIndex);
            }
            else if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                // Column 3 opens the recording list for the row's storage location: parameter 5005
                // equal to "1" picks the unit-price variant, anything else the by-recording one.
                // The opened child is then given the row's TARHELY, both list refreshes run, and
                // the row is removed from this grid.
                string tip = "";
                prop.GetParamValue(5005, ref tip);
                if (tip == "1")
                    RogzEgysegar_Click(null, null);
                else
                    btnRogzitesszerint_Click(null, null);
                (ActiveMdiChild as ucListaRogz).BringToFront();
                (ActiveMdiChild as ucListaRogz).cbTarhely.Text = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["TARHELY"].Value);
                (ActiveMdiChild as ucLista).button1_Click(null, null);
                (ActiveMdiChild as ucListaRogz).button1_Click(null, null);
                dataGridView1.Rows.RemoveAt(e.RowIndex);
            }
        }

        private void btnPDAMenu_Click(object sender, EventArgs e)
        {
            // Does nothing unless the package ribbon group is visible; otherwise the main form is
            // disabled and hidden while the PDA form is open.
            if (LeltarcsomagGroup.Visible == false)
                return;
            PCMINI_Leltar f = new PCMINI_Leltar(this);
            f.Show();
            this.Enabled = false;
            this.Visible = false;
        }

        private void ElteresekTarhelyekInfo_Click(object sender, EventArgs e)
        {
            // The connection helper is created lazily and closed right after the count, so later
            // users of CH open it again as needed.
            if (CH == null)
                CH = new ConnectionHelper(sConn);
            int tmp = CH.GetCount("Select coalesce(count(*),0) from fej where exists (select count(*) from tetel where tetel.fej_id = fej.id)");
            CH.CloseConnection();
            // A positive count builds the difference report; the TIPUS parameter equal to "2" is
            // passed to ProcessJegyzek as a flag.
            if (tmp>0)
            {
                frmJegyzek frm = new frmJegyzek(this);
                cEI_Tarh_Elter jp = new cEI_Tarh_Elter(frm);
                string p = "";
                prop.GetParamValue(PropertyName.TIPUS, ref p);
                bool b = p=="2";
                jp.ProcessJegyzek(b);
            }
            else
                Valasztas("A leltár táblái üresek", "Rendben", "");
        }

        /// <summary>
        /// Külső szolgáltatás üzenetére a program kilép
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            // kileptet is set before Close so the closing logic can see that the exit came from
            // the external message.
            if (message.Msg == RF_TESTMESSAGE)
            {
                // a programot be kell fejezni
                kileptet = true;
                this.Close();
            }
            else
                base.WndProc(ref message);
        }


        private void btnKeszletAtvetel_Click(object sender, EventArgs e)
        {
            string EXEPath = String.Empty;
            // Parameter 21 is the folder searched for the stock files; sarsklt.txt takes
            // precedence over keszlet.txt when both exist.
            prop.GetParamValue(21, ref EXEPath);
            if (File.Exists(Path.Combine(EXEPath, "sarsklt.txt")))
            {
                if (Valasztas("Biztosan átveszi a készletet?", "Igen", "Nem"))
                {
                    // a Sarsklt végrehajtására az Adatatveteli interfészt vesszük igénybe (a fájl megvan a konf-ban adott path-on)
                    Adatatvetel.Adatatvetel ad = new Adatatvetel.Adatatvetel(prop);
                    ad.dbConnect();
                    ad.Sarsklt();
                    String mit = String.Empty;
                    prop.GetParamValue(120, ref mit);
                    // When parameters 120 and 121 are both "1", the PDA package is rebuilt right
                    // after the import; the null sender makes ribbonButton2_Click skip its
                    // confirmation.
                    if (mit == "1")
                    {
                        prop.GetParamValue(121, ref mit);
                        if (mit == "1")
                        {
                            ribbonButton2_Click(null, null);
                        }
                    }
                    Valasztas("A készlet átvétele megtörtént!", "OK", String.Empty);
                }
            }
            else
            {
                // From here EXEPath holds the full file path, which is also what the error message
                // shows.
                EXEPath = Path.Combine(EXEPath, "keszlet.txt");
                if (!File.Exists(EXEPath))
                {
                    Valasztas(String.Format("Nincs fájl! ({0})", EXEPath), "OK", String.Empty);
                }
                else
                {
                    // az új táblába importáljuk a készletet
                    // törölni elsőnek
                    dsLeltar1.CIKK_KESZLET.Rows.Clear();
                    // The in-memory CIKK_KESZLET rows are already cleared before this
                    // confirmation, even if the user answers no.
                    if (Valasztas("Biztosan átveszi a készletet?", "Igen", "Nem"))
                    {
                        String sor;
                        Int32 fileElemek = 0;
                        var ta = new CIKK_KESZLETTableAdapter();

                        ta.Connection.Open();
                        var com = new System.Data.SqlServerCe.SqlCeCommand("INSERT INTO cikk_keszlet (cikkszam,mennyiseg) VALUES (@p1,@p2)", ta.Connection);
                        com.Parameters.Add("p1", System.Data.SqlDbType.NVarChar);
                        com.Parameters.Add("p2", System.Data.SqlDbType.Decimal);

                        // The table adapter and the insert command share one transaction, so
                        // DeleteQuery and all inserts either commit together or are rolled back on
                        // an exception.
                        var tran = ta.Connection.BeginTransaction();
                        ta.Transaction = com.Transaction = tran;
                        try
                        {
                            ta.DeleteQuery();

                            #region Feltöltés fájlból (SQL-ben)
                            using (TextReader tr = new StreamReader(EXEPath))
                            {
                                while ((sor = tr.ReadLine()) != null)
                                {
                                    if (sor == String.Empty)
                                        continue;
                                    // Lines are tab-separated and need at least five fields (upper
                                    // bound above 3); field 3 is the item number and field 4 the
                                    // quantity, parsed with the current culture. Shorter lines are
                                    // skipped and not counted.
                                    string[] adat = sor.Split('\t');
                                    if (adat.GetUpperBound(0) > 3)
                                    {
                                        fileElemek++;
                                        com.Parameters[0].Value = adat[3];
                                        com.Parameters[1].Value = Convert.ToDecimal(adat[4]);
                                        com.Prepare();
                                        com.ExecuteNonQuery();
                                    }
                                }
                            }
                            // Only a file with at least one imported line commits; otherwise no
                            // commit happens and the message says the file has no data.
                            if (fileElemek > 0)
                            {
                                tran.Commit();
                                Valasztas("A készlet átvétele megtörtént!", "OK", String.Empty);
                            }
                            else
                                Valasztas("Nincs adat a fájlban!", "OK", String.Empty);
                            #endregion Feltöltés fájlból (SQL-ben)
                        }
                        catch (Exception err)
                        {
                            tran.Rollback();
                            MessageBox.Show("Az adatok átvétele nem sikerült!\r\n" + err.ToString());
                        }
                        finally
                        {
                            ta.Connection.Close();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// A null sender means an internal call and skips the confirmation. pdaiface.xml is loaded
        /// into iparm before Csomagol because CompressFile writes the CRC and timestamp into that
        /// object and saves it.
        /// </summary>
        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            if (sender == null || Valasztas("Biztosan PDA-ra alakítja az adatokat?", "Igen", "Nem"))
            {
                using (frmFolyamatban frm = new frmFolyamatban())
                {
                    frm.label1.Text = "PDA-ra alakítás folyamatban...";
                    frm.Show();
                    frm.Update();
                    String ifacefile = SettingsRW.GetCurrentDirectory() + "\\pdaiface.xml";
                    iparm = (PDAInterface.pdaiface)SettingsRW.Load(ifacefile, typeof(PDAInterface.pdaiface));
                    Csomagol();
                }
                Valasztas("A PDA-ra alakítás elkészült!", "OK", String.Empty);
            }
        }

        /// <summary>
        /// Builds the PDA database from a copy: the live garmeno.sdf is copied over
        /// garmeno_tmp.sdf, and the copy's count tables (tetel, fej, tetel_sars) are emptied, so
        /// only the remaining tables travel to the PDA.
        /// </summary>
        private void Csomagol()
        {
            File.Copy(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.sdf"
                , SettingsRW.GetCurrentDirectory() + "\\garmeno_tmp.sdf", true);
            // The data source is relative to the process working directory, while the copy goes to
            // SettingsRW.GetCurrentDirectory(); both must be the same folder for the copy to be
            // the file that is emptied.
            var c = new System.Data.SqlServerCe.SqlCeConnection("Data Source =\".\\garmeno_tmp.sdf\";max database size=1024");
            c.Open();
            var cm = new System.Data.SqlServerCe.SqlCeCommand("delete from tetel", c);
            cm.ExecuteNonQuery();
            cm.CommandText = "delete from fej";
            cm.ExecuteNonQuery();
            cm.CommandText = "delete from tetel_sars";
            cm.ExecuteNonQuery();
            c.Close();
            c.Dispose();
            CompressFile(SettingsRW.GetCurrentDirectory() + "\\garmeno.zip", SettingsRW.GetCurrentDirectory() + "\\garmeno_tmp.sdf");
        }

        /// <summary>
        /// Recreates the zip from scratch by deleting dstFile first. The entry is looked up by the
        /// bare file name, so it is found only when srcFile is named garmeno_tmp.sdf; then its
        /// CRC32 as uppercase hex and the current time are saved to pdaiface.xml. The method
        /// returns true in all cases that do not throw.
        /// </summary>
        private bool CompressFile(string dstFile, string srcFile)
        {
            string ifacefile = SettingsRW.GetCurrentDirectory() + "\\pdaiface.xml";
            File.Delete(dstFile);
            C1.C1Zip.C1ZipFile zip = new C1.C1Zip.C1ZipFile(dstFile, true);
            zip.CompressionLevel = C1.C1Zip.CompressionLevelEnum.BestCompression;
            zip.Entries.Add(srcFile);
            if (zip.Entries["garmeno_tmp.sdf"] != null)
            {
                iparm.zipcrc32 = zip.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
                iparm.utolso = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss");
                SettingsRW.Save(ifacefile, iparm);
            }
            zip.Close();
            return true;
        }
        /// <summary>
        /// Ha vált fület, akkor a műveletköteget tagot aktiválni/inaktiválni kell (átvétel utáni átadás indokolatlan)
        /// </summary>
        private void tabTechnikai_Select(object sender, EventArgs e)
        {
            // Parameter 1013 holds the last handover date; an empty value leaves grpAtadas as it
            // was. A date equal to today still enables the group, a past date or a locked
            // inventory disables it.
            string datum = string.Empty;
            prop.GetParamValue(1013, ref datum);
            if (!string.IsNullOrEmpty(datum))
                grpAtadas.Enabled = !leltar_zarolva && DateTime.Today <= Convert.ToDateTime(datum);
        }

        /// <summary>
        /// Ha üres, akkor felül nem látszik
        /// </summary>
        private void lblUtmutato_TextChanged(object sender, EventArgs e)
        {
            lblUtmutato.Visible = (lblUtmutato.Text != string.Empty);
        }

        /// <summary>
        /// Fills aTetelek (uj true) or vTetelek with item rows joined to their headers; the second
        /// placeholder makes the columns UJ_MENNY/UJ_AR or VOLT_MENNY/VOLT_AR. The id list keeps
        /// only digits and commas, so "12, 15;x" becomes "12,15", and null becomes an empty list.
        /// Returns 1 when the chosen table has rows, else 0.
        /// </summary>
        public int GetTetelData(string _tetId, bool uj)
        {
            string sSql = @"SELECT TETEL.ID AS TET_ID, FEJ.EI, FEJ.TARHELY, TETEL.CIKKSZAM, TETEL.MENNYISEG AS {1}_MENNY, TETEL.EGYSEGAR AS {1}_AR" +
                " FROM TETEL INNER JOIN FEJ ON FEJ.ID = TETEL.FEJ_ID WHERE TETEL.ID in ({0})";
            string ids = _tetId == null ? "" : new string(_tetId.Where(ch => char.IsDigit(ch) || ch == ',').ToArray());
            if (uj)
                aTetelek = CH.Select2Table(String.Format(sSql, ids, "UJ"));
            else
                vTetelek = CH.Select2Table(String.Format(sSql, ids, "VOLT"));
            return uj ? (aTetelek.Rows.Count > 0 ? 1 : 0) : (vTetelek.Rows.Count > 0 ? 1 : 0);
        }

        /// <summary>
        /// Logs only the first row of each table; with both empty nothing is written and false is
        /// returned.
        /// </summary>
        public bool WriteModLog()
        {
            if (aTetelek.Rows.Count == 0 && vTetelek.Rows.Count == 0)
                return false;
            return InsertLodRec(vTetelek.Rows.Count > 0 ? vTetelek.Rows[0] : null,
                                aTetelek.Rows.Count > 0 ? aTetelek.Rows[0] : null);
        }

        /// <summary>
        /// Builds one LELTET_MOD insert. TET_ID, EI, TARHELY and CIKKSZAM come from the old row
        /// when present, else from the new one; text values have single quotes doubled. A missing
        /// side writes null for its quantity and price.
        /// </summary>
        private bool InsertLodRec(DataRow vTetRow, DataRow aTetRow)
        {
            StringBuilder sb = new StringBuilder("INSERT LELTET_MOD (TET_ID, EI, TARHELY, CIKKSZAM, VOLT_MENNY, UJ_MENNY, VOLT_AR, UJ_AR, DATUM ) VALUES (");
            sb.AppendFormat(" {0},", vTetRow == null ? aTetRow["TET_ID"] : vTetRow["TET_ID"]);
            sb.AppendFormat(" '{0}',", Convert.ToString(vTetRow == null ? aTetRow["EI"] : vTetRow["EI"]).Replace("'", "''"));
            sb.AppendFormat(" '{0}',", Convert.ToString(vTetRow == null ? aTetRow["TARHELY"] : vTetRow["TARHELY"]).Replace("'", "''"));
            sb.AppendFormat(" '{0}',", Convert.ToString(vTetRow == null ? aTetRow["CIKKSZAM"] : vTetRow["CIKKSZAM"]).Replace("'", "''"));
            // Decimal commas are turned into points for the SQL literal, so a quantity shown as
            // "12,5" is written as 12.5.
            if (vTetRow == null)
                sb.AppendFormat(" {0},", "null");
            else
                sb.AppendFormat(" {0},", vTetRow["VOLT_MENNY"].ToString().Replace(",", "."));
            if (aTetRow == null)
                sb.AppendFormat(" {0},", "null");
            else
                sb.AppendFormat(" {0},", aTetRow["UJ_MENNY"].ToString().Replace(",", "."));

            if (vTetRow == null)
                sb.AppendFormat(" {0},", "null");
            else
                sb.AppendFormat(" {0},", vTetRow["VOLT_AR"] == DBNull.Value ? "null" : vTetRow["VOLT_AR"].ToString().Replace(",", "."));
            if (aTetRow == null)
                sb.AppendFormat(" {0},", "null");
            else
                sb.AppendFormat(" {0},", aTetRow["UJ_AR"] == DBNull.Value ? "null" : aTetRow["UJ_AR"].ToString().Replace(",", "."));
            // DATUM is filled by the database server's GETDATE(), not the client clock.
            sb.AppendFormat(" {0} ) ", "GETDATE()");

            string hibaUzenet = CH.ExecuteDDL_ErrMessage(sb.ToString());
            // Success means the helper returned an empty error message.
            return "".Equals(hibaUzenet);
        }

        /// <summary>
        /// Writes one log record per comma-separated id, pairing old and new rows by TET_ID. Each
        /// element must parse as an integer. The loop stops at the first failed insert, and records
        /// already written stay.
        /// </summary>
        public bool WriteModLog(string _id_k)
        {
            if (aTetelek.Rows.Count == 0 && vTetelek.Rows.Count == 0)
                return false;
            bool volt_hiba = false;
            string[] tmpId_k = _id_k.Split(',');

            int mutatoVtet = -1;
            int mutatoAtet = -1;
            DataRow vtetRow = null;
            DataRow atetRow = null;
            // DefaultView.Find searches the sort key, so both views are sorted by TET_ID before
            // the lookups.
            if (vTetelek.Rows.Count > 0)
                vTetelek.DefaultView.Sort = "TET_ID";
            if (aTetelek.Rows.Count > 0)
                aTetelek.DefaultView.Sort = "TET_ID";

            for (int i = 0; i < tmpId_k.Length; i++)
            {
                // Both rows are reset each pass so a row found for a previous id is not reused
                // when the current id is missing from a table.
                atetRow = null;
                vtetRow = null;
                if (vTetelek.Rows.Count > 0)
                {
                    mutatoVtet = vTetelek.DefaultView.Find(Convert.ToInt32(tmpId_k[i]));
                    if (mutatoVtet > -1)
                        vtetRow = vTetelek.DefaultView[mutatoVtet].Row;
                }
                if (aTetelek.Rows.Count > 0)
                {
                    mutatoAtet = aTetelek.DefaultView.Find(Convert.ToInt32(tmpId_k[i]));
                    if (mutatoAtet > -1)
                        atetRow = aTetelek.DefaultView[mutatoAtet].Row;
                }
                if (!InsertLodRec(vtetRow, atetRow))
                {
                    volt_hiba = true;
                    break;
                }
            }
            return !volt_hiba;
        }

        // *********************************************
        // Beolvasó esetén
        // *********************************************
        private void btnPsionAtvetel_Click(object sender, EventArgs e)
        {
            String vuttPath = String.Empty;
            int k = 0;
            int i = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Parameter 332 is the folder scanned for psilel.* scanner files; each file is
                // imported and then moved away.
                prop.GetParamValue(332, ref vuttPath);
                String[] fajlok = Directory.GetFiles(vuttPath, "psilel.*");
                if (fajlok.Length == 0)
                {
                    Valasztas("Nincs átvételre váró adat!", "Rendben", "");
                    return;
                }

                fejTableAdapter1.Fill(dsLeltar1.FEJ);
                foreach (String fajl in fajlok)
                {
                    FileInfo fi = new FileInfo(fajl);
                    // k counts bytes read across two passes of the same file, adding 2 per line
                    // for the line break, against twice the file length. The first pass therefore
                    // moves the bar to about 50 and the import pass to about 100. Example: a
                    // 1000-byte file with a 48-character first line gives k = 50 and 50/2000*100 =
                    // 2.5, which Convert.ToInt32 rounds to 2.
                    k = 0;
                    String sor;
                    using (TextReader tr = new StreamReader(fajl))
                    {
                        while ((sor = tr.ReadLine()) != null)
                        {
                            if (sor == String.Empty)
                                continue;
                            k += sor.Length + 2;
                            int x = Convert.ToInt32(Convert.ToDouble(k) / Convert.ToDouble(fi.Length * 2) * 100);
                            ribbonProgressBar1.Value = x;
                            c1StatusBar1.Update();
                            String[] adat = sor.Split(',');
                        }
                    }

                    // Item IDs start from MaxId read once per file and are incremented locally,
                    // because the new rows are saved only after the whole file is read.
                    int maxId1 = Convert.ToInt32(tetelTableAdapter1.MaxId());

                    using (TextReader tr = new StreamReader(fajl))
                    {
                        while ((sor = tr.ReadLine()) != null)
                        {
                            if (sor == String.Empty)
                                continue;
                            k += sor.Length + 2;
                            int x = Convert.ToInt32(Convert.ToDouble(k) / Convert.ToDouble(fi.Length * 2) * 100);
                            ribbonProgressBar1.Value = x;
                            c1StatusBar1.Update();
                            // Fields are comma-separated and trimmed: 0 code type, 1 worker, 2
                            // warehouse, 3 storage location, 5 identifier code, 6 quantity, 7 EI,
                            // 8 item number.
                            String[] adat = sor.Split(',');
                            for (int j = 0; j < adat.Length; j++)
                                adat[j] = adat[j].Trim();
                            // The header filter is reapplied only when the currently filtered
                            // first header does not match the line's EI and location, so
                            // consecutive lines for the same header reuse it.
                            if (dsLeltar1.FEJ.DefaultView.Count == 0
                                || Convert.ToString(dsLeltar1.FEJ.DefaultView[0].Row["EI"]) != adat[7]
                                || Convert.ToString(dsLeltar1.FEJ.DefaultView[0].Row["TARHELY"]) != adat[3])
                            {
                                dsLeltar1.FEJ.DefaultView.RowFilter = "tipus='LEL' and ei='" + adat[7] + "' and tarhely='" + adat[3] + "'";
                            }

                            if (dsLeltar1.FEJ.DefaultView.Count == 0)
                            {
                                // fej nincsen, létrehozzuk
                                DataRowView drv = dsLeltar1.FEJ.DefaultView.AddNew();
                                drv.Row["ID"] = fejTableAdapter1.MaxId();
                                drv.Row["TIPUS"] = "LEL";
                                drv.Row["EI"] = adat[7];
                                drv.Row["DOLGOZO"] = adat[1];
                                drv.Row["RAKTAR"] = adat[2];
                                drv.Row["TARHELY"] = adat[3];
                                drv.Row["NYITAS_DATUMA"] = DateTime.Now;
                                drv.Row["TETELSZAM"] = 0;
                                drv.Row["LEZARVA"] = DateTime.Now;
                                drv.Row["BEERKEZETT"] = DateTime.Now;
                                drv.Row["ZAROLVA"] = 0;

                                drv.EndEdit();
                                fejTableAdapter1.Update(dsLeltar1.FEJ);
                                dsLeltar1.FEJ.DefaultView.RowFilter = "tipus='LEL' and ei='" + adat[7] + "' and tarhely='" + adat[3] + "'";
                            }

                            DataRowView tdrv = dsLeltar1.TETEL.DefaultView.AddNew();
                            tdrv.Row["ID"] = maxId1;
                            maxId1++;
                            tdrv.Row["FEJ_ID"] = dsLeltar1.FEJ.DefaultView[0].Row["ID"];
                            tdrv.Row["AZON_KOD"] = adat[5];
                            tdrv.Row["CIKKSZAM"] = adat[8];
                            // The file writes its quantities with a decimal point, read alike on any machine.
                            tdrv.Row["MENNYISEG"] = Convert.ToDecimal(adat[6], System.Globalization.CultureInfo.InvariantCulture);
                            tdrv.Row["AZON_MENNYISEG"] = Convert.ToDecimal(adat[6], System.Globalization.CultureInfo.InvariantCulture);
                            tdrv.Row["SZORZO"] = 1;
                            tdrv.Row["AZON_KOD_TIPUS"] = adat[0];
                            // Unit, prices and the promotional gross price are copied from the
                            // article table only when the item number is found there; otherwise
                            // those columns stay unset.
                            if (cikkekTableAdapter1.FillByCikkszam(dsLeltar1.CIKKEK, adat[8]) > 0)
                            {
                                tdrv.Row["ME"] = tdrv.Row["AZON_ME"] = dsLeltar1.CIKKEK.Rows[0]["ME"];
                                tdrv.Row["EAR_NETTO"] = dsLeltar1.CIKKEK.Rows[0]["EAR_NETTO"];
                                tdrv.Row["EAR_BRUTTO"] = dsLeltar1.CIKKEK.Rows[0]["EAR_BRUTTO"];
                                tdrv.Row["EAR_AKCIOS"] = dsLeltar1.CIKKEK.Rows[0]["EAR_ABRUTTO"];
                            }

                            tdrv.EndEdit();
                            // The header's item count grows by one per imported line.
                            dsLeltar1.FEJ.DefaultView[0].Row["TETELSZAM"] = Convert.ToInt32(dsLeltar1.FEJ.DefaultView[0].Row["TETELSZAM"]) + 1;
                            dsLeltar1.FEJ.DefaultView[0].EndEdit();
                            i++;
                        }
                    }
                    // Headers and items are saved once per file; the file is then moved to the
                    // relative input folder under a millisecond timestamp name, so it is not
                    // imported again.
                    fejTableAdapter1.Update(dsLeltar1.FEJ);
                    tetelTableAdapter1.Update(dsLeltar1.TETEL);
                    if (!Directory.Exists("input"))
                        Directory.CreateDirectory("input");
                    File.Move(fajl, Path.Combine("input", "psilel" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt"));
                }
                Cursor.Current = Cursors.Default;
                // i counts lines across all files in this run.
                Valasztas(i.ToString() + "db tétel beolvasása megtörtént!", "Rendben", "");
            }
            finally
            {
                // The cursor is reset here as well, so an exception during import does not leave
                // the wait cursor on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the price checker view and then hides its storage location and IMENNY columns and
        /// renames the MENNY caption.
        /// </summary>
        private void EgysegarEllenorzo_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban frm = new frmFolyamatban())
            {
                frm.Show();
                frm.Update();
                ucAlap f = new ucEllenorzo(this, false);
                f.MdiParent = this;
                f.Show();
                Lista(true);

                (f as ucEllenorzo).c1TrueDBGrid1.Splits[0].DisplayColumns["tarhely"].Visible = false;
                (f as ucEllenorzo).c1TrueDBGrid1.Splits[0].DisplayColumns["IMENNY"].Visible = false;
                (f as ucEllenorzo).c1TrueDBGrid1.Columns["MENNY"].Caption = "Mennyiség";

            }
        }

        /// <summary>
        /// Opens the two-column inventory sheet list while the progress form is shown.
        /// </summary>
        private void btnLeltarivKetoszlop_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban frm = new frmFolyamatban())
            {
                frm.Show();
                frm.Update();
                ucAlap f = new ucListaLeltarivKetoszlop(this);
                f.MdiParent = this;
                f.Show();
                Lista(true);
            }
        }

        private void bntExcelVisma_Click(object sender, EventArgs e)
        {
            // Starts the external Excel export only when the executable is in the working
            // directory; otherwise the click does nothing.
            if (File.Exists("LeltarExcelMssql.exe"))
                System.Diagnostics.Process.Start("LeltarExcelMssql.exe");
        }
    }
}
