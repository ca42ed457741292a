/*
 * Handles the Firebird side of the dbLogic base class. It runs statements and scalar queries on
 * the inherited connection dbConn, and keeps one FbDataAdapter per table name in DtList next to a
 * DataTable of the same name in the DataSet Ds. CreateTable must run first for a name, because it
 * adds the DataTable, reads its schema and stores the adapter. Fill and Update later find that
 * adapter by the same name to load rows and to write changes back. Three table names get
 * hand-written insert, update and delete statements, and any other name gets statements from
 * FbCommandBuilder. GetNextID, ExecuteScalar, Fill and CreateTable call Close only when the
 * connection was not open before the call, while ExecSQL always calls Close.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Garmeno.Base;

namespace Garmeno.Database
{
	/// <summary>
	/// FirebirdClient adatbázis kezelés
	/// </summary>
	public class fbLogic : dbLogic
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="conn_string"></param>
        public fbLogic(string conn_string)
        {
            // The connection string is always stored. A new FbConnection is created only when
            // dbConn is still null, so an existing connection object is kept and the string passed
            // here is not applied to it.
            connectionstring = conn_string;
            if (dbConn == null)
                dbConn = new FbConnection(connectionstring);
        }


        /// <summary>
        /// SQL szkript végrehajtása
        /// </summary>
        /// <param name="sql">Az sql parancs</param>
        public override void ExecSQL(string sql)
        {
            // The command is bound to the shared connection, and the using block disposes it after
            // the statement runs, whether or not the statement failed.
            using (var cm = new FbCommand(sql, (FbConnection)dbConn))
            {
                // Open is called before the try, so if opening fails, Close is not reached and the
                // exception goes straight to the caller.
                Open();
                try
                {
                    cm.ExecuteNonQuery();
                }
                finally
                {
                    // Close runs even when ExecuteNonQuery throws, and any exception still reaches
                    // the caller afterwards. Unlike GetNextID and ExecuteScalar, this method does
                    // not look at the earlier connection state, so Close is called even when the
                    // caller already had the connection open.
                    Close();
                }
            }
        }

        /// <summary>
        /// A megadott tábla ID mezőjének maximuma + 1
        /// </summary>
        /// <param name="tabla"></param>
        /// <returns></returns>
        public override int GetNextID(string tabla)
        {
            object obj;
            // The table name is joined into the SQL text as given, so it must name a table that
            // has an id column. MAX over that column gives the largest existing id.
            using (var cm = new FbCommand("SELECT MAX(id) FROM "+tabla, (FbConnection)dbConn))
            {
                // Remembering the state lets the finally block leave an already open connection
                // open, so this call can run between other statements that the caller runs on one
                // open connection.
                var lastConnectionState = dbConn.State;
                Open();
                try
                {
                    obj = cm.ExecuteScalar();
                    // On an empty table MAX yields NULL, which arrives as DBNull.Value, so the
                    // first id handed out is 1. The return inside the try still runs the finally
                    // block.
                    if (obj == DBNull.Value)
                        return 1;
                }
                finally
                {
                    if (lastConnectionState != ConnectionState.Open)
                        Close();
                }
            }

            // Example: if the largest id is 41, ExecuteScalar returns 41 and the method returns
            // 42. Convert.ToInt32 throws an OverflowException for a value outside the Int32 range.
            return Convert.ToInt32(obj) + 1;
        }

        /// <summary>
        /// Scalár érték lekérdezése adatbázisból.
        /// </summary>
        /// <param name="strsql">lekérdezés</param>
        /// <returns></returns>
        public override object ExecuteScalar(string strsql)
        {
            object obj = null;
            using (var cm = new FbCommand(strsql, (FbConnection)dbConn))
            {
                // This uses the same bookkeeping as GetNextID: only a connection that this method
                // opened is closed again.
                var lastConnectionState = dbConn.State;
                Open();
                try
                {
                    // ExecuteScalar follows the ADO.NET rule: it returns null when the query
                    // yields no row and DBNull.Value when the first column of the first row is
                    // NULL. Callers must test for both.
                    obj = cm.ExecuteScalar();
                }
                finally
                {
                    if (lastConnectionState != ConnectionState.Open)
                        Close();
                }
            }
            return obj;
        }

        /// <summary>
        /// DataSet-ben Hozzáadott adatok kiírása adatbázisba
        /// </summary>
        /// <param name="tablanev">Tábla neve</param>
        /// <returns>siker/sikertelen</returns>
        public override bool Update(string tablanev)
        {
            // This needs the adapter that CreateTable stored under this name. The adapter goes
            // through the DataSet table's rows and, by each row's state, runs its insert, update
            // or delete command. A missing adapter, or one of another type, ends in an exception
            // that the last handler catches.
            try
            {
                (DtList[tablanev] as FbDataAdapter).Update(Ds, tablanev);
            }
            catch(FbException e1)
            {
                // Every handler shows the message under a save-error title and returns false, so
                // no exception leaves this method and callers must check the result.
                Garmeno.Base.MessageClass.ShowMessage(e1.Message,"Mentés hiba!!!");
                return false;
            }
            catch (System.ArithmeticException e2)
            {
                // OverflowException derives from ArithmeticException, so a value too large for its
                // parameter's type lands here and is reported like the other errors.
                Garmeno.Base.MessageClass.ShowMessage(e2.Message, "Mentés hiba!!!");
                return false;
            }
            catch (Exception e3)
            {
                // Any other failure, including a missing adapter or a missing command for a
                // changed row, is reported the same way.
                Garmeno.Base.MessageClass.ShowMessage(e3.Message, "Mentés hiba!!!");
                return false;
            }
            
            // True is returned only when the save worked.
            return true;
        }

        /// <summary>
        /// DataSet-be betölti a megadott táblát
        /// </summary>
        /// <param name="tablanev">Tábla neve</param>
        /// <returns></returns>
        public override int Fill(string tablanev)
        {
            // i stays 0 when the load fails with an FbException, so a result of 0 means either an
            // empty result set or a failed load.
            int i = 0;
            var disconnect = false;

            try
            {
                // Removing the current rows first means the table ends up holding exactly the
                // latest query result, and unsaved edits in it are dropped. Ds.Tables[tablanev] is
                // null unless CreateTable ran for this name, and the NullReferenceException that
                // follows is not caught here.
                Ds.Tables[tablanev].Clear();
                // disconnect records that this call opened the connection, so only that case is
                // closed again in the finally block.
                if (dbConn.State != ConnectionState.Open)
                {
                    disconnect = true;
                    Open();
                }
                // Fill runs the adapter's SELECT, with whatever values its parameters currently
                // hold, and returns the number of rows added or refreshed.
                i=(DtList[tablanev] as FbDataAdapter).Fill(Ds,tablanev);
            }
            catch (FbException e)
            {
                // Only FbException is caught, and its message is shown without a title. Any other
                // exception propagates after the finally block.
                Garmeno.Base.MessageClass.ShowMessage(e.Message);
            }
            finally
            {
                if (disconnect)
                    Close();
            }
            return i;
        }

        /// <summary>
        /// Tábla létrehozása az adatbázisból . Paraméterek nélküli SELECT parancs kiadásával
        /// </summary>
        /// <param name="tablanev">Tábla létrehozásnál a tábla neve mindig ugyanaz mint a sqlSelect SELECT paranccsal visszaadott eredmény táblázat neve!!!</param>
        /// <param name="sqlSelect">SQL kifejezés</param>
        /// <param name="createModifiers">Ha igaz a DataTable-höz akkor létrehoz Modifierr-eket is!</param>
        /// <returns>DataTable</returns>
        public override DataTable CreateTable(string tablanev, string sqlSelect,bool createModifiers)
        {
            // Passing null parameters makes the adapter build its SELECT from the plain text.
            return CreateTable(tablanev, sqlSelect, null, createModifiers);
        }

        /// <summary>
        /// Tábla létrehozása az adatbázisból
        /// </summary>
        /// <param name="tablanev">Tábla létrehozásnál a tábla neve mindig ugyanaz mint a sqlSelect SELECT paranccsal visszaadott eredmény táblázat neve!!!</param>
        /// <param name="sqlSelect">SQL kifejezés</param>
        /// <param name="parameters">paraméterezett SQL-nél paraméterek tömbje (Parameter tömb)</param>
        /// <param name="createModifiers">Ha igaz a DataTable-höz akkor létrehoz Modifierr-eket is!</param>
        /// <returns>DataTable</returns>
        public override DataTable CreateTable(string tablanev, string sqlSelect, sqlpar[] parameters, bool createModifiers)
        {
            FbDataAdapter da = null;
            // A table already in Ds is returned as it is. On later calls with the same name,
            // sqlSelect, parameters and createModifiers are ignored and the first adapter stays in
            // DtList. This check also keeps Ds.Tables.Add and DtList.Add from meeting a duplicate
            // name.
            if (Ds.Tables[tablanev] == null)
            {
                // Firebird joins strings with ||, so every + in the SELECT text is turned into ||.
                // Each + is rewritten wherever it appears, so callers must use + only for
                // concatenation.
                sqlSelect = sqlSelect.Replace ("+", "||");//0706
                FbCommandBuilder fbCommandBuilder;
                // The connection is opened here only when needed, because FillSchema and the
                // command builder below both read through it.
                var lastConnectionState = dbConn.State;
                if (lastConnectionState != ConnectionState.Open)
                    Open();
                try
                {
                    if (parameters != null)
                    {
                        // Each parameter's SourceColumn is its name without the leading @, so
                        // "@fej_id" is tied to column fej_id.
                        var cm = new FbCommand(sqlSelect, dbConn as FbConnection);
                        foreach (sqlpar par in parameters)
                        {
                            // Int32, Int64 and string map to Firebird types. Any other type is
                            // added without a value, so the provider takes its type from the
                            // value each fill binds.
                            if (par.tipus == typeof(Int32))
                                cm.Parameters.Add(par.nev, FbDbType.Integer).SourceColumn = par.nev.TrimStart('@');
                            else if(par.tipus == typeof(Int64))
                                cm.Parameters.Add(par.nev, FbDbType.BigInt).SourceColumn = par.nev.TrimStart('@');
                            else if(par.tipus==typeof(string))
                                cm.Parameters.Add(par.nev, FbDbType.VarChar).SourceColumn = par.nev.TrimStart('@');
                            else
                                cm.Parameters.Add(par.nev, DBNull.Value).SourceColumn = par.nev.TrimStart('@');
                        }
                        // The adapter takes this command as its SelectCommand, so every later Fill
                        // runs it with whatever values the parameters hold at that time.
                        da=new FbDataAdapter(cm);
                    }
                    else
                        da=new FbDataAdapter(sqlSelect,dbConn as FbConnection);
                    
                    // The builder derives insert, update and delete statements from the adapter's
                    // SELECT. It is created for every table, but its statements are requested only
                    // in the final else branch.
                    fbCommandBuilder=new FbCommandBuilder(da);
                    // When createModifiers is false, this method assigns none of the three
                    // commands, so the table is meant for loading only.
                    if (createModifiers)
                    {
                        //Update UpdateCommand, DeleteCommand, InsertCommand létrehozás
                        #region Update UpdateCommand, DeleteCommand, InsertCommand létrehozás
                        if (tablanev == "GYSZAMTALLOZO")
                        {
                            // The parameters are named after the columns, so the loop below sets
                            // each SourceColumn by dropping the leading @. For example,
                            // "@tetel_id" takes its value from column tetel_id of the row being
                            // saved.
                            da.UpdateCommand = new FbCommand("UPDATE tetel_sars SET tetel_id=@tetel_id,cikk=@cikk,mennyiseg=@mennyiseg,sars=@sars WHERE id=@id", (FbConnection)dbConn);
                            da.UpdateCommand.Parameters.Add("@id", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@tetel_id", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@cikk", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@mennyiseg", FbDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@sars", FbDbType.VarChar);
                            foreach (FbParameter param in da.UpdateCommand.Parameters)
                                param.SourceColumn = param.ParameterName.Substring(1);//'@' jel az elején

                            // The INSERT lists no id column, so the row's id value is not written
                            // by this statement.
                            da.InsertCommand = new FbCommand("INSERT INTO tetel_sars (tetel_id,cikk,mennyiseg,sars) VALUES (@tetel_id,@cikk,@mennyiseg,@sars)", (FbConnection)dbConn);
                            da.InsertCommand.Parameters.Add("@id", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@tetel_id", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@cikk", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@mennyiseg", FbDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@sars", FbDbType.VarChar);
                            foreach (FbParameter param in da.InsertCommand.Parameters)
                                param.SourceColumn = param.ParameterName.Substring(1);//'@' jel az elején

                            // A delete matches on the row's ID column alone, and the single
                            // SourceColumn is set by hand.
                            da.DeleteCommand = new FbCommand("DELETE FROM tetel_sars WHERE id=@id", (FbConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", FbDbType.Integer);
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "ID";
                        }
                        else if (tablanev == "TETEL")
                        {
                            // The positional names @p1 to @p23 do not match the column names, so
                            // each SourceColumn is set one by one below. The names added must
                            // match those in the SQL text.
                            da.UpdateCommand = new FbCommand("UPDATE tetel SET fej_id=@p1,cikkszam=@p2,me=@p3,mennyiseg=@p4,azon_kod=@p5,azon_kod_tipus=@p6,azon_me=@p7,azon_mennyiseg=@p8,szallco=@p9,egysegar=@p10,datum=@p11,szallito=@p12,ear_netto=@p13,ear_brutto=@p14,ear_akcios=@p15,ear_gonygoleg=@p16,szorzo=@p17,rendelt_mennyiseg=@p18,doboz=@p19,arkategoria=@p20,minrend=@p21,bonthato=@p22,szallco_szorzo=@p23 WHERE id=@id", (FbConnection)dbConn);
                            da.UpdateCommand.Parameters.Add("@p1", FbDbType.Integer);
                            da.UpdateCommand.Parameters["@p1"].SourceColumn = "fej_id";
                            da.UpdateCommand.Parameters.Add("@p2", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p2"].SourceColumn = "cikkszam";
                            da.UpdateCommand.Parameters.Add("@p3", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p3"].SourceColumn = "me";
                            da.UpdateCommand.Parameters.Add("@p4", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p4"].SourceColumn = "mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p5", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p5"].SourceColumn = "azon_kod";
                            da.UpdateCommand.Parameters.Add("@p6", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p6"].SourceColumn = "azon_kod_tipus";
                            da.UpdateCommand.Parameters.Add("@p7", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p7"].SourceColumn = "azon_me";
                            da.UpdateCommand.Parameters.Add("@p8", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p8"].SourceColumn = "azon_mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p9", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p9"].SourceColumn = "szallco";
                            da.UpdateCommand.Parameters.Add("@p10", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p10"].SourceColumn = "egysegar";
                            da.UpdateCommand.Parameters.Add("@p11", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters["@p11"].SourceColumn = "datum";
                            da.UpdateCommand.Parameters.Add("@p12", FbDbType.Integer);
                            da.UpdateCommand.Parameters["@p12"].SourceColumn = "szallito";
                            da.UpdateCommand.Parameters.Add("@p13", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p13"].SourceColumn = "ear_netto";
                            da.UpdateCommand.Parameters.Add("@p14", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p14"].SourceColumn = "ear_brutto";
                            da.UpdateCommand.Parameters.Add("@p15", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p15"].SourceColumn = "ear_akcios";
                            da.UpdateCommand.Parameters.Add("@p16", FbDbType.Integer);
                            da.UpdateCommand.Parameters["@p16"].SourceColumn = "ear_gonygoleg";
                            da.UpdateCommand.Parameters.Add("@p17", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p17"].SourceColumn = "szorzo";
                            da.UpdateCommand.Parameters.Add("@p18", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p18"].SourceColumn = "rendelt_mennyiseg";
                            da.UpdateCommand.Parameters.Add("@p19", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p19"].SourceColumn = "doboz";
                            da.UpdateCommand.Parameters.Add("@p20", FbDbType.Integer);
                            da.UpdateCommand.Parameters["@p20"].SourceColumn = "arkategoria";
                            da.UpdateCommand.Parameters.Add("@p21", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p21"].SourceColumn = "minrend";
                            da.UpdateCommand.Parameters.Add("@p22", FbDbType.VarChar);
                            da.UpdateCommand.Parameters["@p22"].SourceColumn = "bonthato";
                            da.UpdateCommand.Parameters.Add("@p23", FbDbType.Decimal);
                            da.UpdateCommand.Parameters["@p23"].SourceColumn = "szallco_szorzo";
                            // @id is used only in the WHERE clause and picks the record by the
                            // row's id value; the 23 values above are written into that record.
                            da.UpdateCommand.Parameters.Add("@id", FbDbType.Integer);//0130
                            da.UpdateCommand.Parameters["@id"].SourceColumn = "id";

                            // Unlike tetel_sars, this INSERT writes id from the DataRow, so a new
                            // TETEL row needs its id set before saving, for example from
                            // GetNextID.
                            da.InsertCommand = new FbCommand("INSERT INTO tetel (id,fej_id,cikkszam,me,mennyiseg,azon_kod,azon_kod_tipus,azon_me,azon_mennyiseg,szallco,egysegar,datum,szallito,ear_netto,ear_brutto,ear_akcios,ear_gonygoleg,szorzo,rendelt_mennyiseg,doboz,arkategoria,minrend,bonthato,szallco_szorzo) VALUES (@id,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23)", (FbConnection)dbConn);
                            da.InsertCommand.Parameters.Add("@id", FbDbType.Integer);//0130
                            da.InsertCommand.Parameters["@id"].SourceColumn = "id";//0130
                            da.InsertCommand.Parameters.Add("@p1", FbDbType.Integer);
                            da.InsertCommand.Parameters["@p1"].SourceColumn = "fej_id";
                            da.InsertCommand.Parameters.Add("@p2", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p2"].SourceColumn = "cikkszam";
                            da.InsertCommand.Parameters.Add("@p3", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p3"].SourceColumn = "me";
                            da.InsertCommand.Parameters.Add("@p4", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p4"].SourceColumn = "mennyiseg";
                            da.InsertCommand.Parameters.Add("@p5", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p5"].SourceColumn = "azon_kod";
                            da.InsertCommand.Parameters.Add("@p6", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p6"].SourceColumn = "azon_kod_tipus";
                            da.InsertCommand.Parameters.Add("@p7", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p7"].SourceColumn = "azon_me";
                            da.InsertCommand.Parameters.Add("@p8", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p8"].SourceColumn = "azon_mennyiseg";
                            da.InsertCommand.Parameters.Add("@p9", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p9"].SourceColumn = "szallco";
                            da.InsertCommand.Parameters.Add("@p10", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p10"].SourceColumn = "egysegar";
                            da.InsertCommand.Parameters.Add("@p11", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters["@p11"].SourceColumn = "datum";
                            da.InsertCommand.Parameters.Add("@p12", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p12"].SourceColumn = "szallito";
                            da.InsertCommand.Parameters.Add("@p13", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p13"].SourceColumn = "ear_netto";
                            da.InsertCommand.Parameters.Add("@p14", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p14"].SourceColumn = "ear_brutto";
                            da.InsertCommand.Parameters.Add("@p15", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p15"].SourceColumn = "ear_akcios";
                            da.InsertCommand.Parameters.Add("@p16", FbDbType.Integer);
                            da.InsertCommand.Parameters["@p16"].SourceColumn = "ear_gonygoleg";
                            da.InsertCommand.Parameters.Add("@p17", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p17"].SourceColumn = "szorzo";
                            da.InsertCommand.Parameters.Add("@p18", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p18"].SourceColumn = "rendelt_mennyiseg";
                            da.InsertCommand.Parameters.Add("@p19", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p19"].SourceColumn = "doboz";
                            da.InsertCommand.Parameters.Add("@p20", FbDbType.Integer);
                            da.InsertCommand.Parameters["@p20"].SourceColumn = "arkategoria";
                            da.InsertCommand.Parameters.Add("@p21", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p21"].SourceColumn = "minrend";
                            da.InsertCommand.Parameters.Add("@p22", FbDbType.VarChar);
                            da.InsertCommand.Parameters["@p22"].SourceColumn = "bonthato";
                            da.InsertCommand.Parameters.Add("@p23", FbDbType.Decimal);
                            da.InsertCommand.Parameters["@p23"].SourceColumn = "szallco_szorzo";

                            // A deleted TETEL row is removed by its id alone.
                            da.DeleteCommand = new FbCommand("DELETE FROM tetel WHERE id=@id", (FbConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", FbDbType.Integer);//0130
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "id";
                        }
                        else if (tablanev == "FEJ")
                        {
                            // Each column in the SET list has a parameter of the same name, so the
                            // loop after the Add calls can derive every SourceColumn, @id
                            // included, by cutting off the leading @.
                            da.UpdateCommand = new FbCommand("UPDATE fej SET tipus=@tipus,bizonylatszam=@bizonylatszam,ei=@ei,gepszam=@gepszam,dolgozo=@dolgozo,raktar=@raktar,tarhely=@tarhely,nyitas_datuma=@nyitas_datuma,tetelszam=@tetelszam,lezarva=@lezarva,csomagszam=@csomagszam,partner=@partner,megrendeles=@megrendeles,beerkezett=@beerkezett,ellenorzo_nyomt=@ellenorzo_nyomt,teteles_nyomt=@teteles_nyomt,pda_kod=@pda_kod,datum=@datum,hatarido=@hatarido,aruft=@aruft,bruttoft=@bruttoft,kiegyft=@kiegyft,bizszam=@bizszam,zarolva=@zarolva,filenev=@filenev WHERE id=@id", (FbConnection)dbConn);
                            da.UpdateCommand.Parameters.Add("@tipus", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@bizonylatszam", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@ei", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@gepszam", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@dolgozo", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@raktar", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@tarhely", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@nyitas_datuma", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@tetelszam", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@lezarva", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@csomagszam", FbDbType.SmallInt);
                            da.UpdateCommand.Parameters.Add("@partner", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@megrendeles", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@beerkezett", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@ellenorzo_nyomt", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@teteles_nyomt", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@pda_kod", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@datum", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@hatarido", FbDbType.TimeStamp);
                            da.UpdateCommand.Parameters.Add("@aruft", FbDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@bruttoft", FbDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@kiegyft", FbDbType.Decimal);
                            da.UpdateCommand.Parameters.Add("@bizszam", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@zarolva", FbDbType.Integer);
                            da.UpdateCommand.Parameters.Add("@filenev", FbDbType.VarChar);
                            da.UpdateCommand.Parameters.Add("@id", FbDbType.Integer);//0130
                            foreach (FbParameter param in da.UpdateCommand.Parameters)
                                param.SourceColumn = param.ParameterName.Substring(1);//'@' jel az elején

                            // As with TETEL, the insert writes id from the row, so the id has to
                            // be set before Update is called.
                            da.InsertCommand = new FbCommand("INSERT INTO fej (id,tipus,bizonylatszam,ei,gepszam,dolgozo,raktar,tarhely,nyitas_datuma,tetelszam,lezarva,csomagszam,partner,megrendeles,beerkezett,ellenorzo_nyomt,teteles_nyomt,pda_kod,datum,hatarido,aruft,bruttoft,kiegyft,bizszam,zarolva,filenev) VALUES (@id,@tipus,@bizonylatszam,@ei,@gepszam,@dolgozo,@raktar,@tarhely,@nyitas_datuma,@tetelszam,@lezarva,@csomagszam,@partner,@megrendeles,@beerkezett,@ellenorzo_nyomt,@teteles_nyomt,@pda_kod,@datum,@hatarido,@aruft,@bruttoft,@kiegyft,@bizszam,@zarolva,@filenev)", (FbConnection)dbConn);
                            da.InsertCommand.Parameters.Add("@id", FbDbType.Integer);//0130
                            da.InsertCommand.Parameters.Add("@tipus", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@bizonylatszam", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@ei", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@gepszam", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@dolgozo", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@raktar", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@tarhely", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@nyitas_datuma", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@tetelszam", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@lezarva", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@csomagszam", FbDbType.SmallInt);
                            da.InsertCommand.Parameters.Add("@partner", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@megrendeles", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@beerkezett", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@ellenorzo_nyomt", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@teteles_nyomt", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@pda_kod", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@datum", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@hatarido", FbDbType.TimeStamp);
                            da.InsertCommand.Parameters.Add("@aruft", FbDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@bruttoft", FbDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@kiegyft", FbDbType.Decimal);
                            da.InsertCommand.Parameters.Add("@bizszam", FbDbType.VarChar);
                            da.InsertCommand.Parameters.Add("@zarolva", FbDbType.Integer);
                            da.InsertCommand.Parameters.Add("@filenev", FbDbType.VarChar);
                            foreach (FbParameter param in da.InsertCommand.Parameters)
                                param.SourceColumn = param.ParameterName.Substring(1);//'@' jel az elején

                            da.DeleteCommand = new FbCommand("DELETE FROM fej WHERE id=@id", (FbConnection)dbConn);
                            da.DeleteCommand.Parameters.Add("@id", FbDbType.BigInt);
                            da.DeleteCommand.Parameters["@id"].SourceColumn = "id";
                        }

                        else
                        {
                            // For any other name the builder supplies all three statements from
                            // the SELECT. The SELECT must then read one table and return its
                            // primary key, or the builder throws and the exception leaves
                            // CreateTable after the finally block.
                            da.UpdateCommand = fbCommandBuilder.GetUpdateCommand();
                            da.InsertCommand = fbCommandBuilder.GetInsertCommand();
                            da.DeleteCommand = fbCommandBuilder.GetDeleteCommand();
                        }
                        #endregion
                    }
                    // The DataTable is named after tablanev, the same key that Fill, Update and
                    // DtList use later.
                    DataTable tabla = Ds.Tables.Add(tablanev);
                    // FillSchema reads only column definitions and key information from the
                    // SELECT, no rows, using the connection opened above.
                    da.FillSchema(tabla, SchemaType.Source);
                    // FillSchema can mark computed or key columns read-only, and computed ones
                    // (0.0 AS KESZLET) not null. Opening every column lets the app set fields such
                    // as id itself before saving and leave the computed ones empty in a new row.
                    foreach (DataColumn column in tabla.Columns)
                    {
                        column.ReadOnly = false;
                        // Key columns found by FillSchema keep their not-null rule, so the
                        // DataTable itself rejects a row without a key. Every other column,
                        // computed ones included, may stay empty.
                        if (Array.IndexOf(tabla.PrimaryKey, column) < 0)
                            column.AllowDBNull = true;
                    }
                    // The adapter is stored only after the schema was read. Fill and Update look
                    // it up here by the same name.
                    DtList.Add(tablanev, da);
                }
                finally
                {
                    // The connection is closed only when this method opened it, which keeps the
                    // caller's open connection usable.
                    if (lastConnectionState != ConnectionState.Open)
                        Close();
                }
            }
            // This returns either the table just built or the one that already existed under this
            // name.
            return Ds.Tables[tablanev];
        }


        /// <summary>
        /// paraméterhez adatbázis függő  paraméter hozzáadás
        /// </summary>
        /// <param name="name">paraméter neve</param>
        /// <param name="value">érték</param>
        /// <param name="nullable">paraméter nullable-e</param>
        /// <returns></returns>
        public override IDbDataParameter AddParameter(string name, object value, bool nullable)
        {
            #region [+] AddParameter(string name, object value, bool nullable) ...
            // The parameter is only created here and not added to any command, so the caller
            // attaches it. Its IsNullable flag comes from nullable.
            FbParameter param = new FbParameter(name, value);
            param.IsNullable = nullable;
            return param;
            #endregion [-] AddParameter(string name, object value, bool nullable) ...
        }

        /// <summary>
        /// Parancs létrehozása
        /// </summary>
        /// <param name="sqlcommand">Sql parancs</param>
        /// <returns></returns>
        public override IDbCommand CreateCommand(string sqlcommand)
        {
            #region [+] CreateCommand(string sqlcommand) ...
            // The command uses the shared connection but is neither opened nor disposed here. The
            // caller must make sure the connection is open, run the command and dispose of it.
            FbCommand command = new FbCommand(sqlcommand, dbConn as FbConnection);
            return command;
            #endregion [-] CreateCommand(string sqlcommand) ...
        }
	}
}
