using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaNix.Inputs
{
    /// <summary>
    /// Több oszlopos lista ComboBox-a; a Value a kiválasztott elem értéke (ValueMember).
    /// </summary>
    public class ucMultiComboBox : ComboBox
    {
        [Browsable(false)]
        public object Value
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }
    }
}
