using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garmeno.Base
{
    /// <summary>
    /// Hidden window that other programs on the device send text to (WM_COPYDATA, window text
    /// "GarmenoMessage"); each text is shown to the user as a message.
    /// </summary>
    public class ExternalMessageForm : Form
    {
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        public ExternalMessageForm()
        {
            Text = "GarmenoMessage";
            ShowInTaskbar = false;
            // the handle is made without showing the window
            CreateHandle();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
                string szoveg = Marshal.PtrToStringUni(cds.lpData, cds.cbData / 2).TrimEnd('\0');
                MessageClass.ShowMessage(szoveg);
                m.Result = (IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
