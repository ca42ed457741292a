/*
 * Copies rows from an ODBC source into SQL Server Compact. The constructor builds an ODBC
 * connection, and SYToCE fills a prepared command's parameters from the reader's current row and
 * executes it, so the caller must first advance the reader.
 */
using System;
using System.Diagnostics;
using System.Data.Odbc;
using System.Data.SqlServerCe;

namespace PDAInterface {
    class SYRIUS {

        public OdbcConnection syConn = null;

        public SYRIUS()    {
            string odbcDsn = string.Empty;
            if (odbcDsn != string.Empty)
                syConn = new OdbcConnection("Dsn=" + odbcDsn + ";uid=dba;pwd=DB_PASSWORD");
             else {
                 String filename = String.Empty;
                 // Parameter 122 supplies the file DSN used in the connection string.
                 Program.prop.GetParamValue(122, ref filename);
                 syConn = new OdbcConnection("FileDsn=" + filename + ";uid=dba;pwd=DB_PASSWORD");
             }
        }

        private bool sy_arkategoria()        {
            try {

            }
            catch (Exception e)            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            return true;
        }

        private bool SYToCE(OdbcDataReader fbr, SqlCeCommand command)        {
            int i = 0;
            try            {
                foreach (SqlCeParameter p in command.Parameters)                {
                    // A parameter such as "@Name" reads the reader column "Name"; if no such
                    // column exists, GetOrdinal throws.
                    p.Value = fbr.GetValue(fbr.GetOrdinal(p.ParameterName.Substring(1)));
                    i++;
                }
                command.ExecuteNonQuery();
            }
            catch (Exception e)            {
                // Failures, from a missing column to a failed execute, are traced and returned as
                // false rather than thrown.
                System.Diagnostics.Trace.WriteLine(e.ToString());
                return false;
            }
            finally            {
            }
            // True is returned only when the row was executed.
            return true;
        }

    }
}
