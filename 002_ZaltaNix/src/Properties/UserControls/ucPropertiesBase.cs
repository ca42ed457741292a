using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaNix.Properties.UserControls
{
    /// <summary>
    /// Egy PropertiesBase objektum tulajdonságainak szerkesztése PropertyGrid-ben.
    /// </summary>
    public class ucPropertiesBase : Base.ucBase
    {
        private PropertyGrid prop;

        public ucPropertiesBase()
        {
            this.prop = new PropertyGrid();
            this.SuspendLayout();
            this.prop.Dock = DockStyle.Fill;
            this.prop.Name = "prop";
            this.prop.PropertySort = PropertySort.Categorized;
            this.Controls.Add(this.prop);
            this.Name = "ucPropertiesBase";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A szerkesztett objektum.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PropertiesBase ObjectProperties
        {
            get { return prop.SelectedObject as PropertiesBase; }
            set { prop.SelectedObject = value; }
        }
    }
}
