/*
 * Runs the socket session between a main station and a client station inside one test process. The
 * constructor gives each test a fresh temp folder with export and import subfolders and makes it
 * the working directory. It also recreates database\ beside SocketClass.dll and writes
 * pdaiface.xml there with both CRCs at 0. Dispose restores the old working directory. Params
 * writes and loads a parameter.xml with the loopback address, port and folders. One test pairs
 * ServerClass with ClientClass; others answer the client from a bare TcpListener or leave the port
 * unanswered.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Net;
using System.Net.Sockets;
using XmlUtils.XmlProperties;
using Xunit;

// The jobs share the program folder of SocketClass.dll and the working directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SocketClass.Tests
{
    /// <summary>
    /// Two stations on loopback through 008's own classes: a ServerClass (main station) and a
    /// ClientClass, each with its own database. SocketClass keeps pdaiface.xml, garmeno.zip and
    /// database\ in the folder of its dll, which both stations share here.
    /// </summary>
    public class SocketJobsTests : IDisposable
    {
        /// <summary>
        /// Folder of the dll under test. database\ and pdaiface.xml are rewritten here by each
        /// test's constructor.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(ClientClass).Assembly.Location);
        /// <summary>
        /// Tables created by NewDb in each new database, for both stations.
        /// </summary>
        private static readonly string[] Schema =
        {
            "CREATE TABLE FEJ (ID INT NOT NULL PRIMARY KEY, TIPUS NVARCHAR(2), TARHELY NVARCHAR(10), EI NCHAR(1), TETELSZAM INT, " +
                "LEZARVA DATETIME, BEERKEZETT DATETIME, PARTNER NVARCHAR(20), ZAROLVA BIT, FILENEV NVARCHAR(35))",
            "CREATE TABLE TETEL (ID INT NOT NULL PRIMARY KEY, FEJ_ID INT NOT NULL, CIKKSZAM NVARCHAR(20), MENNYISEG NUMERIC(15,3))",
            "CREATE TABLE TETEL_SARS (ID INT NOT NULL PRIMARY KEY, TETEL_ID INT, MENNYISEG NUMERIC(15,3), SARS NVARCHAR(50))",
            "CREATE TABLE CIKK (ID INT NOT NULL PRIMARY KEY, CIKKSZAM NVARCHAR(20))"
        };

        private readonly string tmp, export, import, oldCwd, pdaiface;

        public SocketJobsTests()
        {
            // A fresh folder per test keeps the packages and databases of one test away from the
            // others.
            tmp = Path.Combine(Path.GetTempPath(), "socktest_" + Guid.NewGuid().ToString("N"));
            export = Path.Combine(tmp, "export");   // client: closed count packages (param 331)
            import = Path.Combine(tmp, "import");   // server: packages received (param 332)
            Directory.CreateDirectory(export);
            Directory.CreateDirectory(import);
            // Kept so Dispose can restore the working directory for later tests.
            oldCwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(tmp);     // the server moves stored packages to .\input
            string db = Path.Combine(Bin, "database");
            // database\ is removed and recreated so nothing left by an earlier test is there.
            if (Directory.Exists(db)) Directory.Delete(db, true);
            Directory.CreateDirectory(db);
            pdaiface = Path.Combine(Bin, "pdaiface.xml");
            File.WriteAllText(pdaiface, "<?xml version=\"1.0\"?><pdaiface><zipcrc32>0</zipcrc32><zipcrc32_lite>0</zipcrc32_lite></pdaiface>");
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldCwd);
            // Deletion errors are ignored so that cleanup never fails a test that has passed.
            try { Directory.Delete(tmp, true); } catch (IOException) { }
        }

        [Fact]
        public void Job3_ServerDrivenSession_GetXmlDbCrcEnd()
        {
            // A full session driven by the server. The client sends its closed sheet, the server
            // stores it as header 2 with both items, both sides hold the same CRC, and the session
            // ends.
            XmlPropertiesManager prop = Params(FreePort(), "1");
            ClosedCountOnClient();
            ServerClass server = new ServerClass(prop);
            server.ceConn = ServerDb();
            NotifiedClient client = new NotifiedClient(prop);
            string iface = File.ReadAllText(pdaiface);

            // Connected returns 1 for a session that ran to its end.
            Assert.Equal(1, client.Connected());

            // The exported XML files are gone from export once they have been sent.
            Assert.Empty(Directory.GetFiles(export, "*.XML"));
            using (SqlCeConnection c = Open(Path.Combine(tmp, "fogep.sdf")))
                Assert.Equal(2L, Scalar(c, "SELECT COUNT(*) FROM TETEL WHERE FEJ_ID = 2"));
            // Same database CRC on both sides: the client answered NONE and kept its database.
            Assert.Equal(iface, File.ReadAllText(pdaiface));
            Assert.Equal("A kommunikáció befejeződött!", client.Notifier.ContentText);
        }

        [Fact]
        public void Job3_ServerDropsDuringDatabaseDownload_ClientEndsSession()
        {
            // The test plays the server on a free port. It offers a database CRC, expects GET,
            // announces 1000 bytes as an 8-byte length, then sends only 100 bytes and shuts down.
            // The client must end the session within 20 seconds and return 1.
            int port = FreePort();
            NotifiedClient client = new NotifiedClient(Params(port, "1"));
            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            try
            {
                System.Threading.Tasks.Task<int> session = System.Threading.Tasks.Task.Run(() => client.Connected());
                using (Socket s = server.AcceptSocket())
                {
                    // A new database is offered; the connection drops after 100 of its 1000 bytes.
                    s.Send(System.Text.Encoding.UTF8.GetBytes("DBCRC 1234ABCD"));
                    byte[] buf = new byte[16];
                    Assert.Equal("GET", System.Text.Encoding.UTF8.GetString(buf, 0, s.Receive(buf)));
                    s.Send(BitConverter.GetBytes(1000L));
                    s.Send(new byte[100]);
                    s.Shutdown(SocketShutdown.Both);
                }
                Assert.True(session.Wait(20000), "the client still waits for the rest of the database");
                Assert.Equal(1, session.Result);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void Job4_ServerNotRunning_ClientReportsIt()
        {
            // Nothing listens on the port, so Connected returns 0 and the notifier shows the
            // connection error text.
            NotifiedClient client = new NotifiedClient(Params(FreePort(), "1"));

            Assert.Equal(0, client.Connected());
            Assert.Equal("Nem sikerült a szerverre csatlakozni!", client.Notifier.ContentText);
        }

        [Fact]
        public void Job4_AfterGetServerIP_SessionStillReachesTheServer()
        {
            int port = FreePort();
            NotifiedClient client = new NotifiedClient(Params(port, "1"));
            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            try
            {
                // GetServerIP runs first, and the session must still reach the listener at the
                // address from parameter 122.
                client.GetServerIP();
                System.Threading.Tasks.Task<int> session = System.Threading.Tasks.Task.Run(() => client.Connected());
                // Poll waits up to 10 000 000 µs, ten seconds, for an incoming connection before
                // accepting it.
                Assert.True(server.Server.Poll(10000000, SelectMode.SelectRead), "the client did not connect");
                using (Socket s = server.AcceptSocket())
                    s.Send(System.Text.Encoding.UTF8.GetBytes("END"));
                Assert.True(session.Wait(20000));
                Assert.Equal(1, session.Result);
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>
        /// Exposes the protected taskbarNotifier so tests can read the last message shown.
        /// </summary>
        private sealed class NotifiedClient : ClientClass
        {
            public NotifiedClient(XmlPropertiesManager prop) : base(prop) { }
            public CustomUIControls.TaskbarNotifier Notifier { get { return taskbarNotifier; } }
        }

        /// <summary>A count sheet closed on the client and exported as the program exports it
        /// (FEJ_AT / TET_AT of garmenoDataSet into *FEJ.XML and *TET.XML).</summary>
        private void ClosedCountOnClient()
        {
            // Client sheet 1, closed and locked, with two items. It is read back under the names
            // FEJ_AT and TET_AT, so the exported XML carries those table names.
            using (SqlCeConnection c = NewDb(Path.Combine(tmp, "kliens.sdf")))
            {
                Exec(c, "INSERT INTO FEJ (ID, TIPUS, TARHELY, EI, TETELSZAM, LEZARVA, ZAROLVA) VALUES (1, 'LE', 'A1', 'B', 2, GETDATE(), 1)");
                Exec(c, "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, MENNYISEG) VALUES (1, 1, '111', 2.5)");
                Exec(c, "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, MENNYISEG) VALUES (2, 1, '222', 4)");
                DataSet ds = new DataSet("garmenoDataSet");
                ds.Namespace = "http://tempuri.org/garmenoDataSet.xsd";
                new SqlCeDataAdapter("SELECT * FROM FEJ where id = 1", c).Fill(ds, "FEJ_AT");
                new SqlCeDataAdapter("SELECT * FROM TETEL where fej_id = 1 ORDER BY ID", c).Fill(ds, "TET_AT");
                // The header and its items go to files that share a name prefix and end in FEJ.XML
                // and TET.XML.
                ds.Tables["FEJ_AT"].WriteXml(Path.Combine(export, "12_A1_1_FEJ.XML"));
                ds.Tables["TET_AT"].WriteXml(Path.Combine(export, "12_A1_1_TET.XML"));
            }
        }

        /// <summary>The main station's database, which already holds one sheet.</summary>
        private SqlCeConnection ServerDb()
        {
            // The server database already has header 1, so the received sheet must be stored as
            // header 2.
            SqlCeConnection c = NewDb(Path.Combine(tmp, "fogep.sdf"));
            Exec(c, "INSERT INTO FEJ (ID, TIPUS, TARHELY) VALUES (1, 'LE', 'X9')");
            Exec(c, "INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, MENNYISEG) VALUES (1, 1, '999', 1)");
            // The connection is closed before it is handed to the server.
            c.Close();
            return c;
        }

        private XmlPropertiesManager Params(int port, string begyujt)
        {
            string f = Path.Combine(tmp, "parameter.xml");
            // Items 122 and 124 give the server address and port, 331 and 332 the export and
            // import folders, 123 is "0", and 126 takes begyujt.
            File.WriteAllText(f, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Properties><group name=\"Kommunikacio\">" +
                Item(122, "127.0.0.1") + Item(123, "0") + Item(124, port.ToString()) + Item(126, begyujt) +
                Item(331, export) + Item(332, import) + "</group></Properties>");
            XmlPropertiesManager prop = new XmlPropertiesManager();
            Assert.True(prop.GetParameters(f));
            return prop;
        }

        private static string Item(int id, string value)
        {
            // Escape keeps paths and values valid inside the XML attribute.
            return "<item id=\"" + id + "\" name=\"p" + id + "\" value=\"" + System.Security.SecurityElement.Escape(value) + "\" />";
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is read and then released for the
            // test to use.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static SqlCeConnection NewDb(string path)
        {
            // An old file is deleted first so each database starts empty before the schema runs.
            if (File.Exists(path)) File.Delete(path);
            File.WriteAllBytes(path, new byte[0]); // an empty file is an empty database for the stand-in's SQLite
            SqlCeConnection c = Open(path);
            foreach (string s in Schema) Exec(c, s);
            return c;
        }

        private static SqlCeConnection Open(string path)
        {
            SqlCeConnection c = new SqlCeConnection("Data Source=" + path);
            c.Open();
            return c;
        }

        private static void Exec(SqlCeConnection c, string sql)
        {
            new SqlCeCommand(sql, c).ExecuteNonQuery();
        }

        /// <summary>
        /// COUNT(*) comes back as a long here, hence the 2L in the assertion.
        /// </summary>
        private static object Scalar(SqlCeConnection c, string sql)
        {
            return new SqlCeCommand(sql, c).ExecuteScalar();
        }
    }
}
