// Stand-in for iAnywhere.Data.SQLAnywhere: the SQL Anywhere ADO.NET client. There is no SQL Anywhere
// server here; the database file named by DBF= (or DatabaseFile=) in the connection string is opened
// through SQLite, and a missing file fails like an unreachable server.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace iAnywhere.Data.SQLAnywhere
{
    public enum SADbType { Bit, BigInt, Date, Double, Float, Int32, VarChar }

    public class SAException : DbException
    {
        public SAException(string message, Exception inner) : base(message, inner) { }
    }

    public class SAConnection : DbConnection
    {
        private string connectionString;
        internal SQLiteConnection Inner;

        public SAConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>The database file from the DBF= or DatabaseFile= key.</summary>
        private string DatabaseFile
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString ?? string.Empty;
                object v;
                if (b.TryGetValue("DBF", out v) || b.TryGetValue("DatabaseFile", out v))
                    return Convert.ToString(v);
                return null;
            }
        }

        public override string Database { get { return Path.GetFileNameWithoutExtension(DatabaseFile ?? string.Empty); } }
        public override string DataSource { get { return DatabaseFile; } }
        public override string ServerVersion { get { return Inner == null ? string.Empty : Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        public override void Open()
        {
            string file = DatabaseFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new SAException("Database server not found", null);
            if (Inner == null)
                Inner = new SQLiteConnection("Data Source=" + file);
            try
            {
                Inner.Open();
            }
            catch (SQLiteException ex)
            {
                throw new SAException(ex.Message, ex);
            }
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Returns SQLite's own transaction rather than an SATransaction, which the SQL
            // Anywhere client returns, so a caller that casts the result to SATransaction fails
            // here.
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SACommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
            base.Dispose(disposing);
        }
    }
}
