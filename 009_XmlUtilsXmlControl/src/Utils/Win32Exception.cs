/*
 * Exception that appends the system's text for a Win32 error code to its message and keeps that
 * code in Win32Error. The constructor taking only a message reads the calling thread's last Win32
 * error, so it must be created right after the failing call.
 */
using System;

namespace XmlUtils.XmlControl.Utils
{
	public class Win32Exception : Exception
	{
        private int win32Error;

        #region constructors
        public Win32Exception(string Message) : base (Message + " " + GetErrorMessage(System.Runtime.InteropServices.Marshal.GetLastWin32Error()))
        {
            this.win32Error = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
        }

        public Win32Exception(Exception ex) : base (ex.Message)
        {
            this.win32Error = 0;
        }

        public Win32Exception(string Message, int ErrorCode) : base (Message + " " + GetErrorMessage(ErrorCode))
        {
            this.win32Error = ErrorCode;
        }
        #endregion constructors

        #region properties
        public int Win32Error
        {
            get 
            {
                return this.win32Error;
            }
        }
        #endregion properties

        #region helpers
        /// <summary>
        /// Asks the system for the message text of ErrNo. When no characters come back, it falls
        /// back to text such as Error 5 (0x5).
        /// </summary>
        internal static string GetErrorMessage(int ErrNo)
        {
            IntPtr pMsgBuf;
            int chars = Win32.FormatMessage(Win32.FormatMessageFlags.AllocateBuffer | Win32.FormatMessageFlags.FromSystem, 0, ErrNo, 0, out pMsgBuf, 0, null);
            if (chars == 0)
                return "Error " + ErrNo + " (0x" + ErrNo.ToString("X") + ")";
            string msg = System.Runtime.InteropServices.Marshal.PtrToStringUni(pMsgBuf, chars);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pMsgBuf);
            
            return msg;
        }
        #endregion helpers
    }
}
