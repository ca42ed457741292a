/*
 * Runs one round trip of the XML package exchange on a single database. cInterfaceAlgep exports
 * locked, closed packages into the ki folder; the files are moved to be, and the import reads them
 * back as new rows. The constructor creates ki, be and the database copy in a temp folder and
 * writes a short parameter.xml beside the program that names those folders (331, 332), the machine
 * (121) and the shop code (1015). It then makes the temp folder the current directory, because the
 * folder names are relative. Dispose puts back the current directory and DataDirectory, and
 * deletes parameter.xml and the folder.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Leltar3000.Tests
{
    /// <summary>
    /// Job 6 of the list screens: packages move between PCs as XML (cInterfaceAlgep). One PC
    /// exports its closed, locked packages; the other reads them in with fresh IDs. Works on a
    /// fresh copy of the database in a temporary working folder; parameter.xml is read from the
    /// program's folder, as the program reads it.
    /// </summary>
    public class InterfaceTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lel3000_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction so that Dispose can restore it.
        /// </summary>
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string conn;
        /// <summary>
        /// Points at parameter.xml beside the program, in XmlPropertiesManager.CurrentPath, which
        /// is where the program reads it.
        /// </summary>
        private readonly string param = Path.Combine(XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath, "parameter.xml");

        public InterfaceTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "database"));
            Directory.CreateDirectory(Path.Combine(dir, "ki"));
            Directory.CreateDirectory(Path.Combine(dir, "be"));
            string db = Path.Combine(dir, "database", "garmeno.sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "garmeno.sdf"), db);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            conn = "Data Source=" + db;
            File.WriteAllText(param,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Properties><group name=\"Adatcsere\">" +
                "<item id=\"331\" name=\"Export\" value=\"ki\" /><item id=\"332\" name=\"Import\" value=\"be\" />" +
                "<item id=\"121\" name=\"Gép\" value=\"1\" /><item id=\"1015\" name=\"Boltkód\" value=\"12\" /></group></Properties>");
            // The relative names ki and be now resolve against the temp folder.
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            File.Delete(param);
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private object Scalar(string sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                return new SqlCeCommand(sql, c).ExecuteScalar();
            }
        }

        private void Exec(string sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
        }

        [Fact]
        public void Job6_PackagesGoOutAsXmlAndComeBackWithNewIds()
        {
            // Package 1 is closed (LEZARVA set) and locked, with two items. Package 2 is open and
            // unlocked, so it must stay out of the export.
            Exec("INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, LEZARVA, ZAROLVA) VALUES (1, 'L', 'E', 'D1', 'R1', 'A01', 2, GETDATE(), 1)");
            Exec("INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, ZAROLVA) VALUES (2, 'L', 'E', 'D1', 'R1', 'A02', 0)");
            Exec("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (1, 1, 'X', 'db', 5, 10, 0)");
            Exec("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (2, 1, 'Y', 'db', 3.5, 20, 0)");

            using (Form hivo = new Form())
            {
                hivo.Show();
                // frmJegyzek is given the shown form hivo as its owner, and cInterfaceAlgep is
                // given the frmJegyzek.
                frmJegyzek jegyzek = new frmJegyzek(hivo);
                new cInterfaceAlgep(jegyzek).ExportLeltarData2XML();
                jegyzek.Close();

                // only the closed, locked package went out, and it is marked as sent
                string[] fej = Directory.GetFiles(Path.Combine(dir, "ki"), "*FEJ.XML");
                // The name starts with 12, the value of 1015, followed by location A01. The header
                // and item files of the pair end in FEJ and TET.
                Assert.Equal(new[] { "12_A01_1_FEJ.XML" }, Array.ConvertAll(fej, Path.GetFileName));
                Assert.True(File.Exists(Path.Combine(dir, "ki", "12_A01_1_TET.XML")));
                // The exported header stores its file name in FILENEV.
                Assert.Equal("12_A01_1_FEJ.XML", Scalar("SELECT FILENEV FROM FEJ WHERE ID = 1"));

                // the other PC's folder receives the pair and reads it in
                foreach (string f in Directory.GetFiles(Path.Combine(dir, "ki")))
                    File.Move(f, Path.Combine(dir, "be", Path.GetFileName(f)));
                jegyzek = new frmJegyzek(hivo);
                new cInterfaceAlgep(jegyzek).LoadLeltarDataFromXml();
                jegyzek.Close();
            }

            // The imported header gets ID 3 after 1 and 2, and its items get IDs 3 and 4.
            // TETELSZAM 2 is carried over, but ZAROLVA arrives as false.
            Assert.Equal("A01", Scalar("SELECT TARHELY FROM FEJ WHERE ID = 3"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT TETELSZAM FROM FEJ WHERE ID = 3")));
            Assert.False(Convert.ToBoolean(Scalar("SELECT ZAROLVA FROM FEJ WHERE ID = 3")));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = 3 AND ID IN (3, 4)")));
            Assert.Equal(3.5m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE FEJ_ID = 3 AND CIKKSZAM = 'Y'")));
            // the files were archived out of the import folder
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "be")));
            // Both files end up in the input folder under the working folder.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "input")).Length);
        }
    }
}
