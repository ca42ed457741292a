// Stand-in for Microsoft.WindowsCE.Forms.InputPanel: the soft input panel (on-screen keyboard) of
// Windows CE. A desktop has its own keyboard, so the panel only keeps its on/off state.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>Whether the soft keyboard is shown.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
