/*
 * Shows a full-screen form that hosts the PhotoManager camera preview and takes a picture on
 * request. LoadControls builds the two buttons, computes the preview rectangle below them and
 * opens the shared PhotoManager instance on this window; Button_Click captures to a generated file
 * and waits for it to appear; UnLoad closes the camera again. OnDrawControl repaints header, frame
 * and buttons, and writes text into the preview area only while the preview is hidden. CameraMode
 * must be set before LoadControls and CaptureTimeOut before a capture.
 */
namespace XmlUtils.XmlControl
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using XmlUtils.XmlControl.Controls;
    using XmlUtils.XmlControl.Drawing;
    using XmlUtils.XmlControl.Utils;

    /// <summary>
    /// Fényképezés a PhotoManager kamerájával. Sikeres felvétel után az InputText a kép
    /// fájlneve; AutoClose esetén a felvétel után bezárul.
    /// </summary>
    public class XmlControlInputCamera : XmlFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private XmlControlsManager _manager = null;
        private string _input = "";
        private Rectangle _r = Rectangle.Empty;

        /// <summary>
        /// A gombok mérete (mint XmlControlInputPhoto)
        /// </summary>
        private System.Drawing.Size bs = new Size(73, 32);

        private XmlSlideButton bCapture = null;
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "XmlControlInputCamera";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = FormWindowState.Maximized;
            this.XmlTreatment = false;
            this.UnLoad += new XmlControlEventHandler(XmlControlInputCamera_UnLoad);
            ResumeLayout(false);
        }

        /// <summary>
        /// This constructor leaves _manager null, so LoadControls on such an instance reports the
        /// missing manager and fails.
        /// </summary>
        protected XmlControlInputCamera()
        {
            InitializeComponent();
        }

        public XmlControlInputCamera(XmlControlsManager manager)
        {
            InitializeComponent();
            _manager = manager;
        }

        /// <summary>
        /// A felvett kép fájlneve
        /// </summary>
        public string InputText { get { return _input; } }

        public bool AutoClose { get; set; }
        public CameraModeEnum CameraMode { get; set; }

        /// <summary>
        /// Ennyi ezredmásodpercig várja a felvett kép fájlját
        /// </summary>
        public int CaptureTimeOut { get; set; }

        /// <summary>
        /// Handles both buttons: only the capture button can keep the form open, and every other
        /// sender falls through to Close.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            if (sender.Equals(bCapture))
            {
                string filename = PhotoManager.GetFilename(_manager.VisualParam.PicturePath, _manager.VisualParam.PicturePrefix);
                // A non-zero result counts as an accepted capture; the file may appear later, so
                // it is polled for.
                if (PhotoManager.Instance.Capture(filename) != 0)
                {
                    int waited = 0;
                    // Polls in 100 ms steps on the calling thread: a CaptureTimeOut of 1000 allows
                    // up to ten sleeps, and 0 or less means a single check with no wait.
                    while (!File.Exists(filename) && waited < CaptureTimeOut)
                    {
                        System.Threading.Thread.Sleep(100);
                        waited += 100;
                    }
                    if (File.Exists(filename))
                        _input = filename;
                }
                // An empty _input means no file was captured; the message is shown and the form
                // stays open.
                if (_input.Length == 0)
                {
                    Msg("Nem készült felvétel", false, "Fotó");
                    return;
                }
                // Without AutoClose the form stays and is repainted, which shows the file name
                // whenever the preview is hidden.
                if (!AutoClose)
                {
                    Invalidate();
                    return;
                }
            }
            Close();
        }

        private void XmlControlInputCamera_UnLoad(object sender, XmlControlEventArgs e)
        {
            // Releases the shared camera whenever the form unloads, whichever button closed it.
            PhotoManager.Instance.Close();
        }

        public override int LoadControls()
        {
            int i = base.LoadControls();
            // A -1 from the base means loading has already failed, so nothing here is built.
            if (i == -1)
                return i;

            if (_manager == null)
            {
                Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Fotó");
                return -1;
            }
            try
            {
                XmlControlDefault d = _manager.DefaultStyle("XmlControls");
                BackgroundTransparent = _manager.VisualParam.Transparent;
                Font = d.Font;
                VisualStyle = _manager.VisualParam.VisualStyle;

                d = _manager.DefaultStyle("XmlButton");
                // Exit is right-aligned with a 5 px margin and Capture is left-aligned, both 39 px
                // from the top; they then share the XmlButton font, keyboard handling and the
                // form's visual style.
                bExit = new XmlSlideButton(this, new Point(Width - bs.Width - 5, 39), bs, false);
                bExit.Text = Messages.MSG_EXIT;
                bExit.Click += new EventHandler(Button_Click);

                bCapture = new XmlSlideButton(this, new Point(5, 39), bs, false);
                bCapture.Text = Messages.MSG_PHOTO;
                bCapture.Click += new EventHandler(Button_Click);
                bCapture.Font = bExit.Font = d.Font;
                bCapture.KeyBoard = bExit.KeyBoard = true;
                bCapture.VisualStyle = bExit.VisualStyle = VisualStyle;

                // Az élőkép helye a gombok alatt
                _r = new Rectangle(5, 39 + bs.Height + 5, Width - 10, Height - bs.Height - 39 - 10 - 6);
                // For a 240×320 form the preview rectangle computed above is (5, 76, 230, 233):
                // 39+32+5 down, 10 narrower, and 39+32+10+6 shorter. CameraMode is copied only
                // here, so a later change has no effect until the next load.
                PhotoManager.Instance.CameraMode = CameraMode;
                // Handle serves as both owner and preview window, with the rectangle converted to
                // screen coordinates; if Open fails, Show is skipped and loading still returns 1,
                // so OnDrawControl draws the text instead.
                if (PhotoManager.Instance.Open(Handle, Handle, RectangleToScreen(_r)))
                    PhotoManager.Instance.Show();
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
            // Text goes into the preview area only while no live preview covers it: the captured
            // file name, or a notice that there is no camera image.
            if (!PhotoManager.Instance.IsShow)
            {
                using (SolidBrush b = new SolidBrush(ForeColor))
                {
                    gx.DrawString(_input.Length > 0 ? Path.GetFileName(_input) : "Nincs kamera kép", Font, b, _r);
                }
            }
            // The frame is drawn one pixel outside _r so it stays visible around the preview.
            gx.DrawRectangle(Pens.Black, _r.X - 1, _r.Y - 1, _r.Width + 1, _r.Height + 1);
            Buttons.Draw(gx, bCapture, BackgroundTransparent);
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
