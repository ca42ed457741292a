/*
 * Entry point that prepares a Windows CE device and then runs the main form. Before the form
 * exists, it tries to switch to a Central European time zone, resizes the split of memory between
 * storage and RAM, seeds default registry values under SOFTWARE\Garmeno, picks a database
 * directory and writes Start menu and desktop shortcuts. Failures in the time zone, memory, dbDir
 * read and shortcut steps are swallowed so startup continues. It then builds MainForm, hands it to
 * MainInitClass and ControlManager, shows a first control chosen by screen size and runs the
 * message loop. The finally block releases the power manager, the WLAN object, the form, the
 * database and the barcode singleton.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using OpenNETCF.Win32;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;

using Garmeno.Base;
using Garmeno.Database;
using OpusControls;

namespace Garmeno
{
    internal static class Program
    {
        /// <summary>
        /// Process-wide static state; Main itself assigns only dbDir and pdaAzonosito among these
        /// fields.
        /// </summary>
        public static string sqlselect = String.Empty;
        public static string kivalasztott = String.Empty;
        public static string bevren = String.Empty;
        public static decimal mennyiseg = -1;
        public static string pdaAzonosito = String.Empty;
        public static string dbDir = String.Empty;
        public static string DolgozoKod = null;

        public const string BEVET_TIPUS = "BEV";
        public const string RENDELES_TIPUS = "REN";
        public const string LELTAR_TIPUS = "LEL";
        public const string ARUTASITAS_TIPUS = "ARUT";
        public const string CIMKE_TIPUS = "CIM";

        /// <summary>
        /// Created in Main only after MainForm exists, so it is null before that point.
        /// </summary>
        public static ControlManager ControlManager;
        // Init
        public static dbLogic Database;

        public static string dbutvonal;

        public static MainInitClass maininitclass;

        /// <summary>
        /// Field order and sequential layout must match the native structure that
        /// GlobalMemoryStatus fills; reordering or resizing fields would misread the result.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MemoryStatus
        {
            internal uint dwLength;
            public int MemoryLoad;
            public int TotalPhysical;
            public int AvailablePhysical;
            public int TotalPageFile;
            public int AvailablePageFile;
            public int TotalVirtual;
            public int AvailableVirtual;
        }

        [DllImport("coredll", EntryPoint = "GlobalMemoryStatus")]
        internal static extern void GlobalMemoryStatusCE(out MemoryStatus msce);

        /// <summary>
        /// Receives the GetStoreInformation output, the total object-store size and its free bytes,
        /// which are used below to size the storage share.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct StorageStatus
        {
            public int dwStoreSize;
            public int dwFreeSize;
        }

        [DllImport("coredll", EntryPoint = "GetStoreInformation")]
        internal static extern void GetStoreInformationCE(out StorageStatus ssce);

        [DllImport("coredll.dll")]
        private static extern int SetSystemMemoryDivision(int dwStoragePages);

        /// <summary>
        /// Reports the current split of pages between the object store and RAM, plus the page size
        /// in bytes.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern bool GetSystemMemoryDivision(ref int lpdwStorePages, ref int lpdwRamPages, ref int lpdwPageSize);

        private const int SYSMEM_CHANGED = 0;

        [MTAThread]
        static void Main()
        {
            try
            {
                TimeZoneInformation timeZone = new TimeZoneInformation();
                DateTimeEx.GetTimeZoneInformation(ref timeZone);
                // The time-zone collection is searched only when the current standard name lacks
                // "central europe" (case-insensitive); otherwise the device setting is left as it
                // is.
                if (timeZone.StandardName.ToLower().IndexOf("central europe") < 0)
                {
                    TimeZoneCollection tzc = new TimeZoneCollection();
                    tzc.Initialize();
                    foreach (TimeZoneInformation tz in tzc)
                    {
                        // The first zone whose display name contains either word is applied;
                        // because the test is > 0, a match at index 0 does not count.
                        if (tz.DisplayName.ToLower().IndexOf("bratislava") > 0 || tz.DisplayName.ToLower().IndexOf("pozsony") > 0)
                        {
                            DateTimeEx.SetTimeZoneInformation(tz);
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            int uStorePages = 0;
            int uRamPages = 0;
            int uPageSize = 0;

            StorageStatus ss = new StorageStatus();
            try
            {
                GetStoreInformationCE(out ss);
                bool ret = GetSystemMemoryDivision(ref uStorePages, ref uRamPages, ref uPageSize);
                // The reserve in bytes grows with RAM size: 15,000,000 above 20000 RAM pages,
                // 1,000,000 below 8000 pages, and 5,000,000 otherwise.
                int reserve1 = (uRamPages > 20000 ? 15000000 : (uRamPages < 8000 ? 1000000 : 5000000));
                // Storage pages are the bytes in use plus the reserve, divided by the page size.
                // For example, a store of 40,000,000 with 10,000,000 free, a reserve of 5,000,000
                // and a page size of 4096 gives 35,000,000 / 4096 = 8544 pages after integer
                // division. A zero page size throws, the catch absorbs it, and the split stays
                // unchanged.
                int result = SetSystemMemoryDivision((ss.dwStoreSize - ss.dwFreeSize + reserve1) / uPageSize);
            }
            catch
            {
            }

            // Init the registry
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true);
            // OpenSubKey returns null when the key is missing, so the key is created and then
            // reopened writable for the SetValue calls below.
            if (regkey == null)
            {
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
                regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garmeno", true);
            }
            // Init the registry
            if(regkey.GetValue("CRC32") == null)
                regkey.SetValue("CRC32", "0000");
            if (regkey.GetValue("dbDatum") == null)
                regkey.SetValue("dbDatum", "2000.01.01 00:00");
            if (regkey.GetValue("dbDatum_felmasolt") == null)
                regkey.SetValue("dbDatum_felmasolt", "2000.01.01 00:00");
            if (regkey.GetValue("TorlesDatum") == null)
                regkey.SetValue("TorlesDatum", "2000.01.01");
            // Unlike the defaults above, the device identifier is rewritten on every start.
            regkey.SetValue("PDAAzon", OpusControls.DeviceInformation.GetDeviceID());

            if (regkey.GetValue("dbDir") == null)
            {
                // The first existing card folder wins, and the stored path is that folder plus
                // garmeno; with no card, the program's own directory is used with its trailing
                // backslash removed.
                if (System.IO.Directory.Exists(@"\storage card"))
                    regkey.SetValue("dbDir", @"\Storage card\garmeno");
                else if (System.IO.Directory.Exists(@"\MMC card"))
                    regkey.SetValue("dbDir", @"\MMC card\garmeno");
                else if (System.IO.Directory.Exists(@"\SD-MMC card"))
                    regkey.SetValue("dbDir", @"\SD-MMC card\garmeno");
                else if (System.IO.Directory.Exists(@"\SD card"))
                    regkey.SetValue("dbDir", @"\SD card\garmeno");
                else
                    regkey.SetValue("dbDir", SettingsRW.GetCurrentDirectory().TrimEnd('\\'));
            }
            try
            {
                // If dbDir holds a non-string value, the cast throws and the catch leaves dbDir
                // empty.
                dbDir = (string)regkey.GetValue("dbDir");
            }
            catch
            {
            }
            // Start menüs link elkészitése
            try
            {
                if (System.IO.Directory.Exists(@"\Windows\Start Menu\Programs"))
                {
                    // Each shortcut is written only when absent, so an existing one is never
                    // overwritten; its content is Windows CE shortcut text pointing at Garmeno.exe
                    // in the program's directory.
                    if (!File.Exists(@"\Windows\Start Menu\Programs\garmeno.lnk"))
                    {
                        using (TextWriter sw = new StreamWriter(@"\Windows\Start Menu\Programs\garmeno.lnk"))
                        {
                            sw.Write(@"35#""" + SettingsRW.GetCurrentDirectory() + @"\Garmeno.exe""");
                        }
                    }
                }
                if (System.IO.Directory.Exists(@"\Windows\Desktop"))
                {
                    if (!File.Exists(@"\Windows\Desktop\garmeno.lnk"))
                    {
                        using (TextWriter sw = new StreamWriter(@"\Windows\Desktop\Garmeno.lnk"))
                        {
                            sw.Write(@"35#""" + SettingsRW.GetCurrentDirectory() + @"\Garmeno.exe""");
                        }
                    }
                }
            }
            catch
            {
            }
            // A rendszer kiírja az aktuális version-t 
            regkey.SetValue("PRGVersion", Assembly.GetExecutingAssembly().GetName().Version.ToString());

            // The value is read again with an empty default, so a missing value yields an empty
            // string and not a null reference.
            dbutvonal = regkey.GetValue("dbDir", "").ToString();
            pdaAzonosito = OpusControls.DeviceInformation.GetDeviceID();
            // Normalised so that later code reading this field never sees null.
            if (pdaAzonosito == null)
                pdaAzonosito = String.Empty;

            MainForm contextForm = null;
            ExternalMessageForm externalMessageForm = null;
            try
            {
                contextForm = new MainForm();
                maininitclass = new MainInitClass(contextForm);
                ControlManager = new ControlManager(contextForm);

                // A 240 by 240 screen starts with navfomenu; any other size starts with kezdolap.
                if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == 240 && System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height == 240)
                    ControlManager.AddControl(Garmeno.Parameter.Instance.navfomenu);
                else
                    ControlManager.AddControl(Garmeno.Parameter.Instance.kezdolap);

                // Created before Application.Run so it exists for the whole message loop; the
                // finally block disposes it.
                externalMessageForm = new ExternalMessageForm();
                // Blocks until the main form closes.
                Application.Run(contextForm);
            }
            catch (Exception exc)
            {
                // Any startup or run-time exception is only written to the trace output, and the
                // finally block still runs.
                global::System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            finally
            {
                if (contextForm != null)
                {
                    if (contextForm.MyPowerManager != null)
                    {
                        // Notifications are switched off first so the manager stops delivering
                        // power events before it is torn down.
                        contextForm.MyPowerManager.DisableNotifications();
                        contextForm.MyPowerManager.Dispose();
                    }
                    if (contextForm.myWlan != null)
                    {

                        contextForm.myWlan.Dispose();
                        // Set to null after disposal so the form no longer refers to the disposed
                        // object.
                        contextForm.myWlan = null;
                    }
                    contextForm.Dispose();
                }
                if (externalMessageForm != null)
                {
                    externalMessageForm.Dispose();
                }
                if (Database != null)
                {
                    Database.Dispose();
                }
                // Disposed in every case, even when startup failed before the form was created.
                Garmeno.Base.BarcodeClass.Instance.Dispose();
            }
        }
    }
}
