using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using Xunit;

namespace SocketClass.Tests
{
    /// <summary>
    /// The SQL CE forms that the programs' SQL uses, run through the SQL CE stand-in on a fresh
    /// SQLite file.
    /// </summary>
    public class SqlCeDialectTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "dialect_" + Guid.NewGuid().ToString("N") + ".sdf");
        private readonly SqlCeConnection conn;

        public SqlCeDialectTests()
        {
            new SqlCeEngine("Data Source='" + file + "';max database size=1024").CreateDatabase();
            conn = new SqlCeConnection("Data Source=\"" + file + "\";max database size=1024");
            conn.Open();
            Exec("CREATE TABLE FEJ (ID INT NOT NULL PRIMARY KEY, TARHELY NVARCHAR(10), EI NCHAR(1), NYITAS_DATUMA DATETIME, MENNYISEG NUMERIC(15,3))");
            SqlCeCommand ins = new SqlCeCommand("INSERT INTO FEJ (ID, TARHELY, EI, NYITAS_DATUMA, MENNYISEG) VALUES (@id, @tarhely, @ei, @datum, @menny)", conn);
            ins.Parameters.Add("@id", SqlDbType.Int);
            ins.Parameters.Add("@tarhely", SqlDbType.NVarChar);
            ins.Parameters.Add("@ei", SqlDbType.NChar);
            ins.Parameters.Add("@datum", SqlDbType.DateTime);
            ins.Parameters.Add("@menny", SqlDbType.Decimal);
            object[][] rows = { new object[] { 1, "A1", "B", new DateTime(2024, 3, 5, 10, 11, 12), 12.6m }, new object[] { 2, DBNull.Value, "C", DBNull.Value, 3m } };
            foreach (object[] r in rows)
            {
                for (int i = 0; i < r.Length; i++) ins.Parameters[i].Value = r[i];
                ins.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            conn.Close();
            File.Delete(file);
        }

        [Theory]
        [InlineData("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE table_name='fej'", "1")]
        [InlineData("SELECT count(*) from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='FEJ' AND COLUMN_NAME = 'tarhely'", "1")]
        [InlineData("SELECT TOP (1) ID FROM FEJ ORDER BY ID DESC", "2")]
        [InlineData("SELECT 'T: '+TARHELY+' '+EI + CASE WHEN ID = 1 THEN ' (' + SUBSTRING(EI,1,1) + ')' ELSE '' END FROM FEJ WHERE ID = 1", "T: A1 B (B)")]
        [InlineData("SELECT COALESCE('T: '+TARHELY,'')+COALESCE(' E:'+EI,'') FROM FEJ WHERE ID = 2", " E:C")]
        [InlineData("SELECT COALESCE(MAX(id),0)+1 FROM FEJ", "3")]
        [InlineData("SELECT CONVERT(NVARCHAR(19), NYITAS_DATUMA, 121) FROM FEJ WHERE ID = 1", "2024-03-05 10:11:12")]
        [InlineData("SELECT CONVERT(NVARCHAR, CONVERT(BIGINT, MENNYISEG)) + ' db' FROM FEJ WHERE ID = 1", "12 db")]
        [InlineData("SELECT DATEPART(month,NYITAS_DATUMA) FROM FEJ WHERE ID = 1", "3")]
        public void SqlCeForms_GiveTheSqlCeResult(string sql, string expected)
        {
            Assert.Equal(expected, Convert.ToString(new SqlCeCommand(sql, conn).ExecuteScalar(), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void IdentityTable_InsertWithoutInto_NumbersRowsAndStampsGetDate()
        {
            // As the stock-taking program creates and fills its change log.
            Exec("CREATE TABLE LELTET_MOD(\r\n\t[ID] bigint IDENTITY NOT NULL,\r\n\t[TET_ID] bigint NOT NULL,\r\n\t[DATUM] datetime,\r\n" +
                 "\tCONSTRAINT [PK_LELTET_MOD] PRIMARY KEY (ID)\r\n)");
            Exec("INSERT LELTET_MOD (TET_ID, DATUM) VALUES ( 5, GETDATE() ) ");
            Exec("INSERT LELTET_MOD (TET_ID, DATUM) VALUES ( 6, GETDATE () ) ");

            Assert.Equal("1,2", Convert.ToString(new SqlCeCommand("SELECT MIN(ID) || ',' || MAX(ID) FROM LELTET_MOD", conn).ExecuteScalar()));
            Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(new SqlCeCommand("SELECT MAX(DATUM) FROM LELTET_MOD", conn).ExecuteScalar()).Date);
        }

        [Fact]
        public void Errors_CarryTheSqliteMessageAndTheNativeErrorCallersTest()
        {
            SqlCeException ex = Assert.Throws<SqlCeException>(() => Exec("SELECT * FROM NINCS"));
            Assert.Contains("no such table", ex.Message);

            // 005 repairs the database when Open fails with 25017.
            string bad = file + ".bad";
            File.WriteAllText(bad, new string('x', 4096));
            SqlCeException corrupt = Assert.Throws<SqlCeException>(() => new SqlCeConnection("Data Source=" + bad).Open());
            Assert.Equal(25017, corrupt.NativeError);
            Assert.False(new SqlCeEngine("Data Source=" + bad).Verify());
            File.Delete(bad);
        }

        private void Exec(string sql)
        {
            new SqlCeCommand(sql, conn).ExecuteNonQuery();
        }
    }
}
