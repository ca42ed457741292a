/*
 * A small menu form whose five buttons, and the digit keys 0 to 4, each set a different
 * DialogResult, so a caller showing it modally can tell which choice was made. KeyPreview is on,
 * so key presses reach CimkeForm_KeyDown before the buttons do. That handler calls the matching
 * click handler with null arguments, so the mouse and keyboard paths end in the same assignment.
 */
using System;
using System.Windows.Forms;
using XmlUtils.XmlControl;

namespace Garmeno.Base
{
    public class CimkeForm : Form
    {
        private global::OpusControls.prLabel FigyelemLabel;
        private XmlButton ujButton;
        private XmlButton VisszaButton;
        public XmlButton modositButton;
        public XmlButton torlesButton;
        private XmlButton colorButton1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CimkeForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitializeComponent sets AutoScaleDimensions to 96, so this check must run after it;
            // the value switches to 128 only when the working area is exactly 480 pixels wide, and
            // any other width keeps 96.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width == 480)
                AutoScaleDimensions = new System.Drawing.SizeF(128F, 128F);//ennek muszaj megvan_
        }
        private void VisszaButton_Click(object sender, System.EventArgs e)
        {
            // On a modally shown form, setting DialogResult to anything but None closes it; the 0
            // key and this button both lead here.
            this.DialogResult = DialogResult.Cancel;
        }

        private void ujButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void modositButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        private void CimkeForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key mapping is 1 to Yes, 2 to No, 3 to Abort, 4 to Ignore and 0 to Cancel; any
            // other key passes through untouched. Handled is set before each call so the digit
            // does not also reach the focused control.
            if (e.KeyCode == Keys.D4)
            {
                e.Handled = true;
                colorButton1_Click(null, null);
            }
            else if (e.KeyCode == Keys.D1)
            {
                e.Handled = true;
                ujButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.D2)
            {
                e.Handled = true;
                modositButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.D3)
            {
                e.Handled = true;
                torlesButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.D0)
            {
                e.Handled = true;
                VisszaButton_Click(null, null);
            }
        }

        private void torlesButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void colorButton1_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, and base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.FigyelemLabel = new OpusControls.prLabel();
            this.modositButton = new XmlButton();
            this.ujButton = new XmlButton();
            this.VisszaButton = new XmlButton();
            this.torlesButton = new XmlButton();
            this.colorButton1 = new XmlButton();
            this.SuspendLayout();
			// 
			// FigyelemLabel
			// 
			this.FigyelemLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.FigyelemLabel.ForeColor = System.Drawing.Color.Black;
			this.FigyelemLabel.Location = new System.Drawing.Point(2, 0);
			this.FigyelemLabel.Name = "FigyelemLabel";
			this.FigyelemLabel.Size = new System.Drawing.Size(234, 25);
			this.FigyelemLabel.Text = "Címkegyűjtés";
			this.FigyelemLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// modositButton
			// 
			this.modositButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.modositButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.modositButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.modositButton.ForeColorCustomize = true;
			this.modositButton.ForeColorDisabled = System.Drawing.Color.Gray;
			this.modositButton.Location = new System.Drawing.Point(19, 61);
			this.modositButton.Name = "modositButton";
			this.modositButton.Size = new System.Drawing.Size(200, 30);
			this.modositButton.TabIndex = 2;
			this.modositButton.TabStop = false;
			this.modositButton.Text = "2 -Zárás";
			this.modositButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.modositButton.TextShift = false;
			this.modositButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
			// 
			// ujButton
			// 
			this.ujButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ujButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.ujButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ujButton.ForeColorCustomize = true;
			this.ujButton.ForeColorDisabled = System.Drawing.Color.Gray;
			this.ujButton.Location = new System.Drawing.Point(19, 25);
			this.ujButton.Name = "ujButton";
			this.ujButton.Size = new System.Drawing.Size(200, 30);
			this.ujButton.TabIndex = 1;
			this.ujButton.TabStop = false;
			this.ujButton.Text = "1 - Gyűjt";
			this.ujButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.ujButton.TextShift = false;
			this.ujButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.ujButton.Click += new System.EventHandler(this.ujButton_Click);
			// 
			// VisszaButton
			// 
			this.VisszaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.VisszaButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.VisszaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.VisszaButton.ForeColorCustomize = true;
			this.VisszaButton.ForeColorDisabled = System.Drawing.Color.Gray;
			this.VisszaButton.Location = new System.Drawing.Point(19, 168);
			this.VisszaButton.Name = "VisszaButton";
			this.VisszaButton.Size = new System.Drawing.Size(200, 30);
			this.VisszaButton.TabIndex = 4;
			this.VisszaButton.TabStop = false;
			this.VisszaButton.Text = "0 - Vissza";
			this.VisszaButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.VisszaButton.TextShift = false;
			this.VisszaButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.VisszaButton.Click += new System.EventHandler(this.VisszaButton_Click);
			// 
			// torlesButton
			// 
			this.torlesButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.torlesButton.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.torlesButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.torlesButton.ForeColorCustomize = true;
			this.torlesButton.ForeColorDisabled = System.Drawing.Color.Gray;
			this.torlesButton.Location = new System.Drawing.Point(19, 97);
			this.torlesButton.Name = "torlesButton";
			this.torlesButton.Size = new System.Drawing.Size(200, 30);
			this.torlesButton.TabIndex = 6;
			this.torlesButton.TabStop = false;
			this.torlesButton.Text = "3 - Törlés";
			this.torlesButton.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.torlesButton.TextShift = false;
			this.torlesButton.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.torlesButton.Click += new System.EventHandler(this.torlesButton_Click);
			// 
			// colorButton1
			// 
			this.colorButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.colorButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.colorButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.colorButton1.ForeColorCustomize = true;
			this.colorButton1.ForeColorDisabled = System.Drawing.Color.Gray;
			this.colorButton1.Location = new System.Drawing.Point(19, 133);
			this.colorButton1.Name = "colorButton1";
			this.colorButton1.Size = new System.Drawing.Size(200, 30);
			this.colorButton1.TabIndex = 8;
			this.colorButton1.TabStop = false;
			this.colorButton1.Text = "4 - Gyűjt nyomógomb";
			this.colorButton1.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Center;
			this.colorButton1.TextShift = false;
			this.colorButton1.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Custom;
			this.colorButton1.Click += new System.EventHandler(this.colorButton1_Click);
			// 
			// CimkeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(238, 201);
			this.Controls.Add(this.colorButton1);
			this.Controls.Add(this.torlesButton);
			this.Controls.Add(this.VisszaButton);
			this.Controls.Add(this.FigyelemLabel);
			this.Controls.Add(this.modositButton);
			this.Controls.Add(this.ujButton);
			this.KeyPreview = true;
			this.Name = "CimkeForm";
			this.Text = "CimkeForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CimkeForm_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
