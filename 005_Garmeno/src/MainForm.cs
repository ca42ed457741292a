/*
 * Hosts the application's screens in panel1, under a status strip that holds a signal button, a
 * battery button and a keyboard toggle. Key presses, through KeyPreview, and scanner barcodes are
 * passed on to Program.ControlManager.CurrentControl. Load disables that control, starts power
 * notifications and starts startTimer. The first timer tick runs startup; in work modes other than
 * "1" and "4" it first brings up the WLAN through WlanInit and retries every 5 s until that
 * succeeds. Only then does it call Program.maininitclass.Init and enable the control. WLAN events
 * go through JelSzint, which colours StatuszButton and opens or closes the NincsTerero screen.
 * Power events are moved to the UI thread and colour the strip by battery state.
 */
using System;
using System.Drawing;
using System.Threading;

namespace Garmeno
{
    using System.Windows.Forms;
    using USICF;
    using Symbol.Fusion.WLAN;
    using System.Runtime.InteropServices;
    using Symbol.Fusion;
    using Garmeno.Base;
    using Garmeno.PDACommon;
    using Garmeno.Database;

    public class MainForm : Form
    {
        #region Powermanagment
        private const uint AC_LINE_OFFLINE = 0;
        private const uint AC_LINE_ONLINE = 1;
        private const uint AC_LINE_BACKUP_POWER = 2;
        private const uint AC_LINE_UNKNOWN = 0xff;

        private const uint BATTERY_FLAG_HIGH = 0x1;
        private const uint BATTERY_FLAG_LOW = 0x2;
        private const uint BATTERY_FLAG_CRITICAL = 0x4;
        private const uint BATTERY_FLAG_CHARGING = 0x8;
        private const uint BATTERY_FLAG_NO_BATTERY = 0x80;
        private const uint BATTERY_FLAG_UNKNOWN = 0xff;

        private const uint BATTERY_PERCENTAGE_UNKNOWN = 0xff;

        private const uint BATTERY_LIFE_UNKNOWN = 0xffffffff;

        public enum ACLineStatus : byte
        {
            Offline = 0,
            Online = 1,
            Unknown = 0xff
        }

        /// <summary>
        /// Field order must match the native structure that GlobalMemoryStatus fills in.
        /// </summary>
        public struct MemoryStatus
        {
            internal uint dwLength;

            public int MemoryLoad;
            public int TotalPhysical;
            public int AvailablePhysical;
            public int TotalPageFile;
            public int AvailablePageFile;
            public int TotalVirtual;
            public int AvailableVirtual;
        }

        /// <summary>
        /// The layout is sequential and must match what GetSystemPowerStatusEx2 writes.
        /// ACLineStatus is a byte-sized enum, so the leading fields are single bytes.
        /// </summary>
        public struct PowerStatus
        {
            public ACLineStatus ACLineStatus;
            public byte BatteryFlag;
            public byte BatteryLifePercent;
            public byte Reserved1;
            public Int32 BatteryLifeTime;
            public Int32 BatteryFullLifeTime;
            public byte Reserved2;
            public byte BackupBatteryFlag;
            public byte BackupBatteryLifePercent;
            public byte Reserved3;
            public Int32 BackupBatteryLifeTime;
            public Int32 BackupBatteryFullLifeTime;
            public Int32 BatteryVoltage;
            public Int32 BatteryCurrent;
            public Int32 BatteryAverageCurrent;
            public Int32 BatteryAveageInterval;
            public Int32 BatterymAHourConsumed;
            public Int32 BatteryTemperature;
            public Int32 BackupBatteryVoltage;
            public byte BatteryChemistry;
        }

        public struct StorageStatus
        {
            public int dwStoreSize;
            public int dwFreeSize;
        }

        [DllImport("coredll.dll", EntryPoint = "GetSystemPowerStatusEx2", SetLastError = true)]
        static extern int GetSystemPowerStatus(
           ref PowerStatus powerStatus,
           int length,
           bool update);

        [DllImport("coredll", EntryPoint = "GlobalMemoryStatus")]
        internal extern static void GlobalMemoryStatusCE(out MemoryStatus msce);
        #endregion

        /// <summary>
        /// Static scanner instance; MainForm_Closing detaches myUSI_DataReady from it.
        /// </summary>
        public static USIClass myUSI;
        /// <summary>
        /// Set in Billentyuzet_MouseDown, before the click moves focus, so that Billentyuzet_Click
        /// can give focus back.
        /// </summary>
        private Control focuscontrol;

