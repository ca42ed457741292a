using System.Windows.Forms;

namespace ZaltaNix.Inputs
{
    /// <summary>
    /// A ZaltaNix jelölőnégyzete (ControlDataInfo "Checked" kötéssel).
    /// </summary>
    public class ucCheckBox : CheckBox
    {
    }
}
