namespace XmlUtils.XmlControl
{
    partial class XmlControlNavigation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timeAnimation.Enabled = false;
                timeAnimation.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.timeAnimation = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // timeAnimation
            // 
            this.timeAnimation.Tick += new System.EventHandler(this.timeAnimation_Tick);
            // 
            // XmlControlNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "XmlControlNavigation";
            this.Text = "";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new XmlUtils.XmlControl.Controls.XmlControlResizeEventHandler(this.XmlControlNavigation_Resize);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.XmlControlNavigation_MouseUp);
            this.UnLoad += new XmlUtils.XmlControl.Controls.XmlControlEventHandler(this.XmlControlNavigation_UnLoad);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timeAnimation;
    }
}