        public Symbol.Fusion.WLAN.Adapter.SignalQualityHandler mySignalQualityHandler;
        public Symbol.Fusion.WLAN.WLAN.StatusChangeHandler myStatusChangedHandler;
        public Symbol.Fusion.WLAN.WLAN myWlan;
        /// <summary>
        /// Once a matching profile is stored here, later WlanInit calls skip creating the WLAN
        /// object and searching the profiles.
        /// </summary>
        private Symbol.Fusion.WLAN.Profile prof = null;

        public Panel panel1;
        public XmlUtils.XmlControl.XmlButton StatuszButton;
        public XmlUtils.XmlControl.XmlButton AkkuStatus;
        public Panel StatuszPanel;
        public XmlUtils.XmlControl.XmlButton Billentyuzet;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.Timer startTimer;
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
            // An X screen without a window manager leaves a maximized window at its designed size, so
            // the form takes the working area itself, as it gets it on Windows CE.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Manual start position keeps the form from being repositioned over the bounds set
                // on the next line.
                StartPosition = FormStartPosition.Manual;
                Bounds = Screen.PrimaryScreen.WorkingArea;
            }
        }

        private void myUSI_DataReady(object sender, USIEventArgs e)
        {
            // Carriage returns and line feeds are removed anywhere in the data, so "123\r\n"
            // reaches the control as "123".
            Program.ControlManager.CurrentControl.BarcodeRead(e.BarcodeData.Replace("\r", "").Replace("\n", ""));
        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key before its children and forwards it to
        /// whichever control is current.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            Program.ControlManager.CurrentControl.Control_KeyDown(sender, e);
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            Program.ControlManager.CurrentControl.Control_KeyPress(sender, e);
        }

        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Power notifications are stopped and the WLAN object is disposed and cleared. Any
            // exception here is swallowed, so the scanner handler below is still detached.
            try
            {
                MyPowerManager.DisableNotifications();

                if (myWlan != null)
                {
                    myWlan.Dispose();
                    myWlan = null;
                }
            }
            catch
            {
            }
            // A new delegate instance for the same target and method compares equal, so this
            // removes the handler that was added earlier.
            if (myUSI != null)
                myUSI.DataReady -= new USIClass.USIEventHandler(myUSI_DataReady);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        public PowerManagement MyPowerManager = null;

        /// <summary>
        /// The current control stays disabled until startTimer_Tick finishes initialisation and
        /// enables it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Program.ControlManager.CurrentControl.Enabled = false;
            try
            {
            }
            catch (Exception )
            {
            }

            // In the WLAN work modes the first tick comes after 200 ms; otherwise the designer's
            // 1000 ms applies.
            if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "1" && Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "4")
                startTimer.Interval = 200;
            startTimer.Enabled = true;

            //powermanagement init
            MyPowerManager = new PowerManagement();

            // The handler is attached before notifications are switched on, so the first
            // notification already has a receiver.
            MyPowerManager.PowerNotify += new EventHandler(OnPowerNotify);
            MyPowerManager.EnableNotifications();

            System.Text.StringBuilder resultString = new System.Text.StringBuilder(20);
            PowerManagement.SystemPowerStates resultInt;
            
           int i= MyPowerManager.GetSystemPowerState(resultString, out resultInt);


        }



        private void OnPowerNotify(object sender, EventArgs e)
        {
            // Invoke runs UpdateGUI on the form's thread and waits for it to finish, because
            // UpdateGUI changes controls.
            Invoke(new EventHandler(UpdateGUI));
        }

        /// <summary>
        /// Nothing changes when the flag is 0 or Unknown. On mains power the strip turns light blue
        /// and the flags are ignored. On battery the percentage is shown and the flags are tested
        /// in order.
        /// </summary>
        private void UpdateGUI(object sender, EventArgs e)
        {
            string s = "Akku töltöttség: ";
            PowerManagement.PowerInfo info = MyPowerManager.GetNextPowerInfo();

            //system responds with percentage, flag and errors.
            System.Diagnostics.Trace.WriteLine(string.Format("{0}{2}, Flag:{1}", info.BatteryLifePercent, info.BatteryFlag, "%"));

            // An error was reported.

            if (((byte)info.BatteryFlag == 0) || (info.BatteryFlag == PowerManagement.BatteryFlags.Unknown))
            {
            }
            else
            {

                if (info.ACLineStatus == PowerManagement.ACLineStatus.OnLine)
                {
                    AkkuStatus.Text = "Töltés...";
                    AkkuStatus.GradientColor = Billentyuzet.GradientColor = StatuszButton.GradientColor = Color.LightBlue;
                    s += "---  Töltés...";
                }
                else 
                {
                    AkkuStatus.Text = info.BatteryLifePercent.ToString() + "%";

                    //hexadecimal used to look up each piece of info separately 
                    //battery flag might be high or normal which are 0x1 and 0x2 (bitmask)

                    if (((byte)info.BatteryFlag & 0x1) != 0)
                    {
                        AkkuStatus.GradientColor = Billentyuzet.GradientColor = StatuszButton.GradientColor = Color.LightGreen;                     
                        s += "Normál";
                    }

                    if (((byte)info.BatteryFlag & 0x2) != 0)
                    {
                        AkkuStatus.GradientColor = Billentyuzet.GradientColor = StatuszButton.GradientColor = Color.Yellow; 
                        s += "Alacsony!";
                    }

                    if (((byte)info.BatteryFlag & 0x4) != 0)
                    {
                        //low percentage
                        AkkuStatus.GradientColor = Billentyuzet.GradientColor = StatuszButton.GradientColor = Color.Red;                      
                        s += "Kritikusan alacsony!!!";
                    }

                    // Charging sets BackColor rather than GradientColor, so it adds to the colour
                    // already chosen. For example, 0x9 gives a LightGreen gradient on a Gray
                    // background.
                    if (((byte)info.BatteryFlag & 0x8) != 0)
                    {
                        //device is in cradle or has power-connection and is charging                      
                        AkkuStatus.BackColor = Billentyuzet.BackColor = StatuszButton.BackColor = Color.Gray;
                        s += "Töltés...";
                    }
                }

            }
        }

        /// <summary>
        /// Returns false when no matching profile exists or Connect fails. The WLAN object and
        /// profile are looked up only while no profile has been found.
        /// </summary>
        public bool WlanInit()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (prof == null)
            {
                try
                {
                    // The WLAN object is created only once and reused by later calls.
                    if (myWlan == null)
                        myWlan = new Symbol.Fusion.WLAN.WLAN(FusionAccessType.Normal);
                    //8.3-as firmware-en hibát dob, hogy túl sokan csinálják ezt
                    try
                    {
                        if (myWlan.Adapters.Length > 0)          //Bugra-van-e WLAN rádió
                        {
                            if (myWlan.Adapters[0].PowerState != Adapter.PowerStates.On)    //ha nem On,akkor ráteszi On-ba
                                myWlan.Adapters[0].PowerState = Adapter.PowerStates.On;
                        }
                    }
                    catch{}
                }
                catch (Exception ex )
                {
                    // If creation throws with "Too many " in the message, the WLAN object is
                    // opened again with shared access.
                    if (ex.Message.Contains("Too many "))
                        myWlan = new Symbol.Fusion.WLAN.WLAN(FusionAccessType.SharedAccess);
                }
                // Profile names are compared in lower case, so case does not matter. The first
                // "garmeno" or "obverix" profile found wins.
                for (int i = 0; i < myWlan.Profiles.Length; i++)
                {
                    if (myWlan.Profiles[i].Name.ToLower() == "garmeno" || myWlan.Profiles[i].Name.ToLower()=="obverix")
                    {
                        prof = myWlan.Profiles[i];
                        break;
                    }
                }
                if (prof == null)
                {
                    Cursor.Current = Cursors.Default;
                    MessageClass.ShowMessage("Nincs GARMENO/OBVERIX nevű WLAN profil!");
                    return false;
                }
            }

            // The handlers are created only once. They are attached only when at least one adapter
            // exists, but mySignalQualityHandler is set either way, so later calls do not try
            // again.
            if (mySignalQualityHandler == null)
            {
                mySignalQualityHandler = new Symbol.Fusion.WLAN.Adapter.SignalQualityHandler(myAdapter_SignalQualityChanged);
                myStatusChangedHandler = new Symbol.Fusion.WLAN.WLAN.StatusChangeHandler(myWlan_StatusChanged);

                if (myWlan != null  && myWlan.Adapters!=null && myWlan.Adapters.Length>0)
                {
                    // The signal handler goes on the profile's current adapter, so only that
                    // adapter's quality changes reach JelSzint.
                    prof.CurrentAdapter.SignalQualityChanged += mySignalQualityHandler;
                    myWlan.StatusChanged += myStatusChangedHandler;
                }
            }
            // Connects when the adapter is not connected or reports no signal. If it is already
            // connected with some signal, the method returns true without connecting.
            if (prof.CurrentAdapter.ConnectionStatus != Adapter.ConnectionStatuses.Connected || prof.CurrentAdapter.SignalQuality == Adapter.SignalQualityRange.NoSignal)
            {
                FusionResults result = prof.Connect(true);
                if (result != FusionResults.Success)
                {
                    Cursor.Current = Cursors.Default;
                    return false;
                }
                // After a successful Connect, the calling thread pauses 3 s before true is
                // returned.
                Thread.Sleep(3000);
            }

            Cursor.Current = Cursors.Default;
            return true;
        }

        private void Billentyuzet_MouseDown(object sender, MouseEventArgs e)
        {
            //beállítja a focus-nál lévő controlt
            focuscontrol = null;
            // Only the direct children of the current control are searched. A focused control
            // inside a nested container is not found, and focuscontrol stays null.
            foreach(Control cont in Program.ControlManager.CurrentControl.Controls)
                if (cont.Focused)
                {
                    focuscontrol = cont;
                    break;
                }
        }
        
        private void Billentyuzet_Click(object sender, EventArgs e)
        {
            // Each click flips the soft input panel between shown and hidden. The control that had
            // focus before the press gets focus back.
            inputPanel1.Enabled = !inputPanel1.Enabled;
            if (focuscontrol != null)
                focuscontrol.Focus();
        }

        public void myWlan_StatusChanged(object sender, Symbol.Fusion.WLAN.StatusChangeEventArgs e)
        {
            // Only UserDropped is acted on; it is reported as NoSignal with strength -100.
            if (e.StatusChange == StatusChangeEventArgs.StatusChanges.None)
            {
            }
            else if (e.StatusChange == StatusChangeEventArgs.StatusChanges.UserDropped)
            {
                JelSzint(Adapter.SignalQualityRange.NoSignal, -100);
            }
        }

        /// <summary>
        /// Lets JelSzint hand itself over to the UI thread through Invoke.
        /// </summary>
        private delegate void JelSzintCallback(Adapter.SignalQualityRange SignalQuality, int SignalStrength);
        public void myAdapter_SignalQualityChanged(object sender, StatusChangeArgs e)
        {
            if (this.InvokeRequired)
                System.Diagnostics.Trace.WriteLine("Invokerequired");
            
            System.Diagnostics.Trace.WriteLine("myAdapter_SignalQualityChanged start");

            // No signal, or quality at Quality1 or lower while the adapter is not connected, is
            // treated as NoSignal with strength 0. A connected adapter at Quality1 passes through
            // unchanged and turns the button red.
            if (e.SignalQuality == Adapter.SignalQualityRange.NoSignal || (e.SignalQuality <= Adapter.SignalQualityRange.Quality1 && e.Adapter.ConnectionStatus != Adapter.ConnectionStatuses.Connected))
                JelSzint(Adapter.SignalQualityRange.NoSignal, 0);
            else
                JelSzint(e.SignalQuality, e.SignalStrength);

            System.Diagnostics.Trace.WriteLine("myAdapter_SignalQualityChanged end");
        }

        public void JelSzint(Adapter.SignalQualityRange SignalQuality, int SignalStrength)
        {
            // Called from WLAN event threads as well, so it re-runs itself on the UI thread with
            // the same arguments and returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new JelSzintCallback(JelSzint), new object[] { SignalQuality, SignalStrength });
                return;
            }
            // NoSignal and any other value not listed fall to default and leave the colour
            // unchanged.
            switch (SignalQuality)
            {
                case Adapter.SignalQualityRange.Quality4:
                case Adapter.SignalQualityRange.Quality5:
                    StatuszButton.BackColor = Color.Green;
                    break;
                case Adapter.SignalQualityRange.Quality3:
                    StatuszButton.BackColor = Color.Yellow;
                    break;
                case Adapter.SignalQualityRange.Quality1:
                case Adapter.SignalQualityRange.Quality2:
                    StatuszButton.BackColor = Color.Red;
                    break;
                default:
                    break;
            }

            //megnézni az aktuális képernyő milyen
            //statusz beállítása
            if (Program.ControlManager.CurrentControl is NincsTerero && SignalQuality >= Symbol.Fusion.WLAN.Adapter.SignalQualityRange.Quality3)
            {
                //azonnal el kell tüntetni a nincsterero képernyőt
                Program.ControlManager.CloseNincsTerero();
            }
            else if (SignalQuality < Symbol.Fusion.WLAN.Adapter.SignalQualityRange.Quality3)
            {
                //nem triggerelni újra
                if (!(Program.ControlManager.CurrentControl is NincsTerero))
                {
                    // The screen is added by its type-name string, and Update repaints the form at
                    // once.
                    Program.ControlManager.AddControl("Garmeno.Base.NincsTereroClass");
                    Update();
                }
                else
                {
                    
                }
            }
        }

        private void startTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so no further tick fires while this one runs. Any retry
            // then comes 5 s later.
            startTimer.Enabled = false;
            startTimer.Interval = 5000;

            try
            {
                if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "1" && Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "4")
                {
                    // Initialisation also waits while a NincsTerero screen is current; the timer
                    // is restarted until both conditions allow it.
                    if (WlanInit() && !(Program.ControlManager.CurrentControl is NincsTerero))
                    {
                        Program.maininitclass.Init();

                        Program.ControlManager.CurrentControl.Enabled = true;

                        // Only with an fbLogic database is the device clock set from the Firebird
                        // server's current_timestamp. A failed query or a non-DateTime result
                        // leaves the clock as it is.
                        if (Program.Database is fbLogic)
                        {
                            try
                            {
                                object o = Program.Database.ExecuteScalar("select current_timestamp from rdb$database");
                                if (o is DateTime)
                                {
                                    PDAInfo.SetSystemTime(Convert.ToDateTime(o));
                                }
                            }
                            catch
                            { 
                            }
                        }


                    }
                    else
                        startTimer.Enabled = true;
                }
                else
                {
                    
                    // Work modes "1" and "4" skip the WLAN step and initialise at once.
                    Program.maininitclass.Init();
                    Program.ControlManager.CurrentControl.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // On any exception the text is shown and logged, and the timer is restarted. The
                // whole sequence, Init included, then runs again after 5 s.
                MessageBox.Show(ex.ToString());
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                startTimer.Enabled = true;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.StatuszPanel = new System.Windows.Forms.Panel();
            this.StatuszButton = new XmlUtils.XmlControl.XmlButton();
            this.AkkuStatus = new XmlUtils.XmlControl.XmlButton();
            this.Billentyuzet = new XmlUtils.XmlControl.XmlButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.startTimer = new System.Windows.Forms.Timer();
            this.StatuszPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatuszPanel
            // 
            this.StatuszPanel.Controls.Add(this.StatuszButton);
            this.StatuszPanel.Controls.Add(this.AkkuStatus);
            this.StatuszPanel.Controls.Add(this.Billentyuzet);
            this.StatuszPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatuszPanel.Location = new System.Drawing.Point(0, 0);
            this.StatuszPanel.Name = "StatuszPanel";
            this.StatuszPanel.Size = new System.Drawing.Size(640, 25);
            // 
            // StatuszButton
            // 
            this.StatuszButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatuszButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.StatuszButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.StatuszButton.Location = new System.Drawing.Point(66, 0);
            this.StatuszButton.Name = "StatuszButton";
            this.StatuszButton.Size = new System.Drawing.Size(542, 25);
            this.StatuszButton.TabIndex = 2;
            this.StatuszButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.StatuszButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // AkkuStatus
            // 
            this.AkkuStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.AkkuStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.AkkuStatus.ForeColorDisabled = System.Drawing.Color.Gray;
            this.AkkuStatus.Location = new System.Drawing.Point(0, 0);
            this.AkkuStatus.Name = "AkkuStatus";
            this.AkkuStatus.Size = new System.Drawing.Size(66, 25);
            this.AkkuStatus.TabIndex = 1;
            this.AkkuStatus.Text = "Akku:";
            this.AkkuStatus.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.AkkuStatus.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            // 
            // Billentyuzet
            // 
            this.Billentyuzet.Dock = System.Windows.Forms.DockStyle.Right;
            this.Billentyuzet.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Billentyuzet.Location = new System.Drawing.Point(608, 0);
            this.Billentyuzet.Name = "Billentyuzet";
            this.Billentyuzet.Size = new System.Drawing.Size(32, 25);
            this.Billentyuzet.TabIndex = 3;
            this.Billentyuzet.Text = ".";
            this.Billentyuzet.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Billentyuzet.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            this.Billentyuzet.Click += new System.EventHandler(this.Billentyuzet_Click);
            this.Billentyuzet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Billentyuzet_MouseDown);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 455);
            // 
            // startTimer
            // 
            this.startTimer.Interval = 1000;
            this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.StatuszPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "GARMENO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.StatuszPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
