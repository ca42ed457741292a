using System.Windows.Forms;
using XmlUtils.XmlControl;

namespace XmlUtils.XmlControl.Interfaces
{
    public interface IXmlKeyboardButton
    {
        char Data { get; set;} // Carattere visualizzato nel pulsante
        char UpperData {get;} // Carattere uppercase

        string View { get; set; } // Indica la rappresentazione oggetto (sezione) corrispondente
        XmlKeyboardFunctionEnum Function { get; set; }// Funzione dal pulsante - Valori ammessi (BACKSPACE, ENTER, SPACE, CANCEL, CLEAR)
        /// <summary>
        /// Gives callers the underlying Windows Forms control, so they can place it without knowing
        /// the implementing type.
        /// </summary>
        Control KeyboardButtonControl { get; }
        object CustomTag { get; set; }
    }
}
