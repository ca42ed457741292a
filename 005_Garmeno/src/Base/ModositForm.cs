/*
 * A borderless dialog that asks the user to choose between two actions. The ujButton button or the
 * Left arrow key sets DialogResult to Yes, and the modositButton button or the Right arrow key
 * sets it to No. The constructor builds the controls first and then centers the form on the
 * primary screen's working area.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.WindowsCE.Forms;
using XmlUtils.XmlControl;

namespace Garmeno.Base
{
    public class ModositForm : Form
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private XmlUtils.XmlControl.XmlButton ujButton;
        private XmlUtils.XmlControl.XmlButton modositButton;
        private OpusControls.prLabel FigyelemLabel;
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Constructors
        public ModositForm()
        {
            components = null;
            // This call is required by the XmlInfo designer.
            InitializeComponent();

            // When the working area is exactly 480 pixels wide, the design scale changes from the
            // 96 set in InitializeComponent to 128. Every other width keeps 96.
            if (Screen.PrimaryScreen.WorkingArea.Width == 480)
            this.AutoScaleDimensions = new SizeF(128F, 128F);
            // Centers the form using its current size. For example, a 240-pixel-wide form on a
            // 480-pixel area gets X = 120.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, ((Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2));
            Cursor.Current = Cursors.Default;
        }

        #endregion


        #region ComponentDesigner generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ujButton = new XmlUtils.XmlControl.XmlButton();
            this.modositButton = new XmlUtils.XmlControl.XmlButton();
            this.FigyelemLabel = new OpusControls.prLabel();
            this.SuspendLayout();
            // 
            // ujButton
            // 
            this.ujButton.BackColor = System.Drawing.Color.Orange;
            this.ujButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.ujButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.ujButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.ujButton.GradientColor = System.Drawing.Color.Wheat;
            this.ujButton.Location = new System.Drawing.Point(20, 49);
            this.ujButton.Name = "ujButton";
            this.ujButton.Size = new System.Drawing.Size(200, 43);
            this.ujButton.TabStop = false;
            this.ujButton.Text = "< - Új tétel";
            this.ujButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.ujButton.TextShift = false;
            this.ujButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Gradient;
            this.ujButton.Click += new System.EventHandler(this.ujButton_Click);
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Orange;
            this.modositButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.modositButton.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.modositButton.ForeColorDisabled = System.Drawing.Color.Gray;
            this.modositButton.GradientColor = System.Drawing.Color.Wheat;
            this.modositButton.Location = new System.Drawing.Point(20, 116);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(200, 43);
            this.modositButton.TabStop = false;
            this.modositButton.Text = "> - Módosítás";
            this.modositButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.modositButton.TextShift = false;
            this.modositButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Gradient;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // FigyelemLabel
            // 
            this.FigyelemLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.FigyelemLabel.ForeColor = System.Drawing.Color.Black;
            this.FigyelemLabel.Location = new System.Drawing.Point(4, 5);
            this.FigyelemLabel.Name = "FigyelemLabel";
            this.FigyelemLabel.Size = new System.Drawing.Size(233, 30);
            this.FigyelemLabel.Text = "Már létező cikk!";
            this.FigyelemLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ModositForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(239, 177);
            this.Controls.Add(this.FigyelemLabel);
            this.Controls.Add(this.modositButton);
            this.Controls.Add(this.ujButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ModositForm";
            this.Text = "Létező tétel";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModositForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion

        private void ujButton_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and returns Yes to
            // the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void modositButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void ModositForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees the arrow keys before the focused button does.
            // Any other key passes through unhandled.
            if (e.KeyCode == Keys.Left)
            {
                // Marks the key as handled so the focused control does not also act on the arrow.
                e.Handled = true;
                ujButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                modositButton_Click(null, null);
            }
        }

    }
}
