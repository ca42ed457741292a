/*
 * Closes the package currently loaded into Database.dbLogic.Ds, where the FEJ table holds the
 * header in row 0 and TETEL holds the item rows. Lezar is the entry point. It asks the user for
 * confirmation, deletes empty packages, and otherwise routes to JsonLezaras, Zalnolix or Ukrtxt;
 * Ukrtxt then picks a writer (BevRen, Arut, Egyeb, Lel or LelPsion) by the package's TIPUS. Export
 * files go under the dbDir value read from the SOFTWARE\Garmeno registry key, and most routes
 * finish by stamping lezarva and filenev on the fej row and clearing the in-memory tables. Anonym
 * and AnonymTorles keep anonym0.txt, a comma-separated file whose sixth field is the FEJ_ID.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;

using System.IO.Ports;

namespace Garmeno.Base
{
    /// <summary>
    /// Instances carry one piece of state, biz_tipus, from Lezar to the private writers, so the
    /// private methods are only meaningful after Lezar has run for the current package.
    /// </summary>
    class LezarasClass
    {
        /// <summary>
        /// Holds the lowercased TIPUS of FEJ row 0 and is set only in Lezar. Ukrtxt uppercases it
        /// to match "BEV", "REN", "ARUT", "EGYEB" and "LEL"; BevRen compares it to "ren" and Lel
        /// compares it to "lel".
        /// </summary>
        private string biz_tipus;

        /// <summary>
        /// Lezar checks only for ZALNOLIX; every other value, ARUTASITAS and EGYEB included, goes
        /// to Ukrtxt, where the output format is chosen by biz_tipus and not by this enum.
        /// </summary>
        public enum filetipus
        {
            UKRTXT,
            ZALNOLIX,
            ARUTASITAS,
            EGYEB
        }

        /// <summary>
        /// Builds a JSONClass.CommClass from FEJ row 0 and every TETEL row, writes it as indented
        /// JSON to data{ID}.json in dbdir, and, when lezar is true, stamps the fej row and empties
        /// both in-memory tables.
        /// </summary>
        public void JsonLezaras(string dbdir, bool lezar)
        {
            DataTable dtFej = Database.dbLogic.Ds.Tables["FEJ"];
            DataTable dtTetel = Database.dbLogic.Ds.Tables["TETEL"];

            // If either table is empty, nothing is written and the database is left untouched,
            // even when lezar is true.
            if (dtFej.Rows.Count == 0 || dtTetel.Rows.Count == 0) return;

            // Only the first FEJ row is exported; any further rows are ignored.
            DataRow dr = dtFej.Rows[0];
            JSONClass.CommClass cc = new JSONClass.CommClass();
            cc.tetelList = new List<Opus4000DAL.Model.TETEL>(dtTetel.Rows.Count);
            cc.fej = new Opus4000DAL.Model.FEJ();
            // ID and TIPUS are read without a DBNull check, so a null value in either throws
            // InvalidCastException instead of being skipped.
            cc.fej.ID = Convert.ToInt32(dr["ID"]);
            cc.fej.TIPUS = (string)dr["TIPUS"];
            // Each remaining column is copied only when it is not DBNull; otherwise the model
            // property keeps its default value.
            if (dr["BIZONYLATSZAM"] != DBNull.Value) cc.fej.BIZONYLATSZAM = Convert.ToInt32(dr["BIZONYLATSZAM"]);
            if (dr["EI"] != DBNull.Value) cc.fej.EI = (string)dr["EI"];
            if (dr["GEPSZAM"] != DBNull.Value) cc.fej.GEPSZAM = (string)dr["GEPSZAM"];
            if (dr["DOLGOZO"] != DBNull.Value) cc.fej.DOLGOZO = (string)dr["DOLGOZO"];
            if (dr["RAKTAR"] != DBNull.Value) cc.fej.RAKTAR = (string)dr["RAKTAR"];
            if (dr["TARHELY"] != DBNull.Value) cc.fej.TARHELY = (string)dr["TARHELY"];
            if (dr["NYITAS_DATUMA"] != DBNull.Value) cc.fej.NYITAS_DATUMA = Convert.ToDateTime(dr["NYITAS_DATUMA"]);
            if (dr["TETELSZAM"] != DBNull.Value) cc.fej.TETELSZAM = Convert.ToInt32(dr["TETELSZAM"]);
            // When LEZARVA is null, the current local time is used, so the JSON always carries a
            // closing time even before the database row gets one.
            if (dr["LEZARVA"] != DBNull.Value) cc.fej.LEZARVA = Convert.ToDateTime(dr["LEZARVA"]);
            else cc.fej.LEZARVA = DateTime.Now;
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
            if (dr["CSOMAGSZAM"] != DBNull.Value) cc.fej.CSOMAGSZAM = Convert.ToInt16(dr["CSOMAGSZAM"]);
            if (dr["PARTNER"] != DBNull.Value) cc.fej.PARTNER = (string)dr["PARTNER"];
            if (dr["MEGRENDELES"] != DBNull.Value) cc.fej.MEGRENDELES = (string)dr["MEGRENDELES"];
            if (dr["BEERKEZETT"] != DBNull.Value) cc.fej.BEERKEZETT = Convert.ToDateTime(dr["BEERKEZETT"]);
            if (dr["ELLENORZO_NYOMT"] != DBNull.Value) cc.fej.ELLENORZO_NYOMT = Convert.ToDateTime(dr["ELLENORZO_NYOMT"]);
            if (dr["TETELES_NYOMT"] != DBNull.Value) cc.fej.TETELES_NYOMT = Convert.ToDateTime(dr["TETELES_NYOMT"]);
            if (dr["PDA_KOD"] != DBNull.Value) cc.fej.PDA_KOD = (string)dr["PDA_KOD"];
            if (dr["DATUM"] != DBNull.Value) cc.fej.DATUM = Convert.ToDateTime(dr["DATUM"]);
            if (dr["HATARIDO"] != DBNull.Value) cc.fej.HATARIDO = Convert.ToDateTime(dr["HATARIDO"]);
            if (dr["ARUFT"] != DBNull.Value) cc.fej.ARUFT = Convert.ToDecimal(dr["ARUFT"]);
            if (dr["BRUTTOFT"] != DBNull.Value) cc.fej.BRUTTOFT = Convert.ToDecimal(dr["BRUTTOFT"]);
            if (dr["KIEGYFT"] != DBNull.Value) cc.fej.KIEGYFT = Convert.ToDecimal(dr["KIEGYFT"]);
            if (dr["BIZSZAM"] != DBNull.Value) cc.fej.BIZSZAM = (string)dr["BIZSZAM"];
            if (dr["ZAROLVA"] != DBNull.Value) cc.fej.ZAROLVA = Convert.ToBoolean(dr["ZAROLVA"]);
            if (dr["FILENEV"] != DBNull.Value) cc.fej.FILENEV = (string)dr["FILENEV"];
            if (dr["FEJAZONOSITO"] != DBNull.Value) cc.fej.FEJAZONOSITO = (string)dr["FEJAZONOSITO"];

            // Items are added in the table's row order; unlike the header, every item column, ID
            // included, is null-checked.
            foreach (DataRow drTet in dtTetel.Rows)
            {
                Opus4000DAL.Model.TETEL tetel = new Opus4000DAL.Model.TETEL();
                if (drTet["ID"] != DBNull.Value) tetel.ID = Convert.ToInt32(drTet["ID"]);
                if (drTet["FEJ_ID"] != DBNull.Value) tetel.FEJ_ID = Convert.ToInt32(drTet["FEJ_ID"]);
                if (drTet["CIKKSZAM"] != DBNull.Value) tetel.CIKKSZAM = (string)drTet["CIKKSZAM"];
                if (drTet["ME"] != DBNull.Value) tetel.ME = (string)drTet["ME"];
                if (drTet["MENNYISEG"] != DBNull.Value) tetel.MENNYISEG = Convert.ToDecimal(drTet["MENNYISEG"]);
                if (drTet["AZON_KOD"] != DBNull.Value) tetel.AZON_KOD = (string)drTet["AZON_KOD"];
                if (drTet["AZON_KOD_TIPUS"] != DBNull.Value) tetel.AZON_KOD_TIPUS = (string)drTet["AZON_KOD_TIPUS"];
                if (drTet["AZON_ME"] != DBNull.Value) tetel.AZON_ME = (string)drTet["AZON_ME"];
                if (drTet["AZON_MENNYISEG"] != DBNull.Value) tetel.AZON_MENNYISEG = Convert.ToDecimal(drTet["AZON_MENNYISEG"]);
                if (drTet["SZALLCO"] != DBNull.Value) tetel.SZALLCO = (string)drTet["SZALLCO"];
                if (drTet["EGYSEGAR"] != DBNull.Value) tetel.EGYSEGAR = Convert.ToDecimal(drTet["EGYSEGAR"]);
                if (drTet["DATUM"] != DBNull.Value) tetel.DATUM = Convert.ToDateTime(drTet["DATUM"]);
                if (drTet["SZALLITO"] != DBNull.Value) tetel.SZALLITO = (string)drTet["SZALLITO"];
                if (drTet["EAR_NETTO"] != DBNull.Value) tetel.EAR_NETTO = Convert.ToDecimal(drTet["EAR_NETTO"]);
                if (drTet["EAR_BRUTTO"] != DBNull.Value) tetel.EAR_BRUTTO = Convert.ToDecimal(drTet["EAR_BRUTTO"]);
                if (drTet["EAR_AKCIOS"] != DBNull.Value) tetel.EAR_AKCIOS = Convert.ToDecimal(drTet["EAR_AKCIOS"]);
                if (drTet["EAR_GONYGOLEG"] != DBNull.Value) tetel.EAR_GONYGOLEG = Convert.ToDecimal(drTet["EAR_GONYGOLEG"]);
                if (drTet["SZORZO"] != DBNull.Value) tetel.SZORZO = Convert.ToDecimal(drTet["SZORZO"]);
                if (drTet["RENDELT_MENNYISEG"] != DBNull.Value) tetel.RENDELT_MENNYISEG = Convert.ToDecimal(drTet["RENDELT_MENNYISEG"]);
                if (drTet["DOBOZ"] != DBNull.Value) tetel.DOBOZ = (string)drTet["DOBOZ"];
                if (drTet["ARKATEGORIA"] != DBNull.Value) tetel.ARKATEGORIA = Convert.ToInt32(drTet["ARKATEGORIA"]);
                if (drTet["MINREND"] != DBNull.Value) tetel.MINREND = Convert.ToDecimal(drTet["MINREND"]);
                // Convert.ToString accepts any column type here, so a non-string BONTHATO value is
                // turned into its text form rather than cast.
                if (drTet["BONTHATO"] != DBNull.Value) tetel.BONTHATO = Convert.ToString(drTet["BONTHATO"]);
                if (drTet["SZALLCO_SZORZO"] != DBNull.Value) tetel.SZALLCO_SZORZO = Convert.ToDecimal(drTet["SZALLCO_SZORZO"]);
                if (drTet["RENDELT_TETELSZAM"] != DBNull.Value) tetel.RENDELT_TETELSZAM = Convert.ToInt32(drTet["RENDELT_TETELSZAM"]);
                if (drTet["CIKK_ID"] != DBNull.Value) tetel.CIKK_ID = Convert.ToInt32(drTet["CIKK_ID"]);
                cc.tetelList.Add(tetel);
            }

            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(cc, Newtonsoft.Json.Formatting.Indented);
            // The name comes from the header ID: with ID 42 the file is dbdir\data42.json. Any
            // existing file of that name is deleted first, so a repeated close replaces it.
            string jsonName = Path.Combine(dbdir, string.Format("data{0}.json", cc.fej.ID));
            if (File.Exists(jsonName)) File.Delete(jsonName);
            // StreamWriter opened on a path writes UTF-8 without a byte order mark.
            using (TextWriter tw = new StreamWriter(jsonName))
            {
                tw.Write(jsonStr);
                tw.Flush();
                tw.Close();
            }

            if (lezar)
            {
                // Chooses the SQL expression for the current time by connection type: fbLogic gets
                // current_timestamp and asaLogic gets Now(). Other connections use parameter 6006,
                // where "2" gives date('now') and any other value gives GETDATE(); a null
                // parameter counts as "1".
                string nowfuggveny;
                if (Program.Database is Database.fbLogic) nowfuggveny = "current_timestamp";
                else
                {
                    string dbtipus = Parameter.Instance.GetValue(6006) ?? "1";
                    if (Program.Database is Database.asaLogic) nowfuggveny = "Now()";
                    else if (dbtipus == "2") nowfuggveny = "date('now')";
                    else nowfuggveny = "GETDATE()";
                }
                // The time expression goes in unquoted as {2}, so the database evaluates it;
                // filenev gets only the file name, for example data42.json.
                Program.Database.ExecSQL(string.Format("UPDATE fej SET lezarva={2},filenev='{0}' WHERE id={1}", Path.GetFileName(jsonName), Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]), nowfuggveny));
                // Once both tables are cleared, a later Lezar call finds no FEJ row and returns
                // true without doing anything.
                Database.dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                Database.dbLogic.Ds.Tables["TETEL"].Rows.Clear();
            }
        }

        /// <summary>
        /// Rewrites anonym0.txt without the lines that belong to fej_id. The lines are copied to
        /// anonym.txt, the original is deleted, and the copy is renamed back; nothing happens when
        /// anonym0.txt does not exist.
        /// </summary>
        public void AnonymTorles(int fej_id)
        {
            RegistryKey GlobalKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
            string dbDir = Convert.ToString(GlobalKey.GetValue("dbDir"));
            if (File.Exists(dbDir + "\\anonym0.txt"))
            {
                using (TextReader tr = new StreamReader(dbDir + "\\anonym0.txt"))
                {
                    string line;
                    string[] splitAnonym;
                    // The copy uses the same UTF-16 (Encoding.Unicode) encoding that Anonym writes
                    // with. The reader picks up that encoding from the byte order mark.
                    TextWriter tw = new StreamWriter(dbDir + "\\anonym.txt", false, Encoding.Unicode);
                    while ((line = tr.ReadLine()) != null)
                    {
                        splitAnonym = line.Split(new char[] { ',' });
                        // A line is dropped only if it has exactly six fields and the sixth one
                        // equals fej_id as text. For fej_id 42, "A,B,3,D,E,42" is dropped, but
                        // "A,B,3,D,E,420" and lines with extra embedded commas are kept.
                        if (splitAnonym.Length == 6 && splitAnonym[5] == fej_id.ToString())
                        { }
                        else
                            tw.WriteLine(line);
                    }
                    // The writer must be closed before the copy is moved, and the reader is
                    // disposed when its using block ends; that order releases both file handles
                    // before the delete and rename below.
                    tw.Close();
                }
                // File.Move fails when the target already exists, so the original is deleted first
                // and the filtered copy takes its name.
                File.Delete(dbDir + "\\anonym0.txt");
                File.Move(dbDir + "\\anonym.txt", dbDir + "\\anonym0.txt");
            }
        }
        /// <summary>
        /// A csomag anonym tételeinek hozzáfűzése az anonym0.txt fájlhoz
        /// </summary>
        /// <param name="fej_id"></param>
        public void Anonym(int fej_id)
        {
            RegistryKey GlobalKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
            string dbDir = Convert.ToString(GlobalKey.GetValue("dbDir"));
            // Fill's result is treated as a row count: only when it is positive are the rows of
            // Ds.Tables["ANONYM"] appended.
            if (Program.Database.Fill("ANONYM", fej_id) > 0)
            {
                string line;
                // Opened in append mode, so lines from successive packages build up in anonym0.txt
                // until AnonymTorles removes a package's lines by its FEJ_ID.
                TextWriter tw = new StreamWriter(dbDir + "\\anonym0.txt", true, Encoding.Unicode);
                foreach (DataRow drAnonym in Database.dbLogic.Ds.Tables["ANONYM"].Rows)
                {
                    // Each line has six comma-separated fields: AZON_KOD, SZALLCO, MENNYISEG,
                    // DOBOZ, BONTHATO and FEJ_ID. DBNull values become empty fields.
                    line = Convert.ToString(drAnonym["AZON_KOD"]);
                    line += "," + (drAnonym["SZALLCO"] == DBNull.Value ? String.Empty : Convert.ToString(drAnonym["SZALLCO"]));
                    // The "0" format rounds the quantity to a whole number, so 12.6 is written as
                    // 13.
                    line += "," + (drAnonym["MENNYISEG"] == DBNull.Value ? String.Empty : Convert.ToDecimal(drAnonym["MENNYISEG"]).ToString("0"));
                    line += "," + (drAnonym["DOBOZ"] == DBNull.Value ? String.Empty : Convert.ToString(drAnonym["DOBOZ"]));
                    line += "," + (drAnonym["BONTHATO"] == DBNull.Value ? String.Empty : Convert.ToString(drAnonym["BONTHATO"]));
                    line += "," + Convert.ToString(drAnonym["FEJ_ID"]);
                    tw.WriteLine(line);
                }
                tw.Close();
            }
        }
        /// <summary>
        /// Csomag lezárása (a felület kezelése nélkül).
        /// </summary>
        public bool Lezar(LezarasClass.filetipus tipus)
        {
            // Returns false only when the user answers No; it returns true when the package was
            // deleted or exported, and also when no header is loaded at all.
            if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count > 0)
            {
                if (Database.dbLogic.Ds.Tables["TETEL"].Rows.Count == 0)
                {
                    // A package without items is not exported; on Yes its fej row is deleted from
                    // the database and the in-memory header is cleared.
                    if (MessageClass.ShowMessage("Biztosan törli ezt az üres csomagot?", "Törlés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Program.Database.ExecSQL("DELETE FROM fej WHERE id=" + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
                        Database.dbLogic.Ds.Tables["FEJ"].Clear();
                        return true;
                    }
                    else
                        return false;
                }
                else
                {
                    //inicializálások...
                    if (MessageClass.ShowMessage("Biztosan lezárja ezt a csomagot?", "Zárás", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        RegistryKey GlobalKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                        string dbDir = Convert.ToString(GlobalKey.GetValue("dbDir"));
                        // When parameter 12 is "10", the JSON export is used regardless of the
                        // tipus argument and of the package's TIPUS.
                        if (Parameter.Instance.GetValue(12) == "10")
                        {
                            JsonLezaras(dbDir, true);
                        }
                        else
                        {
                            // biz_tipus must be set here, before the writers read it. For TIPUS
                            // "BEV" and ID 7 the Ukrtxt file is dbDir\psibev7.txt; the ZALNOLIX
                            // route always writes psilel{ID}.txt, whatever the TIPUS.
                            biz_tipus = Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]).ToLower();
                            int fej_id = Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                            // The Zalnolix route only writes the file; unlike the Ukrtxt route, it
                            // neither stamps the fej row nor clears the tables.
                            if (tipus == filetipus.ZALNOLIX)
                                Zalnolix(String.Format("{0}\\psilel{1}.txt", dbDir, fej_id));
                            else
                                Ukrtxt(String.Format("{0}\\psi{1}{2}.txt", dbDir, biz_tipus, fej_id));
                        }
                        // True is returned once a writer has run, including when Lel has caught
                        // its own error and shown a message.
                        return true;
                    }
                    else
                        return false;
                }
            }
            else
                return true;
            
        }

        /// <summary>
        /// Runs the writer that matches biz_tipus and then, while a header row is still loaded,
        /// stamps lezarva and sets filenev to the file name of p. A TIPUS that matches no case
        /// writes nothing but is still stamped.
        /// </summary>
        private void Ukrtxt(string p)
        {
            string nowfuggveny=null;
            try
            {
                // The wait cursor is restored in finally, so it is reset even when a writer
                // throws; the exception itself still reaches Lezar's caller.
                Cursor.Current = Cursors.WaitCursor;
                switch (biz_tipus.ToUpper())
                {
                    case "BEV":
                        // BEV and REN write the file only when navfomenu does not contain
                        // ".S3000"; otherwise the package is stamped without any file.
                        if (!Parameter.Instance.navfomenu.Contains(".S3000"))
                            BevRen(p);
                        break;
                    case "REN":
                        if (!Parameter.Instance.navfomenu.Contains(".S3000"))
                            BevRen(p);
                        break;
                    case "ARUT":
                        // ARUT writes dbDir\arutasitas.txt, not p, and only in WORKMODE "1" or
                        // "4"; the fej row still gets p's name.
                        if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "1" || Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "4")
                            Arut();
                        break;
                    case "EGYEB":
                        Egyeb(p);
                        break;
                    case "LEL":
                        // Only the psion branch falls through to the shared stamping below. The
                        // non-psion branch always returns: Lel stamps and clears the tables
                        // itself, WORKMODE "3" only sets lezarva, and any other WORKMODE does
                        // nothing.
                        if (Parameter.Instance.psion)
                            LelPsion(p);
                        else
                        {
                            if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "1" || Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "4")
                                Lel();
                            else if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) == "3")
                            {
                                Program.Database.ExecSQL(String.Format("UPDATE fej SET lezarva=now() WHERE id={0}", Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"])));
                            }
                            return;
                        }
                        break;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The time expression is chosen as in JsonLezaras. For BEV with ID 7, filenev becomes
            // psibev7.txt.
            if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count > 0)
            {
                if (Program.Database is Database.fbLogic) nowfuggveny = "current_timestamp";
                else
                {
                    string dbtipus = Parameter.Instance.GetValue(6006) ?? "1";
                    if (Program.Database is Database.asaLogic) nowfuggveny = "Now()";
                    else if (dbtipus == "2") nowfuggveny = "date('now')";
                    else nowfuggveny = "GETDATE()";
                }
                Program.Database.ExecSQL(string.Format("UPDATE fej SET lezarva={2},filenev='{0}' WHERE id={1}", Path.GetFileName(p), Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]), nowfuggveny));
                Database.dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                Database.dbLogic.Ds.Tables["TETEL"].Rows.Clear();
            }
        }

        /// <summary>
        /// Writes dbDir\arutasitas.txt in ASCII with one line per item:
        /// "1;AZON_KOD;CIKKSZAM;EGYSEGAR". Non-ASCII characters are written as '?'.
        /// </summary>
        private void Arut()
        {
            string dkod = "";
            Parameter.Instance.GetParamValue(12, ref dkod);
            DataTable dtFej = Database.dbLogic.Ds.Tables["FEJ"];
            DataTable dtTetel = Database.dbLogic.Ds.Tables["TETEL"];

            RegistryKey GlobalKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
            string dbDir = Convert.ToString(GlobalKey.GetValue("dbDir"));

            string ip = string.Empty;
            string port = string.Empty;
            Parameter.Instance.GetParamValue(341, ref ip);
            Parameter.Instance.GetParamValue(342, ref port);

            string fileName = Path.Combine(dbDir, "arutasitas.txt");
            if (File.Exists(fileName)) File.Delete(fileName);
            using (TextWriter tw = new StreamWriter(fileName, false, Encoding.ASCII))
            {
                foreach (DataRow tetel in dtTetel.Rows)
                {
                    // The price uses the current culture's ToString, and commas are then replaced
                    // with dots, so 12,5 under a comma-decimal culture becomes 12.5. DBNull fields
                    // come out empty.
                    String line = "1;" + ((tetel["AZON_KOD"])).ToString() + ";" + ((tetel["CIKKSZAM"])).ToString() + ";" + ((tetel["EGYSEGAR"])).ToString().Replace(",", ".");
                    tw.WriteLine(line);
                }
            }
        }

        /// <summary>
        /// Writes p in ASCII with one line per item: BIZSZAM, TARHELY, CIKKSZAM, AZON_KOD and the
        /// quantity with three decimals. In Nyugta mode a price and the current date are added, and
        /// the rows of TETEL_GONGYOLEG follow in the same layout.
        /// </summary>
        private void Egyeb(string p)
        {
            StringBuilder sb = new StringBuilder();
            using (TextWriter tw = new StreamWriter(p, false, Encoding.ASCII))
            {
                string bizszam = Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["BIZSZAM"] != DBNull.Value ? Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["BIZSZAM"]) : String.Empty;
                string tarhely = Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"] != DBNull.Value ? Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]) : String.Empty;
                // The DataView has no sort set and shows current rows only, so deleted item rows
                // are not written.
                DataView dv = Database.dbLogic.Ds.DefaultViewManager.CreateDataView(Database.dbLogic.Ds.Tables["TETEL"]);
                bool anonym10 = Parameter.Instance.GetValue(12) == "10";
                foreach (DataRowView dr in dv)
                {
                    // The builder is reused, and setting Length to 0 empties it for each line.
                    sb.Length = 0;
                    sb.Append(bizszam); sb.Append(",");
                    sb.Append(tarhely); sb.Append(",");
                    sb.Append(Convert.ToString(dr.Row["CIKKSZAM"])); sb.Append(",");
                    sb.Append(Convert.ToString(dr.Row["AZON_KOD"])); sb.Append(",");
                    // The invariant culture always gives a dot decimal; a quantity of 2.5 becomes
                    // 2.500, and a missing one becomes 0.000.
                    sb.Append(dr.Row["MENNYISEG"] == DBNull.Value ? "0.000" : Convert.ToDecimal(dr.Row["MENNYISEG"]).ToString("0.000", CultureInfo.InvariantCulture));
                    if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta)
                    {
                        decimal akciosar;
                        // The price falls back from EAR_AKCIOS to EAR_BRUTTO to 0; with no
                        // EAR_AKCIOS and EAR_BRUTTO 199.9, the field reads 199.90.
                        if (dr.Row["EAR_AKCIOS"] != DBNull.Value) akciosar = Convert.ToDecimal(dr.Row["EAR_AKCIOS"]);
                        else if (dr.Row["EAR_BRUTTO"] != DBNull.Value) akciosar = Convert.ToDecimal(dr.Row["EAR_BRUTTO"]);
                        else akciosar = 0;
                        sb.Append("," + akciosar.ToString("0.00", CultureInfo.InvariantCulture));
                        // In this custom format the dots are literal, so the date is a four-digit
                        // year, month and day separated by dots in any culture.
                        sb.Append("," + DateTime.Now.ToString("yyyy.MM.dd"));
                    }
                    // When parameter 12 is "10", pdaAzonosito is appended with its hyphens
                    // removed.
                    if (anonym10) sb.Append("," + Program.pdaAzonosito.Replace("-", ""));
                    tw.WriteLine(sb.ToString());
                }

                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta)
                {
                    // TETEL_GONGYOLEG is loaded for the header ID. Its rows put GCIKKSZAM in both
                    // the CIKKSZAM and AZON_KOD positions and take their price from EAR_GONYGOLEG,
                    // or 0 when it is missing.
                    Program.Database.Fill("TETEL_GONGYOLEG", Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                    dv = Database.dbLogic.Ds.DefaultViewManager.CreateDataView(Database.dbLogic.Ds.Tables["TETEL_GONGYOLEG"]);
                    foreach (DataRowView dr in dv)
                    {
                        sb.Length = 0;
                        sb.Append(bizszam); sb.Append(",");
                        sb.Append(tarhely); sb.Append(",");
                        sb.Append(Convert.ToString(dr.Row["GCIKKSZAM"])); sb.Append(",");
                        sb.Append(Convert.ToString(dr.Row["GCIKKSZAM"])); sb.Append(",");
                        sb.Append(dr.Row["MENNYISEG"] == DBNull.Value ? "0.000" : Convert.ToDecimal(dr.Row["MENNYISEG"]).ToString("0.000", CultureInfo.InvariantCulture));

                        {
                            decimal akciosar;
                            if (dr.Row["EAR_GONYGOLEG"] != DBNull.Value) akciosar = Convert.ToDecimal(dr.Row["EAR_GONYGOLEG"]);
                            else akciosar = 0;
                            sb.Append("," + akciosar.ToString("0.00", CultureInfo.InvariantCulture));
                            sb.Append("," + DateTime.Now.ToString("yyyy.MM.dd"));
                        }

                        if (anonym10) sb.Append("," + Program.pdaAzonosito.Replace("-", ""));
                        tw.WriteLine(sb.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the package's FEJ, TETEL and tetel_sars rows from the database and writes them
        /// as fej{ID}.xml, tetel{ID}.xml and gyszam{ID}.xml with embedded schema. It then appends
        /// the anonym lines, stamps the fej row and clears both tables. On failure it removes the
        /// written XML files, shows the message and leaves the tables loaded.
        /// </summary>
        private void Lel()
        {
            string path = String.Empty;
            int fej_id = 0;
            DataTable dtFej = Database.dbLogic.Ds.Tables["FEJ"];
            DataTable dtTetel = Database.dbLogic.Ds.Tables["TETEL"];
            try
            {
                //inicializálások...
                RegistryKey GlobalKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                path = Convert.ToString(GlobalKey.GetValue("dbDir"));
                fej_id = Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                // Parameter 6006 picks the adapter family: "2" uses SQLite and anything else uses
                // SQL Server CE. Program.Database.dbConn is cast to the matching connection type,
                // and the cast throws if the connection is the other kind.
                string dbtipus = Parameter.Instance.GetValue(6006) ?? "1";

                //kiválogatjuk a fejet és a tetelt
                DataSet dsSend = new DataSet("garmenoDataSet");
                // The DataSet name and namespace become part of the schema written into each XML
                // file.
                dsSend.Namespace = "http://tempuri.org/garmenoDataSet.xsd";
                try
                {
                    if (dbtipus != "2")
                    {
                        System.Data.SqlServerCe.SqlCeDataAdapter daFej = null;
                        System.Data.SqlServerCe.SqlCeDataAdapter daTetel = null;
                        System.Data.SqlServerCe.SqlCeDataAdapter daGyszam = null;
                        // Items with a null cikkszam are left out of the tetel export, but the
                        // gyszam query selects tetel_sars rows for every item of the package.
                        daFej = new System.Data.SqlServerCe.SqlCeDataAdapter("SELECT * FROM FEJ WHERE ID=" + Convert.ToString(dtFej.Rows[0]["ID"]), (System.Data.SqlServerCe.SqlCeConnection)Program.Database.dbConn);
                        daTetel = new System.Data.SqlServerCe.SqlCeDataAdapter(String.Format("SELECT * FROM TETEL WHERE cikkszam IS NOT NULL AND FEJ_ID={0} ORDER BY id", Convert.ToString(dtFej.Rows[0]["ID"])), (System.Data.SqlServerCe.SqlCeConnection)Program.Database.dbConn);
                        daGyszam = new System.Data.SqlServerCe.SqlCeDataAdapter(String.Format("select * from tetel_sars where tetel_id in (select id from tetel WHERE FEJ_ID={0}) ORDER BY id", Convert.ToString(dtFej.Rows[0]["ID"])), (System.Data.SqlServerCe.SqlCeConnection)Program.Database.dbConn);
                        daFej.Fill(dsSend, "FEJ_ATAD");
                        daTetel.Fill(dsSend, "TETEL_ATAD");
                        daGyszam.Fill(dsSend, "GYSZAM_ATAD");
                        if (daFej != null) daFej.Dispose();
                        if (daTetel != null) daTetel.Dispose();
                        if (daGyszam != null) daGyszam.Dispose();
                    }
                    else
                    {
                        System.Data.SQLite.SQLiteDataAdapter daFej = null;
                        System.Data.SQLite.SQLiteDataAdapter daTetel = null;
                        System.Data.SQLite.SQLiteDataAdapter daGyszam = null;
                        daFej = new System.Data.SQLite.SQLiteDataAdapter("SELECT * FROM FEJ WHERE ID=" + Convert.ToString(dtFej.Rows[0]["ID"]), (System.Data.SQLite.SQLiteConnection)Program.Database.dbConn);
                        daTetel = new System.Data.SQLite.SQLiteDataAdapter(String.Format("SELECT * FROM TETEL WHERE cikkszam IS NOT NULL AND FEJ_ID={0} ORDER BY id", Convert.ToString(dtFej.Rows[0]["ID"])), (System.Data.SQLite.SQLiteConnection)Program.Database.dbConn);
                        daGyszam = new System.Data.SQLite.SQLiteDataAdapter(String.Format("select * from tetel_sars where tetel_id in (select id from tetel WHERE FEJ_ID={0}) ORDER BY id", Convert.ToString(dtFej.Rows[0]["ID"])), (System.Data.SQLite.SQLiteConnection)Program.Database.dbConn);
                        daFej.Fill(dsSend, "FEJ_ATAD");
                        daTetel.Fill(dsSend, "TETEL_ATAD");
                        daGyszam.Fill(dsSend, "GYSZAM_ATAD");
                        if (daFej != null) daFej.Dispose();
                        if (daTetel != null) daTetel.Dispose();
                        if (daGyszam != null) daGyszam.Dispose();
                    }

                    //atadó tábla módosítása
                    dsSend.Tables["FEJ_ATAD"].Rows[0]["LEZARVA"] = DateTime.Now;
                    // Only the copy in dsSend is changed: LEZARVA becomes the current time, and
                    // TARHELY gets an "AR" prefix unless biz_tipus is "lel" (TARHELY "12" would
                    // become "AR12").
                    dsSend.Tables["FEJ_ATAD"].Rows[0]["TARHELY"] = (biz_tipus == "lel" ? String.Empty : "AR") + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]);

                    //kiírás
                    using (TextWriter tw = new StreamWriter(String.Format("{0}\\fej{1}.xml", path, fej_id), false))
                    {
                        // WriteSchema puts the table schema in front of the data, so a reader can
                        // rebuild the column types from the file alone.
                        dsSend.Tables["FEJ_ATAD"].WriteXml(tw, XmlWriteMode.WriteSchema);
                    }
                    using (TextWriter tw = new StreamWriter(String.Format("{0}\\tetel{1}.xml", path, fej_id), false))
                    {
                        dsSend.Tables["TETEL_ATAD"].WriteXml(tw, XmlWriteMode.WriteSchema);
                    }
                    using (TextWriter tw = new StreamWriter(String.Format("{0}\\gyszam{1}.xml", path, fej_id), false))
                    {
                        dsSend.Tables["GYSZAM_ATAD"].WriteXml(tw, XmlWriteMode.WriteSchema);
                    }
                }
                finally
                {
                    if (dsSend != null) dsSend.Dispose();
                }

                // Anonym runs after all three files are written and before the fej row is stamped.
                Anonym(Convert.ToInt32(dtFej.Rows[0]["ID"]));
                // The stamp is chosen from asaLogic first and then from parameter 6006; filenev
                // names the header file, for example fej7.xml for ID 7.
                if (Program.Database is Database.asaLogic)
                    Program.Database.ExecSQL(String.Format("UPDATE fej SET lezarva=Now(),filenev='fej{0}.xml' WHERE id={1}", fej_id, Convert.ToString(dtFej.Rows[0]["ID"])));
                else
                {
                    if (dbtipus != "2")
                        Program.Database.ExecSQL(String.Format("UPDATE fej SET lezarva=GETDATE(),filenev='fej{0}.xml' WHERE id={1}", fej_id, Convert.ToString(dtFej.Rows[0]["ID"])));
                    else
                        Program.Database.ExecSQL(String.Format("UPDATE fej SET lezarva=date('now'),filenev='fej{0}.xml' WHERE id={1}", fej_id, Convert.ToString(dtFej.Rows[0]["ID"])));
                }
                dtTetel.Rows.Clear();
                dtFej.Rows.Clear();
            }
            catch (IOException ex)
            {
                // The IOException branch deletes all three XML files; the general branch below
                // deletes the fej and tetel files.
                if (File.Exists(String.Format("{0}\\fej{1}.xml", path, fej_id))) File.Delete(String.Format("{0}\\fej{1}.xml", path, fej_id));
                if (File.Exists(String.Format("{0}\\tetel{1}.xml", path, fej_id))) File.Delete(String.Format("{0}\\tetel{1}.xml", path, fej_id));
                if (File.Exists(String.Format("{0}\\gyszam{1}.xml", path, fej_id))) File.Delete(String.Format("{0}\\gyszam{1}.xml", path, fej_id));
                MessageClass.ShowMessage("Az adatátadás nem sikerült!\r\n" + ex.Message, "HIBA!");
                return;
            }
            catch (Exception ex)
            {
                if (File.Exists(String.Format("{0}\\fej{1}.xml", path, fej_id))) File.Delete(String.Format("{0}\\fej{1}.xml", path, fej_id));
                if (File.Exists(String.Format("{0}\\tetel{1}.xml", path, fej_id))) File.Delete(String.Format("{0}\\tetel{1}.xml", path, fej_id));
                MessageClass.ShowMessage("Az adatátadás nem sikerült!\r\n" + ex.Message, "HIBA!");
                return;
            }
            finally
            {
                // The database is closed in finally, so this happens on success and on both
                // failure branches.
                Program.Database.Close();
            }
        }
        /// <summary>
        /// Writes p in UTF-16 with one line per item, then appends the package's anonym lines.
        /// Stamping and clearing are left to Ukrtxt after this returns.
        /// </summary>
        private void LelPsion(string p)
        {
            StringBuilder sb = new StringBuilder();
            using (TextWriter tw = new StreamWriter(p, false, Encoding.Unicode))
            {
                foreach (DataRow dr in Database.dbLogic.Ds.Tables["TETEL"].Rows)
                {
                    sb.Length = 0;
                    // The first field is '2' when CIKKSZAM and AZON_KOD are equal as text, and '1'
                    // otherwise.
                    sb.Append(Convert.ToString(dr["CIKKSZAM"]) == Convert.ToString(dr["AZON_KOD"]) ? '2' : '1'); sb.Append(",");
                    sb.Append(Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["DOLGOZO"])); sb.Append(",");
                    // RAKTAR is zero-padded to four characters and TARHELY to five, so "7" becomes
                    // "0007" and "12" becomes "00012". PadLeft does not shorten longer values.
                    sb.Append(Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["RAKTAR"]).PadLeft(4, '0')); sb.Append(",");
                    sb.Append(Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]).PadLeft(5, '0')); sb.Append(",");
                    sb.Append(Convert.ToString(dr["AZON_KOD"])); sb.Append(",");
                    // Appends the three-character text quote-comma-quote as a field of its own.
                    sb.Append("\",\""); sb.Append(",");
                    // A DBNull quantity makes Convert.ToDecimal throw; otherwise the value gets
                    // two decimals with a dot, for example 3.50.
                    sb.Append(Convert.ToDecimal(dr["MENNYISEG"]).ToString("0.00", CultureInfo.InvariantCulture)); sb.Append(",");
                    sb.Append("\",\""); sb.Append(",");
                    sb.Append(Convert.ToString(dr["ME"])); sb.Append(",");
                    // The text is "ELSÖ" only when EI is exactly "E"; any other value, null
                    // included, gives "IKER". A fixed "Z" field follows.
                    sb.Append(Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["EI"]) == "E" ? "ELSÖ" : "IKER"); sb.Append(",Z,");
                    sb.Append(Convert.ToString(dr["CIKKSZAM"])); sb.Append(",");
                    sb.Append("0");
                    tw.WriteLine(sb.ToString());
                }
            }
            Anonym(Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
        }
        /// <summary>
        /// Writes p in ASCII with one line per item, sorted by supplier and id, and keeps a copy of
        /// every line in sbPackage. Depending on WORKMODE, the copy can be stored in fileadat and
        /// the file deleted. It then appends the anonym lines and can offer to carry items that are
        /// not fully received over to a new package.
        /// </summary>
        private void BevRen(string p)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbPackage = new StringBuilder();
            // rendeles is true when the header has a MEGRENDELES value; it is one of the
            // conditions for offering the carry-over at the end.
            bool rendeles = Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["MEGRENDELES"] != DBNull.Value && Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["MEGRENDELES"] != null;
            decimal osszmennyseg, osszrendmennyiseg;
            int tetelszamfolytat = 0;
            using (TextWriter tw = new StreamWriter(p, false, Encoding.ASCII))
            {
                DataView dv = Database.dbLogic.Ds.DefaultViewManager.CreateDataView(Database.dbLogic.Ds.Tables["TETEL"]);
                dv.Sort = "szallito ASC,id ASC";
                String szallito = String.Empty;
                int szallvalt = 0;
                string bizszam = Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["BIZSZAM"]);
                string partnerkod = String.Empty;
                if (Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER"] != DBNull.Value)
                    partnerkod = Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["PARTNER"]);

                bool anonym10 = Parameter.Instance.GetValue(12) == "10";
                foreach (DataRowView dr in dv)
                {
                    // szallvalt counts supplier changes in sorted order. For suppliers A, A, B and
                    // biz_tipus "ren" with BIZSZAM "R10", the document numbers are R10, R10 and
                    // R10/2. Rows with a null SZALLITO leave the counter unchanged.
                    if (dr.Row["SZALLITO"] != DBNull.Value && Convert.ToString(dr.Row["SZALLITO"]) != szallito)
                    {
                        szallito = Convert.ToString(dr.Row["SZALLITO"]);
                        szallvalt++;
                    }
                    sb.Length = 0;
                    // When the supplier is missing or empty, the header's PARTNER code is used
                    // instead, or an empty field when that is null too.
                    sb.Append((dr.Row["SZALLITO"] == DBNull.Value || Convert.ToString(dr.Row["SZALLITO"]) == String.Empty) ? partnerkod : Convert.ToString(dr.Row["SZALLITO"]));
                    sb.Append(","); sb.Append(bizszam + ((biz_tipus == "ren" && szallvalt > 1) ? "/" + szallvalt.ToString() : String.Empty));
                    sb.Append(","); sb.Append(Convert.ToString(dr.Row["CIKKSZAM"]));
                    sb.Append(",");
                    // With no CIKKSZAM the code field is AZON_KOD; otherwise it is SZALLCO,
                    // falling back to AZON_KOD when SZALLCO is null.
                    if (string.IsNullOrEmpty(Convert.ToString(dr.Row["CIKKSZAM"]))) sb.Append(Convert.ToString(dr.Row["AZON_KOD"]));
                    else sb.Append(dr.Row["SZALLCO"] == DBNull.Value ? Convert.ToString(dr.Row["AZON_KOD"]) : Convert.ToString(dr.Row["SZALLCO"]));
                    sb.Append(",");
                    // For the two supplier codes listed here, MENNYISEG is always written. For any
                    // other supplier, AZON_MENNYISEG is written when it is present and
                    // SZALLCO_SZORZO is above 1: with a factor of 6, AZON_MENNYISEG 2 and
                    // MENNYISEG 12, the field is 2.000.
                    if (dr.Row["SZALLITO"] != DBNull.Value && (Convert.ToString(dr.Row["SZALLITO"]) == "0080000000" || Convert.ToString(dr.Row["SZALLITO"]) == "0080001053"))
                        osszmennyseg = dr.Row["MENNYISEG"] == DBNull.Value ? 0 : Convert.ToDecimal(dr.Row["MENNYISEG"]);
                    else
                    {
                        if (dr.Row["AZON_MENNYISEG"] != DBNull.Value && dr.Row["SZALLCO_SZORZO"] != DBNull.Value && Convert.ToDecimal(dr.Row["SZALLCO_SZORZO"]) > 1)
                            osszmennyseg = dr.Row["AZON_MENNYISEG"] == DBNull.Value ? 0 : Convert.ToDecimal(dr.Row["AZON_MENNYISEG"]);
                        else
                            osszmennyseg = dr.Row["MENNYISEG"] == DBNull.Value ? 0 : Convert.ToDecimal(dr.Row["MENNYISEG"]);
                    }
                    // An item counts toward carry-over when the written quantity is below the
                    // ordered one; with 6 written and 10 ordered it counts. A missing ordered
                    // quantity counts as 0, so that item never counts.
                    osszrendmennyiseg = dr.Row["RENDELT_MENNYISEG"] == DBNull.Value ? 0 : Convert.ToDecimal(dr.Row["RENDELT_MENNYISEG"]);
                    if (osszmennyseg < osszrendmennyiseg)
                    {
                        tetelszamfolytat++;
                    }
                    sb.Append(osszmennyseg.ToString("0.000", CultureInfo.InvariantCulture));
                    sb.Append(",");
                    sb.Append(dr.Row["DATUM"] == DBNull.Value ? String.Empty : Convert.ToDateTime(dr.Row["DATUM"]).ToString("yyyy.MM.dd"));
                    sb.Append(",");
                    sb.Append(dr.Row["EGYSEGAR"] == DBNull.Value ? String.Empty : Convert.ToDecimal(dr.Row["EGYSEGAR"]).ToString("0.00", CultureInfo.InvariantCulture));
                    sb.Append(",");
                    sb.Append(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["MEGRENDELES"] == DBNull.Value ? String.Empty : Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["MEGRENDELES"]));
                    sb.Append(",");
                    sb.Append(dr.Row["RENDELT_TETELSZAM"] == DBNull.Value ? String.Empty : Convert.ToInt32(dr.Row["RENDELT_TETELSZAM"]).ToString());
                    if (anonym10) sb.Append("," + Program.pdaAzonosito.Replace("-", ""));
                    tw.WriteLine(sb.ToString());
                    // sbPackage receives the same text as the file, one
                    // Environment.NewLine-terminated line per item.
                    sbPackage.Append(sb);
                    sbPackage.Append(Environment.NewLine);
                }
                Database.dbLogic.Ds.Tables["TETEL"].DefaultView.Dispose();
            }

            // In WORKMODE "1" or "4" the file stays on disk. In "3" it is deleted without being
            // stored. In any other mode its content goes into fileadat, with single quotes doubled
            // for the SQL literal, and the file is then deleted.
            if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "1" && Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "4")
            {
                if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "3")
                    Program.Database.ExecSQL(String.Format("INSERT INTO fileadat (filename,fileadat) VALUES ('{0}','{1}')", Path.GetFileName(p).Replace("'", "''"), sbPackage.ToString().Replace("'", "''")));
                if (File.Exists(p)) File.Delete(p);
            }
            Anonym(Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));

            // The offer appears only when rend_folytat is on, the header has an order, and at
            // least one item counts as short.
            if (Parameter.Instance.rend_folytat && rendeles != false && tetelszamfolytat > 0)
            {
                if (MessageClass.ShowMessage("Nincs minden rendelt tétel bevételezve! Később még bevételezi?", "Bevét", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.Database.Open();
                    int newfej_id = Program.Database.GetNextID("FEJ");
                    // The new fej row copies tipus, partner, megrendeles and zarolva, and its
                    // tetelszam is set to the number of short items. It is inserted before the
                    // UPDATE so the moved items have a header ID to point at.
                    using (IDbCommand com = Program.Database.CreateCommand(String.Format("INSERT INTO fej (id,tipus,tetelszam,partner,megrendeles,zarolva) SELECT {0},tipus,{1},partner,megrendeles,zarolva FROM fej WHERE id={2}", newfej_id, tetelszamfolytat, Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]))))
                    {
                        com.ExecuteNonQuery();
                        // Short items move to the new header with rendelt_mennyiseg reduced by
                        // what arrived and mennyiseg cleared: 10 ordered and 6 received leave 4
                        // ordered. The file written above still lists these items.
                        com.CommandText = String.Format("UPDATE tetel SET fej_id={0},rendelt_mennyiseg=rendelt_mennyiseg-COALESCE(mennyiseg,0),mennyiseg=null WHERE COALESCE(rendelt_mennyiseg,0)>COALESCE(mennyiseg,0) AND fej_id={1}", newfej_id, Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
                        com.ExecuteNonQuery();
                    }
                    Program.Database.Close();
                }
            }
        }

        /// <summary>
        /// Writes p in UTF-16 with one line per item: TARHELY, AZON_KOD and the quantity with two
        /// decimals, for example 12,ABC,3.50. A DBNull quantity makes Convert.ToDecimal throw.
        /// </summary>
        private void Zalnolix(string p)
        {
            string line;
            using (TextWriter tw = new StreamWriter(p, false, Encoding.Unicode))
            {
                foreach (DataRow drTetel in Database.dbLogic.Ds.Tables["TETEL"].Rows)
                {
                    line = Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]);
                    line += "," + Convert.ToString(drTetel["AZON_KOD"]);
                    line += "," + Convert.ToDecimal(drTetel["MENNYISEG"]).ToString("0.00", CultureInfo.InvariantCulture);
                    tw.WriteLine(line);
                }
            }
        }
    }
}
