/*
 * Copies data between a SQL Server back office and the PDA side, in both directions. Betolt fills
 * the local SQL Server Compact tables from the CSPG_ tables, row by row through MSToCE.
 * JSONToVisma and the text importers chosen by TXTToVisma write PDA documents back into CSPG_Fej,
 * CSPG_Tetel, CSPG_Tetel_sarzs or the TMP_PDA_ tables. Init must run first, because it creates the
 * shared conn field that the load, sync check, imports and order queries open and close around
 * each operation. The lookup methods from GetNewConnection onward open their own short-lived
 * connections and return FEJ, TETEL, CIKK, CIKK_KOD and CIKK_KESZLET objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using PDAInterface.JSONClass;
using Opus4000DAL.Model;
using System.ServiceModel;
using PDAInterface.WCF;

namespace PDAInterface
{
    /// <summary>
    /// Owns one shared SqlConnection in conn and releases it in Dispose. Methods that use conn
    /// expect it closed on entry, or check its state, and close it again when they finish. The
    /// lookup methods at the end never touch conn; each one builds and disposes a connection of its
    /// own.
    /// </summary>
    public class VismaClass : IDisposable
    {

        /// <summary>
        /// _interface gives the class the local SQL Server Compact connection (ceConn), the
        /// CreateCECommand helper that builds the local insert commands, and the form whose SetText
        /// shows progress and errors. The loaders write through it, and so does Init.
        /// </summary>
        private cInterface _interface;
        Dictionary<string, int> beszurva;
        /// <summary>
        /// Created once by Init and kept closed between operations. Init sets it back to null when
        /// its test open fails, so the next Init builds a new one from freshly read parameters.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Field separator for the comma-delimited imports: Nyugta, EgyebMozgas and BevRen.
        /// Arutasitas splits on semicolons and Cimke on commas given inline.
        /// </summary>
        private char[] split = new char[] { ',' };

        /// <summary>
        /// A fixed en-US culture for decimals read from the text files. "12.5" therefore parses as
        /// twelve and a half whatever the machine's regional settings are. Dates in the same files
        /// go through Convert.ToDateTime with the current culture instead.
        /// </summary>
        CultureInfo cinfo = new CultureInfo("en-US");

        /// <summary>
        /// Only stores the interface. No SQL Server connection exists until Init runs.
        /// </summary>
        public VismaClass(cInterface iface)
        {
            _interface = iface;
        }

        /// <summary>
        /// Builds the shared connection on the first call only; later calls, including the ones
        /// every text importer makes, reuse the same object. The first call also adds a Megjegyzes
        /// column to CSPG_Fej when the column is absent, because JSONToVisma inserts into it. The
        /// method returns true both when the test open succeeds and when the caught failure path
        /// runs. Callers see a failure only in the message box and in conn being null.
        /// </summary>
        public bool Init()
        {
            String ip = string.Empty;
            String db = string.Empty;
            String user = string.Empty;
            String pass = string.Empty;

            // Parameters 6010 to 6013 fill the Server, Database, User ID and Password slots of the
            // connection string, in that order. GetNewConnection reads the same four.
            Program.prop.GetParamValue(6010, ref ip);
            Program.prop.GetParamValue(6011, ref db);
            Program.prop.GetParamValue(6012, ref user);
            Program.prop.GetParamValue(6013, ref pass);

            if (conn == null)
            {
                // Timeout=10 limits the wait for a connection to ten seconds.
                // MultipleActiveResultSets allows more than one active reader or command on this
                // one connection at the same time.
                conn = new SqlConnection(string.Format("Server={0};Database={1};User ID={2};Password={3};Timeout=10;MultipleActiveResultSets=true", ip ,db, user, pass));
                conn.Open();

                // This first open and the schema change sit outside the try block. A server that
                // cannot be reached at this point throws to the caller rather than reaching the
                // message box below.
                SqlCommand cmd = new SqlCommand(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS 
                                                           WHERE TABLE_NAME='CSPG_Fej' AND column_name='MEGJEGYZES') 
                                                BEGIN 
                                                    ALTER TABLE CSPG_Fej ADD Megjegyzes NVARCHAR(200);
                                                END;",conn);
                cmd.ExecuteNonQuery();

                // Closed at once, because conn is kept closed between operations.
                conn.Close();
            }
            // Test connection: a successful open and close proves that the server and credentials
            // work. The empty command is created but never executed.
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                SqlCommand cmd = new SqlCommand("", conn);

                conn.Close();
            }
            catch (Exception ex)
            {
                // On failure the connection is disposed and cleared. The next call then starts
                // from scratch, rereading parameters 6010 to 6013.
                Trace.WriteLine(ex.ToString());
                if (conn != null)
                {
                    conn.Dispose();
                    conn = null;
                }
                String str = "Nem sikerült az MSSQL adatbázishoz csatlakozni!";
                this._interface.frm.SetText(str);
                MessageBox.Show(str,"Hiba");
            }

            return true;
        }

        /// <summary>
        /// Closes and releases the shared connection. A second call does nothing, since conn is
        /// null by then. Connections from GetNewConnection are not involved here.
        /// </summary>
        public void Dispose()
        {
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }
        }

        /// <summary>
        /// Copies every reference table from SQL Server into the local database in a fixed order,
        /// over one opened conn. Afa, Raktar, Dolgozo and Cikkcsoport catch nothing, so an error in
        /// one of them leaves this method before conn.Close. Partner, Cikk, Keszlet and Bolt handle
        /// their own errors, and the load goes on after them. conn must be closed on entry, because
        /// Open on an open SqlConnection throws.
        /// </summary>
        public void Betolt()
        {
            Trace.WriteLine("MSSQL betöltés indítása");
            // One open conn serves every loader. Each loader reads through it and writes to the
            // local database through _interface.ceConn.
            conn.Open();
            Trace.WriteLine("MSSQL ÁFA");
            Afa();
            Trace.WriteLine("MSSQL Raktár");
            Raktar();
            Trace.WriteLine("MSSQL Dolgozó");
            Dolgozo();
            Trace.WriteLine("MSSQL Cikkcsoport");
            Cikkcsoport();
            Trace.WriteLine("MSSQL Partner");
            Partner();
            Trace.WriteLine("MSSQL Cikk");
            // Cikk calls CikkKod itself at its end, so the code rows are loaded straight after the
            // items they belong to.
            Cikk();
            Trace.WriteLine("MSSQL Keszlet");
            Keszlet();
            Trace.WriteLine("MSSQL Bolt");
            Bolt();

            conn.Close();
        }

        /// <summary>
        /// Reports a sync request from the back office. It counts the rows in CSPG_StartKomm,
        /// deletes all of them, and returns true when the count was above zero, so each request is
        /// reported once. When conn is already open, another operation is using it; the check is
        /// skipped and returns false without touching the table.
        /// </summary>
        public bool CheckSync()
        {
            if (conn.State == ConnectionState.Open) return false;

            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM CSPG_StartKomm",conn);
            conn.Open();

            // The count is read before the delete, and the delete runs whatever the count was.
            // COUNT(*) comes back as a boxed int, which the cast in the return expects.
            object o = cmd.ExecuteScalar();
            cmd.CommandText = "DELETE FROM CSPG_StartKomm";
            cmd.ExecuteNonQuery();

            conn.Close();
            if(o != DBNull.Value && (int)o > 0) return true;
            return false;
        }
        #region Betöltő metódusok

        /// <summary>
        /// Loads CSPG_Cikktorzs into the local cikk table, keeping the first row for each item code
        /// and recording code to id in beszurva. After the commit it adds a cikk_kod row of type
        /// 'C' for every loaded item that has a cikkszam. Any error is logged and shown in a
        /// message box. CikkKod runs afterwards in every case, because its call sits outside the
        /// try block.
        /// </summary>
        private bool Cikk()
        {
            _interface.frm.SetText("Cikkek feldolgozása...");
            try
            {
                SqlCeCommand command;
                String[] paramkod = new String[]{"CIKK_ID","TIPUS","kod","szorzo","me","szallito","rendelheto","minrend","bonthato"};
                // MSToCE fills these parameters by name from the reader's columns: @nev takes
                // column nev, @cikkszam takes column cikkszam, and so on. A parameter with no
                // column of the same name keeps the value it already holds.
                _interface.CreateCECommand(out command, "insert into cikk (id,nev,me,gy_kod,afa_szazalek,egesz,ear_beszer,betet_brutto,gongyoleg_id,szavatossag,cikkcsoport,cikkszam,ear_brutto,ear_netto,ear_abrutto,afa_kod,nev1,nev2,akc_tol,akc_ig,tarhely,gyariszam) values (@id,@nev,@me,@gy_kod,@afa_szazalek,@egesz,@ear_beszer,@ear_gongyole,@gongyoleg_id,@szavatossag,@cikkcsoport,@cikkkod,@ear_brutto,@ear_netto,@ear_abrutto,@afa_kod,@termme,@termszorzo,@akc_tol,@akc_ig,@tarhely,@gyariszam)");
                SqlCeCommand cmd2 = new SqlCeCommand("insert into cikk_kod (cikk_id,tipus,kod,szorzo,me,szallito,rendelheto,minrend,bonthato) values (@cikk_id,@kod_tipus,@kod,@kod_szorzo,@kod_me,@kod_szallito,@rendelheto,@minrend,@bonthato)", _interface.ceConn);
                cmd2.Parameters.Add("@cikk_id",System.Data.SqlDbType.BigInt);
                cmd2.Parameters.Add("@kod_tipus",System.Data.SqlDbType.NVarChar);
                cmd2.Parameters.Add("@kod",System.Data.SqlDbType.NVarChar);
                cmd2.Parameters.Add("@kod_szorzo",System.Data.SqlDbType.Decimal);
                cmd2.Parameters.Add("@kod_me",System.Data.SqlDbType.NVarChar);
                cmd2.Parameters.Add("@kod_szallito", System.Data.SqlDbType.Decimal);
                cmd2.Parameters.Add("@rendelheto",System.Data.SqlDbType.NChar);
                cmd2.Parameters.Add("@minrend", System.Data.SqlDbType.Decimal);
                cmd2.Parameters.Add("@bonthato", System.Data.SqlDbType.NChar);
                
                SqlCommand cmd3 = new SqlCommand("SELECT * FROM CSPG_Cikktorzs",conn);

                SqlDataReader reader = cmd3.ExecuteReader();
                beszurva = new Dictionary<string,int>();
                // Both commands are bound to one local transaction, so all item rows commit
                // together.
                cmd2.Transaction = command.Transaction = _interface.ceConn.BeginTransaction();
                while (reader.Read())
                {
                    // For duplicate item codes the first row read wins, and later rows with the
                    // same code are skipped. Example: rows (5, "A1") and then (9, "A1") insert
                    // only id 5, and beszurva["A1"] becomes 5.
                    if (!beszurva.ContainsKey(reader.GetString(1)))
                    {
                        MSToCE(reader, command, false);
                        beszurva.Add(reader.GetString(1), reader.GetInt32(0));
                    }
                }
                reader.Close();
                // The commit comes before cmd4 runs, so the INSERT ... SELECT below sees every
                // item row. cmd4 runs without a transaction of its own.
                command.Transaction.Commit();
                SqlCeCommand cmd4 = _interface.ceConn.CreateCommand();
                // Each item with a cikkszam gets a code row whose kod is that cikkszam, with tipus
                // 'C', szorzo 1 and suly 'N'. An item can then be found by its own number as well
                // as by the back office codes that CikkKod adds.
                cmd4.CommandText = "insert into cikk_kod (tipus,cikk_id,kod,szorzo,me,suly) select 'C',id,cikkszam,1,me,'N' from cikk where cikkszam is not null";
                cmd4.ExecuteNonQuery();
                // The map is emptied as soon as the item load ends.
                beszurva = new Dictionary<string, int>();
               
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message);
            }

            CikkKod();
            return true;
        }

        /// <summary>
        /// Copies the codes in CSPG_CikkKod into the local cikk_kod table, skipping rows whose
        /// kod_tipus is NULL or blank. All rows go in under one transaction. Errors are only
        /// logged: no message box is shown and no rollback is issued.
        /// </summary>
        private bool CikkKod()
        {
            _interface.frm.SetText("Kódok feldolgozása...");
            try
            {
                SqlCeCommand command;
                String[] paramkod = new String[] { "CIKK_ID", "TIPUS", "kod", "szorzo", "me", "szallito", "rendelheto", "minrend", "bonthato" };
                _interface.CreateCECommand(out command, "insert into cikk_kod (cikk_id,tipus,kod,me,szorzo,szallito,rendelheto,minrend,bonthato) values (@cikk,@kod_tipus,@kod,@kod_me,@kod_szorzo,@kod_szallito,@rendelheto,@minrend,@bonthato)");
                                                        
                // The CAST to INTEGER turns a fractional multiplier into a whole number before it
                // reaches the PDA; 2.5 arrives as 2. A NULL multiplier stays NULL here and becomes
                // 1 in MSToCE. COALESCE turns a NULL kod_tipus into a blank, so a single
                // comparison drops both NULL and blank types.
                SqlCommand cmd = new SqlCommand("SELECT cikk,kod_tipus,kod,kod_me,CAST(CSPG_CikkKod.kod_szorzo as INTEGER) as kod_szorzo,kod_szallito,rendelheto,minrend,bonthato FROM CSPG_CikkKod WHERE COALESCE(Kod_tipus,' ')!=' '", conn);
                SqlDataReader reader = cmd.ExecuteReader();
                beszurva = new Dictionary<string, int>();
                command.Transaction = _interface.ceConn.BeginTransaction();
                while (reader.Read())
                {
                     // The true flag makes MSToCE fill any parameter named @cikk_id from beszurva.
                     // This insert names its item parameter @cikk, and that parameter is filled
                     // from the reader column cikk like any other.
                     MSToCE(reader, command, true);
                }
                
                command.Transaction.Commit();
                reader.Close();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            return true;
        }

        private void Keszlet()
        {
            _interface.frm.SetText("Készlet feldolgozása...");
            try
            {
                SqlCeCommand command;
                _interface.CreateCECommand(out command, "insert into cikk_keszlet (cikkszam,raktar,sars,lejarat,mennyiseg,telephely) values (@cikkszam,@raktar,@sars,@lejarat,@mennyiseg,@telephely)");
                SqlCommand cmd = new SqlCommand("select cikkkod as cikkszam,raktar,sars,lejarat,mennyiseg,telephely FROM CSPG_Keszlet WHERE Mennyiseg<>0", conn);

                SqlDataReader reader = cmd.ExecuteReader();
                command.Transaction = _interface.ceConn.BeginTransaction();
                while (reader.Read())
                {
                    MSToCE(reader, command);
                }
                command.Transaction.Commit();
                reader.Close();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Copies CSPG_afa into the local afa table in one local transaction. Exceptions are not
        /// caught here; they go up through Betolt to its caller.
        /// </summary>
        private void Afa()
        {
            SqlCeCommand command;
            _interface.CreateCECommand(out command, "insert into afa (id,kod,nev,szazalek) values (@id,@kod,@nev,@szazalek)");
            SqlCommand cmd = new SqlCommand("select id,kod,nev,szazalek FROM CSPG_afa", conn);

            SqlDataReader reader = cmd.ExecuteReader();
            command.Transaction = _interface.ceConn.BeginTransaction();
            while (reader.Read())
            {
                MSToCE(reader, command);
            }
            command.Transaction.Commit();
            reader.Close();
        }

        /// <summary>
        /// Follows the same pattern as Afa for the raktar table: only kod and nev, one transaction,
        /// and no error handling of its own.
        /// </summary>
        private void Raktar()
        {

            SqlCeCommand command;
            _interface.CreateCECommand(out command, "insert into raktar (kod,nev) values (@kod,@nev)");
            SqlCommand cmd = new SqlCommand("select kod,nev from CSPG_raktar", conn);

            SqlDataReader reader = cmd.ExecuteReader();
            command.Transaction = _interface.ceConn.BeginTransaction();
            while (reader.Read())
            {
                MSToCE(reader, command);
            }
            command.Transaction.Commit();
            reader.Close();
        }

        private void Dolgozo()
        {
            SqlCeCommand command;
            _interface.CreateCECommand(out command, "insert into dolgozo (kod,nev,pin,vonalkod) values (@kod,@nev,@pin,@vonalkod)");
            SqlCommand cmd = new SqlCommand("select id,kod,nev,pin,vonalkod from CSPG_dolgozo", conn);

            SqlDataReader reader = cmd.ExecuteReader();
            command.Transaction = _interface.ceConn.BeginTransaction();
            while (reader.Read())
                MSToCE(reader, command);
            command.Transaction.Commit();
            reader.Close();
        }

        /// <summary>
        /// Fills the partner table directly instead of through MSToCE, because tipus is derived
        /// from two flag columns. Rows without a kod are skipped. Errors are logged, and the local
        /// transaction is neither committed nor rolled back.
        /// </summary>
        private void Partner()
        {
            try
            {
                _interface.frm.SetText("Partnerek feldolgozása...");
                SqlCeCommand command;
                _interface.CreateCECommand(out command, "insert into partner (id,kod,nev,tipus) values (@id,@kod,@nev,@tipus)");
                // COALESCE turns both flags into 0 when they are NULL, so the GetInt32 calls below
                // never meet a NULL.
                SqlCommand cmd = new SqlCommand("select id,kod,nev,coalesce(szallito_jel,0),coalesce(vevo_jel,0) from CSPG_Partner",conn);

                SqlDataReader reader = cmd.ExecuteReader();
                command.Transaction = _interface.ceConn.BeginTransaction();
                while (reader.Read())
                {
                    if (reader.IsDBNull(1))
                    {
                        continue;
                    }
                    // The parameters are set by position, which follows the insert's column order:
                    // id, kod, nev, tipus.
                    command.Parameters[0].Value = reader.GetValue(0);
                    command.Parameters[1].Value = reader.GetValue(1);
                    command.Parameters[2].Value = reader.GetValue(2);
                    // Both flags at 1 give "M", szallito_jel alone gives "S", vevo_jel alone gives
                    // "V", and neither gives "0". Example: szallito_jel 1 with vevo_jel 0 stores
                    // "S". A flag value other than 1, such as 2, counts as unset.
                    if(reader.GetInt32(3)==1 && reader.GetInt32(4)==1)
                        command.Parameters[3].Value = "M";
                    else if(reader.GetInt32(3)==1)
                        command.Parameters[3].Value = "S";
                    else if(reader.GetInt32(4)==1)
                        command.Parameters[3].Value = "V";
                    else command.Parameters[3].Value = "0";
                    command.ExecuteNonQuery();
                    
                }
                command.Transaction.Commit();
                reader.Close();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Copies CSPG_Cikkcsoport (id, kod, nev) into the local cikkcsoport table. Unlike Cikk and
        /// Partner it has no try block, so errors go up to Betolt.
        /// </summary>
        private void Cikkcsoport()
        {
            SqlCeCommand command;
            _interface.CreateCECommand(out command, "insert into cikkcsoport (id,kod,nev) values (@id,@kod,@nev)");
            SqlCommand cmd = new SqlCommand("select id,kod,nev FROM CSPG_Cikkcsoport", conn);

            SqlDataReader reader = cmd.ExecuteReader();
            command.Transaction = _interface.ceConn.BeginTransaction();
            while (reader.Read())
                MSToCE(reader, command);
            command.Transaction.Commit();
            reader.Close();
        }

        /// <summary>
        /// The one loader that rolls back: an error in the copy loop undoes the partial bolt rows.
        /// The error is then swallowed, so Betolt still reaches conn.Close. ExecuteReader and
        /// BeginTransaction run before the try, so their exceptions propagate.
        /// </summary>
        private void Bolt()
        {
            SqlCeCommand command;
            _interface.CreateCECommand(out command, "insert into bolt (id,kod,nev) values (@id,@kod,@nev)");
            SqlCommand cmd = new SqlCommand("select id,kod,nev FROM CSPG_Bolt", conn);

            SqlDataReader reader = cmd.ExecuteReader();
            command.Transaction = _interface.ceConn.BeginTransaction();
            try
            {
                while (reader.Read())
                    MSToCE(reader, command);
                command.Transaction.Commit();
            }
            catch
            {
                if (command.Transaction != null)
                    command.Transaction.Rollback();
            }
            reader.Close();
        }

        /// <summary>
        /// Shorthand for the plain case, in which no parameter is looked up in beszurva.
        /// </summary>
        private bool MSToCE(SqlDataReader msreader, SqlCeCommand command)
        {
            return MSToCE(msreader, command, false);
        }
        /// <summary>
        /// Copies one row from the SQL Server reader into the local command's parameters and
        /// executes the insert. Each parameter is matched to the reader column with its own name
        /// minus the '@', so a SELECT's column names must equal the insert's parameter names.
        /// Errors are logged per row and the caller moves on to the next row. The result is true in
        /// every case.
        /// </summary>
        private bool MSToCE(SqlDataReader msreader, SqlCeCommand command,bool vonalkod)
        {
            int paramnum=0;
            try
            {
                foreach (SqlCeParameter param in command.Parameters)
                {
                    // The lookup throws KeyNotFoundException when the row's column 1 is not in
                    // beszurva. The general catch below logs it, and that row is not inserted.
                    if (vonalkod && param.ParameterName == "@cikk_id")
                    {
                        param.Value = beszurva[msreader.GetString(1)];
                    }
                    else {
                        Type type;
                        try {
                            // GetOrdinal throws IndexOutOfRangeException when the reader has no
                            // such column. The parameter is then skipped and keeps whatever value
                            // it already holds.
                            type = msreader.GetProviderSpecificFieldType(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                        } catch (IndexOutOfRangeException) { continue;}
                        if (msreader.IsDBNull(msreader.GetOrdinal(param.ParameterName.Substring(1))))
                        {
                            // A NULL multiplier becomes 1, so every local code row has a usable
                            // szorzo. Every other NULL column becomes DBNull.
                            if (param.ParameterName == "@kod_szorzo") param.Value = 1;
                            else
                                param.Value = DBNull.Value;
                        }
                        else if (type == typeof(string) || type==typeof(SqlString))
                            param.Value = msreader.GetString(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                        else if (type == typeof(int) || type==typeof(SqlInt32))
                            param.Value = msreader.GetInt32(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                        else if (type == typeof(decimal) || type==typeof(SqlDecimal))
                            param.Value = msreader.GetDecimal(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                        else if (type == typeof(DateTime) || type == typeof(SqlDateTime))
                        {
                            // Only real DateTime values are copied. DateTime.MinValue and
                            // DateTime.MaxValue are not assigned, so the parameter keeps its
                            // earlier value instead of becoming NULL.
                            object SqlVal = msreader.GetValue(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                            if (SqlVal != null && SqlVal != DBNull.Value && SqlVal is DateTime)
                            {
                                DateTime dateTime = msreader.GetDateTime(msreader.GetOrdinal(param.ParameterName.Substring(1)));

                                if (dateTime != DateTime.MinValue && dateTime != DateTime.MaxValue)
                                    param.Value = dateTime;
                            }

                        }
                        else
                            param.Value = msreader.GetValue(msreader.GetOrdinal(param.ParameterName.Substring(1)));
                    }
                    paramnum++;
                }

                command.Prepare();
                command.ExecuteNonQuery();
            }
            catch (SqlCeException exc)
            {
                // The log line lists every parameter as name:value after the exception text, so
                // the row that failed can be identified from the trace.
                String sor = exc.ToString() + " ******* ";
                foreach (SqlCeParameter param in command.Parameters)
                {
                    sor += param.ParameterName + ":" + Convert.ToString(param.Value) + "   ";
                }
                Trace.WriteLine(sor);
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            finally
            {
            }
            return true;
        }

        #endregion

        #region Fel/Letöltő metódusok

        /// <summary>
        /// Imports one JSON document file from the PDA. The value of the object's first property is
        /// the header (FEJ), and the value of its last property is the item array (TETEL). The
        /// method assigns new ids, replaces an unsent document that has the same FEJAZONOSITO, and
        /// writes the header, items and serial rows in one SQL Server transaction. After the commit
        /// it deletes the order the document fulfilled. Every failure is logged and rethrown, and
        /// conn is closed on every exit.
        /// </summary>
        public void JSONToVisma(String filename)
        {
            JsonSerializerSettings set = new JsonSerializerSettings();
            set.Formatting = Formatting.Indented;
            set.MissingMemberHandling = MissingMemberHandling.Ignore;

            String JSONString;
            using(TextReader tr = new StreamReader(filename)) {
                JSONString = tr.ReadToEnd();
            }

            JObject vonal = (JObject)JsonConvert.DeserializeObject(JSONString);
            JToken elem = vonal.First;
            JToken tetelek = vonal.Last;

            // Opened only when closed, so a caller that already opened conn keeps using it. The
            // finally block closes it either way.
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            try
            {
                // Fej feldolgozása
                JObject o = JsonConvert.DeserializeObject<JObject>(JSONString);
                // o.First is the first property and o.First.First is its value, the header object.
                // PopulateObject copies that object's fields into fej by name, and Json.NET by
                // default ignores fields that FEJ does not have.
                FEJ fej = new FEJ();
                JsonConvert.PopulateObject(o.First.First.ToString(), fej);

                IDbCommand cmd;
                // For a LEL document with parameter 6016 at 1, the ids come from the local FEJ and
                // TETEL tables, and the method returns before any insert. For every other case the
                // ids come from CSPG_FEJ and CSPG_TETEL on SQL Server.
                if (fej.TIPUS == "LEL" && Program.prop.GetParamValue<int>(6016,1) == 1) cmd = new SqlCeCommand("SELECT COALESCE(MAX(id),0)+1 FROM FEJ",_interface.ceConn);
                else cmd = new SqlCommand("SELECT COALESCE(MAX(id),0)+1 FROM CSPG_FEJ", conn);
                if (cmd.Connection.State != ConnectionState.Open)
                    cmd.Connection.Open();
                Int32 fejId = Convert.ToInt32(cmd.ExecuteScalar());

                // The query already returns MAX(id)+1 and this line adds one more. With MAX(id) at
                // 41, the new header gets id 43.
                fejId++;
                fej.ID = fejId;
                fej.BEERKEZETT = DateTime.Now;

                // A header without pda_kod gets a new GUID as 32 hexadecimal characters, with the
                // dashes removed.
                if (string.IsNullOrEmpty(fej.PDA_KOD)) fej.PDA_KOD = Guid.NewGuid().ToString().Replace("-", "");

                List<TETEL> tetelList = new List<TETEL>();

                // cmd keeps the connection chosen above, so the item ids come from the same side
                // as the header id.
                if(cmd is SqlCommand) cmd.CommandText="SELECT COALESCE(MAX(id),0)+1 FROM CSPG_TETEL";
                else cmd.CommandText="SELECT COALESCE(MAX(id),0)+1 FROM TETEL";

                Int32 lastTetelId = Convert.ToInt32(cmd.ExecuteScalar());
                // The same extra step applies as for the header. With MAX(id) at 100 in the item
                // table, the first item gets 102 and the next 103, in file order.
                lastTetelId++;
                Boolean sarszolnehet=true;
                // Checks whether CSPG_Tetel_sarzs can be queried. Any failure turns off the serial
                // rows for this import and shows a warning on the form; the header and items are
                // still written.
                cmd.CommandText = "SELECT COUNT(*) FROM CSPG_Tetel_sarzs";
                try
                {
                    cmd.ExecuteScalar();
                } catch {
                    sarszolnehet=false;
                    _interface.frm.SetText("A háttérrendszer adatbázisa nem a legfrissebb, CSPG_Tetel_sarzs hiányzik!");
                }
                // o.Last.First is the value of the last property, walked here as the item list.
                // Each item gets the next id and the header's id as FEJ_ID.
                foreach (JToken tetel in (JToken)o.Last.First)
                {
                    TETEL t = new TETEL();
                    // Each item is copied into a new TETEL through its JSON text, so nested values
                    // such as GYARISZAMOK come along when they are present.
                    JsonConvert.PopulateObject(((JObject)tetel).ToString(), t);
                    t.ID=lastTetelId;
                    lastTetelId++;
                    t.FEJ_ID = fej.ID;
                    tetelList.Add(t);

                }

                SqlCommand insFej;
                SqlCommand insTetel;
                SqlCommand insSars;


                // LEL with parameter 6016 at 1 stops here. Ids were computed but nothing is
                // written, and the finally block closes conn.
                if(fej.TIPUS == "LEL" && Program.prop.GetParamValue<int>(6016,1) == 1) return;
                insFej = new SqlCommand("INSERT INTO CSPG_fej (id,tipus,bizonylatszam,ei,gepszam,dolgozo,raktar,tarhely,nyitas_datuma,tetelszam,lezarva,csomagszam,partner,megrendeles,beerkezett,ellenorzo_nyomt,teteles_nyomt,pda_kod,datum,hatarido,aruft,bruttoft,kiegyft,bizszam,zarolva,filenev,fejazonosito,megjegyzes) " +
                    "VALUES (@id,@tipus,@bizonylatszam,@ei,@gepszam,@dolgozo,@raktar,@tarhely,@nyitas_datuma,@tetelszam,@lezarva,@csomagszam,@partner,@megrendeles,@beerkezett,@ellenorzo_nyomt,@teteles_nyomt,@pda_kod,@datum,@hatarido,@aruft,@bruttoft,@kiegyft,@bizszam,@zarolva,@filenev,@fejazonosito,@megjegyzes)", conn);

                insFej.Parameters.Add("@id",SqlDbType.Int);
                insFej.Parameters.Add("@tipus",SqlDbType.NVarChar);
                insFej.Parameters.Add("@bizonylatszam",SqlDbType.Int);
                insFej.Parameters.Add("@ei",SqlDbType.NVarChar);
                insFej.Parameters.Add("@gepszam",SqlDbType.NVarChar);
                insFej.Parameters.Add("@dolgozo",SqlDbType.NVarChar);
                insFej.Parameters.Add("@raktar",SqlDbType.NVarChar);
                insFej.Parameters.Add("@tarhely",SqlDbType.NVarChar);
                insFej.Parameters.Add("@nyitas_datuma", SqlDbType.DateTime);
                insFej.Parameters.Add("@tetelszam",SqlDbType.Int);
                insFej.Parameters.Add("@lezarva",SqlDbType.DateTime);
                insFej.Parameters.Add("@csomagszam",SqlDbType.SmallInt);
                insFej.Parameters.Add("@partner",SqlDbType.NVarChar);
                insFej.Parameters.Add("@megrendeles",SqlDbType.NVarChar);
                insFej.Parameters.Add("@beerkezett",SqlDbType.DateTime);
                insFej.Parameters.Add("@ellenorzo_nyomt",SqlDbType.DateTime);
                insFej.Parameters.Add("@teteles_nyomt",SqlDbType.DateTime);
                insFej.Parameters.Add("@pda_kod",SqlDbType.NVarChar);
                insFej.Parameters.Add("@datum",SqlDbType.DateTime);
                insFej.Parameters.Add("@hatarido",SqlDbType.DateTime);
                insFej.Parameters.Add("@aruft",SqlDbType.Decimal);
                insFej.Parameters.Add("@bruttoft",SqlDbType.Decimal);
                insFej.Parameters.Add("@kiegyft",SqlDbType.Decimal);
                insFej.Parameters.Add("@bizszam",SqlDbType.NVarChar);
                insFej.Parameters.Add("@zarolva",SqlDbType.Bit);
                insFej.Parameters.Add("@filenev",SqlDbType.NVarChar);
                insFej.Parameters.Add("@fejazonosito",SqlDbType.NVarChar);
                insFej.Parameters.Add("@megjegyzes", SqlDbType.NVarChar);
                // Every header parameter starts as DBNull, so any field that the checks below pass
                // over is stored as NULL.
                foreach (SqlParameter par in insFej.Parameters)
                {
                    par.SourceColumn = par.ParameterName.Substring(1);
                    par.Value = DBNull.Value;
                }
                insTetel=new SqlCommand("INSERT INTO CSPG_tetel (id,fej_id,cikkszam,me,mennyiseg,azon_kod,azon_kod_tipus,azon_me,azon_mennyiseg,szallco,egysegar,datum,szallito,ear_netto,ear_brutto,ear_akcios,ear_gonygoleg,szorzo,rendelt_mennyiseg,doboz,arkategoria,minrend,bonthato,szallco_szorzo,cikk_id,lot,fach,rendelt_tetelszam,polc) " +
                    "VALUES (@id,@fej_id,@cikkszam,@me,@mennyiseg,@azon_kod,@azon_kod_tipus,@azon_me,@azon_mennyiseg,@szallco,@egysegar,@datum,@szallito,@ear_netto,@ear_brutto,@ear_akcios,@ear_gonygoleg,@szorzo,@rendelt_mennyiseg,"+
                    "@doboz,@arkategoria,@minrend,@bonthato,@szallco_szorzo,@cikk_id,@lot,@fach,@rendelt_tetelszam,@polc)", conn);
                insTetel.Parameters.Add("@id",SqlDbType.Int);
                insTetel.Parameters.Add("@fej_id",SqlDbType.Int);
                insTetel.Parameters.Add("@cikkszam",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@me",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@mennyiseg",SqlDbType.Decimal);
                insTetel.Parameters.Add("@azon_kod",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@azon_kod_tipus",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@azon_me",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@azon_mennyiseg",SqlDbType.Decimal);
                insTetel.Parameters.Add("@szallco",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@egysegar",SqlDbType.Decimal);
                insTetel.Parameters.Add("@datum",SqlDbType.DateTime);
                insTetel.Parameters.Add("@szallito",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@ear_netto",SqlDbType.Decimal);
                insTetel.Parameters.Add("@ear_brutto",SqlDbType.Decimal);
                insTetel.Parameters.Add("@ear_akcios",SqlDbType.Decimal);
                insTetel.Parameters.Add("@ear_gonygoleg",SqlDbType.Decimal);
                insTetel.Parameters.Add("@szorzo",SqlDbType.Decimal);
                insTetel.Parameters.Add("@rendelt_mennyiseg",SqlDbType.Decimal);
                insTetel.Parameters.Add("@doboz",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@arkategoria",SqlDbType.Int);
                insTetel.Parameters.Add("@minrend",SqlDbType.Decimal);
                insTetel.Parameters.Add("@bonthato",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@szallco_szorzo",SqlDbType.Decimal);
                insTetel.Parameters.Add("@cikk_id",SqlDbType.Int);
                insTetel.Parameters.Add("@lot",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@fach",SqlDbType.NVarChar);
                insTetel.Parameters.Add("@rendelt_tetelszam",SqlDbType.Int);
                insTetel.Parameters.Add("@polc",SqlDbType.NVarChar);
                foreach (SqlParameter par in insTetel.Parameters)
                    par.SourceColumn = par.ParameterName.Substring(1);

                insSars = new SqlCommand("INSERT INTO CSPG_tetel_sarzs (tetel_id,azonosito,mennyiseg,tipus,lejarat,gyartas) " +
                    "VALUES (@tetel_id,@azonosito,@mennyiseg,@tipus,@lejarat,@gyartas)", conn);
                insSars.Parameters.Add("@tetel_id",SqlDbType.Int);
                insSars.Parameters.Add("@azonosito",SqlDbType.NVarChar);
                insSars.Parameters.Add("@mennyiseg",SqlDbType.Decimal);
                insSars.Parameters.Add("@tipus",SqlDbType.Int);
                insSars.Parameters.Add("@lejarat",SqlDbType.DateTime);
                insSars.Parameters.Add("@gyartas",SqlDbType.DateTime);
                foreach (SqlParameter par in insSars.Parameters)
                    par.SourceColumn = par.ParameterName.Substring(1);

                insFej.Parameters["@id"].Value = fej.ID;
                insFej.Parameters["@tipus"].Value = fej.TIPUS;
                insFej.Parameters["@bizonylatszam"].Value = fej.BIZONYLATSZAM;
                if(!string.IsNullOrEmpty(fej.EI)) insFej.Parameters["@ei"].Value = fej.EI;
                if(!string.IsNullOrEmpty(fej.GEPSZAM)) insFej.Parameters["@gepszam"].Value = fej.GEPSZAM;
                if (!string.IsNullOrEmpty(fej.DOLGOZO)) insFej.Parameters["@dolgozo"].Value = fej.DOLGOZO;

                if (!string.IsNullOrEmpty(fej.RAKTAR)) insFej.Parameters["@raktar"].Value = fej.RAKTAR;
                if (!string.IsNullOrEmpty(fej.TARHELY)) insFej.Parameters["@tarhely"].Value = fej.TARHELY;
                // When NYITAS_DATUMA is a default value (year 1), the LEZARVA time goes into
                // nyitas_datuma instead. Any opening time with a year above 1700 is kept as it is.
                if (fej.NYITAS_DATUMA.Year > 1700) insFej.Parameters["@nyitas_datuma"].Value = fej.NYITAS_DATUMA;
                else insFej.Parameters["@nyitas_datuma"].Value = fej.LEZARVA;
                insFej.Parameters["@tetelszam"].Value = fej.TETELSZAM;
                // Nullable values are written only when they are present. The two print times,
                // datum and hatarido also need a year after 2000, so a default DateTime stays
                // NULL.
                if (fej.LEZARVA.HasValue) insFej.Parameters["@lezarva"].Value = fej.LEZARVA;
                if (fej.CSOMAGSZAM.HasValue) insFej.Parameters["@csomagszam"].Value = fej.CSOMAGSZAM;
                if (!string.IsNullOrEmpty(fej.PARTNER)) insFej.Parameters["@partner"].Value = fej.PARTNER;
                if (!string.IsNullOrEmpty(fej.MEGRENDELES)) insFej.Parameters["@megrendeles"].Value = fej.MEGRENDELES;
                // beerkezett is always the import time on this machine. The file does not supply
                // it.
                insFej.Parameters["@beerkezett"].Value = DateTime.Now;
                if(fej.ELLENORZO_NYOMT.HasValue && fej.ELLENORZO_NYOMT.Value.Year >2000) insFej.Parameters["@ellenorzo_nyomt"].Value = fej.ELLENORZO_NYOMT;
                if (fej.TETELES_NYOMT.HasValue && fej.TETELES_NYOMT.Value.Year > 2000) insFej.Parameters["@teteles_nyomt"].Value = fej.TETELES_NYOMT;
                if (!string.IsNullOrEmpty(fej.PDA_KOD)) insFej.Parameters["@pda_kod"].Value = fej.PDA_KOD;
                if (fej.DATUM.HasValue && fej.DATUM.Value.Year > 2000) insFej.Parameters["@datum"].Value = fej.DATUM;
                if (fej.HATARIDO.HasValue && fej.HATARIDO.Value.Year > 2000) insFej.Parameters["@hatarido"].Value = fej.HATARIDO;
                insFej.Parameters["@aruft"].Value = fej.ARUFT;
                insFej.Parameters["@bruttoft"].Value = fej.BRUTTOFT;
                insFej.Parameters["@kiegyft"].Value = fej.KIEGYFT;
                if (!string.IsNullOrEmpty(fej.BIZSZAM)) insFej.Parameters["@bizszam"].Value = fej.BIZSZAM;
                insFej.Parameters["@zarolva"].Value = fej.ZAROLVA;
                if (!string.IsNullOrEmpty(fej.FILENEV)) insFej.Parameters["@filenev"].Value = fej.FILENEV;
                if (!string.IsNullOrEmpty(fej.FEJAZONOSITO)) insFej.Parameters["@fejazonosito"].Value = fej.FEJAZONOSITO;
                if (!string.IsNullOrEmpty(fej.MEGJEGYZES)) insFej.Parameters["@megjegyzes"].Value = fej.MEGJEGYZES;

                // Looks up an item id by item code, for items that arrive without CIKK_ID.
                SqlCommand cikkcheck = new SqlCommand("SELECT id FROM CSPG_Cikktorzs WHERE CikkKod=@p0",conn);
                cikkcheck.Parameters.Add("@p0",SqlDbType.NVarChar);
                // The order being fulfilled is deleted from the supplier order table when the type
                // is "BEV", otherwise from the customer order table. This runs after the
                // transaction commits, so a failed document leaves the order rows in place.
                SqlTransaction trans = conn.BeginTransaction();

                // Every command shares trans: the deletion of a replaced document, the header, the
                // items and the serial rows commit together or roll back together.
                try
                {
                    insFej.Transaction = trans;
                    insTetel.Transaction = trans;
                    cikkcheck.Transaction = trans;
                    insSars.Transaction = trans;

                    // Handles the re-import of an unsent document. If a CSPG_FEJ row with this
                    // FEJAZONOSITO has ELKULDVE as NULL or 0, its serial rows, items and header
                    // are deleted first, so the new file replaces it. A document already marked as
                    // sent is kept, and the new one is added beside it.
                    if (!string.IsNullOrEmpty(fej.FEJAZONOSITO))
                    {
                        SqlCommand cmd2 = new SqlCommand("SELECT id FROM CSPG_FEJ WHERE Fejazonosito=@fejazonosito AND (COALESCE(ELKULDVE,0))=0",conn);
                        cmd2.Parameters.AddWithValue("@fejazonosito", fej.FEJAZONOSITO);
                        cmd2.Transaction = trans;
                        // ExecuteScalar gives null when no row matches, and the cast then yields
                        // an int? without a value. When several rows match, only the first id is
                        // replaced.
                        int? fejazon = (int?)cmd2.ExecuteScalar();
                        if (fejazon.HasValue)
                        {
                            try
                            {
                                // When this delete fails, the serial rows are switched off for the
                                // rest of the import. The item and header deletes that follow
                                // still run.
                                cmd2.CommandText = $"DELETE FROM CSPG_Tetel_sarzs WHERE Tetel_id IN (SELECT ID FROM CSPG_Tetel WHERE Fej_id={fejazon})";
                                cmd2.ExecuteNonQuery();
                            }
                            catch
                            {
                                sarszolnehet = false;
                            }

                            cmd2.CommandText = $"DELETE FROM CSPG_Tetel WHERE Fej_id={fejazon}";
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = $"DELETE FROM CSPG_Fej WHERE id={fejazon}";
                            cmd2.ExecuteNonQuery();
                        }
                    }
                    insFej.ExecuteNonQuery();
                    

                    foreach(TETEL tetel in tetelList)
                    {
                        // Every item parameter is reset to DBNull before each item, so a value
                        // from the previous item cannot carry over to an item that lacks it.
                        foreach (SqlParameter par in insTetel.Parameters)
                        {
                            par.Value = DBNull.Value;
                        }
                        insTetel.Parameters["@id"].Value = tetel.ID;
                        insTetel.Parameters["@fej_id"].Value = tetel.FEJ_ID;
                        if(!string.IsNullOrEmpty(tetel.CIKKSZAM)) insTetel.Parameters["@cikkszam"].Value = tetel.CIKKSZAM;
                        if(!string.IsNullOrEmpty(tetel.ME)) insTetel.Parameters["@me"].Value = tetel.ME;
                        if(tetel.MENNYISEG.HasValue) insTetel.Parameters["@mennyiseg"].Value = tetel.MENNYISEG;
                        if (!string.IsNullOrEmpty(tetel.AZON_KOD)) insTetel.Parameters["@azon_kod"].Value = tetel.AZON_KOD;
                        if (!string.IsNullOrEmpty(tetel.AZON_KOD_TIPUS)) insTetel.Parameters["@azon_kod_tipus"].Value = tetel.AZON_KOD_TIPUS;
                        if (!string.IsNullOrEmpty(tetel.AZON_ME)) insTetel.Parameters["@azon_me"].Value = tetel.AZON_ME;
                        if (tetel.AZON_MENNYISEG.HasValue) insTetel.Parameters["@azon_mennyiseg"].Value = tetel.AZON_MENNYISEG;
                        if(!string.IsNullOrEmpty(tetel.SZALLCO)) insTetel.Parameters["@szallco"].Value = tetel.SZALLCO;
                        if (tetel.EGYSEGAR.HasValue) insTetel.Parameters["@egysegar"].Value = tetel.EGYSEGAR;
                        if (tetel.DATUM.HasValue && tetel.DATUM.Value.Year > 2000) insTetel.Parameters["@datum"].Value = tetel.DATUM;
                        if(!string.IsNullOrEmpty(tetel.SZALLITO)) insTetel.Parameters["@szallito"].Value = tetel.SZALLITO;
                        if (tetel.EAR_NETTO.HasValue) insTetel.Parameters["@ear_netto"].Value = tetel.EAR_NETTO;
                        if (tetel.EAR_BRUTTO.HasValue) insTetel.Parameters["@ear_brutto"].Value = tetel.EAR_BRUTTO;
                        if (tetel.EAR_AKCIOS.HasValue) insTetel.Parameters["@ear_akcios"].Value = tetel.EAR_AKCIOS;
                        if (tetel.EAR_GONYGOLEG.HasValue) insTetel.Parameters["@ear_gonygoleg"].Value = tetel.EAR_GONYGOLEG;
                        if (tetel.SZORZO.HasValue) insTetel.Parameters["@szorzo"].Value = tetel.SZORZO;
                        if (tetel.RENDELT_MENNYISEG.HasValue) insTetel.Parameters["@rendelt_mennyiseg"].Value = tetel.RENDELT_MENNYISEG;
                        if (!string.IsNullOrEmpty(tetel.DOBOZ)) insTetel.Parameters["@doboz"].Value = tetel.DOBOZ;
                        // For non-nullable numbers, 0 means absent: ARKATEGORIA, SZALLCO_SZORZO
                        // and RENDELT_TETELSZAM of 0 are stored as NULL.
                        if (tetel.ARKATEGORIA!=0) insTetel.Parameters["@arkategoria"].Value = tetel.ARKATEGORIA;
                        if (tetel.MINREND.HasValue) insTetel.Parameters["@minrend"].Value = tetel.MINREND;
                        if (!string.IsNullOrEmpty(tetel.BONTHATO)) insTetel.Parameters["@bonthato"].Value = tetel.BONTHATO;
                        if (tetel.SZALLCO_SZORZO!=0) insTetel.Parameters["@szallco_szorzo"].Value = tetel.SZALLCO_SZORZO;
                        if (!string.IsNullOrEmpty(tetel.LOT)) insTetel.Parameters["@lot"].Value = tetel.LOT;
                        if (!string.IsNullOrEmpty(tetel.FACH)) insTetel.Parameters["@fach"].Value = tetel.FACH;
                        if (!string.IsNullOrEmpty(tetel.POLC)) insTetel.Parameters["@polc"].Value = tetel.POLC;
                        if (tetel.RENDELT_TETELSZAM!=0) insTetel.Parameters["@rendelt_tetelszam"].Value = tetel.RENDELT_TETELSZAM;
                        // An item without CIKK_ID gets the id of the CSPG_Cikktorzs row that has
                        // the same code. When no such row exists, cikk_id stays NULL.
                        if (tetel.CIKK_ID.HasValue)
                            insTetel.Parameters["@cikk_id"].Value = tetel.CIKK_ID;
                        else
                        {
                            cikkcheck.Parameters[0].Value = tetel.CIKKSZAM;
                            if (cikkcheck.ExecuteScalar() != null)
                                insTetel.Parameters["@cikk_id"].Value = cikkcheck.ExecuteScalar();
                        }
                        insTetel.ExecuteNonQuery();

                        // Serial rows are written only when the table check and the replace step
                        // both succeeded and the item carries a GYARISZAMOK list.
                        if (sarszolnehet && tetel.GYARISZAMOK != null)
                        {
                            foreach(TETEL_SARS tsars in tetel.GYARISZAMOK)
                            {
                                foreach(SqlParameter par in insSars.Parameters)
                                {
                                    par.Value = DBNull.Value;
                                }
                                insSars.Parameters["@tetel_id"].Value = tetel.ID;
                                if (!string.IsNullOrEmpty(tsars.SARS))
                                {
                                    // The identifier is cut to its first 50 characters before the
                                    // insert; a 60-character value keeps characters 1 to 50, and
                                    // the cut also changes the value held in tsars.
                                    if (tsars.SARS.Length > 50) tsars.SARS = tsars.SARS.Substring(0, 50);
                                    insSars.Parameters["@azonosito"].Value = tsars.SARS;
                                }
                                insSars.Parameters["@mennyiseg"].Value = tsars.MENNYISEG;
                                // Each serial row's tipus comes from the item's GYARISZAM value,
                                // not from the serial entry itself.
                                if (tetel.GYARISZAM.HasValue) insSars.Parameters["@tipus"].Value = tetel.GYARISZAM;
                                // Production and expiry dates are copied only when they are later
                                // than DateTime.MinValue, so default values stay NULL.
                                if (tsars.GYARTAS.HasValue && tsars.GYARTAS.Value
                                    > DateTime.MinValue) insSars.Parameters["@gyartas"].Value = tsars.GYARTAS;
                                if (tsars.LEJARAT.HasValue && tsars.LEJARAT.Value > DateTime.MinValue) insSars.Parameters["@lejarat"].Value = tsars.LEJARAT;
                                insSars.ExecuteNonQuery();
                            }

                        }

                    }
                    trans.Commit();
                }

                catch (Exception ex)
                {
                    // Rolls back everything, including the deletion of a replaced document, and
                    // rethrows. The order deletion after the transaction is then skipped.
                    trans.Rollback();
                    throw ex;
                }
                // RendelesTorol needs conn open, and it still is here because the finally block
                // has not run yet. SQL errors from the deletion are swallowed inside RendelesTorol
                // and cannot undo the committed document.
                if (!string.IsNullOrEmpty(fej.MEGRENDELES)) RendelesTorol(fej.MEGRENDELES, fej.PARTNER, fej.TIPUS == "BEV");
            }
            catch(Exception ex)
            {
                // throw ex resets the exception's stack trace to this method before the exception
                // reaches the caller.
                Trace.WriteLine(ex.ToString());
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Chooses a text importer by substrings of the file name, tested in this order; the first
        /// match wins. A name containing both psibev and nyugta therefore goes to BevRen. Contains
        /// is case-sensitive and looks at the whole string passed in, so a directory name can match
        /// too. A name that matches none of the substrings is ignored without any message.
        /// </summary>
        public void TXTToVisma(String filename)
        {
            if (filename.Contains("psibev") || filename.Contains("psiren"))
            {
                BevRen(filename);
            }
            else if (filename.Contains("psicimke"))
            {
                Cimke(filename);
            }
            else if (filename.Contains("nyugta"))
            {
                Nyugta(filename);
            }
            else if (filename.Contains("arutas"))
            {
                Arutasitas(filename);
            }
            else if (filename.Contains("atel") || filename.Contains("atta") || filename.Contains("atvta") || filename.Contains("atst") || filename.Contains("sele") ||  filename.Contains("kalo") || filename.Contains("egyc") || filename.Contains("egyn"))
                EgyebMozgas(filename);
        }

        /// <summary>
        /// Imports a comma-separated file into TMP_PDA_NYUGTA with tipus "41" and the bolt id from
        /// parameter 1015. Lines that do not split into exactly eight fields are skipped, and field
        /// 0 is never stored. A value that fails to parse throws; the transaction is then never
        /// committed and conn stays open.
        /// </summary>
        private void Nyugta(String filename)
        {
            String boltid = String.Empty;
            Program.prop.GetParamValue(1015, ref boltid);

            // Init is run again to check the server before the connection is opened here. Like
            // JSONToVisma, these text importers close the shared connection afterwards.
            Init();
            conn.Open();
            SqlCommand command = new SqlCommand("INSERT INTO TMP_PDA_NYUGTA (boltid,tipus,bizszam,cikkszam,vonalkod,menny,ar,nyugta_datum,pdaid) VALUES (@boltid,@tipus,@bizszam,@cikkszam,@vonalkod,@menny,@ar,@nyugta_datum,@pdaid)", conn);
            command.Parameters.Add("@boltid", SqlDbType.NVarChar).Value = boltid;
            command.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = "41";
            command.Parameters.Add("@bizszam", SqlDbType.NVarChar);
            command.Parameters.Add("@cikkszam", SqlDbType.NVarChar);
            command.Parameters.Add("@vonalkod", SqlDbType.NVarChar);
            command.Parameters.Add("@menny", SqlDbType.Decimal);
            command.Parameters.Add("@ar", SqlDbType.Decimal);
            command.Parameters.Add("@nyugta_datum", SqlDbType.Date);
            command.Parameters.Add("@pdaid", SqlDbType.NVarChar);

            command.Transaction = conn.BeginTransaction();

            using (TextReader reader = new StreamReader(filename))
            {
                String line;
                while ((line = reader.ReadLine()) != null)
                {
                    // A value that contains a comma changes the field count and causes its line to
                    // be dropped. Example: x,B7,C1,V1,2.5,199.90,D,P1, where D is a date, stores
                    // bizszam B7, cikkszam C1, vonalkod V1, menny 2.5, ar 199.90 and pdaid P1.
                    String[] parameters = line.Split(split);
                    if (parameters.Length != 8)
                        continue;

                    command.Parameters["@bizszam"].Value = parameters[1];
                    command.Parameters["@cikkszam"].Value = parameters[2];
                    command.Parameters["@vonalkod"].Value = parameters[3];
                    command.Parameters["@menny"].Value = Convert.ToDecimal(parameters[4], cinfo);
                    command.Parameters["@ar"].Value = Convert.ToDecimal(parameters[5],cinfo);
                    // Convert.ToDateTime uses the current culture, unlike the decimals on the
                    // lines above. The date format in the file must therefore match the machine's
                    // regional settings.
                    command.Parameters["@nyugta_datum"].Value = Convert.ToDateTime(parameters[6]);
                    command.Parameters["@pdaid"].Value = parameters[7];
                    
                    command.ExecuteNonQuery();
                }
            }
                

            command.Transaction.Commit();
            conn.Close();
        }

        /// <summary>
        /// Imports semicolon-separated lines into TMP_PDA_ARUT with tipus "50" and jelzo "1".
        /// Fields 1 to 3 give vonalkod, cikkszam and egysegar, and field 0 is never stored. A line
        /// with fewer than four fields throws, which leaves the transaction uncommitted.
        /// </summary>
        private void Arutasitas(String filename)
        {
            String boltid = String.Empty;
            Program.prop.GetParamValue(1015, ref boltid);

            Init();
            conn.Open();

            SqlCommand command = new SqlCommand("INSERT INTO TMP_PDA_ARUT (boltid,tipus,jelzo,vonalkod,cikkszam,egysegar,pdaid) VALUES (@boltid,@tipus,@jelzo,@vonalkod,@cikkszam,@egysegar,@pdaid)",conn);
            command.Parameters.Add("@boltid",SqlDbType.NVarChar).Value = boltid;
            command.Parameters.Add("@tipus",SqlDbType.NVarChar).Value = "50";
            command.Parameters.Add("@jelzo",SqlDbType.NVarChar).Value = "1";
            command.Parameters.Add("@vonalkod",SqlDbType.NVarChar).Value = DBNull.Value;
            command.Parameters.Add("@cikkszam",SqlDbType.NVarChar);
            command.Parameters.Add("@egysegar",SqlDbType.Decimal);
            command.Parameters.Add("@pdaid", SqlDbType.NVarChar).Value = string.Empty;
            command.Transaction = conn.BeginTransaction();

            using (TextReader tr = new StreamReader(filename))
            {
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    String[] parameters = line.Split(new Char[] {';'});
                    command.Parameters["@vonalkod"].Value = parameters[1];
                    command.Parameters["@cikkszam"].Value = parameters[2];
                    command.Parameters["@egysegar"].Value = Convert.ToDecimal(parameters[3],cinfo);
                    // @pdaid is set only from lines that have a fifth field and is never reset. A
                    // shorter line therefore keeps the pdaid of the last line that had one, or the
                    // empty string when no earlier line did.
                    if (parameters.Length > 4) command.Parameters["@pdaid"].Value = parameters[4];
                    command.ExecuteNonQuery();
                }
            }

            command.Transaction.Commit();
            conn.Close();
        }

        private void Cimke(String filename)
        {
            String boltid = String.Empty;
            Program.prop.GetParamValue(1015, ref boltid);

            Init();
            conn.Open();

            SqlCommand command = new SqlCommand("INSERT INTO TMP_PDA_ARUT (boltid,tipus,jelzo,vonalkod,cikkszam,pdaid) VALUES (@boltid,@tipus,@jelzo,@vonalkod,@cikkszam,@pdaid)",conn);
            command.Parameters.Add("@boltid",SqlDbType.NVarChar).Value = boltid;
            command.Parameters.Add("@tipus",SqlDbType.NVarChar).Value = "51";
            command.Parameters.Add("@jelzo",SqlDbType.NVarChar).Value = "1";
            command.Parameters.Add("@vonalkod",SqlDbType.NVarChar).Value = DBNull.Value;
            command.Parameters.Add("@cikkszam",SqlDbType.NVarChar);
            command.Parameters.Add("@pdaid", SqlDbType.NVarChar).Value = string.Empty;
            command.Transaction = conn.BeginTransaction();

            using (TextReader tr = new StreamReader(filename))
            {
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    String[] parameters = line.Split(',');
                    command.Parameters["@cikkszam"].Value = parameters[0];
                    if (parameters.Length > 1) command.Parameters["@pdaid"].Value = parameters[1];
                    command.ExecuteNonQuery();
                }
            }

            command.Transaction.Commit();
            conn.Close();
        }

        /// <summary>
        /// Imports other stock movements into TMP_PDA_EGYEB. The type code comes from the first
        /// matching file-name substring, from "31" for atel to "37" for egyn. It stays "00" when
        /// nothing matches, although TXTToVisma calls this method only after one of the same
        /// substrings has matched.
        /// </summary>
        private void EgyebMozgas(String filename)
        {
            String tipus = "00";
            if (filename.Contains("atel")) tipus = "31";
            else if (filename.Contains("atta")) tipus = "32";
            else if (filename.Contains("atvta")) tipus = "38";
            else if (filename.Contains("atst")) tipus = "33";
            else if (filename.Contains("sele")) tipus = "34";
            else if (filename.Contains("kalo")) tipus = "35";
            else if (filename.Contains("egyc")) tipus = "36";
            else if (filename.Contains("egyn")) tipus = "37";
            String boltid = String.Empty;
            Program.prop.GetParamValue(1015, ref boltid);

            Init();
            conn.Open();

            SqlCommand command = new SqlCommand("INSERT INTO TMP_PDA_EGYEB (boltid,tipus,pkod,bizszam,cikkszam,menny,ar,pdaid) VALUES (@boltid,@tipus,@pkod,@bizszam,@cikkszam,@menny,@ar,@pdaid)",conn);
            command.Parameters.Add("@boltid",SqlDbType.NVarChar).Value = boltid;
            command.Parameters.Add("@tipus",SqlDbType.NVarChar).Value = tipus;
            command.Parameters.Add("@pkod",SqlDbType.NVarChar);
            command.Parameters.Add("@bizszam",SqlDbType.NVarChar);
            command.Parameters.Add("@cikkszam",SqlDbType.NVarChar);
            command.Parameters.Add("@menny",SqlDbType.Decimal);
            command.Parameters.Add("@ar",SqlDbType.Decimal);
            command.Parameters.Add("@pdaid", SqlDbType.NVarChar);
            command.Transaction = conn.BeginTransaction();

            using (TextReader tr = new StreamReader(filename))
            {
                string line;
                while ((line = tr.ReadLine()) != null)
                {
                    String[] parameters = line.Split(split);
                    // Only lines with 6 or 7 fields are used; any other count is skipped. Field 3
                    // is never read.
                    if (parameters.Length != 6 && parameters.Length != 7) continue;
                    command.Parameters["@pkod"].Value = parameters[0];
                    // bizszam is cut to 30 characters.
                    if (parameters[1].Length > 30) parameters[1] = parameters[1].Substring(0, 30);
                    command.Parameters["@bizszam"].Value = parameters[1];
                    command.Parameters["@cikkszam"].Value = parameters[2];
                    command.Parameters["@menny"].Value = Convert.ToDecimal(parameters[4],cinfo);
                    command.Parameters["@ar"].Value = DBNull.Value;
                    // With six fields, field 5 is the pdaid and ar stays NULL. With seven, field 5
                    // is an optional price that becomes NULL when it does not parse, and field 6
                    // is the pdaid. Example: P1,D1,C1,x,3.5,120.50,PDA2 gives menny 3.5, ar 120.50
                    // and pdaid PDA2.
                    if (parameters.Length == 6)
                    {
                        command.Parameters["@pdaid"].Value = parameters[5];
                    }
                    else
                    {
                        decimal outnum;
                        if(decimal.TryParse(parameters[5],System.Globalization.NumberStyles.Number,cinfo,out outnum))
                            command.Parameters["@ar"].Value = outnum;
                        else
                            command.Parameters["@ar"].Value = DBNull.Value;
                        command.Parameters["@pdaid"].Value = parameters[6];
                    }
                    command.ExecuteNonQuery();
                }
            }

            command.Transaction.Commit();
            conn.Close();
        }

        /// <summary>
        /// Imports comma-separated psibev lines (tipus "20") or psiren lines (tipus "21") into
        /// TMP_PDA_BESZ. Fields 0 to 4 are required and their count is not checked, so a shorter
        /// line throws and leaves the transaction uncommitted. Fields 5 to 9 are optional, and an
        /// empty or absent field gives NULL, except tetelid, which gives 0.
        /// </summary>
        private void BevRen(String filename)
        {
            String boltid=String.Empty;
            Program.prop.GetParamValue(1015, ref boltid);

            Init();
            conn.Open();

            SqlCommand command = new SqlCommand("INSERT INTO TMP_PDA_BESZ (boltid,tipus,pkod,bizszam,cikkszam,szall_cikkszam,menny,szav_datum,ar,megrendid,tetelid,pdaid) VALUES (@boltid,@tipus,@pkod,@bizszam,@cikkszam,@szall_cikkszam,@menny,@szav_datum,@ar,@megrendid,@tetelid,@pdaid)",conn);
            command.Parameters.Add("@boltid",SqlDbType.NVarChar).Value=boltid;
            command.Parameters.Add("@tipus",SqlDbType.NVarChar).Value = filename.Contains("psiren")?"21":"20";
            command.Parameters.Add("@pkod",SqlDbType.NVarChar);
            command.Parameters.Add("@bizszam",SqlDbType.NVarChar);
            command.Parameters.Add("@cikkszam",SqlDbType.NVarChar);
            command.Parameters.Add("@szall_cikkszam",SqlDbType.NVarChar);
            command.Parameters.Add("@menny",SqlDbType.Decimal);
            command.Parameters.Add("@szav_datum",SqlDbType.DateTime);
            command.Parameters.Add("@ar",SqlDbType.Decimal);
            command.Parameters.Add("@megrendid",SqlDbType.NVarChar);
            command.Parameters.Add("@tetelid",SqlDbType.Int);
            command.Parameters.Add("@pdaid", SqlDbType.NVarChar);
            command.Transaction = conn.BeginTransaction();

            using (TextReader tr = new StreamReader(filename))
            {
                string line;
                while((line=tr.ReadLine()) != null)
                {
                    String[] parameters = line.Split(split);
                    command.Parameters["@pkod"].Value = parameters[0];
                    command.Parameters["@bizszam"].Value = parameters[1];
                    command.Parameters["@cikkszam"].Value = parameters[2];
                    command.Parameters["@szall_cikkszam"].Value = parameters[3];
                    command.Parameters["@menny"].Value = Convert.ToDecimal(parameters[4],cinfo);
                    // Example: the six-field line P1,B1,C1,S1,4,D stores menny 4 and szav_datum D,
                    // read with the current culture. It leaves ar, megrendid and pdaid NULL and
                    // sets tetelid to 0.
                    if (parameters.Length > 5 &&  !String.IsNullOrEmpty(parameters[5]))
                        command.Parameters["@szav_datum"].Value = Convert.ToDateTime(parameters[5]);
                    else
                        command.Parameters["@szav_datum"].Value = DBNull.Value;
                    if (parameters.Length > 6 && !String.IsNullOrEmpty(parameters[6]))
                        command.Parameters["@ar"].Value = Convert.ToDecimal(parameters[6],cinfo);
                    else
                        command.Parameters["@ar"].Value = DBNull.Value;
                    if(parameters.Length > 7 && !String.IsNullOrEmpty(parameters[7]))
                        command.Parameters["@megrendid"].Value = parameters[7];
                    else
                        command.Parameters["@megrendid"].Value = DBNull.Value;
                    if(parameters.Length>8 && !String.IsNullOrEmpty(parameters[8]))
                        command.Parameters["@tetelid"].Value = Convert.ToInt32(parameters[8],cinfo);
                    else
                        command.Parameters["@tetelid"].Value = 0;
                    if(parameters.Length>9 && !String.IsNullOrEmpty(parameters[9]))
                        command.Parameters["@pdaid"].Value = parameters[9];
                    else
                        command.Parameters["@pdaid"].Value = DBNull.Value;
  
                    command.ExecuteNonQuery();
                } // while
            } // using

            command.Transaction.Commit();
            conn.Close();
        }

        /// <summary>
        /// Sets Statusz on every line of one order: in CSPG_Szallrend when szallitoi is true,
        /// otherwise in CSPG_VEVOREND. A null order number or partner is matched as an empty
        /// string. A SqlException whose message contains "view" is ignored and any other is
        /// rethrown. conn is opened when closed and is closed at the end unless an exception leaves
        /// the method first.
        /// </summary>
        public void RendelesStatusz(string megrendeles, string partner, bool szallitoi,short statusz)
        {
            String table = szallitoi ? "CSPG_Szallrend" : "CSPG_VEVOREND";

            if (conn.State == ConnectionState.Closed) conn.Open();
            // The table name and the numeric statusz are written into the SQL text. The order
            // number and the partner are passed as parameters.
            using (SqlCommand cmd = new SqlCommand($"UPDATE {table} SET Statusz={statusz} WHERE RENDELESSZAM=@megrendeles AND PARTNERKOD=@partner", conn))
            {
                cmd.Parameters.AddWithValue("@megrendeles", megrendeles ?? string.Empty);
                cmd.Parameters.AddWithValue("@partner", partner ?? string.Empty);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    if (!ex.Message.Contains("view")) throw ex;
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Deletes all lines of one order from the chosen table. It neither opens nor closes conn,
        /// so the caller must have it open, as JSONToVisma does. Every SqlException is swallowed;
        /// an order with no lines simply deletes nothing.
        /// </summary>
        public void RendelesTorol(string megrendeles, string partner, bool szallitoi)
        {
            String table = szallitoi ? "CSPG_Szallrend" : "CSPG_VEVOREND";

            try
            {
                using (SqlCommand cmd = new SqlCommand($"DELETE FROM {table} WHERE RENDELESSZAM=@megrendeles AND PARTNERKOD=@partner", conn))
                {
                    cmd.Parameters.AddWithValue("@megrendeles", megrendeles ?? string.Empty);
                    cmd.Parameters.AddWithValue("@partner", partner ?? string.Empty);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException) { }
        }

        /// <summary>
        /// Lists orders from CSPG_Szallrend or CSPG_VEVOREND, one FEJ per order number and partner.
        /// They are sorted by earliest date, then partner code, then order number. Lines whose
        /// PARTNERKOD has no CSPG_Partner row drop out through the inner join.
        /// </summary>
        public System.Collections.Generic.List<FEJ> Rendelesek(bool szallitoi, String telephely = null, string raktarkod = null)
        {
            System.Collections.Generic.List<FEJ> retlist = new System.Collections.Generic.List<FEJ>();

            if (conn.State == ConnectionState.Closed)
                conn.Open();

            string filter = "";
            String table = szallitoi ? "CSPG_Szallrend" : "CSPG_VEVOREND";
            // COALESCE(column,@p)=@p matches rows whose column equals the filter, and also rows
            // where the column is NULL. Example: with telephely "T1", rows with T1 or NULL are
            // listed and rows with T2 are not.
            if (!string.IsNullOrWhiteSpace(telephely)) filter = " WHERE COALESCE(" + table + ".Telephely,@telephely)=@telephely ";
            if (!string.IsNullOrWhiteSpace(raktarkod))
            {
                if (string.IsNullOrEmpty(filter)) filter = " WHERE "; else filter += " AND ";
                filter += " COALESCE(" + table + ".Raktar,@raktarkod)=@raktarkod ";
            }
            // The MIN aggregates over partner name, date, status and id collapse the order lines
            // into one row per order, and COUNT(*) gives the number of lines.
            using (SqlCommand cmd = new SqlCommand("select rendelesszam,partnerkod,MIN(CSPG_Partner.NEV), COUNT(*), MIN(Datum),Min(COALESCE(Statusz,0)),MIN(" + table + ".id) from " + table + " join CSPG_Partner on (PARTNERKOD=CSPG_Partner.KOD) " + filter + " group by RENDELESSZAM,PARTNERKOD ORDER BY 5,2,1", conn))
            {
                if (!string.IsNullOrWhiteSpace(telephely)) cmd.Parameters.AddWithValue("@telephely", telephely);
                if (!string.IsNullOrWhiteSpace(raktarkod)) cmd.Parameters.AddWithValue("@raktarkod", raktarkod);
                SqlDataReader o = cmd.ExecuteReader();

                while (o.Read())
                {
                    FEJ fej = new FEJ();
                    // FEJ fields carry the group values: ID holds the smallest line id, TETELSZAM
                    // the line count, and CSOMAGSZAM the smallest status, with NULL counted as 0.
                    // FEJAZONOSITO is the partner code and name joined by a space, such as "P01
                    // Alfa".
                    fej.ID = o.GetInt32(6);
                    fej.PARTNER = o.GetString(1);
                    fej.PARTNERNEV = o.GetString(2);
                    fej.MEGRENDELES = o.GetString(0);
                    fej.FEJAZONOSITO = string.Format("{0} {1}", o.GetString(1), o.GetString(2));
                    if (!o.IsDBNull(4)) fej.DATUM = o.GetDateTime(4);
                    fej.TETELSZAM = o.GetInt32(3);
                    // RendelesTetelek reads this type: "SREND" sends it to CSPG_SzallRend, and any
                    // other value to CSPG_VEVOREND.
                    fej.TIPUS = szallitoi ? "SREND" : "VREND";
                    fej.CSOMAGSZAM = (short)o.GetInt32(5);
                    retlist.Add(fej);
                }
            }

            conn.Close();
            return retlist;
        }
        /// <summary>
        /// Uses the same grouping and FEJ mapping as Rendelesek, applied to CSPG_VevoSzamla with no
        /// filters. Every FEJ gets the type "VSZLA".
        /// </summary>
        public System.Collections.Generic.List<FEJ> Vevoszamla()
        {
            System.Collections.Generic.List<FEJ> retlist = new System.Collections.Generic.List<FEJ>();

            if (conn.State == ConnectionState.Closed)
                conn.Open();

            using (SqlCommand cmd = new SqlCommand("select rendelesszam,partnerkod,MIN(CSPG_Partner.NEV), COUNT(*), MIN(Datum),Min(COALESCE(Statusz,0)),MIN(CSPG_VevoSzamla.id) from CSPG_VevoSzamla  join CSPG_Partner on (PARTNERKOD=CSPG_Partner.KOD) group by RENDELESSZAM,PARTNERKOD ORDER BY 5,2,1", conn))
            {
                SqlDataReader o = cmd.ExecuteReader();

                while (o.Read())
                {
                    FEJ fej = new FEJ();
                    fej.ID = o.GetInt32(6);
                    fej.PARTNER = o.GetString(1);
                    fej.PARTNERNEV = o.GetString(2);
                    fej.MEGRENDELES = o.GetString(0);
                    fej.FEJAZONOSITO = string.Format("{0} {1}", o.GetString(1), o.GetString(2));
                    if (!o.IsDBNull(4)) fej.DATUM = o.GetDateTime(4);
                    fej.TETELSZAM = o.GetInt32(3);
                    fej.TIPUS = "VSZLA";
                    fej.CSOMAGSZAM = (short)o.GetInt32(5);
                    retlist.Add(fej);
                }
            }

            conn.Close();
            return retlist;
        }
        /// <summary>
        /// The filtered form of Vevoszamla. The telephely and raktarkod filters work as in
        /// Rendelesek and also keep rows where the column is NULL.
        /// </summary>
        public System.Collections.Generic.List<FEJ> Vevoszamla(String telephely, String raktarkod = null)
        {
            System.Collections.Generic.List<FEJ> retlist = new System.Collections.Generic.List<FEJ>();

            if (conn.State == ConnectionState.Closed)
                conn.Open();
            string filter = "";
            if (!string.IsNullOrWhiteSpace(telephely)) filter = " WHERE COALESCE(CSPG_VevoSzamla.Telephely,@telephely)=@telephely ";
            if (!string.IsNullOrWhiteSpace(raktarkod))
            {
                if (string.IsNullOrEmpty(filter)) filter = " WHERE "; else filter += " AND ";
                filter += " COALESCE(CSPG_VevoSzamla.Raktar,@raktarkod)=@raktarkod ";
            }

            // The filter text ends in a space, so "group by" right after it still parses. With no
            // filter, the space after the join's closing parenthesis serves.
            using (SqlCommand cmd = new SqlCommand("select rendelesszam,partnerkod,MIN(CSPG_Partner.NEV), COUNT(*), MIN(Datum),Min(COALESCE(Statusz,0)),MIN(CSPG_VevoSzamla.id) from CSPG_VevoSzamla  join CSPG_Partner on (PARTNERKOD=CSPG_Partner.KOD) " + filter + "group by RENDELESSZAM,PARTNERKOD ORDER BY 5,2,1", conn))
            {
                if (!string.IsNullOrWhiteSpace(telephely)) cmd.Parameters.AddWithValue("@telephely", telephely);
                if (!string.IsNullOrWhiteSpace(raktarkod)) cmd.Parameters.AddWithValue("@raktarkod", raktarkod);
                SqlDataReader o = cmd.ExecuteReader();

                while (o.Read())
                {
                    FEJ fej = new FEJ();
                    fej.ID = o.GetInt32(6);
                    fej.PARTNER = o.GetString(1);
                    fej.PARTNERNEV = o.GetString(2);
                    fej.MEGRENDELES = o.GetString(0);
                    fej.FEJAZONOSITO = string.Format("{0} {1}", o.GetString(1), o.GetString(2));
                    if (!o.IsDBNull(4)) fej.DATUM = o.GetDateTime(4);
                    fej.TETELSZAM = o.GetInt32(3);
                    fej.TIPUS = "VSZLA";
                    fej.CSOMAGSZAM = (short)o.GetInt32(5);
                    retlist.Add(fej);
                }
            }

            conn.Close();
            return retlist;
        }
        /// <summary>
        /// Reads the lines of one order, chosen by fej.PARTNER and fej.MEGRENDELES. The two order
        /// tables have different column sets, so each branch maps its own columns into TETEL. The
        /// reader is left to conn.Close, which runs at the end.
        /// </summary>
        public System.Collections.Generic.List<TETEL> RendelesTetelek(FEJ fej)
        {
            System.Collections.Generic.List<TETEL> retlist = new System.Collections.Generic.List<TETEL>();

            if (conn.State == ConnectionState.Closed)
                conn.Open();

            using (SqlCommand cmd2 = new SqlCommand("SELECT * FROM " + (fej.TIPUS == "SREND" ? "CSPG_SzallRend" : "CSPG_VEVOREND") + " WHERE partnerkod=@partnerkod AND rendelesszam=@rendelesszam", conn))
            {
                cmd2.Parameters.AddWithValue("@partnerkod", fej.PARTNER);
                cmd2.Parameters.AddWithValue("@rendelesszam", fej.MEGRENDELES);

                SqlDataReader reader2 = cmd2.ExecuteReader();

                while (reader2.Read())
                {
                    TETEL tetel = new TETEL();
                    if (fej.TIPUS == "SREND")
                    {
                        // Lines without CIKKSZAM are skipped in this branch only. The other branch
                        // reads CIKKSZAM with GetString, which throws on NULL.
                        if (!reader2.IsDBNull(reader2.GetOrdinal("CIKKSZAM")))
                            tetel.CIKKSZAM = reader2.GetString(reader2.GetOrdinal("CIKKSZAM"));
                        else
                            continue;

                        if (!reader2.IsDBNull(reader2.GetOrdinal("SZALLITOICIKKSZAM"))) tetel.SZALLCO = reader2.GetString(reader2.GetOrdinal("SZALLITOICIKKSZAM"));
                        else tetel.SZALLCO = null;
                        // The order's partner code is copied into each line's SZALLITO. The
                        // ordered quantity comes from RENDELTMENNYISEG here, but from MENNYISEG in
                        // CSPG_VEVOREND.
                        tetel.SZALLITO = reader2.GetString(reader2.GetOrdinal("PARTNERKOD"));
                        tetel.RENDELT_MENNYISEG = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("RENDELTMENNYISEG")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_NETTO"))) tetel.EAR_NETTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_NETTO")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_BRUTTO"))) tetel.EAR_BRUTTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_BRUTTO")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("TETELSORSZAM"))) tetel.RENDELT_TETELSZAM = reader2.GetInt32(reader2.GetOrdinal("TETELSORSZAM"));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("TELEPHELY"))) tetel.TELEPHELY = reader2.GetString(reader2.GetOrdinal("TELEPHELY"));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("RAKTAR"))) tetel.RAKTAR = reader2.GetString(reader2.GetOrdinal("RAKTAR"));
                    }
                    else
                    {
                        tetel.CIKKSZAM = reader2.GetString(reader2.GetOrdinal("CIKKSZAM"));
                        tetel.RENDELT_MENNYISEG = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("MENNYISEG")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("TETELSORSZAM"))) tetel.RENDELT_TETELSZAM = Convert.ToInt32(reader2.GetValue(reader2.GetOrdinal("TETELSORSZAM")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_NETTO"))) tetel.EAR_NETTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_NETTO")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_BRUTTO"))) tetel.EAR_BRUTTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_BRUTTO")));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("POLC"))) tetel.POLC = reader2.GetString(reader2.GetOrdinal("POLC"));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("MEGJEGYZES"))) tetel.MEGJEGYZES = reader2.GetString(reader2.GetOrdinal("MEGJEGYZES"));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("TELEPHELY"))) tetel.TELEPHELY = reader2.GetString(reader2.GetOrdinal("TELEPHELY"));
                        if (!reader2.IsDBNull(reader2.GetOrdinal("RAKTAR"))) tetel.RAKTAR = reader2.GetString(reader2.GetOrdinal("RAKTAR"));
                    }
                    retlist.Add(tetel);
                }
            }

            conn.Close();

            return retlist;
        }
        /// <summary>
        /// Reads the lines of one CSPG_Vevoszamla document, matched by partner code and
        /// rendelesszam as Vevoszamla grouped them, into TETEL objects. CIKKSZAM and MENNYISEG must
        /// not be NULL; every other column is optional.
        /// </summary>
        public System.Collections.Generic.List<TETEL> VevoszamlaTetelek(FEJ fej)
        {
            System.Collections.Generic.List<TETEL> retlist = new System.Collections.Generic.List<TETEL>();

            if (conn.State == ConnectionState.Closed)
                conn.Open();
            using (SqlCommand cmd2 = new SqlCommand("SELECT * FROM CSPG_Vevoszamla WHERE partnerkod=@partnerkod AND rendelesszam=@rendelesszam", conn))
            {
                cmd2.Parameters.AddWithValue("@partnerkod", fej.PARTNER);
                cmd2.Parameters.AddWithValue("@rendelesszam", fej.MEGRENDELES);

                SqlDataReader reader2 = cmd2.ExecuteReader();

                while (reader2.Read())
                {
                    TETEL tetel = new TETEL();
                    tetel.CIKKSZAM = reader2.GetString(reader2.GetOrdinal("CIKKSZAM"));
                    tetel.RENDELT_MENNYISEG = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("MENNYISEG")));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("TETELSORSZAM"))) tetel.RENDELT_TETELSZAM = reader2.GetInt32(reader2.GetOrdinal("TETELSORSZAM"));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_NETTO"))) tetel.EAR_NETTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_NETTO")));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("EAR_BRUTTO"))) tetel.EAR_BRUTTO = Convert.ToDecimal(reader2.GetValue(reader2.GetOrdinal("EAR_BRUTTO")));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("POLC"))) tetel.POLC = reader2.GetString(reader2.GetOrdinal("POLC"));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("MEGJEGYZES"))) tetel.MEGJEGYZES = reader2.GetString(reader2.GetOrdinal("MEGJEGYZES"));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("ME"))) tetel.ME = reader2.GetString(reader2.GetOrdinal("ME"));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("TELEPHELY"))) tetel.TELEPHELY = reader2.GetString(reader2.GetOrdinal("TELEPHELY"));
                    if (!reader2.IsDBNull(reader2.GetOrdinal("RAKTAR"))) tetel.RAKTAR = reader2.GetString(reader2.GetOrdinal("RAKTAR"));
                    retlist.Add(tetel);
                }
            }

            conn.Close();

            return retlist;
        }

        /// <summary>
        /// Replaces each given order's row in CSPG_BizStatusz. Within one transaction it deletes
        /// the row with the same Rendelesszam and VevoSzallito and inserts a new one stamped with
        /// the server's GETDATE. Dolgozo and Pda stay NULL. An exception propagates before the
        /// commit and leaves conn open.
        /// </summary>
        public void InsertBizStatusz(System.Collections.Generic.List<Opus4000DAL.Model.BizStatusz> items)
        {
            if (conn.State == ConnectionState.Closed)
                conn.Open();

            SqlTransaction trans = conn.BeginTransaction();
            using (SqlCommand delete = new SqlCommand("DELETE FROM CSPG_BizStatusz WHERE Rendelesszam=@p1 AND VevoSzallito=@p2",conn))
            {
                // The DBNull values are placeholders. Each item overwrites both of them before the
                // delete runs.
                delete.Parameters.Add("@p1", SqlDbType.NVarChar).Value = DBNull.Value;
                delete.Parameters.Add("@p2", SqlDbType.NVarChar).Value = DBNull.Value;
                delete.Transaction = trans;
            using (SqlCommand insert = new SqlCommand("INSERT INTO CSPG_BizStatusz (Datum,Dolgozo,Pda,Rendelesszam,VevoSzallito,Statusz) VALUES (GETDATE(),@p2,@p3,@p4,@p5,@p6)",conn))
            {
                insert.Parameters.Add("@p2", SqlDbType.NVarChar).Value = DBNull.Value;
            insert.Parameters.Add("@p3",SqlDbType.NVarChar).Value=DBNull.Value;
            insert.Parameters.Add("@p4",SqlDbType.NVarChar);
                    insert.Parameters.Add("@p5",SqlDbType.NVarChar);
                    insert.Parameters.Add("@p6",SqlDbType.Int);
                    insert.Transaction=trans;

            foreach (Opus4000DAL.Model.BizStatusz item in items)
            {
                // Each item deletes before it inserts. When one list holds two items for the same
                // order, only the later item's row remains.
                delete.Parameters[0].Value = item.Rendelesszam;
                delete.Parameters[1].Value = item.VevoSzallito;
                delete.ExecuteNonQuery();
                // Indexes count from @p2: index 2 is @p4 (Rendelesszam), 3 is @p5 (VevoSzallito)
                // and 4 is @p6 (Statusz, cast to int). Indexes 0 and 1, @p2 and @p3, keep their
                // DBNull.
                insert.Parameters[2].Value = item.Rendelesszam;
                insert.Parameters[3].Value = item.VevoSzallito;
                insert.Parameters[4].Value = (int)item.Statusz;

                insert.ExecuteNonQuery();
            }
            trans.Commit();
            conn.Close();
            }}
        
        }

        /// <summary>
        /// Builds a new connection that is not yet opened, from the same parameters 6010 to 6013 as
        /// Init, reread on every call. Each caller below wraps it in using, so it opens and
        /// disposes its own connection and never touches the shared conn.
        /// </summary>
        private SqlConnection GetNewConnection()
        {
            string ip = string.Empty;
            string db = string.Empty;
            string user = string.Empty;
            string pass = string.Empty;

            Program.prop.GetParamValue(6010, ref ip);
            Program.prop.GetParamValue(6011, ref db);
            Program.prop.GetParamValue(6012, ref user);
            Program.prop.GetParamValue(6013, ref pass);
            return new SqlConnection(string.Format("Server={0};Database={1};User ID={2};Password={3};Timeout=10;MultipleActiveResultSets=true", ip, db, user, pass));
        }
        /// <summary>
        /// Searches items and returns at most 200 of them, one row per item with its stock summed,
        /// plus a count of matching rows taken without the limit. partner adds a count of that
        /// partner's codes per item; with csakpartnercikk, only items that have such a code are
        /// kept. raktar and telephely limit which stock rows are summed, not which items appear.
        /// </summary>
        public (List<CikkList>,int) GetCikkList(string filter,bool barhol, cikkkeszlet cikkKeszlet, int? partner=null, bool csakpartnercikk = false,string raktar=null,string telephely=null)
        {
            // This local conn hides the field, so the method does not depend on the shared
            // connection's state.
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();

                List<CikkList> reslist = null;

                string query = @"select Top 200 CIKK.ID,MIN(CIKK.NEV),MIN(CIKK.ME),MIN(CIKK.EAR_BRUTTO),MIN(CIKK.EAR_ABRUTTO),MIN(CIKK.CikkKod), SUM(CIKK_KESZLET.MENNYISEG) as MENNYISEG";
                if (partner.HasValue)
                {
                    // partner is an int?, so the value written into the SQL text is always a
                    // number.
                    query += $",(SELECT COUNT(*) FROM Cspg_Cikkkod CIKK_KOD WHERE Cikk=CIKK.ID AND Kod_SZALLITO={partner.Value}) as PartnerCikkSzamlalo ";
                }
                else
                    query += ",0 as PartnerCikkSzamlalo ";
                // The Tarhely and GYARISZAM columns are selected only when CSPG_Cikktorzs has a
                // tarhely column. The reader's FieldCount later tells which shape came back.
                SqlCommand cmd = new SqlCommand("SELECT count(*) FROM INFORMATION_SCHEMA.COLUMNS\r\nWHERE TABLE_NAME = 'CSPG_Cikktorzs' AND column_name = 'tarhely'",conn);
                if ((int)cmd.ExecuteScalar() != 0)
                    query += ",MIN(cikk.Tarhely) as Tarhely,MIN(CIKK.GYARISZAM) as GYARISZAM  ";
                string filterkeszlet=string.Empty;
                if (!string.IsNullOrWhiteSpace(raktar))
                {
                    // These conditions go into the ON clause of the left join. Items without stock
                    // in that raktar or telephely still appear, with a NULL quantity.
                    filterkeszlet = " AND cikk_keszlet.raktar=@raktar ";
                }
                if (!string.IsNullOrWhiteSpace(telephely))
                {
                    filterkeszlet += " AND cikk_keszlet.telephely=@telephely ";
                }
                query +=" from Cspg_Cikktorzs CIKK left outer join Cspg_Keszlet CIKK_KESZLET on (CIKK.Cikkkod=CIKK_KESZLET.Cikkkod "+filterkeszlet+") WHERE 1=1 ";
                if (!string.IsNullOrEmpty(filter))
                {
                    // barhol true matches anywhere in the code or name; false matches only at the
                    // end. Example: filter "123" becomes "%123%" or "%123", and the second finds
                    // "A123" but not "123B".
                    if (barhol) filter = "%" + filter + "%";
                    else filter = "%" + filter;
                    query += " AND (CIKK.Cikkkod LIKE @param1 or CIKK.NEV LIKE @param2) ";
                }

                // CSAKKESZLETEN keeps items that have non-zero stock rows, and NINCSKESZLETEN
                // keeps items with a zero or absent stock row. The test runs on each joined stock
                // row before grouping, so an item with one zero row and one non-zero row matches
                // either filter.
                if (cikkKeszlet == cikkkeszlet.CSAKKESZLETEN)
                    query += " AND COALESCE(CIKK_KESZLET.MENNYISEG,0)!=0 ";
                else if (cikkKeszlet == cikkkeszlet.NINCSKESZLETEN)
                    query += " AND COALESCE(CIKK_KESZLET.MENNYISEG,0)=0 ";
                // & on two bools evaluates both sides and gives the same result as && here.
                if (partner.HasValue & csakpartnercikk)
                {
                    query += $" AND EXISTS (SELECT 1 FROM Cspg_Cikkkod Cikk_Kod WHERE Cikk_Kod.CIKK=CIKK.ID AND Kod_SZALLITO={partner.Value}) ";
                }
                using (SqlCommand cmd2 = conn.CreateCommand())
                {
                    // The count reuses the query text from the first lowercase "from". The
                    // subqueries write FROM in capitals, and IndexOf is case-sensitive, so it
                    // finds the main FROM clause. With no GROUP BY in the count, it counts item
                    // and stock row pairs: an item with three stock rows counts as three.
                    cmd2.CommandText = "SELECT COUNT(*) " + query.Substring(query.IndexOf("from"));
                    cmd2.Parameters.AddWithValue("@param1", filter);
                    cmd2.Parameters.AddWithValue("@param2", filter);
                    if (!string.IsNullOrWhiteSpace(raktar)) cmd2.Parameters.AddWithValue("@raktar", raktar);
                    if (!string.IsNullOrWhiteSpace(telephely)) cmd2.Parameters.AddWithValue("@telephely", telephely);
                    int cnt = (int)cmd2.ExecuteScalar();

                    query += " GROUP BY CIKK.ID ";

                    // ORDER BY 2 sorts by MIN(CIKK.NEV), the second column.
                    query += " ORDER BY 2 ASC ";
                    
                    cmd2.CommandText = query;
                    // The parameters are added again with the same values, because the count and
                    // the list run as two separate statements.
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@param1", filter);
                    cmd2.Parameters.AddWithValue("@param2", filter);
                    if (!string.IsNullOrWhiteSpace(raktar)) cmd2.Parameters.AddWithValue("@raktar", raktar);
                    if (!string.IsNullOrWhiteSpace(telephely)) cmd2.Parameters.AddWithValue("@telephely", telephely);
                    SqlDataReader reader = cmd2.ExecuteReader();
                    reslist = new List<CikkList>();
                    if (reader.HasRows)
                    {

                        while (reader.Read())
                        {
                            CikkList res = new CikkList();
                            res.ID = reader.GetInt32(0);
                            res.NEV = reader.IsDBNull(1) ? null : reader.GetString(1);
                            res.ME = reader.IsDBNull(2) ? null : reader.GetString(2);
                            res.EAR_BRUTTO = reader.IsDBNull(3) ? (decimal?)null : reader.GetDecimal(3);
                            res.EAR_ABRUTTO = reader.IsDBNull(4) ? (decimal?)null : reader.GetDecimal(4);
                            res.CIKKSZAM = reader.IsDBNull(5) ? null : reader.GetString(5);
                            res.MENNYISEG = reader.IsDBNull(6) ? (decimal?)null : reader.GetDecimal(6);
                            // Column 7 is the partner counter, 0 when no partner was given.
                            res.PartnerCikkSzamlalo = reader.GetInt32(7);
                            if (reader.FieldCount > 8)
                            {
                                res.Tarhely = reader.IsDBNull(8) ? null : reader.GetString(8);
                                if (!reader.IsDBNull(9)) res.Gyariszam = reader.GetInt32(9);
                            }
                            reslist.Add(res);
                        }

                    }
                    return (reslist, cnt);
                }
            }
        }

        /// <summary>
        /// Returns the first CSPG_Cikktorzs row whose cikkkod equals the given code as a CIKK, or
        /// null when none matches. NULL egesz and NULL szavatossag become "0". The tarhely and
        /// gyariszam columns are optional and are skipped when the table does not have them.
        /// </summary>
        public JSONClass.CIKK GetCikkByCikkszam(string cikkszam)
        {
            CIKK res = null;
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM Cspg_Cikktorzs WHERE cikkkod=@kod";
                    cmd.Parameters.AddWithValue("@kod", cikkszam);
                    SqlDataReader reader = cmd.ExecuteReader();


                    if (reader.HasRows)
                    {
                        reader.Read();
                        res = new CIKK();
                        res.ID = reader.GetInt32(reader.GetOrdinal("id"));
                        res.CIKKSZAM = reader.GetString(reader.GetOrdinal("cikkkod"));
                        res.NEV = reader.GetString(reader.GetOrdinal("nev"));
                        res.ME = reader.IsDBNull(reader.GetOrdinal("me")) ? null : reader.GetString(reader.GetOrdinal("me"));
                        res.EAR_BESZER = reader.IsDBNull(reader.GetOrdinal("ear_beszer")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_beszer")));
                        res.EAR_NETTO = reader.IsDBNull(reader.GetOrdinal("ear_netto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_netto")));
                        res.EAR_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_brutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_brutto")));
                        res.EAR_ABRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_abrutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_abrutto")));
                        res.gy_kod = reader.IsDBNull(reader.GetOrdinal("gy_kod")) ? null : reader.GetString(reader.GetOrdinal("gy_kod"));
                        res.AFA_SZAZALEK = reader.IsDBNull(reader.GetOrdinal("afa_szazalek")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("afa_szazalek")));
                        res.EGESZ = reader.IsDBNull(reader.GetOrdinal("egesz")) ? "0" : reader.GetInt32(reader.GetOrdinal("egesz")).ToString();
                        res.SZAVATOSSAG = reader.IsDBNull(reader.GetOrdinal("szavatossag")) ? "0" : reader.GetInt32(reader.GetOrdinal("szavatossag")).ToString();
                        // gongyoleg_id goes through decimal before the int cast, so it reads from
                        // a numeric column as well as from an int one; 12.0 becomes 12.
                        res.GONGYOLEG_ID = reader.IsDBNull(reader.GetOrdinal("gongyoleg_id")) ? (int?)null : (int)Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("gongyoleg_id")));
                        res.BETET_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_gongyole")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_gongyole")));
                        res.AFA_KOD = reader.IsDBNull(reader.GetOrdinal("afa_kod")) ? null : reader.GetString(reader.GetOrdinal("afa_kod"));
                        res.AKC_TOL = reader.IsDBNull(reader.GetOrdinal("akc_tol")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_tol"));
                        res.AKC_IG = reader.IsDBNull(reader.GetOrdinal("akc_ig")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_ig"));
                        res.CIKKCSOPORT = reader.IsDBNull(reader.GetOrdinal("cikkcsoport")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("cikkcsoport"));
                        // GetOrdinal throws IndexOutOfRangeException for a column that does not
                        // exist. It is caught here, and TARHELY keeps its default.
                        try
                        {
                            res.TARHELY = reader.IsDBNull(reader.GetOrdinal("tarhely")) ? null : reader.GetString(reader.GetOrdinal("tarhely"));
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            if (!reader.IsDBNull(reader.GetOrdinal("gyariszam"))) res.GYARISZAM = reader.GetInt32(reader.GetOrdinal("gyariszam"));
                        }
                        catch (IndexOutOfRangeException) { }
                    }
                    reader.Close();
                    return res;
                }
            }
        }

        /// <summary>
        /// Uses the same mapping as GetCikkByCikkszam but selects the row by id instead of by code.
        /// Returns null when no row has that id.
        /// </summary>
        public JSONClass.CIKK GetCikkByID(int id)
        {
            CIKK res = null;
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM Cspg_Cikktorzs WHERE id=@id";
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataReader reader = cmd.ExecuteReader();


                    if (reader.HasRows)
                    {
                        reader.Read();
                        res = new CIKK();
                        res.ID = reader.GetInt32(reader.GetOrdinal("id"));
                        res.CIKKSZAM = reader.GetString(reader.GetOrdinal("cikkkod"));
                        res.NEV = reader.GetString(reader.GetOrdinal("nev"));
                        res.ME = reader.IsDBNull(reader.GetOrdinal("me")) ? null : reader.GetString(reader.GetOrdinal("me"));
                        res.EAR_BESZER = reader.IsDBNull(reader.GetOrdinal("ear_beszer")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_beszer")));
                        res.EAR_NETTO = reader.IsDBNull(reader.GetOrdinal("ear_netto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_netto")));
                        res.EAR_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_brutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_brutto")));
                        res.EAR_ABRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_abrutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_abrutto")));
                        res.gy_kod = reader.IsDBNull(reader.GetOrdinal("gy_kod")) ? null : reader.GetString(reader.GetOrdinal("gy_kod"));
                        res.AFA_SZAZALEK = reader.IsDBNull(reader.GetOrdinal("afa_szazalek")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("afa_szazalek")));
                        res.EGESZ = reader.IsDBNull(reader.GetOrdinal("egesz")) ? "0" : reader.GetInt32(reader.GetOrdinal("egesz")).ToString();
                        res.SZAVATOSSAG = reader.IsDBNull(reader.GetOrdinal("szavatossag")) ? "0" : reader.GetInt32(reader.GetOrdinal("szavatossag")).ToString();
                        res.GONGYOLEG_ID = reader.IsDBNull(reader.GetOrdinal("gongyoleg_id")) ? (int?)null : (int)Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("gongyoleg_id")));
                        res.BETET_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_gongyole")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_gongyole")));
                        res.AFA_KOD = reader.IsDBNull(reader.GetOrdinal("afa_kod")) ? null : reader.GetString(reader.GetOrdinal("afa_kod"));
                        res.AKC_TOL = reader.IsDBNull(reader.GetOrdinal("akc_tol")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_tol"));
                        res.AKC_IG = reader.IsDBNull(reader.GetOrdinal("akc_ig")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_ig"));
                        res.CIKKCSOPORT = reader.IsDBNull(reader.GetOrdinal("cikkcsoport")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("cikkcsoport"));
                        try
                        {
                            res.TARHELY = reader.IsDBNull(reader.GetOrdinal("tarhely")) ? null : reader.GetString(reader.GetOrdinal("tarhely"));
                        }
                        catch (IndexOutOfRangeException) { }
                        try
                        {
                            if (!reader.IsDBNull(reader.GetOrdinal("gyariszam"))) res.GYARISZAM = reader.GetInt32(reader.GetOrdinal("gyariszam"));
                        }
                        catch (IndexOutOfRangeException) { }
                    }
                    reader.Close();
                    return res;
                }
            }
        }

        /// <summary>
        /// Resolves a scanned code into the item, its code row and its stock. When exactly one item
        /// owns the code in CSPG_CikkKod, that code row is used. Otherwise the code must equal the
        /// cikkkod of exactly one CSPG_Cikktorzs row; if it does not, all three results are null.
        /// </summary>
        public (CIKK cikk, CIKK_KOD cikkkod, CIKK_KESZLET cikkkeszlet) GetCikk(string barcode, string raktarkod=null,string telephelykod=null) {
            CIKK cikk = new CIKK();
            CIKK_KOD cikkkod = new CIKK_KOD();
            CIKK_KESZLET cikkkeszlet = new CIKK_KESZLET();
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    // COUNT(distinct cikk) counts items, not code rows, so two code rows of the
                    // same item still give 1.
                    cmd.CommandText = "SELECT COUNT(distinct cikk) FROM Cspg_CikkKod WHERE kod=@kod";
                    cmd.Parameters.AddWithValue("@kod",barcode);
                    int cnt = (int)cmd.ExecuteScalar();
                    // A count of 0 (unknown code) and a count above 1 (code shared by several
                    // items) both fall back to the item-code lookup.
                    if (cnt != 1)
                    {
                        cmd.CommandText = "SELECT COUNT(id) FROM Cspg_Cikktorzs WHERE CikkKod=@kod";
                        cnt = (int)cmd.ExecuteScalar();
                        if (cnt != 1)
                            return (null, null, null);
                        cmd.CommandText = "SELECT id FROM Cspg_Cikktorzs WHERE CikkKod=@kod";
                        var o = cmd.ExecuteScalar();
                        // The fallback sets only CIKK_ID. cikkkod.KOD stays empty unless the code
                        // query below finds a row, and an empty KOD is what makes the code row get
                        // built from the item later.
                        cikkkod.CIKK_ID= (int)cmd.ExecuteScalar();
                    }
                    // Only the first matching code row is read; any further rows with the same
                    // code are passed over.
                    cmd.CommandText = "SELECT cast(id as integer),cikk,kod_tipus,kod,kod_me,kod_szorzo,kod_szallito,rendelheto,minrend,bonthato FROM Cspg_CikkKod WHERE kod=@kod";
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        cikkkod.ID = reader.GetInt32(0);
                        cikkkod.CIKK_ID= reader.GetInt32(1);
                        cikkkod.TIPUS = reader.GetString(2);
                        cikkkod.KOD = reader.GetString(3);
                        cikkkod.ME = reader.IsDBNull(4) ? null : reader.GetString(4);
                        // A NULL multiplier means 1, and a decimal multiplier is truncated to
                        // short: 2.9 becomes 2. NULL szallito and NULL minrend give 0, and NULL
                        // rendelheto and NULL bonthato give "1".
                        cikkkod.SZORZO = reader.IsDBNull(5) ? (short)1 : (short)Convert.ToDecimal(reader.GetValue(5));
                        cikkkod.SZALLITO = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
                        cikkkod.RENDELHETO = reader.IsDBNull(7) ? "1" : reader.GetInt32(7).ToString();
                        cikkkod.MINREND = reader.IsDBNull(8) ? 0 : reader.GetDecimal(8);
                        cikkkod.BONTHATO = reader.IsDBNull(9) ? "1" : reader.GetInt32(9).ToString();

                    }
                    reader.Close();
                    // The item row is read by CIKK_ID, whichever path set it.
                    cmd.CommandText = "SELECT * FROM Cspg_Cikktorzs WHERE id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id",cikkkod.CIKK_ID);
                    reader = cmd.ExecuteReader();
                    // An item id with no item row also returns three nulls.
                    if (!reader.HasRows)
                        return (null, null, null);

                    reader.Read();
                    cikk.ID = (int)cikkkod.CIKK_ID;
                    cikk.CIKKSZAM = reader.GetString(reader.GetOrdinal("cikkkod"));
                    cikk.NEV = reader.GetString(reader.GetOrdinal("nev"));
                    cikk.ME = reader.IsDBNull(reader.GetOrdinal("me")) ? null : reader.GetString(reader.GetOrdinal("me"));
                    cikk.EAR_BESZER = reader.IsDBNull(reader.GetOrdinal("ear_beszer")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_beszer")));
                    cikk.EAR_NETTO = reader.IsDBNull(reader.GetOrdinal("ear_netto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_netto")));
                    cikk.EAR_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_brutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_brutto")));
                    cikk.EAR_ABRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_abrutto")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_abrutto")));
                    cikk.gy_kod = reader.IsDBNull(reader.GetOrdinal("gy_kod")) ? null : reader.GetString(reader.GetOrdinal("gy_kod"));
                    cikk.AFA_SZAZALEK = reader.IsDBNull(reader.GetOrdinal("afa_szazalek")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("afa_szazalek")));
                    cikk.EGESZ = reader.IsDBNull(reader.GetOrdinal("egesz")) ? "0" : reader.GetInt32(reader.GetOrdinal("egesz")).ToString();
                    cikk.SZAVATOSSAG = reader.IsDBNull(reader.GetOrdinal("szavatossag")) ? "0" : reader.GetInt32(reader.GetOrdinal("szavatossag")).ToString();
                    cikk.GONGYOLEG_ID = reader.IsDBNull(reader.GetOrdinal("gongyoleg_id")) ? (int?)null : (int)Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("gongyoleg_id")));
                    cikk.BETET_BRUTTO = reader.IsDBNull(reader.GetOrdinal("ear_gongyole")) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(reader.GetOrdinal("ear_gongyole")));
                    cikk.AFA_KOD = reader.IsDBNull(reader.GetOrdinal("afa_kod")) ? null : reader.GetString(reader.GetOrdinal("afa_kod"));
                    cikk.AKC_TOL = reader.IsDBNull(reader.GetOrdinal("akc_tol")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_tol"));
                    cikk.AKC_IG = reader.IsDBNull(reader.GetOrdinal("akc_ig")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("akc_ig"));
                    cikk.CIKKCSOPORT= reader.IsDBNull(reader.GetOrdinal("cikkcsoport")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("cikkcsoport"));
                    try
                    {
                        cikk.TARHELY = reader.IsDBNull(reader.GetOrdinal("tarhely")) ? null : reader.GetString(reader.GetOrdinal("tarhely"));
                    }
                    catch (IndexOutOfRangeException) { }
                    try
                    {
                        if (!reader.IsDBNull(reader.GetOrdinal("gyariszam"))) cikk.GYARISZAM = reader.GetInt32(reader.GetOrdinal("gyariszam"));
                    }
                    catch (IndexOutOfRangeException) { }
                    reader.Close();

                    // When the item was found only through its own code, a type C code row is
                    // built from the item, with the scanned code, multiplier 1 and szallito 0. Its
                    // ID is the item's id, not a CSPG_CikkKod id.
                    if (string.IsNullOrEmpty(cikkkod.KOD))
                    {
                        cikkkod.ID = cikk.ID;
                        cikkkod.CIKK_ID = cikk.ID;
                        cikkkod.TIPUS = "C";
                        cikkkod.KOD = barcode;
                        cikkkod.ME = cikk.ME;
                        cikkkod.SZORZO = 1;
                        cikkkod.SZALLITO = 0;
                        cikkkod.RENDELHETO = "1";
                        cikkkod.MINREND = 0;
                        cikkkod.BONTHATO = "I";
                    }
                    // Without raktar and telephely, stock is summed over all rows. With either one
                    // given, the filtered sum is used.
                    if (string.IsNullOrWhiteSpace(raktarkod) && string.IsNullOrEmpty(telephelykod))
                    cikkkeszlet = GetKeszletByCikkszam(cikk.CIKKSZAM);
                    else cikkkeszlet = GetKeszletByCikkszamRaktar(cikk.CIKKSZAM, telephelykod, raktarkod);

                    return (cikk, cikkkod, cikkkeszlet);
                }
            }
        }

        /// <summary>
        /// Sums all CSPG_Keszlet quantities for one item code. No rows give a NULL sum, which is
        /// returned as 0. RAKTAR is set to an empty string, since the sum spans every raktar.
        /// </summary>
        public CIKK_KESZLET GetKeszletByCikkszam(string cikkszam)
        {
            CIKK_KESZLET retrec = new CIKK_KESZLET();
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT SUM(Mennyiseg) FROM Cspg_Keszlet WHERE Cikkkod=@cikkszam";
                    cmd.Parameters.AddWithValue("@cikkszam", cikkszam);
                    object ret = cmd.ExecuteScalar();
                    if (ret == null || ret == DBNull.Value) retrec.MENNYISEG = 0;
                    else retrec.MENNYISEG = Convert.ToDecimal(ret);
                    retrec.CIKKSZAM = cikkszam;
                    retrec.RAKTAR = "";
                    return retrec;
                }
            }
        }

        /// <summary>
        /// Returns one CIKK_KESZLET per stock row of the item. Quantity, raktar and telephely are
        /// copied when not NULL; sars and lejarat are selected but not copied. An unknown code
        /// gives an empty list.
        /// </summary>
        public List<CIKK_KESZLET> GetAllKeszletByCikkszam(string cikkszam)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT raktar,sars,lejarat,mennyiseg,telephely FROM Cspg_Keszlet WHERE Cikkkod=@cikkszam";
                    cmd.Parameters.AddWithValue("@cikkszam", cikkszam);
                    SqlDataReader reader = cmd.ExecuteReader();
                    List<CIKK_KESZLET> reslist = new List<CIKK_KESZLET>();
                    while (reader.Read())
                    {
                        CIKK_KESZLET res = new CIKK_KESZLET();
                        res.CIKKSZAM = cikkszam;
                        if (!reader.IsDBNull(3)) res.MENNYISEG = Convert.ToDecimal(reader.GetValue(3));
                        if (!reader.IsDBNull(0)) res.RAKTAR = Convert.ToString(reader.GetValue(0));
                        if (!reader.IsDBNull(4)) res.TELEPHELY = Convert.ToString(reader.GetValue(4));
                        reslist.Add(res);
                    }
                    return reslist;
                }
            }
        }

        /// <summary>
        /// Works like GetKeszletByCikkszam, but each given filter also matches rows where that
        /// column is NULL. Example: raktar "R1" sums the rows with R1 and the rows without any
        /// raktar, but not the R2 rows.
        /// </summary>
        public CIKK_KESZLET GetKeszletByCikkszamRaktar(string cikkszam,string telephely, string raktar)
        {
            CIKK_KESZLET retrec = new CIKK_KESZLET();
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT SUM(Mennyiseg) FROM Cspg_Keszlet WHERE Cikkkod=@cikkszam";

                    if (!string.IsNullOrWhiteSpace(telephely))
                    {
                        cmd.CommandText += " AND COALESCE(telephely,@telephely)=@telephely";
                        cmd.Parameters.AddWithValue("@telephely", telephely);
                    }
                    if (!string.IsNullOrWhiteSpace(raktar))
                    {
                        cmd.CommandText += " AND COALESCE(raktar,@raktar)=@raktar";
                        cmd.Parameters.AddWithValue("@raktar", raktar);
                    }
                    cmd.Parameters.AddWithValue("@cikkszam", cikkszam);
                    object ret = cmd.ExecuteScalar();
                    retrec.MENNYISEG = (ret == null || ret == DBNull.Value) ? 0 : Convert.ToDecimal(ret);
                    retrec.CIKKSZAM = cikkszam;
                    retrec.RAKTAR = "";
                    return retrec;
                }
            }
        }

        /// <summary>
        /// Reads one CSPG_CikkKod row by id, or returns null. rendelheto and bonthato are read as
        /// booleans and turned into "1" or "0", with NULL giving "1". A NULL multiplier gives 1, a
        /// NULL szallito 0 and a NULL minrend 0.
        /// </summary>
        public JSONClass.CIKK_KOD GetCikkKodByID(int id)
        {
            CIKK_KOD res = null;
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT id,cikk,kod_tipus,kod,kod_me,kod_szorzo,kod_szallito,rendelheto,minrend,bonthato FROM Cspg_CikkKod WHERE id=@id";
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataReader reader = cmd.ExecuteReader();


                    if (reader.HasRows)
                    {
                        reader.Read();
                        res = new CIKK_KOD();
                        res.ID = reader.GetInt32(0);
                        res.CIKK_ID = reader.GetInt32(1);
                        res.TIPUS = reader.GetString(2);
                        res.KOD = reader.GetString(3);
                        res.ME = reader.IsDBNull(4) ? null : reader.GetString(4);
                        res.SZORZO = reader.IsDBNull(5) ? (short)1 : (short)Convert.ToDecimal(reader.GetValue(5));
                        res.SZALLITO = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
                        res.RENDELHETO = reader.IsDBNull(7) ? "1" : (reader.GetBoolean(7) ? "1" : "0");
                        res.MINREND = reader.IsDBNull(8) ? 0 : reader.GetDecimal(8);
                        res.BONTHATO = reader.IsDBNull(9) ? "1" : (reader.GetBoolean(9) ? "1" : "0");
                    }
                    reader.Close();
                    return res;
                }
            }
        }

        /// <summary>
        /// Finds the type C code row whose kod equals the item code. When none exists, it builds
        /// one from CSPG_Cikktorzs: the item id serves as both ID and CIKK_ID, the type is 'C', me
        /// comes from the item and the multiplier is 1. The NULL columns then take the same
        /// defaults as in GetCikkKodByID. Returns null when neither table matches.
        /// </summary>
        public JSONClass.CIKK_KOD GetCikkKodByCikkszam(string cikkszam)
        {
            CIKK_KOD res = null;
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT id,cikk,kod_tipus,kod,kod_me,kod_szorzo,kod_szallito,rendelheto,minrend,bonthato FROM Cspg_CikkKod WHERE kod_tipus='C' and kod=@kod";
                    cmd.Parameters.AddWithValue("@kod", cikkszam);
                    SqlDataReader reader = cmd.ExecuteReader();

                    if (!reader.HasRows)
                    {
                        reader.Close();
                        cmd.CommandText = "SELECT id,id,'C',cikkkod,me,1,null,null,null,null FROM Cspg_Cikktorzs WHERE cikkkod=@kod";
                        reader = cmd.ExecuteReader();
                    }

                    if (reader.HasRows)
                    {
                        reader.Read();
                        res = new CIKK_KOD();
                        res.ID = reader.GetInt32(0);
                        res.CIKK_ID = reader.GetInt32(1);
                        res.TIPUS = reader.GetString(2);
                        res.KOD = reader.GetString(3);
                        res.ME = reader.IsDBNull(4) ? null : reader.GetString(4);
                        res.SZORZO = reader.IsDBNull(5) ? (short)1 : (short)Convert.ToDecimal(reader.GetValue(5));
                        res.SZALLITO = reader.IsDBNull(6) ? 0 : reader.GetInt32(6);
                        res.RENDELHETO = reader.IsDBNull(7) ? "1" : (reader.GetBoolean(7) ? "1" : "0");
                        res.MINREND = reader.IsDBNull(8) ? 0 : reader.GetDecimal(8);
                        res.BONTHATO = reader.IsDBNull(9) ? "1" : (reader.GetBoolean(9) ? "1" : "0");
                    }
                    reader.Close();
                    return res;
                }
            }
        }

        /// <summary>
        /// Asks the CSPG_PartnerAr procedure for a partner's net and gross unit price at a given
        /// quantity. A NULL output becomes null in the tuple. Both output parameters are
        /// NUMERIC(18,4), like the handhelds' price columns, so up to four decimal places are kept.
        /// </summary>
        public Tuple<decimal?,decimal?> PartnerAr(string partnerkod,string cikkszam,decimal mennyiseg)
        {
            decimal? Nettoear;
            decimal? Brutto;

            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                var command = new SqlCommand();
                command.Connection = conn;
                // Runs CSPG_PartnerAr as a stored procedure with three inputs and two outputs; no
                // result set is read.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "CSPG_PartnerAr";
                command.Parameters.AddWithValue("Partnerkod", partnerkod);
                command.Parameters.AddWithValue("Cikkszam", cikkszam);
                command.Parameters.AddWithValue("Mennyiseg", mennyiseg);

                //Output paraméterek

                var parameterNetto = command.Parameters.Add("NettoEar", SqlDbType.Decimal);
                var parameterBrutto = command.Parameters.Add("BruttoEar", SqlDbType.Decimal);

                //Output paraméterek beállítása

                parameterNetto.Direction =
                parameterBrutto.Direction = ParameterDirection.Output;
                // Without a set scale SqlClient treats a Decimal output as scale 0, which would
                // drop the fraction. Both outputs get the same precision and scale through the
                // chained assignment.
                parameterNetto.Precision = parameterBrutto.Precision = 18;
                parameterNetto.Scale = parameterBrutto.Scale = 4;

                var result = command.ExecuteNonQuery();

                if (parameterNetto.Value == null || parameterNetto.Value == DBNull.Value)
                    Nettoear = null;
                else
                    Nettoear = (decimal)parameterNetto.Value;

                if (parameterBrutto.Value == null || parameterBrutto.Value == DBNull.Value)
                    Brutto = null;
                else
                    Brutto = (decimal)parameterBrutto.Value;
                return new Tuple<decimal?, decimal?>(Nettoear, Brutto);
            }
        }

        /// <summary>
        /// Records one row in CSPG_BizCimke with the server's time. A null number is stored as an
        /// empty string. Returns true whenever the insert does not throw.
        /// </summary>
        public bool FutarCimke(string szamlaszam)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "INSERT INTO CSPG_BizCimke (BIZSZAM,DATUM) VALUES (@bizszam,GETDATE())";
                cmd.Parameters.AddWithValue("@bizszam", szamlaszam ?? string.Empty);
                cmd.ExecuteNonQuery();
                return true;
            }
        }
        
        /// <summary>
        /// True when CSPG_Gyariszam has at least one row with this item, this gyariszam and a
        /// positive quantity. Null arguments are matched as empty strings. A gyariszam that has
        /// only zero or negative rows gives false.
        /// </summary>
        public bool GyariszamEllenorzes(string cikkszam, string gyariszam)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "SELECT COUNT(*) FROM CSPG_Gyariszam WHERE Cikkszam=@cikkszam AND Gyariszam=@gyariszam AND Mennyiseg>0";
                command.Parameters.AddWithValue("@cikkszam", cikkszam ?? string.Empty);
                command.Parameters.AddWithValue("@gyariszam", gyariszam ?? string.Empty);
                return (int)command.ExecuteScalar() > 0;
            }
        }
        #endregion
    }
}
