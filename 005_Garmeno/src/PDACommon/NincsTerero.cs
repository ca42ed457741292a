/*
 * Full-screen notice: one large, red, centred label fills the control, and neither navigation
 * button is shown.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Shown while the WLAN signal is too weak; MainForm closes it when the signal returns.
    /// </summary>
    public class NincsTerero : BaseControl
    {
        private System.Windows.Forms.Label uzenetLabel;

        public NincsTerero()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.uzenetLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uzenetLabel
            // 
            this.uzenetLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uzenetLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uzenetLabel.ForeColor = System.Drawing.Color.Red;
            this.uzenetLabel.Name = "uzenetLabel";
            this.uzenetLabel.Text = "Nincs térerő!\r\nVárakozás a hálózatra...";
            this.uzenetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NincsTerero
            // 
            this.Vissza.Visible = false;
            this.Tovabb.Visible = false;
            this.Controls.Add(this.uzenetLabel);
            this.Name = "NincsTerero";
            this.Title = "Nincs térerő";
            this.ResumeLayout(false);
        }
    }
}
