// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter (SQL Server Compact): fills and updates
// DataSets through SqlCeCommand.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public delegate void SqlCeRowUpdatingEventHandler(object sender, SqlCeRowUpdatingEventArgs e);

    public sealed class SqlCeRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public SqlCeRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter, ICloneable
    {
        /// <summary>
        /// Only RowUpdating is offered as an event here. SQL CE's adapter also exposes RowUpdated,
        /// which this stub does not declare.
        /// </summary>
        public event SqlCeRowUpdatingEventHandler RowUpdating;

        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
            : this(new SqlCeCommand(selectCommandText, selectConnection)) { }

        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new SqlCeConnection(selectConnectionString)) { }

        private SqlCeDataAdapter(SqlCeDataAdapter from) : base(from) { }

        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            SqlCeRowUpdatingEventHandler h = RowUpdating;
            if (h != null) h(this, (SqlCeRowUpdatingEventArgs)value);
        }

        object ICloneable.Clone()
        {
            return new SqlCeDataAdapter(this);
        }
    }
}
