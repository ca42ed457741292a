/*
 * A read-only, single-selection grid that adds a search/filter context menu, cell tooltips, row
 * navigation over the bound list and a text search over the bound data. The search and filter menu
 * items only raise the public MenuSearchClicked and MenuFilterClicked events. OnMouseMove
 * hit-tests the pointer and hands cell hits to SetTooltipData, which shows the cell text,
 * optionally only when the text seems too wide for the cell. The Scroll methods move the position
 * of the BindingContext manager for DataSource/DataMember and return the previous position. Each
 * Find overload resets the shared search fields, stores its arguments in them and runs Finded over
 * the DataView from GetDataView; FindNext reuses those fields, so a Find must succeed first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZaltaNix;


namespace ZaltaNix.Inputs
{
    /// <summary>
    /// InitializeComponent sets the grid to read-only, full-row, single selection, with no row
    /// headers and no user adding or deleting of rows; colours and fonts change only when
    /// SetStandardCellStyle is called.
    /// </summary>
    [ToolboxBitmap(typeof(DataGridView))]
    [DefaultProperty("Text")]
    public class ucGridView : DataGridView
    {

        /// <summary>
        /// Cell for which the tooltip was last set, or null after SetTooltipData decided not to
        /// show one; OnMouseMove compares against it so the tooltip is not set again while the
        /// pointer stays in the same cell.
        /// </summary>
        private DataGridView.HitTestInfo m_Hit;
        private ContextMenuStrip ContextMenu1;
        private System.ComponentModel.IContainer components;

        private ToolTip ToolTip;
        private ToolStripSeparator tsSeparator1;
        private ToolStripMenuItem menuFilter;
        private ToolStripMenuItem menuSearch;
        /// <summary>
        /// When true, a row matches only if the cell text starts with the search text; otherwise
        /// containing it anywhere is enough.
        /// </summary>
        private bool m_FindedWholeWord;
        /// <summary>
        /// Search text as passed to Find; null means there is no usable search, which makes
        /// FindNext return -3.
        /// </summary>
        private string m_FindedText;
        /// <summary>
        /// View whose rows the search reads by position; the found row numbers are positions in
        /// this view.
        /// </summary>
        private DataView m_FindDataView;
        private string m_Version = "2.2.0.0";

        /// <summary>
        /// Row and column under the last mouse-down, or -1; header hits give a row index of -1.
        /// </summary>
        private int m_ClickedRow = -1;
        private int m_ClickedColumn = -1;


        private bool m_ToolTipCellData = true;
        /// <summary>
        /// When true, the tooltip appears only if the text is estimated to be longer than the cell
        /// can show.
        /// </summary>
        private bool m_ToolTipIsShortCellData = true;
        private bool m_AutoScrollFinded = true;
        /// <summary>
        /// When true, FindNext starts over from the first begin row once no match is left after the
        /// current one.
        /// </summary>
        private bool m_FindedRecursive = true;

        /// <summary>
        /// DataTable column ordinal to search; when it is -1 the column comes from m_FindedColName.
        /// </summary>
        private int m_FindedCol = -1;
        private string m_FindedColName = "";
        /// <summary>
        /// Row of the last match, or -1 when the last scan found nothing.
        /// </summary>
        private int m_FindedRow = -1;
        /// <summary>
        /// Row where the next scan starts; m_FindedFirstStart keeps the begin row of the Find call
        /// so FindNext can go back to it.
        /// </summary>
        private int m_FindedStart = -1;
        private int m_FindedFirstStart = -1;
        /// <summary>
        /// Last row the scan checks, inclusive; it may be lower than the start, and the scan then
        /// runs backwards.
        /// </summary>
        private int m_FindedEnd = -1;
        /// <summary>
        /// Case is ignored by lower-casing both the search text and each cell text.
        /// </summary>
        private bool m_FindedInsensitive = true;
        /// <summary>
        /// Read only in SetStandardCellStyle, so changing it takes effect at the next call of that
        /// method.
        /// </summary>
        private bool m_AlternatingRows = true;


        /// <summary>
        /// Backing delegate of MenuSearchClicked, invoked by menuSearch_Click.
        /// </summary>
        [Category("Action")]
        private System.EventHandler MenuSearchClickedEvent;
        [Category("Action")]
        private System.EventHandler MenuFilterClickedEvent;

        /// <summary>
        /// Explicit add/remove so subscribers reach the private delegate that the menu handler
        /// invokes.
        /// </summary>
        public event System.EventHandler MenuSearchClicked
        {
            add { MenuSearchClickedEvent += value; }
            remove { MenuSearchClickedEvent -= value; }
        }
        public event System.EventHandler MenuFilterClicked
        {
            add { MenuFilterClickedEvent += value; }
            remove { MenuFilterClickedEvent -= value; }
        }

        public ucGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the context menu with a search item, a separator and a filter item, wires their
        /// clicks, and sets the tooltip to appear after 100 ms and hide after 5000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ContextMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            //ContextMenu1
            //
            this.ContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuSearch, this.tsSeparator1, this.menuFilter});
            this.ContextMenu1.Name = "ContextMenu1";
            this.ContextMenu1.Size = new System.Drawing.Size(124, 54);
            //
            //menuSearch
            //
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.Size = new System.Drawing.Size(123, 22);
            this.menuSearch.Text = "&Keresés";
            this.menuSearch.Click += new System.EventHandler(this.menuSearch_Click);
            //
            //tsSeparator1
            //
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(120, 6);
            //
            //menuFilter
            //
            this.menuFilter.Name = "menuFilter";
            this.menuFilter.Size = new System.Drawing.Size(123, 22);
            this.menuFilter.Text = "&Szűrés";
            this.menuFilter.Click += new System.EventHandler(this.menuFilter_Click);
            //
            //ToolTip
            //
            this.ToolTip.AutoPopDelay = 5000;
            this.ToolTip.InitialDelay = 100;
            this.ToolTip.ReshowDelay = 100;
            //
            //ucGridView
            //
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ContextMenuStrip = this.ContextMenu1;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.MultiSelect = false;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ContextMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Headers get a bold font; data cells get a regular-font clone with a WhiteSmoke
        /// background. Alternating rows get a regular-font clone of the header style, so they keep
        /// the Control background and stand apart from the WhiteSmoke rows. The Hungarian culture
        /// is the format provider for displayed values.
        /// </summary>
        public void SetStandardCellStyle()
        {
            DataGridViewCellStyle DefaultColumnStyle = new DataGridViewCellStyle();
            DefaultColumnStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DefaultColumnStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            DefaultColumnStyle.BackColor = SystemColors.Control;
            DefaultColumnStyle.ForeColor = SystemColors.WindowText;
            DefaultColumnStyle.FormatProvider = new CultureInfo("hu-HU");
            DefaultColumnStyle.SelectionBackColor = Color.LightSteelBlue;
            DefaultColumnStyle.SelectionForeColor = SystemColors.WindowText;

            // Column and row headers share one style instance.
            ColumnHeadersDefaultCellStyle = DefaultColumnStyle;
            RowHeadersDefaultCellStyle = DefaultColumnStyle;

            DataGridViewCellStyle DefaultDataStyle = new DataGridViewCellStyle();
            // Cloning keeps the font and colour changes below from altering the header style; the
            // instance created on the line above is replaced at once.
            DefaultDataStyle = DefaultColumnStyle.Clone();
            DefaultDataStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
            DefaultDataStyle.BackColor = Color.WhiteSmoke;


            DefaultCellStyle = DefaultDataStyle;
            RowsDefaultCellStyle = DefaultDataStyle;
            // When the flag is false the alternating style is left as it was before.
            if (m_AlternatingRows)
            {
                DataGridViewCellStyle DefaultDataStyle2 = new DataGridViewCellStyle();
                DefaultDataStyle2 = DefaultColumnStyle.Clone();
                DefaultDataStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
                AlternatingRowsDefaultCellStyle = DefaultDataStyle2;
            }
        }

        /// <summary>
        /// Any exception from the base handler or the hit test is swallowed.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);

                //Cellarész-információ lekérése koordináták alapján...
                DataGridView.HitTestInfo hti = HitTest(e.X, e.Y);

                if (hti == null)
                {
                    m_ClickedRow = -1;
                    m_ClickedColumn = -1;
                }
            }
            catch { }
        }

        /// <summary>
        /// The position is recorded after the base handler has run; exceptions are swallowed.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);

                //Cellarész-információ lekérése koordináták alapján...
                DataGridView.HitTestInfo hti = HitTest(e.X, e.Y);

                if (hti != null)
                {
                    m_ClickedRow = hti.RowIndex;
                    m_ClickedColumn = hti.ColumnIndex;
                }
                else
                {
                    m_ClickedRow = -1;
                    m_ClickedColumn = -1;
                }

            }
            catch { }
        }

        /// <summary>
        /// The whole handler, base.OnMouseMove included, runs inside the try, so an exception
        /// thrown while building the tooltip also skips the base call and is swallowed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (m_ToolTipCellData)
                {
                    //Cellarész-információ lekérése koordináták alapján...
                    HitTestInfo hti = HitTest(e.X, e.Y);

                    this.Cursor = Cursors.Arrow;

                    BindingManagerBase bm;

                    // Only pointers over a data cell can set a tooltip; headers and empty area
                    // switch it off.
                    switch (hti.Type)
                    {
                        case DataGridViewHitTestType.Cell:
                            if (DataSource != null)
                            {
                                // The manager's Count bounds the row index, so only rows present
                                // in the bound list get a tooltip.
                                bm = BindingContext[DataSource, DataMember];


                                // With no remembered cell the tooltip is set at once; otherwise
                                // only when the pointer has moved to a different cell, which keeps
                                // the text from being set on every mouse move inside one cell.
                                if (m_Hit == null)
                                {
                                    if (hti.RowIndex < bm.Count && hti.RowIndex >= 0 && hti.ColumnIndex >= 0)
                                    {
                                        SetTooltipData(hti);
                                    }
                                }
                                else
                                {
                                    if (hti.RowIndex < bm.Count && hti.RowIndex >= 0 && hti.ColumnIndex >= 0)
                                    {
                                        if (hti.RowIndex != m_Hit.RowIndex || hti.ColumnIndex != m_Hit.ColumnIndex)
                                        {
                                            SetTooltipData(hti);
                                        }
                                    }
                                }

                            }
                            else // ha nincsen adatforrás, akkor is beállítjuk
                            {
                                // Without a data source there is no same-cell check, so the
                                // tooltip is set on every move over a cell.
                                if (hti != null)
                                {
                                    SetTooltipData(hti);
                                }
                            }
                            break;
                        default:
                            //Ha mégis Grid-en kívül van, akkor az ne legyen látható
                            ToolTip.Active = false;
                            break;
                    }
                }
                base.OnMouseMove(e);
            }
            catch { }

        }

        /// <summary>
        /// Works out the tooltip text for one cell and turns the tooltip on or off, updating m_Hit
        /// to match.
        /// </summary>
        private void SetTooltipData(HitTestInfo hti)
        {
            // Column 0 and negative row indexes fall into this empty branch, so they never get a
            // tooltip here.
            if (hti.ColumnIndex <= 0 || hti.RowIndex < 0)
            {
            }
            else
            {
                DataGridViewCell dgc = this[hti.ColumnIndex, hti.RowIndex];
                // A null cell value makes ToString throw; the exception ends up in the empty catch
                // of OnMouseMove.
                if (dgc.Value.ToString().Length > 0)
                {
                    string TextData;
                    bool ViewTooltip = true;
                    TextData = dgc.Value.ToString();
                    // Boolean values are shown as "Igaz" for true and "Hamis" for false instead of
                    // the framework's text.
                    if (dgc.Value.GetType() == typeof(System.Boolean))
                    {
                        TextData = "Hamis";
                        if (System.Convert.ToBoolean(dgc.Value)) TextData = "Igaz";
                    }

                    // rövid mezőkhöz mindig igaz a beállítás, ezért csak akkor kell kalkulálni, ha szükséges...
                    if (m_ToolTipIsShortCellData)
                    {
                        // The cell's capacity is estimated as the visible cell width divided by
                        // the width of "C" rounded up. Example: "C" measures 6.2 px, giving 7; a
                        // 70 px cell holds 70 / 7 = 10 characters, so an 11-character text shows
                        // the tooltip and a 10-character one does not.
                        System.Drawing.Graphics g = this.CreateGraphics();
                        ViewTooltip = false;
                        int TextWidth = Microsoft.VisualBasic.Conversion.Fix(System.Convert.ToInt32(System.Math.Ceiling((double)g.MeasureString("C", this.Font, this.FontHeight, StringFormat.GenericTypographic).Width)));
                        g.Dispose();
                        // The clipped rectangle is used, so a cell partly scrolled out of view
                        // counts as narrower.
                        Rectangle cdr = this.GetCellDisplayRectangle(hti.ColumnIndex, hti.RowIndex, true);
                        if (TextData.Length > (cdr.Width / TextWidth))
                        {
                            ViewTooltip = true;
                        }

                    }

                    // The tooltip is switched off first so it is turned on again freshly with the
                    // new text below.
                    if (ToolTip.Active) ToolTip.Active = false;


                    if (TextData != "" & ViewTooltip == true)
                    {
                        m_Hit = hti;
                        ToolTip.SetToolTip(this, TextData);
                        ToolTip.Active = true;
                    }
                    else
                    {
                        // Clearing m_Hit makes the next mouse move over any cell compute the
                        // tooltip again.
                        m_Hit = null;
                    }

                    dgc = null;
                }
            }
        }

        /// <summary>
        /// Bound: the position of the binding manager; unbound: the current row index, or -1 when
        /// there is no current row.
        /// </summary>
        [Description("Az aktuális sor")]
        [Category("_Egyedi Paraméterek")]
        [Browsable(false)]
        public int GetRow
        {
            get
            {
                if (DataSource != null)
                {
                    BindingManagerBase bm = BindingContext[DataSource, DataMember];
                    return bm.Position;
                }
                else
                {
                    if (CurrentRow == null)
                    {
                        return -1;
                    }
                    else
                        return CurrentRow.Index;
                }

            }
        }

        /// <summary>
        /// Bound: the manager's Count, the number of items in the bound list; unbound: the grid's
        /// own row count.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Sorok száma")]
        [Browsable(false)]
        public int GetRowCount
        {
            get
            {
                if (DataSource != null)
                {
                    BindingManagerBase bm = BindingContext[DataSource, DataMember];
                    return bm.Count;
                }
                else
                {
                    return Rows.Count;
                }
            }
        }


        /// <summary>
        /// Column of the current cell, or -1 when there is none.
        /// </summary>
        [Description("Az aktuális oszlop számát lehet kiolvasni")]
        [Browsable(false)]
        [Category("_Egyedi Paraméterek")]
        public int GetColumn
        {
            get
            {
                if (CurrentCell != null)
                {
                    return CurrentCell.ColumnIndex;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Header text of the column at a given index; a negative index, or any lookup that throws,
        /// gives "". An index equal to ColumnCount passes the guard, throws in the indexer and so
        /// also gives "".
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        public string ColumnName(int col)
        {
            try
            {
                if (col < 0 || col > ColumnCount) return "";
                if (Columns[col] != null)
                {
                    return Columns[col].HeaderText;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Sets the header text by index; out-of-range indexes and failures are ignored without
        /// notice.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        public void SetColumnName(int col, string value)
        {
            try
            {
                if (col < 0 || col > ColumnCount) return;
                if (Columns[col] != null) Columns[col].HeaderText = value;
            }
            catch { }
        }
        /// <summary>
        /// Header text of the column with the given Name; an unknown name or a null argument gives
        /// "".
        /// </summary>
        public string ColumnName(string column)
        {
            try
            {
                if (column.Length <= 0) return "";
                if (Columns[column] != null)
                {
                    return Columns[column].HeaderText;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        public void SetColumnName(string column, string value)
        {
            try
            {
                if (column.Length <= 0) return;
                if (Columns[column] != null) Columns[column].HeaderText = value;
            }
            catch { }
        }

        /// <summary>
        /// Bound field name (DataPropertyName) of the named column, or "" when the name is empty,
        /// unknown or the lookup fails.
        /// </summary>
        public string ColumndbName(string column)
        {
            try
            {
                if (column.Length <= 0) return "";
                if (Columns[column] != null)
                {
                    return Columns[column].DataPropertyName;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        public void SetColumndbName(string column, string value)
        {
            try
            {
                if (column.Length <= 0) return;
                if (Columns[column] != null) Columns[column].DataPropertyName = value;
            }
            catch { }
        }

        /// <summary>
        /// Bound: moves the manager to the row and returns the previous position; an out-of-range
        /// row returns the previous position without moving. Unbound: selects the row's first cell
        /// and returns -1, or returns the current row index (or -1) when the row is out of range.
        /// Example: bound, 20 rows, position 3, ScrollToRow(25) returns 3 and stays on 3.
        /// </summary>
        [Description("A megadott sorra ugrás")]
        public int ScrollToRow(int row)
        {
            BindingManagerBase bm;
            int EmPos;
            if (DataSource != null)
            {
                bm = BindingContext[DataSource, DataMember];
                EmPos = bm.Position;

                if (row < 0 || row > bm.Count - 1)
                {
                    return EmPos;
                }
                else
                {

                    bm.Position = row;
                    return EmPos;
                }
            }
            else
            {
                EmPos = CurrentRow == null ? -1 : CurrentRow.Index;
                if (row < 0 || row > Rows.Count - 1)
                {
                    return EmPos;
                }
                else
                {
                    // With full-row selection, selecting the first cell selects the whole row; a
                    // row without cells is left unselected.
                    if (Rows[row].Cells.Count > 0)
                    {
                        Rows[row].Cells[0].Selected = true;
                    }
                    return -1;
                }
            }
        }

        /// <summary>
        /// Every Scroll method returns -1 and does nothing when there is no data source; otherwise
        /// it returns the position held before the move.
        /// </summary>
        [Description("Az első sorra ugrás")]
        public int ScrollFirstRow()
        {
            if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];

            int EmPos = bm.Position;
            bm.Position = 0;
            return EmPos;
        }

        [Description("A következő sorra ugrás")]
        public int ScrollNextRow()
        {
                        if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            
            int EmPos = bm.Position;
            // The currency manager keeps the position inside the list, so stepping past the last
            // row leaves it on the last row.
            bm.Position += 1;
            return EmPos;
        }

        [Description("A következő oldalra ugrás")]
        public int ScrollNextPage()
        {
            if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            
            int EmPos = bm.Position;
            // A page is the number of fully visible rows. Example: position 10, 15 visible rows,
            // 20 items: 25 > 19, so the position becomes 19.
            int PageRows = DisplayedRowCount(false);
            if ((EmPos + PageRows) > (bm.Count - 1))
            {
                bm.Position = bm.Count - 1;
            }
            else
            {
                bm.Position = EmPos + PageRows;
            }
            return EmPos;
        }

        [Description("Az előző sorra ugrás")]
        public int ScrollPreviousRow()
        {
                        if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            
            int EmPos = bm.Position;
            bm.Position -= 1;
            return EmPos;
        }
        [Description("Az előző oldalra ugrás")]
        public int ScrollPreviousPage()
        {
            if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            
            int EmPos = bm.Position;
            int PageRows = DisplayedRowCount(false);
            // Example: position 8 with 15 visible rows gives -7, so the position becomes 0.
            if ((EmPos - PageRows) < 0)
            {
                bm.Position = 0;
            }
            else
            {
                bm.Position = EmPos - PageRows;
            }

            return EmPos;
        }

        [Description("Az utolsó sorra ugrás")]
        public int ScrollLastRow()
        {
                        if (DataSource == null) return -1;
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            
            int EmPos = bm.Position;
            bm.Position = bm.Count - 1;
            return EmPos;
        }

        /// <summary>
        /// Searches one column, given by name, between two row positions. It returns -3 for an
        /// empty search text, -4 when either bound lies outside the bound list, -5 when the data
        /// source gives no DataView, and otherwise the found row or -1. The search state is reset
        /// before the checks, so after any failed call FindNext returns -3.
        /// </summary>
        public int Find(string columnname, string searchtext, int beginindex, int endindex, bool insensitive, bool whole)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];

            m_FindedCol = -1;
            m_FindedColName = "";
            m_FindedRow = -1;
            m_FindedFirstStart = -1;
            m_FindedStart = -1;
            m_FindedEnd = -1;
            m_FindedText = null;
            m_FindDataView = null;

            // A null search text throws here; an empty one returns -3.
            if (searchtext.Length <= 0)
            {
                return -3;
            }
            else
            {
                // beginindex may be greater than endindex; Finded then scans backwards.
                if (beginindex < 0 || endindex < 0 || beginindex > bm.Count - 1 || endindex > bm.Count - 1)
                {
                    return -4;
                }
                else
                {
                    // For a DataSet source the first table's default view is searched.
                    m_FindDataView = GetDataView("");
                    if (m_FindDataView == null)
                    {
                        return -5;
                    }
                    else
                    {


                        m_FindedWholeWord = whole;
                        m_FindedInsensitive = insensitive;
                        m_FindedColName = columnname;
                        m_FindedFirstStart = beginindex;
                        m_FindedStart = beginindex;
                        m_FindedEnd = endindex;
                        m_FindedText = searchtext;
                        return this.Finded();
                    }
                }
            }
        }
        public int Find(string columnname, string searchtext, int beginindex, int endindex, bool insensitive)
        {
            return Find(columnname, searchtext, beginindex, endindex, insensitive, false);
        }

        public int Find(string columnname, string searchtext, int beginindex, int endindex)
        {
            return Find(columnname, searchtext, beginindex, endindex, true, false);
        }

        /// <summary>
        /// The full-range overloads search 0 to Count-1; an empty list gives an end of -1 and thus
        /// -4.
        /// </summary>
        public int Find(string columnname, string searchtext, bool insensitive, bool whole)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(columnname, searchtext, 0, bm.Count - 1, insensitive, whole);
        }

        public int Find(string columnname, string searchtext, bool insensitive)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(columnname, searchtext, 0, bm.Count - 1, insensitive, false);
        }

        public int Find(string columnname, string searchtext)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(columnname, searchtext, 0, bm.Count - 1, true, false);
        }

        /// <summary>
        /// Same as the name-based Find, but the column is a DataTable column ordinal read from the
        /// DataRow, not a grid column index.
        /// </summary>
        public int Find(int column, string searchtext, int beginindex, int endindex, bool insensitive, bool whole)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];

            m_FindedCol = -1;
            m_FindedColName = "";
            m_FindedRow = -1;
            m_FindedFirstStart = -1;
            m_FindedStart = -1;
            m_FindedEnd = -1;
            m_FindedText = null;
            m_FindDataView = null;

            if (searchtext.Length <= 0)
            {
                return -3;
            }
            else
            {
                if (beginindex < 0 || endindex < 0 || beginindex > bm.Count - 1 || endindex > bm.Count - 1)
                {
                    return -4;
                }
                else
                {
                    m_FindDataView = GetDataView("");

                    if (m_FindDataView == null)
                    {
                        return -5;
                    }
                    else
                    {
                        m_FindedInsensitive = insensitive;
                        m_FindedWholeWord = whole;
                        m_FindedCol = column;
                        m_FindedFirstStart = beginindex;
                        m_FindedStart = beginindex;
                        m_FindedEnd = endindex;
                        m_FindedText = searchtext;
                        return Finded();
                    }
                }
            }
        }

        public int Find(int column, string searchtext, int beginindex, int endindex, bool insensitive)
        {
            return Find(column, searchtext, beginindex, endindex, insensitive, false);
        }
        public int Find(int column, string searchtext, int beginindex, int endindex)
        {


            return Find(column, searchtext, beginindex, endindex, true, false);
        }


        public int Find(int column, string searchtext, bool insensitive, bool whole)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(column, searchtext, 0, bm.Count - 1, insensitive, whole);
        }
        public int Find(int column, string searchtext, bool insensitive)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(column, searchtext, 0, bm.Count - 1, insensitive, false);
        }


        public int Find(int column, string searchtext)
        {
            BindingManagerBase bm = BindingContext[DataSource, DataMember];
            return Find(column, searchtext, 0, bm.Count - 1, true, false);
        }


        /// <summary>
        /// Continues the last search from the row after the last match. It returns -3 when there
        /// was no successful Find, or when the last scan found nothing. When the last match is
        /// already on the end row, that same row is returned without scanning.
        /// </summary>
        public int FindNext()
        {
            if (m_FindedRow == -1 || m_FindedStart == -1 || m_FindedText == null || m_FindedEnd == -1 || m_FindDataView == null)
            {
                return -3;
            }
            else
            {
                if (m_FindedRow + 1 > m_FindedEnd)
                {
                    return m_FindedRow;
                }
                else
                {
                    m_FindedStart = m_FindedRow + 1;
                    this.Finded();
                    // Wrap-around example: Find over 0..9 matched row 7; FindNext scans 8..9,
                    // finds nothing, then scans 0..9 again and returns the first match, which may
                    // be row 7 again.
                    if (m_FindedRow == -1 && m_FindedRecursive)
                    {
                        // The second scan runs only when the first one did not already start at
                        // the first begin row.
                        if (m_FindedStart > m_FindedFirstStart)
                        {
                            m_FindedStart = m_FindedFirstStart;
                            this.Finded();
                        }
                    }
                    return m_FindedRow;
                }
            }
        }

        /// <summary>
        /// Scans rows from m_FindedStart to m_FindedEnd: upwards when start &lt; end, otherwise
        /// downwards; equal bounds check a single row. The scan stops at the first row where
        /// Finded(int, string) returns non-zero, so a missing column (-1) also ends it. The wait
        /// cursor is shown while the scan runs.
        /// </summary>
        private int Finded()
        {
            int i;

            string Src = "";
            this.Cursor = Cursors.WaitCursor;
            m_FindedRow = -1;
            Src = m_FindedText;
            // The search text is lower-cased once here; each cell text is lower-cased in
            // Finded(int, string).
            if (m_FindedInsensitive)
            {
                Src = Src.ToLower();
            }

            if (m_FindedStart < m_FindedEnd)
            {
                for (i = m_FindedStart; i <= m_FindedEnd; i++)
                {
                    if (Finded(i, Src) != 0)
                    {
                        break;
                    }
                }
            }
            else
            {
                for (i = m_FindedStart; i >= m_FindedEnd; --i)
                {
                    if (Finded(i, Src) != 0)
                    {
                        break;
                    }
                }
            }
            // With FindAutoScroll on, the match is passed to ScrollToRow as a position in the
            // bound list.
            if (m_FindedRow > -1 && m_AutoScrollFinded)
                ScrollToRow(m_FindedRow);
            this.Cursor = Cursors.Arrow;
            return m_FindedRow;
        }

        /// <summary>
        /// Tests one DataView row. It returns 1 and sets m_FindedRow on a match, 0 for no match or
        /// a null cell, and -1 when neither a column ordinal nor a name is set. The column ordinal
        /// wins over the name. Example: search "ab" ignoring case; cell "Abc" becomes "abc" and
        /// matches in both modes, while "cab" matches only when whole-word mode is off.
        /// </summary>
        private int Finded(int item, string text)
        {
            string Src = "";
            bool cIsNull = false;
            DataRow dr = null;

            dr = m_FindDataView[item].Row;

            if (m_FindedCol > -1)
            {
                cIsNull = dr.IsNull(m_FindedCol);
            }
            else if (m_FindedColName.Length > 0)
            {
                cIsNull = dr.IsNull(m_FindedColName);
            }
            else
            {
                // Has not column
                return -1;
            }

            if (cIsNull == false)
            {
                if (m_FindedCol > -1)
                {
                    Src = Convert.ToString(dr[m_FindedCol]);
                }
                else if (m_FindedColName.Length > 0)
                {
                    Src = Convert.ToString(dr[m_FindedColName]);
                }
                else
                {
                    return -1;
                }

                if (m_FindedInsensitive)
                {
                    Src = Src.ToLower();
                }

                // Whole-word mode accepts only text found at index 0, that is, a cell that starts
                // with the search text.
                if (m_FindedWholeWord)
                {
                    if (Src.IndexOf(text) == 0)
                    {
                        m_FindedRow = item;
                        return 1;
                    }
                }
                else
                {
                    if (Src.IndexOf(text) >= 0)
                    {
                        m_FindedRow = item;
                        return 1;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Resolves the data source by exact type: a DataView is returned as is; a DataTable gives
        /// its DefaultView; a DataSet gives the DefaultView of the first table for "", of the named
        /// table otherwise, and null for a null name. Any other source type, or no source, gives
        /// null. An empty DataSet or an unknown table name throws.
        /// </summary>
        public System.Data.DataView GetDataView(string table)
        {
            object obj;
            System.Data.DataView dv;
            obj = DataSource;
            if (obj == null)
            {
                return null;
            }
            else if (obj.GetType() == typeof(DataView))
            {
                dv = (DataView)obj;
                return dv;
            }
            else
            {
                if (obj.GetType() == typeof(DataSet))
                {
                    if (table == null)
                    {
                        return null;
                    }
                    else if (table == "")
                    {
                        dv = ((DataSet)obj).Tables[0].DefaultView;
                    }
                    else
                    {
                        dv = ((DataSet)obj).Tables[table].DefaultView;
                    }
                }
                else if (obj.GetType() == typeof(DataTable))
                {
                    dv = ((DataTable)obj).DefaultView;
                }
                else
                {
                    obj = null;
                    return null;
                }
                obj = null;
                return dv;
            }
        }

        public System.Data.DataView GetDataView()
        {
            return GetDataView("");
        }

        /// <summary>
        /// Resolves the table by the same rules as GetDataView; a DataView source gives its
        /// underlying Table.
        /// </summary>
        public System.Data.DataTable GetDataTable(string table)
        {
            object obj;
            System.Data.DataTable dt;
            obj = DataSource;
            if (obj == null )
            {
                return null;
            }
            else if (obj.GetType() == typeof(DataView))
            {
                dt = ((DataView)obj).Table;
                return dt;
            }
            else
            {
                if (obj.GetType() == typeof(DataSet))
                {
                    if (table == null)
                    {
                        return null;
                    }
                    else if (table=="")
                    {
                        dt = ((DataSet)obj).Tables[0];
                    }
                    else
                    {
                        dt = ((DataSet)obj).Tables[table];
                    }
                }
                else if (obj.GetType() == typeof(DataTable))
                {
                    dt = (DataTable)obj;
                }
                else
                {
                    obj = null;
                    return null;
                }
                obj = null;
                return dt;
            }
        }

        public System.Data.DataTable GetDataTable()
        {
            return GetDataTable("");
        }


        /// <summary>
        /// Row filter of the resolved DataView, or "?" when no view can be resolved.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Browsable(false)]
        [Description("A DatagridView tábla szűrő feltétele")]
        public string FilterText
        {
            get
            {
                DataView dv = GetDataView();
                if (dv == null)
                {
                    return "?";
                }
                else
                {
                    string tmp = dv.RowFilter;
                    dv = null;
                    return tmp;
                }

            }
        }

        /// <summary>
        /// The menu item, not the grid, is passed on as sender.
        /// </summary>
        private void menuSearch_Click(object sender, System.EventArgs e)
        {
            if (MenuSearchClickedEvent != null) MenuSearchClickedEvent(sender, e);

        }

        private void menuFilter_Click(object sender, System.EventArgs e)
        {
            if (MenuFilterClickedEvent != null) MenuFilterClickedEvent(sender,e);
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue("")]
        [Description("DataGridView Verziója")]
        [ReadOnly(true)]
        [Browsable(true)]
        public string Version
        {
            get
            {
                return m_Version;
            }
        }

        /// <summary>
        /// Checked on every mouse move; when false, OnMouseMove does no tooltip work.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        [Description("A DatagridView tábla mező tartalma megjelenjen-e tooltipként")]
        public bool ToolTipData
        {
            get
            {
                return m_ToolTipCellData;
            }
            set
            {
                m_ToolTipCellData = value;
            }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        [Description("A DatagridView tábla mező tartalma megjelenjen-e tooltipként, de csak akkor ha nem fér ki a mezőben")]
        public bool ToolTipIsShortData
        {
            get
            {
                return m_ToolTipIsShortCellData;
            }
            set
            {
                m_ToolTipIsShortCellData = value;
            }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        [Description("A kereséskor automatikusan a talált sorhoz lépjen")]
        public bool FindAutoScroll
        {
            get
            {
                return m_AutoScrollFinded;
            }
            set
            {
                m_AutoScrollFinded = value;
            }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        [Description("A keresés rekurzív legyen-e")]
        public bool FindRecursive
        {
            get
            {
                return m_FindedRecursive;
            }
            set
            {
                m_FindedRecursive = value;
            }
        }

        /// <summary>
        /// Only read by SetStandardCellStyle, so SetStandardCellStyle must be called again after a
        /// change.
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        [Description("A sorokat váltott stílusban kell-e megjeleníteni?")]
        public bool AlternatingRowsStyle
        {
            get
            {
                return m_AlternatingRows;
            }
            set
            {
                m_AlternatingRows = value;
            }

        }
    }
}
