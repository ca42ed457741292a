// Stand-in for System.Data.SqlServerCe.SqlCeCommand (SQL Server Compact): rewrites the SQL CE
// forms SQLite lacks (SqlCeDialect) and runs the statement through System.Data.SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        private string commandText = string.Empty;
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private CommandType commandType = CommandType.Text;
        private UpdateRowSource updatedRowSource = UpdateRowSource.Both;
        private SQLiteCommand running;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
            : this(commandText)
        {
            this.connection = connection;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
            : this(commandText, connection)
        {
            this.transaction = transaction;
        }

        public override string CommandText { get { return commandText; } set { commandText = value ?? string.Empty; } }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return updatedRowSource; } set { updatedRowSource = value; } }

        public new SqlCeConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlCeConnection)value; } }

        public new SqlCeTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlCeTransaction)value; } }

        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public new SqlCeParameter CreateParameter() { return new SqlCeParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override void Cancel()
        {
            SQLiteCommand c = running;
            if (c != null) c.Cancel();
        }

        /// <summary>
        /// Does nothing here, unlike SQL CE, which prepares the statement; each Execute call builds
        /// and compiles a fresh SQLite command in Build anyway.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            using (SQLiteCommand c = Build())
            {
                try { return c.ExecuteNonQuery(); }
                catch (SQLiteException ex) { throw SqlCeException.From(ex); }
                finally { running = null; }
            }
        }

        public override object ExecuteScalar()
        {
            using (SQLiteCommand c = Build())
            {
                try { return c.ExecuteScalar(); }
                catch (SQLiteException ex) { throw SqlCeException.From(ex); }
                finally { running = null; }
            }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            SQLiteCommand c = Build();
            try
            {
                return new SqlCeDataReader(c, c.ExecuteReader(behavior));
            }
            catch (SQLiteException ex)
            {
                c.Dispose();
                throw SqlCeException.From(ex);
            }
            finally { running = null; }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public object Clone()
        {
            SqlCeCommand c = new SqlCeCommand(commandText, connection, transaction);
            c.CommandType = commandType;
            c.CommandTimeout = CommandTimeout;
            c.UpdatedRowSource = updatedRowSource;
            foreach (SqlCeParameter p in parameters)
                c.Parameters.Add((SqlCeParameter)p.Clone());
            return c;
        }

        /// <summary>
        /// The SQLite command for this one: rewritten text, the open connection (and its running
        /// transaction, which SQLite shares per connection), each parameter by name.
        /// </summary>
        private SQLiteCommand Build()
        {
            if (connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (commandType == CommandType.StoredProcedure)
                throw new NotSupportedException("SQL Server Compact does not support stored procedures.");
            // TableDirect becomes a plain SELECT of every row of the table, so there is none of
            // the index-based table access that SQL CE gives in this mode.
            string sql = commandType == CommandType.TableDirect
                ? "SELECT * FROM [" + commandText.Replace("]", "]]") + "]"
                : SqlCeDialect.Rewrite(commandText);
            SQLiteCommand c = new SQLiteCommand(sql, connection.Inner);
            if (transaction != null && transaction.Inner != null)
                c.Transaction = transaction.Inner;
            foreach (SqlCeParameter p in parameters)
            {
                string name = p.ParameterName;
                if (name.Length > 0 && name[0] != '@' && name[0] != ':' && name[0] != '$')
                    name = "@" + name;
                // SQL CE matches parameter names without case, SQLite with it: take the SQL's spelling
                int hol = name.Length == 0 ? -1 : sql.IndexOf(name, StringComparison.OrdinalIgnoreCase);
                if (hol >= 0) name = sql.Substring(hol, name.Length);
                SQLiteParameter sp = new SQLiteParameter(name.Length == 0 ? null : name);
                object v = p.Value ?? DBNull.Value;
                if (p.TypeSet && v != DBNull.Value) sp.DbType = p.DbType;
                sp.Value = v;
                c.Parameters.Add(sp);
            }
            running = c;
            return c;
        }
    }
}
