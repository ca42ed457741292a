/*
 * Exports header rows from the FEJ table, with their TETEL line rows, as paired XML files, and
 * imports such pairs from a directory back into the local SQL Server Compact database. Both
 * directions share one SqlCeConnection plus the directories and store code that the constructors
 * read from parameter.xml. Each public method opens the connection itself and closes it before
 * returning. ExportLeltarData2XML writes a FEJ.XML/TET.XML pair for every closed, locked header
 * that has no FILENEV, then stores that file name so the header is not selected again.
 * LoadLeltarDataFromXml renumbers imported pairs after the current maximum IDs, inserts them and
 * moves the files into an input folder. ExportCsomag2XML exports one header by id.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Reports progress and warnings on the frmJegyzek passed in, so the interactive methods need
    /// the first constructor; the second leaves frm null.
    /// </summary>
    class cInterfaceAlgep
    {
        private frmJegyzek frm;
        private string iniFile = string.Empty;
        private SqlCeConnection ceConn;
        public XmlUtils.XmlProperties.XmlPropertiesManager prop;
        /// <summary>
        /// Names of the DataSet tables that hold one header and its lines while a single file pair
        /// is written or read.
        /// </summary>
        private string FEJ = "FEJ_AT";
        private string TETEL = "TET_AT";
        public string sFogep;
        public string sImpFilesDir;
        public string sExpFilesDir;
        public string sBoltkod;
        /// <summary>
        /// Last built export path prefix (directory, store code, TARHELY, header id), kept in a
        /// field and overwritten per header.
        /// </summary>
        public string sExpNevPefix;

        /// <summary>
        /// True unless parameter 121 is exactly "2"; an unset or other value counts as true.
        /// </summary>
        public bool bFogep;
        private string sExportMessage = "Leltár adatok exportálása főgép számára";
        private string sExportCimke   = "Legyártott fájlok :";
        private string sImportMessage = "Algép leltár adatok beforgatása";
        private string sImportCimke   = "Beforgatott fájlok :";

        /// <summary>
        /// Reads the export directory, import directory (332), machine flag (121) and store code
        /// (1015), then creates the connection without opening it.
        /// </summary>
        public cInterfaceAlgep(frmJegyzek fj)
        {
            frm = fj;

            prop = new XmlUtils.XmlProperties.XmlPropertiesManager();
            prop.GetParameters("parameter.xml");
            prop.GetParamValue(PropertyName.EXPORTDIR, ref sExpFilesDir);
            prop.GetParamValue(332, ref sImpFilesDir);
            prop.GetParamValue(121, ref sFogep);
            prop.GetParamValue(1015, ref sBoltkod);

            bFogep = sFogep == "2" ? false : true;

            string connectionString = Leltar3000.Properties.Settings.Default.garmenoConnectionString;
            ceConn = new SqlCeConnection(connectionString);
        }

        /// <summary>
        /// Same setup as the form constructor but reuses a given parameter manager; frm stays null,
        /// so only ExportCsomag2XML can be used safely from here.
        /// </summary>
        public cInterfaceAlgep(XmlUtils.XmlProperties.XmlPropertiesManager _prop)
        {
            prop = _prop;

            prop.GetParameters("parameter.xml");
            prop.GetParamValue(PropertyName.EXPORTDIR, ref sExpFilesDir);
            prop.GetParamValue(332, ref sImpFilesDir);
            prop.GetParamValue(121, ref sFogep);
            prop.GetParamValue(1015, ref sBoltkod);

            bFogep = sFogep == "2" ? false : true;

            string connectionString = Leltar3000.Properties.Settings.Default.garmenoConnectionString;
            ceConn = new SqlCeConnection(connectionString);
        }

        /// <summary>
        /// Lets callers open the shared connection without an exception when it is already open.
        /// </summary>
        private void ceConnOpen()
        {
            if(!ceConn.State.Equals(ConnectionState.Open)) ceConn.Open();

        }

        private bool ReadyDataExist()
        {
            int db = 0;

            ceConnOpen();
            // A header is ready for export when LEZARVA is set, ZAROLVA is 1 (null counts as 0)
            // and no file name has been recorded yet.
            SqlCeCommand com = new SqlCeCommand("SELECT COUNT(*) FROM FEJ WHERE LEZARVA IS NOT NULL AND COALESCE(ZAROLVA,0) = 1 AND FILENEV IS NULL", ceConn);
            db = Convert.ToInt32(com.ExecuteScalar());
            ceConn.Close();

            return (db > 0);

        }

        public void ExportLeltarData2XML()
        {
            // With nothing to export the form is closed through Kilep and no files are written.
            if(!ReadyDataExist())
            {
                MessageBox.Show("Jelenleg nincs átadandó leltár adat", "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                frm.Kilep();
            }
            else
            {

            ShowJegyzekForm(sExpFilesDir, sExportMessage, sExportCimke);

            int cntKesz = 0;

            DataSet dsLeltar = new DataSet("garmenoDataSet");

            string selectFej = "SELECT * FROM FEJ where id = {0}";
            string selectTet = "SELECT * FROM TETEL where fej_id = {0} ORDER BY ID";

            dsLeltar.Namespace = "http://tempuri.org/garmenoDataSet.xsd";

            // Opened directly rather than through ceConnOpen; ReadyDataExist has just closed it,
            // so this does not throw.
            ceConn.Open();

            // The candidate headers go into table FEJEK; the command builder supplies the UPDATE
            // used after the loop to write FILENEV and ZAROLVA back.
            SqlCeDataAdapter exportFej = new SqlCeDataAdapter("SELECT * FROM FEJ WHERE LEZARVA IS NOT NULL AND COALESCE(ZAROLVA,0) = 1 AND FILENEV IS NULL ORDER BY ID", ceConn);
            SqlCeCommandBuilder exportFejCb = new SqlCeCommandBuilder(exportFej);
            exportFej.InsertCommand = exportFejCb.GetInsertCommand();
            exportFej.UpdateCommand = exportFejCb.GetUpdateCommand();
            exportFej.DeleteCommand = exportFejCb.GetDeleteCommand();

            // Id 0 is used only to create the FEJ_AT and TET_AT tables with their columns; the
            // loop clears them and refills them with the real id.
            SqlCeDataAdapter adapFej = new SqlCeDataAdapter(string.Format(selectFej, 0), ceConn);
            SqlCeDataAdapter adapTet = new SqlCeDataAdapter(string.Format(selectTet, 0), ceConn);

            exportFej.Fill(dsLeltar, "FEJEK");
            adapFej.Fill(dsLeltar, FEJ);
            adapTet.Fill(dsLeltar, TETEL);

            // Ensures exactly one trailing backslash so that Substring(sExpFilesDir.Length) below
            // yields the bare file name.
            sExpFilesDir += sExpFilesDir.EndsWith("\\") ? "" : "\\";
            int maxFej = dsLeltar.Tables["FEJEK"].Rows.Count;

            foreach (DataRow row in dsLeltar.Tables["FEJEK"].Rows)
            {
                dsLeltar.Tables[FEJ].Clear();
                dsLeltar.Tables[TETEL].Clear();

                string selectedFejId = row["ID"].ToString();

                // Example: directory "C:\exp\", store "B1", TARHELY "R2 " and id 17 give prefix
                // "C:\exp\B1_R2_17_", so the files become B1_R2_17_FEJ.XML and B1_R2_17_TET.XML.
                sExpNevPefix = sExpFilesDir + sBoltkod + "_" + row["TARHELY"].ToString().Trim() + "_" + String.Format("{0}",selectedFejId) + "_";

                adapFej.SelectCommand.CommandText = string.Format(selectFej, selectedFejId);
                adapFej.Fill(dsLeltar, FEJ);

                adapTet.SelectCommand.CommandText = string.Format(selectTet, selectedFejId);
                adapTet.Fill(dsLeltar, TETEL);

                // Only the exported copy gets PARTNER; the FEJEK row that is saved later gets just
                // FILENEV and ZAROLVA.
                dsLeltar.Tables[FEJ].Rows[0]["PARTNER"] = sBoltkod;
                dsLeltar.Tables[FEJ].Rows[0]["FILENEV"] = sExpNevPefix.Substring(sExpFilesDir.Length) + "FEJ.XML";
                dsLeltar.Tables[FEJ].WriteXml(sExpNevPefix + "FEJ.XML");

                dsLeltar.Tables[TETEL].WriteXml(sExpNevPefix + "TET.XML");

                row["FILENEV"] = sExpNevPefix.Substring(sExpFilesDir.Length) + "FEJ.XML";
                row["ZAROLVA"] = true;
                // Incremented once per written file, so the progress list numbers FEJ and TET
                // files 1, 2, 3, 4 and so on.
                cntKesz++;

                frm.AddLine(cntKesz.ToString() + ".  " + sExpNevPefix.Substring(sExpFilesDir.Length) + "FEJ.XML...... kész");
                cntKesz++;
                frm.AddLine(cntKesz.ToString() + ".  " + sExpNevPefix.Substring(sExpFilesDir.Length) + "TET.XML...... kész");

                // Lets the form repaint between headers, because the loop runs on the UI thread.
                Application.DoEvents();

            }

            if(cntKesz > 0)
            {
                var transaction = ceConn.BeginTransaction();
                try
                {
                    // Persists FILENEV for all exported headers at once, which takes them out of
                    // the ReadyDataExist selection. The XML files were written inside the loop, so
                    // they remain on disk if this fails.
                    exportFej.Update(dsLeltar.Tables["FEJEK"]);

                }
                catch (Exception t)
                {
                    transaction.Rollback();
                    ceConn.Close();
                    MessageBox.Show(t.Message, "HIBA!!!");
                    frm.btnKilep.Enabled = true;
                    return;
                }
                transaction.Commit();
            }

            ceConn.Close();

            frm.AddLine(" ");
            frm.AddLine("A fájlokat kérem továbbitani a főgép fogadó könyvtárába! ");
            // Reports the number of headers, not cntKesz, which counts two files per header.
            frm.ShowKesz(string.Format("{0} db. bizonylat kész!", maxFej));
            Application.DoEvents();
            frm.btnKilep.Enabled = true;
            }
        }

        private void ShowJegyzekForm(string ktar, string uzenet, string cimke)
        {
           frm.ShowInputKtar(ktar, uzenet, cimke);
           frm.Show();
           // Disables the calling form while the list form is shown; the methods enable only
           // btnKilep at the end.
           frm.hivo_form.Enabled = false;
            
        }

        public void LoadLeltarDataFromXml()
        {
            // Headers only; each line file is found by swapping the suffix. The name is matched
            // case-insensitively, so "FEJ.XML" is found too, on every file system.
            string[] dirs = Array.FindAll(Directory.GetFiles(sImpFilesDir, "*", SearchOption.TopDirectoryOnly), f => f.EndsWith("fej.xml", StringComparison.OrdinalIgnoreCase));

            // Next free id is the current maximum plus one, or 1 on an empty table.
            string maxFejIdCom = "SELECT COALESCE(MAX(id),0)+1 FROM FEJ";
            string maxTetelIdCom = "SELECT COALESCE(MAX(id),0)+1 FROM TETEL";

            if (dirs.Length <= 0)
            {
                MessageBox.Show("Jelenleg nincs betöltendő leltár adat", "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                frm.Kilep();
                return;
            }

            ShowJegyzekForm(sImpFilesDir, sImportMessage, sImportCimke);

            int cntKesz = 0;

            DataSet dsLeltar = new DataSet("garmenoDataSet");

            // Id 0 queries only load the table schema so ReadXml has matching columns and the
            // command builders can derive INSERT commands.
            string selectFej = "SELECT * FROM FEJ where id = 0";
            string selectTet = "SELECT * FROM TETEL where id = 0";
            
            dsLeltar.Namespace = "http://tempuri.org/garmenoDataSet.xsd";

            ceConnOpen();

            SqlCeDataAdapter adapFej = new SqlCeDataAdapter(selectFej, ceConn);
            SqlCeCommandBuilder cb1 = new SqlCeCommandBuilder(adapFej);
            adapFej.InsertCommand = cb1.GetInsertCommand();
            adapFej.UpdateCommand = cb1.GetUpdateCommand();
            adapFej.DeleteCommand = cb1.GetDeleteCommand();

            SqlCeDataAdapter adapTet = new SqlCeDataAdapter(selectTet, ceConn);
            SqlCeCommandBuilder cb2 = new SqlCeCommandBuilder(adapTet);
            adapTet.InsertCommand = cb2.GetInsertCommand();
            adapTet.UpdateCommand = cb2.GetUpdateCommand();
            adapTet.DeleteCommand = cb2.GetDeleteCommand();

            adapFej.Fill(dsLeltar, FEJ);
            adapTet.Fill(dsLeltar, TETEL);

            // Relative to the working directory, the same base used for currDir below where
            // processed files are moved.
            if (!Directory.Exists("input")) Directory.CreateDirectory("input");

            SqlCeCommand ceMaxCom = new SqlCeCommand(maxFejIdCom, ceConn);

            string filename;
            string filenameTet;
            string currDir = Directory.GetCurrentDirectory();
            currDir += currDir.EndsWith("\\") ? "" : "\\";

            int currentFejId;
            int currentTetId;


            foreach (string dir in dirs)
            {
                if (!File.Exists(dir)) continue;

                // Cuts the 7 characters of "FEJ.XML"; for "D:\imp\B1_R2_17_FEJ.XML" this leaves
                // "D:\imp\B1_R2_17_" and the line file "D:\imp\B1_R2_17_TET.XML".
                filename = dir.Substring(0, dir.Length - 7);
                filenameTet = filename + "TET.XML";
                FileInfo fileInfo = new FileInfo(dir);
                string fileOnly = fileInfo.Name.Substring(0, fileInfo.Name.Length - 7);


                // A header without its line file is skipped and left in place, so it is found
                // again on the next import.
                if (!File.Exists(filenameTet))
                {
                    MessageBox.Show("Adatátvétel integritás megsértés: \r\n Létezik a " + dir + " fájl, \r\n hiányzik a " + filenameTet + " fájl \r\n - NEM LESZ BETÖLTVE!!! ", "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }

                // Queried per file because each earlier pair is already committed and has raised
                // the maximums.
                ceMaxCom.CommandText = maxFejIdCom;
                currentFejId = Convert.ToInt32(ceMaxCom.ExecuteScalar());
                ceMaxCom.CommandText = maxTetelIdCom;
                currentTetId = Convert.ToInt32(ceMaxCom.ExecuteScalar());

                dsLeltar.Tables[FEJ].Clear();
                dsLeltar.Tables[TETEL].Clear();


                // Rows read from XML are added as new rows, which makes the Update calls below
                // issue INSERTs; at least one header row is expected in the file.
                dsLeltar.Tables[FEJ].ReadXml(dir);
                dsLeltar.Tables[TETEL].ReadXml(filenameTet);

                // The exported ID is replaced, so the same file imported twice becomes two
                // separate headers. The header is stored unlocked with the line count and arrival
                // time.
                dsLeltar.Tables[FEJ].Rows[0]["ID"] = currentFejId;
                dsLeltar.Tables[FEJ].Rows[0]["TETELSZAM"] = dsLeltar.Tables[TETEL].Rows.Count;
                dsLeltar.Tables[FEJ].Rows[0]["BEERKEZETT"] = DateTime.Now;
                dsLeltar.Tables[FEJ].Rows[0]["ZAROLVA"] = false;
                // Example: with TETEL max 40 and three lines, they get IDs 41, 42, 43 and all
                // point to the new header id.
                foreach (DataRow rowTet in dsLeltar.Tables[TETEL].Rows)
                {
                    rowTet["FEJ_ID"] = currentFejId;
                    rowTet["ID"] = currentTetId;
                    currentTetId++;
                }

                // On failure the method stops; pairs committed earlier stay in the database and
                // have already been moved.
                var transaction = ceConn.BeginTransaction();
                try
                {
                adapFej.Update(dsLeltar.Tables[FEJ]);
                adapTet.Update(dsLeltar.Tables[TETEL]);
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ceConn.Close();
                    MessageBox.Show(ex.Message, "HIBA!!!");
                    frm.btnKilep.Enabled = true;
                    return;
                }
                transaction.Commit();

                // The timestamp suffix keeps repeated imports of the same names from colliding in
                // the input folder.
                string datum = DateTime.Now.ToString("-yyMMdd-HHmmss");
                File.Move(dir, currDir + "input\\" + fileOnly + "FEJ" + datum + ".XML");
                File.Move(filenameTet, currDir + "input\\" + fileOnly + "TET" + datum + ".XML");

                // Move normally removes the source; these checks only delete a copy that is still
                // there.
                if (File.Exists(dir))
                {
                    File.Delete(dir);
                }
                if (File.Exists(filenameTet))
                {
                    File.Delete(filenameTet);
                }

                frm.AddLine(fileOnly + "FEJ.XML...... kész");
                frm.AddLine( "  átmásolva : input\\" + fileOnly + "FEJ" + datum + ".XML");
                frm.AddLine(fileOnly+ "TET.XML...... kész");
                frm.AddLine("  átmásolva : input\\" + fileOnly + "TET" + datum + ".XML");

                Application.DoEvents();
                cntKesz++;
            }

            ceConn.Close();

            frm.AddLine(" ");
            frm.AddLine("Az adatok beforgatása megtörtént! ");
            // Shows the number of header files found, which includes any pairs skipped for a
            // missing TET file.
            frm.ShowKesz(string.Format("{0} db. bizonylat kész!", dirs.Length));
            Application.DoEvents();
            frm.btnKilep.Enabled = true;
        }

        /// <summary>
        /// Unlike the batch export, this selects by id even when FILENEV is already set, and
        /// returns an empty string on success or when the header is not closed and locked.
        /// </summary>
        public string ExportCsomag2XML(int _fejId)
        {
            bool lezart = false;
            DataSet dsLeltar = new DataSet("garmenoDataSet");

            string selectFej = "SELECT * FROM FEJ where id = {0}";
            string selectTet = "SELECT * FROM TETEL where fej_id = {0} ORDER BY ID";

            dsLeltar.Namespace = "http://tempuri.org/garmenoDataSet.xsd";

            ceConn.Open();

            // Same closed-and-locked test as ReadyDataExist but for one id; the command builder
            // provides the UPDATE for FILENEV.
            SqlCeDataAdapter exportFej = new SqlCeDataAdapter(string.Format("SELECT * FROM FEJ WHERE ID = {0} AND LEZARVA IS NOT NULL AND COALESCE(ZAROLVA,0) = 1", _fejId), ceConn);
            SqlCeCommandBuilder exportFejCb = new SqlCeCommandBuilder(exportFej);
            exportFej.InsertCommand = exportFejCb.GetInsertCommand();
            exportFej.UpdateCommand = exportFejCb.GetUpdateCommand();
            exportFej.DeleteCommand = exportFejCb.GetDeleteCommand();

            SqlCeDataAdapter adapFej = new SqlCeDataAdapter(string.Format(selectFej, _fejId), ceConn);
            SqlCeDataAdapter adapTet = new SqlCeDataAdapter(string.Format(selectTet, _fejId), ceConn);

            exportFej.Fill(dsLeltar, "FEJEK");
            adapFej.Fill(dsLeltar, FEJ);
            adapTet.Fill(dsLeltar, TETEL);

            // Appends the separator to the field itself; the EndsWith check keeps repeated calls
            // from adding a second one.
            sExpFilesDir += sExpFilesDir.EndsWith("\\") ? "" : "\\";

            string fogep;

            foreach (DataRow row in dsLeltar.Tables["FEJEK"].Rows)
            {
                lezart = true;
                dsLeltar.Tables[FEJ].Clear();
                dsLeltar.Tables[TETEL].Clear();

                sExpNevPefix = sExpFilesDir + sBoltkod + "_" + row["TARHELY"].ToString().Trim() + "_" + _fejId.ToString() + "_";

                // The adapters already hold this id in their queries, so refilling after Clear
                // reloads the same header and lines.
                adapFej.Fill(dsLeltar, FEJ);
                adapTet.Fill(dsLeltar, TETEL);

                dsLeltar.Tables[FEJ].Rows[0]["PARTNER"] = sBoltkod;
                dsLeltar.Tables[FEJ].Rows[0]["FILENEV"] = sExpNevPefix.Substring(sExpFilesDir.Length) + "FEJ.XML";

                // Re-reads parameter 121 with "2" as the default, so files are written only when
                // the value is "2" or not set.
                fogep = "2";
                prop.GetParamValue(121, ref fogep);

                // When this check fails, no files are written but FILENEV is still recorded,
                // marking the header as handled.
                if(fogep == "2")
                {
                    dsLeltar.Tables[FEJ].WriteXml(sExpNevPefix + "FEJ.XML");
                    dsLeltar.Tables[TETEL].WriteXml(sExpNevPefix + "TET.XML");
                }

                row["FILENEV"] = sExpNevPefix.Substring(sExpFilesDir.Length) + "FEJ.XML";
                row["ZAROLVA"] = true;

            }

            if (lezart)
            {
                var transaction = ceConn.BeginTransaction();
                try
                {
                    exportFej.Update(dsLeltar.Tables["FEJEK"]);

                }
                catch (Exception t)
                {
                    transaction.Rollback();
                    ceConn.Close();
                    // The caller receives the error text instead of a message box, so this method
                    // can run without a form.
                    return t.Message;
                }
                transaction.Commit();
            }

            ceConn.Close();

            return "";
        }

    }
}
