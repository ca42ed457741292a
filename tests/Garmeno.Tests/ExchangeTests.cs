/*
 * Integration tests that run the handheld program's data exchange against a real copy of the PC
 * interface program, started under mono on free loopback ports. They also check the database
 * download and install, and drive label printing through the program's own screens. Each test
 * takes a fresh database folder from Helper.FreshDbDir and runs inside InDbDir, nested with
 * Helper.WithParameters. InDbDir points the registry's dbDir at that folder and afterwards
 * restores both registry values and the chosen program-folder files. PdaInterface copies the
 * interface build, rewrites its ports, starts it, waits until it accepts connections, and deletes
 * its copy on disposal. Each test calls MainInitClass.Init, or shows MainForm, whose start timer
 * builds the database, before it touches Program.Database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Garmeno.Base;
using Garmeno.Bolti;
using Garmeno.Database;
using Microsoft.Win32;
using Xunit;

namespace Garmeno.Tests
{
    /// <summary>
    /// Data exchange with PDAInterface (its program started from its output folder, on free loopback
    /// ports), the database install, and label printing.
    /// </summary>
    public class ExchangeTests
    {
        /// <summary>PDAInterface run as a program from a copy of its output folder.</summary>
        sealed class PdaInterface : IDisposable
        {
            /// <summary>
            /// A unique temp folder per instance, so runs never share or inherit files; Dispose
            /// deletes it.
            /// </summary>
            public readonly string Dir = Path.Combine(Path.GetTempPath(), "pdaiface-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Both ports are picked in the field initializers, before the constructor body writes
            /// them into the copy's parameter.xml.
            /// </summary>
            public readonly int WcfPort = FreePort(), TcpPort = FreePort();
            /// <summary>
            /// Set only by Start, so it stays null for an instance that was never started; Dispose
            /// checks for that.
            /// </summary>
            private Process process;

            /// <summary>
            /// Walks up from the test output folder to the first ancestor holding 004_PDAInterface.
            /// If no ancestor has it, the walk reaches the root, GetDirectoryName returns null and
            /// Path.Combine throws.
            /// </summary>
            public PdaInterface()
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                // The base directory ends with a separator, so trimming it lets GetDirectoryName
                // go up one level. For example "/a/b/bin/" becomes "/a/b/bin" and then "/a/b".
                while (!Directory.Exists(Path.Combine(root, "004_PDAInterface")))
                    root = Path.GetDirectoryName(root.TrimEnd('/'));
                Copy(Path.Combine(root, "004_PDAInterface", "bin", "Debug", "net48"), Dir);
                XmlDocument doc = new XmlDocument();
                // The indexer resolves the name inside the copy, so the source build's own
                // parameter.xml is never changed.
                doc.Load(this["parameter.xml"]);
                ((XmlElement)doc.SelectSingleNode("//item[@id='2002']")).SetAttribute("value", WcfPort.ToString());
                ((XmlElement)doc.SelectSingleNode("//item[@id='2003']")).SetAttribute("value", TcpPort.ToString());
                // Saved before Start, so the program reads the new ports when it launches.
                doc.Save(this["parameter.xml"]);
            }

            /// <summary>
            /// Maps a relative path into the copy; for example pc["export/bizonylat"] is
            /// Dir/export/bizonylat.
            /// </summary>
            public string this[string rel] { get { return Path.Combine(Dir, rel); } }

            public void Start()
            {
                // The working directory is the copy, so relative paths the program uses resolve
                // inside it.
                ProcessStartInfo psi = new ProcessStartInfo("mono", "PDAInterface.exe") { WorkingDirectory = Dir, UseShellExecute = false };
                // Makes mono match paths without regard to case and accept backslash separators.
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                process = Process.Start(psi);
                // Polls the WCF port every 500 ms for up to 60 s. A successful connect disposes
                // the client and breaks out of the loop. Once the deadline passes or the process
                // has exited, the filter no longer matches and the SocketException fails the test.
                DateTime until = DateTime.Now.AddSeconds(60);
                while (true)
                    try { using (new TcpClient("127.0.0.1", WcfPort)) break; }
                    catch (SocketException) when (DateTime.Now < until && !process.HasExited) { Thread.Sleep(500); }
            }

            /// <summary>Garmeno's parameters pointing at this service.</summary>
            public Dictionary<int, string> Parameters()
            {
                // 6001 = 4: the PC program serves the handheld (the exchange is on the main menu)
                return new Dictionary<int, string> { { 6001, "4" }, { 6006, "1" }, { 2001, "127.0.0.1" }, { 2002, WcfPort.ToString() }, { 2003, TcpPort.ToString() } };
            }

            /// <summary>
            /// Runs one query on the interface's own database in its copy and returns the first
            /// column of the first row; tests use it to see what arrived.
            /// </summary>
            public object Scalar(string sql)
            {
                using (SqlCeConnection c = new SqlCeConnection("Data Source=" + this["Database/garmeno.sdf"]))
                {
                    c.Open();
                    return new SqlCeCommand(sql, c).ExecuteScalar();
                }
            }

            /// <summary>
            /// Waits up to 10 s after killing, so the process releases its files before the folder
            /// is deleted. A failed delete is ignored.
            /// </summary>
            public void Dispose()
            {
                if (process != null && !process.HasExited) { process.Kill(); process.WaitForExit(10000); }
                try { Directory.Delete(Dir, true); } catch { }
            }

            /// <summary>
            /// Binding port 0 lets the system pick an unused loopback port. The listener is stopped
            /// so the interface program can bind that port itself.
            /// </summary>
            private static int FreePort()
            {
                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return port;
            }

            /// <summary>
            /// Recursive copy that skips every folder named log, at any depth. File.Copy does not
            /// overwrite, which works only because Dir is new.
            /// </summary>
            private static void Copy(string from, string to)
            {
                Directory.CreateDirectory(to);
                foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
                foreach (string d in Directory.GetDirectories(from))
                    if (Path.GetFileName(d) != "log") Copy(d, Path.Combine(to, Path.GetFileName(d)));
            }
        }

        /// <summary>Runs the action with the registry's database folder set to dir, and the named files
        /// of the program folder (where the Garmeno assembly runs from) put back afterwards.</summary>
        private static void InDbDir(string dir, string[] keep, Action action)
        {
            // CreateSubKey opens or creates the key under HKLM, so the tests need write access to
            // the machine registry.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
            // An absent value comes back as null, which the finally block uses to delete the value
            // rather than write one.
            object oldDir = key.GetValue("dbDir"), oldCrc = key.GetValue("CRC32");
            string prg = SettingsRW.GetCurrentDirectory();
            // A file missing from the program folder is first copied from the test output. Because
            // the snapshot then holds its bytes, it is written back afterwards rather than
            // removed.
            foreach (string f in keep)
                if (!File.Exists(Path.Combine(prg, f))) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(prg, f));
            // The snapshot is taken before the action, so whatever the program writes over these
            // files, such as the parameter.xml received in an exchange, is undone.
            Dictionary<string, byte[]> saved = keep.ToDictionary(f => f, f => File.ReadAllBytes(Path.Combine(prg, f)));
            key.SetValue("dbDir", dir);
            key.SetValue("CRC32", "0000");
            // Closed before the action because the program opens and closes this key itself.
            key.Close();
            try { action(); }
            finally
            {
                // the program opens and closes the key itself meanwhile: open it again
                key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
                // Files are written back before the registry values are restored; both happen even
                // when the action throws.
                foreach (var kv in saved) File.WriteAllBytes(Path.Combine(prg, kv.Key), kv.Value);
                if (oldDir == null) key.DeleteValue("dbDir", false); else key.SetValue("dbDir", oldDir);
                if (oldCrc == null) key.DeleteValue("CRC32", false); else key.SetValue("CRC32", oldCrc);
                key.Close();
            }
        }

        /// <summary>Loads an open document into the program's tables, as its screen does.</summary>
        private static void Nyit(int id, string tipus)
        {
            // The same id feeds every row, so the codes line up: id 2 gives header B2 for partner
            // P2 and an item with article C2 and code A2, quantity 3. The first test looks for
            // that item as "C2,A2".
            Program.Database.ExecSQL(string.Format("INSERT INTO partner (id,kod,nev) VALUES ({0},'P{0}','Partner')", id));
            Program.Database.ExecSQL(string.Format("INSERT INTO cikk (id,cikkszam,nev) VALUES ({0},'C{0}','Cikk')", id));
            Program.Database.ExecSQL(string.Format("INSERT INTO fej (id,tipus,nyitas_datuma,dolgozo,raktar,partner,bizszam) VALUES ({0},'{1}','2026-01-02','7','R1','P{0}','B{0}')", id, tipus));
            Program.Database.ExecSQL(string.Format("INSERT INTO tetel (id,fej_id,cikkszam,azon_kod,mennyiseg,me) VALUES ({0},{0},'C{0}','A{0}',3,'db')", id));
            Program.Database.Fill("FEJ", tipus, id);
            Program.Database.Fill("TETEL", id);
        }

        private static List<string> Kommunikacio()
        {
            // Calls the main menu's exchange handler with no sender and returns the texts of the
            // dialogs ClosingDialogs closed along the way.
            return Helper.ClosingDialogs(() => new FomenuClass().Socket_Click(null, EventArgs.Empty));
        }

        [Fact]
        public void ClosedDocumentsGoToPdaInterfaceAndParametersComeBack()
        {
            string dir = Helper.FreshDbDir();
            using (PdaInterface pc = new PdaInterface())
            {
                pc.Start();
                // parameter.xml is kept so the copy the exchange brings into the program folder
                // can be compared with the interface's, then put back.
                InDbDir(dir, new[] { "parameter.xml" }, () => Helper.WithParameters(pc.Parameters(), () =>
                {
                    new MainInitClass(null).Init();
                    // stock count: XML; goods receipt: psi text; goods receipt with parameter 12 = 10: JSON
                    Nyit(1, "LEL");
                    Helper.ClosingDialogs(() => Assert.True(new LezarasClass().Lezar(LezarasClass.filetipus.UKRTXT)));
                    Nyit(2, "BEV");
                    Helper.ClosingDialogs(() => Assert.True(new LezarasClass().Lezar(LezarasClass.filetipus.UKRTXT)));
                    Nyit(3, "BEV");
                    // Document 3 is closed through the JSON path straight into the database folder
                    // rather than through Lezar.
                    new LezarasClass().JsonLezaras(dir, true);
                    // The three patterns are summed, so only the total of five closed-document
                    // files matters, not how they split between the formats.
                    Assert.Equal(5, Directory.GetFiles(dir, "*.xml").Length + Directory.GetFiles(dir, "psi*.txt").Length + Directory.GetFiles(dir, "data*.json").Length);

                    List<string> uzenetek = Kommunikacio();

                    // "nem sikerült" is the substring shared by the failure messages, such as "A
                    // kommunikáció nem sikerült!".
                    Assert.DoesNotContain(uzenetek, u => u.Contains("nem sikerült"));
                    // A tmp.zip written within the last minute shows the upload was packed during
                    // this exchange.
                    Assert.True(File.GetLastWriteTime(Path.Combine(SettingsRW.GetCurrentDirectory(), "tmp.zip")) > DateTime.Now.AddMinutes(-1));
                    // Every file that was sent has been removed from the database folder.
                    Assert.Empty(Directory.GetFiles(dir, "*.xml").Concat(Directory.GetFiles(dir, "psi*.txt")).Concat(Directory.GetFiles(dir, "data*.json")));
                    Assert.Equal("C1", pc.Scalar("SELECT t.cikkszam FROM tetel t JOIN fej f ON f.id=t.fej_id WHERE f.tipus='LEL'"));
                    // Both goods receipts arrive as files under export/bizonylat; joining them
                    // lets either file hold either item.
                    string bizonylatok = string.Join("\n", Directory.GetFiles(pc["export/bizonylat"]).Select(File.ReadAllText));
                    Assert.Contains("C2,A2", bizonylatok);
                    Assert.Contains("C3,A3", bizonylatok);
                    // The parameters come back: the program folder's parameter.xml must match the
                    // interface's byte for byte as text.
                    Assert.Equal(File.ReadAllText(pc["parameter.xml"]), File.ReadAllText(Path.Combine(SettingsRW.GetCurrentDirectory(), "parameter.xml")));
                }));
            }
        }

        [Fact]
        public void ChangedDatabaseDownloadsAndInstallsKeepingOpenDocuments()
        {
            string dir = Helper.FreshDbDir();
            using (PdaInterface pc = new PdaInterface())
            {
                // the PC's new database, as Leltar3000's "PDA-ra alakít" makes it from its shipped one: a new
                // article; its zip and CRC as the PC program leaves them
                string root = AppDomain.CurrentDomain.BaseDirectory;
                // The same upward walk as in the PdaInterface constructor, here for the folder
                // holding the shipped database.
                while (!Directory.Exists(Path.Combine(root, "003_Leltar3000")))
                    root = Path.GetDirectoryName(root.TrimEnd('/'));
                string uj = Path.Combine(pc.Dir, "garmeno_tmp.sdf");
                File.Copy(Path.Combine(root, "003_Leltar3000", "database", "garmeno.sdf"), uj);
                using (SqlCeConnection c = new SqlCeConnection("Data Source=" + uj))
                {
                    c.Open();
                    // One new article, with gross price 50, is what the later asserts look for
                    // after the install.
                    new SqlCeCommand("INSERT INTO CIKK (ID,CIKKSZAM,NEV,BETET_BRUTTO) VALUES (1,'UJ','Új cikk',50)", c).ExecuteNonQuery();
                }
                C1.C1Zip.C1ZipFile zip = new C1.C1Zip.C1ZipFile(pc["garmeno.zip"], true);
                zip.Entries.Add(uj);
                // The zip entry's CRC in uppercase hex; the registry's CRC32 must equal this
                // string after the install.
                string crc = zip.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
                zip.Close();
                // Replace matches only an empty zipcrc32 element; if the shipped file already
                // holds a value, it stays unchanged.
                File.WriteAllText(pc["pdaiface.xml"], File.ReadAllText(pc["pdaiface.xml"]).Replace("<zipcrc32></zipcrc32>", "<zipcrc32>" + crc + "</zipcrc32>"));
                // Started only after the zip and pdaiface.xml are in place, so the program sees
                // them from its first request.
                pc.Start();
                InDbDir(dir, new string[0], () => Helper.WithParameters(pc.Parameters(), () =>
                {
                    new MainInitClass(null).Init();
                    // an open document as Garmeno writes it: its 33-character device id, its own columns
                    Program.Database.ExecSQL("INSERT INTO fej (id,tipus,nyitas_datuma,pda_kod,fejazonosito) VALUES (5,'EGYEB','2026-01-02','DDDDDDDDDDDDDDDDDDDDDDDDDDDDDDDDD','F5')");
                    Program.Database.ExecSQL("INSERT INTO tetel (id,fej_id,cikkszam,cikk_id) VALUES (6,5,'NYITOTT',1)");
                    // A one-line order file; the asserts below expect it consumed and turned into
                    // a BEV document for order R100 with ordered quantity 4.
                    File.WriteAllText(Path.Combine(dir, "rendel.txt"), "P1,R100,C1,SZ1,4,2026.01.05,x,1\r\n");

                    List<string> uzenetek = Kommunikacio();

                    Assert.Contains(uzenetek, u => u.Contains("Az adatátvétel befejeződött!"));
                    // The installed database's CRC is recorded in the registry, which is what the
                    // second exchange compares against.
                    Assert.Equal(crc, Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno").GetValue("CRC32"));
                    Assert.True(File.Exists(Path.Combine(dir, "garmeno.bck")));
                    Assert.False(File.Exists(Path.Combine(dir, "garmeno.zip")));
                    Assert.False(File.Exists(Path.Combine(dir, "rendel.txt")));
                    Assert.Equal("Új cikk", Program.Database.ExecuteScalar("SELECT nev FROM cikk WHERE cikkszam='UJ'"));
                    Assert.Equal(50m, Convert.ToDecimal(Program.Database.ExecuteScalar("SELECT betet_brutto FROM cikk WHERE cikkszam='UJ'")));
                    // The open document survives the install unclosed, and its item keeps cikk_id
                    // 1.
                    Assert.Equal(1, Convert.ToInt32(Program.Database.ExecuteScalar("SELECT t.cikk_id FROM tetel t JOIN fej f ON f.id=t.fej_id WHERE f.fejazonosito='F5' AND f.lezarva IS NULL")));
                    // Fill returns the one header row still found for type EGYEB and id 5.
                    Assert.Equal(1, Program.Database.Fill("FEJ", "EGYEB", 5));
                    Assert.Equal(4m, Convert.ToDecimal(Program.Database.ExecuteScalar("SELECT t.rendelt_mennyiseg FROM tetel t JOIN fej f ON f.id=t.fej_id WHERE f.megrendeles='R100' AND f.tipus='BEV'")));

                    // the same CRC again: nothing is downloaded or installed
                    File.Delete(Path.Combine(dir, "garmeno.bck"));
                    // garmeno.bck is deleted first, so its absence afterwards shows no new install
                    // happened.
                    uzenetek = Kommunikacio();
                    Assert.DoesNotContain(uzenetek, u => u.Contains("Az adatátvétel befejeződött!") || u.Contains("nem sikerült"));
                    Assert.False(File.Exists(Path.Combine(dir, "garmeno.bck")));
                }));
            }
        }

        [Fact]
        public void FailedInstallInTheProgramFolderKeepsTheDatabase()
        {
            // the database folder in the program's folder, as on a device without a card
            string tmp = Helper.FreshDbDir();
            // A folder of the same name under the program folder receives copies of the fresh
            // database files.
            string dir = Path.Combine(SettingsRW.GetCurrentDirectory(), Path.GetFileName(tmp));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(tmp)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // Set directly as well as through the registry value InDbDir writes.
            Program.dbDir = dir;
            using (PdaInterface pc = new PdaInterface())
            {
                // the PC's new database came out empty: its zip and CRC as the PC program leaves them
                string uj = Path.Combine(pc.Dir, "garmeno_tmp.sdf");
                // An empty file stands in for the new database, so installing it fails.
                File.WriteAllBytes(uj, new byte[0]);
                C1.C1Zip.C1ZipFile zip = new C1.C1Zip.C1ZipFile(pc["garmeno.zip"], true);
                zip.Entries.Add(uj);
                string crc = zip.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
                zip.Close();
                File.WriteAllText(pc["pdaiface.xml"], File.ReadAllText(pc["pdaiface.xml"]).Replace("<zipcrc32></zipcrc32>", "<zipcrc32>" + crc + "</zipcrc32>"));
                pc.Start();
                try
                {
                    InDbDir(dir, new string[0], () => Helper.WithParameters(pc.Parameters(), () =>
                    {
                        new MainInitClass(null).Init();
                        Program.Database.ExecSQL("INSERT INTO fej (id,tipus,nyitas_datuma,pda_kod,fejazonosito) VALUES (5,'EGYEB','2026-01-02','DDDDDDDDDDDDDDDDDDDDDDDDDDDDDDDDD','F5')");

                        List<string> uzenetek = Kommunikacio();

                        Assert.Contains(uzenetek, u => u.Contains("Új adatbázis hiba!"));
                        // The existing database file is still there after the failed install.
                        Assert.True(File.Exists(Path.Combine(dir, "garmeno.sdf")));
                        Assert.Equal("F5", Program.Database.ExecuteScalar("SELECT fejazonosito FROM fej WHERE id=5"));
                    }));
                }
                finally
                {
                    // OpenForms is copied to a list first, because disposing a form changes the
                    // collection being walked.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (f is Garmeno.MC1000.frmBeforgat) f.Dispose();
                    // Closed before deleting the folder, so no database file stays open in it.
                    Program.Database.Close();
                    try { Directory.Delete(dir, true); } catch { }
                }
            }
        }

        /// <summary>
        /// Runs once for each value of parameter 129.
        /// </summary>
        [Theory]
        [InlineData("1")]
        [InlineData("2")]
        public void CollectedLabelPrintsWithChosenTemplate(string nyomtato)
        {
            string dir = Helper.FreshDbDir();
            string print = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            // Removed first, so the checks below count only this run's output.
            if (Directory.Exists(print)) Directory.Delete(print, true);
            // the other layout is chosen when the screen opens
            string labels = Path.Combine(SettingsRW.GetCurrentDirectory(), "labels.xml");
            InDbDir(dir, new[] { "labels.xml" }, () => Helper.WithParameters(new Dictionary<int, string> { { 6001, "1" }, { 6006, "2" }, { 129, nyomtato } }, () =>
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(labels);
                foreach (XmlElement l in doc.SelectNodes("//label"))
                    l["current"].InnerText = l.GetAttribute("kod") == "A" ? "true" : "false";
                doc.Save(labels);
                MainForm form = new MainForm();
                Program.maininitclass = new MainInitClass(form);
                Program.ControlManager = new ControlManager(form);
                Program.ControlManager.AddControl(Parameter.Instance.kezdolap);
                form.Show();
                try
                {
                    // the start timer builds the database
                    DateTime hatar = DateTime.Now.AddSeconds(30);
                    // Pumps window messages until the current screen is enabled or 30 s pass.
                    while (DateTime.Now < hatar && !Program.ControlManager.CurrentControl.Enabled)
                        Application.DoEvents();
                    // The price 1299 is expected in the output as "1299,-".
                    Program.Database.ExecSQL("INSERT INTO cikk (id,cikkszam,nev,me,ear_brutto) VALUES (1,'C1','Alma piros',   'kg',1299)");
                    Program.Database.ExecSQL("INSERT INTO cikk_kod (id,cikk_id,kod,tipus,szorzo) VALUES (1,1,'5991234567890','V',1)");
                    Cimke cimke = (Cimke)Program.ControlManager.AddControl("Garmeno.Base.Cimke", "nyomtat").Business;
                    Assert.Equal("Akciós címke", cimke.VisualControl.StatuszLabel.Text);

                    // Opens the template chooser, which becomes the current screen.
                    cimke.Egyeb2_Click(null, EventArgs.Empty);
                    BusinessObject valaszto = Program.ControlManager.CurrentControl.Business;
                    Assert.Equal("PrintLabel.CimkeValaszto", valaszto.GetType().FullName);
                    ((ListBox)Program.ControlManager.CurrentControl.Controls.Find("cimkeLista", true)[0]).SelectedIndex = 0;
                    // Confirming the first entry returns to the same Cimke object, now showing the
                    // other template.
                    valaszto.Tovabb_Click(null, EventArgs.Empty);
                    Assert.Same(cimke, Program.ControlManager.CurrentControl.Business);
                    Assert.Equal("Normál címke", cimke.VisualControl.StatuszLabel.Text);

                    cimke.NyomtatoKereses();
                    cimke.BarcodeRead("5991234567890");
                    // Scanning the article's barcode and pressing forward prints; no dialog may
                    // appear.
                    List<string> uzenetek = Helper.ClosingDialogs(() => cimke.Tovabb_Click(null, EventArgs.Empty));

                    Assert.Empty(uzenetek);
                    // Single fails the test unless exactly one text file was written.
                    string kimenet = File.ReadAllText(Directory.GetFiles(print, "*.txt").Single());
                    Assert.Single(Directory.GetFiles(print, "*.png"));
                    Assert.Contains("Alma piros", kimenet);
                    Assert.Contains("1299,-", kimenet);
                    Assert.Contains("5991234567890", kimenet);
                }
                finally
                {
                    // Closing and disposing the form runs even when an assert fails.
                    form.Close();
                    form.Dispose();
                }
            }));
        }

        [Fact]
        public void WithoutServerTheExchangeFailsWithItsMessageAndDocumentsStay()
        {
            string dir = Helper.FreshDbDir();
            // No PdaInterface is started; parameter 2002 is set to 1, where nothing listens.
            InDbDir(dir, new string[0], () => Helper.WithParameters(new Dictionary<int, string> { { 6001, "4" }, { 6006, "1" }, { 2001, "127.0.0.1" }, { 2002, "1" } }, () =>
            {
                new MainInitClass(null).Init();
                Nyit(1, "LEL");
                Helper.ClosingDialogs(() => Assert.True(new LezarasClass().Lezar(LezarasClass.filetipus.UKRTXT)));

                List<string> uzenetek = Kommunikacio();

                Assert.Contains(uzenetek, u => u.Contains("A kommunikáció nem sikerült!"));
                // After the failed exchange, the closed document's files are still waiting in the
                // database folder.
                Assert.True(File.Exists(Path.Combine(dir, "fej1.xml")));
                Assert.True(File.Exists(Path.Combine(dir, "tetel1.xml")));
            }));
        }
    }
}
