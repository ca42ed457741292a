/*
 * Shows a small topmost window with a label and a progress bar during C1Zip work, such as
 * unpacking the database. zip_Progress has the signature of a C1Zip progress handler and sets the
 * bar to the share of the current file done. On Windows CE the Load handler centres the window in
 * the working area. It also adds a title bar through coredll window calls, because the form is
 * built with ControlBox off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;  


namespace Garmeno.MC1000 
{ 
	/// <summary> 
	/// Form which displays progress while the database is being unpacked. 
	/// </summary> 
	public class frmBeforgat : System.Windows.Forms.Form 
	{ 
		//DllImport set pinvoke parameters: "{DLL name}", EntryPoint="{API Method name}"
        [StructLayout(LayoutKind.Sequential)]
        private class SHELLEXECUTEEX
        {
            public uint cbSize;
            public uint fMask;
            public IntPtr hwnd;
            public IntPtr lpVerb;
            public IntPtr lpFile;
            public IntPtr lpParameters;
            public IntPtr lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            public IntPtr lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }
  

        [DllImport("coredll")]
        private extern static int ShellExecuteEx(SHELLEXECUTEEX ex);

        [DllImport("coredll")]
        private extern static IntPtr LocalAlloc(int flags, int size);

        [DllImport("coredll")]
        private extern static void LocalFree(IntPtr ptr);
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        public const int GWL_USERDATA = -21;
        public const int GWL_ID = -12;
        /// <summary>
        /// WS_CAPTION already contains the WS_BORDER bit (0x00C00000 = 0x00800000 | 0x00400000), so
        /// OR-ing WS_CAPTION into the style gives the window both a border and a title bar.
        /// </summary>
        public const int WS_BORDER = 0x00800000,
            WS_CAPTION = 0x00C00000;

        [DllImport("coredll")]
        public extern static IntPtr GetCapture();

        [DllImport("coredll")]
        public extern static IntPtr MoveWindow(IntPtr hWnd,
            int X, int Y,
            int Width, int Height,
            bool Repaint);

        [DllImport("coredll")]
        public extern static int GetWindowLong(IntPtr hWnd, int nItem);

        [DllImport("coredll")]
        public extern static void SetWindowLong(IntPtr hWnd,
            int nItem, int nValue);

        private MainMenu mainMenu1;
        private System.Drawing.Size realSize;
        public Label label1;
        public ProgressBar progressBar1;

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 45);
            this.label1.Text = "Az adatbázis kicsomagolása folyamatban...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 68);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(196, 22);
            // 
            // frmBeforgat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(232, 110);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Name = "frmBeforgat";
            this.Text = "ADATFOGADÁS";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmBeforgat_Load);
            this.ResumeLayout(false);

		}
        #endregion

        private System.ComponentModel.IContainer components = null; 

      

        public frmBeforgat()
        { 
            InitializeComponent();
            // MoveWindow sizes the whole window, caption and border included. So this outer size
            // is larger than the 232x110 client area set by the designer.
            realSize = new Size(235, 141);
        }

        private void frmBeforgat_Load(object sender, EventArgs e)
        {
            // the window calls below are Windows CE's (coredll)
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
                this.ResizeForm();
        }

        /// <summary>
        /// Centres the window with integer division. For example, a 240x294 working area with Top
        /// 26 gives left = (240-235)/2 = 2 and top = (294-141)/2 + 26 = 76 + 26 = 102.
        /// </summary>
        private void ResizeForm()
        {
            int left = (Screen.PrimaryScreen.WorkingArea.Width - realSize.Width) / 2;
            int top = (Screen.PrimaryScreen.WorkingArea.Height - realSize.Height) / 2 + Screen.PrimaryScreen.WorkingArea.Top;
            // Capturing the mouse briefly makes GetCapture return this form's native window
            // handle. Capture is released right after, so the form does not keep grabbing input.
            this.Capture = true;
            IntPtr hwnd = GetCapture();
            this.Capture = false;
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) | WS_CAPTION);
            MoveWindow(hwnd, left, top, realSize.Width, realSize.Height, true);
        }

        public void zip_Progress(object sender, C1.C1Zip.ZipProgressEventArgs e)
        {
            // This is the percentage of the file processed; for example, Position 512 of
            // FileLength 2048 gives 25. A FileLength of 0 would yield NaN or infinity, which
            // Convert.ToInt32 rejects with an OverflowException, so such events are skipped.
            // progressBar1.Value must stay within 0..Maximum (100 by default).
            if (e.FileLength == 0)
                return;
            // Convert.ToInt32 rounds to the nearest whole number rather than truncating. For
            // example, 1023 of 2048 is 49.95 and shows as 50.
            int sz = Convert.ToInt32((Convert.ToDouble(e.Position) / (Convert.ToDouble(e.FileLength))) * 100);
            progressBar1.Value = sz;
            // Update repaints the bar straight away instead of waiting for the message loop to
            // handle the paint.
            progressBar1.Update();
        }

	} 
} 
