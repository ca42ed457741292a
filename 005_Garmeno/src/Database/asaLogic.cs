/*
 * Wraps a SQL Anywhere connection behind the dbLogic interface. It runs ad hoc statements, returns
 * scalar results and next ids, and keeps one data adapter per named DataTable in the shared Ds
 * data set. SQL text passed to ExecuteScalar, CreateTable and CreateCommand is lowercased, the
 * bare names in tablak are rewritten to their pda_ forms with the old name kept as alias, and
 * nvarchar becomes varchar. CreateTable must run first for a name: it builds the schema in Ds and
 * registers the adapter in DtList, which Fill and Update then look up by that name. Most methods
 * open the shared dbConn only if it is closed and close it again only in that case, while ExecSQL
 * always closes it.
 */
using System;
using System.Data;
using iAnywhere.Data.SQLAnywhere;

namespace Garmeno.Database
{
    /// <summary>
    /// The tablak entries carry a space on each side, so the rewrite matches only a name standing
    /// as a separate word between spaces. For example " cikk " does not hit "cikk_kod" or "focikk",
    /// and a name at the very end of a statement with no trailing space is left unchanged.
    /// </summary>
    public class asaLogic : dbLogic
    {
        /// <summary>
        /// Adatbázisok. PDA_ -val kezdődőek.
        /// </summary>
        private string[] tablak = new string[]{" afa ", 
                                               " dolgozo ", 
                                               " raktar ", 
                                               " partner ", 
                                               " cikk ", 
                                               " cikk_kod "
                                              };

        /// <summary>
        /// Nothing else can run before the constructor opens the connection once, because it reads
        /// the server time through ExecuteScalar right away.
        /// </summary>
        public asaLogic(string conn_string)
        {
            this.connectionstring = conn_string;
            // A connection already set on the base is reused and is not rebuilt from the new
            // string, even though connectionstring is overwritten above.
            if (dbConn == null)
                dbConn = new SAConnection(connectionstring);
            // "SELECT Now()" has no table names, so the rewrite in ExecuteScalar leaves it
            // unchanged apart from lowercasing. Because the connection is still closed at this
            // point, ExecuteScalar opens it and closes it again afterwards.
            object dt = ExecuteScalar("SELECT Now()");
            // The device clock is set to the server time only when the server returns a DateTime.
            // On a null or any other result type the clock is left as it is.
            if(dt is DateTime)
                OpenNETCF.Win32.DateTimeEx.SetLocalTime((DateTime)dt);
        }

        /// <summary>
        /// Runs the statement exactly as given: unlike ExecuteScalar and CreateCommand, it applies
        /// no table name, nvarchar or @ rewriting. The caller must therefore pass the real pda_
        /// table names and : parameter markers itself.
        /// </summary>
        public override void ExecSQL(string sql)
        {
            SACommand sc = new SACommand(sql, (SAConnection)dbConn);
            // Opens without first checking the current state.
            this.Open();
            try
            {
                sc.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed even if the caller had it open before the call, which
                // differs from GetNextID, ExecuteScalar, Fill and CreateTable.
                this.Close();
                if(sc != null)
                    sc.Dispose();
            }
        }

        /// <summary>
        /// Returns MAX(id) + 1 for the named table, or 1 when the table has no rows. The table name
        /// is concatenated as given with no pda_ rewriting, and the method does nothing to stop two
        /// callers from receiving the same value.
        /// </summary>
        public override int GetNextID(string tabla)
        {
            SACommand cmd = new SACommand("SELECT MAX(id) FROM " + tabla, (SAConnection)dbConn);
            // The state is recorded before Open so the finally block can tell whether this call or
            // the caller opened the connection.
            ConnectionState state = dbConn.State;
            object v;
            Open();
            try
            {
                v = cmd.ExecuteScalar();
                // MAX over an empty table returns NULL, which arrives here as DBNull.Value. The
                // early return still runs the finally block, so the connection and command are
                // cleaned up on this path too.
                if (v == DBNull.Value)
                    return 1;
            }
            finally
            {
                // The connection is closed only if this call opened it, so a caller holding it
                // open across several statements keeps it open.
                if (state != ConnectionState.Open) 
                    Close();
                if(cmd != null)
                    cmd.Dispose();
            }
            // For example, with a highest id of 41 the method returns 42. Convert.ToInt32 also
            // accepts a numeric id column that the provider returns as a decimal or a long.
            return Convert.ToInt32(v) + 1;
        }

