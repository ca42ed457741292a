using System;
using System.Runtime.InteropServices;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// A Windows listanézet üzenetei (user32 SendMessage egy LVITEM szerkezettel).
    /// </summary>
    public static class ListViewAPI
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct LVITEM
        {
            public int mask;
            public int iItem;
            public int iSubItem;
            public int state;
            public int stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public IntPtr lParam;
            public int iIndent;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, ref LVITEM lParam);
    }
}
