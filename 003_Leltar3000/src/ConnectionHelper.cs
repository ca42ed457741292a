/*
 * Wraps one SQL Server Compact connection and runs text SQL through it. Queries come back as
 * detached DataTables, single rows, scalars or counts, and DML or DDL runs inside its own
 * read-committed transaction. Each query and command method opens the connection only when needed
 * and closes it before returning, so a connection handed in by a caller is left closed after every
 * call. The last error text lives in a shared field: Select2Table, ExecuteDML and
 * ExecuteDDL_ErrMessage reset and fill it, and the schema checks read it right after calling
 * ExecuteDDL_ErrMessage. Static helpers reach an adapter object by reflection and rewrite its
 * select command with a WHERE clause and, optionally, a TOP limit.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// uses System.Data.SqlServerCe
    /// </summary>
    public class ConnectionHelper
    {
        //define a connection object    
        private SqlCeConnection ceConn;
        private string ceConnString;
        /// <summary>
        /// Message of the most recent failure, or empty. The next Select2Table, ExecuteDML or
        /// ExecuteDDL_ErrMessage call overwrites it, so read it immediately after the call of
        /// interest.
        /// </summary>
        private string sError = "";
        /// <summary>
        /// Format string that counts INFORMATION_SCHEMA.COLUMNS rows for table {0} and column {1};
        /// a count of 0 means the column is absent. Callers double single quotes before
        /// substituting.
        /// </summary>
        private string sStruCheck = "SELECT count(*) from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='{0}' AND COLUMN_NAME = '{1}'";
        /// <summary>
        /// Counts the columns of table {0}; a table with no rows here is treated as missing.
        /// </summary>
        private string sTableCheck = "SELECT count(*) from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='{0}'";
        /// <summary>
        /// Shares the caller's connection rather than creating one. Every operation closes it
        /// afterwards, so a caller that needs it open again must reopen it.
        /// </summary>
        public ConnectionHelper(SqlCeConnection pCeConn)
        {
            ceConn = pCeConn;
            ceConnString = ceConn.ConnectionString;
        }
        /// <summary>
        /// Creates a private connection from the string; it is not opened until the first query.
        /// </summary>
        public ConnectionHelper(string pCeConnString)
        {
            ceConnString = pCeConnString;
            ceConn = new SqlCeConnection(ceConnString);
        }
        public string Error
        {
            get { return sError; }
        }

        #region SqlCE adatbázis elérés
        /// <summary>
        /// Opens only when the state is anything other than Open, so a connection the caller
        /// already opened is reused rather than opened twice.
        /// </summary>
        private void ceConnOpen()
        {
            if (!ceConn.State.Equals(ConnectionState.Open))
                ceConn.Open();
        }
        /// <summary>
        /// Closes unless the state is already Closed.
        /// </summary>
        private void ceConnCLose()
        {
            if (!ceConn.State.Equals(ConnectionState.Closed))
                ceConn.Close();
        }
        /// <summary>
        /// Connection lezárása, amikor a feloldalon nyitott kapcsolatot használunk
        /// </summary>
        public void CloseConnection()
        {
            ceConnCLose();
        }
        /// <summary>
        /// DataTable visszadása SELECT utasítással létrehozva.
        /// </summary>
        /// <param name="pSelect">String, SELECT Szöveg</param>
        /// <returns>Null|DataTable GetDataTable</returns>
        public DataTable Select2Table(string pSelect)
        {
            // Fills a fresh DataSet under a fixed table name and returns a copy of that table, so
            // the result is detached from the DataSet. If Fill throws, the message goes into the
            // error field and the method falls through to the table check instead of rethrowing.
            ceConnOpen();
            DataSet ds = new DataSet("garmenoDataSet");
            string sTable = "TABLE4SELECT";
            sError = "";
            SqlCeDataAdapter da = new SqlCeDataAdapter(pSelect, ceConn);
            try
            {
                da.Fill(ds, sTable);
            }
            catch (Exception ex)
            {
                ceConnCLose();
                sError = ex.Message;
            }
            CloseConnection();
            // When Fill failed before creating the table, the DataSet has no tables and null is
            // returned; callers can then read the Error property.
            if (ds.Tables.Count > 0)
            {
                DataTable table = ds.Tables[sTable].Copy();
                return table;
            }
            else
                return null;
        }
        /// <summary>
        /// Returns the first row of the query result, or null when the query failed or returned no
        /// rows; the row still belongs to the copied table.
        /// </summary>
        public DataRow Select2Row(string pSelect)
        {
            DataTable table = Select2Table(pSelect);
            if (table != null)
            {
                if (table.Rows.Count > 0)
                    return table.Rows[0];
            }
            return null;
        }
        /// <summary>
        /// True when the scalar count of the query is above zero, so pSelect should return a single
        /// number such as COUNT(*).
        /// </summary>
        public bool GetExists(string pSelect)
        {
            int iCount = GetCount(pSelect);
            return (iCount > 0);
        }
        /// <summary>
        /// Converts the first column of the first row to int. A null scalar, which ExecuteScalar
        /// gives for an empty result, yields 0; exceptions from the query propagate out of
        /// GetScalar.
        /// </summary>
        public int GetCount(string pSelect)
        {
            int iRetval = 0;
            object oResult = GetScalar(pSelect);
            if (oResult != null)
                iRetval = Convert.ToInt32(oResult);
            return iRetval;
        }
        /// <summary>
        /// Unlike Select2Table, this neither catches exceptions nor touches the error field. The
        /// finally block still closes the connection before any exception leaves.
        /// </summary>
        public object GetScalar(string pSelect)
        {
            ceConnOpen();
            object oRetval;
            try
            {
                SqlCeCommand scCommand = new SqlCeCommand(pSelect, ceConn);

                oRetval = scCommand.ExecuteScalar();
            }
            finally
            {
                ceConnCLose();
            }

            return oRetval;
        }
        /// <summary>
        /// Bármilyen DML javítja a paraméterezett select alapján az adatbázist.
        /// </summary>
        /// <param name="sTextCommand">string select command</param>
        /// <param name="vError">string sqlserververror</param>
        /// <returns>bool Execute</returns>
        public bool ExecuteDML(string sTextCommand, ref string vError)
        {
            int iRetval = -1;
            sError = "";
            ceConnOpen();
            // Each call runs in its own read-committed transaction: commit on success, rollback on
            // any exception, so a failed statement leaves no changes behind.
            SqlCeTransaction sTra = ceConn.BeginTransaction(IsolationLevel.ReadCommitted);
            SqlCeCommand scExec = new SqlCeCommand(sTextCommand, ceConn, sTra);
            try
            {
                iRetval = scExec.ExecuteNonQuery();
                sTra.Commit();
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                sTra.Rollback();
                iRetval = -1;
            }
            finally
            {
                // Copied in finally, so the caller's ref string gets the message on failure and an
                // empty string on success.
                vError = sError;
                ceConnCLose();
            }
            // Success means ExecuteNonQuery reported a non-negative count. The catch forces -1, so
            // for example a constraint violation returns false with the message in vError.
            return iRetval >= 0;
        }
        /// <summary>
        /// Ellenőrzés, hogy létezik-e a megadott oszlop. Ha nem, akkor létrehozza.
        /// </summary>
        /// <param name="tableName">Tábla neve amiben vizsgálunk</param>
        /// <param name="columnName">Oszlop neve amit vizsgálunk</param>
        /// <param name="columnType">Oszlop típusa amit vizsgálunk</param>
        public void Check4ColumnExist(string tableName, string columnName, string columnType)
        {
            // Quotes in the names are doubled only for the INFORMATION_SCHEMA literal. The ALTER
            // TABLE below concatenates the raw names and type, e.g. ("FEJ", "TETELSZAM", "int")
            // gives ALTER TABLE FEJ ADD TETELSZAM int.
            if (GetCount(String.Format(sStruCheck, (tableName ?? "").Replace("'", "''"), (columnName ?? "").Replace("'", "''"))) == 0)
            {
                ExecuteDDL_ErrMessage("ALTER TABLE " + tableName + " ADD " + columnName + " " + columnType);
                // Reads the shared error field that ExecuteDDL_ErrMessage just set; a failed
                // schema change is reported in a message box, not thrown.
                if (!"".Equals(sError))
                {
                    MessageBox.Show("Hiba történt az adatbázis módosításkor: \r\n " + sError);
                }
            }
        }
        /// <summary>
        /// Back-fills FEJ.TETELSZAM, where it is null, with the number of matching TETEL rows.
        /// Headers without items are excluded by the HAVING clause and stay null.
        /// </summary>
        public void CheckBizFejTetelszam()
        {
            string sMessage = "";
            // Grouping by FEJ.ID makes MAX(FEJ.ID) equal to that ID, so F_ID identifies the header
            // row. For header 7 with three items, the update becomes UPDATE FEJ SET TETELSZAM = 3
            // WHERE ID = 7.
            string sSelect = @"SELECT MAX(FEJ.ID) AS F_ID, COUNT(TETEL.FEJ_ID) AS TETEL_DB FROM FEJ LEFT OUTER JOIN TETEL ON (TETEL.FEJ_ID = FEJ.ID)
WHERE TETELSZAM IS NULL GROUP BY FEJ.ID HAVING COUNT(TETEL.FEJ_ID) > 0 ";
            DataTable table = this.Select2Table(sSelect);
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow dr in table.Rows)
                {
                    // Each header is updated in its own transaction. A failure shows a message and
                    // the loop continues with the next header, so earlier updates stay committed.
                    if (!this.ExecuteDML(String.Format(@"UPDATE FEJ SET TETELSZAM = {0} WHERE ID = {1} ", dr["TETEL_DB"].ToString(), dr["F_ID"].ToString()), ref sMessage))
                    {
                        MessageBox.Show("Hiba történt az adatbázis módosításkor: \r\n " + sMessage);
                    }
                }
            }
        }

        /// <summary>
        /// require: DDL command only
        /// </summary>
        /// <param name="sTextCommand">DDL szöveg</param>
        /// <returns>sql hiba string</returns>
        public string ExecuteDDL_ErrMessage(string sTextCommand)
        {
            int iRetval = -1;
            sError = "";
            ceConnOpen();
            // Same transaction pattern as ExecuteDML, but the result is the error text itself,
            // empty on success. The text is also left in the shared error field for callers such
            // as the schema checks.
            SqlCeTransaction sTra = ceConn.BeginTransaction(IsolationLevel.ReadCommitted);
            SqlCeCommand scExec = new SqlCeCommand(sTextCommand, ceConn, sTra);
            try
            {
                iRetval = scExec.ExecuteNonQuery();
                sTra.Commit();
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                sTra.Rollback();
                iRetval = -1;
            }
            finally
            {
                ceConnCLose();
            }
            return sError;
        }

        #endregion
        /// <summary>
        /// Combo adatok feltöltése
        /// </summary>
        /// <param name="sSelect">Sql Select-szöveg</param>
        /// <param name="sDisplayMember">megjelenített adat</param>
        /// <param name="sValueMember">index adat</param>
        /// <param name="cCombo">comboBox</param>
        /// <returns>állapot|bool, ComboData</returns>
        public bool ComboData(string sSelect, string sDisplayMember, string sValueMember, ZaltaNix.Inputs.ucComboBox cCombo)
        {
            bool bRetval = false;
            // The result is passed to SetTable even when null. With rows, the combo binds to its
            // Table property using the given member names; otherwise the data source and member
            // names are cleared and false is returned.
            DataTable combotable = Select2Table(sSelect);
            cCombo.SetTable(combotable);
            if (combotable != null && combotable.Rows.Count > 0)
            {
                cCombo.DataSource = cCombo.Table;
                cCombo.DisplayMember = sDisplayMember;
                cCombo.ValueMember = sValueMember;
                bRetval = true;
            }
            else
            {
                cCombo.DataSource = null;
                cCombo.DisplayMember = string.Empty;
                cCombo.ValueMember = string.Empty;
            }

            return bRetval;
        }

        public bool ComboData(string sSelect, string sDisplayMember, string sValueMember, ZaltaNix.Inputs.ucComboBox cCombo, bool bNullRow)
        {
            bool bRetval = false;
            DataTable combotable = Select2Table(sSelect);
            // The blank entry is added only to a non-empty result and is appended after the
            // queried rows. Its display text is empty and its value DBNull, so picking it yields
            // no value.
            if (combotable != null && combotable.Rows.Count > 0 && bNullRow)
            {
                DataRow dr = combotable.NewRow();
                dr[sDisplayMember] = string.Empty;
                dr[sValueMember] = DBNull.Value;
                combotable.Rows.Add(dr);
            }
            cCombo.SetTable(combotable);
            if (combotable != null && combotable.Rows.Count > 0)
            {
                cCombo.DataSource = cCombo.Table;
                cCombo.DisplayMember = sDisplayMember;
                cCombo.ValueMember = sValueMember;
                bRetval = true;
            }
            else
            {
                cCombo.DataSource = null;
                cCombo.DisplayMember = string.Empty;
                cCombo.ValueMember = string.Empty;
            }

            return bRetval;
        }

        /// <summary>
        /// SqlCE adapter Select utasítás módosítás adott feltétellel, a beépített CommandBuilderről leszedi az Update-Insert utasítást,
        /// hogy ne foglalja vissza az egész adatot amikor csak updatelni akarunk.
        /// </summary>
        /// <param name="oadapter">DataAdapter object</param>
        /// <param name="whereClause">string WHERE-jogosultsagok.sapAdat > 0 AND ...</param>
        /// <returns>SqlCeDataAdapter HackWhere</returns>
        public static SqlCeDataAdapter HackWhere(object oadapter, string whereClause)
        {
            // Looks up the Adapter and CommandCollection properties by name, including non-public
            // ones. The first command in the collection is rewritten and installed as the data
            // adapter's SelectCommand. Returns null when Adapter is missing or is not a
            // SqlCeDataAdapter; if CommandCollection is missing, the adapter comes back untouched.
            SqlCeDataAdapter adapter = null;
            SqlCeCommand[] commandCollection = null;
            Type t_adapter = oadapter.GetType();
            Type t_parentAdapter = t_adapter.BaseType;
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            System.Reflection.PropertyInfo pi_adapter = t_adapter.GetProperty("Adapter", flags);

            if (pi_adapter != null)
            {
                adapter = pi_adapter.GetValue(oadapter, null) as SqlCeDataAdapter;
                pi_adapter = t_adapter.GetProperty("CommandCollection", flags);
                if (pi_adapter != null)
                {
                    commandCollection = pi_adapter.GetValue(oadapter, null) as SqlCeCommand[];
                    if (commandCollection != null)
                    {
                        string sComText = commandCollection[0].CommandText;
                        // Everything from the first WHERE in the upper-cased text onward is
                        // dropped, including anything after it, so an existing filter is replaced
                        // rather than extended. Example: SELECT ID FROM FEJ WHERE ID > 0 with
                        // clause ID = 7 becomes SELECT ID FROM FEJ  WHERE ID = 7.
                        int pos = sComText.ToUpper().IndexOf("WHERE");
                        if (pos > 0)
                            sComText = sComText.Substring(0, pos);
                        // A blank clause leaves the command unfiltered. A clause without a leading
                        // WHERE keyword gets one, and a clause that already starts with WHERE is
                        // appended as is.
                        if ("".Equals(whereClause.Trim()))
                            commandCollection[0].CommandText = sComText;
                        else
                            if (!whereClause.Trim().ToUpper().StartsWith("WHERE"))
                                commandCollection[0].CommandText = sComText + " WHERE " + whereClause;
                            else
                                commandCollection[0].CommandText = sComText + " " + whereClause;

                        if (adapter != null)
                            adapter.SelectCommand = commandCollection[0];
                    }
                }
            }
            return adapter;
        }
        /// <summary>
        /// SqlCE adapter Select utasítás módosítás adott feltétellel, a beépített CommandBuilderről leszedi az Update-Insert utasítást,
        /// hogy ne foglalja vissza az egész adatot amikor csak updatelni akarunk.
        /// </summary>
        /// <param name="oadapter">DataAdapter object</param>
        /// <param name="whereClause">string WHERE-jogosultsagok.sapAdat > 0 AND ...</param>
        /// <returns>IDBDataAdapter HackWhere</returns>
        public static IDbDataAdapter HackWhere(object oadapter, string whereClause, int iTop)
        {
            // With iTop of zero or less this defers to the two-argument overload. Otherwise it
            // works through the IDbDataAdapter and IDbCommand interfaces and forces a TOP limit
            // before applying the filter.
            if (iTop > 0)
            {
                IDbDataAdapter adapter = null;
                IDbCommand[] commandCollection = null;
                Type t_adapter = oadapter.GetType();
                Type t_parentAdapter = t_adapter.BaseType;
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
                System.Reflection.PropertyInfo pi_adapter = t_adapter.GetProperty("Adapter", flags);

                if (pi_adapter != null)
                {
                    adapter = pi_adapter.GetValue(oadapter, null) as IDbDataAdapter;
                    pi_adapter = t_adapter.GetProperty("CommandCollection", flags);
                    if (pi_adapter != null)
                    {
                        commandCollection = pi_adapter.GetValue(oadapter, null) as IDbCommand[];
                        if (commandCollection != null)
                        {
                            string sComText = commandCollection[0].CommandText.Trim();
                            // An existing TOP is replaced by keeping the text from the first space
                            // at or after index 11. For SELECT TOP (10) ID FROM FEJ and iTop 5,
                            // that space is at index 15, giving SELECT TOP (5) ID FROM FEJ. For a
                            // plain SELECT, the first seven characters are swapped for the TOP
                            // prefix.
                            if (sComText.ToUpper().StartsWith("SELECT TOP"))
                                sComText = String.Format("SELECT TOP ({0})", iTop) + sComText.Substring(sComText.IndexOf(" ", 11));
                            else if (sComText.ToUpper().StartsWith("SELECT"))
                                sComText = String.Format("SELECT TOP ({0})", iTop) + sComText.Substring(7);
                            // The WHERE cut runs after the TOP rewrite, on the already trimmed
                            // text.
                            int pos = sComText.ToUpper().IndexOf("WHERE");
                            if (pos > 0)
                                sComText = sComText.Substring(0, pos);
                            if ("".Equals(whereClause.Trim()))
                                commandCollection[0].CommandText = sComText;
                            else
                                if (!whereClause.Trim().ToUpper().StartsWith("WHERE"))
                                    commandCollection[0].CommandText = sComText + " WHERE " + whereClause;
                                else
                                    commandCollection[0].CommandText = sComText + " " + whereClause;

                            if (adapter != null)
                                adapter.SelectCommand = commandCollection[0];
                        }
                    }
                }
                return adapter;
            }
            else
                return HackWhere(oadapter, whereClause);
        }
        /// <summary>
        /// SqlCE selectcommand text
        /// </summary>
        /// <param name="oadapter">SqlCeCommand command</param>
        /// <param name="whereClause">string WHERE-jogosultsagok.sapAdat > 0 AND ...</param>
        /// <returns>string SelectHackWhere</returns>
        public static string SelectHackWhere(object oadapter, string whereClause)
        {
            // Performs the same WHERE rewrite as HackWhere through the interfaces and returns the
            // resulting command text. Null comes back when either property or the adapter is
            // missing, even though the command text may already have been changed.
            IDbDataAdapter adapter = null;
            IDbCommand[] commandCollection = null;
            string sSelect = null;
            Type t_adapter = oadapter.GetType();
            Type t_parentAdapter = t_adapter.BaseType;
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            System.Reflection.PropertyInfo pi_adapter = t_adapter.GetProperty("Adapter", flags);

            if (pi_adapter != null)
            {
                adapter = pi_adapter.GetValue(oadapter, null) as IDbDataAdapter;
                pi_adapter = t_adapter.GetProperty("CommandCollection", flags);
                if (pi_adapter != null)
                {
                    commandCollection = pi_adapter.GetValue(oadapter, null) as IDbCommand[];
                    if (commandCollection != null)
                    {
                        string sComText = commandCollection[0].CommandText;
                        int pos = sComText.ToUpper().IndexOf("WHERE");
                        if (pos > 0)
                            sComText = sComText.Substring(0, pos);
                        if ("".Equals(whereClause.Trim()))
                            commandCollection[0].CommandText = sComText;
                        else
                            if (!whereClause.Trim().ToUpper().StartsWith("WHERE"))
                                commandCollection[0].CommandText = sComText + " WHERE " + whereClause;
                            else
                                commandCollection[0].CommandText = sComText + " " + whereClause;

                        if (adapter != null)
                        {
                            adapter.SelectCommand = commandCollection[0];
                            sSelect = commandCollection[0].CommandText;
                        }
                    }
                }
            }
            return sSelect;
        }
        /// <summary>
        /// SqlCE selectcommand text
        /// </summary>
        /// <param name="oadapter">SqlCeCommand command</param>
        /// <param name="whereClause">string WHERE-jogosultsagok.sapAdat > 0 AND ...</param>
        /// <param name="iTop">int restrictionNumber</param>
        /// <returns>string SelectHackWhere</returns>
        public static string SelectHackWhere(object oadapter, string whereClause, int iTop)
        {
            // Adds the TOP limit as the three-argument HackWhere does, then returns the final
            // select text. An iTop of zero or less falls back to the two-argument version.
            if (iTop > 0)
            {
                IDbDataAdapter adapter = null;
                IDbCommand[] commandCollection = null;
                string sSelect = null;
                Type t_adapter = oadapter.GetType();
                Type t_parentAdapter = t_adapter.BaseType;
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
                System.Reflection.PropertyInfo pi_adapter = t_adapter.GetProperty("Adapter", flags);

                if (pi_adapter != null)
                {
                    adapter = pi_adapter.GetValue(oadapter, null) as IDbDataAdapter;
                    pi_adapter = t_adapter.GetProperty("CommandCollection", flags);
                    if (pi_adapter != null)
                    {
                        commandCollection = pi_adapter.GetValue(oadapter, null) as IDbCommand[];
                        if (commandCollection != null)
                        {
                            string sComText = commandCollection[0].CommandText.Trim();
                            if (sComText.ToUpper().StartsWith("SELECT TOP"))
                                sComText = String.Format("SELECT TOP ({0})", iTop) + sComText.Substring(sComText.IndexOf(" ", 11));
                            else if (sComText.ToUpper().StartsWith("SELECT"))
                                sComText = String.Format("SELECT TOP ({0})", iTop) + sComText.Substring(7);
                            int pos = sComText.ToUpper().IndexOf("WHERE");
                            if (pos > 0)
                                sComText = sComText.Substring(0, pos);
                            if ("".Equals(whereClause.Trim()))
                                commandCollection[0].CommandText = sComText;
                            else
                                if (!whereClause.Trim().ToUpper().StartsWith("WHERE"))
                                    commandCollection[0].CommandText = sComText + " WHERE " + whereClause;
                                else
                                    commandCollection[0].CommandText = sComText + " " + whereClause;

                            if (adapter != null)
                            {
                                adapter.SelectCommand = commandCollection[0];
                                sSelect = commandCollection[0].CommandText;
                            }
                        }
                    }
                }
                return sSelect;
            }
            else
                return SelectHackWhere(oadapter, whereClause);
        }

        /// <summary>
        /// Ellenőrzés, hogy létezik-e az adott tábla. Ha nem, akkor létrehozza.
        /// </summary>
        /// <param name="tableName">Tábla neve</param>
        /// <param name="createTable">DDL create script, ha nem létezik a tábla</param>
        public void Check4TableExist(string tableName, string createTable)
        {
            // Zero columns in INFORMATION_SCHEMA means the table is absent, and createTable is run
            // as given. A failure is shown in a message box from the shared error field rather
            // than thrown.
            if (GetCount(String.Format(sTableCheck, (tableName ?? "").Replace("'", "''"))) == 0)
            {
                ExecuteDDL_ErrMessage(createTable);
                if (!"".Equals(sError))
                {
                    MessageBox.Show("Hiba történt a tábla létrehozáskor: \r\n " + sError);
                }
            }
        }
    }
}
