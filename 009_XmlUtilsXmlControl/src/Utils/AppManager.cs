using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Utils
{
    public class AppManager    {
        public AppManager() {
        }

        /// <summary>
        /// Installs a given CAB file using "wceload.exe /delete 0" and waits for it to complete.
        /// </summary>
        /// <param name="cabfilename">The CAB file (includes file path, e.g. "c:\temp\x.cab" </param>
        public static void InstallCabFile(string cabfilename) {
            // setup the external process
            string arguments = string.Format("/delete 0 \"{0}\" /silent", cabfilename);
            ProcessStartInfo psi = new ProcessStartInfo("wceload.exe", arguments);
      
            // run the process and wait for it to complete
            using (System.Diagnostics.Process process = new System.Diagnostics.Process()) {
                process.StartInfo = psi;
                process.Start();

                process.WaitForExit();

            }
        }

        /// <summary>
        /// Installs all CAB files from the given directory (does not include subdirectories!)
        /// </summary>
        /// <param name="cabdirectory">The source directory for the cab files</param>
        public static void InstallCabfilesFrom(string cabdirectory) {

            // Installs the CABs one after another, each finishing before the next starts. If a
            // file fails, the remaining ones are not installed.
            DirectoryInfo di = new DirectoryInfo(cabdirectory);
            FileInfo[] cabinetFiles = di.GetFiles("*.cab");
            foreach (FileInfo fi in cabinetFiles) {
                InstallCabFile(fi.FullName);
            }
        }


        /// <summary>
        /// With async false the call blocks until the program exits. On failure a message box names
        /// the file, and then the exception is rethrown to the caller.
        /// </summary>
        public static void RunProgram(string filename, bool async)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(filename, null);
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo = psi;
                    process.Start();
                    if (!async)
                        process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error at starting file:{0}", filename));
                // "throw ex" resets the stack trace to this line.
                throw (ex);
            }
        }

        public static void RunProgram(string filename, string parameters, bool async)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(filename, parameters);
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo = psi;
                    process.Start();
                    if (!async)
                        process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error at starting file:{0}", filename));
                throw ex;
            }
        }
    }
}
