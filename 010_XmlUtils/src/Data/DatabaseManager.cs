/*
 * Runs a view's SQL on the one shared connection and returns the rows as a DataTable. The
 * singleton holds the connection and the row limit as state that every caller shares. The program
 * must set Connection before the first GetDataTable call, or that call throws. The call opens a
 * closed connection and leaves it open after the query.
 */
using System;
using System.Data;
using System.Data.Common;
using XmlUtils.Data.SQLQuery.Parameter;

namespace XmlUtils.Data
{
    /// <summary>
    /// A program adatbázis-kapcsolatán (Connection) futtatja a lekérdezéseket.
    /// </summary>
    public sealed class DatabaseManager
    {
        /// <summary>
        /// Built once when the class is first used; the private constructor keeps every caller on
        /// this single instance and its one connection.
        /// </summary>
        private static readonly DatabaseManager _instance = new DatabaseManager();

        private DatabaseManager()
        {
            // A value of -1 means no row limit until the program sets one.
            MaxRecords = -1;
        }

        public static DatabaseManager Instance { get { return _instance; } }

        /// <summary>
        /// A program állítja be
        /// </summary>
        public DbConnection Connection { get; set; }

        /// <summary>
        /// Legfeljebb ennyi sor; 0 vagy negatív: nincs korlát
        /// </summary>
        public int MaxRecords { get; set; }

        public DataTable GetDataTable(XmlView view)
        {
            if (Connection == null)
                throw new InvalidOperationException("Nincs adatbázis kapcsolat!");
            // The connection is opened lazily here and never closed by this class, so later calls
            // reuse it.
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            using (DbCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = view.CommandText;
                foreach (QueryParameter qp in view.Parameters)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = qp.Name;
                    // A C# null is sent as DBNull.Value, because ADO.NET providers do not treat a
                    // null parameter value as SQL NULL.
                    p.Value = (object)qp.Value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                // The table takes the view's name, so callers can tell the result tables apart.
                DataTable table = new DataTable(view.Name);
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // The reader is disposed right after loading, so the trimming below works on a
                    // table that is no longer tied to the connection.
                    table.Load(reader);
                }
                // The limit is applied after all rows are read, by removing rows from the end. For
                // example, with MaxRecords 100 and 250 rows returned, the last 150 rows are
                // dropped. A value of zero or less keeps all rows.
                if (MaxRecords > 0)
                {
                    while (table.Rows.Count > MaxRecords)
                        table.Rows.RemoveAt(table.Rows.Count - 1);
                }
                return table;
            }
        }
    }
}
