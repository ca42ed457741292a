/*
 * A base user control that draws four buttons along its bottom edge and passes their clicks, key
 * events and barcode reads on to an attached BusinessObject. The constructor builds the buttons
 * and turns off their click sounds. SetBusinessObject then links the control and the business
 * object both ways and wires the click handlers. On Windows CE, setting Title also sends it on as
 * the status text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Garmeno.Base
{

    public class BaseControl : UserControl
    {
        private bool _maxmeret;

        public string Title
        {
            get {
                return title;
                }

            set
            {
                title = value;
                // Only on Windows CE is the new title passed on to
                // Program.ControlManager.SetStatusz; on other platforms it is only stored.
                if (Environment.OSVersion.Platform == PlatformID.WinCE) Program.ControlManager.SetStatusz(value);
            }
        }

        BusinessObject _bl = null;
        string title = string.Empty;

        public BaseControl()
        {
            InitializeComponent();
            if (Environment.OSVersion.Platform == PlatformID.WinCE) TabIndex = 1;

            // Switches off the click sound on all four buttons with one chained assignment.
            Vissza.ClickedSound = Tovabb.ClickedSound = egyeb2Button.ClickedSound = egyebButton.ClickedSound = false;
        }

        public BaseControl(BusinessObject bl)
            : this()
        {
        }

        /// <summary>
        /// Handlers are added, not replaced, so each call subscribes the buttons again to the
        /// business object passed in.
        /// </summary>
        public virtual void SetBusinessObject(BusinessObject bl)
        {
            
            Business = bl;
            Business.BaseControl = this;
            Vissza.Click += new EventHandler(Business.Vissza_Click);
            Tovabb.Click += new EventHandler(Business.Tovabb_Click);
            egyebButton.Click += new EventHandler(Business.Egyeb_Click);
            egyeb2Button.Click += new EventHandler(Business.Egyeb2_Click);
        }

        public BusinessObject Business
        {
            get { return  _bl; }
            set { _bl = value; }
        }

        bool MaxMeret
        {
            get { return _maxmeret; }
            set { _maxmeret = value; }
        }

        public virtual void SetVisible(Boolean visible)
        {
            this.Visible = visible;
        }

        public virtual void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // With no business object attached, key events are ignored.
            if (Business != null)
                Business.KeyDown(sender, e);
        }

        public virtual void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Business != null)
                Business.KeyPress(sender, e);
        }

        public virtual void BarcodeRead(string barcode)
        {
            // Unlike the key handlers, this does not check for null, so SetBusinessObject must run
            // first.
            Business.BarcodeRead(barcode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Vissza = new XmlUtils.XmlControl.XmlButton();
            this.Tovabb = new XmlUtils.XmlControl.XmlButton();
            this.egyeb2Button = new XmlUtils.XmlControl.XmlButton();
            this.egyebButton = new XmlUtils.XmlControl.XmlButton();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 207);
            this.Vissza.Name = "Vissza";
            this.Vissza.Size = new System.Drawing.Size(103, 33);
            this.Vissza.TabStop = false;
            this.Vissza.Text = "Vissza";
            this.Vissza.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.Vissza.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.OrangeGlassy_1;
            // 
            // Tovabb
            // 
            this.Tovabb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 207);
            this.Tovabb.Name = "Tovabb";
            this.Tovabb.Size = new System.Drawing.Size(103, 33);
            this.Tovabb.TabStop = false;
            this.Tovabb.Text = "Tovább";
            this.Tovabb.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.Tovabb.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.OrangeGlassy_1;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(119, 207);
            this.egyeb2Button.Name = "egyeb2Button";
            this.egyeb2Button.Size = new System.Drawing.Size(19, 33);
            this.egyeb2Button.TabStop = false;
            this.egyeb2Button.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.egyeb2Button.Visible = false;
            this.egyeb2Button.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.OrangeGlassy_1;
            // 
            // egyebButton
            // 
            this.egyebButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(94, 207);
            this.egyebButton.Name = "egyebButton";
            this.egyebButton.Size = new System.Drawing.Size(19, 33);
            this.egyebButton.TabStop = false;
            this.egyebButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.egyebButton.Visible = false;
            this.egyebButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.OrangeGlassy_1;

            // Control
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Tovabb);
            this.Controls.Add(this.Vissza);
            this.Controls.Add(this.egyebButton);
            this.Controls.Add(this.egyeb2Button);
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(240, 240);
            this.ResumeLayout(false);
        }


        #endregion

        /// <summary>
        /// The buttons are public fields, so code outside the control can reach them; the two egyeb
        /// buttons start hidden.
        /// </summary>
        public XmlUtils.XmlControl.XmlButton Vissza;
        public XmlUtils.XmlControl.XmlButton Tovabb;
        public XmlUtils.XmlControl.XmlButton egyeb2Button;
        public XmlUtils.XmlControl.XmlButton egyebButton;
    }
}
