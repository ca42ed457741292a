using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Billentyűzet gomb esemény adatai: a lenyomott gomb és a beírt szöveg
    /// </summary>
    public class XmlKeyboardButtonEventArgs : XmlControlEventArgsBase
    {
        public XmlKeyboardButtonEventArgs() { }

        public XmlKeyboardButtonEventArgs(IXmlKeyboardButton button)
        {
            Button = button;
            Data = button as XmlKeyboardData;
        }

        public IXmlKeyboardButton Button { get; set; }
        public XmlKeyboardData Data { get; set; }
        public string Text { get; set; }
    }
}
