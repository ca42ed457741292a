/*
 * Runs a TCP server that serves one client connection at a time and moves data both ways. It pulls
 * a zip of paired FEJ/TET XML files, unpacks it into the import directory and inserts each pair
 * into the SQL CE database, and it pushes the sdfzip file when the client answers the checksum
 * with GET. OnClientConnect either runs the whole pull-then-push sequence itself or arms
 * Read_Callback to wait for a single SENDXML or GETDB command. Every connection sits in the shared
 * m_socWorker field, and BeginAccept is issued again only once that connection is finished.
 * Commands are plain UTF-8 strings compared against whole reads, and files use SocketBase's
 * length-prefixed transfer.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Xml;
using C1.C1Zip;
using System.IO;

using XmlUtils;
using XmlUtils.XmlProperties;

namespace SocketClass
{
	/// <summary>
	/// ServerClass is the socket server class used to create the server. 
	/// Overview:
	///  - OnClientConnect()- is event handler called when socket server is made.
	/// </summary>
	public class ServerClass : SocketBase
    {
        public AsyncCallback pfnWorkerCallBack;
        /// <summary>
        /// Listening socket; every connection path ends by calling BeginAccept on it again, either
        /// in OnClientConnect or in Read_Callback's finally block.
        /// </summary>
        public Socket m_socListener;
        /// <summary>
        /// The one connection being served, used by GetXML, SendDB and both callbacks; it is
        /// overwritten on each accept, so accepts are re-armed only after it has been closed.
        /// </summary>
        public Socket m_socWorker;
        public UdpClient m_UDP;

        private int port;
        private string fogep_utvonal;
        /// <summary>
        /// Neither constructor assigns this, so the caller must set it before any SENDXML exchange;
        /// LoadLeltarDataFromXml opens it when needed and closes it on success or failure.
        /// </summary>
        public SqlCeConnection ceConn;
        /// <summary>
        /// Directory scanned for *FEJ.XML files; both constructors set it to the same path that
        /// received zips are extracted into.
        /// </summary>
        public string sImpFilesDir;
        private XmlPropertiesManager prop;
        /// <summary>
        /// These are DataTable names inside the DataSet; the SQL text uses the database table names
        /// FEJ and TETEL.
        /// </summary>
        private string FEJ = "FEJ_AT";
        private string TETEL = "TET_AT";
        /// <summary>
        /// Receive buffer for command mode, pocketsize bytes long; a command has to arrive in one
        /// read to match.
        /// </summary>
        private Byte[] recbuf;

        /// <summary>
        /// Reads the extraction path (parameter 332) and the port (parameter 124, parsed with
        /// Convert.ToInt32, so a non-numeric value throws here), then starts listening before the
        /// constructor returns.
        /// </summary>
        public ServerClass(XmlUtils.XmlProperties.XmlPropertiesManager _prop)
        {
            string pstr = string.Empty;
            recbuf = new Byte[pocketsize];
            prop = _prop;

            prop.GetParamValue(332, ref fogep_utvonal);
            prop.GetParamValue(124, ref pstr);
            port = Convert.ToInt32(pstr);

            sImpFilesDir = fogep_utvonal;

            m_socListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPEndPoint ipLocal = new IPEndPoint(IPAddress.Any, port);
            
            m_socListener.Bind(ipLocal);		//Bind to local IP Address.
            m_socListener.Listen(4);			//Start listening..

            //Create the call back for any client connections...
            m_socListener.BeginAccept(new AsyncCallback(OnClientConnect), null);

            // A UDP client is bound to the same port number as the TCP listener, with broadcast
            // enabled.
            m_UDP = new UdpClient(port,AddressFamily.InterNetwork);
            m_UDP.EnableBroadcast=true;
            m_UDP.BeginReceive(new AsyncCallback(OnUDPClientConnect), null);
        }


		/// <summary>
		/// Uses the given directory and the fixed TCP port 8112; no UDP client is created and no
		/// XmlPropertiesManager is stored.
		/// </summary>
		public ServerClass(string utvonal)
		{
			sImpFilesDir = fogep_utvonal = utvonal;
			
			m_socListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			IPEndPoint ipLocal = new IPEndPoint(IPAddress.Any, 8112);

			//Bind to local IP Address.
			m_socListener.Bind( ipLocal );		
			//Start listening..
			m_socListener.Listen( 4 );			
			//Create the call back for any client connections...
			m_socListener.BeginAccept (new AsyncCallback ( OnClientConnect ), null);

        }

        /// <summary>
        /// Asks the client for its XML files with GETXML, receives the zip, extracts it, imports
        /// the pairs and answers OK, or HIBA if any step throws.
        /// </summary>
        private int GetXML()
        {
            Byte[] tmpbuf = new Byte[pocketsize];
            m_socWorker.Send(System.Text.Encoding.UTF8.GetBytes("GETXML"));

            // A single read decides the outcome: only the exact reply "OK" starts the transfer;
            // any other reply returns without sending anything back.
            int byte_received = m_socWorker.Receive(tmpbuf);
            string isok = new string(System.Text.Encoding.UTF8.GetChars(tmpbuf, 0, byte_received));
            if (isok == "OK")
            {
                try
                {
                    GetFile(m_socWorker, Path.Combine(fogep_utvonal, "tmp.zip"));
                    C1ZipFile z1 = new C1ZipFile(Path.Combine(fogep_utvonal, "tmp.zip"));

                    // Every target is resolved before anything is written, so one entry that would
                    // land outside fogep_utvonal makes GetEntryTarget throw and nothing at all is
                    // extracted.
                    string[] targets = new string[z1.Entries.Count];
                    for (int i = 0; i < z1.Entries.Count; i++)
                        targets[i] = GetEntryTarget(fogep_utvonal, z1.Entries[i].FileName);

                    for (int i = 0; i < z1.Entries.Count; i++)
                    {
                        string entryName = z1.Entries[i].FileName;
                        // Entries whose names end in a slash or backslash are directories and are
                        // only created.
                        if (entryName.EndsWith("/") || entryName.EndsWith("\\"))
                        {
                            Directory.CreateDirectory(targets[i]);
                            continue;
                        }
                        // Parent folders are created first because Extract writes to the full
                        // target path.
                        Directory.CreateDirectory(Path.GetDirectoryName(targets[i]));
                        z1.Entries.Extract(i, targets[i]);
                    }

                    // If the import throws, control jumps to the catch and the client receives
                    // HIBA instead of OK.
                    LoadLeltarDataFromXml();

                    m_socWorker.Send(System.Text.Encoding.UTF8.GetBytes("OK"));

                    // Entries are counted as FEJ/TET pairs: 6 entries are reported as 3 packages,
                    // and integer division drops an unpaired one.
                    taskbarNotifier.ShowInvoke("Kommunikáció", (z1.Entries.Count / 2) + " csomag átvétele megtörtént!", 300, 3000, 300);
                }
                catch (Exception ex)
                {
                    m_socWorker.Send(System.Text.Encoding.UTF8.GetBytes("HIBA"));
                    taskbarNotifier.ShowInvoke("Kommunikáció", "A csomagok átvétele nem sikerült!", 300, 5000, 300);
                }
            
            }

            return 1;

        }

		/// <summary>
		/// Offers the client the sdfzip file: sends the stored checksum, and sends the file only
		/// when the client asks for it.
		/// </summary>
		public int SendDB()
		{
            Byte[] tmpbuf = new Byte[pocketsize];
			
			getIfaceParm();

			// This send sits outside the try, so a socket error here reaches the caller instead of
			// the failure notice.
			int byte_send = m_socWorker.Send(System.Text.Encoding.UTF8.GetBytes("DBCRC "+iparm.zipcrc32));
            try
            {
                int byte_received = m_socWorker.Receive(tmpbuf);
                string getdb = new string(System.Text.Encoding.UTF8.GetChars(tmpbuf, 0, byte_received));
                // Only the exact reply "GET" starts the transfer; any other reply ends the method
                // with nothing more sent.
                if (getdb == "GET")
                {

                    taskbarNotifier.ShowInvoke("Kommunikáció", "Törzsadatok átadása folyamatban", 300, 30000, 300);
                    // SendFile blocks until the asynchronous send completes and rethrows its
                    // error, so the catch below also covers a failed transfer.
                    SendFile(m_socWorker, sdfzip);
                    taskbarNotifier.HideInvoke();
                    taskbarNotifier.ShowInvoke("Kommunikáció", "Törzsadatok átadása befejeződött", 300, 10000, 300);
                }
            }
            catch
            {
                taskbarNotifier.ShowInvoke("Kommunikáció", "Törzsadatok átadása nem sikerült!!!", 300, 10000, 300);
            }
			return 1;
		}

        /// <summary>
        /// Handles the single command read in command mode; the text must equal SENDXML or GETDB
        /// exactly, and anything else is ignored.
        /// </summary>
        private void Read_Callback (IAsyncResult ar)
        {
            Socket current_handler = (Socket)ar.AsyncState;
            try
            {
                int readed_byte = current_handler.EndReceive(ar);
                if (readed_byte > 0)
                {
                    string parancs = System.Text.Encoding.UTF8.GetString(recbuf, 0, readed_byte);
                    if (parancs.Equals("SENDXML"))
                    {
                        GetXML();
                        m_socWorker.Shutdown(SocketShutdown.Both);
                        m_socWorker.Close();

                    }
                    else if (parancs.Equals("GETDB"))
                    {
                        SendDB();
                        m_socWorker.Shutdown(SocketShutdown.Both);
                        m_socWorker.Close();
                    }

                }
            }
            finally
            {
                // Runs even if EndReceive or the command throws, so the listener keeps accepting
                // the next client.
                m_socListener.BeginAccept(new AsyncCallback(OnClientConnect), null);
            }
        }

        //This is the call back function, which will be invoked when a client is connected.
        public void OnClientConnect(IAsyncResult asyn)
        {
            // Accepts the connection and, depending on the mode, either serves it completely here
            // or hands it to Read_Callback.
            try
            {
                string begyujt=string.Empty;

                // Parameter 126 picks the mode: "1" runs the fixed GETXML-then-DBCRC sequence, and
                // any other value waits for one command.
                prop.GetParamValue(126, ref begyujt);

                m_socWorker = m_socListener.EndAccept(asyn);
                // Tiszta begyűjtő esetén
                if (begyujt == "1")
                {
                    // Timeouts of 120000 ms (two minutes) make the blocking Receive and Send calls
                    // in GetXML and SendDB fail instead of waiting forever.
                    m_socWorker.ReceiveTimeout = 120000;
                    m_socWorker.SendTimeout = 120000;
                    GetXML();
                    // Nothing marks where one message ends and the next begins, and replies are
                    // compared as whole reads, so these pauses keep back-to-back messages apart.
                    System.Threading.Thread.Sleep(300);
                    SendDB();
                    System.Threading.Thread.Sleep(300);
                    // END tells the client the sequence is finished before the socket is shut
                    // down.
                    m_socWorker.Send(System.Text.Encoding.UTF8.GetBytes("END"));
                    m_socWorker.Shutdown(SocketShutdown.Both);
                    m_socWorker.Close();
                }
                else //Vegye a parancsokat
                {
                    m_socWorker.BeginReceive(recbuf, 0, pocketsize, SocketFlags.None,
                       new AsyncCallback(Read_Callback), m_socWorker);
                    // Returning here skips the BeginAccept below, because Read_Callback re-arms
                    // it; otherwise two accepts would race for m_socWorker.
                    return;
                }

            }
            catch (Exception se)
            {
                // Any error is only shown, and execution continues to re-arm the listener.
                MessageBox.Show(se.ToString());
            }

			m_socListener.BeginAccept ( new AsyncCallback ( OnClientConnect ), null );
        }

        public void OnUDPClientConnect(IAsyncResult asyn)
        {
            try
            {
                MessageBox.Show("Jött valami UDP");
            }
            catch (Exception se)
            {
                MessageBox.Show(se.ToString());
            }

        }

        /// <summary>
        /// Resolves a zip entry name under baseDir and throws IOException when the result leaves
        /// it. Example: base C:\imp with entry a\b.xml gives C:\imp\a\b.xml, while ..\x.xml
        /// resolves to C:\x.xml and is rejected.
        /// </summary>
        private static string GetEntryTarget(string baseDir, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator keeps a sibling folder such as C:\imp2 from passing the
            // prefix check for C:\imp.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Zip entry is outside the target folder: " + entryName);
            return target;
        }

        /// <summary>
        /// DTDs are prohibited and no resolver is set, so a file containing a DTD throws and no
        /// external reference is fetched.
        /// </summary>
        private static XmlReader OpenXml(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(path, settings);
        }

        /// <summary>
        /// Imports every FEJ/TET XML pair found in sImpFilesDir, one database transaction per pair,
        /// then moves the pair into the input history folder.
        /// </summary>
        public void LoadLeltarDataFromXml()
        {
            string[] FEJHeaderFiles;

            int tetelszam;

            string leltarSZJ;
            DataSet ds;
            SqlCeDataAdapter leltFA;
            SqlCeCommandBuilder leltFAb;
            SqlCeDataAdapter leltTA;
            SqlCeCommandBuilder leltTAb;

            //used ID queries
            string qLFID = "SELECT COALESCE(MAX(id),0)+1 FROM FEJ";
            // COALESCE gives 1 for an empty table; otherwise the next id is the maximum plus one,
            // for example 40 becomes 41.
            string qLTID = "SELECT COALESCE(MAX(id),0)+1 FROM TETEL";
            SqlCeCommand ceCommand;

            int fejID, teteID;

            string nameFirst = "";
            string nameSecond = "";
            string nameBaseLeft = "";
            string rootFolder = "";
            //History XMLs
            string hisH = "";
            string hisT = "";
            string hisNameBase = "";

            FileInfo tmpFile;

            SqlCeTransaction myTrans;

            //search for data and him files
            FEJHeaderFiles = Directory.GetFiles(sImpFilesDir, "*FEJ.XML");
            // With no header files the method returns before touching ceConn.
            if (FEJHeaderFiles.Length == 0)
                return;

            tetelszam = 0;

            //General System.Data.DataSet
            ds = new System.Data.DataSet("garmenoDataSet");
            //select for actuall column description
            leltarSZJ = "SELECT * FROM FEJ where id = 0";
            // The id = 0 filters serve to load the column schema for the DataSet and command
            // builders.
            string leltTet = "SELECT * FROM TETEL where id = 0";
            ds.Namespace = "http://tempuri.org/garmenoDataSet.xsd";
            //Open database if closed
            if (!ceConn.State.Equals(ConnectionState.Open)) ceConn.Open();
            //Create adapter for Fej
            leltFA = new SqlCeDataAdapter(leltarSZJ, ceConn);
            // The command builders derive INSERT, UPDATE and DELETE commands from the SELECT
            // schema; Update uses the INSERT for the rows that ReadXml adds.
            leltFAb = new SqlCeCommandBuilder(leltFA);
            leltFA.InsertCommand = leltFAb.GetInsertCommand();
            leltFA.UpdateCommand = leltFAb.GetUpdateCommand();
            leltFA.DeleteCommand = leltFAb.GetDeleteCommand();
            //Create adapter for Tetel
            leltTA = new SqlCeDataAdapter(leltTet, ceConn);
            leltTAb = new SqlCeCommandBuilder(leltTA);
            leltTA.InsertCommand = leltTAb.GetInsertCommand();
            leltTA.UpdateCommand = leltTAb.GetUpdateCommand();
            leltTA.DeleteCommand = leltTAb.GetDeleteCommand();
            //Fill Dataset with tables
            leltFA.Fill(ds, FEJ);
            leltTA.Fill(ds, TETEL);

            // The history folder is relative to the process's current directory, not to
            // sImpFilesDir.
            if (!Directory.Exists("input"))
                Directory.CreateDirectory("input");

            ceCommand = new SqlCeCommand(qLFID, ceConn);

            rootFolder = Directory.GetCurrentDirectory();
            rootFolder += rootFolder.EndsWith("\\") ? "" : "\\";


            foreach (string jonnan in FEJHeaderFiles)
            {

                // The check is repeated because files listed up front may be gone by the time the
                // loop reaches them.
                if (!File.Exists(jonnan))	//Exist?
                    continue;

                nameFirst = jonnan;
                // Removing the last seven characters (FEJ.XML) gives the shared prefix:
                // C:\imp\A01FEJ.XML pairs with C:\imp\A01TET.XML, and nameBaseLeft becomes A01.
                nameSecond = nameFirst.Substring(0, nameFirst.Length - 7) + "TET.XML";
                tmpFile = new FileInfo(jonnan);
                nameBaseLeft = tmpFile.Name.Substring(0, tmpFile.Name.Length - 7);

                // A header without its TET file is skipped and left in place for a later run.
                if (!File.Exists(nameSecond))	//Exist?
                    continue;

                ceCommand.CommandText = qLFID;
                // Ids are computed again for every pair because the previous pair's commit raised
                // the maximums.
                fejID = Convert.ToInt32(ceCommand.ExecuteScalar());
                ceCommand.CommandText = qLTID;
                teteID = Convert.ToInt32(ceCommand.ExecuteScalar());

                // The tables are cleared so rows from the previous pair are not inserted again.
                ds.Tables[FEJ].Clear();
                ds.Tables[TETEL].Clear();
                using (XmlReader fejReader = OpenXml(jonnan))
                    ds.Tables[FEJ].ReadXml(fejReader);
                using (XmlReader tetReader = OpenXml(nameSecond))
                    ds.Tables[TETEL].ReadXml(tetReader);

                ////New HEADER
                ds.Tables[FEJ].Rows[0]["ID"] = fejID;
                // Only the first header row is stamped; a header file with no rows throws here,
                // before the transaction, and both files stay in place.
                ds.Tables[FEJ].Rows[0]["TETELSZAM"] = ds.Tables[TETEL].Rows.Count;
                ds.Tables[FEJ].Rows[0]["BEERKEZETT"] = DateTime.Now;
                ds.Tables[FEJ].Rows[0]["ZAROLVA"] = true;
                //Handle the detail records
                foreach (DataRow dr in ds.Tables[TETEL].Rows)
                {
                    // Item rows are linked to the new header and numbered consecutively: with
                    // teteID 41 and three rows, they get 41, 42 and 43.
                    dr["FEJ_ID"] = fejID;
                    dr["ID"] = teteID;
                    teteID++;
                }

                //Begin transaction
                myTrans = ceConn.BeginTransaction();
                // SqlCe commands must be enlisted in the open transaction explicitly, and all six
                // commands share it.
                leltFA.InsertCommand.Transaction = myTrans;
                leltFA.UpdateCommand.Transaction = myTrans;
                leltFA.DeleteCommand.Transaction = myTrans;
                leltTA.InsertCommand.Transaction = myTrans;
                leltTA.UpdateCommand.Transaction = myTrans;
                leltTA.DeleteCommand.Transaction = myTrans;

                try
                {
                    // The header is inserted before its items so both inserts fall into the same
                    // transaction.
                    leltFA.Update(ds.Tables[FEJ]);
                    leltTA.Update(ds.Tables[TETEL]);
                }
                catch (Exception vobj)
                {
                    //XML-ek törlése
                    if (File.Exists(jonnan))
                    {
                        // On failure the pair's XML files are deleted, the transaction is rolled
                        // back and the connection is closed.
                        File.Delete(jonnan);
                    }
                    if (File.Exists(nameSecond))
                    {
                        File.Delete(nameSecond);
                    }
                    //Close transaction
                    myTrans.Rollback();
                    ceConn.Close();

                    // Rethrowing stops the loop, so later pairs stay unimported, and GetXML
                    // answers HIBA.
                    throw vobj;
                }
                myTrans.Commit();

                // The suffix has the form -yyMMdd-HHmmss, so history names look like
                // A01FEJ-<date>-<time>.XML.
                hisNameBase = (DateTime.Now).ToString("-yyMMdd-HHmmss");
                hisH = rootFolder + "input\\" + nameBaseLeft + "FEJ" + hisNameBase + ".XML";
                hisT = rootFolder + "input\\" + nameBaseLeft + "TET" + hisNameBase + ".XML";

                // Moving only after the commit means that a file still waiting in sImpFilesDir has
                // not been imported yet.
                File.Move(jonnan, hisH);
                File.Move(nameSecond, hisT);

                if (File.Exists(jonnan))
                {
                    File.Delete(jonnan);
                }
                if (File.Exists(nameSecond))
                {
                    File.Delete(nameSecond);
                }

                tetelszam++;
            }
            ceConn.Close();
        }
	}
}
