/*
 * Runs the PC side of the mobile link: a SOAP-over-HTTP service and a raw TCP channel that sends
 * the prepared database zip. WCFHelper.Init reads the IP and the two ports from Program.prop,
 * opens a ServiceHost for WCFService, and starts an asynchronous accept loop. Each accepted TCP
 * client gets the whole zip on a thread-pool thread and is then closed. WCFService unpacks
 * uploaded zips: text packages are routed to configured folders, XML packages are inserted into a
 * SQL CE database with new IDs, and JSON packages go to the form's handlers. Its other calls
 * compare database CRCs, hand out parameter and order files, and forward lookups to
 * Program.frminterface.pdaiface.vismaclass, returning JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using Garmeno;
using System.IO;
using C1.C1Zip;
using System.Data.SqlServerCe;
using System.Configuration;
using System.Data;

namespace PDAInterface.WCF {
    public class CikkList
    {
        public long ID { get; set; }
        public string NEV { get; set; }
        public string ME { get; set; }
        public decimal? EAR_BRUTTO { get; set; }
        public decimal? EAR_ABRUTTO { get; set; }
        public string CIKKSZAM { get; set; }
        public decimal? MENNYISEG { get; set; }
        public int PartnerCikkSzamlalo { get; set; }

        public string Tarhely { get; set; }
        public int? Gyariszam { get; set; }
    }

    /// <summary>
    /// Owns the service host and the TCP listener. Both stay null until Init runs, and Dispose acts
    /// only once host has been assigned.
    /// </summary>
    public class WCFHelper : IDisposable
    {
        ServiceHost host = null;
        TcpListener tcpListener = null;


        public WCFHelper()
        {
        }

        /// <summary>
        /// Any exception is logged and turns into false. If host.Open succeeds and a later step
        /// fails, the host stays open while false is returned; Dispose still closes it, because
        /// host is set.
        /// </summary>
        public bool Init()
        {
            System.Diagnostics.Trace.WriteLine("WCFHelper Init start");
            try {
                // Create a Uri object.
                string ip = string.Format("http://{0}:{1}/pdainterface", Program.prop.GetParamValue<string>((int)PDAParamList.ip, string.Empty), Program.prop.GetParamValue<int>((int)PDAParamList.tcpport, 10000));
                System.Diagnostics.Trace.WriteLine("WCFHelper IP: " + ip);
                Uri uri = new Uri(ip);
                
                host = new ServiceHost(typeof(WCFService), uri);
                BasicHttpBinding basicHttpBiding = new BasicHttpBinding();
                // Message size and reader quotas are raised to 200000000 bytes so that whole zip
                // packages fit when passed as byte[] arguments. The binding defaults are far
                // smaller and would reject them.
                basicHttpBiding.MaxReceivedMessageSize = 200000000;
                // Receive and send are each allowed three minutes for large packages, while
                // opening a channel is limited to ten seconds.
                basicHttpBiding.ReceiveTimeout = new TimeSpan(0, 3, 0);
                basicHttpBiding.SendTimeout = new TimeSpan(0, 3, 0);
                basicHttpBiding.OpenTimeout = new TimeSpan(0, 0, 10);
                basicHttpBiding.ReaderQuotas.MaxStringContentLength = 200000000;
                basicHttpBiding.ReaderQuotas.MaxArrayLength = 200000000;
                // In streamed mode the transport does not buffer the whole message body before
                // handing it on.
                basicHttpBiding.TransferMode = TransferMode.Streamed;
                // Add an endpoint, defining an interface, a binding and an address         
                host.AddServiceEndpoint(typeof(IWCFInterface), basicHttpBiding, uri);

                // Enable getting the metadata
                ServiceMetadataBehavior smb = new ServiceMetadataBehavior();
                // With HttpGetEnabled, clients can fetch the service metadata by HTTP GET at the
                // base address, which they need in order to generate proxies.
                smb.HttpGetEnabled = true;
                // Mono's WCF has no PolicyVersion setter; there the default policy version is used.
                void SetPolicyVersion() => smb.MetadataExporter.PolicyVersion = PolicyVersion.Policy15;
                // Putting the setter in a local function means the runtime resolves PolicyVersion
                // only when that function is first called. A missing member then surfaces as
                // MissingMethodException at the call inside this try, instead of while Init itself
                // is being compiled.
                try { SetPolicyVersion(); } catch (MissingMethodException) { }
                host.Description.Behaviors.Add(smb);

                System.Diagnostics.Trace.WriteLine("WCFHelper Open");
                // Make the service host accessible
                host.Open();

                // Parse throws on a malformed ip parameter, which sends control to the catch after
                // the service host is already open.
                IPAddress localaddress = IPAddress.Parse(Program.prop.GetParamValue<string>((int)PDAParamList.ip, string.Empty));
                // The listener accepts on all local interfaces at tcpport2 (default 10001), a port
                // separate from the HTTP one.
                tcpListener = new TcpListener(IPAddress.Any, Program.prop.GetParamValue<int>((int)PDAParamList.tcpport2, 10001));
                System.Diagnostics.Trace.WriteLine("WCFHelper Tcplistener start");
                tcpListener.Start();
                // This starts the accept chain. Each callback re-arms it, and the listener travels
                // as the async state.
                tcpListener.BeginAcceptTcpClient(new AsyncCallback(ListenerThread), tcpListener);


            } catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs as the completion callback for each accepted connection. The client is handed to
        /// the thread pool at once so that the next accept is posted without waiting for the
        /// transfer. When Dispose stops the listener, the pending EndAcceptTcpClient throws
        /// ObjectDisposedException, and swallowing it ends the chain quietly.
        /// </summary>
        void ListenerThread(IAsyncResult ar)
        {
            TcpListener listener = (TcpListener)ar.AsyncState;
            try {
                TcpClient client = listener.EndAcceptTcpClient(ar);

                ThreadPool.QueueUserWorkItem(new WaitCallback(SendDatabase), client);

                // tcpListener is the same object as listener here, so the loop keeps accepting on
                // one socket.
                listener.BeginAcceptTcpClient(new AsyncCallback(ListenerThread), tcpListener);
            } catch (ObjectDisposedException)
            {

            }
        }

        /// <summary>
        /// Sends the zip with no header or length prefix, so the receiver learns the end only when
        /// the connection is closed. adatbazistipus "2" selects garmenolite.zip; anything else,
        /// including the default "1", selects garmeno.zip in SettingsRW's current directory. The
        /// whole file is read into memory and the length is cast to int, so the file must stay
        /// below 2 GB.
        /// </summary>
        private void SendDatabase(Object obj)
        {
            TcpClient client = (TcpClient)obj;
            NetworkStream stream = client.GetStream();

            bool isSQLite = Program.prop.GetParamValue<string>((int)PDAParamList.adatbazistipus, "1") == "2";

            string fileName = Path.Combine(SettingsRW.GetCurrentDirectory(), isSQLite ? "garmenolite.zip" : "garmeno.zip");

            FileInfo fileInfo = new FileInfo(fileName);

            using (BinaryReader bin = new BinaryReader(File.OpenRead(fileName)))
            {
                byte[] data = bin.ReadBytes((int)fileInfo.Length);
                stream.Write(data, 0, (int)fileInfo.Length);
            }
            client.Close();
        }

        /// <summary>
        /// Stops the listener first, so no new database transfers start, and then closes the
        /// service host. Both steps are skipped when Init never created the host.
        /// </summary>
        public void Dispose()
        {
            if (host != null)
            {
                tcpListener?.Stop();
                host?.Close();
            }

        }
    }

    /// <summary>
    /// The database type and the zip path are fixed in the constructor from Program.prop. The CRC
    /// values are instead reread from pdaiface.xml through iparm on every access, so one DBToMobil
    /// call reads that file twice.
    /// </summary>
    public class WCFService : IWCFInterface
    {

        bool isSQLite;
        string databasezip;
        // read at each call: Mono keeps one service object for all calls, and Leltar3000 may have remade the zip meanwhile
        protected pdaiface iparm { get { return (pdaiface)SettingsRW.Load("pdaiface.xml", typeof(pdaiface)); } }

        public WCFService()
        {
            // Uses the same rule as SendDatabase: only the value "2" means the lite database and
            // its garmenolite.zip.
            isSQLite = Program.prop.GetParamValue<string>((int)PDAParamList.adatbazistipus, "1") == "2";

            databasezip = Path.Combine(SettingsRW.GetCurrentDirectory(), isSQLite ? "garmenolite.zip" : "garmeno.zip");

        }


        /// <summary>
        /// Both the input folder and the path are resolved against the process's current directory.
        /// The path must start with the input folder plus a trailing separator, compared
        /// case-insensitively. For example, "input\a.txt" passes, "input\..\x.txt" throws, and a
        /// rooted entry name also throws, because Path.Combine returns it unchanged. The separator
        /// keeps a sibling such as "inputx" from passing, and the original path string is returned,
        /// not the full form.
        /// </summary>
        private static string InsideInput(string path)
        {
            string baseDir = Path.GetFullPath("input").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Zip entry path is outside the input folder: " + path);
            return path;
        }

        public string SayHello()
        {
            return string.Format("v{0}", System.Reflection.Assembly.GetEntryAssembly().GetName().Version);
        }

        /// <summary>
        /// Every entry is first extracted into input, replacing any older file of the same name.
        /// Entries whose names start with fej or tet are only collected there. Others are routed by
        /// name prefix, and a name matching no type is just left in input. On success the form
        /// shows the total entry count and the method returns true. On any exception it logs, shows
        /// a failure message and returns false, and files already routed stay where they are.
        /// </summary>
        public bool PSIFromMobil(byte[] zipbytes)
        {
            // types and pathParamCode are parallel arrays: pathParamCode[i] is the parameter that
            // holds the target file name for types[i]. A code of 0 means the default name types[i]
            // + ".txt". For example, "psiren" at index 4 uses parameter 233, while "psilel" at
            // index 2 becomes psilel.txt.
            string[] types = new string[] { "psicimke", "psiegyeb", "psilel", "psibev", "psiren", "psi_atel", "psi_atta", "psi_atst", "psi_sele", "psi_kalo", "psi_egyc", "psi_egyn", "psi_atvta", "anonym" };
            int[] pathParamCode = new int[] { 0, 243, 0, 232, 233, 235, 236, 237, 238, 239, 240, 241, 343, 0 };
            string interfaceDir = string.Empty;
            // Parameter 29 supplies interfaceDir, which only the psicimke route uses.
            Program.prop.GetParamValue(29, ref interfaceDir);

            List<string> xmlFiles = new List<string>();

            MemoryStream pi = new MemoryStream(zipbytes);
            pi.Position = 0;
            C1ZipFile zip = new C1ZipFile(pi);

            try
            {
                foreach (C1ZipEntry entry in zip.Entries)
                {                    
                    string sourceFileName = InsideInput(Path.Combine("input", entry.FileName));
                    if (File.Exists(sourceFileName))
                        File.Delete(sourceFileName);
                    entry.Extract(sourceFileName);

                    string filename = entry.FileName.ToLower();
                    if (filename.StartsWith("fej") || filename.StartsWith("tet"))
                    {
                        xmlFiles.Add(sourceFileName);
                    }
                    else
                    {
                        string targetPath = string.Empty;

                        // No type is a prefix of another, so each entry matches at most one type
                        // even though the loop checks all of them.
                        for (int typeno = 0; typeno < types.Length; typeno++)
                        {
                            string tipus = types[typeno];

                            if (entry.FileName.ToLower().StartsWith(tipus))
                            {
                                // A psicimke entry is copied, overwriting any existing file, into
                                // interfaceDir. It is named after parameter 30, or psicimke.txt
                                // when that parameter is empty.
                                if (tipus == "psicimke")
                                {
                                    string filenev = string.Empty;
                                    Program.prop.GetParamValue(30, ref filenev);
                                    if (filenev == string.Empty)
                                        File.Copy(sourceFileName, interfaceDir + "\\psicimke.txt", true);
                                    else
                                        File.Copy(sourceFileName, interfaceDir + "\\" + filenev, true);
                                }
                                else
                                {
                                    string line;
                                    TextWriter w = null;
                                    TextReader r = null;
                                    // The target folder comes from parameter 23 for every
                                    // remaining type except psilel, which alone reads parameter
                                    // 25.
                                    if ((tipus.StartsWith("psi_") || tipus == "psiren" || tipus == "psibev" || tipus == "anonym") || tipus == "psiegyeb")
                                        Program.prop.GetParamValue(23, ref targetPath);
                                    else
                                        Program.prop.GetParamValue(25, ref targetPath);

                                    // Ez itt triksz volt, mert néhány paraméter még nem volt létrehozva, de akkor meg kellett az eredeti nevüket is tartani 
                                    string filename2 = string.Empty;
                                    // If reading the name parameter throws, the default name type
                                    // + ".txt" is used instead, so a missing parameter does not
                                    // abort the package.
                                    try
                                    {
                                        // Ha 0 akkor pedig alapnevet vesz fel
                                        if (pathParamCode[typeno] != 0)
                                            Program.prop.GetParamValue(pathParamCode[typeno], ref filename2);
                                        else
                                            filename2 = tipus + ".txt";
                                    }
                                    catch
                                    {
                                        filename2 = tipus + ".txt";
                                    }

                                    // The source is read, and the target later written, with
                                    // Encoding.Default, so text passes through in the system code
                                    // page unchanged.
                                    r = new StreamReader(sourceFileName, System.Text.Encoding.Default);
                                    // A name without the "@B" marker collects the whole file into
                                    // one target. A name with it sends each line to its own file,
                                    // named by a field of that line.
                                    if (!filename2.ToUpper().Contains("@B"))
                                    {
                                        // For psilel, a non-empty psigyujtokoddustrans parameter
                                        // replaces the file name. This applies only in the branch
                                        // without @B.
                                        if (tipus.ToLower() == "psilel")
                                        {
                                            string gyujtokod = string.Empty;
                                            Program.prop.GetParamValue((int)PDAParamList.psigyujtokoddustrans, ref gyujtokod);
                                            if (!String.IsNullOrEmpty(gyujtokod))
                                            {
                                                filename2 = gyujtokod;
                                            }
                                        }

                                        // The writer opens in append mode, so repeated packages
                                        // accumulate in the same target file instead of replacing
                                        // it.
                                        w = new StreamWriter(targetPath + "\\" + filename2, true, System.Text.Encoding.Default);
                                        while ((line = r.ReadLine()) != null)
                                        {
                                            w.WriteLine(line);
                                        }
                                        w.Close();
                                        w.Dispose();
                                    }
                                    else
                                    {
                                        //Items
                                        while ((line = r.ReadLine()) != null)
                                        {
                                            string[] tomb = line.Split(new Char[] { ',' });
                                            string search = tipus.ToUpper() == "PSIEGYEB" ? tomb[0] : tomb[1];
                                            string filename3 = filename2.Replace("@B", search);
                                            w = new StreamWriter(targetPath + "\\" + filename3, true, System.Text.Encoding.Default);

                                            w.WriteLine(line);
                                            w.Close();
                                            w.Dispose();
                                        }

                                    }
                                    r.Close();
                                    r.Dispose();
                                }
                            }
                        }
                    }
                }
                // The count covers every entry in the zip, including fej/tet files and names that
                // matched no type.
                Program.frminterface.SetText(zip.Entries.Count.ToString() + " csomag átvétele megtörtént!");
            }
            catch(Exception e)
            {
                Trace.WriteLine(e.ToString());

                Program.frminterface.SetText("A csomagok átvétele nem sikerült!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles each entry whose name starts with "fej" as one package. The suffix after the
        /// first three characters is lowercased and used to find "tetel" + suffix, which is
        /// required, and "gyszam" + suffix, which is optional. For example, "FEJ01.xml" pairs with
        /// "tetel01.xml" and "gyszam01.xml", case-insensitively, and a fej entry without its tetel
        /// is skipped silently. Each package gets new IDs and is inserted in its own transaction.
        /// </summary>
        public bool XMLFromMobil(byte[] zipbytes)
        {
            Trace.WriteLine("WCF XML leltárcsomagok átvétele");

            MemoryStream pi = new MemoryStream(zipbytes);
            pi.Seek(0, SeekOrigin.Begin);
            C1ZipFile zip = new C1ZipFile(pi);

            int csomagcount = 0;

            // The SQL CE connection string comes from the application configuration under the
            // settings key named here.
            String ConnStr = ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings.interfaceConnectionString"].ConnectionString;

            using (SqlCeConnection conn = new SqlCeConnection(ConnStr))
            {
                conn.Open();
                try
                {
                    DataSet dsxml = new DataSet("garmenoDataSet");
                    dsxml.Namespace = "http://tempuri.org/garmenoDataSet.xsd";

                    // Filling with these id=0 queries gives the DataSet tables the column layout
                    // of FEJ, TETEL and TETEL_SARS. The command builders derive the insert, update
                    // and delete statements from the same queries.
                    SqlCeDataAdapter FEJAdapter = new SqlCeDataAdapter("SELECT * FROM FEJ where id=0", conn);
                    SqlCeCommandBuilder FEJBuilder = new SqlCeCommandBuilder(FEJAdapter);

                    FEJAdapter.InsertCommand = FEJBuilder.GetInsertCommand();
                    FEJAdapter.UpdateCommand = FEJBuilder.GetUpdateCommand();
                    FEJAdapter.DeleteCommand = FEJBuilder.GetDeleteCommand();

                    SqlCeDataAdapter TETELAdapter = new SqlCeDataAdapter("SELECT * FROM TETEL where id=0", conn);
                    SqlCeCommandBuilder TETELBuilder = new SqlCeCommandBuilder(TETELAdapter);

                    TETELAdapter.InsertCommand = TETELBuilder.GetInsertCommand();
                    TETELAdapter.UpdateCommand = TETELBuilder.GetUpdateCommand();
                    TETELAdapter.DeleteCommand = TETELBuilder.GetDeleteCommand();

                    SqlCeDataAdapter GyariszamAdapter = new SqlCeDataAdapter("SELECT * FROM TETEL_SARS where id=0", conn);
                    SqlCeCommandBuilder GyariszamBuilder = new SqlCeCommandBuilder(GyariszamAdapter);

                    GyariszamAdapter.InsertCommand = GyariszamBuilder.GetInsertCommand();
                    GyariszamAdapter.UpdateCommand = GyariszamBuilder.GetUpdateCommand();
                    GyariszamAdapter.DeleteCommand = GyariszamBuilder.GetDeleteCommand();

                    FEJAdapter.Fill(dsxml, "FEJ_ATAD");
                    TETELAdapter.Fill(dsxml, "TETEL_ATAD");
                    GyariszamAdapter.Fill(dsxml, "GYSZAM_ATAD");

                    // This one command object is reused, with its CommandText swapped, for both
                    // next-ID queries in every package.
                    SqlCeCommand sce = new SqlCeCommand("SELECT COALESCE(MAX(id),0)+1 FROM FEJ", conn);

                    foreach (C1ZipEntry entry in zip.Entries)
                    {
                        if (!entry.FileName.ToLower().StartsWith("fej"))
                            continue;

                        C1ZipEntry tetelEntry = null, gyszamEntry = null;
                        string index = entry.FileName.Substring(3).ToLower();
                        foreach (C1ZipEntry tet in zip.Entries)
                        {
                            if (tet.FileName.ToLower() == ("tetel" + index))
                                tetelEntry = tet;
                            if (tet.FileName.ToLower() == ("gyszam" + index))
                                gyszamEntry = tet;
                        }

                        if (tetelEntry == null)
                            continue;

                        // The next free IDs are MAX(id)+1, or 1 for an empty table. For example, a
                        // highest FEJ id of 41 gives minid_fej 42. They are recomputed for every
                        // package because the previous package's rows are already committed.
                        sce.CommandText = "SELECT COALESCE(MAX(id),0)+1 FROM FEJ";
                        Int32 minid_fej = Convert.ToInt32((sce.ExecuteScalar()));

                        sce.CommandText = "SELECT COALESCE(MAX(id),0)+1 FROM TETEL";
                        Int32 minid_item = Convert.ToInt32((sce.ExecuteScalar()));

                        // Clearing the tables keeps rows from the previous package from being
                        // inserted again along with the new ones.
                        dsxml.Tables["FEJ_ATAD"].Clear();
                        dsxml.Tables["TETEL_ATAD"].Clear();
                        dsxml.Tables["GYSZAM_ATAD"].Clear();

                        // The GUID prefix gives each package's extracted copies unique names, so
                        // the XML read next cannot pick up an older file with the same entry name.
                        string guid = Guid.NewGuid().ToString().Replace("-", "");
                        string fejFile = InsideInput(@".\input\" + guid + entry.FileName);
                        string tetelFile = InsideInput(@".\input\" + guid + tetelEntry.FileName);
                        string gyszamFile = gyszamEntry != null ? InsideInput(@".\input\" + guid + gyszamEntry.FileName) : null;
                        entry.Extract(fejFile);
                        tetelEntry.Extract(tetelFile);
                        if (gyszamEntry != null)
                            gyszamEntry.Extract(gyszamFile);

                        dsxml.Tables["FEJ_ATAD"].ReadXml(fejFile);
                        dsxml.Tables["TETEL_ATAD"].ReadXml(tetelFile);
                        if (gyszamEntry != null)
                        {
                            dsxml.Tables["GYSZAM_ATAD"].ReadXml(gyszamFile);
                        }

                        // Only the first header row is rewritten, so each fej file is expected to
                        // hold one header. The device's own ID is kept in KIEGYFT before ID takes
                        // the new value. TETELSZAM gets the item count, BEERKEZETT the arrival
                        // time, and ZAROLVA false.
                        dsxml.Tables["FEJ_ATAD"].Rows[0]["KIEGYFT"] = dsxml.Tables["FEJ_ATAD"].Rows[0]["ID"];
                        dsxml.Tables["FEJ_ATAD"].Rows[0]["ID"] = minid_fej;
                        dsxml.Tables["FEJ_ATAD"].Rows[0]["TETELSZAM"] = dsxml.Tables["TETEL_ATAD"].Rows.Count;
                        dsxml.Tables["FEJ_ATAD"].Rows[0]["BEERKEZETT"] = DateTime.Now;
                        dsxml.Tables["FEJ_ATAD"].Rows[0]["ZAROLVA"] = false;

                        // Items get sequential new IDs and the new header ID. A serial row is
                        // moved over when its TETEL_ID matches the item's old ID and its DOBOZ is
                        // null, and setting DOBOZ to "1" stops it matching a later item. For
                        // example, with minid_item 100 and old IDs 7 and 8, items become 100 and
                        // 101, and serial rows with TETEL_ID 7 become 100. Serial rows that
                        // already carried a DOBOZ value keep their old TETEL_ID.
                        foreach (DataRow row in dsxml.Tables["TETEL_ATAD"].Rows)
                        {
                            row["FEJ_ID"] = minid_fej;

                            if (dsxml.Tables["GYSZAM_ATAD"] != null)
                            {
                                foreach (DataRow gyszamRow in dsxml.Tables["GYSZAM_ATAD"].Rows)
                                {
                                    if ((gyszamRow["DOBOZ"] == DBNull.Value) && (Convert.ToInt32(gyszamRow["TETEL_ID"]) == Convert.ToInt32(row["ID"])))
                                    {
                                        gyszamRow["tetel_id"] = minid_item;
                                        gyszamRow["doboz"] = "1";
                                    }
                                }
                            }

                            row["ID"] = minid_item;
                            minid_item++;
                        }

                        // The insert commands are bound to the transaction so that the header,
                        // item and serial inserts of one package commit or roll back together.
                        SqlCeTransaction tran = conn.BeginTransaction();
                        FEJAdapter.InsertCommand.Transaction = tran;
                        TETELAdapter.InsertCommand.Transaction = tran;
                        GyariszamAdapter.InsertCommand.Transaction = tran;

                        try
                        {
                            FEJAdapter.Update(dsxml.Tables["FEJ_ATAD"]);
                            TETELAdapter.Update(dsxml.Tables["TETEL_ATAD"]);
                            // Failures while inserting serial rows are swallowed, so the header
                            // and items still commit without them.
                            try
                            {
                                GyariszamAdapter.Update(dsxml.Tables["GYSZAM_ATAD"]);
                            }
                            catch
                            {
                            };
                        }
                        catch (Exception e)
                        {
                            // On a header or item failure this package is rolled back and the call
                            // returns false. Packages committed earlier in the same call stay in
                            // the database, and the form is not updated.
                            tran.Rollback();
                            conn.Close();
                            Trace.WriteLine(e.ToString());
                            return false;
                        }

                        tran.Commit();

                        // After a commit, a second copy of the files is extracted under a 12-hour
                        // time-of-day prefix such as "031502123". The GUID-prefixed copies remain
                        // in input as well.
                        string guid2 = DateTime.Now.ToString("hhmmssfff");
                        entry.Extract(InsideInput(@".\input\" + guid2 + entry.FileName));
                        tetelEntry.Extract(InsideInput(@".\input\" + guid2 + tetelEntry.FileName));
                        if (gyszamEntry != null)
                            gyszamEntry.Extract(InsideInput(@".\input\" + guid2 + gyszamEntry.FileName));

                        csomagcount++;
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }

            // The form is updated only when at least one package was inserted. The method returns
            // true even when no package matched.
            if (csomagcount > 0)
                Program.frminterface.SetText(csomagcount.ToString() + " csomag átvétele megtörtént wifin");

            return true;
        }

        /// <summary>
        /// Each entry is extracted with a yyyyMMddHHmmssfff timestamp prefix. If atvetel_tipusa is
        /// "10", the lowercased path goes to JSONToVisma; otherwise it goes to CopyMobilToPCWCF.
        /// Unlike the other upload calls, a failure is logged, shown on the form and rethrown to
        /// the service caller instead of returning false.
        /// </summary>
        public bool JSONFromMobil(byte[] zipbytes)
        {
            int csomagcount = 0;
            try
            {
                MemoryStream pi = new MemoryStream(zipbytes);
                pi.Seek(0, SeekOrigin.Begin);
                C1ZipFile zip = new C1ZipFile(pi);

                int db = 0;
                foreach (C1ZipEntry entry in zip.Entries)
                {
                    string fileName = InsideInput($".\\input\\{DateTime.Now:yyyyMMddHHmmssfff}{entry.FileName}");
                    entry.Extract(fileName);

                    if (Program.frminterface.pdaiface.atvetel_tipusa == "10")
                        Program.frminterface.pdaiface.vismaclass.JSONToVisma(fileName.ToLower()); else
                    {
                        Program.frminterface.adbComm.CopyMobilToPCWCF(fileName);
                    }

                    db++;
                }

                // db counts every entry handled, whichever path processed it.
                if (db> 0)
                    Program.frminterface.SetText(db.ToString() + " csomag átvétele megtörtént wifin");
                return true;

            }
            catch (Exception Excep)
            {
                Trace.WriteLine(Excep.ToString());
                Program.frminterface.SetText("Az adatátvétel nem sikerült wifin!");
                throw Excep;
            }

        }

        /// <summary>
        /// Compares the device's CRC with the stored one for the active database type, ignoring
        /// case. An empty string means the device already has the current zip; otherwise the stored
        /// CRC is returned in lowercase. A null crc throws before any comparison.
        /// </summary>
        public string DBToMobil(string crc)
        {
            if (isSQLite)
            {
                if (crc.ToLower() == iparm.zipcrc32_lite.ToLower())
                    return string.Empty;
            } else
            {
                if (crc.ToLower() == iparm.zipcrc32.ToLower())
                    return string.Empty;
            }

            FileInfo fileInfo = new FileInfo(databasezip);

            return isSQLite ? iparm.zipcrc32_lite.ToLower() : iparm.zipcrc32.ToLower();
        }

        /// <summary>
        /// Follows DBToMobil's rule and also reports the zip size through length. length stays 0
        /// when the CRCs match. When they differ, a missing zip file makes FileInfo.Length throw.
        /// </summary>
        public string DBToMobilSize(string crc, out long length)
        {
            length = 0;
            if (isSQLite)
            {
                if (crc.ToLower() == iparm.zipcrc32_lite.ToLower())
                    return string.Empty;
            }
            else
            {
                if (crc.ToLower() == iparm.zipcrc32.ToLower())
                    return string.Empty;
            }

            FileInfo fileInfo = new FileInfo(databasezip);
            length = fileInfo.Length;
            return isSQLite ? iparm.zipcrc32_lite.ToLower() : iparm.zipcrc32.ToLower();

        }

        public string ParameterToMobil()
        {
            string parameters = null;

            // FileShare.ReadWrite allows parameter.xml to be read while another process has it
            // open for writing.
            using (TextReader sr = new StreamReader(File.Open("parameter.xml", FileMode.Open,FileAccess.Read, FileShare.ReadWrite)))
            {
                parameters = sr.ReadToEnd();
            }

            return parameters;
        }

        /// <summary>
        /// Works as a one-shot handoff: srend.json is deleted after it is read, so each file is
        /// delivered once. An empty string means there is nothing pending.
        /// </summary>
        public string SzallrendToMobil()
        {
            if (File.Exists("srend.json"))
            {
                string srend = string.Empty;

                using (TextReader sr = new StreamReader("srend.json"))
                {
                    srend = sr.ReadToEnd();
                }

                File.Delete("srend.json");

                return srend;
            }
            else return string.Empty;
        }

        /// <summary>
        /// Uses the same read-once handoff as SzallrendToMobil, here for vrend.json.
        /// </summary>
        public string VevorendToMobil()
        {
            if (File.Exists("vrend.json"))
            {
                string srend = string.Empty;

                using (TextReader sr = new StreamReader("vrend.json"))
                {
                    srend = sr.ReadToEnd();
                }

                File.Delete("vrend.json");

                return srend;
            }
            else return string.Empty;
        }

        public string BizMobilToPC(string commClass)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hands the status list to the back-end object unchanged, with no result returned to the
        /// caller.
        /// </summary>
        public void OnlineRendelesStatus(List<Opus4000DAL.Model.BizStatusz> bizStatusz)
        {
            Program.frminterface.pdaiface.vismaclass.InsertBizStatusz(bizStatusz);
        }

        public string OnlineVevorendLista()
        {
            // The flag passed to Rendelesek selects the kind of order: false lists customer orders
            // here, and true lists the supplier orders in OnlineSzallrendLista.
            var fejek = Program.frminterface.pdaiface.vismaclass.Rendelesek(false);
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        public string OnlineSzallrendLista()
        {
            var fejek = Program.frminterface.pdaiface.vismaclass.Rendelesek(true);
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        public string OnlineVevoszamlaLista()
        {
            var fejek = Program.frminterface.pdaiface.vismaclass.Vevoszamla();
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        /// <summary>
        /// The site and warehouse codes pass through unchanged to narrow the same lookups used by
        /// the unfiltered list calls.
        /// </summary>
        public string OnlineVevorendListaRaktar(string telephely, string raktarkod)
        {
            var fejek = Program.frminterface.pdaiface.vismaclass.Rendelesek(false, telephely, raktarkod);
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        public string OnlineSzallrendListaRaktar(string telephely, string raktarkod)
        {
            var fejek = Program.frminterface.pdaiface.vismaclass.Rendelesek(true, telephely, raktarkod);
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        public string OnlineVevoszamlaListaRaktar(string telephely, string raktarkod)
        {
            var fejek = Program.frminterface.pdaiface.vismaclass.Vevoszamla(telephely, raktarkod);
            return Newtonsoft.Json.JsonConvert.SerializeObject(fejek);
        }

        /// <summary>
        /// Takes a JSON list of headers, attaches each header's items from RendelesTetelek, and
        /// returns the CommClass list as JSON. Headers are processed in the order they arrive.
        /// </summary>
        public string OnlineVevorendToMobil(string fejek)
        {
            var fejek2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Opus4000DAL.Model.FEJ>>(fejek);
            List<PDAInterface.JSONClass.CommClass> commClasses = new List<PDAInterface.JSONClass.CommClass>();

            foreach(var fej in fejek2)
            {
                var commClass = new PDAInterface.JSONClass.CommClass() { fej = fej };
                commClass.tetelList = Program.frminterface.pdaiface.vismaclass.RendelesTetelek(fej);
                commClasses.Add(commClass);                
            }

            var str = Newtonsoft.Json.JsonConvert.SerializeObject(commClasses);
            return str;

        }

        /// <summary>
        /// Builds the same structure as OnlineVevorendToMobil and fetches its items through the
        /// same RendelesTetelek call.
        /// </summary>
        public string OnlineSzallrendToMobil(string fejek)
        {
            var fejek2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Opus4000DAL.Model.FEJ>>(fejek);
            List<PDAInterface.JSONClass.CommClass> commClasses = new List<PDAInterface.JSONClass.CommClass>();

            foreach (var fej in fejek2)
            {
                var commClass = new PDAInterface.JSONClass.CommClass() { fej = fej };
                commClass.tetelList = Program.frminterface.pdaiface.vismaclass.RendelesTetelek(fej);
                commClasses.Add(commClass);
            }

            var str = Newtonsoft.Json.JsonConvert.SerializeObject(commClasses);
            return str;

        }

        public string InterfaceVersion()
        {
             // Returns the bare version string, without the "v" prefix that SayHello adds.
             return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Every filter argument is passed through unchanged, including the optional ones left at
        /// their null or false defaults, and the back-end result is serialised to JSON.
        /// </summary>
        public string GetCikkList(string filter, bool barhol, cikkkeszlet cikkKeszlet, int? partner = null, bool csakpartnercikk = false, string raktar = null, string telephely = null)
        {
            var cikkList = Program.frminterface.pdaiface.vismaclass.GetCikkList(filter, barhol, cikkKeszlet, partner, csakpartnercikk, raktar, telephely);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikkList);
        }

        /// <summary>
        /// Each lookup method below forwards its arguments to the matching back-end method and
        /// returns the result serialised with Newtonsoft.Json.
        /// </summary>
        public string GetCikk(string barcode, string raktarkod = null, string telephelykod = null)
        {
            var cikk = Program.frminterface.pdaiface.vismaclass.GetCikk(barcode, raktarkod, telephelykod);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikk);
        }

        public string GetCikkByCikkszam(string cikkszam)
        {
            var cikk = Program.frminterface.pdaiface.vismaclass.GetCikkByCikkszam(cikkszam);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikk);
        }

        public string GetKeszletByCikkszam(string cikkszam)
        {
            var cikk = Program.frminterface.pdaiface.vismaclass.GetKeszletByCikkszam(cikkszam);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikk);
        }

        public string GetKeszletByCikkszamRaktar(string cikkszam, string telephely, string raktar)
        {
            var cikk = Program.frminterface.pdaiface.vismaclass.GetKeszletByCikkszamRaktar(cikkszam, telephely, raktar);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikk);
        }


        public string GetCikkByID(int id)
        {
            var cikk = Program.frminterface.pdaiface.vismaclass.GetCikkByID(id);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikk);
        }

        public string GetCikkKodByID(int id)
        {
            var cikkkod = Program.frminterface.pdaiface.vismaclass.GetCikkKodByID(id);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikkkod);
        }

        public string GetCikkKodByCikkszam(string cikkszam)
        {
            var cikkkod = Program.frminterface.pdaiface.vismaclass.GetCikkKodByCikkszam(cikkszam);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikkkod);
        }


        /// <summary>
        /// Builds the same structure as the order variants, but the items come from
        /// VevoszamlaTetelek.
        /// </summary>
        public string OnlineVevoszamlaToMobil(string fejek)
        {
            var fejek2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Opus4000DAL.Model.FEJ>>(fejek);
            List<PDAInterface.JSONClass.CommClass> commClasses = new List<PDAInterface.JSONClass.CommClass>();

            foreach (var fej in fejek2)
            {
                var commClass = new PDAInterface.JSONClass.CommClass() { fej = fej };
                commClass.tetelList = Program.frminterface.pdaiface.vismaclass.VevoszamlaTetelek(fej);
                commClasses.Add(commClass);
            }

            var str = Newtonsoft.Json.JsonConvert.SerializeObject(commClasses);
            return str;

        }

        /// <summary>
        /// Returns the back-end's price pair directly rather than as JSON, so the service
        /// serialiser encodes the tuple.
        /// </summary>
        public Tuple<decimal?, decimal?> GetPartnerAr(string partnerkod, string cikkszam, decimal mennyiseg)
        {
            return Program.frminterface.pdaiface.vismaclass.PartnerAr(partnerkod, cikkszam, mennyiseg);
        }

        public string GetAllKeszletByCikkszam(string cikkszam)
        {
            var cikketlist = Program.frminterface.pdaiface.vismaclass.GetAllKeszletByCikkszam(cikkszam);
            return Newtonsoft.Json.JsonConvert.SerializeObject(cikketlist);
        }

        /// <summary>
        /// Both boolean checks here and below return the back-end's answer unchanged.
        /// </summary>
        public bool FutarCimke(string szamlaszam)
        {
            return Program.frminterface.pdaiface.vismaclass.FutarCimke(szamlaszam);
        }

        public bool GyariszamEllenorzes(string cikkszam, string gyariszam)
        {
            return Program.frminterface.pdaiface.vismaclass.GyariszamEllenorzes(cikkszam, gyariszam);
        }
    }
}
