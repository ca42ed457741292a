/*
 * Sets up trace logging to a file in a log folder beside the executable, then serves a form by
 * copying a native library to a connected device, building a device ID string from a raw buffer
 * and posting connection status text. Status handlers send their text through the form's
 * textUpdate delegate.
 */
using System;
using System.Collections.Generic;
using System.Devices;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace PDAInterface
{
    class BaseClass
    {
        private frmInterface frm;
        private List<Delegate> ll;

        public BaseClass(frmInterface frmi)
        {

            // The log folder is created first so that the backup file stream below can open its
            // file inside it.
            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\log"))
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\log");

            var backupStream = new FileStreamWithBackup(Path.GetDirectoryName(Application.ExecutablePath) + ".\\log\\iTrace.txt", 1000000, 10, FileMode.Append);
            backupStream.CanSplitData = false;
            var myTextListener = new TextWriterTraceListenerWithTime(backupStream);
            // With AutoFlush on, each trace write reaches the file at once, so the log stays
            // current even if the process ends abruptly.
            System.Diagnostics.Trace.AutoFlush = true;

            System.Diagnostics.Trace.Listeners.Add(myTextListener);

            frm = frmi;
        }
        public static bool OpusDLLCopy(RemoteDevice device)
        {
            // Returns false only for a null device; true whether the library was copied or was
            // already on the device.
            if (device != null)
            {
                if (!RemoteFile.Exists(device, @"\windows\opusdll.dll"))
                {
                    System.Diagnostics.Trace.WriteLine("copy opusdll.dll to pda");
                    RemoteFile.CopyFileToDevice(device, ".\\pda\\opusdll.dll", @"\windows\opusdll.dll", true);
                }
                return true;
            }
            else
                return false;
        }
        private void OpusDLLtoPDA()
        {
        }
        public static string GetDeviceID(byte[] outbuff)
        {

            try
            {
                // The buffer holds a header of 32-bit integers: bytes 4 and 8 give the preset ID's
                // offset and size, and bytes 12 and 16 give the platform ID's offset and size.
                // Each ID byte becomes two uppercase hex digits. For example, preset bytes 0x01
                // 0xAB and platform byte 0x7F give "01AB-7F".
                var dwPresetIDOffset = BitConverter.ToInt32(outbuff, 4);
                var dwPresetIDSize = BitConverter.ToInt32(outbuff, 8);
                var dwPlatformIDOffset = BitConverter.ToInt32(outbuff, 12);
                var dwPlatformIDSize = BitConverter.ToInt32(outbuff, 16);

                StringBuilder hexPresetIDString = new StringBuilder();
                for (int i = dwPresetIDOffset; i < (dwPresetIDOffset + dwPresetIDSize); i++)
                    hexPresetIDString.Append(string.Format("{0:X2}", outbuff[i]));

                hexPresetIDString.Append("-");
                for (int i = dwPlatformIDOffset; i < (dwPlatformIDOffset + dwPlatformIDSize); i++)
                    hexPresetIDString.Append(string.Format("{0:X2}", outbuff[i]));

                return hexPresetIDString.ToString();
            }
            catch { }
            return string.Empty;
        }
        public void SetDeviceDateTime()
        {
           
        }
     
        private void ActiveSync_Active()
        {
           
        }
        private void ActiveSync_Disconnect()
        {            
        }
        private void ActiveSync_Listen()
        {
            // Invoke runs textUpdate on the thread that owns the form, which Windows Forms
            // requires for control updates.
            frm.Invoke(frm.textUpdate, this, new frmInterface.TextArgs(frm.txtStatus, "Not Connected"));
         }
        private void ActiveSync_Answer()
        {            
            frm.Invoke(frm.textUpdate, this, new frmInterface.TextArgs(frm.txtStatus, "Connecting..."));
         }

        private void m_rapi_RAPIConnected()
        {
             frm.Invoke(frm.textUpdate, this, new frmInterface.TextArgs(frm.txtStatus, "RAPIConnected"));
       }

        private void m_rapi_RAPIDisconnected()
        {
            frm.Invoke(frm.textUpdate, this, new frmInterface.TextArgs(frm.txtStatus, "RAPIDISConnected"));
        }

        private void PDAtoPC()
        {
            
        }

        /// <summary>
        /// Sequential layout keeps the eight 16-bit fields in this order, as the Win32 SYSTEMTIME
        /// structure expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            [MarshalAs(UnmanagedType.U2)]
            public short Year;
            [MarshalAs(UnmanagedType.U2)]
            public short Month;
            [MarshalAs(UnmanagedType.U2)]
            public short DayOfWeek;
            [MarshalAs(UnmanagedType.U2)]
            public short Day;
            [MarshalAs(UnmanagedType.U2)]
            public short Hour;
            [MarshalAs(UnmanagedType.U2)]
            public short Minute;
            [MarshalAs(UnmanagedType.U2)]
            public short Second;
            [MarshalAs(UnmanagedType.U2)]
            public short Milliseconds;
        }
    }


}
