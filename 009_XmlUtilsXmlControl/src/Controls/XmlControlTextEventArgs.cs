namespace XmlUtils.XmlControl.Controls
{
	/// <summary>
	/// Event handlers
	/// Felhasználó által előre definiálható szöveg
	/// </summary>
    /// 
    using System.Windows.Forms;

	public class XmlControlTextEventArgs : XmlControlEventArgsBase
	{
		/// <summary>
		/// A szöveg elhelyezése
		/// </summary>
		private HorizontalAlignment _align = HorizontalAlignment.Left;
        private ButtonAlignment _buttonalign;
		// Felhasználó által beállított szöveg
		private string _text = "";
		
		/// <summary>
		/// Default konstruktor
		/// </summary>
		public XmlControlTextEventArgs() : base() { }
		/// <summary>
		/// A szöveg beállítása ha a felhasználó szeretné definiálni
		/// </summary>
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}
		/// <summary>
		/// A szöveg elhelyezését XmlSlideButton és XmlButton esetén segéd- és default változók
		/// </summary>
		public HorizontalAlignment TextAlign
		{
			get { return _align; }
			// Setting this alignment switches the event to plain text layout; setting ButtonAlign
			// switches it back. The setter called last decides IsButtonText.
			set { _align = value; IsButtonText = false; }
		}
        public bool IsButtonText
        {
            get;
            private set;
        }
        public ButtonAlignment ButtonAlign
        {
            get { return _buttonalign; }
            set { _buttonalign = value; IsButtonText = true; }
        }
	}
}
