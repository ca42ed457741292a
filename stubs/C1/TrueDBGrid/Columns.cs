// Stand-in for ComponentOne C1.Win.C1TrueDBGrid columns and splits: C1DataColumn (the data side:
// field, caption, format, footer, filter text, cell values) and C1DisplayColumn (the shown side:
// width, visibility, locking, style), kept in step with the grid's DataGridView columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public class C1DataColumn
    {
        internal C1TrueDBGrid Grid;
        private string _caption = "", _field = "", _format = "", _footer = "", _filter = "";
        private Type _type = typeof(string);

        public C1DataColumn() { }
        public C1DataColumn(string caption, string dataField, Type dataType) { _caption = caption; _field = dataField; _type = dataType ?? typeof(string); }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(); } }
        public string DataField { get { return _field; } set { _field = value ?? ""; Changed(); } }
        public Type DataType { get { return _type; } set { _type = value ?? typeof(string); } }
        public string NumberFormat { get { return _format; } set { _format = value ?? ""; Changed(); } }
        public string FooterText { get { return _footer; } set { _footer = value ?? ""; if (Grid != null) Grid.RefreshFooter(); } }
        public object Tag { get; set; }
        public AggregateEnum Aggregate { get; set; }

        /// <summary>The text typed into the filter bar for this column.</summary>
        public string FilterText
        {
            get { return _filter; }
            set { _filter = value ?? ""; if (Grid != null) Grid.SetFilterBoxText(this, _filter); }
        }

        internal void SetFilterTextSilently(string text) { _filter = text ?? ""; }

        /// <summary>Value of this column in the given row of the grid's view.</summary>
        public object CellValue(int row)
        {
            return Grid == null ? null : Grid.GetValue(row, this);
        }

        public string CellText(int row)
        {
            return Grid == null ? "" : Grid.FormatValue(CellValue(row), this);
        }

        /// <summary>Value in the current row.</summary>
        public object Value
        {
            get { return Grid == null ? null : Grid.GetValue(Grid.Row, this); }
            set { if (Grid != null) Grid.SetValue(Grid.Row, this, value); }
        }

        public string Text
        {
            get { return Grid == null ? "" : Grid.FormatValue(Value, this); }
            set { Value = value; }
        }

        private void Changed()
        {
            if (Grid != null) Grid.SyncColumn(this);
        }
    }

    public class C1DataColumnCollection : IEnumerable
    {
        private readonly C1TrueDBGrid _grid;
        private readonly List<C1DataColumn> _list = new List<C1DataColumn>();

        internal C1DataColumnCollection(C1TrueDBGrid grid) { _grid = grid; }

        public int Count { get { return _list.Count; } }
        public C1DataColumn this[int index] { get { return _list[index]; } }

        /// <summary>A column by its data field, else by its caption.</summary>
        public C1DataColumn this[string name]
        {
            get
            {
                foreach (C1DataColumn c in _list)
                    if (string.Equals(c.DataField, name, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (C1DataColumn c in _list)
                    if (string.Equals(c.Caption, name, StringComparison.OrdinalIgnoreCase)) return c;
                throw new ArgumentException("No column named " + name);
            }
        }

        public int Add(C1DataColumn column) { return Insert(_list.Count, column); }

        public int Insert(int index, C1DataColumn column)
        {
            column.Grid = _grid;
            _list.Insert(index, column);
            _grid.ColumnsChanged();
            return index;
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
            _grid.ColumnsChanged();
        }

        public int IndexOf(C1DataColumn column) { return _list.IndexOf(column); }

        public void Clear()
        {
            _list.Clear();
            _grid.ColumnsChanged();
        }

        internal void AddSilently(C1DataColumn column) { column.Grid = _grid; _list.Add(column); }
        internal void ClearSilently() { _list.Clear(); }

        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class C1DisplayColumn
    {
        internal readonly C1TrueDBGrid Grid;
        private int _width = 100;
        private bool _visible = true, _locked;

        internal C1DisplayColumn(C1TrueDBGrid grid, C1DataColumn dc)
        {
            Grid = grid;
            DataColumn = dc;
            Style = new Style("");
            HeadingStyle = new Style("");
            Style.Changed += delegate { Grid.SyncColumn(DataColumn); };
        }

        public C1DataColumn DataColumn { get; private set; }
        public string Name { get { return DataColumn.Caption; } }
        public int Width { get { return _width; } set { _width = Math.Max(1, value); Grid.SyncColumn(DataColumn); } }
        public bool Visible { get { return _visible; } set { _visible = value; Grid.SyncColumn(DataColumn); } }
        public bool Locked { get { return _locked; } set { _locked = value; Grid.SyncColumn(DataColumn); } }
        public Style Style { get; private set; }
        public Style HeadingStyle { get; private set; }
        public bool AllowSizing { get; set; }

        /// <summary>Widens or narrows the column to fit its caption and cell texts.</summary>
        public void AutoSize()
        {
            Width = Grid.MeasureColumn(DataColumn);
        }
    }

    public class C1DisplayColumnCollection : IEnumerable
    {
        private readonly C1TrueDBGrid _grid;
        internal C1DisplayColumnCollection(C1TrueDBGrid grid) { _grid = grid; }

        public int Count { get { return _grid.Columns.Count; } }
        public C1DisplayColumn this[int index] { get { return _grid.Display(_grid.Columns[index]); } }
        public C1DisplayColumn this[string name] { get { return _grid.Display(_grid.Columns[name]); } }
        public C1DisplayColumn this[C1DataColumn column] { get { return _grid.Display(column); } }

        public int IndexOf(C1DataColumn column) { return _grid.Columns.IndexOf(column); }
        public int IndexOf(C1DisplayColumn column) { return _grid.Columns.IndexOf(column.DataColumn); }

        public IEnumerator GetEnumerator()
        {
            foreach (C1DataColumn dc in _grid.Columns) yield return _grid.Display(dc);
        }
    }

    /// <summary>The rows of a split, as the grid shows them.</summary>
    public class SplitRowCollection
    {
        private readonly C1TrueDBGrid _grid;
        internal SplitRowCollection(C1TrueDBGrid grid) { _grid = grid; }
        public int Count { get { return _grid.RowCount; } }
    }

    public class Split
    {
        private readonly C1TrueDBGrid _grid;
        internal Split(C1TrueDBGrid grid)
        {
            _grid = grid;
            DisplayColumns = new C1DisplayColumnCollection(grid);
            Rows = new SplitRowCollection(grid);
        }

        public C1DisplayColumnCollection DisplayColumns { get; private set; }
        public SplitRowCollection Rows { get; private set; }
        public int ColumnCaptionHeight { get { return _grid.CaptionRowHeight; } set { _grid.CaptionRowHeight = value; } }
        public Style RecordSelectorStyle { get { return _grid.Styles["RecordSelector"]; } }
        public Style HighLightRowStyle { get { return _grid.Styles["HighlightRow"]; } }
        public int FirstRow { get { return _grid.FirstRow; } set { _grid.FirstRow = value; } }
    }

    public class SplitCollection : IEnumerable
    {
        private readonly Split _split;
        internal SplitCollection(C1TrueDBGrid grid) { _split = new Split(grid); }
        /// <summary>
        /// This stub holds exactly one split, so Count is always 1 and any index other than 0
        /// throws. The ComponentOne grid can hold several splits, which it indexes by row and
        /// column.
        /// </summary>
        public int Count { get { return 1; } }
        public Split this[int index] { get { if (index != 0) throw new ArgumentOutOfRangeException("index"); return _split; } }
        /// <summary>
        /// The row and column are added, so only [0,0] reaches the single split, and [0,1] or [1,0]
        /// throws. In the ComponentOne grid, those indexes name separate splits.
        /// </summary>
        public Split this[int row, int col] { get { return this[row + col]; } }
        public IEnumerator GetEnumerator() { yield return _split; }
    }
}
