// Stand-in for System.Data.SqlServerCe.SqlCeTransaction (SQL Server Compact): an SQLite
// transaction on the connection's database file.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private SqlCeConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SQLiteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            Inner = inner;
            this.isolationLevel = isolationLevel;
        }

        internal SQLiteTransaction Inner { get; private set; }

        public new SqlCeConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit()
        {
            try { Inner.Commit(); }
            catch (SQLiteException ex) { throw SqlCeException.From(ex); }
            connection = null;
        }

        public override void Rollback()
        {
            try { Inner.Rollback(); }
            catch (SQLiteException ex) { throw SqlCeException.From(ex); }
            connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
