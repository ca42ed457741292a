/*
 * Event data that carries a dialog result in State and a Boolean flag that starts as true, on top
 * of what the base event arguments provide.
 */
using System;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlReturnEventArgs : XmlControlEventArgsBase
    {
        private DialogResult _state;
        private bool _bool = true;

        public XmlControlReturnEventArgs() : base()
        {
        }

        public DialogResult State
        {
            get { return _state; }
            set { _state = value; }
        }

        public bool Boolean
        {
            get { return _bool; }
            set { _bool = value; }
        }
    }
}
