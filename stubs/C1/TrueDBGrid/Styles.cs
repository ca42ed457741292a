// Stand-in for ComponentOne C1.Win.C1TrueDBGrid styles: Style (font, colours, alignment, borders)
// and the grid's named style collection; a change to a style is applied to the DataGridView cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    /// <summary>
    /// BorderType raises Changed, but ApplyTo uses neither it nor Color, so borders never change
    /// how DataGridView cells look in this stub. ComponentOne draws the styled cell borders.
    /// </summary>
    public class GridBorder
    {
        private readonly Style _owner;
        private BorderTypeEnum _type = BorderTypeEnum.None;
        internal GridBorder(Style owner) { _owner = owner; }
        public BorderTypeEnum BorderType { get { return _type; } set { _type = value; _owner.OnChanged(); } }
        public Color Color { get; set; }
    }

    public class Style
    {
        private Font _font;
        private Color _back = Color.Empty, _fore = Color.Empty;
        private AlignHorzEnum _horz = AlignHorzEnum.General;
        private AlignVertEnum _vert = AlignVertEnum.Center;
        private bool _wrap;

        internal event EventHandler Changed;

        public Style() { Borders = new GridBorder(this); Name = ""; }
        internal Style(string name) : this() { Name = name; }

        public string Name { get; set; }
        public GridBorder Borders { get; private set; }
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; OnChanged(); } }
        public Color BackColor { get { return _back; } set { _back = value; OnChanged(); } }
        public Color ForeColor { get { return _fore; } set { _fore = value; OnChanged(); } }
        /// <summary>
        /// GradientMode raises no Changed, and ApplyTo and CopyFrom ignore it, so it has no effect
        /// on the cells here, while ComponentOne paints a gradient background with it.
        /// </summary>
        public GradientModeEnum GradientMode { get; set; }
        public AlignHorzEnum HorizontalAlignment { get { return _horz; } set { _horz = value; OnChanged(); } }
        public AlignVertEnum VerticalAlignment { get { return _vert; } set { _vert = value; OnChanged(); } }
        public bool WrapText { get { return _wrap; } set { _wrap = value; OnChanged(); } }

        internal bool HasFont { get { return _font != null; } }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>Copies the set parts of this style onto a DataGridView cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle cs)
        {
            if (_font != null) cs.Font = _font;
            if (!_back.IsEmpty) cs.BackColor = _back;
            if (!_fore.IsEmpty) cs.ForeColor = _fore;
            cs.WrapMode = _wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            if (_horz != AlignHorzEnum.General)
                cs.Alignment = ToAlignment(_horz, _vert);
        }

        internal static DataGridViewContentAlignment ToAlignment(AlignHorzEnum h, AlignVertEnum v)
        {
            int col = h == AlignHorzEnum.Center ? 1 : (h == AlignHorzEnum.Far ? 2 : 0);
            int row = v == AlignVertEnum.Top ? 0 : (v == AlignVertEnum.Bottom ? 2 : 1);
            DataGridViewContentAlignment[] map = {
                DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight,
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight };
            return map[row * 3 + col];
        }

        internal void CopyFrom(Style s)
        {
            _font = s._font; _back = s._back; _fore = s._fore;
            _horz = s._horz; _vert = s._vert; _wrap = s._wrap;
            Borders.BorderType = s.Borders.BorderType;
            OnChanged();
        }
    }

    /// <summary>The grid's named styles (Normal, Heading, Footer, ...).</summary>
    public class GridStyleCollection : IEnumerable
    {
        internal static readonly string[] DefaultNames = { "Normal", "Heading", "Selected", "Caption", "HighlightRow", "EvenRow", "OddRow", "RecordSelector", "FilterBar", "Footer", "Group", "Editor", "Inactive" };
        private readonly List<Style> _list = new List<Style>();
        internal event EventHandler Changed;

        internal GridStyleCollection()
        {
            foreach (string n in DefaultNames) Add(new Style(n));
        }

        public int Count { get { return _list.Count; } }

        public Style this[int index] { get { return _list[index]; } }

        public Style this[string name]
        {
            get
            {
                foreach (Style s in _list)
                    if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
                Style ns = new Style(name);
                Add(ns);
                return ns;
            }
        }

        public int Add(Style s)
        {
            s.Changed += delegate { if (Changed != null) Changed(this, EventArgs.Empty); };
            _list.Add(s);
            return _list.Count - 1;
        }

        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }
}
