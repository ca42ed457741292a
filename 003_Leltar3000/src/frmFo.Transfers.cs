/*
 * Handles the main form's inventory transfer commands, using settings read through
 * prop.GetParamValue. The commands can wipe the inventory after zipping the local database, export
 * counted quantities to files or to SQL Server, and write an opening-inventory DBF. The counted
 * rows come from CH queries and from typed table adapters filling dsLeltar1. EICheck compares
 * primary ('E') and twin ('I') counts and must pass before btnAdatatadas_Click and btnNyito_Click
 * write anything. The remaining handlers open text-file viewers, list screens and import/export
 * helpers as MDI children or dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using XmlUtils.XmlProperties;
using System.Text;
using DotNetDBF;
using System.Globalization;
using System.Threading;
using C1.Win.C1Ribbon;
using System.Data.SqlClient;
using System.Data.Odbc;
using Leltar3000.Database.dsLeltarTableAdapters;
using System.Data;
using Leltar3000.Database;
using C1.C1Zip;
using Adatatvetel;

namespace Leltar3000
{
    /// <summary>
    /// A program fő formja
    /// </summary>
    public partial class frmFo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// A program minden adatmegjelenítő listáját törli. És zárolja a szinkronizációt.
        /// </summary>
        public void btnLeltartorles_Click(object sender, EventArgs e)
        {
            // The password form is always created but shown only for a real click; with a null
            // sender the || on the next line short-circuits, so DialogResult is never read.
            frmLeltarTorles f = new frmLeltarTorles();
            // Küldő nélküli hívásnál a jelszóbekérő ablak kimarad
            if (sender != null ) f.ShowDialog();

            if ((sender == null) || (f.DialogResult == DialogResult.Yes)) // csak akkor töröljük, ha rákérdeztünk és erre igent válaszoltunk
            {
                // This confirmation runs on both paths, so a programmatic call with a null sender
                // still asks the user before anything is deleted.
                if (Valasztas("Az egész leltár törlésre kerül! " +
                    "Biztosan törölni akarja?",
                    "Igen", "Nem"))
                {
                    // The progress window is modeless and owned by this form; DoEvents lets it
                    // paint before the blocking zip and delete work starts.
                    frmFolyamatban procesfolyamatban = new frmFolyamatban("Leltár törlés folyamatban...");
                    procesfolyamatban.Show(this);
                    procesfolyamatban.BringToFront();
                    System.Windows.Forms.Application.DoEvents();
                    dataGridView1.Rows.Clear();
                    // The backup folder sits under the executable's folder and is created on first
                    // use.
                    if (!System.IO.Directory.Exists(Application.StartupPath + "\\backup")) System.IO.Directory.CreateDirectory(Application.StartupPath + "\\backup");
                    // The name uses "yyyyMMdd hhmmss", where hh is the 12-hour clock hour, so two
                    // runs twelve hours apart on one day get the same name; the next line removes
                    // the older file so the archive is written fresh.
                    String fz = Application.StartupPath + "\\backup\\" + DateTime.Now.ToString("yyyyMMdd hhmmss") + ".zip";
                    if (File.Exists(fz)) File.Delete(fz);

                    // The archive is opened with the create flag and receives garmeno.sdf before
                    // any DELETE runs, so it holds the data as it was before the wipe.
                    C1ZipFile C1Zip = new C1ZipFile(fz, true);
                    C1Zip.CompressionLevel = C1.C1Zip.CompressionLevelEnum.BestSpeed;
                    // zip_Progress receives the archive's progress events while the entry is
                    // compressed.
                    C1Zip.Progress += new ZipProgressEventHandler(zip_Progress);
                    C1Zip.Entries.Add(Application.StartupPath + "\\database\\garmeno.sdf");
                    C1Zip.Close();

                    // A non-empty return is treated as an error text and shown, but the next
                    // DELETE still runs. TETEL is emptied before FEJ, the header table its rows
                    // reference through FEJ_ID.
                    String result = CH.ExecuteDDL_ErrMessage("DELETE FROM TETEL");
                    if (!"".Equals(result))
                        Valasztas("Hiba a tételek törlése során \r\n" + result, "Rendben", "");
                    result = CH.ExecuteDDL_ErrMessage("DELETE FROM FEJ");
                    if (!"".Equals(result))
                        Valasztas("Hiba a naplo törlése során \r\n" + result, "Rendben", "");
                    // Resets the ribbon progress bar, which zip_Progress may have moved during
                    // compression.
                    ribbonProgressBar1.Value = 0;
                    result = CH.ExecuteDDL_ErrMessage("DELETE FROM LELTET_MOD");
                    if (!"".Equals(result))
                        Valasztas("Hiba a naplo törlése során \r\n" + result, "Rendben", "");

                    string path = String.Empty;
                    // The folder in setting 23 is the same one Txtnezo and btnNemlKodokTorol use
                    // for their files.
                    prop.GetParamValue(23, ref path);

                    if (System.IO.File.Exists(path + "\\ANONYM.TXT")) System.IO.File.Delete(path + "\\ANONYM.TXT");

                    String strLeltarMentesHely = string.Empty;
                    // This folder is read through Program.fomenu.prop, not the local prop; the
                    // exported XML files and tmp.zip kept there are removed along with the
                    // database rows.
                    Program.fomenu.prop.GetParamValue((int)Prop.Property.BACKUP_SYNC_PATH, ref strLeltarMentesHely);

                    // Any exception here, for example a missing or unreadable folder, is
                    // swallowed; the remaining deletes in the block are skipped and the method
                    // still closes the progress window.
                    try
                    {
                        // Only files whose names end in FEJ.XML or TET.XML are removed; other
                        // files in the folder stay.
                        string[] files = Directory.GetFiles(strLeltarMentesHely, "*FEJ.XML");
                        foreach (string file in files)
                        {
                            File.Delete(file);
                        }
                        files = Directory.GetFiles(strLeltarMentesHely, "*TET.XML");
                        foreach (string file in files)
                        {
                            File.Delete(file);
                        }
                        if (File.Exists(strLeltarMentesHely + "\\tmp.zip")) File.Delete(strLeltarMentesHely + "\\tmp.zip");
                    }
                    catch
                    {
                    }

                    procesfolyamatban.Close();
                }
            }
        }

        /// <summary>
        /// Leltáradat továbbadása a központi rendszer felé.
        /// </summary>
        private void btnSyriusAtad_Click(object sender, EventArgs e)
        {
            // Writes one tab-separated line per article code, with quantities summed over every
            // 'E' header.
            if (Valasztas("Biztosan elkészíti az ádatátadást SYRIUS3000 felé? (TXT formátum)", "Igen", "Nem"))
            {
                string alapkonyvtar = string.Empty;
                // The field separator is a single tab character.
                string toltoje = Convert.ToString('\t');
                string fajlnev = string.Empty;

                prop.GetParamValue((int)Prop.Property.CSOMAGPATH, ref alapkonyvtar);
                prop.GetParamValue((int)Prop.Property.CSOMAGNEV, ref fajlnev);

                // The dialog shows the configured package folder; anything but OK cancels the
                // export before any query runs.
                frmFilenev forma = new frmFilenev();
                forma.utvonallabel.Text = alapkonyvtar;
                if (forma.ShowDialog() != DialogResult.OK)
                    return;
                // The typed name gets ".txt" appended, so "leltar" becomes "leltar.txt".
                fajlnev = forma.textBox1.Text + ".txt";

                if (fajlnev == string.Empty)
                    fajlnev = "flt" + DateTime.Today.Date.ToString("MMdd") + ".txt";
                // A missing helper is rebuilt from sConn so the query below has a connection.
                if (CH == null) CH = new ConnectionHelper(sConn);   // ha nem sikerült ezelőtt a conn. létrehozása, akkor pótoljuk-mivel oem fog tudni lefutni prgram
                // Only items whose header has EI = 'E' are counted, and the inner join to CIKK
                // drops items with no article record. MAX just picks one text value per group,
                // since the grouping is by CIKKSZAM alone.
                string sql = "SELECT " +
                           "   TETEL.CIKKSZAM " +
                           " , MAX(CIKK.SZOVEG) AS SZOVEG " +
                           " , MAX(CIKK.NEV1) AS NEV1 " +
                           " , MAX(CIKK.NEV2) AS NEV2 " +
                           " , SUM(TETEL.MENNYISEG) AS MENNYISEG " +
                        " FROM TETEL INNER JOIN FEJ ON TETEL.FEJ_ID = FEJ.ID " +
                        " INNER JOIN CIKK ON ( CIKK.CIKKSZAM = TETEL.CIKKSZAM) " +
                        " WHERE " +
                        " FEJ.EI = 'E' " +
                        " GROUP BY TETEL.CIKKSZAM " +
                        " ORDER BY TETEL.CIKKSZAM ";
                DataTable dt = CH.Select2Table(sql);
                // The connection is closed as soon as the rows are in the DataTable; the file is
                // written from memory.
                CH.CloseConnection();
                // An empty or null result shows a notice, and the method returns when Valasztas
                // returns true.
                if (dt == null || dt.Rows.Count == 0)
                {
                    if (Valasztas("Nincs átadandó/lerögzített leltáradat !!", "Rendben", "")) return;
                }

                alapkonyvtar = alapkonyvtar + "\\" + fajlnev;

                String cikkszam = "";
                String szoveg1 = "";
                String szoveg2 = "";
                String menny = "";

                // The file is overwritten (append false) and encoded with the system's default
                // ANSI code page.
                using (TextWriter tw = new StreamWriter(alapkonyvtar, false, Encoding.Default))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        // Reset per row so a NULL NEV1 or NEV2 is written as an empty field
                        // instead of the previous row's text.
                        szoveg1 = szoveg2 = "";
                        // The first column is filled from SZOVEG, not from the article code
                        // column.
                        cikkszam = r["SZOVEG"].ToString();
                        if (r["NEV1"] != DBNull.Value)
                            szoveg1 = r["NEV1"].ToString();
                        if (r["NEV2"] != DBNull.Value)
                            szoveg2 = r["NEV2"].ToString();
                        menny = r["MENNYISEG"].ToString();


                        // Field order is SZOVEG, NEV2, NEV1, quantity. For example SZOVEG "A1",
                        // NEV1 "x", NEV2 "y" and quantity 5 give "A1<tab>y<tab>x<tab>5"; the
                        // quantity is formatted with the current culture.
                        tw.WriteLine(cikkszam + toltoje + szoveg2 + toltoje + szoveg1 + toltoje + menny);

                    } // foreach
                }
                Valasztas("Az átadás megtörtént a " + alapkonyvtar + " állományba", "Rendben", "");
            }
        }



        /// <summary>
        /// Merges twin-count rows into ELLENORZO and checks that primary and twin quantities match.
        /// Returns true when the ATADAS_FUGGETLENSEGI_ELLENOROZES setting is "1" (no check), when
        /// no row differs, or when the user accepts the mismatch and passes the password dialog.
        /// </summary>
        private bool EICheck()
        {
            ELLENORZOTableAdapter adapter = new ELLENORZOTableAdapter();
            ELLENORZO_IKERTableAdapter ikerAdapter = new ELLENORZO_IKERTableAdapter();
            String strEgyezoseg = string.Empty;
            prop.GetParamValue((int)Prop.Property.ATADAS_FUGGETLENSEGI_ELLENOROZES, ref strEgyezoseg);
            if (strEgyezoseg == "1") return true;
            // Both adapters get "%" for all five parameters, and their results land in dsLeltar1,
            // which other screens share.
            adapter.Fill(dsLeltar1.ELLENORZO, "%", "%", "%", "%", "%");
            ikerAdapter.Fill(dsLeltar1.ELLENORZO_IKER, "%", "%", "%", "%", "%");

            // The four key values follow the order Rows.Find needs for ELLENORZO's primary key:
            // TARHELY, CIKKSZAM, EGYSEGAR, MINREND. A null price or minimum becomes 0M, so it
            // matches a primary row whose key holds 0.
            Object[] keyval = new object[4];
            dsLeltar1.ELLENORZO.DefaultView.RowFilter = "";
            int indexFEJ = dsLeltar1.ELLENORZO.Columns.IndexOf("ifejid");
            int indexTETEL = dsLeltar1.ELLENORZO.Columns.IndexOf("itetelid");
            foreach (dsLeltar.ELLENORZO_IKERRow row in dsLeltar1.ELLENORZO_IKER.Rows)
            {
                keyval[0] = row.TARHELY;
                keyval[1] = row.CIKKSZAM;
                keyval[2] = row.IsEGYSEGARNull() ? 0M : row.EGYSEGAR;
                keyval[3] = row.IsMINRENDNull() ? 0M : row.MINREND;
                dsLeltar.ELLENORZORow er = (dsLeltar.ELLENORZORow)dsLeltar1.ELLENORZO.Rows.Find(keyval);
                // indx is -1 when no row matched, and it is only used in the else branch.
                int indx = dsLeltar1.ELLENORZO.Rows.IndexOf(er);
                if (er == null)
                {
                    // An unmatched twin row is copied whole through ItemArray, so the two tables
                    // must share a column layout.
                    dsLeltar1.ELLENORZO.Rows.Add(row.ItemArray);
                }
                else
                {
                    // For a matching row the twin's header id, item id and, when present, its
                    // quantity are written into the primary row.
                    dsLeltar1.ELLENORZO.DefaultView[indx].Row[indexFEJ] = Convert.ToInt32(row.ifejid);
                    dsLeltar1.ELLENORZO.DefaultView[indx].Row[indexTETEL] = Convert.ToInt32(row.itetelid);
                    if (!row.IsIMENNYNull()) dsLeltar1.ELLENORZO.DefaultView[indx].Row["IMENNY"] = row.IMENNY;
                }
            }
            // Rows still lacking a primary or twin header id get one from EIFejID for their
            // storage place; a null result leaves the field null.
            foreach (dsLeltar.ELLENORZORow row in dsLeltar1.ELLENORZO.Rows)
            {
                if (row.IsfejidNull())
                {
                    Object result = adapter.EIFejID("E", row.TARHELY);
                    if (result != null) row.fejid = Convert.ToInt32(result);
                }
                if (row.IsifejidNull())
                {
                    Object result = adapter.EIFejID("I", row.TARHELY);
                    if (result != null) row.ifejid = Convert.ToInt32(result);
                }
            }

            // The filter keeps rows that differ or lack one side. For example menny 5 with imenny
            // 5 is hidden, while menny 5 with imenny null stays visible.
            dsLeltar1.ELLENORZO.DefaultView.RowFilter = "menny<>imenny or menny is null or imenny is null";
            Boolean fuggoseg = false;
            // On a mismatch, an empty IKERLELTAR_JELSZO setting or a "Nem" answer shows the
            // refusal and leaves the result false. Otherwise a successful password dialog sets it
            // to true.
            if (dsLeltar1.ELLENORZO.DefaultView.Count != 0)
            {
                String jelszo = "";
                prop.GetParamValue((int)Prop.Property.IKERLELTAR_JELSZO, ref jelszo);
                if (!jelszo.Equals(string.Empty) && Valasztas("Nem egyezik az elsődleges-iker leltár!\r\nBiztosan átadja az adatokat?","Igen","Nem"))
                {
                    using (frmJelszo fj = new frmJelszo(jelszo))
                    {
                        fuggoseg = fj.ShowDialog() == DialogResult.OK;
                    }
                }else
                    Valasztas("Nem egyezik az elsődleges-iker leltár!\r\nAz adatok nem adhatók át!", "OK", "");
            }else 
                fuggoseg = dsLeltar1.ELLENORZO.DefaultView.Count == 0; // ha ures a nezet, akkor fuggeseg true, ha nem akkor olyanok szerepelnek, amik nem megfelelek

            return fuggoseg;
        }

        /// <summary>
        /// Leltáradat továbbadása a tárhely felé.
        /// </summary>
        private void btnAdatatadas_Click(object sender, EventArgs e)
        {
            // Nothing is exported unless the primary and twin counts agree or the mismatch was
            // accepted.
            if (!EICheck()) return;

            String mesg = "Biztosan elkészíti a leltárcsomagot?";
            String szinkronizacio = "";
            // TOVABBI_NAPLOK chooses the output. "10" inserts rows into TMP_PDA_LELT on SQL
            // Server, "9" writes one CSV per storage place and warehouse, and any other value
            // writes a fixed-width text file.
            prop.GetParamValue((int)Prop.Property.TOVABBI_NAPLOK, ref szinkronizacio);
            if (szinkronizacio != "10") mesg += " (TXT formátum)";

            if (Valasztas(mesg, "Igen", "Nem"))
            {
                String alapkonyvtar = string.Empty;
                String fajlnev = string.Empty;
                String vonaltores = "\t";
                String osszefuz_hosszusag = string.Empty;
                String dolg = string.Empty;
                String rakt = string.Empty;
                String tarho = string.Empty;
                String SQLServer = string.Empty;
                String DB = string.Empty;
                String DbUser = string.Empty;
                String DBPass = string.Empty;
                String BoltID = string.Empty;
                prop.GetParamValue((int)Prop.Property.VISMASQLSERVER, ref SQLServer);
                prop.GetParamValue((int)Prop.Property.VISMADB, ref DB);
                prop.GetParamValue((int)Prop.Property.VISMADBUSER, ref DbUser);
                prop.GetParamValue((int)Prop.Property.VISMADBPASS, ref DBPass);
                prop.GetParamValue((int)Prop.Property.VISMABOLTID, ref BoltID);
                prop.GetParamValue((int)Prop.Property.CSOMAGNEV, ref fajlnev);
                prop.GetParamValue((int)Prop.Property.LELTAR_RAKTAR_HOSSZUSAG, ref osszefuz_hosszusag);
                String LeltDatum = "";
                prop.GetParamValue((int)Prop.Property.LELTARI_MENNYISEG, ref LeltDatum);
                SqlCommand myCommand = null;
                SqlConnection myConnection = null;
                // In mode "10" the connection and an insert command with reusable parameters are
                // prepared once, before the row loop. Timeout=10 limits the connect attempt to ten
                // seconds.
                if (szinkronizacio == "10") // TMP_PDA_LELT
                {
                    string connstr = "Server={0};Database={1};User ID={2};Password={3};Timeout=10";
                    myConnection = new SqlConnection(string.Format(connstr, SQLServer, DB, DbUser, DBPass));
                    try
                    {
                        myConnection.Open();
                        // Earlier rows of this shop whose Elkuldve is NULL are set to 0 before
                        // this run inserts new ones.
                        SqlCommand mCmd = new SqlCommand("UPDATE TMP_PDA_LELT SET Elkuldve=0 WHERE boltid=@boltid AND Elkuldve IS NULL", myConnection);
                        mCmd.Parameters.Add("@boltid", SqlDbType.NVarChar).Value = BoltID;
                        mCmd.ExecuteNonQuery();
                        mCmd.Dispose();
                        myCommand = new SqlCommand("INSERT INTO TMP_PDA_LELT (boltid,tipus,raktar,cikkszam,me,menny,ar,leltar_datum) values (@boltid,@tipus,@raktar,@cikkszam,@me,@menny,@ar,@leltar_datum)", myConnection);
                        myCommand.Parameters.Add("@boltid", SqlDbType.NVarChar).Value = BoltID;
                        myCommand.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = "10" ;
                        myCommand.Parameters.Add("@raktar", SqlDbType.NVarChar);
                        myCommand.Parameters.Add("@cikkszam", SqlDbType.NVarChar);
                        myCommand.Parameters.Add("@me", SqlDbType.NVarChar);
                        myCommand.Parameters.Add("@menny", SqlDbType.Decimal);
                        myCommand.Parameters.Add("@ar", SqlDbType.Decimal);
                        myCommand.Parameters.Add("@leltar_datum", SqlDbType.DateTime).Value = Convert.ToDateTime(LeltDatum);
                    }
                    catch
                    {
                        // Any failure while opening, updating or preparing, date parsing included,
                        // ends here: the connection is disposed and nothing is exported.
                        Valasztas("Nem sikerült csatlakozni a Visma szerverhez!", "Vissza", "");
                        myConnection.Dispose();
                        return;
                    }
                }

                // Only the Teljes ribbon button starts a total transfer; any other sender, or a
                // null one, runs a normal transfer.
                Boolean totalTransfer = (((sender as RibbonButton) == Teljes));
                string szinkron = String.Empty;
                prop.GetParamValue((int)Prop.Property.TOVABBI_NAPLOK, ref szinkron);
                if (szinkron == "9")
                {
                    DateTime t = DateTime.Now;
                    fajlnev = String.Format("Q04216_{0}_LELTARFELVETEL_{1:yyyyMMdd}_{2:HHmmss}.csv",BoltID, t, t);
                }
                else if (fajlnev == string.Empty)
                    if (!totalTransfer)
                        fajlnev = "flt" + DateTime.Today.Date.ToString("MMdd") + ".txt";
                    else
                        fajlnev = "flt_" + BoltID + "_" + DateTime.Today.Date.ToString("MMdd") + ".txt";


                prop.GetParamValue((int)Prop.Property.CSOMAGPATH, ref alapkonyvtar);


                // The package folder must exist even in mode "10", which writes no file.
                if (!System.IO.Directory.Exists(alapkonyvtar))
                {
                    Valasztas(alapkonyvtar + " útvonal nem létezik!", "Vissza", "");
                    return;
                }
                
                // In a total transfer the dialog's worker, warehouse and storage values, padded
                // once, replace each row's own values in the text records. The checkbox picks
                // FillByTeljes instead of Fill.
                if (totalTransfer)
                {
                    frmTeljesAtadas f = new frmTeljesAtadas();
                    if (f.ShowDialog() != DialogResult.OK) return;

                    dolg = f.Dolgozo.Text.PadRight(4);
                    rakt = f.Raktar.Text.PadRight((osszefuz_hosszusag == "1") ? 2 : 4);
                    tarho = f.Tarhely.Text.PadRight(5);
                    if (f.cbxTeljes.Checked)
                        zarasTableAdapter1.FillByTeljes(dsLeltar1.ZARAS);
                    else
                        zarasTableAdapter1.Fill(dsLeltar1.ZARAS);
                }
                else
                {
                    zarasTableAdapter1.Fill(dsLeltar1.ZARAS);
                }
                // With no ZARAS rows the method stops before creating any file.
                if (dsLeltar1.ZARAS.Rows.Count == 0) { Valasztas("Nincs átadásra váró adat!", "Rendben", ""); return; }


                alapkonyvtar = alapkonyvtar + "\\" + fajlnev;

                prop.GetParamValue((int)Prop.Property.VONALTORO, ref vonaltores);
                if (vonaltores == "tab" || vonaltores == string.Empty)
                    vonaltores = "\t";


                int seqnr = 1;  // szinkron sorszam
                TextWriter tw = null;
                // A single output file is opened only for the fixed-width format; mode "9" buffers
                // lines in dict, and mode "10" writes to the database.
                if (szinkron != "9" && szinkron != "10") tw = new
             StreamWriter(alapkonyvtar, false, Encoding.Default);

                Dictionary<String, List<String>> dict = new Dictionary<string, List<string>>();
                try
                {
                    String key = String.Empty;
                    foreach (DataRow r in dsLeltar1.ZARAS.Rows)
                    {
                        if (szinkron != "9")
                        {
                            // myCommand is non-null only in mode "10", so every ZARAS row becomes
                            // one executed INSERT with that row's values.
                            if (myCommand != null)
                            {
                                myCommand.Parameters["@raktar"].Value=r["raktar"];
                                myCommand.Parameters["@cikkszam"].Value = r["cikkszam"];
                                myCommand.Parameters["@me"].Value = r["me"];
                                myCommand.Parameters["@menny"].Value = Convert.ToDecimal(r["mennyiseg"]);
                                myCommand.Parameters["@leltar_datum"].Value = (DateTime)r["idopont"];
                                myCommand.Parameters["@ar"].Value = r["rogz_beszar"];
                                myCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Record layout: "E", worker (4), warehouse (2 or 4), storage (5),
                                // "1", article code twice, unit (4), quantity, then unit and
                                // quantity again. PadRight never truncates, so a longer value
                                // shifts every later column.
                                mesg = "E";

                                mesg += totalTransfer ? dolg : Convert.ToString(r["dolgozo"]).PadRight(4);
                                mesg += totalTransfer ? rakt : Convert.ToString(r["raktar"]).PadRight((osszefuz_hosszusag == "1") ? 2 : 4);
                                mesg += totalTransfer ? tarho : Convert.ToString(r["tarhely"]).PadRight(5);
                                mesg += "1";
                                mesg += Convert.ToString(r["cikkszam"]).PadRight((osszefuz_hosszusag == "1") ? 14 : 20);
                                mesg += Convert.ToString(r["cikkszam"]).PadRight((osszefuz_hosszusag == "1") ? 10 : 20);
                                mesg += Convert.ToString(r["me"]).PadRight(4);
                                // The quantity keeps three decimals, with any comma made a point,
                                // right-aligned in 12. For example 2.5 becomes "2.500" after seven
                                // spaces.
                                mesg += Convert.ToDecimal(r["mennyiseg"]).ToString("0.000").Replace(',', '.').PadLeft(12);
                                mesg += Convert.ToString(r["me"]).PadRight(4);
                                mesg += Convert.ToDecimal(r["mennyiseg"]).ToString("0.000").Replace(',', '.').PadLeft(12);

                                tw.WriteLine(mesg);
                            }
                        }
                        else
                        {
                            // Lines are grouped by "tarhely_raktar", and seqnr is the line's
                            // 1-based position in its group. For example the third row with
                            // tarhely "T1" and raktar "01" gets key "T1_01" and number 3.
                            key = Convert.ToString(r["tarhely"]) + "_" + Convert.ToString(r["raktar"]);
                            if (!dict.ContainsKey(key)) dict.Add(key, new List<string>());
                            seqnr = dict[key].Count + 1;
                            mesg = BoltID + vonaltores;
                            mesg += key + vonaltores;
                            mesg += "999999" + vonaltores;
                            mesg += seqnr.ToString() + vonaltores;
                            mesg += Convert.ToString(r["cikkszam"]) + vonaltores;
                            mesg += Convert.ToDecimal(r["mennyiseg"]).ToString("0.000").Replace(',', '.');
                            dict[key].Add(mesg);
                        }

                    } // foreach


                }
                finally
                {
                    // The writer is closed even when a row throws, so the partial file is not left
                    // open.
                    if (tw != null )
                    {
                        tw.Close();
                        tw.Dispose();
                    }
                }
                if (szinkron == "9")
                {
                    foreach (string key in dict.Keys)
                    {
                    DateTime t = DateTime.Now;
                    fajlnev = String.Format("Q04216_{0}_{3}_LELTARFELVETEL_{1:yyyyMMdd}_{2:HHmmss}.csv", BoltID, t, t, key);
                    prop.GetParamValue((int)Prop.Property.CSOMAGPATH, ref alapkonyvtar);
                    alapkonyvtar = alapkonyvtar + "\\" + fajlnev;
                        using (TextWriter tw2 = new StreamWriter(alapkonyvtar, false, Encoding.Default))
                        {
                            foreach (string line in dict[key]) { tw2.WriteLine(line); }
                        }
                    }
                }
                // Disposing the connection also closes it in mode "10".
                if (myCommand != null ) myCommand.Dispose();
                if (myConnection != null) myConnection.Dispose();
                mesg = "Az adatátadás elkészült!";
                // Mode "10" wrote no file, so no location is shown.
                if (szinkron != "10") mesg += "\r\nHelye: " + alapkonyvtar;
                Valasztas(mesg, "Rendben", "");

                // Locking stores "1" in LELTAR_NYITVA and sets the form's leltar_zarolva flag.
                if (Valasztas("Zárolja a leltárt?", "Igen", "Nem"))
                {
                    //// Leltár lezárása
                    prop.SetParamValue((int)Prop.Property.LELTAR_NYITVA, "1");
                    leltar_zarolva = true;
                }
            }
        }

        /// <summary>
        /// Adatátvétel (eddig az algépről) btn
        /// </summary>
        private void btnAdatatvetel_Click(object sender, EventArgs e)
        {
            // The import object gets the settings and uses Valasztas for its own questions;
            // Atvetel runs with this form as owner.
            Adatatvetel.Adatatvetel At = new Adatatvetel.Adatatvetel(prop);
            At.QuestionOrConfirm = new Adatatvetel.QuestionForAction(Valasztas);
            At.Atvetel(this);

            String strToPC="";
            prop.GetParamValue((int)Prop.Property.TOPC,ref strToPC);
            // The follow-up handler runs only when both TOPC and TOPC_FULL are "1", and it is
            // called with null sender and arguments.
            if (strToPC == "1")
            {
                prop.GetParamValue((int)Prop.Property.TOPC_FULL,ref strToPC);
                if (strToPC == "1")
                {
                    ribbonButton2_Click(null,null);
                }
            }

        }

        /// <summary>
        /// Algép adat betöltése btn
        /// </summary>
        private void AlgepAdatBetolt_Click(object sender, EventArgs e)
        {
            frmJegyzek jegyzekForm = new frmJegyzek(this);

            // The helper gets a new frmJegyzek bound to this form and loads inventory data from
            // XML into it.
            cInterfaceAlgep Algep = new cInterfaceAlgep(jegyzekForm);
            Algep.LoadLeltarDataFromXml();
        }

        /// <summary>
        /// XML export készítése gépek közötti adatáthelyezéshez.
        /// </summary>
        private void AtadKozpGepnek_Click(object sender, EventArgs e)
        {
            frmJegyzek jegyzekForm = new frmJegyzek(this);

            // Same setup as the XML load above, but it exports the inventory data to XML.
            cInterfaceAlgep Algep = new cInterfaceAlgep(jegyzekForm);
            Algep.ExportLeltarData2XML();

        }

        /// <summary>
        /// Leltár nyitása
        /// </summary>
        private void btnLeltarBeallitas_Click(object sender, EventArgs e)
        {
            // Fill returns the number of FEJ rows loaded; any recorded header blocks opening a new
            // inventory.
            if (fejTableAdapter1.Fill(dsLeltar1.FEJ) > 0)
            {
                Valasztas("Van rögzített leltáradat, ezért a nyitás nem hajtható végre!", "OK", string.Empty);
            }
            else
            {
                // Settings are reapplied to the form only when the opening dialog ends with OK.
                if (new frmNyitas(prop).ShowDialog() == DialogResult.OK) InitByProperty();
            }
        }

        /// <summary>
        /// Nyitó leltár készítése DBF formában.
        /// </summary>
        private void btnNyito_Click(object sender, EventArgs e)
        {
            // The opening package is blocked by the same primary/twin check as the normal
            // transfer.
            if (!EICheck()) return;
            if (Valasztas("Biztosan elkészíti a nyitó leltárcsomagot? (DBF formátum)", "Igen", "Nem"))
            {
                string cel = string.Empty;
                string egys = string.Empty;
                string mesg = string.Empty;
                int cnt = 1;
                string art=string.Empty;
                string nyit=string.Empty;

                prop.GetParamValue((int)Prop.Property.LELTAR_RAKTAR_HOSSZUSAG, ref art);
                prop.GetParamValue((int)Prop.Property.NYITO_REND_BESZERZES_ER, ref nyit);
                prop.GetParamValue((int)Prop.Property.ANYITOCSOMAGPATH, ref cel);
                if (!Directory.Exists(cel)) { Valasztas(cel + " útvonal nem létezik!", "Vissza",""); return; }
                nYITOZARASTableAdapter.Fill(dsLeltar1.NYITOZARAS);
                System.Text.Encoding CODENUM = Encoding.ASCII;
                System.Text.Encoding SYSENC = Encoding.Unicode;
                prop.GetParamValue((int)Prop.Property.VISMABOLTID, ref egys);

                CultureInfo userCI = Thread.CurrentThread.CurrentCulture;
                // en-US is set while writing so decimals use a point; the finally block restores
                // the user's culture even if writing fails.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                    Object[] fields = new Object[9];
                    // This relative path resolves against the current working directory, not
                    // Application.StartupPath; an old file is deleted so the writer starts empty.
                    if (File.Exists(".\\database\\dbf\\leltar.dbf")) File.Delete(".\\database\\dbf\\leltar.dbf");
                    using (DBFWriter DBFFile = new DBFWriter(".\\database\\dbf\\leltar.dbf"))
                    {

                        // Nine fields in all; FELV_ME keeps three decimals, and the two prices
                        // keep two decimals in 11 digits.
                        DBFField[] DBFFieldsToExport = new DBFField[9];
                        DBFFieldsToExport[0] = new DBFField("SORSZAM", NativeDbType.Numeric, 7);
                        DBFFieldsToExport[1] = new DBFField("EGYSEG", NativeDbType.Char, 3);
                        DBFFieldsToExport[2] = new DBFField("RAKTAR", NativeDbType.Char, 2);
                        DBFFieldsToExport[3] = new DBFField("ARUKOD", NativeDbType.Char, art=="1" ? 10 : 20);
                        DBFFieldsToExport[4] = new DBFField("ARUNEV", NativeDbType.Char, 45);
                        DBFFieldsToExport[5] = new DBFField("ME", NativeDbType.Char, 4);
                        DBFFieldsToExport[6] = new DBFField("FELV_ME", NativeDbType.Numeric, 12 , 3);
                        DBFFieldsToExport[7] = new DBFField("LELT_AR1", NativeDbType.Numeric, 11 , 2);
                        DBFFieldsToExport[8] = new DBFField("LELT_AR2", NativeDbType.Numeric, 11, 2);
                        DBFFile.Fields = DBFFieldsToExport;
                        DBFFile.CharEncoding = Encoding.ASCII;

                        foreach (dsLeltar.NYITOZARASRow row in dsLeltar1.NYITOZARAS.Rows)
                        {
                            //Conversion from SYSENC to CODENUM
                            byte[] systemBytes = SYSENC.GetBytes(Convert.ToString(row.cikknev));
                            // Encoding.ASCII replaces each non-ASCII character, such as an
                            // accented letter, with '?'. The name is then cut to 45 characters to
                            // fit ARUNEV.
                            byte[] convrstedBytes = Encoding.Convert(SYSENC, CODENUM, systemBytes);
                            String cikknev = Encoding.Default.GetString(convrstedBytes, 0, convrstedBytes.Length);
                            if (cikknev.Length > 45) cikknev = cikknev.Substring(0, 45);

                            // SORSZAM is a running 1-based record number.
                            fields[0] = cnt.ToString();
                            fields[1] = egys;
                            fields[2] = row.RAKTAR;
                            fields[3] = row.CIKKSZAM;
                            fields[4] = cikknev;
                            fields[5] = row.me;

                            fields[6] = row.mennyiseg;
                            // The price is beszar when the setting is "2" or rogz_beszar is null,
                            // otherwise rogz_beszar, with 0 for a null. For example rogz_beszar
                            // 120 and beszar 100 give 120, or 100 with the setting at "2".
                            if (nyit == "2" || row.Isrogz_beszarNull()==true)
                            {
                                if (!row.IsbeszarNull()) fields[7] = row.beszar;
                                else fields[7] = 0D;
                            }
                            else
                            {
                                if (!row.Isrogz_beszarNull()) fields[7] = row.rogz_beszar;
                                else fields[7] = 0D;
                            }
                            if (!row.IsbruttoNull()) fields[8] = row.brutto;
                            else fields[8] = 0D;
                            
                            DBFFile.WriteRecord(fields);
                            cnt += 1;
                        }
                    }
                }finally
                {
                    Thread.CurrentThread.CurrentCulture = userCI;
                }
                // The copy overwrites indlMMdd.dbf in the target folder; the message builds the
                // name again from DateTime.Now.
                File.Copy(".\\database\\dbf\\leltar.dbf",cel+"\\indl"+DateTime.Now.ToString("MMdd")+".dbf",true);
                Valasztas("Az adatátadás elkészült!\r\nHelye: " + cel + "\\indl" + DateTime.Now.ToString("MMdd") + ".dbf", "Rendben","");

            }
        }

        /// <summary>
        /// Beérkezés könyvelő fájl mutatása.
        /// </summary>
        private void btnBevetelezes_Click(object sender, EventArgs e)
        {
            // 232 is the setting id Txtnezo reads the file name from.
            Txtnezo(232);
        }

        /// <summary>
        /// Leltardif txt file mutatása
        /// </summary>
        /// <param name="azonosito"></param>
        private void Txtnezo(int azonosito)
        {
            // Takes the file name from setting azonosito and the folder from setting 23. If the
            // file is missing it shows a notice, otherwise it opens a full-size text viewer as an
            // MDI child with panel1 hidden.
            string fajlnev = string.Empty;
            string utvonal = string.Empty;
            prop.GetParamValue(azonosito, ref fajlnev);
            prop.GetParamValue(23, ref utvonal);
            // Existence is tested with Path.Combine, while the viewer receives the folder and name
            // joined with a backslash.
            if (!File.Exists(Path.Combine(utvonal, fajlnev))) { Valasztas("Nincs megjelenítendő adat!", "Rendben", ""); return; }
            ucAlap alap = new ucTXTNezo(this,utvonal + "\\" + fajlnev,azonosito);
            alap.Dock = DockStyle.Fill;
            alap.panel1.Visible=false;
            alap.MdiParent=this;
            alap.Show();
        }

        /// <summary>
        /// Leltardif txt file mutatása
        /// </summary>
        /// <param name="azonosito"></param>
        /// <param name="fejlec"></param>
        private void Txtnezo(int azonosito, String fejlec)
        {
            // Same as the overload above, with fejlec passed on to the viewer.
            string fajlnev = string.Empty;
            string utvonal = string.Empty;
            prop.GetParamValue(azonosito, ref fajlnev);
            prop.GetParamValue(23, ref utvonal);
            if (!File.Exists(Path.Combine(utvonal, fajlnev))) { Valasztas("Nincs megjelenítendő adat!", "Rendben", ""); return; }
            ucAlap alap = new ucTXTNezo(this, utvonal + "\\" + fajlnev, azonosito, fejlec);
            alap.Dock = DockStyle.Fill;
            alap.panel1.Visible = false;
            alap.MdiParent = this;
            alap.Show();
        } 

        /// <summary>
        /// Szállítólevél file nézet
        /// </summary>
        private void btnSzallrend_Click(object sender, EventArgs e)
        {
            Txtnezo(233);
        }

        /// <summary>
        /// Értékesítés file mutatása
        /// </summary>
        private void btnErtekesites_Click(object sender, EventArgs e)
        {
            Txtnezo(234);
        }

        /// <summary>
        /// Átadás a központnak file mutatása
        /// </summary>
        private void btnAtadasKozpontnak_Click(object sender, EventArgs e)
        {
            Txtnezo(235);
        }

        /// <summary>
        /// Átadás saját készletből file mutatása
        /// </summary>
        private void btnAtadasSajatkeszletbol_Click(object sender, EventArgs e)
        {
            Txtnezo(237);
        }

        /// <summary>
        /// Átadás társboltnak file mutatása
        /// </summary>
        private void btnAtadasTarsboltnak_Click(object sender, EventArgs e)
        {
            Txtnezo(236);
        }


        /// <summary>
        /// Nem leltározott idomszám file mutatása
        /// </summary>
        private void btnNemlKodokMegtekint_Click(object sender, EventArgs e)
        {
            // Opens the file from setting 242 and passes "ImpCol04" as the viewer's fejlec
            // argument.
            Txtnezo(242, "ImpCol04");
        }


        /// <summary>
        /// Nem leltározott idomszám file törlése
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNemlKodokTorol_Click(object sender, EventArgs e)
        {
            // The file is found in the setting-23 folder under the NEMLELTAROZOT_KODOK name;
            // nothing happens if it is missing, and it is deleted only after confirmation.
            String fajlnev = ""; 
            String utvonal = ""; 
            prop.GetParamValue(23, ref utvonal);
            prop.GetParamValue((int) Prop.Property.NEMLELTAROZOT_KODOK, ref fajlnev);
            fajlnev = Path.Combine(utvonal, fajlnev);
            if (File.Exists(fajlnev))
            {
                if (Valasztas( string.Format("Tényleg törli a(z) {0} fájlt ?", fajlnev), "Igen", "Nem"))
                {
                    File.Delete(fajlnev);
                }
            }
        }


             /// <summary>
        /// Gyors átvétel egységárral
        /// </summary>
        private void RogzEgysegar_Click(object sender, EventArgs e)
        {
            ucAlap tmp = (ucAlap)ActiveMdiChild;
            // A new list screen is opened as an MDI child; Lista(true) runs after it is shown.
            tmp = new ucListaRogz(this);
            tmp.MdiParent = this;
            tmp.Show();
            Lista(true);
        }

        /// <summary>
        /// Nagy átvétel egységárral
        /// </summary>
        private void btnRogzitesszerint_Click(object sender, EventArgs e)
        {
            // The progress form is disposed when the using block ends, once the screen has been
            // created and shown.
            using (frmFolyamatban procesfolyamatban = new frmFolyamatban())
            {
                procesfolyamatban.Show();
                // Update paints the progress form right away, since the work below runs on the UI
                // thread without pumping messages.
                procesfolyamatban.Update();
                
                ucAlap tmp = (ucAlap)ActiveMdiChild;
                tmp = new ucListaRogz(this);
                tmp.MdiParent = this;
                (tmp as ucListaRogz).Egysegar_elrejt(); 
                tmp.Show();
                Lista(true);
            }
        }

        /// <summary>
        /// Tételes javítás 
        /// </summary>
        private void btnTetelesJavitas_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban procesfolyamatban = new frmFolyamatban())
            {
                procesfolyamatban.Show();
                procesfolyamatban.Update();
                // Opens the item-correction screen as an MDI child and shows the grpLeltarJavit
                // group after Lista(true).
                ucAlap tmp = new ucTetelesJavitas(this);
                tmp.MdiParent = this;
                tmp.Show();
                Lista(true);
                grpLeltarJavit.Visible = true;
            }
        }
 
    }
}
