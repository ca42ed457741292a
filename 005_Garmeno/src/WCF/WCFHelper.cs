/*
 * Synchronises the handheld with the desktop service through a web-service proxy and a raw TCP
 * connection. Communication builds the proxy from the configured IP address and port and runs its
 * steps in a fixed order. First the pending XML, JSON and PSI files are each zipped into the
 * shared tmp.zip and uploaded, then the parameter file is downloaded. Last, a new database archive
 * is fetched when the server gives a non-empty reply for the stored CRC32. Local upload files are
 * deleted only when the service sets both of its result flags; otherwise they are sent again on
 * the next run. Dispose releases the proxy that Communication created.
 */
using System;
using System.Net;
using System.Data;
using System.Net.Sockets;
using System.IO;
using System.Collections.Generic;
using Garmeno.Database;
using Microsoft.Win32;

namespace Garmeno.WCF
{
    public class WCFHelper:IDisposable
    {
        private Garmeno.InterfaceReference.WCFService wcf = null;
        /// <summary>
        /// All three upload steps reuse this one temporary archive path, which works because they
        /// run one after another.
        /// </summary>
        private string tmpzip = Path.Combine(SettingsRW.GetCurrentDirectory(), "tmp.zip");

        /// <summary>
        /// Kommunikációt bonyolít a számítógéppel --> dataset küldés, file letöltés
        /// </summary>
        public bool Communication()
        {
            // An exception in any step skips the remaining steps and reaches the caller; a run
            // that completes always returns true.
            wcf = new Garmeno.InterfaceReference.WCFService();
            wcf.Url = string.Format("http://{0}:{1}/pdainterface", Parameter.Instance.IPCim, Parameter.Instance.Port);
            XMLKuldes();
            JSONKuldes();
            PSIKuld();
            ParameterComm();
            DBComm();
            return true;
        }


        private void ParameterComm()
        {
            System.Diagnostics.Trace.WriteLine("WCF paraméter comm");
            string param = wcf.ParameterToMobil();
            string tmpxml = Path.Combine(SettingsRW.GetCurrentDirectory(), "parameter.tmp");
            // A null or empty reply leaves every existing parameter file untouched.
            if (!string.IsNullOrEmpty(param))
            {
                if (File.Exists(tmpxml)) File.Delete(tmpxml);
                using (TextWriter tw = new StreamWriter(tmpxml, false))
                {
                    tw.Write(param); // write inside
                    tw.Flush();
                }
                // the program's own parameter file, in the program folder
                File.Copy(tmpxml, Path.Combine(SettingsRW.GetCurrentDirectory(), "parameter.xml"), true);
                // The copies on the storage card and in the application folder are refreshed only
                // where a parameter.xml already exists; none is created in those places.
                if (File.Exists(@"\storage card\garmeno\parameter.xml")) File.Copy(tmpxml, @"\storage card\garmeno\parameter.xml", true);
                if (File.Exists(@"\application\garmeno\garmeno\parameter.xml")) File.Copy(tmpxml, @"\application\garmeno\garmeno\parameter.xml", true);
                File.Delete(tmpxml);
            }
        }

        private void DBComm()
        {
            string dbDir = string.Empty;
            RegistryKey regRendszer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true);
            // The default dbDir is written only when the key had to be created; an existing key
            // without dbDir is left as it is.
            if (regRendszer == null)
            {
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
                regRendszer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true);
                if (regRendszer.GetValue("dbDir") == null) regRendszer.SetValue("dbDir", @"\storage card\garmeno");
            }
            dbDir = regRendszer.GetValue("dbDir") as string;
            dbDir = System.IO.Path.Combine(dbDir, "garmeno.zip");
            // The stored checksum, "0" when absent, is sent to the service; a null or empty reply
            // skips the download.
            string crc32 = regRendszer.GetValue("CRC32", "0") as string;
            string db = wcf.DBToMobil(crc32);
            if (!string.IsNullOrEmpty(db))
            {
                IPEndPoint ServerEndPoint = new IPEndPoint(IPAddress.Parse(Parameter.Instance.IPCim), Parameter.Instance.TCPPort);
                // The archive arrives on a separate TCP port, not in the web-service reply.
                TcpClient client = new TcpClient(Parameter.Instance.IPCim, Parameter.Instance.TCPPort);
                NetworkStream ns = client.GetStream();
                byte[] buffer = new byte[1024];
                if (File.Exists(dbDir)) File.Delete(dbDir);
                using (BinaryWriter writer = new BinaryWriter(File.Open(dbDir, FileMode.Create)))
                {
                    int bytesRead;
                    // Read returns 0 only when the server closes the connection, so everything
                    // received up to then becomes garmeno.zip in the dbDir folder.
                    while ((bytesRead = ns.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        writer.Write(buffer, 0, bytesRead);
                    }
                    writer.Flush();
                    writer.Close();
                }
                // cBeforgat.Beforgat is called only after the archive file has been fully written
                // and closed.
                cBeforgat ar = new cBeforgat();
                ar.Beforgat();
            }
        }


