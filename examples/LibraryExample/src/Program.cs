using System;
using System.Windows.Forms;

namespace LibraryExample
{
    static class Program
    {
        /// <summary>
        /// One window with a button per job of the libraries that no program reaches.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The sample files lie beside the exe.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Application.EnableVisualStyles();
            Application.Run(new FrmPelda());
        }
    }
}
