/*
 * Shows a photo on a full-screen form, below a header and a row of three slide buttons. The photo
 * comes from Photo, or from FileName when no bitmap was given. Each button sets ReturnValue
 * (Cancel, OK or Abort) and closes the form. LoadControls must succeed first, because it needs the
 * manager and it creates the buttons and the photo area. Resize and painting both rely on those.
 * OnDrawControl leads to Painted, which draws the background, the header, the stretched photo with
 * a frame, and then the buttons. Accept and delete are drawn only when a photo exists.
 */
namespace XmlUtils.XmlControl
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using XmlUtils.XmlControl.Controls;
    using XmlUtils.XmlControl.Drawing;
    using XmlUtils.XmlControl.Interfaces;

    /// <summary>
    /// Fénykép megjelenítése, elfogadása vagy elvetése
    /// </summary>
    public class XmlControlInputPhoto : XmlFormBase
    {
        /// <summary>
        /// A változók deklarációja
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The photo area sits below the button row and is recomputed in LoadControls and on
        /// Resize. For a 240x320 form it is (5, 76, 230, 233), because 320-32-39-10-6 = 233. It
        /// stays empty until then.
        /// </summary>
        Rectangle _r = Rectangle.Empty;

        private XmlControlsManager _manager = null;
        private string _path = "";
        /// <summary>
        /// The prefix and the directory are overwritten from the manager's VisualParam in
        /// LoadControls.
        /// </summary>
        private string _pref = "pic";
        private string _filename = "";

        /// <summary>
        /// One size is shared by all three buttons, and the button positions and the photo area are
        /// computed from it.
        /// </summary>
        private System.Drawing.Size bs = new Size (73, 32);
        #region Control Definitions

        private XmlSlideButton bAccept = null;
        private XmlSlideButton bDelete = null;
        private XmlSlideButton bExit = null;

        #endregion

        protected override void Dispose (bool disposing) 
        {
            // Photo is disposed here even when a caller assigned it, so the form owns the bitmap
            // once it is set.
            if(disposing && Photo != null)
                Photo.Dispose();

            // 1. Saját maga
            if (disposing && components != null) 
            {
                components.Dispose ();
            }
            // 2. Tulajdonosok
            base.Dispose (disposing);
        }
        private void InitializeComponent ()
        {
            SuspendLayout ();
            // 
            // XmlControlInputPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size (240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point (0, 0);
            this.Name = "XmlControlInputPhoto";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = FormWindowState.Maximized;
            // XmlTreatment starts false, so the manager Read in LoadControls and the Write on
            // unload are skipped unless a caller turns it on.
            this.XmlTreatment = false;
            this.Resize += new XmlUtils.XmlControl.Controls.XmlControlResizeEventHandler (XmlControlInputPhoto_Resize);
            this.UnLoad += new XmlUtils.XmlControl.Controls.XmlControlEventHandler (XmlControlInputPhoto_UnLoad);
            ResumeLayout (false);
        }

        /// <summary>
        /// When First is false, OnDrawBottom relabels the exit button on every paint.
        /// </summary>
        internal bool First
        {
            get;
            set;
        }
        /// <summary>
        /// ReturnValue is set only by Button_Click, so it keeps its default until a button closes
        /// the form.
        /// </summary>
        public System.Windows.Forms.DialogResult ReturnValue
        {
            get;
            private set;
        }
        public Bitmap Photo
        {
            get;
            set;
        }
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// This constructor leaves the manager null, so LoadControls reports a missing manager and
        /// returns -1.
        /// </summary>
        protected XmlControlInputPhoto()
        {
            InitializeComponent();
            _manager = null;
        }
        public XmlControlInputPhoto(XmlControlsManager manager)
        {
            InitializeComponent();
            _manager = manager;
        }

        private void Button_Click(object sender, System.EventArgs e)
        {
            // ReturnValue is reset first, so a click from any other sender still closes the form
            // with None.
            ReturnValue = DialogResult.None;
            if (sender.Equals(bExit))
            {
                ReturnValue = DialogResult.Cancel;
            }
            else if (sender.Equals(bAccept))
            {
                ReturnValue = DialogResult.OK;
            }
            // nincs elfogadja
            else if (sender.Equals(bDelete))
            {
                ReturnValue = DialogResult.Abort;
            }
            // Every click closes the form, whichever button raised it.
            Close();
        }
        private void XmlControlInputPhoto_Resize(object sender, XmlControlResizeEventArgs e)
        {
            // ha nem nem létezik a control vagy
            // zárás alatt van
            if (DesignMode || IsClosing || IsDisposed || !IsLoaded)
                return;

            // Without a manager, LoadControls returned before creating the buttons, so there is
            // nothing to reposition.
            if (_manager == null)
                return;

            // Gombok elhelyezése
            bExit.Location = new Point (e.Size.Width - bs.Width - 5, 39);
            // The buttons share y = 39 below the header. Accept sits at x = 5, delete at 73+10 =
            // 83, and exit is right-aligned; a width of 240 puts exit at 240-73-5 = 162.
            bAccept.Location = new Point (5, 39);
            bDelete.Location = new Point (bs.Width + 10, 39);
            // Hely a fénykép megjelenítésére
            _r = new Rectangle(5, 39 + bs.Height + 5, Width - 10, Height - bs.Height - 39 - 10 - 6);
        }
        private void XmlControlInputPhoto_UnLoad(object sender, XmlControlEventArgs e)
        {
            // The control value is written on unload only when a manager exists and XmlTreatment
            // is on; the second argument is false here, unlike the selection form.
            if(_manager != null && XmlTreatment)
                _manager.Write(this, false);
        }


        private void Painted(Graphics gx)
        {
            // Háttér
            OnDrawBackground (gx);
            // Felső fejléc
            OnDrawTop (gx);

            // The whole source image is mapped onto _r, so the photo is stretched to fill it
            // whatever its aspect ratio.
            if(Photo != null)
                gx.DrawImage (Photo, _r, new Rectangle (0, 0, Photo.Width, Photo.Height), GraphicsUnit.Pixel);

            // Körbevonalazza a fényképet
            gx.DrawRectangle (new System.Drawing.Pen (System.Drawing.Color.Black), _r.X - 1, _r.Y - 1, _r.Width + 1, _r.Height + 1);
            
            // Alsó menü
            OnDrawBottom (gx);
        }

        private void OnDrawButton(Graphics gx, XmlSlideButton b)
        {
            Buttons.Draw(gx, b, BackgroundTransparent);
        }
        internal void OnDrawTop(Graphics gx)
        {
            Header.Draw(gx, Bounds, Title, Font, ForeColor);
        }
        internal void OnDrawBottom(Graphics gx)
        {
            // The "Vissza" label replaces the one set in LoadControls whenever First is false.
            if (!First)
                bExit.Text = "Vissza";

            // Accept and delete are drawn only when there is a photo to judge; exit is always
            // drawn.
            if (Photo != null)
            {
                OnDrawButton(gx, bAccept);
                OnDrawButton(gx, bDelete);
            }
            OnDrawButton (gx, bExit);
        }

        #region Interface

        /// <summary>
        /// A grafikus objektumok betöltése
        /// </summary>
        public override int LoadResources()
        {
            // Control stílus
            int i = base.LoadResources();
            // A -1 from the base is passed on, and any other result becomes 1.
            if (i == -1)
                return i;

            return 1;
        }
        /// <summary>
        /// A grafikus objektumok létrehozása
        /// a diasor vezérlő létrehozása
        /// </summary>
        public override int LoadControls()
        {
            int i = base.LoadControls();
            if (i == -1)
                return i;

            // ha nincs a manager akkor alapbeállításokat használ
            if (_manager == null)
            {
                // Without a manager no buttons are created, and callers get -1.
                Msg(Utils.ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Fotó");
                return -1;
            }

            #region KRITIKUS RÉSZ

            XmlControlDefault d;
            try
            {
                #region Manager

                // The form font and style come from the "XmlControls" defaults. d is then reused
                // for the "XmlButton" defaults, which supply the button font.
                d = _manager.DefaultStyle("XmlControls");
                BackgroundTransparent = _manager.VisualParam.Transparent;
                Font = d.Font;
                VisualStyle = _manager.VisualParam.VisualStyle;
                #endregion

                d = _manager.DefaultStyle ("XmlButton");
                #region Gombok

                // Gombok elhelyezése

                bExit = new XmlSlideButton(this, new Point(Width - bs.Width - 5, 39), bs, false);
                bExit.Text = "Kilépés";
                bExit.Click += new System.EventHandler(Button_Click);

                bDelete = new XmlSlideButton(this, new Point(bs.Width + 10, 39), bs, false);
                bDelete.Text = "Elvet";
                bDelete.Click += new System.EventHandler(Button_Click);

                bAccept = new XmlSlideButton(this, new Point(5, 39), bs, false);
                // The chained assignments give all three buttons the same font, keyboard flag and
                // visual style.
                bAccept.Font = bDelete.Font = bExit.Font = d.Font;
                bAccept.KeyBoard = bDelete.KeyBoard = bExit.KeyBoard = true;
                bAccept.Text = "Elfogad";
                bAccept.VisualStyle = bDelete.VisualStyle = bExit.VisualStyle = VisualStyle;
                bAccept.Click += new System.EventHandler(Button_Click);

                // Feltöltési könyvtár
                _path = _manager.VisualParam.PicturePath;
                _pref = _manager.VisualParam.PicturePrefix;

                // Hely a fénykép medjelenítésére
                _r = new Rectangle(5, 39 + bs.Height + 5, Width - 10, Height - bs.Height - 39 - 10 - 6);

                #endregion

                #region Value

                // The file is loaded only when no bitmap was assigned and the file exists. GDI+
                // keeps the file open until the Bitmap is disposed in Dispose.
                if(Photo == null && File.Exists(_filename))
                    Photo = new Bitmap (_filename);

                // Kérdezzük Le az XmlManagertől az adatot
                if(XmlTreatment) 
                    _manager.Read(this, base.Name);

                #endregion

                return 1;
            }
            catch (Exception e)
            {
                // Any exception during setup is reported under the label "Painted" and turned into
                // -1. Buttons created before the failure remain.
                Msg(e, false, "Painted");
                return -1;
            }

            #endregion
        }
        /// <summary>
        /// Grafikus objektumok kirajzolása
        /// </summary>
        public override void OnDrawControl(Graphics gx)
        {
            // Design mode uses the base drawing, because Painted needs the buttons that only
            // LoadControls creates.
            if (DesignMode)
            {
                base.OnDrawControl(gx);
                return;
            }
            // dia
            Painted (gx);
        }

        #region IXmlControl Members

        /// <summary>
        /// The photo form stores nothing in XML, so reading and writing both just report success.
        /// </summary>
        public override bool ReadValue(System.Xml.XmlNode node)
        {
            return true;
        }
        public override bool WriteValue(System.Xml.XmlDocument doc, System.Xml.XmlNode node, string xpath)
        {
            return true;
        }

        #endregion

        #endregion
    }
}
