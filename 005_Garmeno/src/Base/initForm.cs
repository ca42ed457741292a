/*
 * Shows a borderless title bar and progress bar, sized 227 by 51 at 96 DPI and centred on the
 * primary screen's working area; both controls are public so callers can set the title text and
 * advance the bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using Garmeno.Base;

namespace Garmeno.Base
{
    public class initForm : Form
    {
        public initForm()
        {
            components = null;

            InitializeComponent();
            // Runs after InitializeComponent so this override replaces its 96x96 setting; only a
            // working-area width of exactly 480 triggers it.
            if( Screen.PrimaryScreen.WorkingArea.Width == 480 )
                AutoScaleDimensions = new SizeF( 128, 128 );
            // for center location
            this.Location = new Point(
                ( Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                ( Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2 );
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        public XmlButton titleButton;
        public System.Windows.Forms.ProgressBar progressBar1;

        private void InitializeComponent()
        {
            this.titleButton = new XmlUtils.XmlControl.XmlButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // titleButton
            // 
            this.titleButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            this.titleButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.titleButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.titleButton.ForeColorCustomize = true;
            this.titleButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.titleButton.Location = new System.Drawing.Point(0, 0);
            this.titleButton.Name = "titleButton";
            this.titleButton.Size = new System.Drawing.Size(227, 34);
            this.titleButton.TabIndex = 1;
            this.titleButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
            this.titleButton.TextShift = false;
            this.titleButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.WhiteGray;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point( 0, 34 );
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size( 227, 17);
            // 
            // initForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(227, 51);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.titleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "initForm";
            this.Text = "initForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
