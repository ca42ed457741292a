/*
 * Shows a borderless, topmost modal box with a message under a title bar and either Yes/No buttons
 * or a single OK button, sized for small handheld screens. ShowMessage fills in the text, picks
 * the buttons and blocks in ShowDialog until a click or key handler sets DialogResult. Keys 1, 2
 * and Enter act for the visible buttons. Every choice is ignored while the current control is
 * NincsTerero, which keeps the box open. StopAnimation is a separate helper that turns off window
 * animation for any form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.Base;
using Garmeno.PDACommon;
using System.Drawing.Text;
using Garmeno.Base.JSONClass;


namespace Garmeno.Base
{
    public class MessageForm : Form
    {
        public const int GWL_STYLE = (-16);
        public const int GWL_EXSTYLE = (-20);
        public const int GWL_USERDATA = (-21);
        public const int GWL_ID = (-12);
        public const int WS_BORDER = 0x00800000;
        public const int WS_CAPTION = 0x00C00000;
		private const int WS_EX_NOANIMATION = 0x04000000;
		private const int GWL_EX_STYLE = -20;

		private IContainer components;
		private XmlButton titleButton;
		private Label messageLabel;
		public Panel panel1;
		private OpusControls.prLabel prLabel1;
		private XmlButton okButton;
		private XmlButton nemButton;
		private XmlButton igenButton;

		private static SizeF labelmeret;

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

		[DllImport("coredll", EntryPoint = "ShellExecuteEx", SetLastError = false)]
		private static extern Int32 ShellExecuteEx(SHELLEXECUTEEX ex);

		[DllImport("coredll", EntryPoint = "LocalAlloc")]
		static extern IntPtr LocalAlloc(int flags, int size);

		[DllImport("coredll", EntryPoint = "LocalFree")]
		static extern void LocalFree(IntPtr ptr);

		[DllImport("coredll", EntryPoint = "GetCapture")]
		public static extern IntPtr GetCapture();

        [DllImport("coredll", EntryPoint = "MoveWindow")]
        public static extern int MoveWindow(IntPtr hWnd,
                                             int X,
                                             int Y,
                                             int Width,
                                             int Height,
                                             bool Repaint);

        [DllImport("coredll", EntryPoint = "GetWindowLong")]
		public static extern int GetWindowLong(IntPtr hWnd, int nItem);

		[DllImport("coredll", EntryPoint = "SetWindowLong")]
		public static extern void SetWindowLong(IntPtr hWnd, int nItem, int nValue);
              
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 220x168 client area. OK sits at x 51, over the space that Yes (x
        /// 0) and No (x 108) share; this works because ShowMessage never shows OK together with
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleButton = new XmlUtils.XmlControl.XmlButton();
            this.messageLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nemButton = new XmlUtils.XmlControl.XmlButton();
            this.igenButton = new XmlUtils.XmlControl.XmlButton();
            this.okButton = new XmlUtils.XmlControl.XmlButton();
            this.prLabel1 = new OpusControls.prLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleButton
            // 
            this.titleButton.BackColor = System.Drawing.Color.Orange;
            this.titleButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleButton.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.titleButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.titleButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.titleButton.GradientColor = System.Drawing.Color.Moccasin;
            this.titleButton.Location = new System.Drawing.Point(0, 0);
            this.titleButton.Name = "titleButton";
            this.titleButton.Size = new System.Drawing.Size(220, 22);
            this.titleButton.TabStop = false;
            this.titleButton.Text = "Üzenet";
            this.titleButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.titleButton.TextShift = false;
            this.titleButton.VisualStyle = default(XmlUtils.XmlControl.ColorTableEnum);
            this.titleButton.Click += new System.EventHandler(this.titleButton_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.BackColor = System.Drawing.Color.Black;
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.messageLabel.ForeColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(0, 22);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(220, 146);
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.nemButton);
            this.panel1.Controls.Add(this.igenButton);
            this.panel1.Controls.Add(this.okButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 37);
            // 
            // nemButton
            // 
            this.nemButton.BackColor = System.Drawing.Color.DarkOrange;
            this.nemButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.nemButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.nemButton.GradientColor = System.Drawing.Color.Wheat;
            this.nemButton.GradientDownColor = System.Drawing.Color.GhostWhite;
            this.nemButton.Location = new System.Drawing.Point(108, 0);
            this.nemButton.Name = "nemButton";
            this.nemButton.Size = new System.Drawing.Size(112, 36);
            this.nemButton.TabStop = false;
            this.nemButton.Text = "2 - Nem";
            this.nemButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.nemButton.VisualStyle = default(XmlUtils.XmlControl.ColorTableEnum);
            this.nemButton.Click += new System.EventHandler(this.nemButton_Click);
            // 
            // igenButton
            // 
            this.igenButton.BackColor = System.Drawing.Color.DarkOrange;
            this.igenButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.igenButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.igenButton.GradientColor = System.Drawing.Color.Wheat;
            this.igenButton.GradientDownColor = System.Drawing.Color.GhostWhite;
            this.igenButton.Location = new System.Drawing.Point(0, 0);
            this.igenButton.Name = "igenButton";
            this.igenButton.Size = new System.Drawing.Size(102, 36);
            this.igenButton.TabIndex = 2;
            this.igenButton.TabStop = false;
            this.igenButton.Text = "1 - Igen";
            this.igenButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.igenButton.VisualStyle = default(XmlUtils.XmlControl.ColorTableEnum);
            this.igenButton.Click += new System.EventHandler(this.igenButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.DarkOrange;
            this.okButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.okButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.okButton.GradientColor = System.Drawing.Color.Wheat;
            this.okButton.GradientDownColor = System.Drawing.Color.GhostWhite;
            this.okButton.Location = new System.Drawing.Point(51, 0);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(116, 36);
            this.okButton.TabIndex = 1;
            this.okButton.TabStop = false;
            this.okButton.Text = "OK";
            this.okButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.okButton.VisualStyle = default(XmlUtils.XmlControl.ColorTableEnum);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // prLabel1
            // 
            this.prLabel1.BackColor = System.Drawing.Color.Gray;
            this.prLabel1.Location = new System.Drawing.Point(13, 127);
            this.prLabel1.Name = "prLabel1";
            this.prLabel1.Size = new System.Drawing.Size(193, 2);
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(220, 168);
            this.ControlBox = false;
            this.Controls.Add(this.prLabel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.titleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.TopMost = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MessageForm_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MessageForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// On a working area 480 pixels wide, the scale base is raised from 96 to 128 after the
        /// designer layout. The box is then centered: with a 240x294 working area and a 220x168
        /// form, Location becomes (10, 63).
        /// </summary>
        public MessageForm()
        {
            components = null;
            InitializeComponent();
            if (Screen.PrimaryScreen.WorkingArea.Width == 480)
                this.AutoScaleDimensions = new SizeF(128, 128);
            Cursor.Current = Cursors.Default;
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            // Keeps the label's initial size in a static field shared by all instances.
            labelmeret = new SizeF(this.messageLabel.Size.Width, this.messageLabel.Size.Height);
        }

        /// <summary>
        /// An empty title falls back to Üzenet. YesNo shows the two answer buttons, and every other
        /// MessageBoxButtons value shows only OK. The result is whatever a click or key handler
        /// assigned to DialogResult.
        /// </summary>
        public DialogResult ShowMessage(string szoveg, string fejlec, MessageBoxButtons buttons)
        {
            Cursor.Current = Cursors.Default;
            messageLabel.Text = szoveg;
            titleButton.Text = fejlec == string.Empty ? "Üzenet" : fejlec;
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                    igenButton.Visible = true;
                    nemButton.Visible = true;
                    okButton.Visible = false;
                    break;
                case MessageBoxButtons.OK:
                default:
                    igenButton.Visible = false;
                    nemButton.Visible = false;
                    okButton.Visible = true;
                    break;
            }
            return base.ShowDialog();
        }

		/// <summary>
		/// ORs WS_EX_NOANIMATION into the window's extended style; reading Handle creates the
		/// window if it does not exist yet.
		/// </summary>
		internal static void StopAnimation(Form form)
		{
			int exStyle = GetWindowLong(form.Handle, GWL_EXSTYLE);
			exStyle |= WS_EX_NOANIMATION;
			SetWindowLong(form.Handle, GWL_EXSTYLE, exStyle);
		}

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, so returning first keeps the box open
            // while NincsTerero is current.
            if (Program.ControlManager.CurrentControl is NincsTerero)
                return;
            DialogResult = DialogResult.OK;
        }

        private void igenButton_Click(object sender, EventArgs e)
        {
            if (Program.ControlManager.CurrentControl is NincsTerero)
                return;
            DialogResult = DialogResult.Yes;
        }

        private void nemButton_Click(object sender, EventArgs e)
        {
            if (Program.ControlManager.CurrentControl is NincsTerero)
                return;
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. A key only counts when its button is visible,
        /// so 1 and 2 do nothing in an OK box and Enter does nothing in a Yes/No box. The keys call
        /// the click handlers, so the NincsTerero check still applies.
        /// </summary>
        private void MessageForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( e.Handled )
                return;
            if (e.KeyChar == '1' && igenButton.Visible)
            {
                e.Handled = true;
                this.igenButton_Click(null, null);
            }
            else if (e.KeyChar == '2' && nemButton.Visible)
            {
                e.Handled = true;
                this.nemButton_Click(null, null);
            }
            else if (e.KeyChar == '\r' && okButton.Visible)
            {
                e.Handled = true;
                this.okButton_Click(null, null);
            }
        }

        /// <summary>
        /// Marks every key as handled at the KeyDown stage; choices are made from KeyPress
        /// characters instead.
        /// </summary>
        private void MessageForm_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows the same message text in a standard message box.
        /// </summary>
        private void titleButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.messageLabel.Text);
        }
    }
}
