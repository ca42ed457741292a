// Stand-in for ComponentOne C1.Win.C1FlexGrid row and column collections. Grid indexes count the
// fixed (header) rows and columns first: row r is the DataGridView row r - Rows.Fixed, column c the
// DataGridView column c - Cols.Fixed. A fixed row shows as the column header, a fixed column as
// the row header.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>One grid row: a DataGridView row, or the column header for a fixed row.</summary>
    public class Row
    {
        private readonly C1FlexGridBase _grid;
        private readonly DataGridViewRow _row;

        internal Row(C1FlexGridBase grid, DataGridViewRow row)
        {
            _grid = grid;
            _row = row;
        }

        public int Height
        {
            get { return _row == null ? _grid.ColumnHeadersHeight : _row.Height; }
            set
            {
                if (_row == null)
                {
                    _grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    _grid.ColumnHeadersHeight = Math.Max(4, value);
                }
                else _row.Height = Math.Max(_row.MinimumHeight, value);
            }
        }
    }

    public abstract class RowColCollection
    {
        protected readonly C1FlexGridBase _grid;
        protected int _fixed = 1;
        protected int _minSize;

        internal RowColCollection(C1FlexGridBase grid)
        {
            _grid = grid;
        }

        public abstract int Count { get; set; }

        /// <summary>Number of fixed (header) rows or columns at the start.</summary>
        public abstract int Fixed { get; set; }

        public abstract int MinSize { get; set; }
    }

    public class RowCollection : RowColCollection
    {
        internal RowCollection(C1FlexGridBase grid) : base(grid)
        {
        }

        private DataGridView View
        {
            get { return _grid; }
        }

        public override int Count
        {
            get { return _fixed + View.Rows.Count; }
            set
            {
                if (_grid.IsBound) return;
                int n = Math.Max(0, value - _fixed);
                if (View.ColumnCount > 0 || n == 0)
                    View.RowCount = n;
            }
        }

        public override int Fixed
        {
            get { return _fixed; }
            set
            {
                int count = Count;
                _fixed = Math.Max(0, value);
                View.ColumnHeadersVisible = _fixed > 0;
                Count = count;
            }
        }

        /// <summary>Minimum row height in pixels.</summary>
        public override int MinSize
        {
            get { return _minSize; }
            set
            {
                _minSize = value;
                int h = Math.Max(2, value);
                View.RowTemplate.MinimumHeight = h;
                View.RowTemplate.Height = Math.Max(View.RowTemplate.Height, h);
                foreach (DataGridViewRow r in View.Rows)
                {
                    r.MinimumHeight = h;
                    if (r.Height < h) r.Height = h;
                }
                if (_fixed > 0 && View.ColumnHeadersHeight < h)
                    View.ColumnHeadersHeight = h;
            }
        }

        public Row this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                // Every fixed row maps to the single DataGridView column header, so when Fixed is
                // above 1 all fixed rows share one height. In C1FlexGrid each fixed row is a
                // separate row with its own height.
                return new Row(_grid, index < _fixed ? null : View.Rows[index - _fixed]);
            }
        }

        /// <summary>Removes count rows starting at grid row index (rows of the data source when bound).</summary>
        public void RemoveRange(int index, int count)
        {
            for (int i = index + count - 1; i >= index; i--)
            {
                int r = i - _fixed;
                if (r < 0 || r >= View.Rows.Count) continue;
                if (_grid.IsBound)
                {
                    System.Collections.IList list = _grid.BoundList;
                    if (list != null) list.RemoveAt(r);
                }
                else
                    View.Rows.RemoveAt(r);
            }
        }
    }

    public class ColumnCollection : RowColCollection
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid)
        {
        }

        private DataGridView View
        {
            get { return _grid; }
        }

        public override int Count
        {
            get { return _fixed + View.ColumnCount; }
            set
            {
                if (_grid.IsBound) return;
                View.ColumnCount = Math.Max(0, value - _fixed);
            }
        }

        public override int Fixed
        {
            get { return _fixed; }
            set
            {
                int count = Count;
                _fixed = Math.Max(0, value);
                View.RowHeadersVisible = _fixed > 0;
                Count = count;
            }
        }

        /// <summary>Minimum column width in pixels.</summary>
        public override int MinSize
        {
            get { return _minSize; }
            set
            {
                _minSize = value;
                foreach (DataGridViewColumn c in View.Columns)
                    c.MinimumWidth = Math.Max(2, value);
            }
        }

        /// <summary>Number of scrollable columns kept in view beside the fixed ones.</summary>
        public int Frozen
        {
            get
            {
                int n = 0;
                while (n < View.ColumnCount && View.Columns[n].Frozen) n++;
                return n;
            }
            set
            {
                for (int i = 0; i < View.ColumnCount; i++)
                    View.Columns[i].Frozen = i < value;
            }
        }

        public Column this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                // Every fixed column maps to the one row header, so Width, Visible and TextAlign
                // on any fixed column change that shared header. In C1FlexGrid each fixed column
                // is a separate column.
                return new Column(_grid, index < _fixed ? null : View.Columns[index - _fixed]);
            }
        }

        /// <summary>The column bound to that field (or so named), or null.</summary>
        public Column this[string name]
        {
            get
            {
                foreach (DataGridViewColumn c in View.Columns)
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase))
                        return new Column(_grid, c);
                return null;
            }
        }
    }

    /// <summary>One grid column: a DataGridView column, or the row header for a fixed column.</summary>
    public class Column
    {
        private readonly C1FlexGridBase _grid;
        private readonly DataGridViewColumn _column;

        internal Column(C1FlexGridBase grid, DataGridViewColumn column)
        {
            _grid = grid;
            _column = column;
        }

        public string Caption
        {
            get { return _column == null ? string.Empty : _column.HeaderText; }
            // A fixed column has no caption in this stub: the getter gives an empty string and the
            // setter is ignored. In C1FlexGrid, fixed columns are ordinary columns that keep the
            // Caption they are given.
            set { if (_column != null) _column.HeaderText = value; }
        }

        public int Width
        {
            get { return _column == null ? _grid.RowHeadersWidth : _column.Width; }
            set
            {
                if (_column == null) _grid.RowHeadersWidth = Math.Max(4, value);
                else _column.Width = Math.Max(_column.MinimumWidth, value);
            }
        }

        public bool Visible
        {
            get { return _column == null ? _grid.RowHeadersVisible : _column.Visible; }
            set
            {
                if (_column == null) _grid.RowHeadersVisible = value;
                else _column.Visible = value;
            }
        }

        public TextAlignEnum TextAlign
        {
            get
            {
                DataGridViewContentAlignment a = _column == null
                    ? _grid.RowHeadersDefaultCellStyle.Alignment : _column.DefaultCellStyle.Alignment;
                switch (a)
                {
                    case DataGridViewContentAlignment.TopLeft: return TextAlignEnum.LeftTop;
                    case DataGridViewContentAlignment.MiddleLeft: return TextAlignEnum.LeftCenter;
                    case DataGridViewContentAlignment.BottomLeft: return TextAlignEnum.LeftBottom;
                    case DataGridViewContentAlignment.TopCenter: return TextAlignEnum.CenterTop;
                    case DataGridViewContentAlignment.MiddleCenter: return TextAlignEnum.CenterCenter;
                    case DataGridViewContentAlignment.BottomCenter: return TextAlignEnum.CenterBottom;
                    case DataGridViewContentAlignment.TopRight: return TextAlignEnum.RightTop;
                    case DataGridViewContentAlignment.MiddleRight: return TextAlignEnum.RightCenter;
                    case DataGridViewContentAlignment.BottomRight: return TextAlignEnum.RightBottom;
                    default: return TextAlignEnum.GeneralCenter;
                }
            }
            set
            {
                DataGridViewContentAlignment a;
                switch (value)
                {
                    case TextAlignEnum.LeftTop: a = DataGridViewContentAlignment.TopLeft; break;
                    case TextAlignEnum.LeftCenter: a = DataGridViewContentAlignment.MiddleLeft; break;
                    case TextAlignEnum.LeftBottom: a = DataGridViewContentAlignment.BottomLeft; break;
                    case TextAlignEnum.CenterTop: a = DataGridViewContentAlignment.TopCenter; break;
                    case TextAlignEnum.CenterCenter: a = DataGridViewContentAlignment.MiddleCenter; break;
                    case TextAlignEnum.CenterBottom: a = DataGridViewContentAlignment.BottomCenter; break;
                    case TextAlignEnum.RightTop: a = DataGridViewContentAlignment.TopRight; break;
                    case TextAlignEnum.RightCenter: a = DataGridViewContentAlignment.MiddleRight; break;
                    case TextAlignEnum.RightBottom: a = DataGridViewContentAlignment.BottomRight; break;
                    default: a = DataGridViewContentAlignment.NotSet; break;
                }
                if (_column == null) _grid.RowHeadersDefaultCellStyle.Alignment = a;
                else _column.DefaultCellStyle.Alignment = a;
            }
        }
    }
}
