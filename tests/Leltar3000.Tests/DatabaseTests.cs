/*
 * Tests the typed dataset dsLeltar and its table adapters against a copy of the shipped empty SQL
 * Server Compact database. The constructor copies that file into a unique temp folder and points
 * the process-wide DataDirectory there, so the adapters' own connection strings reach the copy.
 * Exec and the Fej and Tetel helpers write seed rows over a direct connection to the same file.
 * Each test seeds rows, runs adapter queries and asserts on IDs, counts, sums and row matches;
 * Dispose clears DataDirectory and removes the folder.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Leltar3000;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using Xunit;

// The adapters find the database through |DataDirectory|, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Leltar3000.Tests
{
    /// <summary>
    /// Each test works on a fresh copy of the shipped empty database, reached through the
    /// program's own connection string (|DataDirectory|\database\garmeno.sdf).
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// A new GUID for every test instance keeps each test's copy separate, since xUnit creates
        /// one instance per test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lel3000_" + Guid.NewGuid().ToString("N"));
        private readonly string conn;

        public DatabaseTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "database"));
            string db = Path.Combine(dir, "database", "garmeno.sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "garmeno.sdf"), db);
            // From here on, |DataDirectory| in the adapters' connection strings resolves to this
            // temp folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            conn = "Data Source=" + db;
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            // A file that is still held open makes Delete throw IOException. That exception is
            // swallowed so cleanup never fails the test, and in that case the folder stays behind.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Opens one connection per call and runs the statements on it in the given order.
        /// </summary>
        private void Exec(params string[] sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                foreach (string s in sql)
                    new SqlCeCommand(s, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a header of type L with worker D1 and ZAROLVA 1. The format indexes are crossed:
        /// {3} is the warehouse and {2} the location, so Fej(1, "E", "A01", "R1") stores RAKTAR R1
        /// and TARHELY A01.
        /// </summary>
        private void Fej(int id, string ei, string tarhely, string raktar)
        {
            Exec(string.Format("INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, ZAROLVA) VALUES ({0}, 'L', '{1}', 'D1', '{3}', '{2}', 1)", id, ei, tarhely, raktar));
        }

        private void Tetel(int id, int fej, string cikkszam, decimal menny, decimal egysegar)
        {
            // Invariant culture writes decimals with a point, for example 2.5. A comma would split
            // the value into two SQL values.
            Exec(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES ({0}, {1}, '{2}', 'db', {3}, {4}, 0)", id, fej, cikkszam, menny, egysegar));
        }

        [Fact]
        public void Job1_PackageWithItems()
        {
            dsLeltar ds = new dsLeltar();
            FEJTableAdapter fejTa = new FEJTableAdapter();
            TETELTableAdapter tetelTa = new TETELTableAdapter();
            // The asserts treat MaxId as the next free ID: 1 on the empty table, and 2 once the
            // header with ID 1 is saved.
            Assert.Equal(1, Convert.ToInt32(fejTa.MaxId()));

            dsLeltar.FEJRow fej = ds.FEJ.NewFEJRow();
            fej.ID = Convert.ToInt32(fejTa.MaxId());
            fej.TIPUS = "L";
            fej.EI = "E";
            fej.TARHELY = "A01";
            ds.FEJ.AddFEJRow(fej);
            fejTa.Update(ds.FEJ);
            for (int i = 0; i < 2; i++)
            {
                dsLeltar.TETELRow t = ds.TETEL.NewTETELRow();
                // Both items read MaxId before either is saved, so i is added to get IDs 1 and 2,
                // with quantities 2.5 and 3.5.
                t.ID = Convert.ToInt32(tetelTa.MaxId()) + i;
                t.FEJ_ID = fej.ID;
                t.CIKKSZAM = "C" + i;
                t.MENNYISEG = 2.5m + i;
                ds.TETEL.AddTETELRow(t);
            }
            tetelTa.Update(ds.TETEL);
            // After the saves, MaxId is 2 for FEJ and 3 for TETEL, one more than the largest ID in
            // each.
            Assert.Equal(2, Convert.ToInt32(fejTa.MaxId()));
            Assert.Equal(3, Convert.ToInt32(tetelTa.MaxId()));

            // A fresh dataset makes the following reads come from the database, not from the rows
            // just added.
            dsLeltar fresh = new dsLeltar();
            Assert.Equal(1, fejTa.FillByID(fresh.FEJ, 1));
            Assert.Equal("A01", fresh.FEJ[0].TARHELY);
            Assert.Equal(2, tetelTa.FillByFej(fresh.TETEL, 1));
            // Index 1 is the second item, with quantity 2.5 + 1 = 3.5. The test relies on
            // FillByFej returning items in ID order.
            Assert.Equal(3.5m, fresh.TETEL[1].MENNYISEG);
            Assert.Equal(2, Convert.ToInt32(tetelTa.TetelCount(1)));

            // The count is changed on the loaded row and the table is filled again by location,
            // which shows that the change was written.
            fresh.FEJ[0].TETELSZAM = 2;
            fejTa.Update(fresh.FEJ[0]);
            fejTa.FillByTarhely(fresh.FEJ, "A01");
            Assert.Equal(2, fresh.FEJ[0].TETELSZAM);

            // DeleteTetel(1) removes both items of header 1 and returns 2, the number of rows
            // affected.
            Assert.Equal(2, fejTa.DeleteTetel(1));
            Assert.Equal(0, tetelTa.FillByFej(fresh.TETEL, 1));
        }

        [Fact]
        public void Job2_EIComparisonShowsTheDifferingArticle()
        {
            Fej(1, "E", "A01", "R1");
            Fej(2, "I", "A01", "R1");
            Tetel(1, 1, "X", 5, 10);
            Tetel(2, 1, "Y", 3, 20);
            Tetel(3, 2, "X", 5, 10);
            Tetel(4, 2, "Y", 4, 20);
            dsLeltar ds = new dsLeltar();
            new ELLENORZOTableAdapter().Fill(ds.ELLENORZO, "%", "%", "%", "%", "%");
            new ELLENORZO_IKERTableAdapter().Fill(ds.ELLENORZO_IKER, "%", "%", "%", "%", "%");
            Assert.Equal(2, ds.ELLENORZO.Count);
            // joined as the screens join them: by location, article, unit price and purchase price
            foreach (dsLeltar.ELLENORZO_IKERRow iker in ds.ELLENORZO_IKER)
            {
                dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)ds.ELLENORZO.Rows.Find(new object[] { iker.TARHELY, iker.CIKKSZAM, iker.EGYSEGAR, iker.MINREND });
                row.ifejid = (int)iker.ifejid;
                row.IMENNY = iker.IMENNY;
            }
            // Keeps the rows whose counts differ or that have one side missing. X (5 = 5) drops
            // out, Y (3 <> 4) stays.
            ds.ELLENORZO.DefaultView.RowFilter = "menny<>imenny or menny is null or imenny is null";
            Assert.Single(ds.ELLENORZO.DefaultView);
            dsLeltar.ELLENORZORow diff = (dsLeltar.ELLENORZORow)ds.ELLENORZO.DefaultView[0].Row;
            Assert.Equal("Y", diff.CIKKSZAM);
            Assert.Equal(3m, diff.MENNY);
            Assert.Equal(4m, diff.IMENNY);
            Assert.Equal(1L, diff.fejid);
            Assert.Equal(2, diff.ifejid);

            // the correction of the second count
            ELLENORZO_JAVITTableAdapter javit = new ELLENORZO_JAVITTableAdapter();
            Assert.Equal(1, javit.FillByEar(ds.ELLENORZO_JAVIT, "A01", "I", "Y", 20m, 0m));
            ds.ELLENORZO_JAVIT[0].MENNYISEG = 3;
            javit.Update(ds.ELLENORZO_JAVIT);
            Assert.Equal(2, Convert.ToInt32(javit.FejID_Duplikal("A01", "I")));
            new ELLENORZO_IKERTableAdapter().Fill(ds.ELLENORZO_IKER, "%", "%", "I", "Y", "Y");
            Assert.Equal(3m, ds.ELLENORZO_IKER[0].IMENNY);
        }

        [Fact]
        public void Job3_InventorySheetSumsQuantityTimesPrice()
        {
            // Article X points to article ID 2 (U) through GONGYOLEG_ID, and the stock of X is 9.
            Exec("INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, EAR_BESZER, EAR_NETTO, EAR_BRUTTO, EAR_ABRUTTO, GONGYOLEG_ID) VALUES (1, 'X', 'Sör', 'db', 100, 110, 127, 120, 2)",
                 "INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, EAR_BESZER, EAR_NETTO, EAR_BRUTTO) VALUES (2, 'U', 'Üveg', 'db', 20, 20, 25)",
                 "INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES ('X', 9)");
            Fej(1, "E", "A01", "R1");
            Fej(2, "E", "A02", "R1");
            Fej(3, "E", "A03", "R2");
            Fej(4, "I", "A01", "R1");
            Tetel(1, 1, "X", 2, 127);
            Tetel(2, 2, "X", 3, 127);
            Tetel(3, 3, "X", 7, 127);
            Tetel(4, 4, "X", 2, 127);
            dsLeltar ds = new dsLeltar();

            // Filtered to warehouse R1. Merging LELIV_T adds the U row, marked T, beside the X
            // row.
            new LELIVTableAdapter().Fill(ds.LELIV, "%", "R1");
            new LELIV_TTableAdapter().Fill(ds.LELIV_T, "%", "R1");
            ds.LELIV.Merge(ds.LELIV_T);
            Assert.Equal(2, ds.LELIV.Count);
            Assert.Equal(5m, ds.LELIV[0].MENNYISEG);
            Assert.Equal(500.0, ds.LELIV[0].NYILV_ERTEK);
            Assert.Equal("T", ds.LELIV[1].T);
            Assert.Equal("U", ds.LELIV[1].CIKKSZAM);
            // The U row carries the same 5 pieces at gross price 25, which gives 125.
            Assert.Equal(125.0, ds.LELIV[1].BRUTTO_ERTEK);

            LELIV_ARRALTableAdapter arral = new LELIV_ARRALTableAdapter();
            // At A01 only the E package's 2 of X is counted: 2 × 120 = 240 and 2 × 110 = 220.
            arral.Fill(ds.LELIV_ARRAL, "A01", "%");
            Assert.Equal(2m, ds.LELIV_ARRAL[0].MENNYISEG);
            Assert.Equal(240m, ds.LELIV_ARRAL[0].ABRUTTO_ERTEK);
            Assert.Equal(220m, ds.LELIV_ARRAL[0].NETTO_ERTEK);

            LELIV_MENNYISEGTableAdapter menny = new LELIV_MENNYISEGTableAdapter();
            menny.Fill(ds.LELIV_MENNYISEG, "%", "%");
            Assert.Equal(2, ds.LELIV_MENNYISEG.Count);
            // Over all locations the E counts are 2 + 3 + 7 = 12, split over two rows. keszlet is
            // the stock of X, which is 9.
            Assert.Equal(12m, ds.LELIV_MENNYISEG[0].MENNYISEG + ds.LELIV_MENNYISEG[1].MENNYISEG);
            Assert.Equal(9m, ds.LELIV_MENNYISEG[0].keszlet);
            Assert.Equal("H", ds.LELIV_MENNYISEG[0].HT);
        }

        [Fact]
        public void Job4_ConnectionHelper()
        {
            Exec("INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (1, 'D1', 'Kiss Anna')");
            // The helper is given the adapter's own connection string, so it reaches the same
            // copied file.
            ConnectionHelper ch = new ConnectionHelper(new DOLGOZOTableAdapter().Connection.ConnectionString);
            DataTable t = ch.Select2Table("SELECT KOD, NEV FROM DOLGOZO");
            Assert.Equal("Kiss Anna", t.Rows[0]["NEV"]);
            Assert.Equal(1, Convert.ToInt32(ch.GetScalar("SELECT COUNT(*) FROM DOLGOZO")));

            // Check4ColumnExist adds the column with the given type when it is missing, as the
            // INFORMATION_SCHEMA check for UJOSZLOP then shows.
            ch.Check4ColumnExist("FEJ", "FILENEV", "NVARCHAR (35)");
            ch.Check4ColumnExist("CIKK", "UJOSZLOP", "INT");
            Assert.True(ch.GetExists("SELECT count(*) from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='CIKK' AND COLUMN_NAME = 'UJOSZLOP'"));
            // Tables work the same way: the given statement creates UJTABLA when the table is
            // missing.
            ch.Check4TableExist("UJTABLA", "CREATE TABLE UJTABLA (ID INT)");
            Assert.True(ch.GetExists("SELECT count(*) from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='UJTABLA'"));

            // the search screens narrow an adapter's main query through its hidden members
            CIKKPDATableAdapter pda = new CIKKPDATableAdapter();
            // Only a non-null result is checked here, for the WHERE fragment and the 20.
            Assert.NotNull(ConnectionHelper.SelectHackWhere(pda, " NEV LIKE '%x%' ", 20));

            // A failing query returns null instead of throwing, and the message is left in Error.
            Assert.Null(ch.Select2Table("SELECT * FROM NINCSILYEN"));
            Assert.NotEqual("", ch.Error);
        }
    }
}
