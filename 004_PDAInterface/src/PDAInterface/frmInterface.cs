/*
 * Runs the main window of the interface program: a timestamped status log, a copy progress bar and
 * buttons that start each manual operation. The constructor creates the two long-lived helpers,
 * cInterface and AdbInterface, and hands them the form so they can report back. SetText and
 * CopyProgress move those reports from any thread onto the UI thread. Button handlers catch
 * exceptions, trace the full text and put only the message into the log. Closing the form disposes
 * the helpers.
 */
using System;
using System.Devices;
using System.Diagnostics;
using System.Windows.Forms;

namespace PDAInterface
{
    /// <summary>
    /// Főablak: állapotnapló, másolási folyamatjelző és a kézi műveletek gombjai.
    /// Az állapotot a WCF és az ADB szálak is írják (SetText), ezért minden írás a UI szálra kerül.
    /// </summary>
    public partial class frmInterface : Form
    {
        public delegate void TextUpdateHandler(object sender, TextArgs e);

        public class TextArgs : EventArgs
        {
            /// <summary>
            /// Carries the target control and its new text for textUpdate.
            /// </summary>
            public Control control;
            public string text;

            public TextArgs(Control _control, string _text)
            {
                control = _control;
                text = _text;
            }
        }

        /// <summary>
        /// UpdateText only sets Text, so any caller of this delegate must run it on the UI thread,
        /// for example through the form's Invoke.
        /// </summary>
        public TextUpdateHandler textUpdate;
        public cInterface pdaiface;
        public AdbInterface adbComm;

        public frmInterface()
        {
            InitializeComponent();
            this.Icon = Properties.Resources._32_interf;
            // This is created before the helpers below, which receive this form and may use it
            // straight away.
            textUpdate = new TextUpdateHandler(UpdateText);

            // Before the window handle exists, InvokeRequired is false, so this line is appended
            // directly.
            SetText(string.Format("{0} v{1} indul...", Application.ProductName, Application.ProductVersion));
            pdaiface = new cInterface(this);
            adbComm = new AdbInterface(this);
        }

        private void UpdateText(object sender, TextArgs e)
        {
            e.control.Text = e.text;
        }

        /// <summary>
        /// Egy sor az állapotnaplóba (és a log fájlba); bármelyik szálról hívható.
        /// </summary>
        public void SetText(string text)
        {
            if (txtStatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                // Invoke blocks the calling thread until the UI thread has appended the line, so
                // each caller's lines appear in the order it sent them.
                this.Invoke(d, new object[] { text });
            }
            else
            {
                Trace.WriteLine(text);
                // Each line gets an HH:mm:ss prefix; the Trace call above sends the same text to
                // the trace listeners without the prefix.
                txtStatus.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }

        /// <summary>
        /// Másolás állapota százalékban (0-100); bármelyik szálról hívható.
        /// </summary>
        public void CopyProgress(float szazalek)
        {
            // The value is cast down to an integer and clamped to 0-100, so 104.7 shows as 100, -3
            // as 0 and 99.9 as 99. The bar's default range would reject anything outside it.
            if (progressBar.InvokeRequired)
            {
                CopyProgressCallback d = new CopyProgressCallback(CopyProgress);
                this.Invoke(d, new object[] { szazalek });
            }
            else
                progressBar.Value = Math.Max(0, Math.Min(100, (int)szazalek));
        }

        private void frmInterface_Shown(object sender, EventArgs e)
        {
            SetText("Kész...");
        }

        private void frmInterface_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (adbComm != null)
                adbComm.Dispose();
            pdaiface.vismaclass.Dispose();
        }

        private void btnMindenEszkoz_Click(object sender, EventArgs e)
        {
            adbComm.SendToAllDevice();
        }

        private void btnApk_Click(object sender, EventArgs e)
        {
            try
            {
                adbComm.InstallApk();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A telepítés nem sikerült: " + exc.Message);
            }
        }

        private void btnVisma_Click(object sender, EventArgs e)
        {
            SetText("Visma törzsadatok betöltése...");
            try
            {
                pdaiface.vismaclass.Init();
                // Init runs before the connection opens, and Betolt needs ceConn to be open.
                pdaiface.ceConn.Open();
                pdaiface.vismaclass.Betolt();
                SetText("Visma törzsadatok betöltve");
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A Visma betöltés nem sikerült: " + exc.Message);
            }
            finally
            {
                // Closes ceConn whichever step failed.
                pdaiface.ceConn.Close();
            }
        }

        private void btnSyrius_Click(object sender, EventArgs e)
        {
            try
            {
                SYRIUS sy = new SYRIUS();
                // The connection is opened and closed at once: only a successful open is being
                // checked.
                sy.syConn.Open();
                sy.syConn.Close();
                SetText("SYRIUS kapcsolat rendben");
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A SYRIUS kapcsolat nem sikerült: " + exc.Message);
            }
        }

        /// <summary>
        /// A csatlakoztatott Windows CE eszköz (ActiveSync), az azonosítója a naplóba kerül; null, ha nincs.
        /// </summary>
        private RemoteDevice CEEszkoz()
        {
            // FirstConnectedDevice is null when no device is attached, and both callers stop in
            // that case.
            RemoteDevice device = new RemoteDeviceManager().FirstConnectedDevice;
            if (device == null)
                SetText("Nincs csatlakoztatott PDA!");
            else
                SetText("PDA azonosító: " + BaseClass.GetDeviceID(device.GetDeviceID()));
            return device;
        }

        private void btnCETelepites_Click(object sender, EventArgs e)
        {
            RemoteDevice device = CEEszkoz();
            if (device == null)
                return;
            try
            {
                new PDAInstall(this).pbVersionBackup(device);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A telepítés nem sikerült: " + exc.Message);
            }
        }

        private void btnCEFrissites_Click(object sender, EventArgs e)
        {
            RemoteDevice device = CEEszkoz();
            if (device == null)
                return;
            try
            {
                new PDAInstall(this).PDAPRGUpgrade(device);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A programfrissítés nem sikerült: " + exc.Message);
            }
        }

        private void btnRegisztracio_Click(object sender, EventArgs e)
        {
            try
            {
                // The success line is written only if RegisterPDA returns without throwing.
                new LicenseClass(this).RegisterPDA();
                SetText("PDA regisztrálva");
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                SetText("A PDA regisztráció nem sikerült: " + exc.Message);
            }
        }
    }
}
