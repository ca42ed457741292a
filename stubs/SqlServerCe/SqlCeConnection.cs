// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact): opens the .sdf file
// as an SQLite database through System.Data.SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SQLiteConnection inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString ?? string.Empty;
        }

        /// <summary>The string stays as the caller wrote it (callers read it back and edit it).</summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection is open.");
                connectionString = value ?? string.Empty;
            }
        }

        public override string Database { get { return string.Empty; } }

        public override string DataSource { get { return FilePath(connectionString); } }

        /// <summary>
        /// While open, this reports SQLite's engine version rather than a SQL Server Compact
        /// version as the public class does. While closed, it gives an empty string.
        /// </summary>
        public override string ServerVersion { get { return inner != null ? inner.ServerVersion : string.Empty; } }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal SQLiteConnection Inner
        {
            get
            {
                if (inner == null || inner.State != ConnectionState.Open)
                    throw new InvalidOperationException("The connection is not open.");
                return inner;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string path = FilePath(connectionString);
            if (path.Length == 0)
                throw new ArgumentException("The connection string has no Data Source.");
            if (!File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ File name = " + path + " ]", 25046, null);
            SQLiteConnection c = new SQLiteConnection(OpenString(path));
            try
            {
                c.Open();
                // Reads the schema once, so a file that is no database fails here as on SQL CE.
                using (SQLiteCommand check = new SQLiteCommand("SELECT count(*) FROM sqlite_master", c))
                    check.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                c.Dispose();
                throw SqlCeException.From(ex);
            }
            inner = c;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (inner == null) return;
            inner.Dispose();
            inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            try
            {
                // The isolation level is only handed to SqlCeTransaction. The SQLite transaction
                // is begun without it, whereas SQL CE applies the level that was asked for.
                return new SqlCeTransaction(this, Inner.BeginTransaction(), isolationLevel);
            }
            catch (SQLiteException ex)
            {
                throw SqlCeException.From(ex);
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The file named by Data Source, as SQL CE reads it: quotes removed, |DataDirectory|
        /// resolved, backslashes turned into this system's separator (SQLite opens the file
        /// itself, so Mono's path mapping does not reach it).
        /// </summary>
        internal static string FilePath(string cs)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = cs ?? string.Empty;
            object v;
            if (!b.TryGetValue("Data Source", out v) && !b.TryGetValue("DataSource", out v))
                return string.Empty;
            string path = Convert.ToString(v).Trim();
            if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                path = dir.TrimEnd('\\', '/') + "\\" + path.Substring("|DataDirectory|".Length).TrimStart('\\', '/');
            }
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            return path;
        }

        internal static string OpenString(string path)
        {
            // Only Data Source reaches SQLite. Other keys that SQL CE honors, such as Password,
            // Mode or Max Database Size, are ignored in this stub.
            SQLiteConnectionStringBuilder b = new SQLiteConnectionStringBuilder();
            b.DataSource = path;
            b.FailIfMissing = true;
            // SQL CE joins an ambient transaction only when asked (EnlistTransaction), never by itself
            b.Enlist = false;
            return b.ConnectionString;
        }
    }
}
