using System;
using System.Collections.Generic;
using System.Collections;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Data
{
    /// <summary>
    /// Holds the values of one form entry together with its validation id, state, date and device;
    /// State -1 and Date equal to ResetDate are the values ClearValue restores.
    /// </summary>
    public class XmlControlValueCollection : CollectionBase
    {

        /// <summary>
        /// Data reset di convalida
        /// </summary>
        public static DateTime ResetDate = new DateTime(2008, 1, 1, 12, 0, 0);

        #region Membri privati

        private string _id = string.Empty;
        private int _state = -1;
        /// <summary>
        /// ResetDate is a public static field, so reassigning it changes the starting date of new
        /// instances and what later ClearValue calls write.
        /// </summary>
        private DateTime _date = ResetDate;
        private string _type = string.Empty;           // Tipologia: gravidanza, controllo
        private string _deviceId = string.Empty;
        private string _text = string.Empty;
        #endregion

        #region Costruttore

        /// <summary>
        /// Costruttore
        /// </summary>
        public XmlControlValueCollection()
        { }

        /// <summary>
        /// Costruttore
        /// </summary>
        public XmlControlValueCollection(int capacity) : base(capacity) { }

        #endregion

        #region Proprietà

        /// <summary>
        /// Data di convalida, impostare su XmlControlValueCollection.ResetDate per il reset della data
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Id del dato selezionato
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Elenco degli id selezionati
        /// </summary>
        public string[] Items { get; set; }

        /// <summary>
        /// Stato di convalida
        /// </summary>
        public int State
        {
            get { return (int)_state; }
            set { _state = value; }
        }

        /// <summary>
        /// Testo automatico, se diverso lascia tale o imposta al testo selezionato
        /// </summary>
        public string Text
        {
            get
            {
                // Falls back to Type when no text was set, so Text is empty only when both are
                // null or empty.
                if (string.IsNullOrEmpty(_text))
                    return _type;
                return _text;
            }
            set { _text = value; }
        }

        /// <summary>
        /// Tipologia del dato
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Nome del device dove è stato inserito
        /// </summary>
        public string DeviceID
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Aggiunge un nuovo oggetto alla collezione
        /// </summary>
        public void Add(XmlControlValue value)
        {
            // Index is written only here, from the position List.Add returned; it is not
            // recomputed when items are removed or inserted by other means.
            int index = List.Add(value);
            this[index].Index = index;
        }

        /// <summary>
        /// Aggiunge una nuova collezione
        /// </summary>
        public void AddRange(XmlControlValueCollection value)
        {
            // Each value gets an Index for its position in this collection; the source's own Id,
            // State, Date, Type and DeviceID are not copied.
            foreach (XmlControlValue v in value)
                Add(v);
        }

        /// <summary>
        /// Restituisce un'elemento attraverso il suo indice
        /// </summary>
        public XmlControlValue this[int index]
        {
            get { return (XmlControlValue)List[index]; }
        }

        /// <summary>
        /// Restituisce un'elemento attraverso il suo nome
        /// </summary>
        public XmlControlValue this[string name]
        {
            get { return FindByName(name); }
        }

        /// <summary>
        /// Resituisce il controllo attraverso il suo nome
        /// </summary>
        public XmlControlValue FindByName(string name)
        {
            // Comparison lowercases both sides, so matching ignores case; the first match wins and
            // null means none. A null name or a value with a null Name throws
            // NullReferenceException.
            foreach (XmlControlValue v in this)
                if (v.Name.ToLower() == name.ToLower())
                    return v;
            return null;
        }

        /// <summary>
        /// Resetta ai valori di default
        /// </summary>
        public void ClearValue()
        {
            // Type, Text and Items are left as they are; only the validation fields and each
            // value's own content are cleared.
            _id = string.Empty;
            _state = -1;
            _date = ResetDate;
            _deviceId = string.Empty;
            foreach (XmlControlValue v in this)
                v.ClearValue();
        }

        #endregion

    }
}
