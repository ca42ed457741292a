// Stand-in for System.Data.SqlServerCe.SqlCeCommandBuilder (SQL Server Compact): builds the
// INSERT/UPDATE/DELETE commands of a SqlCeDataAdapter from the key information of its SELECT.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommandBuilder : DbCommandBuilder
    {
        private readonly SqlCeRowUpdatingEventHandler handler;

        public SqlCeCommandBuilder()
        {
            handler = delegate (object sender, SqlCeRowUpdatingEventArgs e) { RowUpdatingHandler(e); };
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        public SqlCeCommandBuilder(SqlCeDataAdapter adapter)
            : this()
        {
            DataAdapter = adapter;
        }

        public new SqlCeDataAdapter DataAdapter
        {
            get { return (SqlCeDataAdapter)base.DataAdapter; }
            set { base.DataAdapter = value; }
        }

        public new SqlCeCommand GetInsertCommand() { return (SqlCeCommand)base.GetInsertCommand(); }
        public new SqlCeCommand GetUpdateCommand() { return (SqlCeCommand)base.GetUpdateCommand(); }
        public new SqlCeCommand GetDeleteCommand() { return (SqlCeCommand)base.GetDeleteCommand(); }

        /// <summary>
        /// Empty here: no parameter gets a provider type from the schema row as SQL CE's builder
        /// gives it, so each one is typed only by its value when the command runs.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
        }

        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "@p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            // DbCommandBuilder calls this before it sets a new adapter and before it drops the old.
            SqlCeDataAdapter a = (SqlCeDataAdapter)adapter;
            if (adapter == base.DataAdapter) a.RowUpdating -= handler;
            else a.RowUpdating += handler;
        }
    }
}
