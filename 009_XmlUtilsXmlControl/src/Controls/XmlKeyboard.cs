/*
 * Models keyboard keys and an ordered collection of them. Each XmlKeyboardData holds the character
 * a key produces, its display string, its function, its on-screen position and size, a cached
 * bitmap and its selected and enabled state. The collection stamps each key with its list position
 * when it is added, looks keys up by display string, and carries the grid and layout settings used
 * internally.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlKeyboardData : Interfaces.IXmlKeyboardButton
    {
        /// <summary>
        /// Stays -1 until the key is added to an XmlKeyboardDataCollection, which writes the list
        /// position here.
        /// </summary>
        int _index = -1;
        char _char;
        string _data;
        object _val;
        Font _font = null;
        Point _p = Point.Empty;
        Size _s = Size.Empty;
        Bitmap _offset;
        XmlKeyboardFunctionEnum _func = XmlKeyboardFunctionEnum.KEY;
        bool _selected = false;
        bool _enabled = true;
        bool _init = false;
        int _btnWidth = 1;
        int _btnHeight = 1;
        public XmlKeyboardData(char data, string view, XmlKeyboardFunctionEnum function)
        {
            _char = data;
            _data = view;
            _func = function;
            _enabled = true;
        }
        public XmlKeyboardData(char data, string view, XmlKeyboardFunctionEnum function, bool enabled)
        {
            _char = data;
            _data = view;
            _func = function;
            _enabled = enabled;
        }
        /// <summary>
        /// Disposes whatever bitmap OffsetBitmap holds when the key is finalized, so a bitmap
        /// assigned there must not be shared with anything that outlives this key.
        /// </summary>
        ~XmlKeyboardData() { if (_offset != null) _offset.Dispose(); }
        #region Properties
        public Bitmap OffsetBitmap { get { return _offset; } set { _offset = value; } }
        public bool Init { get { return _init; } set { _init = value; } }
        public int Index { get { return _index; } set { _index = value; } }
        public int ButtonWidth { get { return _btnWidth; } set { _btnWidth = value; } }
        public int ButtonHeight { get { return _btnHeight; } set { _btnHeight = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public bool Selected { get { return _selected; } set { _selected = value; } }
        public Font Font { get { return _font; } set { _font = value; } }
        public Point Location { get { return _p; } set { _p = value; } }
        public Size Size { get { return _s; } set { _s = value; } }
        public Rectangle Rectangle
        {
            get 
            {
                // Point.IsEmpty is true at (0,0), so a key located at the origin yields
                // Rectangle.Empty even when it has a size.
                if (_s.IsEmpty || _p.IsEmpty) return Rectangle.Empty;
                return new Rectangle(_p.X, _p.Y, _s.Width, _s.Height);
            }
        }
        public char Data { get { return _char; } set { _char = value; } }
        public char UpperData 
        { 
            get 
            {
                // A char always converts to a one-character string, so this upper-cases with the
                // current culture: 'a' gives 'A', while '7' stays '7'.
                return _char.ToString().Length == 1 ? _char.ToString().ToUpper()[0] : _char;
            } 
        }
        public string View { get { return _data; } set { _data = value; } }
        public XmlKeyboardFunctionEnum Function { get { return _func; } set { _func = value; } }
        public Control KeyboardButtonControl { get { return null; } }
        public object CustomTag { get { return _val; } set { _val = value; } }
        #endregion
    }
    public class XmlKeyboardDataCollection : CollectionBase
    {
        internal bool IsNumeric = false;
        internal bool IsLetter = false;
        internal bool IsMath = false;
        internal bool IsDecimal = false;

        internal Rectangle ClientSize = Rectangle.Empty;
        internal bool IsVisible = true;
        internal string Name = "";
        /// <summary>
        /// (-1,-1) is the default before a size is assigned.
        /// </summary>
        Size _size = new Size(-1, -1);
        Point _location = new Point(0, 0);
        /// <summary>
        /// The default of 30 equals the default Rows × Cols, 6 × 5.
        /// </summary>
        int _itemsDisplay = 30;
        internal int Rows = 6;
        internal int Cols = 5;
        public Point Location { get { return _location; } set { _location = value; } }
        public Size Size { get { return _size; } set { _size = value; } }
        public int ItemsDisplayed { get { return _itemsDisplay; } set { _itemsDisplay = value; } }
        public int Add(char data, string view, XmlKeyboardFunctionEnum function, bool enabled)
        {
            XmlKeyboardData kb = new XmlKeyboardData(data, view, function, enabled);
            return Add(kb);
        }
        public int Add(char data, string view, XmlKeyboardFunctionEnum function)
        {
            XmlKeyboardData kb = new XmlKeyboardData(data, view, function);
            return Add(kb);
        }
        public int Add(XmlKeyboardData value)
        {
            // List.Add returns the new position, which is stamped on the item; indexes are not
            // restamped on removal or insertion, and adding the same object twice leaves it with
            // the later position.
            int newsize = List.Add(value);
            this[newsize].Index = newsize;
            return newsize;
        }
        public XmlKeyboardData this[int index] { get { return (XmlKeyboardData)List[index]; } }
        public XmlKeyboardData this[string view] { get{ return FindByView(view); } }
        /// <summary>
        /// Returns the first key in list order whose View equals the argument by ordinal string
        /// comparison, or null when none matches.
        /// </summary>
        public XmlKeyboardData FindByView(string view)
        {
            foreach (XmlKeyboardData kbd in this)
            {
                if (kbd.View == view) return kbd;
            }
            return null;
        }
    }
}
