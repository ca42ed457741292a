// Stand-in for iAnywhere.Data.SQLAnywhere commands, parameters, adapter and command builder, handing
// each statement on to SQLite. The two SQL Anywhere forms the callers use and SQLite lacks are
// rewritten: Now() and positional ? markers (bound to the parameters in order), and the T-SQL forms
// shared with SQL CE through the SQL CE stand-in's rewriter (CONVERT, + on text ...). Rows come through
// its reader, whose schema lets columns of outer-joined tables be null, as the server's does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Text.RegularExpressions;

namespace iAnywhere.Data.SQLAnywhere
{
    public class SAParameter : DbParameter
    {
        private SADbType saDbType = SADbType.VarChar;

        public SAParameter() { }

        public SAParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public SAParameter(string name, SADbType type)
        {
            ParameterName = name;
            SADbType = type;
        }

        public SADbType SADbType
        {
            get { return saDbType; }
            set { saDbType = value; }
        }

        public override DbType DbType
        {
            get
            {
                switch (saDbType)
                {
                    case SADbType.Bit: return DbType.Boolean;
                    case SADbType.BigInt: return DbType.Int64;
                    case SADbType.Date: return DbType.DateTime;
                    case SADbType.Double:
                    case SADbType.Float: return DbType.Double;
                    case SADbType.Int32: return DbType.Int32;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Boolean: saDbType = SADbType.Bit; break;
                    case DbType.Int64: saDbType = SADbType.BigInt; break;
                    case DbType.Date:
                    case DbType.DateTime: saDbType = SADbType.Date; break;
                    case DbType.Double:
                    case DbType.Decimal:
                    case DbType.Single: saDbType = SADbType.Double; break;
                    case DbType.Int16:
                    case DbType.Int32: saDbType = SADbType.Int32; break;
                    default: saDbType = SADbType.VarChar; break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { saDbType = SADbType.VarChar; }
    }

    public class SAParameterCollection : DbParameterCollection
    {
        private readonly List<SAParameter> items = new List<SAParameter>();

        public SAParameter Add(string name, SADbType type)
        {
            SAParameter p = new SAParameter(name, type);
            items.Add(p);
            return p;
        }

        public SAParameter Add(string name, object value)
        {
            SAParameter p = new SAParameter(name, value);
            items.Add(p);
            return p;
        }

        public new SAParameter this[string name] { get { return (SAParameter)GetParameter(name); } }
        public new SAParameter this[int index] { get { return items[index]; } }

        public override int Add(object value) { items.Add((SAParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SAParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { int i = IndexOf(parameterName); return i < 0 ? null : items[i]; }
        public override int IndexOf(object value) { return items.IndexOf(value as SAParameter); }
        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { items.Insert(index, (SAParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove(value as SAParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SAParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SAParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }

    public class SACommand : DbCommand
    {
        private readonly SAParameterCollection parameters = new SAParameterCollection();
        private SAConnection connection;

        public SACommand() { }

        public SACommand(string commandText, SAConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new SAParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SAConnection)value; }
        }

        /// <summary>The statement as SQLite takes it, with the parameter values bound.</summary>
        private SQLiteCommand ToSQLite()
        {
            if (connection == null || connection.Inner == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection is not open");
            string sql = Regex.Replace(System.Data.SqlServerCe.SqlCeDialect.Rewrite(CommandText ?? string.Empty), @"\bnow\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            int next = 0;
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            foreach (char ch in sql)
            {
                if (ch == '\'')
                    quoted = !quoted;
                if (ch == '?' && !quoted && next < parameters.Count)
                    sb.Append(":" + parameters[next++].ParameterName.TrimStart('@', ':'));
                else
                    sb.Append(ch);
            }
            SQLiteCommand cmd = new SQLiteCommand(sb.ToString(), connection.Inner);
            cmd.Transaction = DbTransaction as SQLiteTransaction;
            foreach (SAParameter p in parameters)
                cmd.Parameters.Add(new SQLiteParameter(":" + p.ParameterName.TrimStart('@', ':'), p.DbType) { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        private T Run<T>(Func<SQLiteCommand, T> action)
        {
            try
            {
                return action(ToSQLite());
            }
            catch (SQLiteException ex)
            {
                throw new SAException(ex.Message, ex);
            }
        }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }
        public override object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Run<DbDataReader>(c => new System.Data.SqlServerCe.SqlCeDataReader(c, c.ExecuteReader(behavior))); }
        protected override DbParameter CreateDbParameter() { return new SAParameter(); }
        public override void Cancel() { }
        public override void Prepare() { }
    }

    public class SADataAdapter : DbDataAdapter
    {
        public SADataAdapter() { }

        public SADataAdapter(SACommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SADataAdapter(string selectCommandText, SAConnection connection)
        {
            SelectCommand = new SACommand(selectCommandText, connection);
        }

        public new SACommand SelectCommand { get { return (SACommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SACommand InsertCommand { get { return (SACommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SACommand UpdateCommand { get { return (SACommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SACommand DeleteCommand { get { return (SACommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        internal event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null)
                RowUpdating(this, value);
        }
    }

    public class SACommandBuilder : DbCommandBuilder
    {
        public SACommandBuilder(SADataAdapter adapter)
        {
            QuotePrefix = "\"";
            QuoteSuffix = "\"";
            DataAdapter = adapter;
        }

        public new SACommand GetInsertCommand() { return (SACommand)base.GetInsertCommand(); }
        public new SACommand GetUpdateCommand() { return (SACommand)base.GetUpdateCommand(); }
        public new SACommand GetDeleteCommand() { return (SACommand)base.GetDeleteCommand(); }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
        }

        protected override string GetParameterName(int parameterOrdinal) { return ":p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return ":" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return ":p" + parameterOrdinal; }

        private void Handler(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            SADataAdapter sa = (SADataAdapter)adapter;
            if (adapter == DataAdapter)
                sa.RowUpdating -= Handler;
            else
                sa.RowUpdating += Handler;
        }
    }
}
