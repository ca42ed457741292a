/*
 * Starts the desktop interface. It loads pdaiface.xml, attaches a trace log, finds the machine's
 * first IPv4 address, and installs or merges a pending parameter file before reading
 * parameter.xml. On a first start it writes the IPv4 address and the machine name into two
 * parameters. A named mutex then lets one process per name run frmInterface with the WCF helper; a
 * parameter can add a suffix to the name so that differently configured copies can run side by
 * side. A second process with the same name logs and ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net.NetworkInformation;
using System.Linq;
using XmlUtils;
using XmlUtils.XmlProperties;
using System.Reflection;

namespace PDAInterface
{
    internal static class Program
    {
        /// <summary>
        /// Full path of pdaiface.xml beside the executable.
        /// </summary>
        public static string iparmPath;     //a pdaiface.xml helye
        /// <summary>
        /// Stays null when pdaiface.xml is missing, because SettingsRW.Load returns null in that
        /// case.
        /// </summary>
        public static pdaiface ifaceparm = null;
        static Thread[] serverThread = new Thread[1];
        static WCF.WCFHelper wcfhelper = new WCF.WCFHelper();

        public static XmlPropertiesManager prop;
        /// <summary>
        /// Null unless the device program exe is found under pdaprg at startup.
        /// </summary>
        public static string pdaversion = null;

        [System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Set in Main just before Application.Run.
        /// </summary>
        public static frmInterface frminterface; //Strart().. kiszervezés miatt;

        [MTAThread]
        private static void Main()
        {
            // Makes the relative paths "log" and "parameter.xml" resolve beside the executable.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
            iparmPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "pdaiface.xml");
            ifaceparm = (pdaiface)SettingsRW.Load(iparmPath, typeof(pdaiface));


            if (!Directory.Exists("log")) Directory.CreateDirectory("log");

            FileStreamWithBackup fsb = new FileStreamWithBackup(Path.GetDirectoryName(Application.ExecutablePath) + "\\log\\iTrace.txt", 1000000, 10, System.IO.FileMode.Append, System.IO.FileShare.ReadWrite);
            fsb.CanSplitData = false;
            TextWriterTraceListenerWithTime twt = new TextWriterTraceListenerWithTime(fsb);
            // AutoFlush writes each trace line to the file right away instead of waiting for a
            // flush or close.
            Trace.AutoFlush = true;
            Trace.Listeners.Add(twt);

            // The handler only logs the requested assembly name and returns null, so a failed load
            // still fails.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);

            string ipadr = null;

            // Sorting by interface type puts Ethernet before Wireless80211 by enum order, so a
            // wired address is preferred.
            NetworkInterface[] ni = NetworkInterface.GetAllNetworkInterfaces().OrderBy(x => x.NetworkInterfaceType).Where(x => x.NetworkInterfaceType == NetworkInterfaceType.Ethernet || x.NetworkInterfaceType == NetworkInterfaceType.Wireless80211).ToArray();

            foreach (NetworkInterface item in ni)
            {
                PhysicalAddress pa = item.GetPhysicalAddress();
                UnicastIPAddressInformationCollection uip = item.GetIPProperties().UnicastAddresses;
                // Takes the first IPv4 address of the first interface that has one. ipadr stays
                // null when there is none.
                foreach (UnicastIPAddressInformation element in uip)
                {
                    if (element.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        ipadr = element.Address.ToString();
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(ipadr)) break;
            }

            //Volt e exportfile... ha nem tehát első indítás az első indításkor beíruom az ip-t aminek kell...
            bool firststart = false;
            string origf = Path.Combine(Application.StartupPath, "parameter.xml");
            string nf = Path.Combine(Application.StartupPath, "ujparameter.xml");
            // A pending ujparameter.xml either becomes parameter.xml when none exists, which marks
            // a first start, or is merged into the existing file with "value" attributes ignored,
            // so existing values are kept, and is then deleted.
            if (File.Exists(nf))
            {
                if (!File.Exists(origf))
                {
                    File.Move(nf, origf);
                    firststart = true;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    XmlCompare.IgnoreAttribute = new List<string>() { "value" };
                    XmlCompare.AssertAreEqualInsert(nf, origf, sb, XmlCompareTypeEnum.Node_Attribute_Value, "id", true, false);
                    File.Delete(nf);
                }
            }
            
            //Work
            prop = new XmlPropertiesManager();
            // Reads parameter.xml relative to the working directory set above.
            bool b = prop.GetParameters("parameter.xml");
            // Only on a first start, and only when an IPv4 address was found, are parameters 2001
            // and 6010 written.
            if (firststart && !string.IsNullOrEmpty(ipadr))
            {
                prop.SetParamValue(2001, ipadr);
                prop.SetParamValue(6010, System.Environment.MachineName + "\\ACTUAL");
            }


            string _currentMutexName = Application.ProductName;

            // Example: if parameter 6001 is "4", ProductName is "P" and parameter 2002 is "3", the
            // mutex name is "P3", so an instance with another 2002 value can run alongside.
            if (prop.GetParamValue<string>(6001, "1") == "4")
            {
                _currentMutexName += prop.GetParamValue<string>(2002, "0");
            }
            // The mutex is requested as initially owned. createMutex is true only for the process
            // that created it, and only that process opens the form.
            Mutex m = new Mutex(true, _currentMutexName, out bool createMutex);
            Trace.WriteLine("Folyamatazonosító (" + _currentMutexName + ")");

            if (createMutex)
            {
                Application.ThreadException += new ThreadExceptionEventHandler(Form1_UIThreadException);
                // CatchException sends UI-thread exceptions to the ThreadException handler, which
                // only logs them.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(IndiGO_UnhandledException);

                try
                {

                    Directory.SetCurrentDirectory(Application.StartupPath);
                    // The program version is read from the exe under pdaprg if it exists;
                    // otherwise pdaversion stays null.
                    if (File.Exists(@"pdaprg\garmeno\garmeno.exe"))
                    {
                        System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(@"pdaprg\garmeno\garmeno.exe");
                        pdaversion = fi.FileVersion;
                    }

                    Application.EnableVisualStyles();

                    frminterface = new frmInterface();
                    // Init runs before the form starts, and Dispose in the finally block runs even
                    // when startup throws.
                    wcfhelper.Init();

                    Application.Run(frminterface);
                }
                catch (Exception exc)
                {
                    Trace.WriteLine(exc.ToString());
                    MessageBox.Show(exc.ToString());
                }
                finally
                {
                    wcfhelper.Dispose();
                    // Releases the mutex held since creation, so a new instance can start after
                    // this one closes.
                    m.ReleaseMutex();
                }
            }
            else
            {
                Trace.WriteLine("Már fut (" + _currentMutexName + ")");
                try
                {
                    // Exits right away if another process with the same process name exists;
                    // otherwise Main simply returns.
                    var processes = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
                    foreach (var item in processes)
                    {
                        if (item.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                        {
                            Environment.Exit(0);
                        }
                    }
                }
                catch (Exception exc)
                {
                    Trace.WriteLine(exc.ToString());
                }

            }
        }

        /// <summary>
        /// Logs exceptions from any thread that reach the AppDomain; logging does not stop the
        /// process from ending.
        /// </summary>
        static void IndiGO_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exc = (Exception)e.ExceptionObject;
            Trace.WriteLine(exc.ToString());
        }

        /// <summary>
        /// Logs UI-thread exceptions, first the message and then the full text, and lets the form
        /// keep running.
        /// </summary>
        static void Form1_UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            Exception exc = t.Exception;
            Trace.WriteLine(exc.Message);
            Trace.WriteLine(exc.ToString());
        }

        static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            Trace.WriteLine(args.Name);
            return null;
        }
    }
}
