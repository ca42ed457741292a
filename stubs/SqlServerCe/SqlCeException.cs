// Stand-in for System.Data.SqlServerCe.SqlCeException (SQL Server Compact): carries the message
// of SQLite and a NativeError number in the SQL CE range for the cases the callers test.
using System;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeException : DbException
    {
        private readonly int nativeError;

        internal SqlCeException(string message, int nativeError, Exception inner)
            : base(message, inner)
        {
            this.nativeError = nativeError;
        }

        /// <summary>25017: the file is corrupt or no database; 25046: the file is missing;
        /// otherwise the result code of SQLite.</summary>
        public int NativeError { get { return nativeError; } }

        internal static SqlCeException From(SQLiteException ex)
        {
            int code = (int)ex.ResultCode & 0xff;
            int native;
            switch (code)
            {
                case 11:   // SQLITE_CORRUPT
                case 26:   // SQLITE_NOTADB
                    native = 25017; break;
                case 14:   // SQLITE_CANTOPEN
                    native = 25046; break;
                default:
                    native = code; break;
            }
            return new SqlCeException(ex.Message, native, ex);
        }
    }
}
