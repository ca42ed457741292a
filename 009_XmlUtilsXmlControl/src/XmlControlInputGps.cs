/*
 * Shows a full-screen form that displays the latest GpsManager reading and lets the user accept it
 * or leave. A one-second timer, created in InitializeComponent, started at the end of LoadControls
 * and stopped on UnLoad, only invalidates the form, so each OnDrawControl pass reads
 * GpsManager.Instance.Info afresh. Button_Click takes the result from the reading at the moment of
 * the click and closes the form. The timer belongs to components and is disposed with the form.
 */
namespace XmlUtils.XmlControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using XmlUtils.XmlControl.Controls;
    using XmlUtils.XmlControl.Drawing;
    using XmlUtils.XmlControl.Utils;

    /// <summary>
    /// GPS pozíció megjelenítése és elfogadása. Elfogadáskor az InputText "szélesség/nhosszúság";
    /// érvényes pozíció nélkül, vagy kilépéskor üres.
    /// </summary>
    public class XmlControlInputGps : XmlFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private XmlControlsManager _manager = null;
        private string _input = "";
        private Timer _timer = null;

        /// <summary>
        /// A gombok mérete (mint XmlControlInputPhoto)
        /// </summary>
        private System.Drawing.Size bs = new Size(73, 32);

        private XmlSlideButton bAccept = null;
        private XmlSlideButton bExit = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            this.components = new System.ComponentModel.Container();
            this._timer = new Timer(this.components);
            this._timer.Interval = 1000;
            this._timer.Tick += new EventHandler(Timer_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "XmlControlInputGps";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = FormWindowState.Maximized;
            this.XmlTreatment = false;
            this.UnLoad += new XmlControlEventHandler(XmlControlInputGps_UnLoad);
            ResumeLayout(false);
        }

        protected XmlControlInputGps()
        {
            InitializeComponent();
        }

        public XmlControlInputGps(XmlControlsManager manager)
        {
            InitializeComponent();
            _manager = manager;
        }

        /// <summary>
        /// Az elfogadott pozíció
        /// </summary>
        public string InputText { get { return _input; } }

        /// <summary>
        /// Each tick only forces a repaint; the values themselves are read during drawing.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Cleared first, so Exit, or Accept without a valid reading, always leaves an empty
            // result.
            _input = "";
            if (sender.Equals(bAccept))
            {
                GpsInformation info = GpsManager.Instance.Info;
                // Both coordinates must differ from GPS_NA; a reading with only one of them known
                // yields nothing. The separator is the literal slash-n pair, not a line break.
                if (info != null && info.Latitude != GpsInformation.GPS_NA && info.Longitude != GpsInformation.GPS_NA)
                    _input = string.Format("{0}/n{1}", info.Latitude, info.Longitude);
            }
            Close();
        }

        private void XmlControlInputGps_UnLoad(object sender, XmlControlEventArgs e)
        {
            // Stops the refresh so no further repaint is requested once the form unloads.
            _timer.Enabled = false;
        }

        public override int LoadControls()
        {
            int i = base.LoadControls();
            if (i == -1)
                return i;

            if (_manager == null)
            {
                Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "GPS");
                return -1;
            }
            try
            {
                XmlControlDefault d = _manager.DefaultStyle("XmlControls");
                BackgroundTransparent = _manager.VisualParam.Transparent;
                Font = d.Font;
                VisualStyle = _manager.VisualParam.VisualStyle;

                d = _manager.DefaultStyle("XmlButton");
                bExit = new XmlSlideButton(this, new Point(Width - bs.Width - 5, 39), bs, false);
                bExit.Text = Messages.MSG_EXIT;
                bExit.Click += new EventHandler(Button_Click);

                bAccept = new XmlSlideButton(this, new Point(5, 39), bs, false);
                bAccept.Text = Messages.MSG_ACCEPT;
                bAccept.Click += new EventHandler(Button_Click);
                bAccept.Font = bExit.Font = d.Font;
                bAccept.KeyBoard = bExit.KeyBoard = true;
                bAccept.VisualStyle = bExit.VisualStyle = VisualStyle;

                // Started only after the buttons exist, since each tick leads to a repaint that
                // draws them.
                _timer.Enabled = true;
                return 1;
            }
            catch (Exception e)
            {
                Msg(e, false, "LoadControls");
                return -1;
            }
        }

        public override void OnDrawControl(Graphics gx)
        {
            if (DesignMode)
            {
                base.OnDrawControl(gx);
                return;
            }
            OnDrawBackground(gx);
            Header.Draw(gx, Bounds, Title, Font, ForeColor);

            // A missing reading is replaced by a GpsInformation built from null, so the fields can
            // be formatted without a null check.
            GpsInformation info = GpsManager.Instance.Info ?? new GpsInformation(null);
            string text = string.Format("Szélesség: {0}\nHosszúság: {1}\nMagasság: {2}\nMűholdak: {3}\nIdő: {4}",
                info.Latitude, info.Longitude, info.SeaLevelAltitude, info.Satellite, info.Time);
            using (SolidBrush b = new SolidBrush(ForeColor))
            {
                // The text starts 10 px under the buttons (39+32+10 = 81) and its height, Height
                // minus 81, reaches the form's bottom edge; these labels use real newlines, unlike
                // the accepted value.
                gx.DrawString(text, Font, b, new RectangleF(5, 39 + bs.Height + 10, Width - 10, Height - bs.Height - 49));
            }

            Buttons.Draw(gx, bAccept, BackgroundTransparent);
            Buttons.Draw(gx, bExit, BackgroundTransparent);
        }

        /// <summary>
        /// Az űrlap maga nem tárol XML értéket
        /// </summary>
        public override bool ReadValue(System.Xml.XmlNode node)
        {
            return true;
        }
        public override bool WriteValue(System.Xml.XmlDocument doc, System.Xml.XmlNode node, string xpath)
        {
            return true;
        }
    }
}
