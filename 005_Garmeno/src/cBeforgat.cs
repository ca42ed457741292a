/*
 * Refreshes the handheld's local database from a downloaded garmeno.zip, then imports pending
 * orders from rendel.txt, showing progress on a frmBeforgat window. When the zip is present,
 * Beforgat reads the current fej, tetel and tetel_sars rows and prunes old headers. It then
 * extracts the new database file, copies the kept rows into it inside a transaction, keeps the old
 * file as garmeno.bck and renames the new file into place, storing the entry's CRC32 in the
 * registry. The order import runs on the live database in one transaction, using ExecTran and a
 * reused parameterized insert. Parameter 6006 chooses SQL Server CE or SQLite once, and file names
 * and adapter types branch on it.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using C1.C1Zip;
using System.Data;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Data.SQLite;
using Garmeno.Base;

namespace Garmeno {
    class cBeforgat {
        /// <summary>
        /// Builds the SELECT prefix that the merge adapters use, listing only the columns the old
        /// data has, so the generated insert and update commands cover just those columns. For
        /// columns ID and NEV the builder holds "SELECT ID,NEV," and the trailing comma is cut off,
        /// giving "SELECT ID,NEV FROM ". The caller appends the table name. With no columns the
        /// result is "SELECT FROM ".
        /// </summary>
        private string sqlosszeallit(DataTable dt) {
            StringBuilder sb = new StringBuilder("SELECT ");
            foreach (DataColumn dc in dt.Columns) sb.Append(dc.ColumnName + ",");
            // Substring drops the last character, which is the comma after the final column name.
            return sb.ToString().Substring(0,sb.Length-1) + " FROM ";
        }
        // Runs a command inside the orders import's transaction (ExecSQL would close the connection
        // and so end the transaction).
        private static void ExecTran(IDbTransaction tran, string sql) {
            // The command comes from the shared Program.Database connection, which must already be
            // open with tran begun on it.
            using (IDbCommand cmd = Program.Database.CreateCommand(sql)) {
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Returns 0 when the zip holds neither database entry, and -1 when reading the old data or
        /// filling the new file fails. Otherwise it returns 1, also when the outer catch has only
        /// shown a message. On the SQLite path the application exits before returning.
        /// </summary>
        public int Beforgat() {            
            string sor;

            Trace.WriteLine("Adatátvétel elindult!");
            // A missing parameter 6006 falls back to "1", so SQL Server CE is used unless the
            // value is exactly "2".
            bool sqlite = (Parameter.Instance.GetValue(6006) ?? "1") == "2";
            // The progress window is shown and painted at once, because the rest of the method
            // runs on the UI thread and only explicit Update calls repaint it.
            MC1000.frmBeforgat foablak = new Garmeno.MC1000.frmBeforgat();
            foablak.Show();
            foablak.Update();            
            // Opened writable because dbDir, CRC32, utolso_atvetel and dbUpgrade are written to it
            // later. It is null when the key does not exist yet, which is handled below.
            Microsoft.Win32.RegistryKey MyReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
            try {
                // Háttérvilágítás kikapcsolás
                UtilsClass.SetBackLighTime(0);
                // Kikapcsolás kikapcsolása
                UtilsClass.SetPowerOffTime(0);

                // Stays empty unless a zip is processed, and is written to the registry only on
                // that path.
                string crc32 = "";
                
                // Tömörített állomány átvétele
                C1ZipFile mydownloadfile = new C1ZipFile();
                
                // The zip component's Progress events go to the window's zip_Progress handler, so
                // extraction shows progress there.
                mydownloadfile.MemoryThreshold = 1000000;
                mydownloadfile.Progress += new ZipProgressEventHandler(foablak.zip_Progress);
                // When the key is missing, it is created and reopened writable, and dbDir gets a
                // default storage card folder if it has none.
                if (MyReg == null) { //PDA cseréje esetén nem létezik ez a kulcs
                    Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Garmeno");
                    MyReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                    if (MyReg.GetValue("dbDir") == null)
                        MyReg.SetValue("dbDir", "\\storage card\\garmeno");
                }
                // Every database, zip, backup and order file below is addressed relative to this
                // folder. An empty value makes the paths start with a backslash.
                string dbdir = MyReg.GetValue("dbDir", "").ToString();
                // The whole database refresh runs only when a zip is waiting. Without one, control
                // goes straight to the order import.
                if (File.Exists(dbdir + "\\garmeno.zip")) {
                    // When dbDir lies under the program's current directory (compared
                    // case-insensitively) and an \Application folder exists, the zip is moved
                    // there and opened from there. Any older zip in \Application is deleted first
                    // because File.Move fails on an existing target.
                    if (dbdir.ToLower().StartsWith(SettingsRW.GetCurrentDirectory().ToLower()) && Directory.Exists("\\Application")) {
                        if(File.Exists("\\Application\\garmeno.zip"))
                            File.Delete("\\Application\\garmeno.zip");
                        File.Move(dbdir + "\\garmeno.zip", "\\Application\\garmeno.zip");
                        if (sqlite)
                            mydownloadfile.TempFileName = "\\Application\\garmeno.sqlite.tmp";
                        else
                            mydownloadfile.TempFileName = "\\Application\\garmeno.sdf.tmp";
                        // The extraction temp file is placed beside the zip that is opened, named
                        // after the engine in use.
                        mydownloadfile.Open("\\Application\\garmeno.zip");
                    }
                    else {
                        if (sqlite)
                            mydownloadfile.TempFileName = dbdir + "\\garmeno.sqlite.tmp";
                        else
                            mydownloadfile.TempFileName = dbdir + "\\garmeno.sdf.tmp";
                        mydownloadfile.Open(dbdir + "\\garmeno.zip");
                    }
                    // A zip with neither database entry is rejected before any data is touched.
                    // Returning from inside try still runs the finally that closes the key and
                    // restores the timers.
                    if (mydownloadfile.Entries["garmeno_tmp.sdf"] == null && mydownloadfile.Entries["garmeno_tmp.sqlite"] == null) {
                        foablak.Dispose();
                        MessageBox.Show("Hibás a tömörített állomány!");
                        return 0;
                    }
                    Trace.WriteLine("Rögzített adatok átvétele");
                    foablak.label1.Text = "Rögzített adatok átvétele...";
                    foablak.label1.Update();
                    // Holds the rows to carry over: tetel_sars as GYSZAM, tetel as TETEL and fej
                    // as FEJ.
                    DataSet mydegset = new DataSet();

                    try {
                        foablak.label1.Text = "Előző adatok beolvasása...";
                        foablak.label1.Update();

                        // The current database is read through the shared connection and closed
                        // again before its file is renamed later.
                        Program.Database.Open();
                        if (sqlite) {
                            SQLiteDataAdapter sda1 = new SQLiteDataAdapter("select * from tetel_sars", Program.Database.dbConn as SQLiteConnection);
                            SQLiteDataAdapter sda2 = new SQLiteDataAdapter("select * from tetel", Program.Database.dbConn as SQLiteConnection);
                            // Headers are loaded newest id first, so the pruning loop below, which
                            // walks from the end, sees the lowest ids first.
                            SQLiteDataAdapter sda3 = new SQLiteDataAdapter("select * from fej order by id desc", Program.Database.dbConn as SQLiteConnection);
                            sda1.Fill(mydegset, "GYSZAM");
                            sda2.Fill(mydegset, "TETEL");
                            sda3.Fill(mydegset, "FEJ");
                        } else {
                            SqlCeDataAdapter sda1 = new SqlCeDataAdapter("select * from tetel_sars", Program.Database.dbConn as SqlCeConnection);
                            SqlCeDataAdapter sda2 = new SqlCeDataAdapter("select * from tetel", Program.Database.dbConn as SqlCeConnection);
                            SqlCeDataAdapter sda3 = new SqlCeDataAdapter("select * from fej order by id desc", Program.Database.dbConn as SqlCeConnection);
                            sda1.Fill(mydegset, "GYSZAM");
                            sda2.Fill(mydegset, "TETEL");
                            sda3.Fill(mydegset, "FEJ");
                        }
                        Program.Database.Close();

                        // Cut-off for pruning: a header closed (LEZARVA) or dated (DATUM) before
                        // now minus archiv_nap days counts as old.
                        DateTime date1 = DateTime.Now.AddDays(-Parameter.Instance.archiv_nap);
                        int maxArchivDb = 10;
                        // Pruning starts only above 10 headers and stops as soon as 10 remain. For
                        // example, with 14 headers of which the 6 lowest ids are old, only the 4
                        // lowest are removed.
                        if (mydegset.Tables["FEJ"].Rows.Count > maxArchivDb) {
                            for (int x = mydegset.Tables["FEJ"].Rows.Count - 1; x >= 0 && mydegset.Tables["FEJ"].Rows.Count > maxArchivDb; x--) {
                                // A null or DBNull date never makes a header old. Either date
                                // alone being past the cut-off is enough.
                                if ((mydegset.Tables["FEJ"].Rows[x]["LEZARVA"] != null && mydegset.Tables["FEJ"].Rows[x]["LEZARVA"] != DBNull.Value && Convert.ToDateTime(mydegset.Tables["FEJ"].Rows[x]["LEZARVA"]) < date1) ||
                                                    (mydegset.Tables["FEJ"].Rows[x]["DATUM"] != null && mydegset.Tables["FEJ"].Rows[x]["DATUM"] != DBNull.Value && Convert.ToDateTime(mydegset.Tables["FEJ"].Rows[x]["DATUM"]) < date1)) {//régen lezárt ellenőrzések ürítése
                                    int id = Convert.ToInt32(mydegset.Tables["FEJ"].Rows[x]["ID"]);

                                    // Removing at x leaves the lower indexes unchanged, so walking
                                    // downward stays valid. All TETEL rows with the removed
                                    // header's id are dropped with it.
                                    mydegset.Tables["FEJ"].Rows.RemoveAt(x);
                                    for (int i = mydegset.Tables["TETEL"].Rows.Count - 1; i >= 0; i--) {
                                        if (id == Convert.ToInt32(mydegset.Tables["TETEL"].Rows[i]["FEJ_ID"]))
                                            mydegset.Tables["TETEL"].Rows.RemoveAt(i);
                                    }
                                }
                            }
                        }
                    }
                    catch (SqlCeException sce) {
                        // Each failure while reading the old data closes the shared connection,
                        // reports, and returns -1 before any file is changed.
                        Program.Database.Close();
                        Base.MessageClass.ShowMessage("Régi adatbázis hiba!\r\n" + sce.Message, "Hiba");
                        return -1;
                    }
                    catch (SQLiteException sle) {
                        Program.Database.Close();
                        Base.MessageClass.ShowMessage("Régi adatbázis hiba!\r\n" + sle.Message, "Hiba");
                        return -1;
                    }
                    catch (Exception e) {
                        Program.Database.Close();
                        Base.MessageClass.ShowMessage("Hiba", e.Message);
                        return -1;
                    }
                    Trace.WriteLine("Kicsomagolás");
                    foablak.label1.Text = "Kicsomagolás...";
                    foablak.label1.Update();
                    if (sqlite) {
                        // The new database is extracted under a _tmp name so the live file is left
                        // alone until the copy succeeds. The CRC32 is formatted as uppercase hex.
                        mydownloadfile.Entries.Extract("garmeno_tmp.sqlite", dbdir + "\\garmeno_tmp.sqlite");
                        crc32 = mydownloadfile.Entries["garmeno_tmp.sqlite"].CRC32.ToString("X");
                    }
                    else {
                        mydownloadfile.Entries.Extract("garmeno_tmp.sdf", dbdir + "\\garmeno_tmp.sdf");
                        crc32 = mydownloadfile.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
                    }
                    mydownloadfile.Close();

                    // Új adatbázis előállítása és feltöltése
                    try {

                        Trace.WriteLine("Új adatbázis megnyitása");
                        foablak.label1.Text = "Új adatbázis megnyitása...";
                        foablak.label1.Update();
                        // Receives the tables as they are in the extracted file. The old rows are
                        // merged into it.
                        DataSet mydegset2 = new DataSet();

                        System.Diagnostics.Trace.WriteLine("Adatok beszúrása");
                        foablak.label1.Text = "Adatok beszúrása...";
                        bool table_diag = true;
                        if (table_diag) {
                            System.Diagnostics.Trace.WriteLine("TableDirect nem sikerült!");
                            // The temp file gets its own connection and transaction, separate from
                            // Program.Database.
                            if (sqlite) {
                                SQLiteConnection conn = new SQLiteConnection("Data Source =" + dbdir + "\\garmeno_tmp.sqlite");
                                conn.Open();
                                SQLiteTransaction tran = conn.BeginTransaction();
                                // Each adapter selects only the old table's columns from the
                                // matching table of the new file, so the command builders generate
                                // INSERT and UPDATE commands for those columns only.
                                SQLiteDataAdapter sda1 = new SQLiteDataAdapter(sqlosszeallit(mydegset.Tables["GYSZAM"]) + " tetel_sars", conn);
                                SQLiteDataAdapter sda2 = new SQLiteDataAdapter(sqlosszeallit(mydegset.Tables["TETEL"]) + " tetel", conn);
                                SQLiteDataAdapter sda3 = new SQLiteDataAdapter(sqlosszeallit(mydegset.Tables["FEJ"]) + " fej", conn);
                                SQLiteCommandBuilder cb1 = new SQLiteCommandBuilder(sda1);
                                SQLiteCommandBuilder cb2 = new SQLiteCommandBuilder(sda2);
                                SQLiteCommandBuilder cb3 = new SQLiteCommandBuilder(sda3);
                                sda2.InsertCommand = cb2.GetUpdateCommand();
                                sda1.InsertCommand = cb1.GetInsertCommand();
                                sda2.InsertCommand = cb2.GetInsertCommand();
                                sda3.InsertCommand = cb3.GetInsertCommand();
                                sda1.UpdateCommand = cb1.GetUpdateCommand();
                                sda2.UpdateCommand = cb2.GetUpdateCommand();
                                sda3.UpdateCommand = cb3.GetUpdateCommand();

                                // Rows loaded from the new file are unchanged after Fill, so
                                // Update does not write them again.
                                sda1.Fill(mydegset2, "GYSZAM");
                                sda2.Fill(mydegset2, "TETEL");
                                sda3.Fill(mydegset2, "FEJ");
                                // Marking every kept row as Added makes Update send an INSERT for
                                // each of them into the new file after the merge.
                                foreach (DataRow dr in mydegset.Tables["FEJ"].Rows) dr.SetAdded();
                                foreach (DataRow dr in mydegset.Tables["TETEL"].Rows) dr.SetAdded();
                                foreach (DataRow dr in mydegset.Tables["GYSZAM"].Rows) dr.SetAdded();
                                mydegset2.Tables["FEJ"].Merge(mydegset.Tables["FEJ"]);
                                mydegset2.Tables["TETEL"].Merge(mydegset.Tables["TETEL"]);
                                mydegset2.Tables["GYSZAM"].Merge(mydegset.Tables["GYSZAM"]);
                                // Headers are written first, then items, then tetel_sars rows.
                                sda3.Update(mydegset2.Tables["FEJ"]);
                                sda2.Update(mydegset2.Tables["TETEL"]);
                                sda1.Update(mydegset2.Tables["GYSZAM"]);
                                // Committing before closing makes the copied rows permanent in the
                                // temp file.
                                tran.Commit();
                                conn.Close();
                                conn.Dispose();
                            }
                            else {
                                // SQL Server CE variant of the same copy. The connection string
                                // raises the maximum database size to 512.
                                SqlCeConnection conn = new SqlCeConnection("Data Source ='" + dbdir + "\\garmeno_tmp.sdf';max database size=512");
                                conn.Open();
                                SqlCeTransaction tran = conn.BeginTransaction();
                                SqlCeDataAdapter sda1 = new SqlCeDataAdapter(sqlosszeallit(mydegset.Tables["GYSZAM"]) + " tetel_sars", conn);
                                SqlCeDataAdapter sda2 = new SqlCeDataAdapter(sqlosszeallit(mydegset.Tables["TETEL"]) + " tetel", conn);
                                SqlCeDataAdapter sda3 = new SqlCeDataAdapter(sqlosszeallit(mydegset.Tables["FEJ"]) + " fej", conn);
                                SqlCeCommandBuilder cb1 = new SqlCeCommandBuilder(sda1);
                                SqlCeCommandBuilder cb2 = new SqlCeCommandBuilder(sda2);
                                SqlCeCommandBuilder cb3 = new SqlCeCommandBuilder(sda3);
                                sda2.InsertCommand = cb2.GetUpdateCommand();
                                sda1.InsertCommand = cb1.GetInsertCommand();
                                sda2.InsertCommand = cb2.GetInsertCommand();
                                sda3.InsertCommand = cb3.GetInsertCommand();
                                sda1.UpdateCommand = cb1.GetUpdateCommand();
                                sda2.UpdateCommand = cb2.GetUpdateCommand();
                                sda3.UpdateCommand = cb3.GetUpdateCommand();

                                sda1.Fill(mydegset2, "GYSZAM");
                                sda2.Fill(mydegset2, "TETEL");
                                sda3.Fill(mydegset2, "FEJ");
                                foreach (DataRow dr in mydegset.Tables["FEJ"].Rows) dr.SetAdded();
                                foreach (DataRow dr in mydegset.Tables["TETEL"].Rows) dr.SetAdded();
                                foreach (DataRow dr in mydegset.Tables["GYSZAM"].Rows) dr.SetAdded();
                                mydegset2.Tables["FEJ"].Merge(mydegset.Tables["FEJ"]);
                                mydegset2.Tables["TETEL"].Merge(mydegset.Tables["TETEL"]);
                                mydegset2.Tables["GYSZAM"].Merge(mydegset.Tables["GYSZAM"]);
                                sda3.Update(mydegset2.Tables["FEJ"]);
                                sda2.Update(mydegset2.Tables["TETEL"]);
                                sda1.Update(mydegset2.Tables["GYSZAM"]);
                                tran.Commit();
                                conn.Close();
                                conn.Dispose();
                            }
                        }

                        // Both DataSets are released before the large file moves. GC.Collect below
                        // also frees their memory.
                        mydegset.Dispose();
                        mydegset2.Dispose();
                    }
                    catch (SqlCeException sce) {
                        MessageClass.ShowMessage("Új adatbázis hiba!\r\n" + sce.Message, "Hiba");
                        return -1;
                    }
                    catch (Exception e) {
                        MessageClass.ShowMessage(e.Message);
                        return -1;
                    }

                    GC.Collect();

                    // Biztonsági mentés 
                    Trace.WriteLine("Biztonsági mentés készítése");
                    foablak.label1.Text = "Biztonsági mentés készítése...";
                    foablak.label1.Update();
                    // The shared connection must be closed before its database file is renamed.
                    if (Program.Database.dbConn.State == ConnectionState.Open)
                        Program.Database.dbConn.Close();
                    if (sqlite) {
                        // The previous database becomes garmeno.bck, and any older backup is
                        // deleted first because File.Move cannot overwrite.
                        if (File.Exists(dbdir + "\\garmeno.sqlite")) {
                            if (File.Exists(dbdir + "\\garmeno.bck")) File.Delete(dbdir + "\\garmeno.bck");
                            File.Move(dbdir + "\\garmeno.sqlite", dbdir + "\\garmeno.bck");
                        }

                    }
                    else {
                        if (File.Exists(dbdir + "\\garmeno.sdf")) {
                            if (File.Exists(dbdir + "\\garmeno.bck")) File.Delete(dbdir + "\\garmeno.bck");
                            File.Move(dbdir + "\\garmeno.sdf", dbdir + "\\garmeno.bck");
                        }
                    }

                    // Rename temp db
                    foablak.label1.Text = "Véglegesítés...";
                    foablak.label1.Update();
                    if (sqlite) {
                        // The temp file takes the live name only after the copy and the backup
                        // succeeded. The zip in dbdir is then deleted so it is not processed
                        // again.
                        File.Move(dbdir + "\\garmeno_tmp.sqlite", dbdir + "\\garmeno.sqlite");
                        if (File.Exists(dbdir + "\\garmeno.zip"))
                            File.Delete(dbdir + "\\garmeno.zip");
                    }
                    else {
                        File.Move(dbdir + "\\garmeno_tmp.sdf", dbdir + "\\garmeno.sdf");
                        if (File.Exists(dbdir + "\\garmeno.zip"))
                            File.Delete(dbdir + "\\garmeno.zip");
                    }

                    // Records the CRC32 of the installed database entry and the time of this
                    // transfer as "yyyy.MM.dd HH:mm:ss".
                    MyReg.SetValue("CRC32", crc32);
                    MyReg.SetValue("utolso_atvetel", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"));

                    // DOLGOZO and RAKTAR are reloaded from the newly installed database.
                    Program.Database.Fill("DOLGOZO");
                    Program.Database.Fill("RAKTAR");
                }

                Trace.WriteLine("Rendelések beolvasása");
                foablak.label1.Text = "Rendelések beolvasása...";
                foablak.label1.Update();
                // The order import runs whether or not a zip was processed. A file of 50000 bytes
                // or more is not read, and only a message is shown.
                if (File.Exists(dbdir + "\\rendel.txt")) {
                    FileInfo fi = new FileInfo(dbdir + "\\rendel.txt");
                    if (fi.Length < 50000) {
                        int tetsz = 0;
                        string mod = "";
                        IDbCommand dbrendelt = null;
                        bool rend_letezik = false;
                        // Every change in the import goes through dbtran, which a failure rolls
                        // back as a whole.
                        Program.Database.Open();
                        IDbTransaction dbtran = Program.Database.dbConn.BeginTransaction();
                        try {
                            dbrendelt = Program.Database.CreateCommand("INSERT INTO tetel (ID,FEJ_ID,CIKKSZAM,ME,AZON_KOD,AZON_KOD_TIPUS,AZON_ME,MENNYISEG,SZORZO,RENDELT_TETELSZAM");
                            // The text passed to CreateCommand is replaced here. The final
                            // statement inserts ordered quantity and line count, and its
                            // parameters are reused for every order line.
                            dbrendelt.CommandText = "INSERT INTO tetel (ID,FEJ_ID,CIKKSZAM,ME,AZON_KOD,AZON_KOD_TIPUS,AZON_ME,SZORZO,RENDELT_MENNYISEG,RENDELT_TETELSZAM) ";
                            dbrendelt.CommandText += " VALUES (@ID,@FEJ_ID,@CIKKSZAM,@ME,@AZON_KOD,@AZON_KOD_TIPUS,@AZON_ME,@SZORZO,@RENDELT_MENNYISEG,@RENDELT_TETELSZAM)";
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@ID", 0));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@FEJ_ID", 0));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@CIKKSZAM", ""));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@ME", System.DBNull.Value, true));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@AZON_KOD", ""));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@AZON_KOD_TIPUS", System.DBNull.Value, true));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@AZON_ME", System.DBNull.Value, true));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@SZORZO", 1));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@RENDELT_MENNYISEG", System.DBNull.Value, true));
                            dbrendelt.Parameters.Add(Program.Database.AddParameter("@RENDELT_TETELSZAM", System.DBNull.Value, true));
                            // Both counters start at MAX(ID)+1 and are incremented before each
                            // use. With MAX(ID)=40 in FEJ, fejid starts at 41 and the first new
                            // header gets 42.
                            int fejid = Convert.ToInt32(Program.Database.ExecuteScalar("SELECT COALESCE(MAX(ID),0)+1 FROM FEJ"));
                            int tetid = Convert.ToInt32(Program.Database.ExecuteScalar("SELECT COALESCE(MAX(ID),0)+1 FROM TETEL"));
                            using (TextReader reader = new StreamReader(dbdir + "\\rendel.txt")) {
                                int fmpos = 0;
                                while ((sor = reader.ReadLine()) != null) {
                                    // Progress counts only characters read, not line breaks. For
                                    // example, 2500 characters of a 10000-byte file show 25.
                                    fmpos = fmpos + sor.Length;
                                    foablak.progressBar1.Value = (int)((float)fmpos / fi.Length * 100.0);
                                    foablak.progressBar1.Update();
                                    if (sor.Trim() == string.Empty) continue; //ne hibáztassunk az üres során!
                                    // Fields used: 0 partner code, 1 order number (megrendeles), 2
                                    // CIKKSZAM, 3 AZON_KOD, 4 ordered quantity, 5 date, 7
                                    // RENDELT_TETELSZAM. Field 6 is not read.
                                    string[] rince = sor.Split(',');
                                    // A new header group starts whenever the order number differs
                                    // from the previous line's, so the lines of one order are
                                    // expected to be consecutive.
                                    if (rince[1] != mod) {

                                        rend_letezik = false;
                                        // An existing header for this order that is neither closed
                                        // nor opened (nyitas_datuma null) is deleted together with
                                        // its items, to be replaced by the incoming lines. Quotes
                                        // in the order number are doubled for the SQL literal.
                                        object tet = Program.Database.ExecuteScalar("SELECT id FROM fej WHERE lezarva IS NULL AND nyitas_datuma IS NULL AND megrendeles='" + rince[1].Replace("'", "''") + "'");
                                        if (tet != null) {
                                            ExecTran(dbtran, "DELETE FROM Tetel WHERE fej_id=" + Convert.ToInt32(tet).ToString());
                                            ExecTran(dbtran, "DELETE FROM Fej WHERE id=" + Convert.ToInt32(tet).ToString());
                                        }

                                        // A header that is opened but not closed is kept, and
                                        // rend_letezik makes the loop skip all lines of this
                                        // order.
                                        tet = Program.Database.ExecuteScalar("SELECT id FROM fej WHERE lezarva IS NULL AND nyitas_datuma IS NOT NULL AND megrendeles='" + rince[1].Replace("'", "''") + "'");
                                        if (tet != null) {
                                            rend_letezik = true;
                                        }
                                        else {
                                            // Before moving on, the previous header gets its final
                                            // item count, because headers are inserted with
                                            // TETELSZAM 0.
                                            if (tetsz != 0)
                                                ExecTran(dbtran, "UPDATE fej SET tetelszam=" + tetsz.ToString() + " WHERE id=" + fejid);
                                            fejid++;
                                            // New headers are type 'BEV' with an empty PDA_KOD.
                                            // Partner and date come from fields 0 and 5, with
                                            // quotes doubled.
                                            ExecTran(dbtran, "INSERT INTO fej (ID,TIPUS,TETELSZAM,PDA_KOD,MEGRENDELES,PARTNER,DATUM) VALUES (" + fejid.ToString() + ",'BEV',0,'','" + rince[1].Replace("'", "''") + "','" + rince[0].Replace("'", "''") + "','" + rince[5].Replace("'", "''") + "')");
                                            System.GC.Collect();
                                            tetsz = 0;
                                        }
                                        mod = rince[1];
                                    }
                                    // Items are inserted only under a header created in this run,
                                    // never under a kept opened header.
                                    if (!rend_letezik) {
                                        tetid++;
                                        ((IDataParameter)dbrendelt.Parameters["@ID"]).Value = tetid;
                                        ((IDataParameter)dbrendelt.Parameters["@FEJ_ID"]).Value = fejid;
                                        ((IDataParameter)dbrendelt.Parameters["@CIKKSZAM"]).Value = rince[2];
                                        ((IDataParameter)dbrendelt.Parameters["@AZON_KOD"]).Value = rince[3];
                                        // The multiplier comes from the Cikk_kod row whose code
                                        // equals AZON_KOD with type 'S', belonging to the partner
                                        // in field 0. When no row matches, 1 is used.
                                        object szorzo = Program.Database.ExecuteScalar("SELECT szorzo FROM Cikk_kod JOIN Cikk ON (cikk_kod.cikk_id=cikk.id) JOIN Partner ON (partner.id=cikk_kod.szallito) WHERE cikk_kod.kod='" + rince[3].Replace("'", "''") + "' AND cikk_kod.tipus='S' AND partner.kod='" + rince[0].Replace("'", "''") + "'");
                                        if (szorzo == null)
                                            ((IDataParameter)dbrendelt.Parameters["@SZORZO"]).Value = 1;
                                        else
                                            ((IDataParameter)dbrendelt.Parameters["@SZORZO"]).Value = Convert.ToInt32(szorzo);
                                        ((IDataParameter)dbrendelt.Parameters["@RENDELT_MENNYISEG"]).Value = Convert.ToDecimal(rince[4].Replace(",", "."));
                                        ((IDataParameter)dbrendelt.Parameters["@RENDELT_TETELSZAM"]).Value = Convert.ToInt32(rince[7]);
                                        // The same command object runs once per line with its
                                        // parameter values overwritten each time.
                                        dbrendelt.ExecuteNonQuery();
                                        tetsz++;
                                    }


                                }
                            }
                            // The last header of the file gets its item count here, since no
                            // further order change triggers the update.
                            if (tetsz != 0) {
                                ExecTran(dbtran, "UPDATE fej SET tetelszam=" + tetsz.ToString() + " WHERE id=" + fejid);
                            }
                            // The order file is deleted only after every line was processed
                            // without an exception.
                            File.Delete(dbdir + "\\rendel.txt");
                            dbtran.Commit();
                        }
                        catch (Exception e) {
                            // Any failure rolls back all header and item changes of this import,
                            // shows the full exception text, and leaves rendel.txt in place.
                            dbtran.Rollback();
                            MessageBox.Show(e.ToString());
                        }
                        finally {
                            if (dbrendelt != null) dbrendelt.Dispose();
                            Program.Database.Close();
                        }
                    }
                    else
                        MessageClass.ShowMessage("Túl sok rendelés érkezett!");
                }
                // Restores the backlight and power-off timeouts switched off at the start. The
                // finally block sets them again.
                UtilsClass.SetBackLighTime(60);
                UtilsClass.SetPowerOffTime(120);
                // With SQLite, the program flags dbUpgrade, starts garmenorestart.exe from its
                // own folder and exits, instead of reporting completion.
                if (sqlite) {
                    // The dbUpgrade flag is written to the Garmeno key, and garmenorestart.exe is
                    // looked up in the folder the running assembly was loaded from.
                    MyReg.SetValue("dbUpgrade", "1");
                    System.String codeBase = System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase;
                    string UpdateDir = System.IO.Path.GetDirectoryName(codeBase);
                    System.String programPath = Path.Combine(UpdateDir, "garmenorestart.exe");
                    Process ExtProgram = new Process();
                    ExtProgram.StartInfo.FileName = programPath;
                    ExtProgram.Start();
                    MyReg.Close();
                    Application.Exit();
                }
                else
                    MessageClass.ShowMessage("Az adatátvétel befejeződött!");


            }
            catch (SqlCeException sqle) {
                MessageClass.ShowMessage(sqle.Message);
            }
            catch (Exception ex) {
                MessageClass.ShowMessage(ex.Message);
            }
            finally  {
                // Runs on every exit from the try, including the early returns, so the registry
                // key is closed and the timers are back to 60 and 120.
                MyReg.Close();
                // Háttérvilágítás bekapcsolása, manuális időzítéssel
                UtilsClass.SetBackLighTime(60);
                // Kikapcsolás bekapcsolása, manuális időzítéssel
                UtilsClass.SetPowerOffTime(120);
            }
            // The window is disposed here only after the try finishes. The early returns from
            // inside the try skip this line and this return value.
            foablak.Dispose();
            return 1;
        }        
    }

}
