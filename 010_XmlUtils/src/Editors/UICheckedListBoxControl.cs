using System.Windows.Forms;

namespace XmlUtils.Editors
{
    /// <summary>
    /// A UICheckListboxEditor lenyíló listája: egy kattintásra pipáló CheckedListBox.
    /// </summary>
    public class UICheckedListBoxControl : CheckedListBox
    {
        public UICheckedListBoxControl()
        {
            this.CheckOnClick = true;
            this.BorderStyle = BorderStyle.None;
            this.IntegralHeight = false;
        }
    }
}
