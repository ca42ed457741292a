using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.Editors
{
    /// <summary>
    /// A UIMultiLineEditor lenyíló szövegdoboza: többsoros, Enter új sort kezd.
    /// </summary>
    public class UIMultiLineEditorControl : TextBox
    {
        public UIMultiLineEditorControl()
        {
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.AcceptsTab = true;
            this.WordWrap = false;
            this.ScrollBars = ScrollBars.Both;
            this.BorderStyle = BorderStyle.None;
            this.Size = new Size(250, 120);
        }
    }
}
