/*
 * Runs PDAInterface as a child Mono process on a private copy of its Debug build, so each instance
 * has its own parameter.xml, log folder and ports. The constructor copies the build and writes two
 * free loopback ports into items 2002 and 2003 of parameter.xml, so Start must come after it.
 * Start launches the program, polls the WCF port until it accepts a TCP connection, and returns a
 * channel to the service. Dispose aborts the factory, kills the process and deletes the copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using PDAInterface.WCF;

namespace PDAInterface.Tests
{
    /// <summary>
    /// PDAInterface started as a program (mono PDAInterface.exe) from a fresh copy of its output
    /// folder, on free loopback ports, with a client of its WCF service.
    /// </summary>
    public sealed class PdaProcess : IDisposable
    {
        public string Dir { get; }
        public int WcfPort { get; }
        public int TcpPort { get; }
        private Process process;
        private ChannelFactory<IWCFInterface> factory;

        public PdaProcess()
        {
            // Walks up one directory at a time from the test output folder until a folder
            // containing 004_PDAInterface appears; TrimEnd drops a trailing separator so
            // GetDirectoryName returns the parent and not the same path.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "004_PDAInterface")))
                root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // A GUID in "N" format is 32 hex digits, so two instances never share a folder.
            Dir = Path.Combine(Path.GetTempPath(), "pdaiface_" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "004_PDAInterface", "bin", "Debug", "net48"), Dir);
            WcfPort = FreePort();
            TcpPort = FreePort();
            SetParam(2002, WcfPort.ToString());
            SetParam(2003, TcpPort.ToString());
        }

        /// <summary>
        /// Accepts backslash-separated relative paths; on Linux "log\iTrace.txt" becomes
        /// "log/iTrace.txt" under Dir.
        /// </summary>
        public string this[string relPath] => Path.Combine(Dir, relPath.Replace('\\', Path.DirectorySeparatorChar));

        public void SetParam(int id, string value)
        {
            // Rewrites the value attribute of the item with this id and saves at once, so it only
            // affects a later Start; an id with no item makes the cast yield null and SetAttribute
            // throw.
            XmlDocument doc = new XmlDocument();
            doc.Load(this["parameter.xml"]);
            ((XmlElement)doc.SelectSingleNode("//item[@id='" + id + "']")).SetAttribute("value", value);
            doc.Save(this["parameter.xml"]);
        }

        /// <summary>Starts the program and waits until its service answers.</summary>
        public IWCFInterface Start()
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug PDAInterface.exe")
            {
                WorkingDirectory = Dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(psi);
            // Both redirected streams are read asynchronously and their lines are dropped, so the
            // child never blocks on a full pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // the service is up once its port takes connections
            DateTime until = DateTime.Now.AddSeconds(60);
            // Polls every 500 ms. The exception filter only catches while the 60 s deadline lies
            // ahead and the process still runs; after that the SocketException leaves Start, so a
            // program that crashed or never listens fails the caller instead of hanging.
            while (true)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", WcfPort)) { }
                    break;
                }
                catch (SocketException) when (DateTime.Now < until && !process.HasExited)
                {
                    Thread.Sleep(500);
                }
            }

            BasicHttpBinding binding = new BasicHttpBinding();
            // The 200,000,000-byte limits on message size, string content and arrays let large
            // replies through.
            binding.MaxReceivedMessageSize = 200000000;
            binding.ReaderQuotas.MaxStringContentLength = 200000000;
            binding.ReaderQuotas.MaxArrayLength = 200000000;
            binding.SendTimeout = TimeSpan.FromSeconds(60);
            factory = new ChannelFactory<IWCFInterface>(binding, new EndpointAddress(string.Format("http://127.0.0.1:{0}/pdainterface", WcfPort)));
            return factory.CreateChannel();
        }

        public string Log => ReadShared(this["log/iTrace.txt"]);

        public static string ReadShared(string path)
        {
            // FileShare.ReadWrite lets the open succeed while the running program still holds the
            // log open for writing.
            using (var sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return sr.ReadToEnd();
        }

        public void Dispose()
        {
            // Errors are swallowed so cleanup goes on even when Start was never called or failed.
            try { factory?.Abort(); } catch { }
            if (process != null && !process.HasExited)
            {
                // The wait lets the process release its files before the folder is deleted.
                process.Kill();
                process.WaitForExit(10000);
            }
            try { Directory.Delete(Dir, true); } catch { }
        }

        private static int FreePort()
        {
            // Port 0 lets the OS pick a free loopback port; stopping the listener frees it again
            // for the program to bind.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static void Copy(string from, string to)
        {
            // Copies recursively and skips any subfolder named log at every depth, so the program
            // starts with no earlier trace files.
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from))
                if (Path.GetFileName(d) != "log")
                    Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }
}
