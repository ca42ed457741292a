/*
 * Holds one visibility condition built from an XML element's a:control, a:value, a:default, a:item
 * and a:empty attributes, plus a collection that looks conditions up by control id and value
 * without regard to case. The constructor reads attributes from the reader's current element, and
 * any attribute that is absent keeps the default set by Clear.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Gestisce il visual / unvisual per emulazione
    /// </summary>
    public sealed class XmlControlIf
    {
        #region membri privati

        private string _item = "";
        private string _value = String.Empty;               // valore di riferimento
        private string _control = ""; // id controllo riferimento
        private string _default = String.Empty;             // valore default
        private bool _empty = false;                        // se true non testa il valore ritorna sempre unvisual
        #endregion

        /// <summary>
        /// Reads only the attributes of the element the reader is positioned on and does not move
        /// the reader. Clear runs first so that every field starts at its default before an
        /// attribute overrides it.
        /// </summary>
        public XmlControlIf(XmlReader reader)
        {
            Clear();

            string s = reader.GetAttribute("a:control");
            if (s != null)
                _control = s;

            s = reader.GetAttribute("a:value");
            if (s != null)
                _value = s;

            s = reader.GetAttribute("a:default");
            if (s != null)
                _default = s;

            s = reader.GetAttribute("a:item");
            if (s != null)
                _item = s;

            s = reader.GetAttribute("a:empty");
            // Convert.ToBoolean accepts "true" or "false" in any letter case, so "1" or "yes"
            // throws FormatException and construction fails.
            if (s != null)
                _empty = Convert.ToBoolean(s);
        }

        ~XmlControlIf()
        {
            Clear();
        }

        public void Clear()
        {
            _item = "";
            _value = String.Empty;
            _default = String.Empty;
            _control = "";
            _empty = false;
        }

        /// <summary>
        /// Default condizione
        /// </summary>
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Condizione da controllare
        /// </summary>
        public bool Empty
        {
            get { return _empty; }
            set { _empty = value; }
        }

        /// <summary>
        /// Elemento singoloin controllo multivalore (item:value;item:value)
        /// </summary>
        public string Item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// Valore di riferimento
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Id controllo in fase di test
        /// </summary>
        public string Control
        {
            get { return _control; }
            set { _control = value; }
        }
    }

    /// <summary>
    /// Typed wrapper over CollectionBase; the indexer casts each element back to XmlControlIf.
    /// </summary>
    public class XmlControlIfCollection : CollectionBase
    {
        public void Add(XmlControlIf value)
        {
            List.Add(value);
        }

        public XmlControlIf this[int index]
        {
            get { return (XmlControlIf)List[index]; }
        }

        /// <summary>
        /// Returns the first entry whose Control and Value equal the arguments after ToLower, or
        /// null if none match. For example, "Sex" and "M" match an entry stored as "sex" and "m".
        /// </summary>
        public XmlControlIf FindByValue(string control, string value)
        {
            foreach (XmlControlIf v in this)
                if (v.Control.ToLower() == control.ToLower() && v.Value.ToLower() == value.ToLower())
                    return v;
            return null;
        }

        /// <summary>
        /// Removes every entry equal to the argument. The loop walks from the end so that each
        /// removal leaves the indexes still to visit unchanged: entries at 1 and 3 are removed as
        /// 3, then 1. Because XmlControlIf does not override Equals, the match is by reference, and
        /// RemoveAt(i) here is the CollectionBase int overload.
        /// </summary>
        public void RemoveAt(XmlControlIf value)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].Equals(value))
                { RemoveAt(i); }
            }
        }
    }

}
