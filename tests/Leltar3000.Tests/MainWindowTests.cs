/*
 * Drives a real frmFo through its ribbon buttons and child windows, then checks the database rows,
 * parameters and files that each action leaves behind. The constructor gives every test a temp
 * working folder with ki, be and txt, a database copy reached through DataDirectory, and
 * Parameterek written as parameter.xml beside the program. Dispose undoes all of this, including
 * open forms, the trace log listener and the main-PC process. Every program action runs inside
 * Valaszolva, so that modal dialogs are answered by valaszolo or with OK and their texts are
 * collected in kerdesek. KetGep starts a second copy of the program as the main PC for the two-PC
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using C1.C1Zip;
using Xunit;

namespace Leltar3000.Tests
{
    /// <summary>
    /// The jobs of the main window, each driven through the ribbon of a real frmFo under
    /// Xvfb, on a fresh copy of the database in a temporary working folder. parameter.xml is read
    /// from the program's folder, as the program reads it. The modal questions are answered by
    /// Answer, which a timer runs inside their message loop.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lel3000_" + Guid.NewGuid().ToString("N"));
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string startup = XmlUtils.XmlProperties.XmlPropertiesManager.CurrentPath;
        private readonly string conn;
        /// <summary>
        /// Records whether the log folder existed before, so that Dispose deletes it only when this
        /// test created it.
        /// </summary>
        private readonly bool logVolt;
        /// <summary>
        /// Holds the texts of every modal dialog met inside Valaszolva, in order. Tests search this
        /// list or read its last entry.
        /// </summary>
        private readonly List<string> kerdesek = new List<string>();
        /// <summary>
        /// Answers a modal form and returns true. If it returns false, or is null, the form is
        /// answered OK. Tests set it before a click and reset it to null afterwards.
        /// </summary>
        private Func<Form, bool> valaszolo;
        private frmFo fo;
        // the main PC's program (Job11) and the folder where 008 keeps its files beside its dll
        private System.Diagnostics.Process fogep;
        /// <summary>
        /// The folder that GetCurrentDirectory reports. KetGep places the secondary PC's database
        /// and files here, and Dispose removes them.
        /// </summary>
        private readonly string socketDir = PDAInterface.SettingsRW.GetCurrentDirectory();

        /// <summary>
        /// Values the tests depend on: 53 gives the next article code 0000000041, 121 = 1, 125
        /// holds the text Job5 types into frmJelszo, 331 and 332 name ki and be, 23 names txt, and
        /// 407 is empty (Job10 sets it to 10).
        /// </summary>
        private const string Parameterek = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Properties><group name=\"Teszt\">"
            + "<item id=\"11\" name=\"Bolt\" value=\"Teszt\" /><item id=\"1015\" name=\"Boltkód\" value=\"12\" /><item id=\"12\" name=\"Átvétel\" value=\"1\" />"
            + "<item id=\"18\" name=\"Áttekintés\" value=\"1\" /><item id=\"53\" name=\"Cikkszám\" value=\"0000000041\" /><item id=\"54\" name=\"Paraméterek\" value=\"1\" />"
            + "<item id=\"127\" name=\"Egyéb\" value=\"1\" /><item id=\"1012\" name=\"Fordulónap\" value=\"2026-12-31\" /><item id=\"1013\" name=\"Érvényes\" value=\"2099-12-31\" />"
            + "<item id=\"1014\" name=\"Körök\" value=\"2\" /><item id=\"1018\" name=\"Mód\" value=\"1\" /><item id=\"1019\" name=\"Zárolva\" value=\"0\" />"
            + "<item id=\"120\" name=\"Többgépes\" value=\"2\" /><item id=\"121\" name=\"Gép\" value=\"1\" /><item id=\"125\" name=\"Jelszó\" value=\"titok\" />"
            + "<item id=\"5002\" name=\"Tizedes\" value=\"0\" /><item id=\"5003\" name=\"Rákérdez\" value=\"0\" /><item id=\"23\" name=\"Szöveg\" value=\"txt\" />"
            + "<item id=\"232\" name=\"Bevét\" value=\"psibev.txt\" /><item id=\"242\" name=\"Nem létező\" value=\"nemlelt.txt\" /><item id=\"331\" name=\"Export\" value=\"ki\" />"
            + "<item id=\"332\" name=\"Import\" value=\"be\" /><item id=\"401\" name=\"Átadás\" value=\"ki\" /><item id=\"402\" name=\"Fájl\" value=\"\" />"
            + "<item id=\"407\" name=\"Forma\" value=\"\" /><item id=\"413\" name=\"Rövid\" value=\"1\" /><item id=\"408\" name=\"Szerver\" value=\"127.0.0.1\" />"
            + "<item id=\"409\" name=\"DB\" value=\"visma\" /><item id=\"410\" name=\"User\" value=\"leltar\" /><item id=\"411\" name=\"Pass\" value=\"\" />"
            + "<item id=\"412\" name=\"Bolt\" value=\"12\" /><item id=\"414\" name=\"Dátum\" value=\"2026-12-31\" />"
            + "</group></Properties>";

        public MainWindowTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "database"));
            foreach (string d in new[] { "ki", "be", "txt" }) Directory.CreateDirectory(Path.Combine(dir, d));
            // Checked before the folder is created, so that Dispose knows whether to delete it.
            logVolt = Directory.Exists(Path.Combine(startup, "log"));
            Directory.CreateDirectory(Path.Combine(startup, "log"));
            string db = Path.Combine(dir, "database", "garmeno.sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database", "garmeno.sdf"), db);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            conn = "Data Source=" + db;
            File.WriteAllText(Path.Combine(startup, "parameter.xml"), Parameterek);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            // All open forms are disposed first, frmFo and its children along with any dialog left
            // open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            if (fogep != null)
            {
                // Only tests that ran KetGep have this process. It is killed and waited for before
                // the files it shared are deleted, and the static frmFo.sclient is cleared for the
                // next test.
                fogep.Kill();
                fogep.WaitForExit();
                frmFo.sclient = null;
                foreach (string f in new[] { "pdaiface.xml", "skin2.bmp", "close2.bmp", "garmeno.zip" }) File.Delete(Path.Combine(socketDir, f));
                Directory.Delete(Path.Combine(socketDir, "database"), true);
            }
            // the log frmFo opened (one per program run)
            foreach (var l in System.Diagnostics.Trace.Listeners.OfType<XmlUtils.XmlControl.Utils.TextWriterTraceListenerWithTime>().ToArray())
            {
                // Each listener is removed and closed so its file is released before the log
                // folder is deleted.
                System.Diagnostics.Trace.Listeners.Remove(l);
                l.Close();
            }
            if (!logVolt) Directory.Delete(Path.Combine(startup, "log"), true);
            // Job1's ujparameter.xml is normally consumed at startup; it is deleted here in case
            // it was not.
            File.Delete(Path.Combine(startup, "ujparameter.xml"));
            Environment.CurrentDirectory = oldDir;
            File.Delete(Path.Combine(startup, "parameter.xml"));
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            frmFo.CH = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// When db is given, the query runs against that file, such as the main PC's copy in Job11.
        /// Otherwise it runs against this test's copy.
        /// </summary>
        private object Scalar(string sql, string db = null)
        {
            using (SqlCeConnection c = new SqlCeConnection(db == null ? conn : "Data Source=" + db))
            {
                c.Open();
                return new SqlCeCommand(sql, c).ExecuteScalar();
            }
        }

        private void Exec(params string[] sql)
        {
            using (SqlCeConnection c = new SqlCeConnection(conn))
            {
                c.Open();
                foreach (string s in sql) new SqlCeCommand(s, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds an article with gross price 100 and GY_KOD "G" plus its ID, together with a
        /// CIKK_KOD row of TIPUS V that holds the barcode with factor 1. Both rows share the same
        /// ID.
        /// </summary>
        private void Cikk(int id, string cikkszam, string vonalkod)
        {
            Exec(string.Format("INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, EAR_BRUTTO, GY_KOD) VALUES ({0}, '{1}', 'Cikk {1}', 'db', 100, 'G{0}')", id, cikkszam),
                 string.Format("INSERT INTO CIKK_KOD (ID, CIKK_ID, TIPUS, KOD, SZORZO, ME) VALUES ({0}, {0}, 'V', '{1}', 1, 'db')", id, vonalkod));
        }

        /// <summary>
        /// Adds a closed, locked package. cikkMenny alternates article and quantity, and item IDs
        /// are id × 100 + i, so Csomag(5, …, "A1", 2, "A1", 3) creates items 500 and 502.
        /// </summary>
        private void Csomag(int id, string ei, string tarhely, params object[] cikkMenny)
        {
            Exec(string.Format("INSERT INTO FEJ (ID, TIPUS, EI, DOLGOZO, RAKTAR, TARHELY, ZAROLVA, LEZARVA) VALUES ({0}, 'L', '{1}', 'D1', 'R1', '{2}', 1, GETDATE())", id, ei, tarhely));
            for (int i = 0; i < cikkMenny.Length; i += 2)
                Exec(string.Format("INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, ME, MENNYISEG) VALUES ({0}, {1}, '{2}', 'db', {3})", id * 100 + i, id, cikkMenny[i], cikkMenny[i + 1]));
        }

        /// <summary>The main window as Program.Main opens it.</summary>
        private frmFo Fo()
        {
            // Show followed by one DoEvents lets the form's load handlers run before the test
            // clicks anything.
            fo = new frmFo();
            fo.Show();
            Application.DoEvents();
            return fo;
        }

        /// <summary>
        /// Two PCs as parameters 120/121 make them, on a free port. The main PC is a copy of the
        /// program's output folder started as a program, with its shipped settings and 126 = 1
        /// (closed packages are sent to it); elokeszit gets its folder first. This process is the
        /// secondary PC (121 = 2), its database beside SocketClass.dll as the program keeps it: its
        /// frmFo starts the client, and its open package T01 with two items is closed (F5) on the
        /// handheld screen, which starts the session with the main PC.
        /// </summary>
        private string KetGep(Action<string> elokeszit)
        {
            // xunit's shadow copy gives SocketClass.dll a folder of its own
            Assert.NotEqual(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), socketDir);
            // Walks up from the test output folder until it finds a folder containing
            // 003_Leltar3000, then takes that project's Debug net48 output as the main PC's
            // program.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "003_Leltar3000"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            string bin = Path.Combine(root, "003_Leltar3000", "bin", "Debug", "net48"), fo = Path.Combine(dir, "fogep");
            // Copies the whole output tree into dir/fogep. Directories are created first so that
            // File.Copy has its target folders.
            foreach (string d in Directory.GetDirectories(bin, "*", SearchOption.AllDirectories)) Directory.CreateDirectory(fo + d.Substring(bin.Length));
            foreach (string f in Directory.GetFiles(bin, "*", SearchOption.AllDirectories)) File.Copy(f, fo + f.Substring(bin.Length));
            // Binding to port 0 lets the operating system pick a free port. The port is read and
            // then released so the main PC can listen on it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The main PC's copy gets the port in 124 and 126 = 1. This process then takes the
            // same file and changes it to 121 = 2.
            Parameter(Path.Combine(fo, "parameter.xml"), 124, port.ToString(), 126, "1");
            File.Copy(Path.Combine(fo, "parameter.xml"), Path.Combine(startup, "parameter.xml"), true);
            Parameter(Path.Combine(startup, "parameter.xml"), 121, "2");
            elokeszit(fo);
            // Starts the copy under mono in its own folder, then waits up to 60 seconds for a
            // listener on the port.
            fogep = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "Leltar3000.exe") { WorkingDirectory = fo, UseShellExecute = false });
            for (DateTime ig = DateTime.Now.AddSeconds(60); DateTime.Now < ig && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == port);)
                System.Threading.Thread.Sleep(200);

            Csomag(1, "E", "T01", "A1", 3, "B2", 2.5);
            // The E package T01 holds A1 3 and B2 2.5.
            Exec("UPDATE FEJ SET ZAROLVA = 0, LEZARVA = NULL");     // still open on the secondary PC
            Directory.CreateDirectory(Path.Combine(socketDir, "database"));
            // From here on, DataDirectory points at socketDir, where this database is copied. Exec
            // and Scalar without db still use the test's first copy.
            File.Copy(Path.Combine(dir, "database", "garmeno.sdf"), Path.Combine(socketDir, "database", "garmeno.sdf"));
            foreach (string f in new[] { "pdaiface.xml", "skin2.bmp", "close2.bmp" }) File.Copy(Path.Combine(bin, f), Path.Combine(socketDir, f));
            AppDomain.CurrentDomain.SetData("DataDirectory", socketDir);
            Directory.CreateDirectory(Path.Combine(dir, "export", "csomag"));
            // Fo runs inside Valaszolva so that any dialog raised while frmFo opens is answered.
            Valaszolva(() => Fo());
            Kattint("btnPDAMenu");
            PCMINI_Leltar pda = Application.OpenForms.OfType<PCMINI_Leltar>().Single();
            Valaszolva(() =>
            {
                // Key 1 on the handheld main menu opens the package header screen, and F5 there
                // closes the package, as in Job4.
                pda.PDA_Fomenu.ucPDA_Fomenu_KeyDown(pda, new KeyEventArgs(Keys.D1));
                pda.PDA_LeltarFej.ucPDA_LeltarFej_KeyDown(pda, new KeyEventArgs(Keys.F5));
            });
            // Returns the main PC's folder. Inside this method the local fo hides the field of the
            // same name.
            return fo;
        }

        /// <summary>
        /// Sets the value of each given id in an existing file. An id that has no item makes the
        /// cast give null and SetAttribute throw.
        /// </summary>
        private static void Parameter(string fajl, params object[] idErtek)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fajl);
            for (int i = 0; i < idErtek.Length; i += 2)
                ((XmlElement)doc.SelectSingleNode("//item[@id='" + idErtek[i] + "']")).SetAttribute("value", (string)idErtek[i + 1]);
            doc.Save(fajl);
        }

        /// <summary>
        /// Reads a field, public or private, by reflection; this reaches controls that frmFo does
        /// not expose.
        /// </summary>
        private T Mezo<T>(object o, string nev)
        {
            return (T)o.GetType().GetField(nev, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Runs an action of the program. Every modal window that opens meanwhile goes to the
        /// answerer (or, without one, is answered OK); their texts are kept in kerdesek.
        /// </summary>
        private void Valaszolva(Action a)
        {
            // A WinForms timer ticks on the UI thread, so it also runs inside a modal dialog's own
            // message loop. That is how a dialog gets answered while a() is blocked in ShowDialog.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && f.Visible && !f.IsDisposed)
                        {
                            // The dialog's text is built from the texts of its top-level controls,
                            // joined with spaces.
                            kerdesek.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                            // Setting DialogResult on a modal form closes it and makes ShowDialog
                            // return that value.
                            if (valaszolo == null || !valaszolo(f)) f.DialogResult = DialogResult.OK;
                        }
                };
                t.Start();
                a();
                // One DoEvents after the action lets pending messages run before the timer is
                // disposed.
                Application.DoEvents();
            }
        }

        /// <summary>Clicks a ribbon button of the main window.</summary>
        private void Kattint(string gomb)
        {
            Valaszolva(() => Mezo<C1.Win.C1Ribbon.RibbonButton>(fo, gomb).PerformClick());
        }

        private static void Ir(Control szulo, string nev, string ertek)
        {
            // Find also searches nested controls. Indexing [0] throws when no control has that
            // name.
            Control c = szulo.Controls.Find(nev, true)[0];
            c.Text = ertek;
        }

        [Fact]
        public void Job1_StartMergesNewParametersAndAddsMissingTables()
        {
            // LELTET_MOD is dropped so that startup has to create it again. ujparameter.xml brings
            // a changed 11 and a new 9901.
            Exec("DROP TABLE LELTET_MOD");
            File.WriteAllText(Path.Combine(startup, "ujparameter.xml"), Parameterek.Replace("<item id=\"11\" name=\"Bolt\" value=\"Teszt\" />",
                "<item id=\"11\" name=\"Bolt\" value=\"Másik\" /><item id=\"9901\" name=\"Új\" value=\"x\" />"));
            Fo();
            Assert.Contains(fo.c1Ribbon1.Tabs.Cast<C1.Win.C1Ribbon.RibbonTab>(), t => t.Text == "Technikai" && t.Visible);
            // Startup merged ujparameter.xml and removed it. 9901 arrived with the value x, while
            // 11 stayed Teszt.
            Assert.False(File.Exists(Path.Combine(startup, "ujparameter.xml")));
            Assert.Equal("x", fo.prop.GetParamValue<string>(9901, ""));
            Assert.Equal("Teszt", fo.prop.GetParamValue<string>(11, ""));   // existing values are kept
            // COUNT(*) working on an empty table shows that LELTET_MOD was recreated.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM LELTET_MOD")));
        }

        [Fact]
        public void Job2_MasterData_ArticleWithBarcodeAndPartnerAddChangeDelete()
        {
            Cikk(1, "A1", "111");
            Fo();
            Kattint("btnKarbantartas");     // no package: F3 and Töröl go grey there
            fo.ActiveMdiChild.Close();
            Kattint("btnCikk");
            Assert.True(fo.btnModosit.Enabled && fo.btnTorol.Enabled);
            // Fills the new-article form with name, unit and barcode. ValidateChildren runs the
            // form's validation before OK is set.
            valaszolo = f =>
            {
                frmCikkAdatlap a = f as frmCikkAdatlap;
                if (a == null) return false;
                Ir(a, "txtNEV", "Szög");
                Ir(a, "txtME", "kg");
                a.txtVonalkod.Text = "5991234";
                a.ValidateChildren();
                a.DialogResult = DialogResult.OK;
                return true;
            };
            Kattint("btnUj");
            // the new article goes beside the one there was
            Assert.Equal("A1 Cikk A1 111, 0000000041 Szög 5991234", Scalar("SELECT GROUP_CONCAT(CIKKSZAM || ' ' || NEV || ' ' || KOD, ', ') FROM (SELECT * FROM CIKK INNER JOIN CIKK_KOD ON CIKK_KOD.CIKK_ID = CIKK.ID AND CIKK_KOD.TIPUS = 'V' ORDER BY CIKK.ID)"));
            // The new code is taken from parameter 53 and also stored as a CIKK_KOD row of TIPUS
            // C. Parameter 53 then moves on to 0000000042.
            Assert.Equal("0000000041", Scalar("SELECT KOD FROM CIKK_KOD WHERE TIPUS = 'C'"));
            Assert.Equal("0000000042", fo.prop.GetParamValue<string>(53, ""));
            Kattint("btnModosit");      // F3 keeps its codes
            Assert.Equal("0000000041", Scalar("SELECT KOD FROM CIKK_KOD WHERE TIPUS = 'C'"));
            // F3 with an empty name, cancelled: the next save doesn't write it
            valaszolo = f => { if (f is frmCikkAdatlap) { Ir(f, "txtNEV", ""); f.ValidateChildren(); f.DialogResult = DialogResult.Cancel; } return f is frmCikkAdatlap; };
            Kattint("btnModosit");
            // With valaszolo null, the next F3 is answered OK with no change. The name is still
            // Szög, so the cancelled empty name was not kept.
            valaszolo = null;
            Kattint("btnModosit");
            Assert.Equal("Szög", Scalar("SELECT NEV FROM CIKK WHERE CIKKSZAM = '0000000041'"));
            fo.ActiveMdiChild.Close();

            valaszolo = null;
            Kattint("btnPartner");
            ucPartner p = (ucPartner)fo.ActiveMdiChild;
            // The type box is read-only, and a new partner starts with S.
            Assert.True(((TextBox)p.panel1.Controls.Find("txtTIPUS", true)[0]).ReadOnly);
            Kattint("btnUj");
            Assert.Equal("S", p.panel1.Controls.Find("txtTIPUS", true)[0].Text);
            Ir(p.panel1, "txtKOD", "P1");
            Ir(p.panel1, "txtNEV", "Első partner");
            // ribbonButton34 is the save button that these tests click after editing a row.
            Kattint("ribbonButton34");
            Assert.Equal("Első partner", Scalar("SELECT NEV FROM PARTNER WHERE KOD = 'P1'"));
            Kattint("btnModosit");
            Ir(p.panel1, "txtNEV", "Átnevezett");
            Kattint("ribbonButton34");
            Assert.Equal("Átnevezett", Scalar("SELECT NEV FROM PARTNER WHERE KOD = 'P1'"));
            Kattint("btnTorol");
            // Töröl removes the only partner.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM PARTNER")));
        }

        [Fact]
        public void Job2_NewRowsGoBesideTheExistingOnesAndTheButtonsComeBack()
        {
            // R1 and D1 exist so that the package form's combo boxes have values to select.
            Exec("INSERT INTO RAKTAR (ID, KOD, NEV) VALUES (1, 'R1', 'Első')", "INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (1, 'D1', 'Dolgozó')");
            Fo();
            Kattint("btnKarbantartas");     // no package: F3 and Töröl go grey, and no article either: F2's article brings them back
            fo.ActiveMdiChild.Close();
            Kattint("btnCikk");
            valaszolo = f => { if (f is frmCikkAdatlap) { Ir(f, "txtNEV", "Szög"); f.DialogResult = DialogResult.OK; } return f is frmCikkAdatlap; };
            Kattint("btnUj");
            Assert.True(fo.btnModosit.Enabled && fo.btnTorol.Enabled);
            fo.ActiveMdiChild.Close();
            valaszolo = null;
            Csomag(5, "I", "T01");
            Kattint("btnKarbantartas");
            Kattint("btnUj");
            Assert.Equal("E", ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find("cbxEI", true)[0].Text);
            // Each field gets focus before its value is set. Combo boxes are set through
            // SelectedValue, the others through Text.
            foreach (string[] m in new[] { new[] { "cbxDolgozo", "D1" }, new[] { "cbxRaktar", "R1" }, new[] { "txtTarhely", "T02" } })
            {
                Control c = ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find(m[0], true)[0];
                c.Focus();
                if (c is ComboBox) ((ComboBox)c).SelectedValue = m[1]; else c.Text = m[1];
            }
            Kattint("ribbonButton34");
            // The new T02 package with E follows T01 in ID order.
            Assert.Equal("T01 I, T02 E", Scalar("SELECT GROUP_CONCAT(TARHELY || ' ' || EI, ', ') FROM (SELECT * FROM FEJ ORDER BY ID)"));
            fo.ActiveMdiChild.Close();
            Kattint("btnRaktar");
            // F2, then Esc-Mégsem: the new row goes, also after the Cikkinfo dialog
            Kattint("btnUj");
            ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find("txtKOD", true)[0].Focus();
            Kattint("btnEscMegsem");
            Kattint("btnCikkInfo");
            Kattint("btnUj");
            ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find("txtKOD", true)[0].Focus();
            Kattint("btnEscMegsem");
            // F3 on R1, the code cleared and the name changed, F10 refused, then Esc-Mégsem from the name box: the next save writes neither
            Kattint("btnModosit");
            Ir(((ucAlap)fo.ActiveMdiChild).panel1, "txtKOD", "");
            Ir(((ucAlap)fo.ActiveMdiChild).panel1, "txtNEV", "Elrontott");
            Kattint("ribbonButton34");
            ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find("txtNEV", true)[0].Focus();     // back from the message
            Kattint("btnEscMegsem");
            Kattint("btnUj");
            Ir(((ucAlap)fo.ActiveMdiChild).panel1, "txtKOD", "K2");
            Ir(((ucAlap)fo.ActiveMdiChild).panel1, "txtNEV", "Második");
            Kattint("ribbonButton34");
            // F2, F3 and Töröl can be clicked again
            Assert.True(fo.c1Ribbon1.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Text == "F2-Új").Enabled);
            // Neither the emptied code nor Elrontott was saved, and K2 was added after R1.
            Assert.Equal("R1 Első, K2 Második", Scalar("SELECT GROUP_CONCAT(KOD || ' ' || NEV, ', ') FROM (SELECT KOD, NEV FROM RAKTAR ORDER BY ID)"));
        }

        [Fact]
        public void Job3_PackageItemsAreAddedFromTheArticleAndCounted()
        {
            Cikk(1, "A1", "111");
            Csomag(5, "E", "T01");
            // TETELSZAM starts at 0, so the count that the item screen writes can be seen.
            Exec("UPDATE FEJ SET TETELSZAM = 0", "INSERT INTO RAKTAR (ID, KOD, NEV) VALUES (1, 'R1', 'Első')", "INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (1, 'D1', 'Dolgozó')");
            Fo();
            Kattint("btnKarbantartas");
            Kattint("btnTetelek");
            fo.ActiveMdiChild.Close();      // an empty item list leaves F3 and Töröl to the package list
            Assert.True(fo.btnModosit.Enabled && fo.btnTorol.Enabled);
            Kattint("btnTetelek");
            ucLeltarTetel t = (ucLeltarTetel)fo.ActiveMdiChild;
            Kattint("btnUj");
            Ir(t.panel1, "txtCIKKSZAM", "A1");
            Ir(t.panel1, "txtMENNYISEG", "7");
            Kattint("ribbonButton34");
            // The item takes the name Cikk A1 from article A1, and the header's TETELSZAM rises to
            // 1.
            Assert.Equal("Cikk A1", Scalar("SELECT NEV FROM TETEL WHERE FEJ_ID = 5"));
            Assert.Equal(7m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE FEJ_ID = 5")));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT TETELSZAM FROM FEJ WHERE ID = 5")));
            // the package list takes up the new count when the items close, so its F3 + F10 keeps it
            t.Close();
            Kattint("btnModosit");
            ((ucAlap)fo.ActiveMdiChild).panel1.Controls.Find("txtTarhely", true)[0].Focus();
            Kattint("ribbonButton34");
            // Saving the package after the list has taken up the new count keeps 1 rather than
            // writing back 0.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT TETELSZAM FROM FEJ WHERE ID = 5")));
        }

        [Fact]
        public void Job3_GenerationMakesAnItemOfEachArticleAndTakesItsListTabBack()
        {
            Cikk(1, "A1", "111");
            Cikk(2, "A2", "222");
            Csomag(5, "E", "T01");
            Fo();
            Kattint("btnKarbantartas");
            Kattint("btnTetelek");
            Kattint("btnTetelgeneralas");
            // Generation shows the list tab. The second button creates one item for each article,
            // A1 and A2, and hides the tab again.
            Assert.True(fo.tabListakezeles.Visible);
            Kattint("btnTetelgeneralas2");
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = 5 AND CIKKSZAM IN ('A1', 'A2')")));
            Assert.False(fo.tabListakezeles.Visible);
        }

        [Fact]
        public void Job3_QuickEntrySavesTheQuantityChangedInTheGrid()
        {
            Cikk(1, "A1", "111");
            Csomag(5, "E", "T01", "A1", 2, "A1", 3);
            Fo();
            Kattint("btnKarbantartas");
            Kattint("btnTetelek");
            ucLeltarTetel t = (ucLeltarTetel)fo.ActiveMdiChild;
            // With quick entry pressed, a change to a grid cell is saved at once. Row 1 is item
            // 502, which goes from 3 to 4, while item 500 keeps 2.
            fo.btnGyorsrogzites.Pressed = true;
            t.c1TrueDBGrid1[1, "MENNYISEG"] = 4m;
            Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 502")));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE ID = 500")));
            t.Close();
            Kattint("btnCikk");
            fo.btnGyorsrogzites.Pressed = true;
            ((ucAlap)fo.ActiveMdiChild).c1TrueDBGrid1[0, "NEV"] = "Csavar";
            Assert.Equal("Csavar", Scalar("SELECT NEV FROM CIKK WHERE ID = 1"));
        }

        [Fact]
        public void Job4_HandheldEmulationCountsAPackageAndExportsItOnClose()
        {
            Exec("INSERT INTO DOLGOZO (ID, KOD, NEV) VALUES (1, 'D1', 'Dolgozó')", "INSERT INTO RAKTAR (ID, KOD, NEV) VALUES (1, 'R1', 'Raktár')");
            Cikk(1, "A1", "111");
            // a secondary PC (121 = 2) writes the closed package out as XML for the main PC
            File.WriteAllText(Path.Combine(startup, "parameter.xml"), Parameterek.Replace("<item id=\"121\" name=\"Gép\" value=\"1\" />", "<item id=\"121\" name=\"Gép\" value=\"2\" />"));
            Fo();
            Kattint("btnPDAMenu");
            PCMINI_Leltar pda = Application.OpenForms.OfType<PCMINI_Leltar>().Single();
            Valaszolva(() =>
            {
                // Keys go straight to each screen's KeyDown handler. FLayout shows the current
                // screen after each step: header, article request, then item.
                pda.PDA_Fomenu.ucPDA_Fomenu_KeyDown(pda, new KeyEventArgs(Keys.D1));
                Assert.Equal(PDA_Layout.LeltarFej, pda.FLayout);
                pda.PDA_LeltarFej.tbTarhely.Text = "T09";
                pda.PDA_LeltarFej.cbEI.SelectedIndex = 0;
                pda.PDA_LeltarFej.ucPDA_LeltarFej_KeyDown(pda, new KeyEventArgs(Keys.Return));
                Assert.Equal(PDA_Layout.CikkBekeres, pda.FLayout);
                pda.PDA_Cikkbeker.tbCikkod.Text = "111";
                pda.PDA_Cikkbeker.ucPDA_Cikkbeker_KeyDown(pda, new KeyEventArgs(Keys.Return));
                Assert.Equal(PDA_Layout.LeltarTetel, pda.FLayout);
                pda.PDA_Leltartetel.tbMennyiseg.Text = "3";
                pda.PDA_Leltartetel.ucPDA_Leltartetel_KeyDown(pda, new KeyEventArgs(Keys.Return));
                // Return on the quantity saves the item right away, before the package is closed.
                Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE CIKKSZAM = 'A1'")));
                // Escape leaves the article request and returns to the header, where F5 closes the
                // package and goes back to the menu.
                pda.PDA_Cikkbeker.ucPDA_Cikkbeker_KeyDown(pda, new KeyEventArgs(Keys.Escape));
                pda.PDA_LeltarFej.ucPDA_LeltarFej_KeyDown(pda, new KeyEventArgs(Keys.F5));
            });
            Assert.Equal(PDA_Layout.Menu, pda.FLayout);
            // Closing the package locks it (ZAROLVA) and writes exactly one FEJ XML into ki.
            Assert.True(Convert.ToBoolean(Scalar("SELECT ZAROLVA FROM FEJ WHERE TARHELY = 'T09'")));
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "ki"), "*FEJ.XML"));
            // Closing the handheld form leaves the main window visible.
            pda.CloseForm();
            Assert.True(fo.Visible);
        }

        [Fact]
        public void Job5_ItemizedDifferenceNeedsThePasswordAndItsCorrectionIsLogged()
        {
            Cikk(1, "A1", "111");
            Csomag(1, "E", "T01", "A1", 5);
            Csomag(2, "I", "T01", "A1", 4);
            Fo();
            // frmJelszo gets the text stored in 125. frmJavitRozgzTet gets the quantity 4 and is
            // answered Yes.
            valaszolo = f =>
            {
                if (f is frmJelszo) { ((frmJelszo)f).txtJelszo.Text = "titok"; f.AcceptButton.PerformClick(); return true; }
                if (f is frmJavitRozgzTet) { ((frmJavitRozgzTet)f).txtMennyiseg.Value = 4m; f.DialogResult = DialogResult.Yes; return true; }
                return false;
            };
            Kattint("btnTetelesLeltarEgykoros");
            ucTetelesEOLista l = (ucTetelesEOLista)fo.ActiveMdiChild;
            // bJelszoOk shows that the password dialog was passed when the list opened.
            Assert.True(l.bJelszoOk);
            l.button1.PerformClick();
            Assert.Equal(2, l.c1TrueDBGrid1.RowCount);           // the E and the I item of the differing article
            Kattint("btnTarhMennyJav");
            Assert.Equal(4m, Convert.ToDecimal(Scalar("SELECT MENNYISEG FROM TETEL WHERE FEJ_ID = 1")));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("SELECT VOLT_MENNY FROM LELTET_MOD")));
            Assert.Equal(0, l.c1TrueDBGrid1.RowCount);           // no difference left
        }

        [Fact]
        public void Job5_CompletenessCheckNamesTheLocationWithoutTwinCountAndCountsOpenPackages()
        {
            Csomag(1, "E", "T01", "A1", 5);
            Csomag(2, "E", "T02", "A1", 1, "B2", 2);
            Csomag(3, "I", "T02", "A1", 1, "B2", 2);
            // T01 has only an E package. T02 has both E and I, but its E package 2 is unlocked
            // again here.
            Exec("UPDATE FEJ SET ZAROLVA = 0 WHERE ID = 2");
            Fo();
            Kattint("ElteresekTarhelyekInfo");
            frmJegyzek j = Application.OpenForms.OfType<frmJegyzek>().Single();
            string lista = Mezo<TextBox>(j, "tbFiles").Text;
            Assert.Contains("T01: nincs iker leltár", lista);
            Assert.Contains("T02 (E): 1 nyitott csomag", lista);
            // T02 has its twin count, so it gets no line of its own saying it lacks one.
            Assert.DoesNotContain("T02:", lista);
            j.Kilep();
        }

        [Fact]
        public void Job6_SheetsByLocationAndByProductGroup()
        {
            Cikk(1, "A1", "111");
            Cikk(2, "B2", "222");
            Csomag(1, "E", "T01", "A1", 2, "B2", 1);
            Exec("INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES ('A1', 3)");
            Fo();
            Kattint("btnLeltariv");
            ucLista l = (ucLista)fo.ActiveMdiChild;
            // The sheet by location lists both articles of T01.
            l.button1.PerformClick();
            Assert.Equal(2, l.c1TrueDBGrid1.RowCount);
            l.Close();
            Kattint("LeltarivGyujto");
            ucGYKOD g = (ucGYKOD)fo.ActiveMdiChild;
            g.button1.PerformClick();
            // Cikk gives A1 GY_KOD G1 and B2 G2, each with gross price 100, which is where the 200
            // and 300 below come from.
            Assert.Equal(2, g.c1TrueDBGrid1.RowCount);
            Assert.Equal(-100m, Convert.ToDecimal(g.c1TrueDBGrid1[0, "EGYENLEG"]));  // G1: 200 counted, 300 in stock
        }

        [Fact]
        public void Job7_DeleteCountBacksUpTheDatabaseFirst()
        {
            Csomag(1, "E", "T01", "A1", 5);
            Fo();
            // the backup zips the database beside the program
            bool backupVolt = Directory.Exists(Path.Combine(startup, "backup"));
            string programDb = Path.Combine(startup, "database", "garmeno.sdf");
            bool volt = File.Exists(programDb);
            // The backup needs a database beside the program. A copy is placed there only when
            // none existed, and it is removed afterwards.
            if (!volt) { Directory.CreateDirectory(Path.GetDirectoryName(programDb)); File.Copy(Path.Combine(dir, "database", "garmeno.sdf"), programDb); }
            // Program.fomenu is set only for the duration of the click handler.
            Program.fomenu = fo;
            // The handler is called directly, and its confirmations are answered OK.
            Valaszolva(() => fo.btnLeltartorles_Click(null, EventArgs.Empty));
            Program.fomenu = null;
            if (!volt) Directory.Delete(Path.GetDirectoryName(programDb), true);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM FEJ")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TETEL")));
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(startup, "backup"), "*.zip"));
            if (!backupVolt) Directory.Delete(Path.Combine(startup, "backup"), true);
        }

        [Fact]
        public void Job7_FixedWidthTxtExportAfterTheEICheck()
        {
            Csomag(1, "E", "T01", "A1", 5);
            Csomag(2, "I", "T01", "A1", 5);
            Fo();
            // The locking question, whose text contains Zárolja, is cancelled. Every other dialog
            // is answered OK.
            valaszolo = f => { if (kerdesek.Last().Contains("Zárolja")) { f.DialogResult = DialogResult.Cancel; return true; } return false; };
            Kattint("Elszamoltato");
            string[] sorok = File.ReadAllLines(Directory.GetFiles(Path.Combine(dir, "ki"), "flt*.txt").Single());
            Assert.Single(sorok);
            // The line starts with E, D1, R1, T01, 1 and A1 in fixed-width fields, and ends with
            // the quantity 5 written with three decimals.
            Assert.StartsWith("ED1  R1T01  1A1", sorok[0]);
            Assert.EndsWith("5.000", sorok[0]);
        }

        [Fact]
        public void Job7_PsionImportReadsTheQuantitiesWithTheirDecimalPoint()
        {
            // Comma-separated lines that use a point as the decimal separator, so the sum is 2.5 +
            // 1.25 = 3.75.
            File.WriteAllLines(Path.Combine(dir, "be", "psilel.txt"), new[] { "1,D1,R1,T01,x,111,2.5,E,A1", "1,D1,R1,T01,x,222,1.25,E,B2" });
            Fo();
            Kattint("btnPsionAtvetel");
            Assert.Equal(3.75m, Convert.ToDecimal(Scalar("SELECT SUM(MENNYISEG) FROM TETEL")));
        }

        [Fact]
        public void Job7_OpeningACountStoresItsDates()
        {
            Fo();
            valaszolo = f =>
            {
                frmNyitas n = f as frmNyitas;
                if (n == null) return false;
                // The closing date 2027-01-31 ends up in 1012, and rbEgykoros ends up as 1014 = 1.
                n.dtFordulonap.Value = new DateTime(2027, 1, 31);
                n.rbEgykoros.Checked = true;
                n.Controls.OfType<C1.Win.C1Input.C1Button>().First(b => b.Text == "Nyitás").PerformClick();
                return true;
            };
            Kattint("btnLeltarBeallitas");
            Assert.Equal("2027-01-31", fo.prop.GetParamValue<string>(1012, ""));
            Assert.Equal("1", fo.prop.GetParamValue<string>(1014, ""));
        }

        [Fact]
        public void Job8_TextViewerShowsTheFileAndTheCodesFileIsDeleted()
        {
            // Tab-separated lines become grid rows, so the second column of row 1 is d. The two
            // files are the ones named by 232 and 242 in the txt folder.
            File.WriteAllLines(Path.Combine(dir, "txt", "psibev.txt"), new[] { "a\tb", "c\td" });
            File.WriteAllText(Path.Combine(dir, "txt", "nemlelt.txt"), "x");
            Fo();
            Kattint("btnBevetelezes");
            ucTXTNezo n = (ucTXTNezo)fo.ActiveMdiChild;
            Assert.Equal(2, n.c1TrueDBGrid1.RowCount);
            Assert.Equal("d", n.c1TrueDBGrid1[1, "ImpCol02"]);
            Kattint("btnNemlKodokTorol");
            Assert.False(File.Exists(Path.Combine(dir, "txt", "nemlelt.txt")));
        }

        [Fact]
        public void Job9_IncomingPackagesAppearOnTheMainWindow()
        {
            Fo();
            DataGridView g = Mezo<DataGridView>(fo, "dataGridView1");
            int elotte = g.Rows.Count;
            Csomag(7, "E", "T07", "A1", 1);
            // timer1_Tick is private and is called by reflection instead of waiting for the timer.
            // It picks up package 7, which was inserted after the form opened.
            fo.GetType().GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fo, new object[] { null, EventArgs.Empty });
            Assert.Equal(elotte + 1, g.Rows.Count);
        }

        [Fact]
        public void Job10_MsSqlExportWithoutServerEndsInItsOwnMessage()
        {
            Csomag(1, "E", "T01", "A1", 5);
            Csomag(2, "I", "T01", "A1", 5);
            File.WriteAllText(Path.Combine(startup, "parameter.xml"), Parameterek.Replace("<item id=\"407\" name=\"Forma\" value=\"\" />", "<item id=\"407\" name=\"Forma\" value=\"10\" />"));
            Fo();
            Kattint("Elszamoltato");
            Assert.Contains(kerdesek, k => k.Contains("Nem sikerült csatlakozni a Visma szerverhez!"));
        }

        [Fact]
        public void Job11_PackageClosedOnTheSecondaryPcLandsInTheMainPcsDatabase()
        {
            // KetGep runs with no preparation, and its result is the main PC's folder, whose
            // database is read directly.
            string fodb = Path.Combine(KetGep(delegate { }), "database", "garmeno.sdf");
            // The main PC holds T01 locked, with 2 items and BEERKEZETT set. The quantities sum to
            // 3 + 2.5 = 5.5.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM FEJ WHERE TARHELY = 'T01' AND ZAROLVA = 1 AND TETELSZAM = 2 AND BEERKEZETT IS NOT NULL", fodb)));
            Assert.Equal(5.5m, Convert.ToDecimal(Scalar("SELECT SUM(MENNYISEG) FROM TETEL", fodb)));
            // the main PC took the package, so the secondary PC dropped its files
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "export", "csomag"), "*.XML"));
        }

        [Fact]
        public void Job11_DatabaseUpgradeGivesTheSecondaryPcTheMainPcsArticles()
        {
            // REGI goes into the test's own copy, and KetGep later places that copy beside
            // SocketClass.dll as the secondary PC's database.
            Cikk(1, "REGI", "111");
            string crc = null;
            KetGep(fo =>
            {
                // an article added on the main PC, packed as "PDA-ra alakít" packs the database
                string tmp = Path.Combine(fo, "garmeno_tmp.sdf");
                File.Copy(Path.Combine(fo, "database", "garmeno.sdf"), tmp);
                // Scalar runs the INSERT on the temporary copy, and its result is not used.
                Scalar("INSERT INTO CIKK (ID, CIKKSZAM, NEV) VALUES (1, 'UJ', 'Új cikk')", tmp);
                C1ZipFile z = new C1ZipFile(Path.Combine(fo, "garmeno.zip"), true);
                z.Entries.Add(tmp);
                // The hex CRC of the zip entry is written into pdaiface.xml, and the secondary PC
                // has to end up with the same value.
                crc = z.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
                z.Close();
                File.WriteAllText(Path.Combine(fo, "pdaiface.xml"), "<pdaiface><zipcrc32>" + crc + "</zipcrc32></pdaiface>");
            });
            string db = Path.Combine(socketDir, "database", "garmeno.sdf");
            // The secondary database has been replaced, so only UJ is present and REGI is gone.
            Assert.Equal("UJ", Scalar("SELECT CIKKSZAM FROM CIKK", db));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM CIKK", db)));
            // the secondary PC's own package went over into the new database
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = 1", db)));
            Assert.Contains("<zipcrc32>" + crc + "</zipcrc32>", File.ReadAllText(Path.Combine(socketDir, "pdaiface.xml")));
        }
    }
}
