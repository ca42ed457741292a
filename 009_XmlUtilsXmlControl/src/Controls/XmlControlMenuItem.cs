/*
 * Models one menu entry as a set of settable properties that the list controls read and write
 * while laying out and drawing; apart from TextFirst and Clear it has no logic. The parameterless
 * constructor leaves Text, Name and SubItems non-null and sets default colours, so drawing code
 * can read them without checks. The string constructor chains to it, so both paths get the same
 * defaults.
 */
using System;
using System.Drawing;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Egy menüpont (XmlScrollMenu, XmlControlNavigation, XmlControlSelection listáihoz).
    /// A Text első sora ("/n" előtti része) a TextFirst.
    /// </summary>
    public class XmlControlMenuItem
    {
        private Bitmap _offsetbitmap = null;

        public XmlControlMenuItem()
        {
            Text = "";
            Name = "";
            Enabled = true;
            ForeColor = Color.Black;
            ForeColorDisabled = Color.Gray;
            ForeDownColor = Color.Black;
            SubItems = new XmlControlMenuItemCollection();
        }

        public XmlControlMenuItem(string text) : this()
        {
            // Name starts equal to the caption, so the item can be found by it unless a different
            // Name is assigned later.
            Text = text;
            Name = text;
        }

        public string Text { get; set; }

        /// <summary>
        /// A felirat első sora
        /// </summary>
        public string TextFirst
        {
            get
            {
                if (Text == null) return "";
                // The separator is the two characters slash and n, not a newline: "Open/nCtrl+O"
                // gives "Open", and text without the pair comes back whole.
                int i = Text.IndexOf("/n");
                return i < 0 ? Text : Text.Substring(0, i);
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public string State { get; set; }
        public int Index { get; set; }
        public bool Enabled { get; set; }
        public bool Selected { get; set; }
        public bool Pressed { get; set; }
        public bool Focused { get; set; }
        /// <summary>
        /// Read-only alias of Focused with no storage of its own.
        /// </summary>
        public bool IsFocused { get { return Focused; } }
        public bool IsDisplay { get; set; }
        public Rectangle Rectangle { get; set; }
        public Image Icon { get; set; }
        public bool IconShift { get; set; }
        public bool TextShift { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color ForeDownColor { get; set; }
        public XmlControlMenuItemCollection SubItems { get; set; }

        /// <summary>
        /// A legutóbb kirajzolt kép a menüpontról
        /// </summary>
        public Bitmap OffsetBitmap
        {
            get { return _offsetbitmap; }
            set { _offsetbitmap = value; }
        }

        /// <summary>
        /// Only the sub-items and Tag are reset; caption, flags, icon, colours and OffsetBitmap
        /// stay as they were, and a null SubItems is tolerated.
        /// </summary>
        public void Clear()
        {
            if (SubItems != null) SubItems.Clear();
            Tag = null;
        }
    }
}
