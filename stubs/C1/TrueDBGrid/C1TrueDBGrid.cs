// Stand-in for ComponentOne C1.Win.C1TrueDBGrid.C1TrueDBGrid: a bound grid shown by a DataGridView,
// with a filter bar (typing filters the rows), a group-by area (a column caption dragged there
// groups the rows by it), an add-new row, a footer row, named styles,
// row styles fetched through FetchRowStyle, layouts saved to and loaded from XML, printing and
// export of the shown rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    /// <summary>Scroll bar settings of the grid.</summary>
    public class GridScrollBar
    {
        private readonly C1TrueDBGrid _grid;
        private ScrollBarStyleEnum _style = ScrollBarStyleEnum.Automatic;
        private readonly bool _horizontal;
        internal GridScrollBar(C1TrueDBGrid grid, bool horizontal) { _grid = grid; _horizontal = horizontal; }
        public ScrollBarStyleEnum Style { get { return _style; } set { _style = value; _grid.SyncScrollBars(); } }
        public bool Visible { get { return _style != ScrollBarStyleEnum.None; } set { Style = value ? ScrollBarStyleEnum.Automatic : ScrollBarStyleEnum.None; } }
        internal bool Horizontal { get { return _horizontal; } }
    }

    [DefaultEvent("Click")]
    public class C1TrueDBGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView Dgv;
        private readonly Panel _groupArea;
        private readonly Label _groupLabel;
        private readonly Panel _filterBar;
        private readonly Panel _footer;
        private readonly Panel _addBar;
        private readonly C1DataColumnCollection _columns;
        private readonly Dictionary<C1DataColumn, C1DisplayColumn> _display = new Dictionary<C1DataColumn, C1DisplayColumn>();
        private readonly SplitCollection _splits;
        private readonly GridStyleCollection _styles = new GridStyleCollection();
        private readonly List<Image> _images = new List<Image>();
        private object _dataSource;
        private string _dataMember = "";
        private bool _autoColumns = true;
        private bool _initializing;
        private bool _building;
        private bool _filterBarOn;
        private bool _groupByVisible;
        private bool _allowUpdate = true, _allowFilter = true, _columnFooters;
        private bool _allowAddNew, _newPending, _newTouched;
        private bool _inBind;
        private CurrencyManager _listened;
        private bool _extendRight, _allowSort = true;
        private DataViewEnum _dataView = DataViewEnum.Normal;
        private MarqueeEnum _marquee = MarqueeEnum.DottedCellBorder;
        private MultiSelectEnum _multi = MultiSelectEnum.Simple;
        private int _rowHeight = 16;
        // rows are shown no lower than DataGridView's own row height: under Mono lower ones show no text
        private static readonly int _minRowHeight = new DataGridViewRow().Height;
        private int _lastRow = -1, _lastCol = -1;
        private string _propBag;
        private Style _headingStyle;

        public event ColEventHandler ColEdit;
        public event EventHandler Change;
        public event FilterEventHandler AfterFilter;
        public event EventHandler FilterChange;
        public event FetchRowStyleEventHandler FetchRowStyle;
        public event BeforeColUpdateEventHandler BeforeColUpdate;
        public event BeforeColEditEventHandler BeforeColEdit;
        public event RowColChangeEventHandler RowColChange;
        public event CancelEventHandler BeforeRowColChange;
        public event CancelEventHandler SelChange;

        public C1TrueDBGrid()
        {
            _columns = new C1DataColumnCollection(this);
            _splits = new SplitCollection(this);
            PrintInfo = new PrintInfo(this);
            PreviewInfo = new PrintPreviewInfo();
            HScrollBar = new GridScrollBar(this, true);
            VScrollBar = new GridScrollBar(this, false);

            Dgv = new DataGridView();
            Dgv.Dock = DockStyle.Fill;
            Dgv.AutoGenerateColumns = false;
            Dgv.AllowUserToAddRows = false;
            Dgv.AllowUserToDeleteRows = false;
            Dgv.AllowUserToResizeRows = false;
            Dgv.RowHeadersWidth = 17;
            Dgv.BorderStyle = BorderStyle.Fixed3D;
            Dgv.Leave += delegate { if (AllowUpdateOnBlur) UpdateData(); };
            Dgv.BackgroundColor = SystemColors.AppWorkspace;
            Dgv.RowTemplate.Height = Math.Max(_rowHeight, _minRowHeight);
            Dgv.EditingControlShowing += Dgv_EditingControlShowing;
            Dgv.CellBeginEdit += Dgv_CellBeginEdit;
            Dgv.CellValidating += Dgv_CellValidating;
            Dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            Dgv.SelectionChanged += delegate { if (SelChange != null) SelChange(this, new CancelEventArgs()); };
            Dgv.CellFormatting += Dgv_CellFormatting;
            Dgv.ColumnWidthChanged += delegate { LayoutBars(); };
            Dgv.Scroll += delegate { LayoutBars(); };
            Dgv.DataBindingComplete += delegate { ApplyRowHeight(); RefreshFooter(); };
            Dgv.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; Dgv.CancelEdit(); Dgv.Focus(); };
            Dgv.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            Dgv.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            Dgv.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            Dgv.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(Shift(e)); };
            Dgv.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(Shift(e)); };
            Dgv.MouseClick += delegate (object s, MouseEventArgs e) { OnMouseClick(Shift(e)); };
            Dgv.MouseDoubleClick += delegate (object s, MouseEventArgs e) { OnMouseDoubleClick(Shift(e)); };
            Dgv.Click += delegate { OnClick(EventArgs.Empty); };
            Dgv.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };

            _filterBar = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            _groupLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.GrayText };
            _groupArea = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false, BackColor = SystemColors.ControlDark };
            _groupArea.Controls.Add(_groupLabel);
            _groupArea.AllowDrop = true;
            _groupArea.DragEnter += delegate (object s, DragEventArgs e) { e.Effect = e.Data.GetDataPresent(typeof(C1DataColumn)) ? DragDropEffects.Move : DragDropEffects.None; };
            _groupArea.DragDrop += delegate (object s, DragEventArgs e) { GroupBy((C1DataColumn)e.Data.GetData(typeof(C1DataColumn))); };
            Dgv.MouseDown += Dgv_HeaderMouseDown;
            _footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false, BackColor = SystemColors.Control };
            _addBar = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Info };

            Dgv.Visible = false;
            Controls.Add(Dgv);
            Controls.Add(_filterBar);
            Controls.Add(_groupArea);
            Controls.Add(_addBar);
            Controls.Add(_footer);

            _styles.Changed += delegate { ApplyStyles(); };
            ApplyStyles();
            MarqueeStyle = MarqueeEnum.DottedCellBorder;
        }

        #region binding

        [DefaultValue(null)]
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Bind(_autoColumns); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? ""; Bind(_autoColumns); }
        }

        internal CurrencyManager Manager
        {
            get
            {
                if (_dataSource == null || BindingContext == null) return null;
                if (_dataSource is System.Data.DataSet && _dataMember.Length == 0) return null;
                try { return BindingContext[_dataSource, _dataMember] as CurrencyManager; }
                catch (ArgumentException) { return null; }
            }
        }

        /// <summary>Binds the DataGridView; regenerate makes the columns anew from the bound list.</summary>
        private void Bind(bool regenerate)
        {
            // reading BindingContext may create it and call back here through OnBindingContextChanged
            if (_initializing || _inBind) return;
            _inBind = true;
            try { BindCore(regenerate); }
            finally { _inBind = false; }
        }

        private void BindCore(bool regenerate)
        {
            if (regenerate || (_autoColumns && _columns.Count == 0)) GenerateColumns();
            BuildGridColumns();
            _building = true;
            try
            {
                Dgv.DataSource = null;
                if (Manager != null)
                {
                    Dgv.DataSource = _dataSource;
                    Dgv.DataMember = _dataMember;
                }
            }
            finally { _building = false; }
            if (_listened != null) _listened.ListChanged -= Manager_ListChanged;
            _listened = Manager;
            if (_listened != null) _listened.ListChanged += Manager_ListChanged;
            ApplyRowHeight();
            ApplyFilter(false);
            RefreshFooter();
            Dgv_CurrentCellChanged(Dgv, EventArgs.Empty);
        }

        // Mono's DataGridView adds the row again when the list commits a row made by AddNew: the rows are shown anew
        private void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && Dgv.Rows.Count > _listened.Count && IsHandleCreated)
                BeginInvoke((MethodInvoker)_listened.Refresh);
        }

        private void GenerateColumns()
        {
            _columns.ClearSilently();
            _display.Clear();
            CurrencyManager cm = Manager;
            if (cm != null)
            {
                foreach (PropertyDescriptor pd in cm.GetItemProperties())
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                    Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    _columns.AddSilently(new C1DataColumn(pd.Name, pd.Name, t));
                }
            }
            _autoColumns = true;
        }

        /// <summary>Column types taken from the bound list where the column was made without one.</summary>
        private void FixColumnTypes()
        {
            CurrencyManager cm = Manager;
            if (cm == null) return;
            PropertyDescriptorCollection props = cm.GetItemProperties();
            foreach (C1DataColumn dc in _columns)
            {
                PropertyDescriptor pd = props.Find(dc.DataField, true);
                if (pd != null) dc.DataType = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            }
        }

        internal void ColumnsChanged()
        {
            _autoColumns = false;
            if (_initializing || _building) return;
            BuildGridColumns();
        }

        private void BuildGridColumns()
        {
            FixColumnTypes();
            _building = true;
            try
            {
                Dgv.Columns.Clear();
                foreach (C1DataColumn dc in _columns)
                {
                    DataGridViewColumn col = dc.DataType == typeof(bool)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    col.Tag = dc;
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                    Dgv.Columns.Add(col);
                    SyncColumn(dc);
                }
            }
            finally { _building = false; }
            // Mono's DataGridView fails painting itself small with no columns: an empty grid shows none.
            Dgv.Visible = Dgv.Columns.Count > 0;
            BuildFilterBar();
            RefreshFooter();
        }

        internal C1DisplayColumn Display(C1DataColumn dc)
        {
            C1DisplayColumn d;
            if (!_display.TryGetValue(dc, out d))
            {
                d = new C1DisplayColumn(this, dc);
                _display[dc] = d;
            }
            return d;
        }

        private DataGridViewColumn GridColumn(C1DataColumn dc)
        {
            foreach (DataGridViewColumn c in Dgv.Columns)
                if (c.Tag == dc) return c;
            return null;
        }

        internal void SyncColumn(C1DataColumn dc)
        {
            DataGridViewColumn col = GridColumn(dc);
            if (col == null) return;
            C1DisplayColumn d = Display(dc);
            col.DataPropertyName = dc.DataField;
            col.HeaderText = dc.Caption;
            col.Name = dc.DataField;
            col.Width = d.Width;
            col.Visible = d.Visible;
            col.ReadOnly = d.Locked || !_allowUpdate;
            col.DefaultCellStyle.Format = NetFormat(dc.NumberFormat);
            col.SortMode = _allowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            d.Style.ApplyTo(col.DefaultCellStyle);
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn c in Dgv.Columns) if (c.Visible) last = c;
            foreach (DataGridViewColumn c in Dgv.Columns)
                c.AutoSizeMode = _extendRight && c == last ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            LayoutBars();
        }

        /// <summary>Turns the grid's named formats into .NET format strings.</summary>
        internal static string NetFormat(string f)
        {
            switch (f ?? "")
            {
                case "": return "";
                case "Standard": return "N2";
                case "General Number": return "G";
                case "Currency": return "C";
                case "Fixed": return "F2";
                case "Percent": return "P";
                case "Scientific": return "E";
                case "Short Date": return "d";
                case "Long Date": return "D";
                case "Short Time": return "t";
                case "Long Time": return "T";
                case "General Date": return "G";
                default: return f;
            }
        }

        internal string FormatValue(object v, C1DataColumn dc)
        {
            if (v == null || v == DBNull.Value) return "";
            string f = NetFormat(dc.NumberFormat);
            IFormattable fv = v as IFormattable;
            if (f.Length > 0 && fv != null) return fv.ToString(f, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        internal object GetValue(int row, C1DataColumn dc)
        {
            CurrencyManager cm = Manager;
            if (cm == null || row < 0 || row >= cm.Count) return null;
            PropertyDescriptor pd = cm.GetItemProperties().Find(dc.DataField, true);
            return pd == null ? null : pd.GetValue(cm.List[row]);
        }

        internal void SetValue(int row, C1DataColumn dc, object value)
        {
            CurrencyManager cm = Manager;
            if (cm == null || row < 0 || row >= cm.Count) return;
            PropertyDescriptor pd = cm.GetItemProperties().Find(dc.DataField, true);
            if (pd != null) pd.SetValue(cm.List[row], value ?? DBNull.Value);
            Dgv.InvalidateRow(row);
        }

        public void ClearFields()
        {
            _columns.ClearSilently();
            _display.Clear();
            _autoColumns = true;
            BuildGridColumns();
        }

        public void Rebind() { Rebind(false); }

        /// <summary>Binds the grid anew; the pending, not yet committed row edit is dropped.</summary>
        public void Rebind(bool holdFields)
        {
            CurrencyManager cm = Manager;
            Dgv.CancelEdit();
            if (cm != null && cm.Count > 0) cm.CancelCurrentEdit();
            _newPending = false;
            Bind(!holdFields);
        }

        /// <summary>Deletes the current row from the bound list.</summary>
        public void Delete()
        {
            CurrencyManager cm = Manager;
            if (cm != null && cm.Position >= 0 && cm.Position < cm.Count) cm.RemoveAt(cm.Position);
        }

        public void SuspendBinding() { CurrencyManager cm = Manager; if (cm != null) cm.SuspendBinding(); }
        public void ResumeBinding() { CurrencyManager cm = Manager; if (cm != null) cm.ResumeBinding(); }

        /// <summary>Commits the pending edit of the current row to the data source.</summary>
        public void UpdateData()
        {
            Dgv.EndEdit();
            if (_newPending && !_newTouched) return;
            _newPending = false;
            CurrencyManager cm = Manager;
            if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
        }

        public void MoveNext() { Row = Row + 1; }
        public void MovePrevious() { if (Row > 0) Row = Row - 1; }
        public void MoveLast() { Row = RowCount - 1; }

        #endregion

        #region properties

        public C1DataColumnCollection Columns { get { return _columns; } }
        public SplitCollection Splits { get { return _splits; } }
        public GridStyleCollection Styles { get { return _styles; } }
        public List<Image> Images { get { return _images; } }
        public PrintInfo PrintInfo { get; private set; }
        public PrintPreviewInfo PreviewInfo { get; private set; }
        public GridScrollBar HScrollBar { get; private set; }
        public GridScrollBar VScrollBar { get; private set; }
        /// <summary>
        /// VisualStyle is only stored here, and nothing in this stub reads it, so the grid looks
        /// the same whatever value is set. In C1TrueDBGrid, setting it changes how the grid is
        /// drawn.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        /// <summary>
        /// AllowHorizontalSplit is only stored and never read here, so the user can never split the
        /// grid. In C1TrueDBGrid, setting it to true lets the user drag out a second horizontal
        /// split.
        /// </summary>
        public bool AllowHorizontalSplit { get; set; }
        /// <summary>
        /// AllowColSelect is only stored here: clicking a column caption sorts the rows or starts a
        /// group-by drag, and it never selects the column. In C1TrueDBGrid, this flag lets a
        /// caption click select the whole column.
        /// </summary>
        public bool AllowColSelect { get; set; }
        /// <summary>
        /// AllowRowSelect is only stored here, and row selection follows the DataGridView's own
        /// record selectors whatever its value. In C1TrueDBGrid, setting it to false stops the user
        /// from selecting rows through the record selectors.
        /// </summary>
        public bool AllowRowSelect { get; set; }
        public RowSizingEnum AllowRowSizing { get { return Dgv.AllowUserToResizeRows ? RowSizingEnum.AllRows : RowSizingEnum.None; } set { Dgv.AllowUserToResizeRows = value != RowSizingEnum.None; } }
        /// <summary>Whether the pending row edit is committed when the grid loses focus.</summary>
        [DefaultValue(true)]
        public bool AllowUpdateOnBlur { get; set; } = true;

        public BorderStyle BorderStyle { get { return Dgv.BorderStyle; } set { Dgv.BorderStyle = value; } }
        /// <summary>
        /// EditDropDown and UseColumnStyles are only stored and never read in this stub, so cells
        /// always edit in a plain text or check box cell. Column styles are always applied through
        /// SyncColumn, whatever UseColumnStyles holds.
        /// </summary>
        public bool EditDropDown { get; set; }
        public bool UseColumnStyles { get; set; }
        /// <summary>
        /// CaptionHeight is only stored here, and the grid shows no caption bar above its column
        /// headers at any height. C1TrueDBGrid shows a caption bar of this height when the grid has
        /// a caption.
        /// </summary>
        public int CaptionHeight { get; set; }
        public string GroupByCaption { get { return _groupLabel.Text; } set { _groupLabel.Text = value; } }
        public bool FetchRowStyles { get; set; }

        /// <summary>Whether the last shown column stretches to the grid's right edge.</summary>
        public bool ExtendRightColumn
        {
            get { return _extendRight; }
            set { _extendRight = value; foreach (C1DataColumn dc in _columns) SyncColumn(dc); }
        }

        /// <summary>Whether clicking a column caption sorts the rows.</summary>
        [DefaultValue(true)]
        public bool AllowSort
        {
            get { return _allowSort; }
            set { _allowSort = value; foreach (C1DataColumn dc in _columns) SyncColumn(dc); }
        }

        public bool ColumnHeaders { get { return Dgv.ColumnHeadersVisible; } set { Dgv.ColumnHeadersVisible = value; } }

        /// <summary>Look of the filter bar's boxes.</summary>
        public Style FilterBarStyle { get { return _styles["FilterBar"]; } }

        /// <summary>The grid's layout as the designer stored it: applied like a loaded layout.</summary>
        [Browsable(false)]
        public string PropBag
        {
            get { return _propBag; }
            set
            {
                _propBag = value;
                if (!string.IsNullOrEmpty(value))
                    GridLayout.Load(this, new StringReader(value));
            }
        }

        public Style HeadingStyle
        {
            get { return _headingStyle ?? _styles["Heading"]; }
            set { _headingStyle = value; ApplyStyles(); }
        }

        public bool AllowUpdate
        {
            get { return _allowUpdate; }
            set
            {
                _allowUpdate = value;
                Dgv.ReadOnly = false;
                foreach (C1DataColumn dc in _columns) SyncColumn(dc);
            }
        }

        /// <summary>
        /// Whether a new row can be added: an add-new row of boxes shows under the rows; typing
        /// into it adds a row to the list with the typed value and goes on editing it there. A
        /// new row not yet committed is dropped when adding is switched off.
        /// </summary>
        public bool AllowAddNew
        {
            get { return _allowAddNew; }
            set
            {
                _allowAddNew = value;
                _addBar.Visible = value;
                if (!value) DropNewRow();
                LayoutBars();
            }
        }

        private void AddBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            CurrencyManager cm = Manager;
            if (tb.Text.Length == 0 || cm == null || !(cm.List is IBindingList) || !((IBindingList)cm.List).AllowNew) return;
            string text = tb.Text;
            tb.TextChanged -= AddBox_TextChanged;
            tb.Text = "";
            tb.TextChanged += AddBox_TextChanged;
            Dgv.EndEdit();
            cm.AddNew();
            _newPending = true;
            _newTouched = true;
            DataGridViewColumn col = GridColumn((C1DataColumn)tb.Tag);
            int r = cm.Position;
            if (col == null || r < 0 || r >= Dgv.Rows.Count) return;
            IContainerControl cc = Dgv.GetContainerControl();
            if (cc == null || !cc.ActivateControl(Dgv)) Dgv.Focus();
            Dgv.CurrentCell = Dgv.Rows[r].Cells[col.Index];
            if (Dgv.BeginEdit(false) && Dgv.EditingControl != null)
            {
                Dgv.EditingControl.Text = text;
                TextBox ed = Dgv.EditingControl as TextBox;
                if (ed != null) ed.SelectionStart = text.Length;
            }
        }

        private void DropNewRow()
        {
            if (!_newPending) return;
            _newPending = false;
            Dgv.CancelEdit();
            CurrencyManager cm = Manager;
            if (cm != null && cm.Count > 0) cm.CancelCurrentEdit();
        }
        public bool AllowDelete { get { return Dgv.AllowUserToDeleteRows; } set { Dgv.AllowUserToDeleteRows = value; } }

        /// <summary>Whether the grid filters its rows itself from the filter bar.</summary>
        public bool AllowFilter { get { return _allowFilter; } set { _allowFilter = value; } }

        public bool FilterBar
        {
            get { return _filterBarOn; }
            set { _filterBarOn = value; _filterBar.Visible = value; LayoutBars(); }
        }

        public bool GroupByAreaVisible
        {
            get { return _groupByVisible; }
            set { _groupByVisible = value; _groupArea.Visible = value && _dataView == DataViewEnum.GroupBy; }
        }

        public DataViewEnum DataView
        {
            get { return _dataView; }
            set { _dataView = value; GroupByAreaVisible = _groupByVisible; }
        }

        public bool ColumnFooters
        {
            get { return _columnFooters; }
            set { _columnFooters = value; _footer.Visible = value; RefreshFooter(); }
        }

        public MarqueeEnum MarqueeStyle
        {
            get { return _marquee; }
            set
            {
                _marquee = value;
                // Only the two HighlightRow values change anything here, by switching to full-row
                // selection. Every other value leaves the DataGridView's own current-cell look in
                // place, so DottedCellBorder, SolidCellBorder and the like all look the same.
                // C1TrueDBGrid draws a different marquee around the current cell for each of these
                // values.
                Dgv.SelectionMode = (value == MarqueeEnum.HighlightRow || value == MarqueeEnum.HighlightRowRaiseCell)
                    ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        public MultiSelectEnum MultiSelect
        {
            get { return _multi; }
            set { _multi = value; Dgv.MultiSelect = value != MultiSelectEnum.None; }
        }

        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = Math.Max(1, value); Dgv.RowTemplate.Height = Math.Max(_rowHeight, _minRowHeight); ApplyRowHeight(); }
        }

        public int RecordSelectorWidth
        {
            get { return Dgv.RowHeadersWidth; }
            set { Dgv.RowHeadersWidth = Math.Max(4, value); }
        }

        internal int CaptionRowHeight
        {
            get { return Dgv.ColumnHeadersHeight; }
            set
            {
                Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                Dgv.ColumnHeadersHeight = Math.Max(4, value);
            }
        }

        internal int FirstRow
        {
            get { return Dgv.FirstDisplayedScrollingRowIndex; }
            set { if (value >= 0 && value < Dgv.Rows.Count) Dgv.FirstDisplayedScrollingRowIndex = value; }
        }

        /// <summary>Number of rows shown (after filtering).</summary>
        [Browsable(false)]
        public int RowCount
        {
            get { CurrencyManager cm = Manager; return cm == null ? 0 : cm.Count; }
        }

        /// <summary>The current row.</summary>
        [Browsable(false)]
        public int Row
        {
            get { CurrencyManager cm = Manager; return cm == null || cm.Count == 0 ? -1 : cm.Position; }
            set { CurrencyManager cm = Manager; if (cm != null && value >= 0 && value < cm.Count) cm.Position = value; }
        }

        /// <summary>The current column.</summary>
        [Browsable(false)]
        public int Col
        {
            get
            {
                if (Dgv.CurrentCell == null) return -1;
                return _columns.IndexOf(Dgv.Columns[Dgv.CurrentCell.ColumnIndex].Tag as C1DataColumn);
            }
            set
            {
                if (value < 0 || value >= _columns.Count || Row < 0 || Row >= Dgv.Rows.Count) return;
                DataGridViewColumn c = GridColumn(_columns[value]);
                if (c != null && c.Visible) Dgv.CurrentCell = Dgv.Rows[Row].Cells[c.Index];
            }
        }

        public bool EditActive
        {
            get { return Dgv.IsCurrentCellInEditMode; }
            set { if (value) Dgv.BeginEdit(true); else Dgv.EndEdit(); }
        }

        public object this[int row, int col]
        {
            get { return GetValue(row, _columns[col]); }
            set { SetValue(row, _columns[col], value); }
        }

        public object this[int row, string col]
        {
            get { return GetValue(row, _columns[col]); }
            set { SetValue(row, _columns[col], value); }
        }

        /// <summary>The row of the list under a y coordinate of the grid, or -1.</summary>
        public int RowContaining(int y)
        {
            DataGridView.HitTestInfo hit = Dgv.HitTest(1 + Dgv.RowHeadersWidth, y - Dgv.Top);
            return hit.RowIndex;
        }

        /// <summary>The column under an x coordinate of the grid, or -1.</summary>
        public int ColContaining(int x)
        {
            int y = Dgv.Rows.Count > 0 && Dgv.FirstDisplayedScrollingRowIndex >= 0
                ? Dgv.GetRowDisplayRectangle(Dgv.FirstDisplayedScrollingRowIndex, false).Top + 1
                : 1;
            DataGridView.HitTestInfo hit = Dgv.HitTest(x - Dgv.Left, y);
            return hit.ColumnIndex < 0 ? -1 : _columns.IndexOf(Dgv.Columns[hit.ColumnIndex].Tag as C1DataColumn);
        }

        public bool CellContaining(int x, int y, out int row, out int col)
        {
            DataGridView.HitTestInfo hit = Dgv.HitTest(x - Dgv.Left, y - Dgv.Top);
            row = hit.RowIndex;
            col = hit.ColumnIndex < 0 ? -1 : _columns.IndexOf(Dgv.Columns[hit.ColumnIndex].Tag as C1DataColumn);
            return row >= 0 && col >= 0;
        }

        /// <summary>Top of a row in grid coordinates.</summary>
        public int RowTop(int row)
        {
            if (row < 0 || row >= Dgv.Rows.Count) return 0;
            return Dgv.Top + Dgv.GetRowDisplayRectangle(row, false).Top;
        }

        /// <summary>The bookmark of a shown row: its index in the bound list.</summary>
        public int RowBookmark(int row) { return row; }

        #endregion

        #region styles and layout

        private void ApplyStyles()
        {
            _styles["Normal"].ApplyTo(Dgv.DefaultCellStyle);
            Dgv.Font = _styles["Normal"].Font;
            Dgv.ColumnHeadersDefaultCellStyle.Font = _styles["Heading"].HasFont ? _styles["Heading"].Font : _styles["Normal"].Font;
            HeadingStyle.ApplyTo(Dgv.ColumnHeadersDefaultCellStyle);
            Style sel = _styles["Selected"];
            if (!sel.BackColor.IsEmpty) Dgv.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) Dgv.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            _styles["EvenRow"].ApplyTo(Dgv.RowsDefaultCellStyle);
            _styles["OddRow"].ApplyTo(Dgv.AlternatingRowsDefaultCellStyle);
            _footer.Font = _styles["Footer"].HasFont ? _styles["Footer"].Font : _styles["Normal"].Font;
            Style fb = _styles["FilterBar"];
            foreach (Control c in _filterBar.Controls)
            {
                if (fb.HasFont) c.Font = fb.Font;
                if (!fb.BackColor.IsEmpty) c.BackColor = fb.BackColor;
                if (!fb.ForeColor.IsEmpty) c.ForeColor = fb.ForeColor;
            }
            Dgv.Invalidate();
        }

        private void ApplyRowHeight()
        {
            foreach (DataGridViewRow r in Dgv.Rows) r.Height = Dgv.RowTemplate.Height;
        }

        internal void SyncScrollBars()
        {
            bool h = HScrollBar.Style != ScrollBarStyleEnum.None, v = VScrollBar.Style != ScrollBarStyleEnum.None;
            Dgv.ScrollBars = h && v ? ScrollBars.Both : h ? ScrollBars.Horizontal : v ? ScrollBars.Vertical : ScrollBars.None;
        }

        internal int MeasureColumn(C1DataColumn dc)
        {
            Font f = _styles["Normal"].Font;
            int w = TextRenderer.MeasureText(dc.Caption, Dgv.ColumnHeadersDefaultCellStyle.Font ?? f).Width + 12;
            int n = Math.Min(RowCount, 200);
            for (int i = 0; i < n; i++)
                w = Math.Max(w, TextRenderer.MeasureText(FormatValue(GetValue(i, dc), dc), f).Width + 8);
            return w;
        }

        public void LoadLayout(string filename)
        {
            using (StreamReader r = new StreamReader(filename)) GridLayout.Load(this, r);
        }

        public void LoadLayout(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException("stream");
            GridLayout.Load(this, new StreamReader(stream));
        }

        public void SaveLayout(string filename)
        {
            using (StreamWriter w = new StreamWriter(filename)) GridLayout.Save(this, w);
        }

        public void SaveLayout(Stream stream)
        {
            StreamWriter w = new StreamWriter(stream);
            GridLayout.Save(this, w);
            w.Flush();
        }

        /// <summary>Columns replaced by the ones a layout holds.</summary>
        internal void SetColumns(IList<C1DataColumn> cols, IList<int> widths, IList<bool> visibles, IList<bool> locks)
        {
            _columns.ClearSilently();
            _display.Clear();
            for (int i = 0; i < cols.Count; i++)
            {
                _columns.AddSilently(cols[i]);
                C1DisplayColumn d = Display(cols[i]);
                d.Width = widths[i];
                d.Visible = visibles[i];
                d.Locked = locks[i];
            }
            _autoColumns = false;
            if (!_initializing) Bind(false);
        }

        #endregion

        #region filter bar and footer

        private void BuildFilterBar()
        {
            _filterBar.Controls.Clear();
            _addBar.Controls.Clear();
            foreach (C1DataColumn dc in _columns)
            {
                TextBox tb = new TextBox { Tag = dc, Text = dc.FilterText, BorderStyle = BorderStyle.FixedSingle, Name = "filter_" + dc.DataField };
                tb.TextChanged += FilterBox_TextChanged;
                _filterBar.Controls.Add(tb);
                Style fb = _styles["FilterBar"];
                if (fb.HasFont) tb.Font = fb.Font;
                if (!fb.BackColor.IsEmpty) tb.BackColor = fb.BackColor;
                if (!fb.ForeColor.IsEmpty) tb.ForeColor = fb.ForeColor;
                TextBox nb = new TextBox { Tag = dc, BorderStyle = BorderStyle.FixedSingle, Name = "new_" + dc.DataField };
                nb.TextChanged += AddBox_TextChanged;
                _addBar.Controls.Add(nb);
            }
            LayoutBars();
        }

        internal void SetFilterBoxText(C1DataColumn dc, string text)
        {
            foreach (Control c in _filterBar.Controls)
                if (c.Tag == dc && c.Text != text) { c.Text = text; return; }
            OnFilterChanged();
        }

        private void FilterBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            ((C1DataColumn)tb.Tag).SetFilterTextSilently(tb.Text);
            OnFilterChanged();
        }

        private void OnFilterChanged()
        {
            if (FilterChange != null) FilterChange(this, EventArgs.Empty);
            if (_allowFilter) ApplyFilter(true);
        }

        /// <summary>Filters the bound list by the filter texts: text columns by prefix, others by value.</summary>
        private void ApplyFilter(bool raise)
        {
            if (!_allowFilter) return;
            CurrencyManager cm = Manager;
            IBindingListView view = cm == null ? null : cm.List as IBindingListView;
            if (view == null || !view.SupportsFiltering) return;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (C1DataColumn dc in _columns)
            {
                if (dc.FilterText.Length == 0) continue;
                if (sb.Length > 0) sb.Append(" AND ");
                string field = "[" + dc.DataField.Replace("]", "\\]") + "]";
                if (dc.DataType == typeof(string))
                    sb.Append(field).Append(" LIKE '").Append(dc.FilterText.Replace("'", "''").Replace("*", "[*]").Replace("%", "[%]")).Append("*'");
                else
                    sb.Append("CONVERT(").Append(field).Append(", 'System.String') LIKE '").Append(dc.FilterText.Replace("'", "''")).Append("*'");
            }
            string cond = sb.ToString();
            // on binding, a list filtered elsewhere is left as it is while the filter bar is empty
            if (!raise && (cond.Length == 0 || (view.Filter ?? "") == cond)) return;
            try { view.Filter = cond; }
            catch (Exception) { return; }
            RefreshFooter();
            if (raise && AfterFilter != null) AfterFilter(this, new FilterEventArgs());
        }

        internal void RefreshFooter()
        {
            if (!_columnFooters) return;
            if (_footer.Controls.Count == _columns.Count)
            {
                bool same = true;
                for (int i = 0; i < _columns.Count && same; i++) same = _footer.Controls[i].Tag == _columns[i];
                if (same)
                {
                    foreach (Control l in _footer.Controls) l.Text = ((C1DataColumn)l.Tag).FooterText;
                    return;
                }
            }
            _footer.Controls.Clear();
            foreach (C1DataColumn dc in _columns)
            {
                Label l = new Label { Tag = dc, Text = dc.FooterText, TextAlign = ContentAlignment.MiddleRight, AutoEllipsis = true };
                _footer.Controls.Add(l);
            }
            LayoutBars();
        }

        /// <summary>Lines the filter boxes and footer labels up under their columns.</summary>
        private void LayoutBars()
        {
            foreach (Panel p in new[] { _filterBar, _footer, _addBar })
            {
                foreach (Control c in p.Controls)
                {
                    DataGridViewColumn col = GridColumn((C1DataColumn)c.Tag);
                    if (col == null || !col.Visible) { c.Visible = false; continue; }
                    Rectangle r = Dgv.GetColumnDisplayRectangle(col.Index, false);
                    c.Visible = r.Width > 0;
                    c.SetBounds(Dgv.Left + r.Left, 0, r.Width, p.Height);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutBars();
        }

        #endregion

        #region grouping

        private readonly List<C1DataColumn> _groups = new List<C1DataColumn>();

        /// <summary>A column caption dragged onto the group-by area groups the rows by that column.</summary>
        private void Dgv_HeaderMouseDown(object sender, MouseEventArgs e)
        {
            if (!_groupArea.Visible || e.Button != MouseButtons.Left) return;
            DataGridView.HitTestInfo hit = Dgv.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.ColumnHeader || hit.ColumnIndex < 0) return;
            C1DataColumn dc = Dgv.Columns[hit.ColumnIndex].Tag as C1DataColumn;
            if (dc != null) Dgv.DoDragDrop(dc, DragDropEffects.Move);
        }

        /// <summary>Groups the rows by a column: rows of equal values come together, in the order of the grouping columns.</summary>
        private void GroupBy(C1DataColumn dc)
        {
            if (dc == null || _groups.Contains(dc)) return;
            _groups.Add(dc);
            ApplyGroups();
        }

        /// <summary>
        /// Grouping here only sorts the bound list by the grouping columns, in the order they were
        /// dropped, so rows with equal values come together. No group header rows are drawn, and
        /// nothing can be expanded or collapsed, unlike the GroupBy view of C1TrueDBGrid. Where the
        /// list cannot do multi-column sorting, the buttons in the group area change but the rows
        /// stay in their order.
        /// </summary>
        private void ApplyGroups()
        {
            _groupLabel.Visible = _groups.Count == 0;
            foreach (Control c in new List<Control>(_groupArea.Controls.Cast<Control>()))
                if (c != _groupLabel) { _groupArea.Controls.Remove(c); c.Dispose(); }
            for (int i = _groups.Count - 1; i >= 0; i--)
            {
                C1DataColumn dc = _groups[i];
                Button b = new Button { Text = dc.Caption, Dock = DockStyle.Left, AutoSize = true, FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control };
                b.Click += delegate { _groups.Remove(dc); ApplyGroups(); };
                _groupArea.Controls.Add(b);
            }
            CurrencyManager cm = Manager;
            IBindingListView view = cm == null ? null : cm.List as IBindingListView;
            if (view == null || !view.SupportsAdvancedSorting) return;
            PropertyDescriptorCollection props = cm.GetItemProperties();
            List<ListSortDescription> sorts = new List<ListSortDescription>();
            foreach (C1DataColumn dc in _groups)
            {
                PropertyDescriptor pd = props.Find(dc.DataField, true);
                if (pd != null) sorts.Add(new ListSortDescription(pd, ListSortDirection.Ascending));
            }
            if (sorts.Count > 0) view.ApplySort(new ListSortDescriptionCollection(sorts.ToArray()));
            else view.RemoveSort();
        }

        #endregion

        #region grid events

        private MouseEventArgs Shift(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + Dgv.Left, e.Y + Dgv.Top, e.Delta);
        }

        private Control _editor;
        private bool _edited;

        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (_editor != null) _editor.TextChanged -= Editor_TextChanged;
            _editor = e.Control;
            _edited = false;
            _editor.TextChanged += Editor_TextChanged;
        }

        /// <summary>The user changed the cell text: ColEdit on the first change of an edit, Change on each.</summary>
        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell == null || !Dgv.IsCurrentCellInEditMode) return;
            _newTouched = true;
            Dgv.NotifyCurrentCellDirty(true);
            C1DataColumn dc = Dgv.Columns[Dgv.CurrentCell.ColumnIndex].Tag as C1DataColumn;
            if (!_edited && ColEdit != null) ColEdit(this, new ColEventArgs(_columns.IndexOf(dc), dc));
            _edited = true;
            if (Change != null) Change(this, EventArgs.Empty);
        }

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (BeforeColEdit == null) return;
            C1DataColumn dc = Dgv.Columns[e.ColumnIndex].Tag as C1DataColumn;
            BeforeColEditEventArgs a = new BeforeColEditEventArgs(_columns.IndexOf(dc), dc);
            BeforeColEdit(this, a);
            e.Cancel = a.Cancel;
        }

        private void Dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_building) return;
            C1DataColumn dc = Dgv.Columns[e.ColumnIndex].Tag as C1DataColumn;
            if (Dgv.IsCurrentCellDirty && BeforeColUpdate != null)
            {
                BeforeColUpdateEventArgs a = new BeforeColUpdateEventArgs(_columns.IndexOf(dc), dc);
                BeforeColUpdate(this, a);
                if (a.Cancel) { e.Cancel = true; return; }
            }
            if (BeforeRowColChange != null)
            {
                CancelEventArgs a = new CancelEventArgs();
                BeforeRowColChange(this, a);
                if (a.Cancel) e.Cancel = true;
            }
        }

        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_building) return;
            int lr = _lastRow, lc = _lastCol;
            _lastRow = Row;
            _lastCol = Col;
            if (RowColChange != null && (lr != _lastRow || lc != _lastCol)) RowColChange(this, new RowColChangeEventArgs(lr));
        }

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // FetchRowStyle is raised here from CellFormatting, so it runs once for each cell as
            // it is painted. That means several times per row, and again on every repaint.
            // Handlers therefore cannot count on a single call per row, and the Style they fill is
            // applied to that one cell only.
            if (!FetchRowStyles || FetchRowStyle == null || e.RowIndex < 0) return;
            Style s = new Style();
            FetchRowStyle(this, new FetchRowStyleEventArgs(e.RowIndex, s));
            s.ApplyTo(e.CellStyle);
        }

        /// <summary>The grid's font is the font of its Normal style.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _styles["Normal"].Font = Font;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Dgv.Focus();
        }

        #endregion

        #region printing and export

        /// <summary>The shown columns and the formatted texts of the shown rows.</summary>
        internal void Snapshot(out List<C1DataColumn> cols, out List<string[]> rows)
        {
            cols = new List<C1DataColumn>();
            foreach (C1DataColumn dc in _columns)
                if (Display(dc).Visible) cols.Add(dc);
            rows = new List<string[]>();
            for (int r = 0; r < RowCount; r++)
            {
                string[] line = new string[cols.Count];
                for (int c = 0; c < cols.Count; c++) line[c] = FormatValue(GetValue(r, cols[c]), cols[c]);
                rows.Add(line);
            }
        }

        public void ExportToExcel(string file) { GridExport.Excel(this, file); }
        public void ExportToHTML(string file) { GridExport.Html(this, file); }
        public void ExportToPDF(string file) { GridExport.Pdf(this, file); }

        /// <summary>Exports in the format the file's extension names (Excel where it names none of them).</summary>
        public void ExportTo(string file)
        {
            string ext = (Path.GetExtension(file) ?? "").ToLowerInvariant();
            if (ext == ".pdf") ExportToPDF(file);
            else if (ext.StartsWith(".htm")) ExportToHTML(file);
            else ExportToExcel(file);
        }

        #endregion

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            Bind(false);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (!_initializing && _dataSource != null) Bind(false);
        }
    }
}
