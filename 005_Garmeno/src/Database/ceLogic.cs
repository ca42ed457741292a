/*
 * Implements the dbLogic data layer for a SQL Server Compact database. Ad-hoc statements and
 * scalar queries run on the single inherited connection, and named DataTables in the shared
 * DataSet Ds are each paired with a SqlCeDataAdapter stored in DtList under the same name.
 * CreateTable must run first for a name: it adds the table to Ds, loads its schema and registers
 * the adapter, with hand-written update, insert and delete commands for three table names and
 * builder-generated ones otherwise. Fill and Update then look up that adapter to reload the
 * table's rows or write its changes back. GetNextID, ExecuteScalar, Fill and CreateTable close the
 * connection afterwards only if they found it closed, while ExecSQL closes it every time and
 * DBRepair verifies the file and swaps in a recovered copy.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;

namespace Garmeno.Database
{
    /// <summary>
    /// Every method works through members inherited from dbLogic: dbConn, connectionstring, Ds,
    /// DtList, Open and Close. The casts to SqlCeConnection throughout assume dbConn holds one,
    /// which holds when this constructor is the one that creates it.
    /// </summary>
    public class ceLogic:dbLogic
    {
        /// <summary>
        /// If dbConn is already set when this runs, the existing connection is kept, so the string
        /// passed here is stored in connectionstring but is not applied to that connection.
        /// </summary>
        public ceLogic(string conn_string) 
        {
            connectionstring = conn_string;
            if (dbConn == null) 
                dbConn = new SqlCeConnection(connectionstring);
        }
        /// <summary>
        /// Runs a statement that returns no rows. Close is called afterwards whatever the
        /// connection state was on entry, so a connection the caller had opened is closed too; the
        /// finally block also runs when ExecuteNonQuery throws, and the exception still reaches the
        /// caller.
        /// </summary>
        public override void ExecSQL(string sql) 
        {
            SqlCeCommand dbComm = new SqlCeCommand(sql, (SqlCeConnection)dbConn);
            Open();
            try
            {
                dbComm.ExecuteNonQuery();
            }
            finally 
            {
                Close();
                if (dbComm != null) dbComm.Dispose();
            }
        }

        /// <summary>
        /// Returns one more than the largest id in the named table. The name is wrapped in brackets
        /// with every "]" doubled, so a name like a]b becomes [a]]b] and stays a single identifier.
        /// Example: MAX(id) of 41 yields 42.
        /// </summary>
        public override int GetNextID(string tabla)
        {
            object retvalue;
            SqlCeCommand dbComm = new SqlCeCommand("SELECT MAX(id) FROM [" + tabla.Replace("]", "]]") + "]", (SqlCeConnection)dbConn);
            // The state before Open decides, in the finally block, whether this call closes the
            // connection, so a connection the caller had open stays open.
            ConnectionState cstate = dbConn.State;
            Open();
            try
            {
                retvalue = dbComm.ExecuteScalar();
                // MAX over an empty table gives NULL, which arrives as DBNull, so the first id
                // handed out is 1. The return inside try still runs the finally block.
                if (retvalue == DBNull.Value) return 1;
            }
            finally 
            {
                if (cstate != ConnectionState.Open) 
                    Close();
                if (dbComm != null) dbComm.Dispose();
            }
            // Reached only when MAX returned a value; the conversion works on the value already
            // read, after the command has been disposed.
            return Convert.ToInt32(retvalue) + 1;

        }

        /// <summary>
        /// Returns the first column of the first row, null when the query yields no rows, or
        /// DBNull.Value for a database NULL, so callers must handle both. Connection handling
        /// matches GetNextID: the connection is closed again only if it was closed on entry.
        /// </summary>
        public override object ExecuteScalar(string strsql)
        {
            object retvalue = null;
            SqlCeCommand dbComm = new SqlCeCommand(strsql, (SqlCeConnection)dbConn);
            ConnectionState cstate = dbConn.State;
            Open();
            try
            {
                retvalue = dbComm.ExecuteScalar();
            }
            finally 
            {
                if (cstate != ConnectionState.Open)
                    Close();
                if (dbComm != null) dbComm.Dispose();
            }
            return retvalue;
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of the named Ds table back through the
        /// adapter that CreateTable registered under the same name, using its insert, update and
        /// delete commands. The connection is not opened here; DbDataAdapter.Update opens and
        /// closes a closed connection on its own. A name never passed to CreateTable, or a table
        /// created with createModifiers false whose changed rows need a missing command, also ends
        /// in the general catch below.
        /// </summary>
        public override bool Update(string tablanev)
        {
            try
            {
                (DtList[tablanev] as SqlCeDataAdapter).Update(Ds, tablanev);
            }
            catch (SqlCeException ex)
            {
                // Save errors are shown to the user instead of being thrown, and the method
                // returns false in that case.
                Garmeno.Base.MessageClass.ShowMessage(ex.Message, "Mentés hiba!!!");
                return false;
            }
            catch (Exception ex)
            {
                Garmeno.Base.MessageClass.ShowMessage(ex.Message, "Mentés hiba!!!");
                return false;
            }
            // Also true when the table had no pending changes, since Update then writes nothing.
            return true;
        }

        /// <summary>
        /// Reloads the named table's rows from its registered adapter and returns the number of
        /// rows Fill added. The table must already exist in Ds from CreateTable; otherwise
        /// Ds.Tables[tablanev] is null, and the resulting NullReferenceException, not being a
        /// SqlCeException, reaches the caller after the finally block.
        /// </summary>
        public override int Fill(string tablanev)
        {
            int retvalue = 0;
            bool closeneed = false;
            int tick;
            tick = Environment.TickCount;
            try
            {
                // Clearing first makes the table hold only the rows of this query; without it Fill
                // would add to or merge with the rows already there. Any unsaved changes in the
                // table are discarded as well.
                Ds.Tables[tablanev].Clear();
                try 
                {
                    // Only for TETEL, compared here without regard to case, the default view is
                    // disposed; any error from that is ignored so the reload goes on.
                    if (Ds.Tables[tablanev].DefaultView!=null && tablanev.ToUpper()=="TETEL")
                        Ds.Tables[tablanev].DefaultView.Dispose();
                }
                catch{}
                // closeneed records that this call opened the connection, so the finally block
                // closes it only in that case.
                if (dbConn.State != ConnectionState.Open)
                {
                    closeneed = true;
                    Open();
                }
                // The adapter's select command runs and its rows go into the Ds table of the same
                // name.
                retvalue = (DtList[tablanev] as SqlCeDataAdapter).Fill(Ds, tablanev);
            }
            catch (SqlCeException ex)
            {
                // A database error is shown to the user and 0 is returned, with the table left
                // cleared. Other exception types are not caught here and reach the caller.
                Garmeno.Base.MessageClass.ShowMessage(ex.Message);
            }
            finally
            {
                if (closeneed) Close();
            }
            return retvalue; 
        }


        /// <summary>
        /// Same as the main overload with no select parameters.
        /// </summary>
        public override DataTable CreateTable(string tablanev,string sqlSelect,bool createModifiers)
        {
            return CreateTable(tablanev,sqlSelect,null,createModifiers);
        }

        /// <summary>
        /// Creates the named table in Ds once and registers its adapter in DtList. When a table of
        /// that name already exists, it is returned as is and sqlSelect, parameters and
        /// createModifiers are ignored. The schema comes from the select, and with createModifiers
        /// the adapter also gets the commands for writing rows back that Update needs later.
        /// </summary>
        public override DataTable CreateTable(string tablanev,string sqlSelect,sqlpar[] parameters,bool createModifiers)
        {
            SqlCeDataAdapter da = null;
            if (Ds.Tables[tablanev] == null)
            {
                SqlCeCommandBuilder dbBld;
                // Same open-on-demand pattern as Fill: the finally block closes only a connection
                // this call opened.
                bool opened = (dbConn.State == ConnectionState.Open);
                if (!opened) Open();
                try
                {
                    // Each parameter is added to the select command without a value.
                    if (parameters != null) 
                    {
                        SqlCeCommand cmd = new SqlCeCommand(sqlSelect, dbConn as SqlCeConnection);
                        foreach (sqlpar item in parameters)
                        {
                            // For int, Int64 and string the SQL type is set and SourceColumn is
                            // the name without its leading @, so @fej_id maps to the column
                            // fej_id.
                            if (item.tipus == typeof(int))
                                cmd.Parameters.Add(item.nev, SqlDbType.Int).SourceColumn = item.nev.TrimStart('@');
                            else if (item.tipus == typeof(Int64))
                                cmd.Parameters.Add(item.nev, SqlDbType.BigInt).SourceColumn = item.nev.TrimStart('@');
                            else if (item.tipus == typeof(string))
                                cmd.Parameters.Add(item.nev, SqlDbType.NVarChar).SourceColumn = item.nev.TrimStart('@');
                            else cmd.Parameters.Add(item.nev, item.tipus);
                        }
                        // cmd becomes the adapter's select command and uses the shared connection
                        // opened above.
                        da = new SqlCeDataAdapter(cmd);
                    }
                    else da = new SqlCeDataAdapter(sqlSelect, dbConn as SqlCeConnection);
                    // The builder is created in every case, but its generated commands are
                    // assigned only in the final else branch; the three named tables get
                    // hand-written commands instead.
                    dbBld = new SqlCeCommandBuilder(da);                  
                    if (createModifiers)
                    {
                        // Rows of the GYSZAMTALLOZO DataTable are written to the tetel_sars table,
                        // not to a table of that name.
                        if (tablanev == "GYSZAMTALLOZO")
                        {

                            da.UpdateCommand = new SqlCeCommand("UPDATE tetel_sars "+
                    "SET tetel_id=@tetel_id,"+
                            "cikk=@cikk,"+
                            "mennyiseg=@mennyiseg,"+
                            "sars=@sars "+
                        "WHERE id=@id", (SqlCeConnection)dbConn);

                            da.UpdateCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@tetel_id", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@cikk", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@mennyiseg", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@sars", SqlDbType.NVarChar);
                            // Each parameter reads the row column named like the parameter minus
                            // the @, so @mennyiseg reads mennyiseg.
                            foreach (SqlCeParameter item in da.UpdateCommand.Parameters)
                                item.SourceColumn = item.ParameterName.Substring(1);

                            // The INSERT statement lists no id column, so no id value from the row
                            // is written for new tetel_sars records.
                            da.InsertCommand = new SqlCeCommand("INSERT INTO tetel_sars " +
                        "(tetel_id,cikk,mennyiseg,sars) VALUES "+
                        "(@tetel_id,@cikk,@mennyiseg,@sars)", (SqlCeConnection)dbConn);
                            da.InsertCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@tetel_id", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@cikk", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@mennyiseg", SqlDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@sars", SqlDbType.NVarChar);
                            foreach (SqlCeParameter item in da.InsertCommand.Parameters)
                                item.SourceColumn = item.ParameterName.Substring(1);

                            da.DeleteCommand = new SqlCeCommand("DELETE FROM tetel_sars " +
                                                    "WHERE id=@id", (SqlCeConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", SqlDbType.Int);
                            // Deletes match on the row's ID column value.
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "ID";
                        }
                        else if (tablanev == "TETEL")
                        {

                            // TETEL uses positional names @p1 to @p24 plus @id, so each parameter
                            // gets its SourceColumn set explicitly; the names carry no column name
                            // to derive it from.
                            da.UpdateCommand = new SqlCeCommand("UPDATE tetel " +
                    "SET fej_id=@p1," +
                    "cikkszam=@p2," +
                    "me=@p3," +
                    "mennyiseg=@p4," +
                    "azon_kod=@p5," +
                    "azon_kod_tipus=@p6," +
                    "azon_me=@p7," +
                    "azon_mennyiseg=@p8," +
                    "szallco=@p9," +
                    "egysegar=@p10," +
                    "datum=@p11," +
                    "szallito=@p12," +
                    "ear_netto=@p13," +
                    "ear_brutto=@p14," +
                    "ear_akcios=@p15," +
                    "ear_gonygoleg=@p16," +
                    "szorzo=@p17," +
                    "rendelt_mennyiseg=@p18," +
                    "doboz=@p19," +
                    "arkategoria=@p20," +
                    "minrend=@p21," +
                    "bonthato=@p22," +
                    "szallco_szorzo=@p23," +
                    "cikk_id=@p24 " +
                    "WHERE id=@id", (SqlCeConnection)dbConn);

                            da.UpdateCommand.Parameters.Add("@p1", SqlDbType.Int);
                            da.UpdateCommand.Parameters["@p1"].SourceColumn = "fej_id";
                            da.UpdateCommand.Parameters.Add("@p2", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p2"].SourceColumn = "cikkszam";
                            da.UpdateCommand.Parameters.Add("@p3", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p3"].SourceColumn = "me";
                            da.UpdateCommand.Parameters.Add("@p4", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p4"].SourceColumn = "mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p5", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p5"].SourceColumn = "azon_kod";
                            da.UpdateCommand.Parameters.Add("@p6", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p6"].SourceColumn = "azon_kod_tipus";
                            da.UpdateCommand.Parameters.Add("@p7", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p7"].SourceColumn = "azon_me";
                            da.UpdateCommand.Parameters.Add("@p8", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p8"].SourceColumn = "azon_mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p9", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p9"].SourceColumn = "szallco";
                            da.UpdateCommand.Parameters.Add("@p10", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p10"].SourceColumn = "egysegar";
                            da.UpdateCommand.Parameters.Add("@p11", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters["@p11"].SourceColumn = "datum";
                            da.UpdateCommand.Parameters.Add("@p12", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p12"].SourceColumn = "szallito";
                            da.UpdateCommand.Parameters.Add("@p13", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p13"].SourceColumn = "ear_netto";
                            da.UpdateCommand.Parameters.Add("@p14", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p14"].SourceColumn = "ear_brutto";
                            da.UpdateCommand.Parameters.Add("@p15", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p15"].SourceColumn = "ear_akcios";
                            da.UpdateCommand.Parameters.Add("@p16", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p16"].SourceColumn = "ear_gonygoleg";
                            da.UpdateCommand.Parameters.Add("@p17", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p17"].SourceColumn = "szorzo";
                            da.UpdateCommand.Parameters.Add("@p18", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p18"].SourceColumn = "rendelt_mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p19", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p19"].SourceColumn = "doboz";
                            da.UpdateCommand.Parameters.Add("@p20", SqlDbType.Int);
                            da.UpdateCommand.Parameters["@p20"].SourceColumn = "arkategoria";
                            da.UpdateCommand.Parameters.Add("@p21", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p21"].SourceColumn = "minrend";
                            da.UpdateCommand.Parameters.Add("@p22", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters["@p22"].SourceColumn = "bonthato";
                            da.UpdateCommand.Parameters.Add("@p23", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters["@p23"].SourceColumn = "szallco_szorzo";
                            da.UpdateCommand.Parameters.Add("@p24", SqlDbType.Int);
                            da.UpdateCommand.Parameters["@p24"].SourceColumn = "cikk_id";

                            // @id fills the WHERE clause, so the row's id value picks the record
                            // that is changed; id is not among the SET columns.
                            da.UpdateCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.UpdateCommand.Parameters["@id"].SourceColumn = "id";

                            // Unlike tetel_sars, the TETEL insert writes id from the row, so every
                            // new row needs its id filled before Update is called.
                            da.InsertCommand = new SqlCeCommand("INSERT INTO tetel " +
                    "(id,fej_id,cikkszam,me,mennyiseg,azon_kod,azon_kod_tipus,azon_me,azon_mennyiseg,szallco,"+
                    "egysegar,datum,szallito,ear_netto,ear_brutto,ear_akcios,ear_gonygoleg,szorzo,rendelt_mennyiseg,doboz,"+
                    "arkategoria,minrend,bonthato,szallco_szorzo,cikk_id) VALUES (" +
                    "@id," +
                    "@p1," +
                    "@p2," +
                    "@p3," +
                    "@p4," +
                    "@p5," +
                    "@p6," +
                    "@p7," +
                    "@p8," +
                    "@p9," +
                    "@p10," +
                    "@p11," +
                    "@p12," +
                    "@p13," +
                    "@p14," +
                    "@p15," +
                    "@p16," +
                    "@p17," +
                    "@p18," +
                    "@p19," +
                    "@p20," +
                    "@p21," +
                    "@p22," +
                    "@p23," +
                    "@p24)", (SqlCeConnection)dbConn);


                            da.InsertCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.InsertCommand.Parameters["@id"].SourceColumn = "id";

                            da.InsertCommand.Parameters.Add("@p1", SqlDbType.Int);
                            da.InsertCommand.Parameters["@p1"].SourceColumn = "fej_id";
                            da.InsertCommand.Parameters.Add("@p2", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p2"].SourceColumn = "cikkszam";
                            da.InsertCommand.Parameters.Add("@p3", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p3"].SourceColumn = "me";
                            da.InsertCommand.Parameters.Add("@p4", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p4"].SourceColumn = "mennyiseg";
                            da.InsertCommand.Parameters.Add("@p5", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p5"].SourceColumn = "azon_kod";
                            da.InsertCommand.Parameters.Add("@p6", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p6"].SourceColumn = "azon_kod_tipus";
                            da.InsertCommand.Parameters.Add("@p7", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p7"].SourceColumn = "azon_me";
                            da.InsertCommand.Parameters.Add("@p8", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p8"].SourceColumn = "azon_mennyiseg";
                            da.InsertCommand.Parameters.Add("@p9", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p9"].SourceColumn = "szallco";
                            da.InsertCommand.Parameters.Add("@p10", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p10"].SourceColumn = "egysegar";
                            da.InsertCommand.Parameters.Add("@p11", SqlDbType.DateTime);
                            da.InsertCommand.Parameters["@p11"].SourceColumn = "datum";
                            da.InsertCommand.Parameters.Add("@p12", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p12"].SourceColumn = "szallito";
                            da.InsertCommand.Parameters.Add("@p13", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p13"].SourceColumn = "ear_netto";
                            da.InsertCommand.Parameters.Add("@p14", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p14"].SourceColumn = "ear_brutto";
                            da.InsertCommand.Parameters.Add("@p15", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p15"].SourceColumn = "ear_akcios";
                            da.InsertCommand.Parameters.Add("@p16", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p16"].SourceColumn = "ear_gonygoleg";
                            da.InsertCommand.Parameters.Add("@p17", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p17"].SourceColumn = "szorzo";
                            da.InsertCommand.Parameters.Add("@p18", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p18"].SourceColumn = "rendelt_mennyiseg";
                            da.InsertCommand.Parameters.Add("@p19", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p19"].SourceColumn = "doboz";
                            da.InsertCommand.Parameters.Add("@p20", SqlDbType.Int);
                            da.InsertCommand.Parameters["@p20"].SourceColumn = "arkategoria";
                            da.InsertCommand.Parameters.Add("@p21", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p21"].SourceColumn = "minrend";
                            da.InsertCommand.Parameters.Add("@p22", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters["@p22"].SourceColumn = "bonthato";
                            da.InsertCommand.Parameters.Add("@p23", SqlDbType.Decimal);
                            da.InsertCommand.Parameters["@p23"].SourceColumn = "szallco_szorzo";
                            da.InsertCommand.Parameters.Add("@p24", SqlDbType.Int);
                            da.InsertCommand.Parameters["@p24"].SourceColumn = "cikk_id";


                            // Deletes match on the row's id column value.
                            da.DeleteCommand = new SqlCeCommand("DELETE FROM tetel " +
                                                    "WHERE id=@id", (SqlCeConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "id";
                        }
                        else if (tablanev == "FEJ")
                        {

                            // For FEJ the parameters are named after their columns, so the loops
                            // below derive each SourceColumn by dropping the @.
                            da.UpdateCommand = new SqlCeCommand("UPDATE fej " +
                    "SET tipus=@tipus," +
                    "bizonylatszam=@bizonylatszam," +
                    "ei=@ei," +
                    "gepszam=@gepszam," +
                    "dolgozo=@dolgozo," +
                    "raktar=@raktar," +
                    "tarhely=@tarhely," +
                    "nyitas_datuma=@nyitas_datuma," +
                    "tetelszam=@tetelszam," +
                    "lezarva=@lezarva," +
                    "csomagszam=@csomagszam," +
                    "partner=@partner," +
                    "megrendeles=@megrendeles," +
                    "beerkezett=@beerkezett," +
                    "ellenorzo_nyomt=@ellenorzo_nyomt," +
                    "teteles_nyomt=@teteles_nyomt," +
                    "pda_kod=@pda_kod," +
                    "datum=@datum," +
                    "hatarido=@hatarido," +
                    "aruft=@aruft," +
                    "bruttoft=@bruttoft," +
                    "kiegyft=@kiegyft," +
                    "bizszam=@bizszam," +
                    "zarolva=@zarolva," +
                    "filenev=@filenev " +
                    "WHERE id=@id", (SqlCeConnection)dbConn);

                            da.UpdateCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@tipus", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@bizonylatszam", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@ei", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@gepszam", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@dolgozo", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@raktar", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@tarhely", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@nyitas_datuma", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@tetelszam", SqlDbType.Int);
                            da.UpdateCommand.Parameters.Add("@lezarva", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@csomagszam", SqlDbType.SmallInt);
                            da.UpdateCommand.Parameters.Add("@partner", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@megrendeles", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@beerkezett", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@ellenorzo_nyomt", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@teteles_nyomt", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@pda_kod", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@datum", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@hatarido", SqlDbType.DateTime);
                            da.UpdateCommand.Parameters.Add("@aruft", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@bruttoft", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@kiegyft", SqlDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@bizszam", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@zarolva", SqlDbType.Bit);
                            da.UpdateCommand.Parameters.Add("@filenev", SqlDbType.NVarChar);
                            da.UpdateCommand.Parameters.Add("@cikk_id", SqlDbType.Int);
                            foreach (SqlCeParameter item in da.UpdateCommand.Parameters)
                                item.SourceColumn = item.ParameterName.Substring(1);

                            // The insert writes id and also fejazonosito, a column the UPDATE does
                            // not set, so that value is written only when a row is first inserted.
                            da.InsertCommand = new SqlCeCommand("INSERT INTO fej " +
                        "(id,tipus,bizonylatszam,ei,gepszam,dolgozo,raktar,tarhely,nyitas_datuma,tetelszam,lezarva,"+
                        "csomagszam,partner,megrendeles,beerkezett,ellenorzo_nyomt,teteles_nyomt,pda_kod,datum,"+
                        "hatarido,aruft,bruttoft,kiegyft,bizszam,zarolva,filenev,fejazonosito) VALUES (" +
                        "@id,@tipus,@bizonylatszam,@ei,@gepszam,@dolgozo," +
                        "@raktar,@tarhely,@nyitas_datuma,@tetelszam,@lezarva,@csomagszam,@partner,@megrendeles," +
                        "@beerkezett,@ellenorzo_nyomt,@teteles_nyomt,@pda_kod,@datum,@hatarido,@aruft,@bruttoft," +
                        "@kiegyft,@bizszam,@zarolva,@filenev,@fejazonosito)", (SqlCeConnection)dbConn);

                            da.InsertCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@tipus", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@bizonylatszam", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@ei", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@gepszam", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@dolgozo", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@raktar", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@tarhely", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@nyitas_datuma", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@tetelszam", SqlDbType.Int);
                            da.InsertCommand.Parameters.Add("@lezarva", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@csomagszam", SqlDbType.SmallInt);
                            da.InsertCommand.Parameters.Add("@partner", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@megrendeles", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@beerkezett", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@ellenorzo_nyomt", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@teteles_nyomt", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@pda_kod", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@datum", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@hatarido", SqlDbType.DateTime);
                            da.InsertCommand.Parameters.Add("@aruft", SqlDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@bruttoft", SqlDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@kiegyft", SqlDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@bizszam", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@zarolva", SqlDbType.Bit);
                            da.InsertCommand.Parameters.Add("@filenev", SqlDbType.NVarChar);
                            da.InsertCommand.Parameters.Add("@fejazonosito",SqlDbType.NVarChar);
                            foreach (SqlCeParameter item in da.InsertCommand.Parameters)
                                item.SourceColumn = item.ParameterName.Substring(1);

  
                            da.DeleteCommand = new SqlCeCommand("DELETE FROM fej " +
                                                    "WHERE id=@id", (SqlCeConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", SqlDbType.Int);
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "ID";
                        }

                        else
                        {
                            // For any other table name the command builder derives the three
                            // commands from the select, which needs a single-table select
                            // returning a primary key or unique column.
                            da.UpdateCommand = dbBld.GetUpdateCommand();
                            da.InsertCommand = dbBld.GetInsertCommand();
                            da.DeleteCommand = dbBld.GetDeleteCommand();
                        }

                    }
                    // The table is added to Ds and the adapter to DtList under the same tablanev,
                    // the key that Fill and Update use to find them.
                    DataTable dt = Ds.Tables.Add(tablanev);
                    // FillSchema with SchemaType.Mapped gives the table the columns, types and key
                    // of the select, applying the adapter's table mappings, without loading any
                    // rows.
                    da.FillSchema(dt, SchemaType.Mapped);
                    // Clearing ReadOnly lets the program write into columns that the schema
                    // reports as read-only.
                    foreach (DataColumn item in dt.Columns)
                        item.ReadOnly = false;
                    DtList.Add(tablanev, da);
                }
                finally 
                {
                    if (!opened) Close();
                }
            }
            // Returns the table now in Ds, whether it was created by this call or earlier.
            return Ds.Tables[tablanev];
        }

        /// <summary>
        /// Builds a SqlCeParameter carrying its value but attaches it to no command, so the caller
        /// adds it where needed; its type is inferred by the provider from the value.
        /// </summary>
        public override IDbDataParameter AddParameter(string name, object value, bool nullable)
        {
            SqlCeParameter retvalue = new SqlCeParameter(name, value);
            retvalue.IsNullable = nullable;
            return retvalue;
        }

        /// <summary>
        /// Returns a command bound to the shared connection without opening it; the caller opens
        /// the connection, runs the command and disposes it.
        /// </summary>
        public override IDbCommand CreateCommand(string sqlcommand)
        {
            SqlCeCommand retvalue = new SqlCeCommand(sqlcommand, dbConn as SqlCeConnection);
            return retvalue;
        }

        /// <summary>
        /// Checks the database file and, when the check fails, replaces it with a recovered copy.
        /// Returns true and shows a success message when the check passes or the repair steps
        /// finish without an exception; otherwise it shows the error and returns false.
        /// </summary>
        public override bool DBRepair()
        {
            // Close comes first so the engine works on the file while this connection does not
            // have it open.
            Close();
            // Created before the try, so an exception from this constructor reaches the caller
            // instead of producing the failure message.
            SqlCeEngine engine = new SqlCeEngine(dbConn.ConnectionString);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Verify returns false for a damaged database; a file that passes skips straight
                // to the success message.
                if (!engine.Verify())
                {
                    Trace.WriteLine("DBRepair");
                    // The repair target is formed by replacing the file name in a lower-cased copy
                    // of the connection string. This works only if the file is named garmeno.sdf
                    // in some letter case.
                    string repairCString = dbConn.ConnectionString.ToLower().Replace("garmeno.sdf", "garmeno_jo.sdf");
                    string localdb2path = Garmeno.Base.MainInitClass.sql_dbfile.ToLower().Replace("garmeno.sdf", "garmeno_jo.sdf");
                    // A file left at the target path is deleted first so the repair output can be
                    // created there.
                    if (File.Exists(localdb2path))
                        File.Delete(localdb2path);
                    // The code expects the recovered copy at localdb2path afterwards; the damaged
                    // original stays in place during this step.
                    engine.Repair(repairCString, RepairOption.RecoverCorruptDatabase);
                    // Only when that copy exists is the original deleted and the copy moved into
                    // its place under the original name; otherwise the original file is kept and
                    // the method still reports success.
                    if (File.Exists(localdb2path))
                    {
                        File.Delete(Garmeno.Base.MainInitClass.sql_dbfile);
                        File.Move(localdb2path, Garmeno.Base.MainInitClass.sql_dbfile);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The message carries ex.Message from whichever step failed, including the verify,
                // repair, delete or move.
                Trace.WriteLine(ex.Message);
                Garmeno.Base.MessageClass.ShowMessage("Az adatbázis-karbantartás nem sikerült!\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Runs on both paths, so the engine is disposed and the cursor reset even after
                // return false.
                engine.Dispose();
                Cursor.Current = Cursors.Default;
            }
            Garmeno.Base.MessageClass.ShowMessage("Az adatbázis-karbantartás sikeresen lefutott!");
            return true;
        }
    }
}
