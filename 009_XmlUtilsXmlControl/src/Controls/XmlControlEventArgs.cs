namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// XmlControlEventArgs
    /// </summary>
    public class XmlControlEventArgs : XmlControlEventArgsBase
    {
        XmlControlStateEnum _state;
        /// <summary>
        /// Defaults to true when the event is created.
        /// </summary>
        bool _dialog = true;
        string _name = "";
        /// <summary>
        /// XmlControlEventArgs
        /// </summary>
        public XmlControlEventArgs()
        {

        }
        /// <summary>
        /// Megjelenített ablak neve
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Állapot
        /// </summary>
        public XmlControlStateEnum State
        {
            get { return _state; }
            set{_state = value;}
        }
        /// <summary>
        /// Dialog mező
        /// </summary>
        public bool Dialog
        {
            get { return _dialog; }
            set { _dialog = value; }
        }
    }
}
