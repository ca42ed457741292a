// Stand-in for the Windows CE system calls (coredll) that 009's screens make: off Windows CE it
// answers fixed device values (battery 100% when unknown, screen orientation always 0, a reset that
// does nothing, a clock that is never set) and uses .NET's own ways for the rest.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Rendszerhívások egy helyen. Asztali gépen (és Mono alatt) a .NET saját útjait használja:
    /// GradientFill LinearGradientBrush-sal rajzol, a folyamatok System.Diagnostics.Process-ből
    /// jönnek, a memória és az akkumulátor a futó rendszertől. A gép óráját sosem állítja.
    /// </summary>
    public static class Win32
    {
        #region Window
        public delegate IntPtr WndProcDelegate(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll")]
        public static extern IntPtr CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();
        #endregion

        #region Gradient
        public const uint GRADIENT_FILL_RECT_H = 0x00000000;
        public const uint GRADIENT_FILL_RECT_V = 0x00000001;

        /// <summary>
        /// A színeket 0-255 értékben kapja, és a GDI 16 bites formájában tárolja.
        /// </summary>
        public struct TRIVERTEX
        {
            public int x;
            public int y;
            public ushort Red;
            public ushort Green;
            public ushort Blue;
            public ushort Alpha;
            public TRIVERTEX(int x, int y, ushort red, ushort green, ushort blue, ushort alpha)
            {
                this.x = x;
                this.y = y;
                this.Red = (ushort)(red << 8);
                this.Green = (ushort)(green << 8);
                this.Blue = (ushort)(blue << 8);
                this.Alpha = (ushort)(alpha << 8);
            }
            internal Color Color { get { return Color.FromArgb(Red >> 8, Green >> 8, Blue >> 8); } }
        }

        public struct GRADIENT_RECT
        {
            public uint UpperLeft;
            public uint LowerRight;
            public GRADIENT_RECT(uint upperLeft, uint lowerRight)
            {
                this.UpperLeft = upperLeft;
                this.LowerRight = lowerRight;
            }
        }

        /// <summary>
        /// Minden téglalapot a két csúcsa színei közti lineáris átmenettel tölt ki; vízszintes
        /// módban balról jobbra, függőlegesben fentről lefelé.
        /// </summary>
        public static bool GradientFill(IntPtr hdc, TRIVERTEX[] pVertex, uint dwNumVertex, GRADIENT_RECT[] pMesh, uint dwNumMesh, uint dwMode)
        {
            using (Graphics g = Graphics.FromHdc(hdc))
            {
                for (int i = 0; i < dwNumMesh; i++)
                {
                    TRIVERTEX v1 = pVertex[pMesh[i].UpperLeft];
                    TRIVERTEX v2 = pVertex[pMesh[i].LowerRight];
                    Rectangle r = Rectangle.FromLTRB(Math.Min(v1.x, v2.x), Math.Min(v1.y, v2.y), Math.Max(v1.x, v2.x), Math.Max(v1.y, v2.y));
                    if (r.Width <= 0 || r.Height <= 0) continue;
                    bool horizontal = dwMode == GRADIENT_FILL_RECT_H;
                    // The colour of the vertex nearer the start edge begins the gradient.
                    bool swap = horizontal ? v1.x > v2.x : v1.y > v2.y;
                    Color c1 = swap ? v2.Color : v1.Color;
                    Color c2 = swap ? v1.Color : v2.Color;
                    Rectangle br = r;
                    br.Inflate(1, 1);
                    using (LinearGradientBrush b = new LinearGradientBrush(br, c1, c2, horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(b, r);
                    }
                }
            }
            return true;
        }
        #endregion

        #region Alpha blend
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        [DllImport("msimg32.dll")]
        public static extern int AlphaBlend(IntPtr hdcDest, int xDest, int yDest, int cxDest, int cyDest, IntPtr hdcSrc, int xSrc, int ySrc, int cxSrc, int cySrc, BLENDFUNCTION blendFunction);
        #endregion

        #region Colour
        /// <summary>
        /// COLORREF: 0x00BBGGRR
        /// </summary>
        public static int ColorToWin32(Color c)
        {
            return c.R | (c.G << 8) | (c.B << 16);
        }
        #endregion

        #region Device
        /// <summary>
        /// Asztali gépen a gép neve azonosítja az eszközt.
        /// </summary>
        public static string GetDeviceID()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// A gép óráját ez a program nem állítja: mindig false (nem történt beállítás).
        /// </summary>
        public static bool SetSystemDateTime(DateTime dt)
        {
            return false;
        }

        /// <summary>
        /// Akkumulátor töltöttség százalékban; ismeretlen állapotban 100.
        /// </summary>
        public static int BatteryLyfe()
        {
            try
            {
                float p = SystemInformation.PowerStatus.BatteryLifePercent;
                if (p >= 0 && p <= 1) return (int)(p * 100);
            }
            catch (Exception)
            {
            }
            return 100;
        }

        /// <summary>
        /// Nem állítható eszköz: újraindítás nincs, 0 a válasz.
        /// </summary>
        public static int ResetPocketPC()
        {
            return 0;
        }

        public enum ScreenOrientation
        {
            DMDO_0 = 0,
            DMDO_90 = 1,
            DMDO_180 = 2,
            DMDO_270 = 4
        }

        /// <summary>
        /// Asztali kijelző: mindig alapállás.
        /// </summary>
        public static ScreenOrientation GetScreenOrientation()
        {
            return ScreenOrientation.DMDO_0;
        }

        /// <summary>
        /// Asztali kijelző nem forgatható: nincs hatása.
        /// </summary>
        public static void SetScreenOrientation(ScreenOrientation orientation)
        {
        }
        #endregion

        #region Memory
        public struct MEMORYSTATUS
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public uint dwTotalPhys;
            public uint dwAvailPhys;
            public uint dwTotalPageFile;
            public uint dwAvailPageFile;
            public uint dwTotalVirtual;
            public uint dwAvailVirtual;
        }

        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatus")]
        private static extern void KernelGlobalMemoryStatus(ref MEMORYSTATUS lpBuffer);

        /// <summary>
        /// Unix alatt a /proc/meminfo adja (MemTotal, MemAvailable), Windows alatt a kernel32.
        /// </summary>
        public static void GlobalMemoryStatus(ref MEMORYSTATUS ms)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists("/proc/meminfo"))
            {
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                {
                    string[] parts = line.Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length < 2) continue;
                    ulong kb;
                    if (!ulong.TryParse(parts[1], out kb)) continue;
                    uint bytes = (uint)Math.Min(kb * 1024, uint.MaxValue);
                    if (parts[0] == "MemTotal") ms.dwTotalPhys = bytes;
                    else if (parts[0] == "MemAvailable") ms.dwAvailPhys = bytes;
                }
                return;
            }
            ms.dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUS));
            KernelGlobalMemoryStatus(ref ms);
        }
        #endregion

        #region Process
        public static List<Process> GetRunningProcess()
        {
            List<Process> list = new List<Process>();
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                int threads = 0;
                try { threads = p.Threads.Count; }
                catch (Exception) { }
                list.Add(new Process(new IntPtr(p.Id), p.ProcessName, threads, 0));
            }
            return list;
        }

        /// <summary>
        /// A handle itt a folyamat azonosítója (GetRunningProcess így tölti).
        /// </summary>
        public static bool KillProcess(IntPtr handle)
        {
            try
            {
                System.Diagnostics.Process.GetProcessById(handle.ToInt32()).Kill();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Messages
        [Flags]
        public enum FormatMessageFlags : int
        {
            AllocateBuffer = 0x0100,
            IgnoreInserts = 0x0200,
            FromString = 0x0400,
            FromHmodule = 0x0800,
            FromSystem = 0x1000,
            ArgumentArray = 0x2000
        }

        /// <summary>
        /// A hibakód szövegét a .NET Win32Exception adja; a puffert Marshal.FreeHGlobal szabadítja.
        /// </summary>
        public static int FormatMessage(FormatMessageFlags dwFlags, int lpSource, int dwMessageId, int dwLanguageId, out IntPtr lpBuffer, int nSize, int[] Arguments)
        {
            string msg = new System.ComponentModel.Win32Exception(dwMessageId).Message;
            lpBuffer = Marshal.StringToHGlobalUni(msg);
            return msg.Length;
        }
        #endregion
    }
}
