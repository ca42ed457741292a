using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Leltar3000.Tests
{
    /// <summary>
    /// Jobs 1-5 of the list and maintenance screens: each test opens the real screen as an MDI
    /// child of the main window on a fresh copy of the database (under Xvfb) and drives it the
    /// way the ribbon commands do. Dialogs the screens open are answered through a timer.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lel3000_" + Guid.NewGuid().ToString("N"));
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string param = Path.Combine(XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath, "parameter.xml");
        private readonly string conn;
        private readonly frmFo fo;
        private readonly bool logVolt;

        public ScreenTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "database"));
            string db = Path.Combine(dir, "database", "garmeno.sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "garmeno.sdf"), db);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            conn = "Data Source=" + db;
            // unit prices shown (5005), one machine (120, 121), label files into "cimke" (29, 30)
            File.WriteAllText(param, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Properties><group name=\"Leltár\">" +
                "<item id=\"5005\" name=\"Egységár\" value=\"1\" /><item id=\"120\" name=\"Többgépes\" value=\"2\" />" +
                "<item id=\"121\" name=\"Főgép\" value=\"1\" /><item id=\"29\" name=\"Címke mappa\" value=\"cimke\" />" +
                "<item id=\"30\" name=\"Címke fájl\" value=\"psicimke.txt\" />" +
                // the dates the main window shows (InitByProperty reads them as dates)
                "<item id=\"1012\" name=\"Fordulónap\" value=\"2026-12-31\" /><item id=\"1013\" name=\"Érvényes\" value=\"2099-12-31\" /></group></Properties>");
            // frmFo writes its log beside the program
            logVolt = Directory.Exists(Path.Combine(XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath, "log"));
            Directory.CreateDirectory(Path.Combine(XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath, "log"));
            Environment.CurrentDirectory = dir;
            Exec("INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (1, 'D1', 'Dolgozó Egy')",
                 "INSERT INTO RAKTAR (ID, KOD, NEV) VALUES (1, 'R1', 'Bolt')");
            fo = new frmFo();
            fo.Show();
            // a dialog that no test answers is closed after a while, so the test fails instead of
            // waiting for ever
            watchdog.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    unexpected += f.GetType().Name + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + "\n";
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            watchdog.Start();
        }

        private readonly Timer watchdog = new Timer { Interval = 5000 };
        private string unexpected = "";

        public void Dispose()
        {
            watchdog.Dispose();
            fo.Dispose();
            // the log frmFo opened (one per program run)
            foreach (var l in System.Diagnostics.Trace.Listeners.OfType<XmlUtils.XmlControl.Utils.TextWriterTraceListenerWithTime>().ToArray())
            {
                System.Diagnostics.Trace.Listeners.Remove(l);
                l.Close();
            }
            if (!logVolt) Directory.Delete(Path.Combine(XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath, "log"), true);
            Assert.True(unexpected == "", "unanswered dialogs: " + unexpected);
            Environment.CurrentDirectory = oldDir;
            File.Delete(param);
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private void Exec(params string[] sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                foreach (string s in sql) new SqlCeCommand(s, c).ExecuteNonQuery();
            }
        }

        private object Scalar(string sql, object id = null)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                SqlCeCommand cmd = new SqlCeCommand(sql, c);
                if (id != null) cmd.Parameters.AddWithValue("@id", id);
                return cmd.ExecuteScalar();
            }
        }

        private void Counts()
        {
            Exec("INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, AFA_KOD, AFA_SZAZALEK, EAR_BESZER, EAR_NETTO, EAR_BRUTTO) VALUES (1, 'X', 'Sör', 'db', '27', 27, 100, 110, 140)",
                 "INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, AFA_KOD, AFA_SZAZALEK, EAR_BESZER, EAR_NETTO, EAR_BRUTTO) VALUES (2, 'Y', 'Bor', 'db', '27', 27, 200, 220, 280)",
                 "INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, ZAROLVA) VALUES (1, 'L', 'E', 'D1', 'R1', 'A01', 2, 0)",
                 "INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, ZAROLVA) VALUES (2, 'L', 'I', 'D1', 'R1', 'A01', 2, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (1, 1, 'X', 'db', 5, 140, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (2, 1, 'Y', 'db', 3, 280, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (3, 2, 'X', 'db', 5, 140, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (4, 2, 'Y', 'db', 4, 280, 0)");
        }

        private T Open<T>(T uc) where T : ucAlap
        {
            uc.MdiParent = fo;
            uc.Show();
            Application.DoEvents();
            return uc;
        }

        /// <summary>Answers the next dialog of type T that opens.</summary>
        private static void Answer<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal);
                if (f == null) return;
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        private static BindingSource Source(ucAlap uc)
        {
            return (BindingSource)uc.c1TrueDBGrid1.DataSource;
        }

        /// <summary>A field filled in and left: its value goes to the bound row.</summary>
        private static void Type(Form uc, string name, string value)
        {
            Control c = uc.Controls.Find(name, true)[0];
            if (c is ComboBox && ((ComboBox)c).ValueMember != "") ((ComboBox)c).SelectedValue = value;
            else c.Text = value;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>
        /// Shows the bound row in the entry panel. WinForms on .NET pushes a changed current row
        /// into its controls by itself; Mono's binding does not, so the test reads it in.
        /// </summary>
        private static void Show(ucAlap uc)
        {
            foreach (Control c in uc.panel1.Controls)
                foreach (Binding b in c.DataBindings) b.ReadValue();
        }

        /// <summary>F2 (or Tárhely-generálás), the fields typed in, F10.</summary>
        private static void New(ucLeltar uc, string tarhely, bool generalas, string ig)
        {
            BindingSource bs = Source(uc);
            uc.panel1.Visible = true;
            bs.AddNew();
            uc.generalas = generalas;
            uc.Uj();
            Show(uc);
            Type(uc, "cbxDolgozo", "D1");
            Type(uc, "cbxRaktar", "R1");
            Type(uc, "txtTarhely", tarhely);
            if (ig != null) Type(uc, "txtTarhelyig", ig);
            uc.Megoriz();
        }

        [Fact]
        public void Job1_PackageMaintenance()
        {
            ucLeltar uc = Open(new ucLeltar(fo));
            BindingSource bs = Source(uc);
            // Megőriz on the empty list stores nothing
            uc.Megoriz();
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FEJ")));

            // a new package, with the range of locations after it (Mono's BindingSource keeps
            // Current on the old row after AddNew, so the new package is made on an empty list)
            New(uc, "010", true, "012");
            Assert.Equal("E", Scalar("SELECT EI FROM FEJ WHERE ID = 1 AND TARHELY = '010' AND DOLGOZO = 'D1' AND RAKTAR = 'R1'"));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FEJ WHERE TARHELY IN ('010', '011', '012') AND EI = 'E' AND RAKTAR = 'R1'")));

            bs.Position = bs.Find("TARHELY", "010");
            uc.panel1.Visible = true;
            uc.Modosit();
            Show(uc);
            Type(uc, "txtTarhely", "A02");
            uc.Megoriz();
            Assert.Equal("A02", Scalar("SELECT TARHELY FROM FEJ WHERE ID = 1"));

            Exec("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG) VALUES (1, 1, 'X', 'db', 5)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG) VALUES (2, 1, 'Y', 'db', 2)");
            bs.Position = bs.Find("TARHELY", "A02");
            uc.Duplikal();
            object twin = Scalar("SELECT ID FROM FEJ WHERE TARHELY = 'A02' AND EI = 'I'");
            Assert.NotNull(twin);
            Assert.Equal(7m, Convert.ToDecimal(Scalar("SELECT SUM(MENNYISEG) FROM TETEL WHERE FEJ_ID = @id", twin)));

            // Töröl: the package goes with its items
            bs.Position = bs.Find("ID", twin);
            uc.PreTorol();
            bs.RemoveCurrent();
            bs.EndEdit();
            uc.Torol();
            Assert.Null(Scalar("SELECT ID FROM FEJ WHERE ID = @id", twin));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = @id", twin)));
        }

        [Fact]
        public void Job1_RangeFromALocationThatIsNoNumberStoresNothing()
        {
            ucLeltar uc = Open(new ucLeltar(fo));
            // Tárhely-generálás counts up numbered locations: "A01" to "A03" is refused before
            // anything is written, and the entry panel stays open to correct it
            New(uc, "A01", true, "A03");
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM FEJ")));
            Assert.True(uc.panel1.Visible);
        }

        [Fact]
        public void Job2_ComparisonShowsTheDifferenceAndCorrectsIt()
        {
            Counts();
            ucEllenorzo uc = Open(new ucEllenorzo(fo, false));
            uc.button1.PerformClick();
            BindingSource bs = Source(uc);
            Assert.Equal(1, bs.Count);
            Assert.Equal("Y", ((DataRowView)bs.Current)["CIKKSZAM"]);

            // Javítás: the twin count is right at 3
            Answer<frmJavit>(f => { f.txtIker.Value = 3m; f.DialogResult = DialogResult.Yes; });
            uc.TetelModosit();
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 4")));
            Assert.Equal("I A01 Y", Scalar("SELECT EI + ' ' + TARHELY + ' ' + CIKKSZAM FROM LELTET_MOD WHERE TET_ID = 4"));
            Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT VOLT_MENNY FROM LELTET_MOD WHERE TET_ID = 4")));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT UJ_MENNY FROM LELTET_MOD WHERE TET_ID = 4")));
            // the list is read again and no difference is left
            Assert.Equal(0, bs.Count);
        }

        [Fact]
        public void Job2_CorrectionWithUnitPricesLeavesTheOtherPriceAlone()
        {
            Counts();
            // X has a second unit price, counted 2 first and 3 in the twin
            Exec("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (5, 1, 'X', 'db', 2, 150, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (6, 2, 'X', 'db', 3, 150, 0)");
            ucEllenorzo uc = Open(new ucEllenorzo(fo, false));
            uc.button1.PerformClick();
            BindingSource bs = Source(uc);
            bs.Position = bs.Find("CIKKSZAM", "X");
            Assert.Equal(150m, Convert.ToDecimal(((DataRowView)bs.Current)["EGYSEGAR"]));

            // Javítás: the twin count at 150 is right at 2; the twin's 5 at 140 stays
            Answer<frmJavit>(f => { f.txtIker.Value = 2m; f.DialogResult = DialogResult.Yes; });
            uc.TetelModosit();
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 6")));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 3")));
        }

        [Fact]
        public void Job3_ItemizedCorrectionIsSavedAndLogged()
        {
            Counts();
            ucTetelesJavitas uc = Open(new ucTetelesJavitas(fo));
            uc.cbTarhely.Text = "A01";
            uc.button1.PerformClick();
            BindingSource bs = Source(uc);
            // the screen lists the first count only
            Assert.Equal(2, bs.Count);
            bs.Position = bs.Find("ID", 2);
            uc.c1TrueDBGrid1.Row = bs.Position;

            Answer<frmJavitRozgzTet>(f => { f.txtMennyiseg.Value = 6m; f.DialogResult = DialogResult.Yes; });
            uc.TetelModosit();
            Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 2")));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT VOLT_MENNY FROM LELTET_MOD WHERE TET_ID = 2")));
            Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT UJ_MENNY FROM LELTET_MOD WHERE TET_ID = 2")));
        }

        [Fact]
        public void Job4_InventorySheetsFillFromTheFilterAndSaveTheirRows()
        {
            Counts();
            Exec("INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, ZAROLVA) VALUES (3, 'L', 'E', 'D1', 'R1', 'B01', 1, 0)",
                 "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG, EGYSEGAR, MINREND) VALUES (5, 3, 'Y', 'db', 9, 300, 0)");
            ucLista[] sheets = { new ucListaLeltarivBeszar(fo), new ucListaLeltarivEarkulon(fo), new ucListaLeltarmennyiseg(fo),
                                 new ucEgyarasLeltariv(fo), new ucKetarasLeltariv(fo), new ucListaLeltarivKetoszlop(fo) };
            foreach (ucLista uc in sheets)
            {
                Open(uc);
                uc.cbTarhely.Text = "B01";
                // price kinds: the first as the screen selects it, and the second where two are asked
                if (uc.cbEar2.Visible) uc.cbEar2.SelectedIndex = 1;
                uc.button1.PerformClick();
                Assert.True(Source(uc).Count > 0, uc.Name);
                uc.panel1.Visible = true;
                frmFo.DwBeallit(uc);
                string html = Path.Combine(dir, uc.Name + ".html");
                uc.dataWindowControl1.SaveAs(html, Sybase.DataWindow.FileSaveAsType.HTMLTable);
                string text = File.ReadAllText(html);
                Assert.True(text.Contains("<td>Y</td>") && !text.Contains("<td>X</td>"), uc.Name);
                uc.Close();
            }
        }

        [Fact]
        public void Job5_CountedLocationsAndTheByRecordingListWithItsLabelFile()
        {
            Counts();
            ucListaTarhelyek tarhelyek = Open(new ucListaTarhelyek(fo));
            tarhelyek.button1_Click(null, null);
            BindingSource bs = Source(tarhelyek);
            Assert.Equal(new[] { "A01 E", "A01 I" }, bs.Cast<DataRowView>().Where(v => (string)v["FAJ"] == "C")
                .Select(v => v["TARHELY"] + " " + v["EI"]).ToArray());

            // "Rögzítés szerint" without unit price: its button writes the label file
            ucListaRogz rogz = Open(new ucListaRogz(fo));
            rogz.Egysegar_elrejt();
            rogz.cbTarhely.Text = "A01";
            rogz.cbIker.Checked = false;
            rogz.button1_Click(null, null);
            Assert.Equal(new[] { "X", "Y" }, Source(rogz).Cast<DataRowView>().Select(v => (string)v["CIKKSZAM"]).OrderBy(s => s).ToArray());
            Directory.CreateDirectory(Path.Combine(dir, "cimke"));
            Answer<Form>(f => f.DialogResult = DialogResult.Yes);
            rogz.button3.PerformClick();
            string cimke = File.ReadAllText(Path.Combine(dir, "cimke", "psicimke.txt"));
            Assert.Contains("X", cimke);
            Assert.Contains("Y", cimke);
        }
    }
}
