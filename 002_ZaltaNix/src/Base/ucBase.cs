using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaNix.Base
{
    /// <summary>
    /// A ZaltaNix felhasználói kontrolljainak (fejléc, gombok, paraméter szerkesztő) őse.
    /// </summary>
    [ToolboxItem(false)]
    public class ucBase : UserControl
    {
        public ucBase()
        {
        }
    }
}
