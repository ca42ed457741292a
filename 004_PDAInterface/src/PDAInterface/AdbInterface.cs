/*
 * Connects Android handhelds to the PC over ADB. When a device connects, the code pulls waiting
 * JSON packages from the app's folder on it and stores each as text files or, for inventory
 * counts, possibly as database rows. It then pushes parameters, master data, orders and an app
 * update back to the device. The constructor starts the ADB server and a DeviceMonitor, and each
 * connection runs FoundDevice on a worker task under a lock on this object, because storage_path
 * and the form's database connection are shared. Packages are routed by the header's TIPUS to
 * Boltkozi, Leltar, Cimke, BevRen, Arutasitas or Nyugta, whose output folders and file names come
 * from numbered program parameters. CopyMobilToPCWCF applies the same routing to a JSON file
 * already on disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ApkReader;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Opus4000DAL.Model;
using SharpAdbClient;
using SharpAdbClient.DeviceCommands;

namespace PDAInterface
{
    /// <summary>
    /// Implements IShellOutputReceiver, so shell commands run with this object as receiver hand
    /// their output lines to AddOutput. Dispose stops the ADB server itself, not only the monitor.
    /// </summary>
    public class AdbInterface : IDisposable,  IShellOutputReceiver
    {
        /// <summary>
        /// Set only when the adb executable is found; otherwise it stays null, and so does monitor.
        /// </summary>
        private AdbServer server;
        /// <summary>
        /// Created on the first connection event; DeleteFile and the package import use it, while
        /// several other methods create their own local AdbClient.
        /// </summary>
        private AdbClient client;
        private DeviceMonitor monitor;
        private frmInterface _frm;
        /// <summary>
        /// Becomes true only after the server and the monitor have been started in the constructor.
        /// </summary>
        private bool hasOK;
        /// <summary>
        /// Filled by AddOutput when FoundDevice echoes $EXTERNAL_STORAGE, then extended in place
        /// with the app's files folder; FoundDevice falls back to /sdcard when it is empty.
        /// </summary>
        private string storage_path = null;

        /// <summary>
        /// Created in the constructor only when parameter 12 reads "10"; when it is non-null, the
        /// text exporters other than Leltar add PDA_KOD to each line and pass their input copy to
        /// it.
        /// </summary>
        private VismaClass visma = null;
        /// <summary>
        /// Header types routed to Boltkozi. The check uppercases TIPUS, so "atel" also matches, and
        /// the empty entries make an empty TIPUS match as well.
        /// </summary>
        private string[] tipusok = new string[]{ "", "", "", "", "", "ATEL", "ATTA", "ATST", "SELE", "KALO", "EGYC", "EGYN", "ATVTA"};

        /// <summary>
        /// Parallel to param_index: Boltkozi picks the first prefix whose lowercase text contains
        /// the lowercased type, then reads the output file name from the parameter at the same
        /// index.
        /// </summary>
        private string[] file_elejetomb = new string[]{ "psicimke", "psiegyeb", "psilel", "psibev", "psiren", "psi_atel", "psi_atta", "psi_atst", "psi_sele", "psi_kalo", "psi_egyc", "psi_egyn", "psi_atvta", "anonym", "arutasitas"};
        /// <summary>
        /// A zero means no parameter, and Boltkozi then uses the prefix itself as the name.
        /// Example: type "ATEL" matches "psi_atel" at index 5, so the name is read from parameter
        /// 235.
        /// </summary>
        private int[] param_index = new int[] { 0, 243, 0, 232, 233, 235, 236, 237, 238, 239, 240, 241, 343, 0, 342 };

        /// <summary>
        /// Reads the adb path from parameter 6017. If it is unset or the file is missing, the form
        /// shows a message and the constructor returns before any server, monitor or visma object
        /// exists, leaving hasOK false.
        /// </summary>
        public AdbInterface(frmInterface frm)
        {
            _frm = frm;

            string adbpath = string.Empty;
            Program.prop.GetParamValue(6017, ref adbpath);
            if (string.IsNullOrEmpty(adbpath))
            {
                _frm.SetText("Nincs beállítba az ADB.EXE útvonala");
                return;
            }
            // Path.Combine keeps an absolute path from the parameter unchanged; a relative one is
            // resolved against the current directory.
            adbpath = Path.Combine(Directory.GetCurrentDirectory(), adbpath);
            if (!File.Exists(adbpath))
            {
                _frm.SetText("Nem található az ADB.EXE");
                return;
            }
            server = new AdbServer();
            // The server must be running before the monitor below connects to it on the loopback
            // address and default ADB port.
            var result = server.StartServer(adbpath,true);
            monitor = new DeviceMonitor(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), null);
            // Handlers are attached before Start, so events raised as soon as the monitor runs
            // reach them.
            monitor.DeviceConnected += android_OnDeviceAdded;
            monitor.DeviceDisconnected += android_OnDeviceRemoved;
            monitor.Start();
            hasOK = true;
            string t1000 = string.Empty;
            Program.prop.GetParamValue(12, ref t1000);
            // visma is built only for parameter 12 equal to "10"; it receives the form's pdaiface
            // and is initialised right away, before any package can reach it.
            if (visma == null && t1000 == "10")
            {
                visma = new VismaClass(_frm.pdaiface);
                visma.Init();
            }
        }

        /// <summary>
        /// Shared completion handler. android_OnDeviceAdded calls it from a fault-only
        /// continuation, passing the task's exception, so a failed exchange is traced and reported
        /// on the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Trace.WriteLine(e.Error.ToString());
                _frm.SetText("Hiba történt!");
            }
            else
                _frm.SetText("Kész...");
        }

        /// <summary>
        /// Only reports the removal; an exchange already running for that device is not stopped
        /// here.
        /// </summary>
        private void android_OnDeviceRemoved(object m_sender, DeviceDataEventArgs e)
        {
            _frm.SetText(string.Format("Androidos eszköz leválasztva!"));
        }

        /// <summary>
        /// The exchange runs on a worker task, so the monitor's event callback returns immediately.
        /// </summary>
        private void android_OnDeviceAdded(object m_sender, DeviceDataEventArgs e)
        {
            if (client == null)
                client = new AdbClient();

            Task.Factory.StartNew(() =>
            {
                // The device is looked up one second after the event. If its serial is not listed
                // by then, FirstOrDefault yields null, reading Model throws, and the continuation
                // reports the fault.
                Thread.Sleep(1000);
                var device = client.GetDevices().Where(x => x.Serial == e.Device.Serial).FirstOrDefault();
                var model = string.IsNullOrEmpty(device.Model) ? "Androidos" : device.Model;
                _frm.SetText(string.Format(model + " eszköz csatlakoztatva!", ""));
                // Devices plugged in together take turns, as the exchange shares storage_path and
                // the database connection.
                lock (this)
                    FoundDevice(device);
            }).ContinueWith(t => bw_RunWorkerCompleted(this, new RunWorkerCompletedEventArgs(null, t.Exception, false)), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Runs the full exchange for each currently listed device, one after another on the
        /// caller's thread; it does nothing until a connection event has created client.
        /// </summary>
        public void SendToAllDevice()
        {
            if (client != null)
            {
                foreach (var device in client.GetDevices())
                {
                    FoundDevice(device);
                }
            }
        }

        /// <summary>
        /// Order matters here. Packages are pulled from the device before anything is pushed, then
        /// parameters, master data, orders and the version check follow, and finally a broadcast is
        /// sent to the app on the device.
        /// </summary>
        private void FoundDevice(DeviceData device)
        {
            string opusdir = null;
            // This local AdbClient, not the field, runs the shell commands in this method.
            AdbClient client = new AdbClient();
            using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
            {
                // Output lines arrive through AddOutput, which stores the last one in
                // storage_path.
                client.ExecuteShellCommand(device, "echo $EXTERNAL_STORAGE", this);
                if (string.IsNullOrEmpty(storage_path))
                    storage_path = "/sdcard";
                storage_path += "/Android/data/hu.obverix.apps.opus4000/files/Opus4000/";
                var listing = service.GetDirectoryListing(storage_path);

                // An empty listing is taken as an unreachable folder and ends the exchange before
                // anything is pulled or pushed.
                if (listing.Count() == 0)
                {
                    _frm.SetText("Nem sikerült tallózni az eszközt!");
                    return;
                }
                // opusdir is set only when the listing had entries, so the steps below run only
                // for a readable folder.
                opusdir = storage_path;
            }
            if (!string.IsNullOrEmpty(opusdir))
            {
                CopyMobilToPC(device, opusdir);
                ParamToMobil(device, opusdir);
                DbToMobil(device, opusdir);
                RendelToMobil(device, opusdir);
                ApkEllenorzes(device);
                client.ExecuteShellCommand(device, "am broadcast -a hu.obverix.apps.opus4000.komm --es tipus \"komm\"", null);
            }
            _frm.SetText("Kész...");
        }

        /// <summary>
        /// Compares the installed app's version code with the bundled APK's, which is read once and
        /// cached in apkinfo. Example: installed 41 and bundled 42 trigger an install and relaunch;
        /// installed 43 only shows a message; equal codes do nothing.
        /// </summary>
        private void ApkEllenorzes(DeviceData device)
        {
            if (apkinfo == null)
                ApkInfo();
            if (apkinfo == null)
                return;

            AdbClient client = new AdbClient();
            PackageManager manager = new PackageManager(client, device, false);
            VersionInfo verzio = manager.GetVersionInfo("hu.obverix.apps.opus4000");
            if (verzio.VersionCode < Convert.ToInt32(apkinfo.VersionCode))
            {
                _frm.SetText("Alkalmazás frissítése " + apkinfo.VersionName + " verzióra...");
                // The true argument requests a reinstall over the existing app.
                manager.InstallPackage(@"apk\hu.obverix.apps.opus4000.apk", true);
                _frm.SetText("Frissítés kész...");
                // monkey with a count of 1 sends a single launcher event, which starts the updated
                // app.
                client.ExecuteShellCommand(device, "monkey -p hu.obverix.apps.opus4000 -c android.intent.category.LAUNCHER 1", null);
            }
            else
                if (verzio.VersionCode > Convert.ToInt32(apkinfo.VersionCode))
                _frm.SetText("A mobilon levő CsipoGO verziója újabb...");
        }

        /// <summary>
        /// Pushes pending vrend.json and srend.json from the current directory into the app's
        /// folder. Each local file is deleted right after its push, so it reaches one device only;
        /// if a push throws, the file stays for the next device.
        /// </summary>
        private void RendelToMobil(DeviceData device, string opusdir)
        {
            if (File.Exists("vrend.json") || File.Exists("srend.json"))
            {
                var files = DeviceFiles(device, opusdir);
                if (File.Exists("vrend.json"))
                {
                    string deviceFile = opusdir + @"vrend.json";
                    DeleteFile(device, deviceFile);
                    PushFile(device, Path.Combine(Directory.GetCurrentDirectory(), "vrend.json"), deviceFile);
                    _frm.SetText("Vevői rendelés eszközre másolva...");
                    File.Delete("vrend.json");
                }
                if (File.Exists("srend.json"))
                {
                    string deviceFile = opusdir + @"srend.json";
                    DeleteFile(device, deviceFile);
                    PushFile(device, Path.Combine(Directory.GetCurrentDirectory(), "srend.json"), deviceFile);
                    _frm.SetText("Szállítói rendelés eszközre másolva...");
                    File.Delete("srend.json");
                }
            }
        }

        private string OpusDir(DeviceData device, string dir, int level)
        {
            if (level == 2)
                return null;
            return null;
        }

        /// <summary>
        /// Stops the ADB server through a fresh client and ignores any error.
        /// </summary>
        public void Dispose()
        {
            try
            {
                client = new AdbClient();
                client.KillAdb();
            }
            catch { }

        }
        #region privat

        /// <summary>
        /// Uses the shared client, which exists only after the first connection event. With -f, a
        /// missing file is not treated as an error.
        /// </summary>
        private void DeleteFile(DeviceData device, string filename)
        {
            client.ExecuteShellCommand(device, "rm -f " + ShellQuote(filename), null);
        }

        /// <summary>
        /// Wraps a value in single quotes for the device shell, ending the quote around each
        /// embedded quote and escaping it. For example, a'b becomes 'a'\''b'. Null is treated as
        /// empty and yields ''.
        /// </summary>
        private static string ShellQuote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Sends the local parameter.xml under the name parameter.upd, removing any earlier
        /// parameter.upd on the device first.
        /// </summary>
        private void ParamToMobil(DeviceData device, string opusdir)
        {
            string deviceFile = opusdir + @"parameter.upd";
            DeleteFile(device, deviceFile);
            PushFile(device, Path.Combine(Directory.GetCurrentDirectory(), "parameter.xml"), deviceFile);
        }

        /// <summary>
        /// Returns the last space-separated token of a listing line: "-rw-r--r-- 1 data1.json"
        /// gives "data1.json". Null or empty input is returned unchanged.
        /// </summary>
        private string GetFileNameFromADB(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                return filename;

            string[] elofejek = filename.Split(' ');
            string result = elofejek.Last();
            return result;
        }

        /// <summary>
        /// Each push opens its own sync connection to the server on loopback and closes it
        /// afterwards.
        /// </summary>
        private void PushFile(DeviceData device, string forrasfile, string celfile)
        {
            using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
            // A Stream object pointing to the original file is created.
            using (Stream stream = File.OpenRead(forrasfile))
            {
                // Push the file.
                service.Push(stream, celfile, 777, DateTime.Now, null, System.Threading.CancellationToken.None);
            }
        }

        /// <summary>
        /// Copies a device file into a local file, deleting the local one first. File.OpenWrite
        /// does not truncate, so a shorter download would otherwise keep old trailing bytes.
        /// </summary>
        private void PullFile(DeviceData device, string forrasfile, string celfile)
        {
            if (File.Exists(celfile))
                File.Delete(celfile);

            using (Stream stream = File.OpenWrite(celfile))
            {
                using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
                {
                    service.Pull(forrasfile, stream, null, System.Threading.CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Lists a device folder and copies the entries into a list before the sync connection is
        /// disposed.
        /// </summary>
        private List<FileStatistics> DeviceFiles(DeviceData device, string utvonal)
        {
            using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
            {
                var listing = service.GetDirectoryListing(utvonal);
                return listing.ToList();
            }
        }

        /// <summary>
        /// Pushes the master-data database only when its checksum differs from the one marked on
        /// the device. pdaiface.xml next to the executable is reloaded into Program.ifaceparm on
        /// every call, and an empty zipcrc32_lite skips the step. Example: with zipcrc32_lite
        /// "A1B2" and a device file A1B2.dbcrc, nothing is sent (the comparison ignores case).
        /// Returns true only when the database was pushed.
        /// </summary>
        private bool DbToMobil(DeviceData device, string opusdir)
        {
            string fpath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "pdaiface.xml");
            Program.ifaceparm = (pdaiface)SettingsRW.Load(fpath, typeof(pdaiface));
            if (string.IsNullOrEmpty(Program.ifaceparm.zipcrc32_lite))
                return false;

            var files = DeviceFiles(device, opusdir);
            var fdb = files.Where(x => x.Path.ToLower().Contains(".dbcrc")).FirstOrDefault();
            if ((fdb != null) && (Path.GetFileNameWithoutExtension(fdb.Path).ToLower() == Program.ifaceparm.zipcrc32_lite.ToLower()))
            {
                _frm.SetText("Törzsadatok rendben...");
                return false;
            }
            // A leftover temporary database on the device is removed before the new one is pushed
            // under that name.
            var ftemp = files.Where(x => x.Path.ToLower().Contains("opus4000_tmp.sqlite")).FirstOrDefault();
            if (ftemp != null)
                DeleteFile(device, opusdir + ftemp.Path);
            _frm.SetText("Adatbázis mobilra másolása...");
            PushFile(device, Path.Combine(Directory.GetCurrentDirectory(), "garmeno_tmp.sqlite"), opusdir + "opus4000_tmp.sqlite");
            // An empty <checksum>.ujcrc file is created locally if needed, pushed next to the
            // database, and then deleted locally; only its name carries the checksum.
            string source_filename = Path.Combine(Directory.GetCurrentDirectory(), string.Format("{0}.ujcrc", Program.ifaceparm.zipcrc32_lite));
            if (!File.Exists(source_filename))
                File.Open(source_filename, FileMode.Create, FileAccess.Write).Close();

            PushFile(device, source_filename, opusdir + Program.ifaceparm.zipcrc32_lite + ".ujcrc");
            File.Delete(source_filename);
            _frm.SetText("Adatbázis mobilra másolva!");
            return true;
        }

        /// <summary>
        /// Pulls each file whose name contains "data" and ends in .json into input\, stores it
        /// according to its header type, and deletes it on the device only when its handler returns
        /// true or after it was passed to visma. z counts those deletions for the final message.
        /// </summary>
        private void CopyMobilToPC(DeviceData device, string opusdir)
        {
            var z = 0;
            IEnumerable<FileStatistics> listing;
            using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
            {

                listing = service.GetDirectoryListing(opusdir);
                // An empty folder ends the import without any message.
                if (listing.Count() == 0)
                    return;
            }
            foreach (FileStatistics item in listing)
            {
                if (!item.Path.Contains("data") || !item.Path.EndsWith(".json"))
                    continue;

                string sourceFile = opusdir + item.Path;
                // The prefix is the current time down to milliseconds, so repeated imports of the
                // same device file get separate local copies.
                string targetFile = Path.Combine(Directory.GetCurrentDirectory(), string.Format(@"input\{0:yyyyMMddHHmmssfff}{1}", DateTime.Now, item));
                if (File.Exists(targetFile))
                    File.Delete(targetFile);
                using (Stream stream = File.OpenWrite(targetFile))
                {
                    using (SyncService service = new SyncService(new AdbSocket(new IPEndPoint(IPAddress.Loopback, AdbClient.AdbServerPort)), device))
                    {
                        service.Pull(sourceFile, stream, null, System.Threading.CancellationToken.None);
                    }
                }

                string json;
                using (TextReader tr = new StreamReader(targetFile))
                {
                    json = tr.ReadToEnd();
                }
                var jsonSettings = new JsonSerializerSettings();
                jsonSettings.Formatting = Formatting.Indented;
                jsonSettings.MissingMemberHandling = MissingMemberHandling.Ignore;
                bool visma_bo = Program.prop.GetParamValue<int>(6015, 2) == 1;
                try
                {
                    JSONClass.CommClass json_object = JsonConvert.DeserializeObject<JSONClass.CommClass>(json);
                    // The form's shared connection is opened for each package and closed in
                    // finally, which also runs on each continue below.
                    _frm.pdaiface.ceConn.Open();
                    // The query already returns the highest FEJ id plus one, and the next line
                    // adds one more, so with a highest id of 7 the header gets 9. Item ids come
                    // from TETEL the same way and run on consecutively: with a highest id of 20,
                    // the items get 22, 23, and so on.
                    SqlCeCommand max_fej = new SqlCeCommand("SELECT COALESCE(MAX(id),0)+1 FROM FEJ", _frm.pdaiface.ceConn);
                    int maxid = Convert.ToInt32(max_fej.ExecuteScalar());
                    maxid++;
                    json_object.fej.ID = maxid;
                    json_object.fej.BEERKEZETT = DateTime.Now;

                    // A header without PDA_KOD gets a 32-character hexadecimal GUID, since the
                    // dashes are removed.
                    if (string.IsNullOrEmpty(json_object.fej.PDA_KOD))
                        json_object.fej.PDA_KOD = Guid.NewGuid().ToString().Replace("-", "");

                    max_fej.CommandText = "SELECT COALESCE(MAX(id),0)+1 FROM TETEL";
                    int max_tetel_id = Convert.ToInt32(max_fej.ExecuteScalar());
                    max_tetel_id++;
                    foreach (TETEL item_tetel in json_object.tetelList)
                    {
                        item_tetel.ID = max_tetel_id;

                        max_tetel_id++;
                        item_tetel.FEJ_ID = json_object.fej.ID;
                    }
                    // With parameter 6015 equal to 1 and visma present, the package goes only to
                    // visma and the device file is removed without routing by type.
                    if (visma_bo && visma != null)
                    {
                        visma.JSONToVisma(targetFile.ToLower());
                        client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                        z++;
                        continue; // az egyéb funkcióknak nincs értelme
                    }

                    // ToUpper throws on a null TIPUS; the catch below then reports the package and
                    // leaves it on the device.
                    if (tipusok.Contains(json_object.fej.TIPUS.ToUpper()))
                    {
                        if (this.Boltkozi(json_object.fej, json_object.tetelList))
                        {
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                            z++;
                        }
                        continue;
                    }

                    if (json_object.fej.TIPUS == "LEL")
                    {
                        if (Leltar(json_object.fej, json_object.tetelList))
                        {
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                            z++;
                        }
                        continue;
                    }
                    if (json_object.fej.TIPUS == "CIM")
                    {
                        if (this.Cimke(json_object.fej, json_object.tetelList))
                        {
                            z++;
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                        }
                        continue;
                    }
                    if ((json_object.fej.TIPUS == "REN") || (json_object.fej.TIPUS == "BEV"))
                    {
                        if (this.BevRen(json_object.fej, json_object.tetelList))
                        {
                            z++;
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                        }

                        continue;
                    }
                    if (json_object.fej.TIPUS == "ARUT")
                    {
                        if (this.Arutasitas(json_object.fej, json_object.tetelList))
                        {
                            z++;
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                        }
                        continue;
                    }
                    if (json_object.fej.TIPUS == "NYUG")
                    {
                        if (this.Nyugta(json_object.fej, json_object.tetelList))
                        {
                            z++;
                            client.ExecuteShellCommand(device, @"rm -f " + ShellQuote(sourceFile), null);
                        }
                        continue;
                    }
                    // An unknown type is only reported; the file stays on the device for a later
                    // import.
                    _frm.SetText(string.Format("Ismeretlen típus: {0}", json_object.fej.TIPUS));
                }
                catch (Exception ex)
                {
                    // A failing package is reported and skipped; its local copy in input\ remains,
                    // and the device file is not deleted.
                    Trace.WriteLine(ex.ToString());
                    _frm.SetText(string.Format("{0} átvétele nem sikerült!", item));
                    continue;
                }
                finally
                {
                    _frm.pdaiface.ceConn.Close();
                }
            }
            if (z > 0)
                _frm.SetText(string.Format("{0} csomag átvétele megtörtént", z));
            else
                _frm.SetText("Nincs átvételre váró csomag az eszközön");
        }

        /// <summary>
        /// Imports one package file already on the PC, using the same routing as CopyMobilToPC.
        /// Nothing is deleted on a device, and the counter is not reported. Names that do not
        /// contain "data" and end in .json are ignored.
        /// </summary>
        public void CopyMobilToPCWCF(string filename)
        {
            var z = 0;
            if (!filename.Contains("data") || !filename.EndsWith(".json"))
                return;
            string json;
            using (TextReader tr = new StreamReader(filename))
            {
                json = tr.ReadToEnd();
            }
            var jsonSettings = new JsonSerializerSettings();
            jsonSettings.Formatting = Formatting.Indented;
            jsonSettings.MissingMemberHandling = MissingMemberHandling.Ignore;
            bool visma_bo = Program.prop.GetParamValue<int>(6015, 2) == 1;
            try
            {
                var objects = (JObject)JsonConvert.DeserializeObject(json);
                var fej = objects.First;
                var tetelek = objects.Last;
                _frm.pdaiface.ceConn.Open();
                // The JSON is read as an object whose first property holds the header and whose
                // last property holds the item array; property names are not checked. For
                // {"a":{...},"b":[...]}, First.First is the header object and Last.First is the
                // array.
                JObject o = JsonConvert.DeserializeObject<JObject>(json);
                FEJ fej_object = new FEJ();
                JsonConvert.PopulateObject(o.First.First.ToString(), fej_object);

                // Ids are derived as in CopyMobilToPC: the highest id plus one, plus one more.
                SqlCeCommand max_fej = new SqlCeCommand("SELECT COALESCE(MAX(id),0)+1 FROM FEJ", _frm.pdaiface.ceConn);
                int maxid = Convert.ToInt32(max_fej.ExecuteScalar());
                maxid++;
                fej_object.ID = maxid;
                fej_object.BEERKEZETT = DateTime.Now;

                if (string.IsNullOrEmpty(fej_object.PDA_KOD))
                    fej_object.PDA_KOD = Guid.NewGuid().ToString().Replace("-", "");


                List<TETEL> tetelList = new List<TETEL>();
                max_fej.CommandText = "SELECT COALESCE(MAX(id),0)+1 FROM TETEL";
                int max_tetel_id = Convert.ToInt32(max_fej.ExecuteScalar());
                max_tetel_id++;
                foreach (JToken item_tetel in o.Last.First)
                {
                    TETEL tetel_object = new TETEL();
                    JsonConvert.PopulateObject(item_tetel.ToString(), tetel_object);
                    tetel_object.ID = max_tetel_id;

                    max_tetel_id++;
                    tetel_object.FEJ_ID = fej_object.ID;
                    tetelList.Add(tetel_object);
                }
                // With parameter 6015 equal to 1 and visma present, only visma receives the file;
                // otherwise the else-if chain routes by TIPUS.
                if (visma_bo && visma != null)
                {
                    visma.JSONToVisma(filename.ToLower());
                    z++;
                }
                else
                    if (tipusok.Contains(fej_object.TIPUS.ToUpper()))
                {
                    if (this.Boltkozi(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                        if (fej_object.TIPUS == "LEL")
                {
                    if (Leltar(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                            if (fej_object.TIPUS == "CIM")
                {

                    if (this.Cimke(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                                if ((fej_object.TIPUS == "REN") || (fej_object.TIPUS == "BEV"))
                {
                    if (this.BevRen(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                                    if (fej_object.TIPUS == "ARUT")
                {
                    if (this.Arutasitas(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                                        if (fej_object.TIPUS == "NYUG")
                {
                    if (this.Nyugta(fej_object, tetelList))
                    {
                        z++;
                    }
                }
                else
                {
                    _frm.SetText(string.Format("Ismeretlen típus: {0}", fej_object.TIPUS));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                _frm.SetText(string.Format("{0} átvétele nem sikerült wifin!", filename));
            }
            finally
            {
                _frm.pdaiface.ceConn.Close();
            }
        }

        /// <summary>
        /// Stores an inventory count, chosen by parameter 5007. The value "1" appends lines to
        /// psilel.txt in the folder from parameter 25; any other value inserts database rows. The
        /// method is static, so it takes its settings from Program and the configuration file.
        /// </summary>
        public static bool Leltar(FEJ fej, List<TETEL> tetelek)
        {
            string s_ecr = "2";
            bool parmok = Program.prop.GetParamValue(5007, ref s_ecr);
            if (!string.IsNullOrEmpty(s_ecr) && s_ecr == "1")
            {
                string fpath = null;
                Program.prop.GetParamValue(25, ref fpath);
                fpath = Path.Combine(fpath, "psilel.txt");
                using (TextWriter tw = new StreamWriter(fpath, true, Encoding.Default))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (TETEL tetel in tetelek)
                    {
                        sb.Length = 0;
                        // The first field is 2 when the item code equals the identifier code, and
                        // 1 otherwise.
                        sb.Append(tetel.CIKKSZAM == tetel.AZON_KOD ? "2" : "1");
                        sb.Append(",");
                        sb.Append(fej.DOLGOZO);
                        sb.Append(",");
                        // Store and location codes are left-padded with zeros to 4 and 5
                        // characters, so "12" becomes "0012" and "00012".
                        sb.Append(fej.RAKTAR.PadLeft(4, '0'));
                        sb.Append(",");
                        sb.Append(fej.TARHELY.PadLeft(5, '0'));
                        sb.Append(",");
                        sb.Append(tetel.AZON_KOD);
                        // Together with the next Append, this writes ,",", so a quoted comma ","
                        // stands as its own field after the identifier; the same happens after the
                        // quantity.
                        sb.Append(",\",\"");
                        sb.Append(",");
                        // Two decimals with a dot, whatever the culture: 3.5 is written as 3.50.
                        sb.Append(tetel.MENNYISEG.Value.ToString("0.00").Replace(",", "."));
                        sb.Append(",\",\"");
                        sb.Append(",");
                        sb.Append(tetel.ME);
                        sb.Append(",");
                        // EI "E" is written as ELSÖ; any other value is written as IKER.
                        sb.Append(fej.EI == "E" ? "ELSÖ" : "IKER");
                        sb.Append(",Z,");
                        sb.Append(tetel.CIKKSZAM);
                        sb.Append(",0");
                        tw.WriteLine(sb.ToString());
                    }
                }
                return true;
            }
            else
            {
                // The database path opens the connection string named in the configuration file
                // for this call alone.
                using (SqlCeConnection conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings.interfaceConnectionString"].ConnectionString))
                {
                    conn.Open();
                    try
                    {
                        DataSet dataSet = new DataSet("garmenoDataSet");
                        dataSet.Namespace = "http://tempuri.org/garmenoDataSet.xsd";
                        // The id=0 queries load the table layouts; any fetched rows are cleared
                        // below, and the command builders supply the insert statements.
                        SqlCeDataAdapter dataAdapterFEJ = new SqlCeDataAdapter("SELECT * FROM FEJ where id=0", conn);
                        SqlCeCommandBuilder commandFejBuilder = new SqlCeCommandBuilder(dataAdapterFEJ);
                        dataAdapterFEJ.InsertCommand = commandFejBuilder.GetInsertCommand();
                        dataAdapterFEJ.UpdateCommand = commandFejBuilder.GetUpdateCommand();
                        dataAdapterFEJ.DeleteCommand = commandFejBuilder.GetDeleteCommand();
                        SqlCeDataAdapter dataAdapterTETEL = new SqlCeDataAdapter("SELECT * FROM TETEL where id=0", conn);
                        SqlCeCommandBuilder commandTetelBuilder = new SqlCeCommandBuilder(dataAdapterTETEL);
                        dataAdapterTETEL.InsertCommand = commandTetelBuilder.GetInsertCommand();
                        dataAdapterTETEL.UpdateCommand = commandTetelBuilder.GetUpdateCommand();
                        dataAdapterTETEL.DeleteCommand = commandTetelBuilder.GetDeleteCommand();
                        SqlCeDataAdapter dataAdapterGYSZAM = new SqlCeDataAdapter("SELECT * FROM TETEL_SARS where id=0", conn);
                        SqlCeCommandBuilder commandTetelSarsBuilder = new SqlCeCommandBuilder(dataAdapterGYSZAM);
                        dataAdapterGYSZAM.InsertCommand = commandTetelSarsBuilder.GetInsertCommand();
                        dataAdapterGYSZAM.UpdateCommand = commandTetelSarsBuilder.GetUpdateCommand();
                        dataAdapterGYSZAM.DeleteCommand = commandTetelSarsBuilder.GetDeleteCommand();
                        dataAdapterFEJ.Fill(dataSet, "FEJ_ATAD");
                        dataAdapterTETEL.Fill(dataSet, "TETEL_ATAD");
                        dataAdapterGYSZAM.Fill(dataSet, "GYSZAM_ATAD");

                        dataSet.Tables["FEJ_ATAD"].Clear();
                        dataSet.Tables["TETEL_ATAD"].Clear();
                        dataSet.Tables["GYSZAM_ATAD"].Clear();

                        // Values missing from the package are left unassigned in the row. KIEGYFT
                        // is first set to the header id and then overwritten by fej.KIEGYFT
                        // further down; BEERKEZETT likewise ends up as fej.BEERKEZETT.
                        DataRowView row_fej = dataSet.Tables["FEJ_ATAD"].DefaultView.AddNew();
                        row_fej.Row["ID"] = fej.ID;
                        row_fej.Row["BEERKEZETT"] = DateTime.Now;
                        row_fej.Row["TETELSZAM"] = tetelek.Count;
                        row_fej.Row["ZAROLVA"] = false;
                        row_fej.Row["KIEGYFT"] = fej.ID;

                        if (!string.IsNullOrEmpty(fej.TIPUS))
                            row_fej.Row["TIPUS"] = fej.TIPUS;

                        row_fej.Row["BIZONYLATSZAM"] = fej.BIZONYLATSZAM;
                        if (!string.IsNullOrEmpty(fej.EI))
                            row_fej.Row["EI"] = fej.EI;

                        if (!string.IsNullOrEmpty(fej.GEPSZAM))
                            row_fej.Row["GEPSZAM"] = fej.GEPSZAM;

                        if (!string.IsNullOrEmpty(fej.DOLGOZO))
                            row_fej.Row["DOLGOZO"] = fej.DOLGOZO;

                        if (!string.IsNullOrEmpty(fej.RAKTAR))
                            row_fej.Row["RAKTAR"] = fej.RAKTAR;

                        if (!string.IsNullOrEmpty(fej.TARHELY))
                            row_fej.Row["TARHELY"] = fej.TARHELY;

                        row_fej.Row["NYITAS_DATUMA"] = fej.NYITAS_DATUMA;
                        if (fej.LEZARVA.HasValue)
                            row_fej.Row["LEZARVA"] = fej.LEZARVA;

                        if (fej.CSOMAGSZAM.HasValue)
                            row_fej.Row["CSOMAGSZAM"] = fej.CSOMAGSZAM;

                        if (!string.IsNullOrEmpty(fej.PARTNER))
                            row_fej.Row["PARTNER"] = fej.PARTNER;

                        if (!string.IsNullOrEmpty(fej.MEGRENDELES))
                            row_fej.Row["MEGRENDELES"] = fej.MEGRENDELES;

                        row_fej.Row["BEERKEZETT"] = fej.BEERKEZETT;

                        if (fej.DATUM.HasValue)
                            row_fej.Row["DATUM"] = fej.DATUM;

                        if (fej.HATARIDO.HasValue)
                            row_fej.Row["HATARIDO"] = fej.HATARIDO;

                        row_fej.Row["ARUFT"] = fej.ARUFT;
                        row_fej.Row["BRUTTOFT"] = fej.BRUTTOFT;
                        row_fej.Row["KIEGYFT"] = fej.KIEGYFT;
                        if (!string.IsNullOrEmpty(fej.BIZSZAM))
                            row_fej.Row["BIZSZAM"] = fej.BIZSZAM;

                        if (!string.IsNullOrEmpty(fej.FILENEV))
                            row_fej.Row["FILENEV"] = fej.FILENEV;

                        dataSet.Tables["FEJ_ATAD"].Rows.Add(row_fej.Row);
                        foreach (TETEL tetel in tetelek)
                        {
                            DataRowView row_tetel = dataSet.Tables["TETEL_ATAD"].DefaultView.AddNew();
                            row_tetel.Row["ID"] = tetel.ID;
                            row_tetel.Row["FEJ_ID"] = fej.ID;
                            if (!string.IsNullOrEmpty(tetel.CIKKSZAM))
                                row_tetel.Row["CIKKSZAM"] = tetel.CIKKSZAM;

                            if (!string.IsNullOrEmpty(tetel.ME))
                                row_tetel.Row["ME"] = tetel.ME;

                            if (tetel.MENNYISEG.HasValue)
                                row_tetel.Row["MENNYISEG"] = tetel.MENNYISEG;

                            if (!string.IsNullOrEmpty(tetel.AZON_KOD))
                                row_tetel.Row["AZON_KOD"] = tetel.AZON_KOD;

                            if (!string.IsNullOrEmpty(tetel.AZON_KOD_TIPUS))
                                row_tetel.Row["AZON_KOD_TIPUS"] = tetel.AZON_KOD_TIPUS;

                            if (!string.IsNullOrEmpty(tetel.AZON_ME))
                                row_tetel.Row["AZON_ME"] = tetel.AZON_ME;

                            if (tetel.AZON_MENNYISEG.HasValue)
                                row_tetel.Row["AZON_MENNYISEG"] = tetel.AZON_MENNYISEG;

                            if (!string.IsNullOrEmpty(tetel.SZALLCO))
                                row_tetel.Row["SZALLCO"] = tetel.SZALLCO;

                            if (tetel.EGYSEGAR.HasValue)
                                row_tetel.Row["EGYSEGAR"] = tetel.EGYSEGAR;

                            if (tetel.DATUM.HasValue)
                                row_tetel.Row["DATUM"] = tetel.DATUM;

                            if (!string.IsNullOrEmpty(tetel.SZALLITO))
                                row_tetel.Row["SZALLITO"] = tetel.SZALLITO;

                            if (tetel.EAR_NETTO.HasValue)
                                row_tetel.Row["EAR_NETTO"] = tetel.EAR_NETTO;

                            if (tetel.EAR_BRUTTO.HasValue)
                                row_tetel.Row["EAR_BRUTTO"] = tetel.EAR_BRUTTO;

                            if (tetel.EAR_AKCIOS.HasValue)
                                row_tetel.Row["EAR_AKCIOS"] = tetel.EAR_AKCIOS;

                            if (tetel.EAR_GONYGOLEG.HasValue)
                                row_tetel.Row["EAR_GONYGOLEG"] = tetel.EAR_GONYGOLEG;

                            if (tetel.SZORZO.HasValue)
                                row_tetel.Row["SZORZO"] = tetel.SZORZO;

                            if (tetel.RENDELT_MENNYISEG.HasValue)
                                row_tetel.Row["RENDELT_MENNYISEG"] = tetel.RENDELT_MENNYISEG;

                            if (!string.IsNullOrEmpty(tetel.DOBOZ))
                                row_tetel.Row["DOBOZ"] = tetel.DOBOZ;

                            // A price category of 0 is treated as absent and left unassigned.
                            if (tetel.ARKATEGORIA != 0)
                                row_tetel.Row["ARKATEGORIA"] = tetel.ARKATEGORIA;

                            if (tetel.MINREND.HasValue)
                                row_tetel.Row["MINREND"] = tetel.MINREND;

                            if (!string.IsNullOrEmpty(tetel.BONTHATO))
                                row_tetel.Row["BONTHATO"] = tetel.BONTHATO;

                            if (!string.IsNullOrEmpty(tetel.LOT))
                                row_tetel.Row["LOT"] = tetel.LOT;

                            if (!string.IsNullOrEmpty(tetel.FACH))
                                row_tetel.Row["FACH"] = tetel.FACH;

                            if (!string.IsNullOrEmpty(tetel.MEGJEGYZES))
                                row_tetel.Row["MEGJEGYZES"] = tetel.MEGJEGYZES;

                            row_tetel.Row["SZALLCO_SZORZO"] = tetel.SZALLCO_SZORZO;
                            row_tetel.Row["RENDELT_TETELSZAM"] = tetel.RENDELT_TETELSZAM;
                            dataSet.Tables["TETEL_ATAD"].Rows.Add(row_tetel.Row);
                        }

                        // Only the insert commands join the transaction, and Update uses only
                        // those here because every row is newly added. A failure rolls back both
                        // tables, shows the message and returns false.
                        SqlCeTransaction ceTrans = conn.BeginTransaction();
                        dataAdapterFEJ.InsertCommand.Transaction = ceTrans;
                        dataAdapterTETEL.InsertCommand.Transaction = ceTrans;
                        try
                        {
                            dataAdapterFEJ.Update(dataSet.Tables["FEJ_ATAD"]);
                            dataAdapterTETEL.Update(dataSet.Tables["TETEL_ATAD"]);
                        }
                        catch (Exception ex)
                        {
                            ceTrans.Rollback();
                            conn.Close();
                            System.Windows.Forms.MessageBox.Show(ex.Message, "HIBA!!!");
                            return false;
                        }
                        ceTrans.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        System.Windows.Forms.MessageBox.Show(ex.Message, "HIBA!!!");
                        return false;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes one item code per line to input\psicimke.txt, replacing the earlier file. It then
        /// copies that file into the folder from parameter 29, under the name from parameter 30, or
        /// psicimke.txt when that parameter is empty. The copy overwrites the target; it does not
        /// append.
        /// </summary>
        private bool Cimke(FEJ fej, List<TETEL> tetelek)
        {
            string sourceFile = @".\input\psicimke.txt";
            if (File.Exists(sourceFile))
                File.Delete(sourceFile);

            using (TextWriter tw = new StreamWriter(sourceFile))
            {
                foreach (TETEL tetel in tetelek)
                {
                    string sor = tetel.CIKKSZAM;
                    if (visma != null)
                        sor = sor + "," + fej.PDA_KOD;
                    tw.WriteLine(sor);
                }
            }

            string szall_file_proptol = string.Empty;
            string tipus_dir_proptol = string.Empty;
            Program.prop.GetParamValue(30 ,ref szall_file_proptol);
            Program.prop.GetParamValue(29, ref tipus_dir_proptol);
            if (szall_file_proptol == string.Empty)
                File.Copy(sourceFile, Path.Combine(tipus_dir_proptol, "psicimke.txt"),true);
            else
                File.Copy(sourceFile, Path.Combine(tipus_dir_proptol, szall_file_proptol),true);

            if (visma != null)
                visma.TXTToVisma(sourceFile);

            return true;
        }

        /// <summary>
        /// Handles REN and BEV packages. It writes one comma-separated line per item to an input
        /// copy, then appends the same lines to a file in the parameter 23 folder. That file is
        /// named by parameter 233 for REN or 232 for BEV, defaulting to psiren.txt or psibev.txt.
        /// </summary>
        private bool BevRen(FEJ fej, List<TETEL> tetelek)
        {
            string tipus_dir_proptol = Program.prop.GetParamValue<string>(23, string.Empty);
            string filenev_proptol = string.Empty;
            if (fej.TIPUS == "REN")
            {
                filenev_proptol = Program.prop.GetParamValue<string>(233, string.Empty);
                if (string.IsNullOrEmpty(filenev_proptol))
                    filenev_proptol = "psiren.txt";
            }
            else
                if (fej.TIPUS == "BEV")
            {
                filenev_proptol = Program.prop.GetParamValue<string>(232, string.Empty);
                if (string.IsNullOrEmpty(filenev_proptol))
                    filenev_proptol = "psibev.txt";
            }

            // Example: type REN with header id 9 gives .\input\psiren_9.txt.
            string sourceFile = string.Format(@".\input\psi{0}_{1}.txt", fej.TIPUS, fej.ID).ToLower();
            if (File.Exists(sourceFile))
                File.Delete(sourceFile);

            int z = 0;
            string strTorzsAd = string.Empty;
            using (TextWriter tw = new StreamWriter(sourceFile))
            {
                foreach (TETEL tetel in tetelek)
                {
                    StringBuilder sb = new StringBuilder();
                    // The supplier column falls back to the header's PARTNER when the item has
                    // none.
                    sb.Append((string.IsNullOrEmpty(tetel.SZALLITO) ? fej.PARTNER : tetel.SZALLITO));
                    sb.Append(",");
                    sb.Append(fej.BIZSZAM);
                    sb.Append(",");
                    sb.Append(tetel.CIKKSZAM);
                    sb.Append(",");
                    // Without an item code, the identifier code is written; with one, SZALLCO is
                    // preferred over AZON_KOD.
                    if (string.IsNullOrEmpty(tetel.CIKKSZAM))
                        sb.Append(tetel.AZON_KOD);
                    else
                        sb.Append((string.IsNullOrEmpty(tetel.SZALLCO) ? tetel.AZON_KOD : tetel.SZALLCO));
                    sb.Append(",");
                    decimal bmennyiseg;
                    // For the two listed supplier codes, the plain quantity is used. Otherwise
                    // AZON_MENNYISEG wins when present and SZALLCO_SZORZO is above 1. Example:
                    // MENNYISEG 2, AZON_MENNYISEG 12 and SZALLCO_SZORZO 6 give 12.000; with a
                    // multiplier of 1, they give 2.000.
                    if (!string.IsNullOrEmpty(tetel.SZALLITO) && ((tetel.SZALLITO == "0080000000") || (tetel.SZALLITO == "0080001053")))
                        bmennyiseg = tetel.MENNYISEG.GetValueOrDefault();
                    else
                    {
                        if (tetel.AZON_MENNYISEG.HasValue && tetel.SZALLCO_SZORZO > 1)
                            bmennyiseg = tetel.AZON_MENNYISEG.GetValueOrDefault();
                        else
                            bmennyiseg = tetel.MENNYISEG.GetValueOrDefault();
                    }

                    decimal rmennyiseg = tetel.RENDELT_MENNYISEG.GetValueOrDefault();
                    if (bmennyiseg < rmennyiseg)
                        z++;
                    sb.Append(bmennyiseg.ToString("0.000").Replace(",", "."));
                    sb.Append(",");
                    // Empty date, price and order fields still get their comma, so the column
                    // count stays fixed.
                    if (tetel.DATUM.HasValue)
                        sb.Append(tetel.DATUM.Value.ToString("yyyy.MM.dd"));
                    sb.Append(",");

                    if (tetel.EGYSEGAR.HasValue)
                        sb.Append(tetel.EGYSEGAR.Value.ToString("0.00").Replace(",", "."));
                    sb.Append(",");

                    if (!string.IsNullOrEmpty(fej.MEGRENDELES))
                        sb.Append(fej.MEGRENDELES);

                    sb.Append(",");
                    if (tetel.RENDELT_TETELSZAM != 0)
                        sb.Append(tetel.RENDELT_TETELSZAM.ToString());
                    if (visma != null)
                        sb.Append(","+fej.PDA_KOD);

                    tw.WriteLine(sb.ToString());
                    // strTorzsAd collects the same lines, which are appended to the target file
                    // after the input copy is closed.
                    strTorzsAd += sb.ToString();
                    strTorzsAd += Environment.NewLine;
                }
            }
            if (visma != null)
                visma.TXTToVisma(sourceFile);
            // Encoding.Default is the system ANSI code page, unlike the ASCII used by Boltkozi,
            // Arutasitas and Nyugta.
            using (TextWriter tw = new StreamWriter(Path.Combine(tipus_dir_proptol, filenev_proptol), true, Encoding.Default))
            {
                tw.Write(strTorzsAd);
            }
            return true;
        }

        /// <summary>
        /// Writes lines of the form 1;&lt;identifier&gt;;&lt;item code&gt;;&lt;price&gt; to
        /// input\arutasitas.txt. It then replaces, rather than appends to, the file in the
        /// parameter 341 folder named by parameter 342 (default arutasitas.txt), writing in ASCII.
        /// </summary>
        private bool Arutasitas(FEJ fej, List<TETEL> tetelek)
        {
            string sourceFile = @".\input\arutasitas.txt";
            if (File.Exists(sourceFile))
                File.Delete(sourceFile);

            string strTorzsAd = string.Empty;
            using (TextWriter tw = new StreamWriter(sourceFile))
            {
                foreach (TETEL tetel in tetelek)
                {
                    // The Replace covers the whole formatted line, codes included, turning a
                    // decimal comma into a dot; a null EGYSEGAR leaves the price field empty.
                    string sor = string.Format("1;{0};{1};{2:0.00}", tetel.AZON_KOD, tetel.CIKKSZAM, tetel.EGYSEGAR).Replace(",", ".");
                    if (visma != null)
                        sor = sor + ";" + fej.PDA_KOD;
                    tw.WriteLine(sor);
                    strTorzsAd += sor;
                    strTorzsAd += Environment.NewLine;
                }
            }
            if (visma != null)
                visma.TXTToVisma(sourceFile);

            string tipus_dir_proptol = Program.prop.GetParamValue<string>(341, string.Empty);
            string filenev_proptol = Program.prop.GetParamValue<string>(342, "arutasitas.txt");
            string torzsAdatPath = Path.Combine(tipus_dir_proptol, filenev_proptol);
            if (File.Exists(torzsAdatPath))
                File.Delete(torzsAdatPath);

            using (TextWriter tw = new StreamWriter(torzsAdatPath, false, Encoding.ASCII))
            {
                tw.Write(strTorzsAd);
            }
            return true;
        }

        /// <summary>
        /// Handles the types listed in tipusok. It finds the output file name through
        /// file_elejetomb and param_index, writes one line per item to
        /// input\&lt;name&gt;_&lt;id&gt;.txt in ASCII, and appends the same lines to that name in
        /// the parameter 23 folder.
        /// </summary>
        private bool Boltkozi(FEJ fej, List<TETEL> tetelek)
        {
            string filenev_proptol = string.Empty;

            #region Fejek -fájlnevek
            int param_index_temp = 0;
            try
            {
                param_index_temp = 0;

                // Matching is by substring of the lowercased prefixes: "SELE" finds "psi_sele" at
                // index 8, whose parameter is 238. With no match, the index stays 0, whose
                // parameter slot is 0, so the name becomes null.
                var res= file_elejetomb.Where(x => x.ToLower().Contains(fej.TIPUS.ToLower())).FirstOrDefault();
                if (res != null)
                    param_index_temp = new List<string>(file_elejetomb).IndexOf(res);
                if (param_index[param_index_temp] != 0)
                    Program.prop.GetParamValue(param_index[param_index_temp], ref filenev_proptol);
                else
                    filenev_proptol = res;
            }
            catch { filenev_proptol = string.Format("psi_{0}.txt", fej.TIPUS); }
            #endregion -fájlnevek

            // Example: the name "psi_sele.txt" and header id 15 give .\input\psi_sele_15.txt.
            string sourceFile = string.Format(@".\input\{0}_{1}.txt", Path.GetFileNameWithoutExtension(filenev_proptol), fej.ID).ToLower();
            if (File.Exists(sourceFile))
                File.Delete(sourceFile);

            int z = 0;
            string strTorzsAd = string.Empty;
            using (TextWriter tw = new StreamWriter(sourceFile, false, Encoding.ASCII))
            {
                foreach (TETEL tetel in tetelek)
                {
                    StringBuilder sb = new StringBuilder();
                    // The store falls back to the location, and then to an empty field.
                    sb.Append(fej.RAKTAR ?? fej.TARHELY ?? string.Empty);
                    sb.Append(",");
                    sb.Append(fej.BIZSZAM ?? string.Empty);

                    // SELE lines get a note, with today's date and the item count, appended to the
                    // document number.
                    if (fej.TIPUS.ToLower() == "sele")
                    {
                        sb.Append(" SELEJT " + DateTime.Now.ToString("yyyy.MM.dd") + " " + tetelek.Count.ToString() + " DB tetel");
                    }
                    sb.Append(",");
                    sb.Append(tetel.CIKKSZAM);
                    sb.Append(",");
                    sb.Append(tetel.AZON_KOD);
                    sb.Append(",");
                    sb.Append(tetel.MENNYISEG.GetValueOrDefault().ToString("0.000").Replace(",", "."));
                    sb.Append(",");
                    // Only ATVTA lines carry MINREND as the last value; other types end with an
                    // empty field after the comma.
                    if (fej.TIPUS == "ATVTA" && tetel.MINREND.HasValue)
                        sb.Append(tetel.MINREND.Value.ToString("0.00").Replace(",", "."));

                    if (visma != null)
                        sb.Append("," + fej.PDA_KOD);

                    tw.WriteLine(sb.ToString());
                    strTorzsAd += sb.ToString();
                    strTorzsAd += Environment.NewLine;
                }
            }
            if (visma != null)
                visma.TXTToVisma(sourceFile);

            string path = Program.prop.GetParamValue<string>(23, string.Empty);
            int indexoflist = 0;
            // Second lookup: an entry of tipusok ending with the lowercased type reloads the name
            // from its parameter; otherwise the name from the first lookup is kept.
            for (; indexoflist < tipusok.Length; indexoflist++)
            {
                if (tipusok[indexoflist].EndsWith(fej.TIPUS.ToLower()))
                {
                    if (param_index[indexoflist] != 0)
                        Program.prop.GetParamValue(param_index[indexoflist], ref filenev_proptol);
                    break;
                }
            }
            string path_belbeza = Path.Combine(path,filenev_proptol);
            using (TextWriter tw = new StreamWriter(path_belbeza, true, Encoding.ASCII))
            {
                tw.Write(strTorzsAd);
            }
            return true;
        }

        /// <summary>
        /// Writes one line per item to input\nyugta_&lt;id&gt;.txt, plus a packaging line for each
        /// item with a nonzero EAR_GONYGOLEG. It then appends all these lines in ASCII to the
        /// parameter 23 folder file named by parameter 243 (default nyugta.txt).
        /// </summary>
        private bool Nyugta(FEJ fej, List<TETEL> tetelek)
        {
            string sourceFile = string.Format(@".\input\nyugta_{0}.txt", fej.ID);
            // The file is deleted first, so opening it in append mode below starts from empty.
            if (File.Exists(sourceFile))
                File.Delete(sourceFile);

            string strTorzsAd = string.Empty;
            using (TextWriter tw = new StreamWriter(sourceFile, true))
            {
                StringBuilder sb = new StringBuilder();
                foreach (TETEL tetel in tetelek)
                {
                    sb.Length = 0;
                    sb.Append(fej.BIZSZAM);
                    sb.Append(",");
                    sb.Append(fej.TARHELY);
                    sb.Append(",");
                    sb.Append(tetel.CIKKSZAM);
                    sb.Append(",");
                    sb.Append(tetel.AZON_KOD);
                    sb.Append(",");
                    sb.Append(tetel.MENNYISEG.GetValueOrDefault().ToString("0.000").Replace(",", "."));
                    sb.Append(",");
                    // The price is EAR_AKCIOS whenever it has a value, even 0; otherwise it is
                    // EAR_BRUTTO.
                    sb.Append((tetel.EAR_AKCIOS.HasValue ? tetel.EAR_AKCIOS.GetValueOrDefault() : tetel.EAR_BRUTTO.GetValueOrDefault()).ToString("0.00").Replace(",", "."));
                    sb.Append("," + DateTime.Now.ToString("yyyy.MM.dd"));
                    if (visma != null)
                        sb.Append("," + fej.PDA_KOD);
                    tw.WriteLine(sb.ToString());
                    strTorzsAd += sb.ToString();
                    strTorzsAd += Environment.NewLine;
                    if (tetel.EAR_GONYGOLEG.GetValueOrDefault() != 0)
                    {
                        using (SqlCeConnection conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings.interfaceConnectionString"].ConnectionString))
                        {
                            conn.Open();
                            // Finds the article whose id is the GONGYOLEG_ID of the sold item's
                            // article row. The extra line uses that article's code in both code
                            // columns, the sold quantity, and its gross price (0 when null).
                            // Nothing is added when no row matches.
                            SqlCeCommand gongyGolesCommand = new SqlCeCommand("SELECT cikk.cikkszam,COALESCE(cikk.ear_brutto,0) FROM Cikk JOIN Cikk cl ON (cl.GONGYOLEG_ID=cikk.id) WHERE cl.cikkszam=@cikkszam", conn);
                            gongyGolesCommand.Parameters.AddWithValue("@cikkszam", tetel.CIKKSZAM ?? string.Empty);
                            SqlCeDataReader gongyRead = gongyGolesCommand.ExecuteReader();
                            if (gongyRead.Read())
                            {
                                sb.Length = 0;
                                sb.Append(fej.BIZSZAM);
                                sb.Append(",");
                                sb.Append(fej.TARHELY);
                                sb.Append(",");
                                sb.Append(gongyRead.GetString(0));
                                sb.Append(",");
                                sb.Append(gongyRead.GetString(0));
                                sb.Append(",");
                                sb.Append(tetel.MENNYISEG.GetValueOrDefault().ToString("0.000").Replace(",", "."));
                                sb.Append("," + gongyRead.GetDecimal(1).ToString("0.00").Replace(",", "."));
                                sb.Append("," + DateTime.Now.ToString("yyyy.MM.dd"));
                                if (visma != null)
                                    sb.Append("," + fej.PDA_KOD);
                                tw.WriteLine(sb.ToString());
                                strTorzsAd += sb.ToString();
                                strTorzsAd += Environment.NewLine;
                            }
                        }
                    }
                }
            }
            if (visma != null)
                visma.TXTToVisma(sourceFile);

            string tipus_dir_proptol = Program.prop.GetParamValue<string>(23, string.Empty);
            string filenev_proptol = Program.prop.GetParamValue<string>(243, "nyugta.txt");
            string nyugtaPath = Path.Combine(tipus_dir_proptol, filenev_proptol);
            using (TextWriter tw = new StreamWriter(nyugtaPath, true, Encoding.ASCII))
            {
                tw.Write(strTorzsAd);
            }
            return true;
        }

        /// <summary>
        /// Manual install on the first listed device after a confirmation. Nothing happens without
        /// the bundled APK file, and no version comparison decides the install.
        /// </summary>
        public void InstallApk()
        {
            AdbClient client = new AdbClient();
            var devices = client.GetDevices();
            if (devices.Count == 0)
            {
                MessageBox.Show("Nincs androidos eszköz csatlakoztatva!");
                return;
            }
            if ((devices.Count > 0) && File.Exists(Path.Combine("apk", "hu.obverix.apps.opus4000.apk")))
            {
                if (MessageBox.Show("Biztosan telepíti a csatlakozatatott eszközre?", "Telepítés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _frm.SetText("Androidos telepítés folyamatban...");
                    DeviceData device = devices.FirstOrDefault();
                    PackageManager manager = new PackageManager(client, device, false);
                    VersionInfo verzio = manager.GetVersionInfo("hu.obverix.apps.opus4000");
                    manager.InstallPackage(@"apk\hu.obverix.apps.opus4000.apk", true);
                    _frm.SetText("Telepítés kész...");
                    client.ExecuteShellCommand(device, "monkey -p hu.obverix.apps.opus4000 -c android.intent.category.LAUNCHER 1", null);
                }
            }
        }

        /// <summary>
        /// Part of IShellOutputReceiver; reports that this receiver does not parse errors.
        /// </summary>
        public bool ParsesErrors => false;

        private ApkInfo apkinfo = null;
        private byte[] manifestData = null;
        private byte[] resourcesData = null;

        /// <summary>
        /// Reads the version data of the bundled APK. A missing file leaves apkinfo null.
        /// ApkEllenorzes calls this lazily and stops when apkinfo is still null.
        /// </summary>
        public void ApkInfo()
        {
            string f_opus4000 = Path.Combine("apk", "hu.obverix.apps.opus4000.apk");
            if (!File.Exists(f_opus4000))
                return;

            using (FileStream fs = new FileStream(f_opus4000, FileMode.Open, FileAccess.Read))
            {
                ApkReader<ApkInfo> apkReader = new ApkReader.ApkReader();
                apkinfo = apkReader.Read(fs);
            }
        }

        /// <summary>
        /// Called for each line of shell output. Every line overwrites storage_path, so the last
        /// line wins, and FoundDevice then appends the app folder to that value.
        /// </summary>
        public void AddOutput(string line)
        {
            storage_path = line;
        }

        #endregion privat
        /// <summary>
        /// AddOutput buffers nothing, so Flush has nothing to do.
        /// </summary>
        public void Flush()
        {
        }
    }
}
