using System;
using System.Windows.Forms;

namespace Garmeno
{
    /// <summary>
    /// The key of the on-screen keyboard that was pressed; its Text is the character it types.
    /// </summary>
    public class ButtonClickEventArgs : EventArgs
    {
        public ButtonClickEventArgs(Control button)
        {
            Button = button;
        }

        public Control Button { get; private set; }
    }
}
