using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Garmeno.Base;
using Garmeno.Database;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Garmeno.Tests
{
    /// <summary>Job 3: each database choice opens its database and builds its tables; the server
    /// choices (no server here) end in their error path.</summary>
    public class DatabaseTests
    {
        [Theory]
        [InlineData("1", "1", typeof(ceLogic))]
        [InlineData("1", "2", typeof(liteLogic))]
        [InlineData("2", "1", typeof(fbLogic))]
        [InlineData("3", "1", null)]
        public void EachDatabaseChoiceOpensAndBuildsItsTables(string mod, string helyi, Type vart)
        {
            Helper.FreshDbDir();
            Helper.WithParameters(new Dictionary<int, string> { { 6001, mod }, { 6006, helyi } }, () =>
            {
                Exception hiba = null;
                List<string> uzenetek = Helper.ClosingDialogs(() =>
                {
                    try { new MainInitClass(null).Init(); }
                    catch (Exception ex) { hiba = ex; }
                });
                if (mod == "1")
                {
                    Assert.Null(hiba);
                    Assert.Empty(uzenetek);
                    Assert.IsType(vart, Program.Database);
                    foreach (string t in new[] { "DOLGOZO", "RAKTAR", "FEJ", "TETEL", "KOD", "SZALLCO", "FEJTALLOZO", "FELTOLTTALLOZO", "GYSZAMTALLOZO", "AFAOSSZESITES" })
                        Assert.NotNull(dbLogic.Ds.Tables[t]);
                    Assert.Equal(0, Program.Database.Fill("FEJ", "BEV", 0));
                }
                else if (mod == "2")
                {
                    // no Firebird database at the shipped 5009 (garmeno.fdb), or no server: the message is shown and the start fails
                    Assert.IsType(vart, Program.Database);
                    Assert.NotNull(hiba);
                    Assert.NotEmpty(uzenetek);
                }
                else
                {
                    // no SQL Anywhere database to reach: the connection fails in the constructor
                    Assert.Null(Program.Database);
                    Assert.NotNull(hiba);
                }
            });
        }

        /// <summary>Firebird (on the server that .ci/run starts, in a fresh database): a table whose
        /// parameter is a date is built and filled.</summary>
        [Fact]
        public void FirebirdTableWithADateParameterIsFilled()
        {
            string cs = "DataSource=127.0.0.1;Database=" + Path.Combine(Path.GetTempPath(), "garmeno-fb-" + Guid.NewGuid().ToString("N") + ".fdb") + ";User=SYSDBA;Password=masterkey;Charset=UTF8";
            FbConnection.CreateDatabase(cs);
            try
            {
                Helper.FreshDbDir();
                Program.Database = new fbLogic(cs);
                Program.Database.CreateTable("NAP", "SELECT CAST(@nap AS DATE) AS nap FROM rdb$database", new sqlpar[] { new sqlpar { tipus = typeof(DateTime), nev = "@nap" } }, false);
                Assert.Equal(1, Program.Database.Fill("NAP", new DateTime(2024, 3, 1)));
                Assert.Equal(new DateTime(2024, 3, 1), dbLogic.Ds.Tables["NAP"].Rows[0]["NAP"]);
            }
            finally
            {
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(cs);
            }
        }
    }
}
