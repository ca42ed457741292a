using System.Windows.Forms;
using XmlUtils.XmlControl.Data;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Interfaces
{
    /// <summary>
    /// State uses XmlControlStateEnum: OK accepts the value and closes, CANCEL clears it and
    /// closes, and INVALID marks bad data. Open returns a DialogResult, unlike IXmlManager.Open.
    /// </summary>
    public interface IXmlControlBase : IXmlColorStyle
    {
        /// <summary>
        /// Stato di ricezione del controllo ...
        /// </summary>
        XmlControlStateEnum State { get; set; }

        #region metodi

        /// <summary>
        /// Carica risorse nella memoria video
        /// </summary>
        int LoadResources();

        /// <summary>
        /// Rilascia risorse nella memoria video
        /// </summary>
        void ReleaseResources();

        /// <summary>
        /// Mostra finestra controllo
        /// </summary>
        DialogResult Open();

        /// <summary>
        /// Chiude finestra controllo
        /// </summary>
        void Close();

        /// <summary>
        /// Non applica le modifiche e ricarica ultimo valore 
        /// </summary>
        void Undo();

        /// <summary>
        /// Attiva nuova ricerca controlli - nuovo schema
        /// </summary>
        int LoadControls();

        void Translate();

        #endregion

    }
}
