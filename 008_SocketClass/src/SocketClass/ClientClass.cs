/*
 * Client side of a TCP exchange with a server whose IP and port come from the XML properties.
 * Connected opens the socket and loops over server commands: GETXML makes SendXML zip and upload
 * the working folder's FEJ and TET XML files, and DBCRC makes GetDB compare a CRC with the stored
 * one. When the CRCs differ, GetDB downloads a zipped database, and DBUpgrade adds the rows of the
 * live database to it before swapping the files. The Manual methods open their own connection and
 * send the first command themselves. All of them use the shared m_socClient field, so only one
 * exchange may run at a time.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlServerCe;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using C1.C1Zip;
using CustomUIControls;
using XmlUtils.XmlProperties;
using PDAInterface;
using System.Net.NetworkInformation;

namespace SocketClass
{
    public class ClientClass : SocketBase
    {
        /// <summary>
        /// Send and receive timeout in milliseconds; 120000 ms allows two minutes per blocking
        /// call.
        /// </summary>
        private const int _m_socTimeout = 120000;

        private Socket m_socClient;
        private IPEndPoint ipEnd;
        private XmlPropertiesManager _prop; 
        /// <summary>
        /// Live database connection; DBUpgrade reads the current rows through it and is not run
        /// while it is null.
        /// </summary>
        private SqlCeConnection ceConn = null;
        public SqlCeConnection CeConn
        {
            get { return ceConn; }
            set { ceConn = value; }
        }
        
        /// <summary>
        /// Port text kept from the constructor so GetServerIP can reuse the same number for its
        /// broadcast.
        /// </summary>
        string sPort = string.Empty;

        /// <summary>
        /// Reads the server IP and TCP port from the properties. A malformed IP or non-numeric port
        /// throws here, and IPEndPoint rejects a port outside 0 to 65535. It also subscribes to the
        /// static network-availability event, which keeps this instance referenced by that event.
        /// </summary>
        public ClientClass(XmlPropertiesManager prop)
        {
            string sIP = string.Empty;

            _prop = prop;

            _prop.GetParamValue((int)ParmNames.pdaip, ref sIP);
            _prop.GetParamValue((int)ParmNames.porttcp, ref sPort);

            IPAddress ipadd = IPAddress.Parse(sIP);
            ipEnd = new IPEndPoint(ipadd, Convert.ToInt32(sPort));
            NetworkChange.NetworkAvailabilityChanged += new
                                NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }

        public string GetServerIP()
        {
            IPAddress ipadd = IPAddress.Broadcast;
            // A local endpoint: the shared ipEnd keeps the server address that Connected and the
            // Manual methods use.
            IPEndPoint ipBroadcast = new IPEndPoint(ipadd, Convert.ToInt32(sPort));

            Socket udsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            
            // Sending to a broadcast address throws a SocketException unless broadcasting is
            // enabled first; Connect on a datagram socket only fixes the default destination, with
            // no handshake.
            udsock.EnableBroadcast = true;
            udsock.Connect(ipBroadcast);
            udsock.Send(Encoding.UTF8.GetBytes("GETIP"));


            return string.Empty;
        }

        /// <summary>
        /// With the netw parameter set to "1", a regained network starts a full Connected session
        /// at once, which blocks this handler until the session ends; a lost network, or any change
        /// in manual mode, only shows a notice.
        /// </summary>
        public void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            string bAuto = string.Empty;
            _prop.GetParamValue((int)ParmNames.netw, ref bAuto);
            if (bAuto == "1")
            {
                if(NetworkInterface.GetIsNetworkAvailable()) Connected();
                else taskbarNotifier.ShowInvoke("Kommunikáció", "A hálózati kapcsolat megszűnt!", 300, 5000, 300);
            }
            else
                taskbarNotifier.ShowInvoke("Kommunikáció", "A hálózati kapcsolat " + (NetworkInterface.GetIsNetworkAvailable() ? "létrejött" : "megszűnt") + "!", 300, 5000, 300);
        }


        /// <summary>
        /// Runs one session driven by the server and returns 0 if the connection could not be made,
        /// 1 when the session ends. Exceptions thrown while receiving are not caught here and reach
        /// the caller after the socket has been closed.
        /// </summary>
        public int Connected()
        {
            byte[] buffer = new byte[pocketsize];
            
            
            taskbarNotifier.ShowInvoke("Kommunikáció", "Hálózat érzékelve...", 300, 5000, 300);

            try
            {
                m_socClient = new Socket(AddressFamily.InterNetwork,
                                             SocketType.Stream,
                                             ProtocolType.Tcp);
                m_socClient.ReceiveTimeout = _m_socTimeout;
                m_socClient.SendTimeout = _m_socTimeout;
                m_socClient.Connect(ipEnd);
            }
            catch
            {
                taskbarNotifier.ShowInvoke("Kommunikáció", "Nem sikerült a szerverre csatlakozni!", 300, 10000, 300);
                m_socClient.Close();
                return 0;
            }
            try
            {
                // Each Receive is treated as one complete command text. Commands other than those
                // below are ignored, and a zero-byte read means the server closed its side.
                while (true)
                {
                    int rec = m_socClient.Receive(buffer);
                    if (rec == 0) break;

                    string str = new string(Encoding.UTF8.GetChars(buffer, 0, rec));

                    // DBCRC arrives with its CRC after a space, for example "DBCRC 1A2B3C4D", and
                    // the whole text is handed to GetDB.
                    if (str == "GETXML") SendXML();
                    else if (str.StartsWith("DBCRC")) GetDB(str);
                    else if (str == "END") break;
                }
            }
            finally
            {
                // Shutdown and Close run even when a handler throws, so the socket is not left
                // open.
                m_socClient.Shutdown(SocketShutdown.Both);
                m_socClient.Close();
            }
            taskbarNotifier.ShowInvoke("Kommunikáció", "A kommunikáció befejeződött!", 300, 5000, 300);
            return 1;
        }

        /// <summary>
        /// Answers a DBCRC command. When the server's CRC differs from the one recorded after the
        /// last upgrade, it requests and merges the database zip; otherwise it sends NONE to
        /// decline. Returns 0 in every path.
        /// </summary>
        private int GetDB(string sCRC)
        {
            string[] tokens;
            int ret = 0;
            //
            // Adatbázis tartalmának ellenörzése, sikeres ellenörzés után nem történik letöltés
            //
            getIfaceParm();

            tokens = sCRC.Split(' ');
            // Token 1 is the CRC text and the compare ignores case, so "1a2b" matches a stored
            // "1A2B". A message without a space has no token 1 and throws
            // IndexOutOfRangeException.
            if (iparm.zipcrc32.ToUpper() != tokens[1].ToUpper())
            {
                m_socClient.Send(Encoding.UTF8.GetBytes("GET"));

                taskbarNotifier.ShowInvoke("Kommunikáció", "Törzsadatok átvétele folyamatban", 300, 30000, 300);

                System.Threading.Thread.Sleep(300);
                GetFile(m_socClient, sdfzip);

                taskbarNotifier.HideInvoke();
                //
                // Adatbázis feldolgozása
                //
                if(ceConn!=null) DBUpgrade();
            }
            else m_socClient.Send(Encoding.UTF8.GetBytes("NONE"));
            return ret;
        }

        /// <summary>
        /// Builds the new database from the downloaded one plus every row of the live tetel_sars,
        /// tetel and fej tables, then makes it the live file and keeps the previous one as a .bck
        /// backup.
        /// </summary>
        void DBUpgrade()
        {
            taskbarNotifier.ShowInvoke("Kommunikáció", "Adatbázisfeldolgozás...", 300, 30000, 300);

            // A megérkezett állományból létrehozunk egy temp adatbázist alkonverzióhoz
            C1ZipFile file = new C1ZipFile(sdfzip);
            // The zip must hold the temporary database entry under this name; it is extracted into
            // the database folder.
            file.Entries.Extract("garmeno_tmp.sdf", SettingsRW.GetCurrentDirectory() +"\\database\\garmeno_tmp.sdf");
            // The CRC is stored as uppercase hex without leading zeros, the form GetDB compares
            // against: 0x00AB12CD becomes "AB12CD".
            iparm.zipcrc32 = file.Entries["garmeno_tmp.sdf"].CRC32.ToString("X");
            iparm.utolso = DateTime.Now.ToString();

            DataSet dataSet1 = new DataSet();

            //
            // Az aktuális állapotból töltse be a szinkronizálandó rekordokat
            //
            SqlCeDataAdapter daGyszam, daTetel, daFej;
            SqlCeConnection connection1;
            try
            {
                // Live data is read first, and the finally closes the live connection, so the live
                // file is not held open during the later rename.
                ceConn.Open();

                // töltse a táblákból az adatokat

                daGyszam = new SqlCeDataAdapter("select * from tetel_sars", ceConn);
                daTetel = new SqlCeDataAdapter("select * from tetel", ceConn);
                daFej = new SqlCeDataAdapter("select * from fej", ceConn);

                daGyszam.Fill(dataSet1, "GYSZAM");
                daTetel.Fill(dataSet1, "TETEL");
                daFej.Fill(dataSet1, "FEJ");
            }
            finally
            {
                if (ceConn.State == ConnectionState.Open) ceConn.Close();
            }
            //
            // Az új állományon hajtsuk végre a módosításokat
            //
            DataSet dataSet2 = new DataSet();
            try
            {
                connection1 = new SqlCeConnection("Data Source ='" + SettingsRW.GetCurrentDirectory() + "\\database\\garmeno_tmp.sdf';max database size=512");
                connection1.Open();
                SqlCeTransaction trans = connection1.BeginTransaction();
                // Each adapter on the new file selects exactly the columns present in the live
                // table, so the generated insert and update commands cover only those columns.
                SqlCeDataAdapter da2Gyszam = new SqlCeDataAdapter(sqlosszeallit(dataSet1.Tables["GYSZAM"]) + " tetel_sars", connection1);
                SqlCeDataAdapter da2Tetel = new SqlCeDataAdapter(sqlosszeallit(dataSet1.Tables["TETEL"]) + " tetel", connection1);
                SqlCeDataAdapter da2Fej = new SqlCeDataAdapter(sqlosszeallit(dataSet1.Tables["FEJ"]) + " fej", connection1);

                // A command builder needs key columns in the select to generate the update
                // command; without them GetUpdateCommand throws.
                SqlCeCommandBuilder cb1 = new SqlCeCommandBuilder(da2Gyszam);
                SqlCeCommandBuilder cb2 = new SqlCeCommandBuilder(da2Tetel);
                SqlCeCommandBuilder cb3 = new SqlCeCommandBuilder(da2Fej);

                // adapterek inicializálása
                da2Gyszam.InsertCommand = cb1.GetInsertCommand();
                da2Tetel.InsertCommand = cb2.GetInsertCommand();
                da2Fej.InsertCommand = cb3.GetInsertCommand();

                da2Gyszam.UpdateCommand = cb1.GetUpdateCommand();
                da2Tetel.UpdateCommand = cb2.GetUpdateCommand();
                da2Fej.UpdateCommand = cb3.GetUpdateCommand();

                // a korábbi táblák állapota az előzölag betöltött alapján töltődik be
                da2Gyszam.Fill(dataSet2, "GYSZAM");
                da2Tetel.Fill(dataSet2, "TETEL");
                da2Fej.Fill(dataSet2, "FEJ");

                // a korábbi rekordoknál a modified rekordok állapottában módosítjuk
                // beillesztett rekordokká a módosítatlan rekordokat mielőtt integrálnánk őket
                foreach (DataRow row in dataSet1.Tables["FEJ"].Rows)
                    row.SetAdded();

                // Rows filled from the live database are Unchanged, the only state SetAdded
                // accepts; once they are Added, Update sends each row through the insert command.
                foreach (DataRow row in dataSet1.Tables["TETEL"].Rows)
                    row.SetAdded();

                foreach (DataRow row in dataSet1.Tables["GYSZAM"].Rows)
                    row.SetAdded();
                // az új fájl adatainak integrálása a betöltött adatokhoz
                dataSet2.Tables["FEJ"].Merge(dataSet1.Tables["FEJ"]);
                dataSet2.Tables["TETEL"].Merge(dataSet1.Tables["TETEL"]);
                dataSet2.Tables["GYSZAM"].Merge(dataSet1.Tables["GYSZAM"]);

                // betöltött adatok visszatevése az adatbázisba
                da2Fej.Update(dataSet1.Tables["FEJ"]);
                // Update is given the live-row tables, so every live row is inserted into the new
                // file. A row whose key already exists there makes the insert throw, which jumps
                // to the catch before Commit.
                da2Tetel.Update(dataSet1.Tables["TETEL"]);
                da2Gyszam.Update(dataSet1.Tables["GYSZAM"]);

                // módosítások lezárása
                trans.Commit();
                connection1.Close();
                // The swap happens only when a live file exists. The old backup is deleted because
                // File.Move throws when the target exists; then the live file becomes the backup
                // and the new file takes the live name. Otherwise the new file keeps its temporary
                // name.
                if (File.Exists(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.sdf"))
                {
                    if (File.Exists(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.bck")) 
                        File.Delete(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.bck");
                    File.Move(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.sdf", SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.bck");
                    File.Move(SettingsRW.GetCurrentDirectory() + "\\database\\garmeno_tmp.sdf", SettingsRW.GetCurrentDirectory() + "\\database\\garmeno.sdf");
                }
                // The iparm values, including the new CRC, are written only after a successful
                // merge, so a failure leaves the saved settings unchanged.
                SettingsRW.Save(SettingsRW.GetCurrentDirectory() + "\\pdaiface.xml", iparm);
            }
            catch (Exception exc)
            {
                // Any failure in the merge or swap is shown in a message box and not rethrown, so
                // the calling session carries on.
                MessageBox.Show(exc.ToString());
            }
            finally
            {
            }
            taskbarNotifier.HideInvoke();
            taskbarNotifier.ShowInvoke("Kommunikáció", "Az adatátvétel sikeresen befejeződött!", 300, 10000, 300);
        }
        /// <summary>
        /// Builds the start of a query from a table's column names; the caller appends the table
        /// name. For columns id and nev the result is "SELECT id,nev FROM ". With no columns, the
        /// final cut removes the space after SELECT instead of a comma.
        /// </summary>
        string sqlosszeallit(DataTable dt)
        {
            StringBuilder strsql = new StringBuilder("SELECT ");;
            
            foreach (DataColumn col in dt.Columns)
            {
                strsql.Append(col.ColumnName + ",");
            };

            return strsql.ToString().Substring(0, strsql.Length - 1) + " FROM ";
        }

        /// <summary>
        /// Answers GETXML. With no *FEJ.XML file it sends NONE. Otherwise it packs every FEJ and
        /// TET file into tmp.zip, sends it, and deletes the sources only if the server replies OK,
        /// so unconfirmed files are sent again in a later session.
        /// </summary>
        public void SendXML()
        {
            byte[] buffer = new byte[pocketsize];
            
            string sZipName = "";

            //
            // Sárbontások potenciális helyei ahová az XML fájlok kerülnek képernyő adatbevitelkor
            // egyelőre egy helye van -> sdffile tabla workingdir mezője + \zip
            //
            string sWorkingDir = string.Empty;
            _prop.GetParamValue((int)ParmNames.workingdir, ref sWorkingDir);
            //
            //Fej és tételsárbontások keresése
            //
            string[] sFejFilelist = Directory.GetFiles(sWorkingDir, "*FEJ.XML");

            //
            // Ha nincs fej akkor nincs sárbontás
            //
            if (sFejFilelist.Length == 0) m_socClient.Send(Encoding.UTF8.GetBytes("NONE"));
            else
            {
                string[] sTetFilelist = Directory.GetFiles(sWorkingDir, "*TET.XML");
                sZipName = Path.Combine(sWorkingDir, "tmp.zip");
                // A zip left over from an earlier failed send is removed, so the archive holds
                // only the current files.
                if(File.Exists(sZipName)) File.Delete(sZipName);

                C1ZipFile file = new C1ZipFile(sZipName, true);

                file.Entries.Add(sFejFilelist);
                file.Entries.Add(sTetFilelist);
                file.Close();

                // back-up készítése
                try
                {
                    string sBackDir = string.Empty;

                    sBackDir = Path.Combine(sWorkingDir, "csomagbackup");

                    if (!Directory.Exists(sBackDir)) Directory.CreateDirectory(sBackDir);
                    // The backup copy is named from the current date and time in yyyyMMdd HHmmss
                    // form. Two sends within the same second give the same name and the copy
                    // fails; like any backup error, this is ignored so the transfer goes on.
                    File.Copy(sZipName, Path.Combine(sBackDir, DateTime.Now.ToString("yyyyMMdd HHmmss") + ".zip"));
                }
                catch
                { }
                // The 300 ms pause before the file data lets the OK be read on its own.
                m_socClient.Send(Encoding.UTF8.GetBytes("OK"));
                System.Threading.Thread.Sleep(300);
                SendFile(m_socClient, sZipName);

                // The server's reply to the file decides the cleanup: anything other than OK keeps
                // the XML files and the zip.
                int length = m_socClient.Receive(buffer);

                string str = new string(Encoding.UTF8.GetChars(buffer, 0, length));
                // Ha elfogadta törlöm a file-t
                if (str == "OK")
                {
                    foreach (string item in sFejFilelist)
                    {
                        File.Delete(item);
                    }
                    foreach (string item in sTetFilelist)
                    {
                        File.Delete(item);
                    }
                    File.Delete(sZipName);
                    // The count shown is the number of FEJ files only.
                    taskbarNotifier.ShowInvoke("Kommunikáció", sFejFilelist.Length.ToString() + " csomag átadása megtörtént!", 300, 5000, 300);
                }
                else taskbarNotifier.ShowInvoke("Kommunikáció", "Az adatok átadása nem sikerült!", 300, 5000, 300);
            }
        }
        //
        //  Csak nyílvános SendXML hívása menüből
        //
        public void ManualSendXML()
        {
            // Menu-driven upload. It opens a new connection into the shared m_socClient that
            // SendXML writes to, asks with SENDXML, and runs SendXML only if the server replies
            // GETXML.
            m_socClient = new Socket(AddressFamily.InterNetwork,
                                         SocketType.Stream,
                                         ProtocolType.Tcp);
            m_socClient.ReceiveTimeout = _m_socTimeout;
            m_socClient.SendTimeout = _m_socTimeout;
            m_socClient.Connect(ipEnd);
            m_socClient.Send(Encoding.UTF8.GetBytes("SENDXML"));
            byte[] buffer = new byte[pocketsize];

            int length = m_socClient.Receive(buffer);

            string str = new string(Encoding.UTF8.GetChars(buffer, 0, length));

            if (str == "GETXML") SendXML();
            m_socClient.Disconnect(false);
            m_socClient.Close();
        }
        //
        //  CRC ellenörzés
        //
        public bool ManualCRCCheck()
        {
            // Asks the server for its database CRC and returns true when it differs from the
            // stored one. NONE then declines the download, so no file is transferred.
            bool bRet = false;

            getIfaceParm();

            m_socClient = new Socket(AddressFamily.InterNetwork,
                                         SocketType.Stream,
                                         ProtocolType.Tcp);
            m_socClient.ReceiveTimeout = _m_socTimeout;
            m_socClient.SendTimeout = _m_socTimeout;
            m_socClient.Connect(ipEnd);
            m_socClient.Send(Encoding.UTF8.GetBytes("GETDB"));
            byte[] buffer = new byte[pocketsize];

            int length = m_socClient.Receive(buffer);

            string str = new string(Encoding.UTF8.GetChars(buffer, 0, length));
            Trace.WriteLine("GETDB: " + str);
            //
            //  Adatbázis azonosítás
            //
            string[] tokens;

            // The reply is expected as "DBCRC <crc>"; token 1 is compared ignoring case, as in
            // GetDB, and a reply without a space throws.
            tokens = str.Split(' ');

            if (iparm.zipcrc32.ToUpper() != tokens[1].ToUpper()) bRet = true;
            m_socClient.Send(Encoding.UTF8.GetBytes("NONE"));
            m_socClient.Disconnect(false);
            m_socClient.Close();

            return bRet;
        }
        //
        //  Csak nyílvános ManualGetDB hívása menüből
        //
        public void ManualGetDB()
        {
            // Menu-driven download over its own connection: it sends GETDB and passes the reply to
            // GetDB.
            m_socClient = new Socket(AddressFamily.InterNetwork,
                                         SocketType.Stream,
                                         ProtocolType.Tcp);
            m_socClient.ReceiveTimeout = _m_socTimeout;
            m_socClient.SendTimeout = _m_socTimeout;
            m_socClient.Connect(ipEnd);
            m_socClient.Send(Encoding.UTF8.GetBytes("GETDB"));
            byte[] buffer = new byte[pocketsize];

            int length = m_socClient.Receive(buffer);

            string str = new string(Encoding.UTF8.GetChars(buffer, 0, length));
            // Appending x makes the CRC token differ from a stored hex CRC, so GetDB always
            // requests the file: "DBCRC 1A2B" yields the token "1A2BX", which never equals "1A2B".
            str += "x";
            GetDB(str);


            m_socClient.Disconnect(false);
            m_socClient.Close();
        }
    }
}
