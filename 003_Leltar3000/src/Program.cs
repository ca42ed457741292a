/*
 * Starts the main window only when no other copy of the application holds the named mutex keyed on
 * the product name. A second copy looks for another process with its own process name, kills the
 * first process named Splash if there is one, and exits. An error during that search is shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;

namespace Leltar3000 {
   internal static class Program {

        public static frmFo fomenu = null;

        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main() {
           bool instanceCountOne = false;
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);
            // The mutex is created already owned, and instanceCountOne is true only when this call
            // created it, so only the first copy sees true.
            var mutex = new System.Threading.Mutex(true, Application.ProductName, out instanceCountOne);
            if (instanceCountOne) {
                Directory.SetCurrentDirectory(Application.StartupPath);
               
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                fomenu = new frmFo();
                Application.Run(fomenu);
                fomenu.Dispose();
                // Keeps the mutex reachable until the main window closes, so it cannot be
                // collected and released while the application runs.
                GC.KeepAlive(mutex);
               
            } else {
                try {
                    Process[] aProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                     foreach (Process aProcess in aProcesses) {
                        if (aProcess.Id != Process.GetCurrentProcess().Id) {
                            Process[] p_processArray = Process.GetProcessesByName("Splash");
                            if (p_processArray.GetLength(0) > 0) p_processArray[0].Kill();
                            Environment.Exit(0);
                        }
                    }
                }catch (Exception e) {
                  MessageBox.Show(e.ToString());
                }
            }
        }
        
        private static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args) {
            return null;
        }


    }
}
