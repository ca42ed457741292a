using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace Garmeno.Database
{
    /// <summary>
    /// SQLite implementation of dbLogic (garmeno.sqlite). Like ceLogic it keeps one data adapter per
    /// table name in DtList and fills the shared DataSet Ds.
    /// </summary>
    public class liteLogic : dbLogic
    {
        /// <summary>
        /// Templates that join other tables write their changes into this table of theirs.
        /// </summary>
        private static readonly Dictionary<string, string> alapTablak = new Dictionary<string, string>
        {
            { "FEJ", "fej" }, { "TETEL", "tetel" }, { "GYSZAMTALLOZO", "tetel_sars" }
        };

        /// <summary>
        /// SQLite's own adapter cannot hand out its fill parameters, which dbLogic.Fill sets by
        /// position; this one hands on those of its select command.
        /// </summary>
        private class LiteAdapter : DbDataAdapter
        {
            public LiteAdapter(SQLiteCommand select)
            {
                SelectCommand = select;
            }

            public override IDataParameter[] GetFillParameters()
            {
                IDataParameter[] parlist = new IDataParameter[SelectCommand.Parameters.Count];
                for (int i = 0; i < parlist.Length; i++)
                    parlist[i] = SelectCommand.Parameters[i];
                return parlist;
            }
        }

        public liteLogic(string conn_string)
        {
            connectionstring = conn_string;
            if (dbConn == null)
                dbConn = new SQLiteConnection(connectionstring);
        }

        private SQLiteConnection Conn
        {
            get { return (SQLiteConnection)dbConn; }
        }

        /// <summary>
        /// Like ceLogic, it always closes the connection afterwards.
        /// </summary>
        public override void ExecSQL(string sql)
        {
            SQLiteCommand dbComm = new SQLiteCommand(sql, Conn);
            Open();
            try
            {
                dbComm.ExecuteNonQuery();
            }
            finally
            {
                Close();
                dbComm.Dispose();
            }
        }

        public override int GetNextID(string tabla)
        {
            object retvalue = ExecuteScalar("SELECT MAX(id) FROM [" + tabla.Replace("]", "]]") + "]");
            if (retvalue == null || retvalue == DBNull.Value)
                return 1;
            return Convert.ToInt32(retvalue) + 1;
        }

        /// <summary>
        /// The connection is closed afterwards only if this method opened it.
        /// </summary>
        public override object ExecuteScalar(string strsql)
        {
            SQLiteCommand dbComm = new SQLiteCommand(strsql, Conn);
            ConnectionState cstate = dbConn.State;
            Open();
            try
            {
                return dbComm.ExecuteScalar();
            }
            finally
            {
                if (cstate != ConnectionState.Open)
                    Close();
                dbComm.Dispose();
            }
        }

        public override bool Update(string tablanev)
        {
            try
            {
                (DtList[tablanev] as DbDataAdapter).Update(Ds, tablanev);
            }
            catch (Exception ex)
            {
                Garmeno.Base.MessageClass.ShowMessage(ex.Message, "Mentés hiba!!!");
                return false;
            }
            return true;
        }

        public override int Fill(string tablanev)
        {
            int retvalue = 0;
            bool closeneed = false;
            try
            {
                Ds.Tables[tablanev].Clear();
                if (dbConn.State != ConnectionState.Open)
                {
                    closeneed = true;
                    Open();
                }
                retvalue = (DtList[tablanev] as DbDataAdapter).Fill(Ds, tablanev);
            }
            catch (SQLiteException ex)
            {
                Garmeno.Base.MessageClass.ShowMessage(ex.Message);
            }
            finally
            {
                if (closeneed) Close();
            }
            return retvalue;
        }

        public override DataTable CreateTable(string tablanev, string sqlSelect, bool createModifiers)
        {
            return CreateTable(tablanev, sqlSelect, null, createModifiers);
        }

        /// <summary>
        /// Builds a named table and its adapter on the first call for that name; later calls return
        /// the existing table.
        /// </summary>
        public override DataTable CreateTable(string tablanev, string sqlSelect, sqlpar[] parameters, bool createModifiers)
        {
            if (Ds.Tables[tablanev] == null)
            {
                bool opened = (dbConn.State == ConnectionState.Open);
                if (!opened) Open();
                try
                {
                    // The templates join text with '+' as SQL CE does; SQLite joins it with '||'.
                    SQLiteCommand cmd = new SQLiteCommand(System.Data.SqlServerCe.SqlCeDialect.JoinText(sqlSelect), Conn);
                    if (parameters != null)
                        foreach (sqlpar item in parameters)
                        {
                            // SQLite matches parameter names by case, the templates do not (e.g.
                            // @fej_id against @FEJ_ID), so the name is taken as the SQL spells it.
                            int hol = sqlSelect.IndexOf(item.nev, StringComparison.OrdinalIgnoreCase);
                            string nev = hol >= 0 ? sqlSelect.Substring(hol, item.nev.Length) : item.nev;
                            cmd.Parameters.Add(new SQLiteParameter(nev, TipusToDbType(item.tipus)) { SourceColumn = item.nev.TrimStart('@') });
                        }
                    LiteAdapter da = new LiteAdapter(cmd);
                    if (createModifiers)
                    {
                        string alap;
                        SQLiteDataAdapter forras = alapTablak.TryGetValue(tablanev, out alap) ? new SQLiteDataAdapter("SELECT * FROM " + alap, Conn) : new SQLiteDataAdapter(cmd);
                        SQLiteCommandBuilder dbBld = new SQLiteCommandBuilder(forras);
                        dbBld.ConflictOption = ConflictOption.OverwriteChanges;
                        da.UpdateCommand = dbBld.GetUpdateCommand();
                        da.InsertCommand = dbBld.GetInsertCommand();
                        da.DeleteCommand = dbBld.GetDeleteCommand();
                    }
                    DataTable dt = Ds.Tables.Add(tablanev);
                    da.FillSchema(dt, SchemaType.Mapped);
                    foreach (DataColumn item in dt.Columns)
                    {
                        item.ReadOnly = false;
                        // Columns of outer-joined tables (partner_id of FEJ ...) are empty where no
                        // row joins, whatever their own table allows.
                        if (Array.IndexOf(dt.PrimaryKey, item) < 0)
                            item.AllowDBNull = true;
                    }
                    DtList.Add(tablanev, da);
                }
                finally
                {
                    if (!opened) Close();
                }
            }
            return Ds.Tables[tablanev];
        }

        private static DbType TipusToDbType(Type tipus)
        {
            switch (Type.GetTypeCode(tipus))
            {
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.DateTime: return DbType.DateTime;
                default: return DbType.String;
            }
        }

        public override IDbDataParameter AddParameter(string name, object value, bool nullable)
        {
            SQLiteParameter retvalue = new SQLiteParameter(name, value);
            retvalue.IsNullable = nullable;
            return retvalue;
        }

        public override IDbCommand CreateCommand(string sqlcommand)
        {
            return new SQLiteCommand(sqlcommand, Conn);
        }
    }
}
