using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNix.Forms
{
    /// <summary>
    /// Kis tájékoztató ablak egy hosszabb művelet idejére (pl. "Adatok betöltése...").
    /// </summary>
    public class FrmInfoCancelBase : FrmBase
    {
        private Label lInfo;

        public FrmInfoCancelBase(string info)
        {
            InitializeComponent();
            InfoText = info;
        }

        private void InitializeComponent()
        {
            this.lInfo = new Label();
            this.gdFrmPanel.SuspendLayout();
            this.SuspendLayout();
            this.lInfo.BackColor = Color.Transparent;
            this.lInfo.Dock = DockStyle.Fill;
            this.lInfo.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lInfo.ForeColor = Color.MidnightBlue;
            this.lInfo.Name = "lInfo";
            this.lInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.gdFrmPanel.Controls.Add(this.lInfo);
            this.gdFrmPanel.GradientHighColor = Color.White;
            this.gdFrmPanel.GradientLowColor = Color.Gainsboro;
            this.ClientSize = new Size(320, 80);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmInfoCancelBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.gdFrmPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Bezáráskor csak elrejtőzik, így a tulajdonosa később újra megjelenítheti.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// A megjelenített tájékoztató szöveg.
        /// </summary>
        public string InfoText
        {
            get { return lInfo.Text; }
            set
            {
                lInfo.Text = value;
                lInfo.Refresh();
            }
        }
    }
}