        /// <summary>
        /// The whole statement is lowercased before it is sent, including any string literals in
        /// it, so comparisons against quoted mixed-case values see lowercase text.
        /// </summary>
        public override object ExecuteScalar(string strsql)
        {
            object ret = null;
            //Tábla nevek igazítasa
            strsql = strsql.ToLower();
            // Example: "select count(*) from partner where id=5" becomes "select count(*) from
            // pda_partner as partner where id=5". The alias keeps column references such as
            // partner.id working. Each Replace is a single pass, so " cikk " inside the output
            // "pda_cikk as cikk" is not rewritten again.
            foreach (string tn in tablak)
                strsql = strsql.Replace(tn, " pda_" + tn.TrimStart() + " as " + tn.Trim() + " ");
            //Oracle->Firebird->SQL
            strsql = strsql.Replace("nvarchar", "varchar");
            SACommand cmd = new SACommand(strsql, (SAConnection)dbConn);
            // Same open-only-if-closed pattern as GetNextID. The connection is left as the caller
            // had it.
            ConnectionState state = dbConn.State;
            Open();
            try
            {
                ret = cmd.ExecuteScalar();
            }
            finally
            {
                if (state != ConnectionState.Open)
                    this.Close();
                if (cmd != null)
                    cmd.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Writes the pending inserts, updates and deletes of Ds.Tables[tablanev] through the
        /// adapter that CreateTable registered under the same name. It returns false and shows a
        /// message instead of throwing on any failure. For a table created with createModifiers
        /// false, or named RECEPTVONALKOD, the adapter has no modifying commands.
        /// </summary>
        public override bool Update(string tablanev)
        {
            System.Diagnostics.Trace.WriteLine("Update start");
            // The wait cursor is set only when the default cursor is showing, and only then
            // restored below. An outer caller that already set a wait cursor therefore keeps it
            // after this call.
            bool hg = System.Windows.Forms.Cursor.Current == System.Windows.Forms.Cursors.Default;
            if (hg) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Any exception, including one from a name never registered by CreateTable, reaches
            // one of the catch blocks below. The SA-specific, arithmetic and general cases are all
            // handled the same way.
            bool ret = true;
            try
            {
                //Adatkuldes dbrol
                (DtList[tablanev] as SADataAdapter).Update(Ds, tablanev);
            }
            catch (SAException e)
            {
                // Rows that failed keep their pending state in Ds, so they can be retried with a
                // later Update.
                ret = false;
                Base.MessageClass.ShowMessage(e.Message, "Mentés hiba!!!");
            }
            catch (ArithmeticException e)
            {
                ret = false;
                Base.MessageClass.ShowMessage(e.Message, "Mentés hiba!!!");
            }
            catch (Exception e)
            {
                ret = false;
                Base.MessageClass.ShowMessage(e.Message, "Mentés hiba!!!");
            }
            System.Diagnostics.Trace.WriteLine("Update end");
            // The trace line and the cursor restore run after every catch, because no exception
            // leaves the try block.
            if (hg) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return ret;
        }

        /// <summary>
        /// Clears Ds.Tables[tablanev] and reloads it with the registered adapter, returning the row
        /// count. The result is 0 when an SAException occurs. CreateTable must have run for this
        /// name first, since the table and the adapter are both looked up by it.
        /// </summary>
        public override int Fill(string tablanev)
        {
            int rows = 0;
            bool hgc = false;
            System.Diagnostics.Trace.WriteLine("Fill start");
            // Same cursor rule as in Update: the cursor is swapped only when the default one is
            // showing.
            bool hg = System.Windows.Forms.Cursor.Current == System.Windows.Forms.Cursors.Default;
            if (hg) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Clear before fill
                Ds.Tables[tablanev].Clear();
                // hgc remembers that this call opened the connection, so it is closed only in that
                // case and a caller's open connection stays open.
                if (dbConn.State != ConnectionState.Open)
                {
                    hgc = true;
                    Open();
                }
                // DataAdapter.Fill matches rows to the schema that CreateTable built with
                // FillSchema. Clearing first keeps reloaded rows from piling up next to the old
                // ones.
                rows = ((SADataAdapter)DtList[tablanev]).Fill(Ds, tablanev);
                if(hgc) Close();
            }
            catch (SAException e)
            {
                // Only SAException is caught here and logged to the trace, and rows keeps its
                // value of 0. Any other exception leaves the method.
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
#pragma warning disable
            finally
            {
            }
#pragma warning restore
            // The cursor is restored on the normal path and after a caught SAException.
            if (hg) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            System.Diagnostics.Trace.WriteLine("Fill end");
            return rows;
        }

        /// <summary>
        /// Same as the overload below with no select parameters.
        /// </summary>
        public override DataTable CreateTable(string tablanev, string sqlSelect, bool createModifiers)
        {
            return CreateTable(tablanev, sqlSelect, null, createModifiers);
        }

        /// <summary>
        /// Creates, or returns the already created, DataTable named tablanev in Ds together with
        /// its adapter in DtList. The select is rewritten into SQL Anywhere form first. With
        /// createModifiers, write commands are attached: hand-written ones for several known table
        /// names and builder-generated ones for any other name.
        /// </summary>
        public override DataTable CreateTable(string tablanev, string sqlSelect, sqlpar[] parameters, bool createModifiers)
        {
            SADataAdapter dataadapter = null;
            // For these two names no table or adapter is made and null is returned, so Fill or
            // Update on them would find nothing registered.
            if (tablanev == "AFAOSSZESITES" || tablanev == "AFAGONGYOLEG")
                return null;
            // @name markers become :name, the form the parameter names below use.
            sqlSelect = sqlSelect.ToLower().Replace("@", ":");
            // This special case runs before the general rewrite so the alias focikk is kept.
            // Otherwise " cikk " would turn it into "pda_cikk as cikk focikk". After this step "
            // pda_cikk focikk " no longer contains " cikk ", because an underscore precedes the
            // name.
            sqlSelect = sqlSelect.Replace(" cikk focikk ", " pda_cikk focikk ");
            //Oracle->Firebird->SQL
            foreach (string tn in tablak)
                sqlSelect = sqlSelect.Replace(tn, " pda_" + tn.TrimStart() + " as " + tn.Trim() + " ");
            sqlSelect = sqlSelect.Replace("nvarchar", "varchar");
            // An existing table is returned as it is, and the new select and parameters are
            // ignored. The adapter in DtList therefore always belongs to the first call for a
            // name.
            if (Ds.Tables[tablanev] == null)
            {
                // hgc is true when the caller already had the connection open, so the finally
                // block leaves it open.
                bool hgc = dbConn.State == ConnectionState.Open;
                if (!hgc)
                    Open();
                try
                {
                    // With parameters, a command is built so each sqlpar can be typed. Without
                    // them the adapter is built straight from the select text.
                    if (parameters != null)
                    {
                        // The parameters are named as the lowercased statement names them.
                        SACommand sac = new SACommand(sqlSelect.Replace(":", ":"), dbConn as SAConnection);
                        // Mapping by type: int gives Int32, long gives BigInt and string gives
                        // VarChar. Names are turned into the lowercase :form, and SourceColumn is
                        // the name without a leading colon. For example @ID gives the parameter
                        // :id with SourceColumn "@ID", while :ID gives :id with SourceColumn "ID".
                        foreach (sqlpar par in parameters)
                        {
                            if (par.tipus == typeof(int))
                            {
                                sac.Parameters.Add(par.nev.Replace("@", ":").ToLower(), SADbType.Int32).SourceColumn = par.nev.TrimStart(':');
                                continue;
                            }
                            else if (par.tipus == typeof(long))
                            {
                                sac.Parameters.Add(par.nev.Replace("@", ":").ToLower(), SADbType.BigInt).SourceColumn = par.nev.TrimStart(':');
                                continue;
                            }
                            else if (par.tipus == typeof(string))
                            {
                                sac.Parameters.Add(par.nev.Replace("@", ":").ToLower(), SADbType.VarChar).SourceColumn = par.nev.TrimStart(':');
                            }
                            else
                                sac.Parameters.Add(par.nev, (object)par.tipus).SourceColumn = par.nev.TrimStart(':');
                        }
                        // The adapter owns this parameterised select. Fill uses whatever values
                        // the parameters hold at that time.
                        dataadapter = new SADataAdapter(sac);
                    }
                    else
                        dataadapter = new SADataAdapter(sqlSelect, dbConn as SAConnection);
                    // The builder is created for every adapter but is read only in the final else
                    // branch below, when no hand-written commands exist for the name.
                    SACommandBuilder cb = new SACommandBuilder(dataadapter);
                    // Without createModifiers, the adapter gets no insert, update or delete
                    // commands.
                    if (createModifiers)
                    {
                        // RECEPTVONALKOD deliberately gets no write commands even when
                        // createModifiers is set.
                        if (tablanev == "RECEPTVONALKOD") // Nem frissíti
                        {

                        }
                        else if (tablanev == "KISZEDOTETEL") // Csak a kiszedo mezőt lehet modositani egyedüli eset
                        {
                            // Only kiszedo is ever written back, keyed by sorszam, whatever else
                            // the select returned. Edits to other columns of this table are not
                            // saved.
                            dataadapter.UpdateCommand = new SACommand("UPDATE yam_bmrendtet SET kiszedo=:kiszedo WHERE sorszam=:sorszam", (SAConnection)dbConn);
                            dataadapter.UpdateCommand.Parameters.Add(":kiszedo", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters.Add(":sorszam", SADbType.Int32);
                            // Substring(1) drops the leading colon, so ":kiszedo" reads its value
                            // from column "kiszedo". The DataTable must have columns with exactly
                            // these names.
                            foreach (SAParameter p in dataadapter.UpdateCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                        }
                        else if (tablanev == "KISZEDOFEJ")
                        {
                            // kiszedo_datum is set by the server with Now(), so it needs no
                            // parameter or column value.
                            dataadapter.UpdateCommand = new SACommand("UPDATE yam_bmrendfej SET kiszedo_dolgozo=:kiszedo_dolgozo,kiszedo_status=:kiszedo_status,kiszedo_datum=Now() WHERE sorszam=:sorszam", (SAConnection)dbConn);
                            dataadapter.UpdateCommand.Parameters.Add(":kiszedo_dolgozo", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":kiszedo_status", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":sorszam", SADbType.Int32);
                            foreach (SAParameter p in dataadapter.UpdateCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                        }
                        else if (tablanev == "GYSZAMTALLOZO")
                        {
                            #region Update
                            // Updates and deletes are keyed by id.
                            dataadapter.UpdateCommand = new SACommand("UPDATE tetel_sars SET " +
                                                                          "tetel_id=:tetel_id," +
                                                                          "cikk=:cikk," +
                                                                          "mennyiseg=:mennyiseg," +
                                                                          "sars=:sars " +
                                                                          "WHERE id=:id", (SAConnection)dbConn);
                            dataadapter.UpdateCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":tetel_id", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":cikk", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":mennyiseg", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters.Add(":sars", SADbType.VarChar);
                            foreach (SAParameter p in dataadapter.UpdateCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                            #endregion

                            #region Insert
                            // id is not in the insert column list, so the :id parameter added
                            // below has no marker in this statement.
                            dataadapter.InsertCommand = new SACommand("INSERT INTO tetel_sars (tetel_id,cikk,mennyiseg,sars) " +
                                                                          "VALUES (:tetel_id,:cikk,:mennyiseg,:sars)", (SAConnection)dbConn);
                            dataadapter.InsertCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":tetel_id", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":cikk", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":mennyiseg", SADbType.Double);
                            dataadapter.InsertCommand.Parameters.Add(":sars", SADbType.VarChar);
                            foreach (SAParameter p in dataadapter.InsertCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                            #endregion

                            // The delete reads the key from column "ID".
                            dataadapter.DeleteCommand = new SACommand("DELETE FROM tetel_sars WHERE id=:id", (SAConnection)dbConn);
                            dataadapter.DeleteCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.DeleteCommand.Parameters[":id"].SourceColumn = "ID";
                        }
                        else if (tablanev == "TETEL")
                        {
                            #region Update
                            // Numbered markers :p1 to :p23 are used, each linked to its column by
                            // an explicit SourceColumn below rather than by name stripping.
                            dataadapter.UpdateCommand = new SACommand("UPDATE tetel SET " +
                                                                          "fej_id=:p1," +
                                                                          "cikkszam=:p2," +
                                                                          "me=:p3," +
                                                                          "mennyiseg=:p4," +
                                                                          "azon_kod=:p5," +
                                                                          "azon_kod_tipus=:p6," +
                                                                          "azon_me=:p7," +
                                                                          "azon_mennyiseg=:p8," +
                                                                          "szallco=:p9," +
                                                                          "egysegar=:p10," +
                                                                          "datum=:p11," +
                                                                          "szallito=:p12," +
                                                                          "ear_netto=:p13," +
                                                                          "ear_brutto=:p14," +
                                                                          "ear_akcios=:p15," +
                                                                          "ear_gonygoleg=:p16," +
                                                                          "szorzo=:p17," +
                                                                          "rendelt_mennyiseg=:p18," +
                                                                          "doboz=:p19," +
                                                                          "arkategoria=:p20," +
                                                                          "minrend=:p21," +
                                                                          "bonthato=:p22," +
                                                                          "szallco_szorzo=:p23 " +
                                          "WHERE id=:id", (SAConnection)dbConn);
                            // The SADbType of each marker must fit its column's type. The key :id
                            // is added last and bound to column "id".
                            dataadapter.UpdateCommand.Parameters.Add(":p1", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters[":p1"].SourceColumn = "fej_id";
                            dataadapter.UpdateCommand.Parameters.Add(":p2", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p2"].SourceColumn = "cikkszam";
                            dataadapter.UpdateCommand.Parameters.Add(":p3", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p3"].SourceColumn = "me";
                            dataadapter.UpdateCommand.Parameters.Add(":p4", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p4"].SourceColumn = "mennyiseg";
                            dataadapter.UpdateCommand.Parameters.Add(":p5", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p5"].SourceColumn = "azon_kod";
                            dataadapter.UpdateCommand.Parameters.Add(":p6", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p6"].SourceColumn = "azon_kod_tipus";
                            dataadapter.UpdateCommand.Parameters.Add(":p7", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p7"].SourceColumn = "azon_me";
                            dataadapter.UpdateCommand.Parameters.Add(":p8", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p8"].SourceColumn = "azon_mennyiseg";
                            dataadapter.UpdateCommand.Parameters.Add(":p9", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p9"].SourceColumn = "szallco";
                            dataadapter.UpdateCommand.Parameters.Add(":p10", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p10"].SourceColumn = "egysegar";
                            dataadapter.UpdateCommand.Parameters.Add(":p11", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters[":p11"].SourceColumn = "datum";
                            dataadapter.UpdateCommand.Parameters.Add(":p12", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters[":p12"].SourceColumn = "szallito";
                            dataadapter.UpdateCommand.Parameters.Add(":p13", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p13"].SourceColumn = "ear_netto";
                            dataadapter.UpdateCommand.Parameters.Add(":p14", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p14"].SourceColumn = "ear_brutto";
                            dataadapter.UpdateCommand.Parameters.Add(":p15", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p15"].SourceColumn = "ear_akcios";
                            dataadapter.UpdateCommand.Parameters.Add(":p16", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters[":p16"].SourceColumn = "ear_gonygoleg";
                            dataadapter.UpdateCommand.Parameters.Add(":p17", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p17"].SourceColumn = "szorzo";
                            dataadapter.UpdateCommand.Parameters.Add(":p18", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p18"].SourceColumn = "rendelt_mennyiseg";
                            dataadapter.UpdateCommand.Parameters.Add(":p19", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p19"].SourceColumn = "doboz";
                            dataadapter.UpdateCommand.Parameters.Add(":p20", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters[":p20"].SourceColumn = "arkategoria";
                            dataadapter.UpdateCommand.Parameters.Add(":p21", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p21"].SourceColumn = "minrend";
                            dataadapter.UpdateCommand.Parameters.Add(":p22", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters[":p22"].SourceColumn = "bonthato";
                            dataadapter.UpdateCommand.Parameters.Add(":p23", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters[":p23"].SourceColumn = "szallco_szorzo";
                            // The WHERE key comes from the row's current id value.
                            dataadapter.UpdateCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters[":id"].SourceColumn = "id";
                            #endregion

                            #region Insert
                            // id is inserted explicitly, so every new row must already carry its
                            // own id value, for example one taken from GetNextID("tetel").
                            dataadapter.InsertCommand = new SACommand("INSERT INTO tetel " +
                                                                          "(id," +
                                                                          "fej_id," +
                                                                          "cikkszam," +
                                                                          "me," +
                                                                          "mennyiseg," +
                                                                          "azon_kod," +
                                                                          "azon_kod_tipus," +
                                                                          "azon_me," +
                                                                          "azon_mennyiseg," +
                                                                          "szallco," +
                                                                          "egysegar," +
                                                                          "datum," +
                                                                          "szallito," +
                                                                          "ear_netto," +
                                                                          "ear_brutto," +
                                                                          "ear_akcios," +
                                                                          "ear_gonygoleg," +
                                                                          "szorzo," +
                                                                          "rendelt_mennyiseg," +
                                                                          "doboz," +
                                                                          "arkategoria," +
                                                                          "minrend," +
                                                                          "bonthato," +
                                                                          "szallco_szorzo) " +
                                          "VALUES (:id,:p1," +
                                                    ":p2,:p3," +
                                                    ":p4,:p5," +
                                                    ":p6,:p7," +
                                                    ":p8,:p9," +
                                                    ":p10,:p11," +
                                                    ":p12,:p13," +
                                                    ":p14,:p15," +
                                                    ":p16,:p17," +
                                                    ":p18,:p19," +
                                                    ":p20,:p21," +
                                                    ":p22,:p23)", (SAConnection)dbConn);
                            // Same column list and mapping as the update above, with :id bound to
                            // column "id".
                            dataadapter.InsertCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters[":id"].SourceColumn = "id";
                            dataadapter.InsertCommand.Parameters.Add(":p1", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters[":p1"].SourceColumn = "fej_id";
                            dataadapter.InsertCommand.Parameters.Add(":p2", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p2"].SourceColumn = "cikkszam";
                            dataadapter.InsertCommand.Parameters.Add(":p3", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p3"].SourceColumn = "me";
                            dataadapter.InsertCommand.Parameters.Add(":p4", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p4"].SourceColumn = "mennyiseg";
                            dataadapter.InsertCommand.Parameters.Add(":p5", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p5"].SourceColumn = "azon_kod";
                            dataadapter.InsertCommand.Parameters.Add(":p6", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p6"].SourceColumn = "azon_kod_tipus";
                            dataadapter.InsertCommand.Parameters.Add(":p7", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p7"].SourceColumn = "azon_me";
                            dataadapter.InsertCommand.Parameters.Add(":p8", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p8"].SourceColumn = "azon_mennyiseg";
                            dataadapter.InsertCommand.Parameters.Add(":p9", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p9"].SourceColumn = "szallco";
                            dataadapter.InsertCommand.Parameters.Add(":p10", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p10"].SourceColumn = "egysegar";
                            dataadapter.InsertCommand.Parameters.Add(":p11", SADbType.Date);
                            dataadapter.InsertCommand.Parameters[":p11"].SourceColumn = "datum";
                            dataadapter.InsertCommand.Parameters.Add(":p12", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p12"].SourceColumn = "szallito";
                            dataadapter.InsertCommand.Parameters.Add(":p13", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p13"].SourceColumn = "ear_netto";
                            dataadapter.InsertCommand.Parameters.Add(":p14", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p14"].SourceColumn = "ear_brutto";
                            dataadapter.InsertCommand.Parameters.Add(":p15", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p15"].SourceColumn = "ear_akcios";
                            dataadapter.InsertCommand.Parameters.Add(":p16", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters[":p16"].SourceColumn = "ear_gonygoleg";
                            dataadapter.InsertCommand.Parameters.Add(":p17", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p17"].SourceColumn = "szorzo";
                            dataadapter.InsertCommand.Parameters.Add(":p18", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p18"].SourceColumn = "rendelt_mennyiseg";
                            dataadapter.InsertCommand.Parameters.Add(":p19", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p19"].SourceColumn = "doboz";
                            dataadapter.InsertCommand.Parameters.Add(":p20", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters[":p20"].SourceColumn = "arkategoria";
                            dataadapter.InsertCommand.Parameters.Add(":p21", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p21"].SourceColumn = "minrend";
                            dataadapter.InsertCommand.Parameters.Add(":p22", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters[":p22"].SourceColumn = "bonthato";
                            dataadapter.InsertCommand.Parameters.Add(":p23", SADbType.Double);
                            dataadapter.InsertCommand.Parameters[":p23"].SourceColumn = "szallco_szorzo";
                            #endregion

                            // Deletes are keyed by the row's id column, as in the update.
                            dataadapter.DeleteCommand = new SACommand("DELETE FROM tetel WHERE id=:id", (SAConnection)dbConn);
                            dataadapter.DeleteCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.DeleteCommand.Parameters[":id"].SourceColumn = "id";
                        }
                        else if (tablanev == "FEJ")
                        {
                            #region Update
                            // This statement uses ? markers, so the values are bound by position.
                            // The Add calls below must follow the SET list order exactly, with :id
                            // last for the WHERE clause, and reordering either one would write
                            // values into the wrong columns.
                            dataadapter.UpdateCommand = new SACommand("UPDATE fej SET " +
                                                                          "tipus=?," +
                                                                          "bizonylatszam=?," +
                                                                          "ei=?," +
                                                                          "gepszam=?," +
                                                                          "dolgozo=?," +
                                                                          "raktar=?," +
                                                                          "tarhely=?," +
                                                                          "nyitas_datuma=?," +
                                                                          "tetelszam=?," +
                                                                          "lezarva=?," +
                                                                          "csomagszam=?," +
                                                                          "partner=?," +
                                                                          "megrendeles=?," +
                                                                          "beerkezett=?," +
                                                                          "ellenorzo_nyomt=?," +
                                                                          "teteles_nyomt=?," +
                                                                          "pda_kod=?," +
                                                                          "datum=?," +
                                                                          "hatarido=?," +
                                                                          "aruft=?," +
                                                                          "bruttoft=?," +
                                                                          "kiegyft=?," +
                                                                          "bizszam=?," +
                                                                          "zarolva=?," +
                                                                          "filenev=? " +
                                          "WHERE id=?", (SAConnection)dbConn);
                            // Names are still given so the loop below can derive each
                            // SourceColumn, for example ":tipus" reads column "tipus".
                            dataadapter.UpdateCommand.Parameters.Add(":tipus", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":bizonylatszam", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":ei", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":gepszam", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":dolgozo", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":raktar", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":tarhely", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":nyitas_datuma", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":tetelszam", SADbType.Int32);
                            dataadapter.UpdateCommand.Parameters.Add(":lezarva", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":csomagszam", SADbType.Float);
                            dataadapter.UpdateCommand.Parameters.Add(":partner", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":megrendeles", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":beerkezett", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":ellenorzo_nyomt", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":teteles_nyomt", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":pda_kod", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":datum", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":hatarido", SADbType.Date);
                            dataadapter.UpdateCommand.Parameters.Add(":aruft", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters.Add(":bruttoft", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters.Add(":kiegyft", SADbType.Double);
                            dataadapter.UpdateCommand.Parameters.Add(":bizszam", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":zarolva", SADbType.Bit);
                            dataadapter.UpdateCommand.Parameters.Add(":filenev", SADbType.VarChar);
                            dataadapter.UpdateCommand.Parameters.Add(":id", SADbType.Int32);
                            // Substring(1) strips the colon from every name, so each parameter
                            // reads the column of the same name.
                            foreach (SAParameter p in dataadapter.UpdateCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                            #endregion

                            #region Insert
                            // As in TETEL, id is inserted explicitly, so each new FEJ row must
                            // already hold its id.
                            dataadapter.InsertCommand = new SACommand("INSERT INTO fej " +
                                                                          "(id," +
                                                                          "tipus," +
                                                                          "bizonylatszam," +
                                                                          "ei," +
                                                                          "gepszam," +
                                                                          "dolgozo," +
                                                                          "raktar," +
                                                                          "tarhely," +
                                                                          "nyitas_datuma," +
                                                                          "tetelszam," +
                                                                          "lezarva," +
                                                                          "csomagszam," +
                                                                          "partner," +
                                                                          "megrendeles," +
                                                                          "beerkezett," +
                                                                          "ellenorzo_nyomt," +
                                                                          "teteles_nyomt," +
                                                                          "pda_kod," +
                                                                          "datum," +
                                                                          "hatarido," +
                                                                          "aruft," +
                                                                          "bruttoft," +
                                                                          "kiegyft," +
                                                                          "bizszam," +
                                                                          "zarolva," +
                                                                          "filenev) " +
                                                                      "VALUES (:id,:tipus,:bizonylatszam,:ei,:gepszam,:dolgozo,:raktar,:tarhely,:nyitas_datuma," +
                                                                                  ":tetelszam,:lezarva,:csomagszam,:partner,:megrendeles,:beerkezett,:ellenorzo_nyomt," +
                                                                                  ":teteles_nyomt,:pda_kod,:datum,:hatarido,:aruft,:bruttoft,:kiegyft,:bizszam,:zarolva,:filenev)", (SAConnection)dbConn);
                            // The parameters are added in the same order as the VALUES list,
                            // starting with :id.
                            dataadapter.InsertCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":tipus", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":bizonylatszam", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":ei", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":gepszam", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":dolgozo", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":raktar", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":tarhely", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":nyitas_datuma", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":tetelszam", SADbType.Int32);
                            dataadapter.InsertCommand.Parameters.Add(":lezarva", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":csomagszam", SADbType.Float);
                            dataadapter.InsertCommand.Parameters.Add(":partner", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":megrendeles", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":beerkezett", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":ellenorzo_nyomt", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":teteles_nyomt", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":pda_kod", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":datum", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":hatarido", SADbType.Date);
                            dataadapter.InsertCommand.Parameters.Add(":aruft", SADbType.Double);
                            dataadapter.InsertCommand.Parameters.Add(":bruttoft", SADbType.Double);
                            dataadapter.InsertCommand.Parameters.Add(":kiegyft", SADbType.Double);
                            dataadapter.InsertCommand.Parameters.Add(":bizszam", SADbType.VarChar);
                            dataadapter.InsertCommand.Parameters.Add(":zarolva", SADbType.Bit);
                            dataadapter.InsertCommand.Parameters.Add(":filenev", SADbType.VarChar);
                            foreach (SAParameter p in dataadapter.InsertCommand.Parameters)
                                p.SourceColumn = p.ParameterName.Substring(1);
                            #endregion

                            // The delete reads the key from column "ID".
                            dataadapter.DeleteCommand = new SACommand("DELETE FROM fej WHERE id=:id", (SAConnection)dbConn);
                            dataadapter.DeleteCommand.Parameters.Add(":id", SADbType.Int32);
                            dataadapter.DeleteCommand.Parameters[":id"].SourceColumn = "ID";
                        }
                        else
                        {
                            // For any other name the command builder derives the commands from the
                            // select. This needs the kind of select an ADO.NET command builder can
                            // handle: a single table that returns a key column.
                            dataadapter.UpdateCommand = cb.GetUpdateCommand();
                            dataadapter.InsertCommand = cb.GetInsertCommand();
                            dataadapter.DeleteCommand = cb.GetDeleteCommand();
                        }
                    }
                    // Adat tábla létrehozása
                    DataTable dt = Ds.Tables.Add(tablanev);

                    // FillSchema creates the columns and key from the select without loading rows.
                    // Columns it marks read-only are then unlocked so local edits are allowed.
                    // Finally the adapter is stored in DtList under the same name for Fill and
                    // Update to find.
                    dataadapter.FillSchema(dt, SchemaType.Mapped);
                    // Emiatt Schema miatt nem alapból nem frissíti
                    foreach (DataColumn dc in dt.Columns)
                        dc.ReadOnly = false;
                    // Belerakja a list-be
                    DtList.Add(tablanev, dataadapter);
                }
                finally
                {
                    // Closes only a connection this call opened itself.
                    if (!hgc)
                        Close();
                }
            }
            // When the rewritten select is new, this is the table just created; otherwise it is
            // the one from an earlier call.
            return Ds.Tables[tablanev];
        }

        /// <summary>
        /// Builds a free-standing parameter that is not yet attached to any command. The caller
        /// must add it to a command, such as one from CreateCommand, and use the same :name form as
        /// that command.
        /// </summary>
        public override System.Data.IDbDataParameter AddParameter(string name, object value, bool nullable)
        {
            // The name is used exactly as passed, without the @ to : conversion that the SQL text
            // gets.
            SAParameter res = new SAParameter(name, value);
            res.IsNullable = nullable;
            return res;
        }

        /// <summary>
        /// Applies the same lowercasing, table name and nvarchar rewrites as ExecuteScalar, and
        /// also turns @ markers into :, which ExecuteScalar does not.
        /// </summary>
        public override IDbCommand CreateCommand(string sqlcommand)
        {
            // Lowercasing happens before the table rewrite because the tablak entries are
            // lowercase and Replace is case-sensitive.
            sqlcommand = sqlcommand.ToLower();
            //Tábla nevek igazítasa
            foreach (string tn in tablak)
                sqlcommand = sqlcommand.Replace(tn, " pda_" + tn.TrimStart() + " as " + tn.Trim() + " ");
            //Oracle->Firebird->SQL
            sqlcommand = sqlcommand.Replace("nvarchar", "varchar");
            // Every @ becomes :, including any @ inside a string literal in the statement.
            sqlcommand = sqlcommand.Replace("@", ":");
            SACommand cmd = new SACommand(sqlcommand, dbConn as SAConnection);
            // The command is returned unopened and unexecuted. The caller must open dbConn around
            // its use and dispose the command afterwards.
            return cmd;
        }

        /// <summary>
        /// No check or repair is done here: the method always reports success.
        /// </summary>
        public override bool DBRepair()
        {
            return true;
        }
    }
}
