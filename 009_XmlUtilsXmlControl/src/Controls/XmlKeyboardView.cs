/*
 * Groups the buttons of one keyboard layout under a name and lets callers foreach over the view
 * directly; enumeration delegates to whatever list Buttons holds at that moment, so replacing the
 * list changes what later loops see.
 */
using System.Collections;
using System.Collections.Generic;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Egy billentyűzet nézet: neve és gombjai (XmlKeyboardViewHU állítja össze)
    /// </summary>
    public class XmlKeyboardView : IEnumerable<IXmlKeyboardButton>
    {
        public XmlKeyboardView()
        {
            Name = "";
            Buttons = new List<IXmlKeyboardButton>();
        }

        public string Name { get; set; }
        public IList<IXmlKeyboardButton> Buttons { get; set; }
        public bool IsNumeric { get; set; }

        public IEnumerator<IXmlKeyboardButton> GetEnumerator() { return Buttons.GetEnumerator(); }
        /// <summary>
        /// The non-generic enumerator forwards to the generic one, so both foreach forms see the
        /// same buttons.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
