/*
 * Holds the label array that XmlSerializer reads from and writes to a root element named
 * usercontrol.
 */
using System;
using System.Xml.Serialization;

namespace PrintLabel
{
    [XmlRoot("usercontrol", IsNullable = false)]
    public class labelroot
    {
        #region Public Members
        // This accessor is used to serialize
        public label[] labels 
        {
            // Returns null until deserialization or the setter assigns an array.
            get { return _labels; }
            set { _labels = value; } 
        }
        #endregion

        // Array holder
        private label[] _labels = null;
    }
}
