// Stand-in for ComponentOne C1.Win.C1FlexGrid (C1FlexGridBase, C1FlexGrid): a grid whose rows are
// shown, scrolled and selected by DataGridView, with C1-style row/column indexes (fixed rows and
// columns first), AddItem for unbound rows and the OwnerDrawCell event raised from CellPainting.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGridBase : Util.BaseControls.ScrollableControl
    {
        private readonly RowCollection _rows;
        private readonly ColumnCollection _cols;
        private readonly LicensingInformation _licensing = new LicensingInformation();
        private SelectionModeEnum _selectionMode = SelectionModeEnum.Default;
        private AllowResizingEnum _allowResizing;
        private bool _redraw = true;
        private bool _extendLastCol;
        private bool _showSort = true;
        private bool _applyingExtend;

        public event OwnerDrawCellEventHandler OwnerDrawCell;

        public C1FlexGridBase()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = true;
            _rows = new RowCollection(this);
            _cols = new ColumnCollection(this);
            ClipSeparators = "\t\r";
            AutoResize = true;
            KeyActionEnter = KeyActionEnum.MoveDown;
            FocusRect = FocusRectEnum.Light;
            AllowResizing = AllowResizingEnum.Columns;
            SelectionMode = SelectionModeEnum.Default;
        }

        public new RowCollection Rows
        {
            get { return _rows; }
        }

        public ColumnCollection Cols
        {
            get { return _cols; }
        }

        public LicensingInformation LicensingInformation
        {
            get { return _licensing; }
        }

        internal bool IsBound
        {
            get { return DataSource != null; }
        }

        /// <summary>The list behind the bound rows, for removing rows from it.</summary>
        internal IList BoundList
        {
            get
            {
                CurrencyManager cm = DataSource == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
                return cm == null ? null : cm.List;
            }
        }

        public DrawModeEnum DrawMode { get; set; }

        public string StyleInfo { get; set; }

        public string SupportInfo { get; set; }

        /// <summary>Column separator, then row separator, for AddItem.</summary>
        public string ClipSeparators { get; set; }

        /// <summary>Drop-down list for editing cells; the stand-in grid does not edit through lists.</summary>
        public string ComboList { get; set; }

        /// <summary>Edit mask for editing cells; the stand-in grid does not edit through masks.</summary>
        public string EditMask { get; set; }

        /// <summary>The grid's own focus rectangle style; DataGridView draws its own.</summary>
        public FocusRectEnum FocusRect { get; set; }

        /// <summary>What Enter does; None leaves the key to the form and the KeyDown handlers.</summary>
        public KeyActionEnum KeyActionEnter { get; set; }

        /// <summary>Fit the columns to their contents after data binding.</summary>
        public bool AutoResize { get; set; }

        public bool AllowEditing
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public AllowResizingEnum AllowResizing
        {
            get { return _allowResizing; }
            set
            {
                _allowResizing = value;
                AllowUserToResizeColumns = value == AllowResizingEnum.Columns || value == AllowResizingEnum.Both;
                AllowUserToResizeRows = value == AllowResizingEnum.Rows || value == AllowResizingEnum.Both;
            }
        }

        public new SelectionModeEnum SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
                switch (value)
                {
                    case SelectionModeEnum.Row:
                    case SelectionModeEnum.RowRange:
                    case SelectionModeEnum.ListBox:
                        base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        break;
                    default:
                        base.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        break;
                }
                MultiSelect = value == SelectionModeEnum.Default || value == SelectionModeEnum.CellRange
                    || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ColumnRange
                    || value == SelectionModeEnum.ListBox;
            }
        }

        /// <summary>While false the grid does not repaint; setting it back to true repaints.</summary>
        public bool Redraw
        {
            get { return _redraw; }
            set
            {
                _redraw = value;
                if (value) Invalidate();
            }
        }

        /// <summary>The last visible column fills the width left over.</summary>
        public bool ExtendLastCol
        {
            get { return _extendLastCol; }
            set
            {
                _extendLastCol = value;
                ApplyExtendLastCol();
            }
        }

        /// <summary>Columns sort when their header is clicked and show the sort glyph.</summary>
        public bool ShowSort
        {
            get { return _showSort; }
            set
            {
                _showSort = value;
                foreach (DataGridViewColumn c in Columns)
                    c.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>Current row (grid index), -1 when none.</summary>
        public int Row
        {
            get { return CurrentCell == null ? -1 : CurrentCell.RowIndex + Rows.Fixed; }
            set
            {
                int r = value - Rows.Fixed;
                if (value < 0) { if (CurrentCell != null) CurrentCell = null; return; }
                int c = CurrentCell != null ? CurrentCell.ColumnIndex : FirstVisibleColumn();
                if (r >= 0 && r < base.Rows.Count && c >= 0)
                    CurrentCell = this[c, r];
            }
        }

        /// <summary>Current column (grid index), -1 when none.</summary>
        public int Col
        {
            get { return CurrentCell == null ? -1 : CurrentCell.ColumnIndex + Cols.Fixed; }
            set
            {
                int c = value - Cols.Fixed;
                if (CurrentCell != null && c >= 0 && c < ColumnCount && Columns[c].Visible)
                    CurrentCell = this[c, CurrentCell.RowIndex];
            }
        }

        /// <summary>The other end of the selected row range (equal to Row for one row).</summary>
        public int RowSel
        {
            get
            {
                int row = Row, sel = row;
                foreach (DataGridViewRow r in SelectedRows)
                    if (Math.Abs(r.Index + Rows.Fixed - row) > Math.Abs(sel - row)) sel = r.Index + Rows.Fixed;
                return sel;
            }
            set
            {
                int from = Row - Rows.Fixed, to = value - Rows.Fixed;
                if (from < 0 || to < 0 || to >= base.Rows.Count) return;
                ClearSelection();
                for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
                    base.Rows[i].Selected = true;
            }
        }

        /// <summary>The other end of the selected column range (equal to Col for one cell).</summary>
        public int ColSel
        {
            get
            {
                int col = Col, sel = col;
                foreach (DataGridViewCell cell in SelectedCells)
                    if (CurrentCell != null && cell.RowIndex == CurrentCell.RowIndex
                        && Math.Abs(cell.ColumnIndex + Cols.Fixed - col) > Math.Abs(sel - col))
                        sel = cell.ColumnIndex + Cols.Fixed;
                return sel;
            }
            set
            {
                int from = Col - Cols.Fixed, to = value - Cols.Fixed;
                if (CurrentCell == null || from < 0 || to < 0 || to >= ColumnCount || base.SelectionMode != DataGridViewSelectionMode.CellSelect) return;
                for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
                    this[i, CurrentCell.RowIndex].Selected = true;
            }
        }

        /// <summary>First row shown at the top (grid index).</summary>
        public int TopRow
        {
            get { return base.Rows.Count == 0 ? -1 : FirstDisplayedScrollingRowIndex + Rows.Fixed; }
            set
            {
                int r = value - Rows.Fixed;
                if (r >= 0 && r < base.Rows.Count && base.Rows[r].Visible && ColumnCount > 0)
                    FirstDisplayedScrollingRowIndex = r;
            }
        }

        /// <summary>First scrollable column shown at the left (grid index).</summary>
        public int LeftCol
        {
            get { return ColumnCount == 0 ? -1 : FirstDisplayedScrollingColumnIndex + Cols.Fixed; }
            set
            {
                int c = value - Cols.Fixed;
                if (c >= 0 && c < ColumnCount && Columns[c].Visible && !Columns[c].Frozen)
                    FirstDisplayedScrollingColumnIndex = c;
            }
        }

        /// <summary>Appends an unbound row; the item holds the cells separated by the first ClipSeparators character.</summary>
        public void AddItem(string item)
        {
            char sep = string.IsNullOrEmpty(ClipSeparators) ? '\t' : ClipSeparators[0];
            string[] cells = item.Split(sep);
            object[] values = new object[Math.Min(cells.Length, ColumnCount)];
            Array.Copy(cells, values, values.Length);
            base.Rows.Add(values);
        }

        private int FirstVisibleColumn()
        {
            DataGridViewColumn c = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c == null ? -1 : c.Index;
        }

        private void ApplyExtendLastCol()
        {
            if (_applyingExtend) return;
            _applyingExtend = true;
            try
            {
                DataGridViewColumn last = Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                foreach (DataGridViewColumn c in Columns)
                {
                    DataGridViewAutoSizeColumnMode mode = _extendLastCol && c == last
                        ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                    if (c.AutoSizeMode != mode && !(mode == DataGridViewAutoSizeColumnMode.Fill && c.Frozen))
                        c.AutoSizeMode = mode;
                }
            }
            finally
            {
                _applyingExtend = false;
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (Cols.MinSize > 0) e.Column.MinimumWidth = Math.Max(2, Cols.MinSize);
            if (!_showSort) e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            ApplyExtendLastCol();
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            ApplyExtendLastCol();
        }

        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
        {
            base.OnColumnStateChanged(e);
            if (e.StateChanged == DataGridViewElementStates.Visible) ApplyExtendLastCol();
        }

        private IBindingList _forras;
        private bool _ujrakotes;

        /// <summary>
        /// A C1 grid follows its data source's columns at once, also before it sits on a form;
        /// DataGridView (on Mono) makes its columns only when it gets a parent or a new data source.
        /// So the grid watches its source and binds again when the source's columns change.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (_ujrakotes) return;
            if (_forras != null) _forras.ListChanged -= Forras_ListChanged;
            _forras = DataSource as IBindingList;
            if (_forras != null) _forras.ListChanged += Forras_ListChanged;
            Forras_ListChanged(_forras, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void Forras_ListChanged(object sender, ListChangedEventArgs e)
        {
            ITypedList typed = _forras as ITypedList;
            if (_ujrakotes || typed == null || !AutoGenerateColumns) return;
            if (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                && e.ListChangedType != ListChangedType.PropertyDescriptorChanged && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted)
                return;
            PropertyDescriptorCollection props = typed.GetItemProperties(null);
            bool egyezik = props.Count == ColumnCount;
            for (int i = 0; egyezik && i < props.Count; i++)
                egyezik = Columns.Contains(props[i].Name);
            if (egyezik) return;
            _ujrakotes = true;
            try
            {
                object ds = DataSource;
                DataSource = null;
                DataSource = ds;
            }
            finally
            {
                _ujrakotes = false;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (AutoResize) AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            ApplyExtendLastCol();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_redraw) base.OnPaint(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && KeyActionEnter == KeyActionEnum.None)
                return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && KeyActionEnter == KeyActionEnum.None)
                return false;
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>Raises OwnerDrawCell for each cell while DrawMode is OwnerDraw. The cell is
        /// drawn first, so what the handler draws stays on top of it.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || DrawMode != DrawModeEnum.OwnerDraw || OwnerDrawCell == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            int row = e.RowIndex < 0 ? 0 : e.RowIndex + Rows.Fixed;
            object value = e.FormattedValue ?? e.Value;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs(e, row,
                value == null ? string.Empty : value.ToString(), new CellStyle(e.CellStyle, selected, 1));
            OwnerDrawCell(this, args);
            e.Handled = true;
        }
    }

    public class C1FlexGrid : C1FlexGridBase
    {
    }
}
