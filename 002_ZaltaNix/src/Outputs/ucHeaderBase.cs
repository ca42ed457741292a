/*
 * Shows a header strip: a vertical gradient panel fills the control and carries a bold white label
 * at its left edge. HeaderText reads and writes that label's text directly, with no copy kept in
 * this class.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace ZaltaNix.Outputs
{
    /// <summary>
    /// Summary for ucHeaderBase . 
    /// </summary>
    [Serializable()]
    [DefaultProperty("HeaderText")]
    public class ucHeaderBase : Base.ucBase
        {

        #region    " Windows Form Designer generated code "

        public ucHeaderBase() : base()
        {

            //This call is required by the  Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch does
            // nothing.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the  Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public, so outside code can restyle the panel and label or change the text without going
        /// through HeaderText.
        /// </summary>
        public Ascend.Windows.Forms.GradientPanel gpHeader;
        public System.Windows.Forms.Label lblHeader;

        //NOTE: The following procedure is required by the  Windows Form Designer
        //It can be modified using the  Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.gpHeader = new Ascend.Windows.Forms.GradientPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.gpHeader.SuspendLayout();
            this.SuspendLayout();
            //
            //gpHeader
            //
            this.gpHeader.Controls.Add(this.lblHeader);
            this.gpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpHeader.GradientHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.gpHeader.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.gpHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpHeader.Location = new System.Drawing.Point(0, 0);
            this.gpHeader.Name = "gpHeader";
            this.gpHeader.Size = new System.Drawing.Size(454, 26);
            this.gpHeader.TabIndex = 0;
            //
            //lblHeader
            //
            this.lblHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(3, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(40, 13);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "Fejléc";
            //
            //ucHeaderBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpHeader);
            this.Name = "ucHeaderBase";
            this.Size = new System.Drawing.Size(454, 26);
            this.gpHeader.ResumeLayout(false);
            this.gpHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The default matches the label text set in InitializeComponent, so the designer does not
        /// serialize an unchanged header.
        /// </summary>
        [Category("_Egyedi Paraméterek"), Description("Fejléc szövegének beállítása."), DefaultValue("Fejléc")]
        public string HeaderText
        {
            get
            {
                return lblHeader.Text;
            }
            set
            {
                lblHeader.Text = value;
                // The AutoSize label resizes to fit the new text.
                this.Invalidate();
            }
        }
    }
}
