using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaNix.Forms
{
    /// <summary>
    /// A ZaltaNix ablakainak őse: a teljes ablakot kitöltő színátmenetes panel (gdFrmPanel), amelyre a
    /// leszármazottak a kontrolljaikat teszik.
    /// </summary>
    public class FrmBase : Form
    {
        protected ZaltaNix.Grand.gdPanel gdFrmPanel;

        public FrmBase()
        {
            this.gdFrmPanel = new ZaltaNix.Grand.gdPanel();
            this.SuspendLayout();
            this.gdFrmPanel.Dock = DockStyle.Fill;
            this.gdFrmPanel.Name = "gdFrmPanel";
            this.Controls.Add(this.gdFrmPanel);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A háttér színátmenetes (igaz) vagy egyszínű.
        /// </summary>
        [Category("_Egyedi Paraméterek"), DefaultValue(true), Description("A háttér színátmenetes megjelenítése.")]
        public bool ShowGardient
        {
            get { return gdFrmPanel.ShowGradient; }
            set { gdFrmPanel.ShowGradient = value; }
        }
    }
}