        private void XMLKuldes()
        {
            using (RegistryKey regRendszer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true))
            {
                string dbDir=(string)regRendszer.GetValue("dbDir");
                List<string> files = new List<string>();
                files.AddRange(Directory.GetFiles(dbDir, "fej*.xml"));
                // Detail files are collected only when at least one fej*.xml exists; tetel or
                // gyszam files on their own are not sent.
                if (files.Count>0)
                {
                    files.AddRange(Directory.GetFiles(dbDir, "tetel*.xml"));
                    files.AddRange(Directory.GetFiles(dbDir, "gyszam*.xml"));
                    C1.C1Zip.C1ZipFile zf = new C1.C1Zip.C1ZipFile(tmpzip, true);
                    foreach (string f in files)
                    {
                        // Directory.GetFiles returns full paths, and Path.Combine returns its
                        // second argument when that argument is rooted, so f is used as it is.
                        zf.Entries.Add(Path.Combine(dbDir, f));
                    }
                    zf.Close();
                    FileInfo info = new FileInfo(tmpzip);
                    byte[] xmlzip = new byte[info.Length];
                    using (BinaryReader reader = new BinaryReader(File.Open(tmpzip, FileMode.Open)))
                    {
                        // The whole archive is loaded into memory because the service takes it as
                        // a single byte array.
                        reader.Read(xmlzip, 0, (int)info.Length);
                    }
                    bool rendelesek, kimaradtxmlk;
                    wcf.XMLFromMobil(xmlzip, out rendelesek, out kimaradtxmlk);
                    // Both outputs must be true before the sent files are deleted; otherwise they
                    // stay and are zipped again next time.
                    if (rendelesek && kimaradtxmlk)
                    {
                        foreach (string f in files)
                        {
                            File.Delete(Path.Combine(dbDir, f));
                        }
                    }
                }
            }
        }

        private void JSONKuldes()
        {
            using (RegistryKey regRendszer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true))
            {
                string dbDir = (string)regRendszer.GetValue("dbDir");
                List<string> files = new List<string>();
                // This upload follows the same steps as the XML upload, using data*.json files and
                // no dependent files.
                files.AddRange(Directory.GetFiles(dbDir, "data*.json"));
                if (files.Count > 0)
                {
                    C1.C1Zip.C1ZipFile zf = new C1.C1Zip.C1ZipFile(tmpzip, true);
                    foreach (string f in files)
                    {
                        zf.Entries.Add(Path.Combine(dbDir, f));
                    }
                    zf.Close();
                    FileInfo info = new FileInfo(tmpzip);
                    byte[] jsonzip = new byte[info.Length];
                    using (BinaryReader reader = new BinaryReader(File.Open(tmpzip, FileMode.Open)))
                    {
                        reader.Read(jsonzip, 0, (int)info.Length);
                    }
                    bool rendelesek, kimaradtjsonk;
                    wcf.JSONFromMobil(jsonzip, out rendelesek, out kimaradtjsonk);
                    if (rendelesek && kimaradtjsonk)
                    {
                        foreach (string f in files)
                        {
                            File.Delete(Path.Combine(dbDir, f));
                        }
                    }
                }
            }
        }


        private void PSIKuld()
        {
            using (RegistryKey regRendszer = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true))
            {
                string dbDir = (string)regRendszer.GetValue("dbDir");
                List<string> files = new List<string>();
                // PSI text files go through the same zip, upload and conditional delete sequence.
                files.AddRange(Directory.GetFiles(dbDir, "psi*.txt"));
                if (files.Count > 0)
                {
                    C1.C1Zip.C1ZipFile zf = new C1.C1Zip.C1ZipFile(tmpzip, true);
                    foreach (string f in files)
                    {
                        zf.Entries.Add(Path.Combine(dbDir, f));
                    }
                    zf.Close();
                    FileInfo info = new FileInfo(tmpzip);
                    byte[] psizip = new byte[info.Length];
                    using (BinaryReader reader = new BinaryReader(File.Open(tmpzip, FileMode.Open)))
                    {
                        reader.Read(psizip, 0, (int)info.Length);
                    }
                    bool rendelesek, kimaradtpsik;
                    wcf.PSIFromMobil(psizip, out rendelesek, out kimaradtpsik);
                    if (rendelesek && kimaradtpsik)
                    {
                        foreach (string f in files)
                        {
                            File.Delete(Path.Combine(dbDir, f));
                        }
                    }
                }
            }
        }



        public void Dispose()
        {
            // wcf stays null until Communication runs, so disposing a helper that was never used
            // does nothing.
            if (wcf != null) wcf.Dispose();
        }
    }
}
