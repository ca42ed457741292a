/*
 * A user control that wraps a C1TrueDBGrid bound to a DataSet and runs a view-and-edit cycle
 * through a header bar, a footer bar and the grid's context menu. Header clicks toggle the filter
 * bar and the group-by area, and footer buttons and menu items call the same Inserted, Updated,
 * Deleted, Save, Undo and Cancel methods. Inserted and Updated put the grid into form-style
 * editing through SetUpdated, and Save and Deleted both end in Undo, which returns the grid to the
 * grouped, read-only view. Each command fills the shared _args and raises a public event, and
 * _DeleteItem, _Undo and _Cancel subscribers can stop the step by setting ReturnValue to something
 * other than 1. SetButtonStyle recomputes which footer buttons are enabled and copies the header
 * and footer states onto the context menu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using C1.Win.C1TrueDBGrid;
using ZaltaNix;
using MainTains.Events;

namespace MainTains
{
    public partial class ucMaintain : System.Windows.Forms.UserControl
    {
        #region Package1
        #region define
 
        /// <summary>
        /// Bound data; null means there is nothing to edit, which GetDataSet reports before any
        /// insert, update or delete.
        /// </summary>
        private DataSet _ds = null;
        private GridStyleCollection _defstyle = null;
        /// <summary>
        /// Baseline row height, record selector width and normal-style font size, captured once in
        /// the constructor; Zoom always scales these, so zoom levels replace each other instead of
        /// compounding.
        /// </summary>
        private int _rowHeight;
        private int _recSelWidth;
        private float _fontSize;
        private Style _hs = null;
        /// <summary>
        /// Shared argument object; each command replaces it before raising its event, and handlers
        /// write ReturnValue back into it.
        /// </summary>
        private StandardEventArgs _args;
        /// <summary>
        /// _showcmsg decides whether Cancel asks for confirmation; the other three flags hold the
        /// visibility of the cancel command, the header and the footer.
        /// </summary>
        private bool _showcmsg = true;
        private bool _showc = true;
        private bool _showh = true;
        private bool _showf = true;

        private string MSG_EMPTY = "Nincs megadva lekérdezés!";
        private string MSG_CANCEL = "Valóban kilép az ablakból?";
        /// <summary>
        /// Column widths appended by every Zoom call; Zoom reads only the first entries, taken on
        /// its first call, as the widths it scales from.
        /// </summary>
        ArrayList _colWidths = new ArrayList();
        #endregion
        #region constructor
        public ucMaintain()
        {
            InitializeComponent();

            // The baselines are read right after InitializeComponent, before any zoom changes the
            // grid, so RowHeight is taken as the designer's 15.
            _defstyle = dbgData.Styles;
            _rowHeight = dbgData.RowHeight;
            _recSelWidth = dbgData.RecordSelectorWidth;
            _fontSize = dbgData.Styles["Normal"].Font.Size;
            // Sets the initial button states from the grid's current row count.
            SetButtonStyle(Enums.MainTainButtons.Standard);
            // Wires the private delete event to DeleteRow, so Deleted has a handler that removes
            // the current row; outside code can stop a deletion through _DeleteItem.
            _Delete += new StandardEvent(DeleteRow);
        }
        #endregion
        #region Sets

        private void SetDataSet()
        {
            // Fields are cleared before the null check, so assigning a null DataSet leaves an
            // empty grid rather than stale columns.
            dbgData.ClearFields();  
            if (_ds == null) return;
            dbgData.DataSource = _ds;
            // Binds only the first table, so the DataSet must hold at least one; that table's name
            // becomes the data member.
            dbgData.DataMember = _ds.Tables[0].TableName;
            SetStandardStyle();
        }
     
        /// <summary>
        /// Beállítja a Fejlécstílust !Alaphelyzetbe!
        /// </summary>
        private void SetStandardStyle()
        {
            // Heading cells get a raised, centred, button-face style, and the style object is kept
            // in _hs.
            dbgData.UseColumnStyles = true;
            _hs = new Style();
            _hs.Borders.BorderType = BorderTypeEnum.Raised;
            _hs.HorizontalAlignment = AlignHorzEnum.Center;
            _hs.VerticalAlignment = AlignVertEnum.Center;
            _hs.BackColor = SystemColors.ButtonFace;
            dbgData.HeadingStyle = _hs;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the data grid.
        /// </summary>
        /// <value>The data grid.</value>
        [Browsable(false)]
        public C1TrueDBGrid _Data
        {
            get { return dbgData; }
            set { dbgData = value; }
        }
        [Category("_Egyedi Paraméterek")]
        public DataSet _DataSet
        {
            get { return _ds; }
            set
            {
                // Every assignment rebinds the grid, even when the same DataSet is assigned again.
                _ds = value;
                SetDataSet();
            }
        }
        [DefaultValue(true)]
        [Category("_Egyedi Paraméterek")]
        public bool _MessageCancel
        {
            set { _showcmsg = value; }
            get { return _showcmsg; }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ShowCancel
        {
            set { _showc = value;
            // Hides both the context menu item and the footer button, so the two exit paths stay
            // in step.
            tsCancel.Visible = _showc;
            ucFooter.SetVisibled(EventTypeEnums.Cancel, _showc);
            }
            get { return _showc; }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ShowHeader
        {
            set
            {
                _showh = value;
                ucHeader.Visible = _showh;
            }
            get { return _showh; }
        }

        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ShowFooter
        {
            set
            {
                _showf = value;
                ucFooter.Visible = _showf;
            }
            get { return _showf; }
        }
        #endregion
        #region Header
        #region Events

        private void ucHeader_Clicked(object sender, ClickedEventArgs e)
        {
            switch (e.EventType)
            {
                case EventTypeEnums.GroupBy:

                    // Each toggle reads the grid's current state and flips it, so the grid, not
                    // the header checkbox, decides the new value.
                    GroupByChecked(!dbgData.GroupByAreaVisible);
                    break;

                case EventTypeEnums.Filter:

                    FilterChecked(!dbgData.FilterBar);
                    break;
            }
        }
        #endregion

        #region Functions

        private void GroupByChecked(bool state)
        {
            // Sets the header checkbox, the grid and the menu check mark to the same value,
            // whichever of them started the change.
            ucHeader.cbGroupBy.Checked = state;
            dbgData.GroupByAreaVisible = state;
            tsGroupBy.Checked = state;
        }

        private void FilterChecked(bool state)
        {
            ucHeader.cbFilter.Checked = state;
            dbgData.FilterBar = state;
            tsFilter.Checked = state;
        }
        #endregion
        #endregion

        #region Footer
        #region Events

        private void ucFooter_Clicked(object sender, ClickedEventArgs e)
        {
            switch (e.EventType)
            {
                // Footer buttons route to the same command methods as the context menu items.
                case EventTypeEnums.Insert:
                    Inserted();
                    break;

                case EventTypeEnums.Update:
                    Updated();
                    break;

                case EventTypeEnums.Delete:
                    Deleted();
                    break;

                case EventTypeEnums.Save:
                    Save();
                    break;

                case EventTypeEnums.Undo:
                    Undo();
                    break;

                case EventTypeEnums.Print:
                    PrintPreviewSimple();
                    break;

                case EventTypeEnums.Cancel:
                    Cancel();
                    break;
            }
        }
        #endregion
        #endregion

        #region Grid
        #region Zoom

        private float _zoom = 1;
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(1f)]
        public float _GridZoom
        {
            set
            {
                // Applies the value directly; the check marks in the zoom menu are left as they
                // were.
                _zoom = value;
                Zoom(value);
            }
            get { return _zoom; }
        }


        private void Zoom_Click(object sender, EventArgs e)
        {
            // Clears every check mark first so only the chosen level ends up checked; the loop
            // casts each drop-down entry to a menu item.
            foreach (ToolStripMenuItem item in tsZoom.DropDownItems)
            {
                item.Checked = false;
            }
            if (sender.Equals(tsZoom50)) { _zoom = .5f; tsZoom50.Checked = true; }
            if (sender.Equals(tsZoom60)) { _zoom = .6f; tsZoom60.Checked = true; }
            if (sender.Equals(tsZoom70)) { _zoom = .7f; tsZoom70.Checked = true; }
            if (sender.Equals(tsZoom80)) { _zoom = .8f; tsZoom80.Checked = true; }
            if (sender.Equals(tsZoom90)) { _zoom = .9f; tsZoom90.Checked = true; }
            if (sender.Equals(tsZoom100)) { _zoom = 1; tsZoom100.Checked = true; }
            if (sender.Equals(tsZoom110)) { _zoom = 1.1f; tsZoom110.Checked = true; }
            if (sender.Equals(tsZoom120)) { _zoom = 1.2f; tsZoom120.Checked = true; }
            Zoom(_zoom);
        }

        public void Zoom(float pcnt)
        {
            // Worked example: a column 100 wide before a first call at 1.0 is stored at index 0. A
            // later call at 0.5 makes it 50, and a call after that at 1.2 still reads index 0 and
            // makes it 120, not 60.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dbgData.Splits[0].DisplayColumns)
            {
                _colWidths.Add((float)col.Width);
            }
            // The casts truncate: a baseline of 15 gives 7 at 0.5 and 18 at 1.2.
            dbgData.RowHeight = (int)(_rowHeight * pcnt);
            dbgData.RecordSelectorWidth = (int)(_recSelWidth * pcnt);
            // A new Font is built from the baseline size each time, so repeated zooms do not
            // shrink or grow the text step by step.
            dbgData.Styles["Normal"].Font = new Font(dbgData.Styles["Normal"].Font.FontFamily, _fontSize * pcnt);
            for (int i = 0; i < dbgData.Splits[0].DisplayColumns.Count; i++)
            {
                dbgData.Splits[0].DisplayColumns[i].Width = (int)((float)_colWidths[i] * pcnt);
            }
        }

        #endregion
        #region Print

        /// <summary>
        /// Nyomtatási előnézet
        /// </summary>
        public void PrintPreviewSimple()
        {
        }
        #endregion

        #region Styles

        [Category("_Egyedi Paraméterek")]
        public GridStyleCollection _GridStyle
        {
            set { SetStyles(value); }
            get { return dbgData.Styles; }
        }

        private void SetStyles(GridStyleCollection _styles)
        {
        }
        #endregion
        #endregion

        #region Contetx
        /// <summary>
        /// Gombok változása új adatok felviteléhez
        /// </summary>
        /// <param name="type"></param>
        private void SetUpdated(EventTypeEnums type)
        {
            // Form view shows the current record as an editing form; add, update and edit are
            // switched on together, and Undo switches them off.
            dbgData.AllowAddNew = true;
            dbgData.AllowUpdate = true;
            dbgData.DataView = DataViewEnum.Form;
            dbgData.EditActive = true;
            dbgData.MarqueeStyle = MarqueeEnum.HighlightCell;
            dbgData.HScrollBar.Style = ScrollBarStyleEnum.None;
            // Undo mode disables all header buttons and leaves only the footer's Undo enabled
            // until Undo restores the standard style.
            SetButtonStyle(Enums.MainTainButtons.Undo);
            // Recording the state lets dbgData_ColEdit count edits as modifications only during an
            // insert or update.
            _state = type;
            dbgData.Focus();
        }

        private bool _modify = false;
        private EventTypeEnums _state = EventTypeEnums.None;

        /// <summary>
        /// Ha Módosítva volt akkor engedélyezi a Mentés gombot első változáskor.
        /// </summary>
        private void SetModify()
        {
            // _modify makes this run once: the save button is enabled on the first edit, and the
            // flag stays set until Undo clears it.
            if (!_modify)
            {
                tsSave.Enabled = true;
                ucFooter.SetEnabled(EventTypeEnums.Save, true);
                _modify = true;
            }
        }

        private void dbgData_Change(object sender, EventArgs e)
        {
        }

        private void dbgData_ColEdit(object sender, ColEventArgs e)
        {
            // Column edits made while _state is None leave the save button as it is.
            if (_state == EventTypeEnums.Insert || _state == EventTypeEnums.Update)
            {
                SetModify();
            }
        }
        #endregion

        #region DataFunc
        private int GetDataSet()
        {
            if (_ds == null)
            {
                // Returns -1 and shows a message captioned with the insert menu text when no
                // DataSet is bound; otherwise returns 1.
                MessageBox.Show(MSG_EMPTY, tsInsert.Text, MessageBoxButtons.OK);
                return -1;
            }
            return 1;
        }            

        #endregion
        #region cmd

        #region InsertRow command
        /// <summary>
        /// Események:
        /// _Insert
        /// _Delete
        /// </summary>
        public event StandardEvent _Insert;

        public void Inserted()
        {
            _args = new StandardEventArgs();
            _args.EventType = EventTypeEnums.Insert;
            try
            {
                // The early return still passes through finally, so _Insert is raised on every
                // path, including when no DataSet is bound.
                if (GetDataSet() != 1) return;
                SetUpdated(EventTypeEnums.Insert);
                _args.ReturnValue = 1;
            }
            catch
            {
                // Exceptions thrown while switching to edit mode are caught and reported to
                // subscribers as ReturnValue -1.
                _args.ReturnValue = -1;
            }
            finally
            {
                if (_Insert != null)
                    _Insert(this, _args);
            }
        }
        #endregion
        #region UpdateRow command
        public event StandardEvent _Update;

        public void Updated()
        {
            _args = new StandardEventArgs();
            _args.EventType = EventTypeEnums.Update;
            try
            {
                // Success does not set ReturnValue here; a caught exception reports -1 to _Update
                // subscribers, and _Update is raised on every path.
                if (GetDataSet() != 1) return;
                SetUpdated(EventTypeEnums.Update);
            }
            catch
            {
                _args.ReturnValue = -1;
            }
            finally
            {
                if (_Update != null)
                    _Update(this, _args);
            }
        }
        #endregion
        #region DeleteRow command
        private event StandardEvent _Delete;
        public event StandardEvent _DeleteItem;
        public void Deleted()
        {
            _args = new StandardEventArgs();
            _args.EventType = EventTypeEnums.Delete;
            // ReturnValue starts at 1, so the deletion goes ahead unless a _DeleteItem subscriber
            // sets another value.
            _args.ReturnValue = 1;
            try
            {
                if (GetDataSet() != 1) return;
                // Delete permission is granted only for this call; the Undo in finally switches it
                // off again.
                dbgData.AllowDelete = true;
                if (_DeleteItem != null) _DeleteItem(this, _args);
                if (_args.ReturnValue == 1)
                {
                    // Deletion goes through _Delete, which removes the grid's current row. The
                    // finally block calls Undo, which returns the grid to view mode.
                    if (_Delete == null) throw new NullReferenceException();
                    _Delete(this, _args);
                }
            }
            finally
            {
                Undo();
            }
        }

        private void DeleteRow(object sender, StandardEventArgs e)
        {
            // Removes the grid's current row from the bound data.
            dbgData.Delete();
        }
        #endregion
        #region Save command

        public void Save()
        {
            try
            {
                // AcceptChanges marks all pending rows as unchanged; if it throws, RejectChanges
                // takes back the pending changes and keeps the tables. Undo runs in both cases.
                _ds.AcceptChanges();
            }
            catch
            {
                _ds.RejectChanges();
            }
            finally
            {
                Undo();
            }
        }
        #endregion

        #region Undo command
        /// <summary>
        /// Event named _Undo
        /// </summary>
        public event StandardEvent _Undo;

        public void Undo()
        {
            _args = new StandardEventArgs();
            _args.EventType = EventTypeEnums.Undo;

            _args.ReturnValue = 1;

            try
            {
                // Subscribers can keep the grid in edit mode by setting ReturnValue to anything
                // but 1.
                if (_Undo != null) _Undo(this, _args);
                if (_args.ReturnValue != 1) return;
                dbgData.AllowAddNew = false;
                dbgData.AllowUpdate = false;
                dbgData.EditActive = false;
                dbgData.AllowDelete = false;
                // Rebinds the grid to its data source before switching back to the grouped view.
                dbgData.Rebind(false);
                dbgData.DataView = DataViewEnum.GroupBy;
                // Restoring Standard mode recomputes button states from the new row count, which
                // also disables the save button again.
                SetButtonStyle(Enums.MainTainButtons.Standard);
                dbgData.MarqueeStyle = MarqueeEnum.HighlightRow;
                dbgData.HScrollBar.Style = ScrollBarStyleEnum.Automatic;
                // Clearing _state and _modify means later column edits no longer enable saving
                // until the next insert or update.
                _state = EventTypeEnums.None;
                _modify = false;
                dbgData.Focus();
            }
            catch { }
        }
        #endregion

        #region Cancel command

        /// <summary>
        /// Occurs when _Cancel BT_Cancel.Clickja meghívódott.
        /// </summary>
        public event StandardEvent _Cancel;

        public void Cancel()
        {
            // The confirmation comes before the event, so answering No returns without raising
            // _Cancel.
            if (_showcmsg){
                if (MessageBox.Show(MSG_CANCEL, ucHeader.HeaderText, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            _args = new StandardEventArgs();
            _args.EventType = EventTypeEnums.Cancel;
            _args.ReturnValue = 1;
            try
            {
                if (_Cancel != null) _Cancel(this, _args);
                if (_args.ReturnValue != 1) return;
                // Closes the hosting form only when the control sits on one and no subscriber has
                // stopped the cancel.
                if (this.ParentForm != null) this.ParentForm.Close();
            }
            catch { }
        }
        #endregion
        #endregion
        #region ContextMenu

        #region Properties
        /// <summary>
        /// These four flags are permissions that SetButtonStyle combines with row counts; setting
        /// one does not refresh the buttons until SetButtonStyle runs again.
        /// </summary>
        private bool _ins = true;

        /// <summary>
        /// Gets or sets a value indicating whether _ button insert.
        /// </summary>
        /// <value><c>true</c> if _ button insert; otherwise, <c>false</c>.</value>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ButtonInsert
        {
            set { _ins = value; }
            get { return _ins; }
        }

        private bool _up = true;

        /// <summary>
        /// Gets or sets a value indicating whether _ button update.
        /// </summary>
        /// <value><c>true</c> if _ button update; otherwise, <c>false</c>.</value>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ButtonUpdate
        {
            set { _up = value; }
            get { return _up; }
        }

        private bool _del = true;

        /// <summary>
        /// Gets or sets a value indicating whether _ button delete.
        /// </summary>
        /// <value><c>true</c> if _ button delete; otherwise, <c>false</c>.</value>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ButtonDelete
        {
            set { _del = value; }
            get { return _del; }
        }

        private bool _print = true;

        /// <summary>
        /// Gets or sets a value indicating whether _ button print.
        /// </summary>
        /// <value><c>true</c> if _ button print; otherwise, <c>false</c>.</value>
        [Category("_Egyedi Paraméterek")]
        [DefaultValue(true)]
        public bool _ButtonPrint
        {
            set { _print = value; }
            get { return _print; }
        }
        #endregion
        #region Functions

        /// <summary>
        /// Sets the button style.
        /// </summary>
        /// <param name="type">The type.</param>
        public void SetButtonStyle(Enums.MainTainButtons type)
        {
            // The row count decides the row-dependent buttons: with one row, Standard mode enables
            // Update and Print but not Delete, because Delete needs more than one row.
            int cnt = dbgData.RowCount;
            // The header is enabled and the footer disabled first, so each mode lists only what it
            // turns on; Save stays off in every mode except All.
            ucHeader.SetEnabledAll(true);
            ucFooter.SetEnabledAll(false);

            switch (type)
            {
                case Enums.MainTainButtons.Insert:

                    ucFooter.SetEnabled(EventTypeEnums.Insert, _ins);
                    ucFooter.SetEnabled(EventTypeEnums.Cancel, true);
                    break;

                case Enums.MainTainButtons.Undo:

                    ucHeader.SetEnabledAll(false);
                    ucFooter.SetEnabled(EventTypeEnums.Undo, true);
                    break;

                case Enums.MainTainButtons.NotUpdate:

                    ucFooter.SetEnabled(EventTypeEnums.Insert, _ins);
                    ucFooter.SetEnabled(EventTypeEnums.Delete, _del && cnt>1);
                    ucFooter.SetEnabled(EventTypeEnums.Print, _print && cnt > 0);
                    ucFooter.SetEnabled(EventTypeEnums.Cancel, true);
                    break;

                case Enums.MainTainButtons.Standard:

                    ucFooter.SetEnabled(EventTypeEnums.Insert, _ins);
                    ucFooter.SetEnabled(EventTypeEnums.Update, _up && cnt > 0);
                    ucFooter.SetEnabled(EventTypeEnums.Delete, _del && cnt > 1);
                    ucFooter.SetEnabled(EventTypeEnums.Print, _print && cnt > 0);
                    ucFooter.SetEnabled(EventTypeEnums.Cancel, true);
                    break;

                case Enums.MainTainButtons.All:

                    ucFooter.SetEnabledAll(true);
                    break;
            }

            // The context menu copies the header and footer states, so both paths allow the same
            // commands.
            tsFilter.Enabled = ucHeader.GetEnabled(EventTypeEnums.Filter);
            tsGroupBy.Enabled = ucHeader.GetEnabled(EventTypeEnums.GroupBy);
            tsInsert.Enabled = ucFooter.GetEnabled(EventTypeEnums.Insert);
            tsUpdate.Enabled = ucFooter.GetEnabled(EventTypeEnums.Update);
            tsDelete.Enabled = ucFooter.GetEnabled(EventTypeEnums.Delete);
            tsSave.Enabled = ucFooter.GetEnabled(EventTypeEnums.Save);
            tsUndo.Enabled = ucFooter.GetEnabled(EventTypeEnums.Undo);
            tsPrint.Enabled = ucFooter.GetEnabled(EventTypeEnums.Print);
            tsCancel.Enabled = ucFooter.GetEnabled(EventTypeEnums.Cancel);
            dbgData.Focus();
        }

        private void Context_Click(object sender, EventArgs e)
        {
            // Each menu item is matched by reference; the checks are separate ifs, and a sender
            // matches at most one of them.
            if (sender.Equals(tsFilter))
            {
                FilterChecked(!dbgData.FilterBar);
            }

            if (sender.Equals(tsGroupBy))
            {
                GroupByChecked(!dbgData.GroupByAreaVisible);
            }

            if (sender.Equals(tsInsert))
            {
                Inserted();
            }

            if (sender.Equals(tsUpdate))
            {
                Updated();
            }

            if (sender.Equals(tsDelete))
            {
                Deleted();
            }

            if (sender.Equals(tsSave))
            {
                Save();
            }

            if (sender.Equals(tsUndo))
            {
                Undo();
            }

            if (sender.Equals(tsCancel))
            {
                Cancel();
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
