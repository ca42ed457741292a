/*
 * Shows one folder's subfolders and files as ListView rows, reloading whenever the attached
 * ExpCombo changes selection or RefreshList is called. FillList is the single loading path. It
 * gathers sorted folders, then filtered files from CShItem, and wraps each in an ExpListItem. It
 * then fills the cells for each visible ExpListColumn, reapplies the current sort and raises
 * SelectedFolderChanged. The nested collections hide the base ListView collections to give typed
 * access and to keep the column menu and row cells in step with column changes. Activating a
 * folder navigates into it through the combo when one is attached, and a finished label edit
 * renames the file or folder on disk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// Intéző stílusú fájllista: az ExplorerCombo-ban kiválasztott mappa almappáit és (a Filter
    /// mintáinak megfelelő) fájljait mutatja az ExpListColumn oszlopokban. Mappára duplán kattintva
    /// abba lép, oszlopfejre kattintva rendez.
    /// </summary>
    public class ExpList : ListView
    {
        /// <summary>
        /// One menu for the whole list. Each shown column adds its item through ColumnChanged, and
        /// a removed column's item stays in the menu, unchecked.
        /// </summary>
        internal ContextMenuStrip columnContextMenu = new ContextMenuStrip();

        private ExpListColumnCollection m_columns;
        private ExpListItemCollection m_items;
        private SelectedExpListItemCollection m_selected;
        private ExpCombo m_combo = null;
        /// <summary>
        /// The folder last loaded by FillList; while null, RefreshList and CreateNewFolder do
        /// nothing.
        /// </summary>
        private CShItem m_folder = null;
        private ExpListView m_view = ExpListView.Details;
        /// <summary>
        /// With no column or order None, rows stay in load order.
        /// </summary>
        private ExpListColumn m_sortColumn = null;
        private SortOrder m_sortOrder = SortOrder.None;
        private bool m_grouped = false;
        /// <summary>
        /// One empty pattern, which GetFiles treats as every file.
        /// </summary>
        private string[] m_filter = new string[] { "" };
        private bool m_showHidden = true;
        private bool m_openOnActivate = true;
        private bool m_allowNewFolders = true;

        /// <summary>
        /// Backing delegate for SelectedFolderChanged, invoked directly by FillList.
        /// </summary>
        private EventHandler SelectedFolderChangedEvent;

        /// <summary>
        /// A lista új mappa tartalmával töltődött fel.
        /// </summary>
        public event EventHandler SelectedFolderChanged
        {
            add { SelectedFolderChangedEvent += value; }
            remove { SelectedFolderChangedEvent -= value; }
        }

        public ExpList()
        {
            // The wrappers keep this list and reach the base collections through a ListView cast,
            // bypassing the new members that hide them.
            m_columns = new ExpListColumnCollection(this);
            m_items = new ExpListItemCollection(this);
            m_selected = new SelectedExpListItemCollection(this);
            SmallImageList = SystemImageListManager.SmallImageList;
            LargeImageList = SystemImageListManager.LargeImageList;
            // Sets the base view directly; m_view already starts as Details, so both agree.
            base.View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            HideSelection = false;
            ContextMenuStrip = columnContextMenu;
        }

        #region Collections

        /// <summary>
        /// A lista oszlopai (csak a látható oszlopok).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ExpListColumnCollection Columns
        {
            get { return m_columns; }
        }

        [Browsable(false)]
        public new ExpListItemCollection Items
        {
            get { return m_items; }
        }

        [Browsable(false)]
        public new SelectedExpListItemCollection SelectedItems
        {
            get { return m_selected; }
        }

        public class ExpListColumnCollection : IEnumerable
        {
            private readonly ExpList m_list;

            internal ExpListColumnCollection(ExpList list)
            {
                m_list = list;
            }

            public int Count
            {
                // The cast is required: m_list.Columns would resolve to the hiding property, and
                // this Count would call itself endlessly.
                get { return ((ListView)m_list).Columns.Count; }
            }

            public ExpListColumn this[int index]
            {
                // Every base column must be an ExpListColumn; a plain ColumnHeader added through
                // the base collection makes this cast throw.
                get { return (ExpListColumn)((ListView)m_list).Columns[index]; }
            }

            /// <summary>
            /// Links the column to this list before inserting it, then ColumnChanged checks its
            /// menu item and rewrites every row's cells.
            /// </summary>
            public void Add(ExpListColumn column)
            {
                column.ExpList = m_list;
                ((ListView)m_list).Columns.Add(column);
                m_list.ColumnChanged(column, true);
            }

            public void AddRange(ExpListColumn[] columns)
            {
                foreach (ExpListColumn column in columns)
                {
                    Add(column);
                }
            }

            /// <summary>
            /// After removal, ColumnChanged unchecks the menu item and rebuilds each row's cells
            /// for the shifted column indexes.
            /// </summary>
            public void Remove(ExpListColumn column)
            {
                ((ListView)m_list).Columns.Remove(column);
                m_list.ColumnChanged(column, false);
            }

            public int IndexOf(ExpListColumn column)
            {
                return ((ListView)m_list).Columns.IndexOf(column);
            }

            public IEnumerator GetEnumerator()
            {
                return ((ListView)m_list).Columns.GetEnumerator();
            }
        }

        public class ExpListItemCollection : IEnumerable
        {
            private readonly ExpList m_list;

            internal ExpListItemCollection(ExpList list)
            {
                m_list = list;
            }

            public int Count
            {
                get { return ((ListView)m_list).Items.Count; }
            }

            public ExpListItem this[int index]
            {
                get { return (ExpListItem)((ListView)m_list).Items[index]; }
            }

            public int IndexOf(ExpListItem item)
            {
                return ((ListView)m_list).Items.IndexOf(item);
            }

            public void Clear()
            {
                ((ListView)m_list).Items.Clear();
            }

            public IEnumerator GetEnumerator()
            {
                return ((ListView)m_list).Items.GetEnumerator();
            }
        }

        public class SelectedExpListItemCollection : IEnumerable
        {
            private readonly ExpList m_list;

            internal SelectedExpListItemCollection(ExpList list)
            {
                m_list = list;
            }

            public int Count
            {
                get { return ((ListView)m_list).SelectedItems.Count; }
            }

            public ExpListItem this[int index]
            {
                get { return (ExpListItem)((ListView)m_list).SelectedItems[index]; }
            }

            /// <summary>
            /// A kijelölés pillanatképén megy végig, így bejárás közben a kijelölés módosítható.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                ListViewItem[] items = new ListViewItem[Count];
                ((ListView)m_list).SelectedItems.CopyTo(items, 0);
                return items.GetEnumerator();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// A megjelenítés módja; a Thumbnail a nagy ikonos nézetet használja.
        /// </summary>
        [Browsable(false)]
        public new ExpListView View
        {
            get { return m_view; }
            // Any value not listed, such as Thumbnail, falls back to LargeIcon.
            set
            {
                m_view = value;
                switch (value)
                {
                    case ExpListView.Details: base.View = System.Windows.Forms.View.Details; break;
                    case ExpListView.SmallIcon: base.View = System.Windows.Forms.View.SmallIcon; break;
                    case ExpListView.List: base.View = System.Windows.Forms.View.List; break;
                    case ExpListView.Tile: base.View = System.Windows.Forms.View.Tile; break;
                    default: base.View = System.Windows.Forms.View.LargeIcon; break;
                }
            }
        }

        [Category("Appearance"), DefaultValue(ExpListView.Details)]
        public ExpListView ViewStyle
        {
            get { return View; }
            set { View = value; }
        }

        [Category("Behavior"), DefaultValue(null)]
        public ExpCombo ExplorerCombo
        {
            get { return m_combo; }
            // Detaches from the old combo first so only one combo drives the list; an entry
            // already selected in the new combo loads at once.
            set
            {
                if (m_combo != null) m_combo.SelectedIndexChanged -= new EventHandler(Combo_SelectedIndexChanged);
                m_combo = value;
                if (m_combo != null)
                {
                    m_combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
                    if (m_combo.SelectedItem != null && m_combo.SelectedItem.CShItem != null)
                    {
                        FillList(m_combo.SelectedItem.CShItem);
                    }
                }
            }
        }

        /// <summary>
        /// Fájlra duplán kattintva megnyitja-e azt a társított programmal.
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        public bool FileOpenOnActivate
        {
            get { return m_openOnActivate; }
            set { m_openOnActivate = value; }
        }

        [Category("Behavior"), DefaultValue(true)]
        public bool AllowNewFolders
        {
            get { return m_allowNewFolders; }
            set { m_allowNewFolders = value; }
        }

        [Category("Behavior"), DefaultValue(true)]
        public bool ShowHiddenFiles
        {
            get { return m_showHidden; }
            // Reloads immediately; before the first load RefreshList does nothing.
            set
            {
                m_showHidden = value;
                RefreshList();
            }
        }

        /// <summary>
        /// Fájlnév minták (pl. "*.txt"); egyetlen üres minta: minden fájl. A mappák mindig látszanak.
        /// </summary>
        [Browsable(false)]
        public string[] Filter
        {
            get { return m_filter; }
            // Does not reload; the new patterns apply on the next FillList or RefreshList.
            set { m_filter = (value == null || value.Length == 0) ? new string[] { "" } : value; }
        }

        [Browsable(false)]
        public ExpListColumn SortColumn
        {
            get { return m_sortColumn; }
        }

        [Browsable(false)]
        public SortOrder SortOrder
        {
            get { return m_sortOrder; }
        }

        /// <summary>
        /// A sorok csoportosítása a rendező oszlop értékei szerint.
        /// </summary>
        [DefaultValue(false)]
        public bool Grouped
        {
            get { return m_grouped; }
            // Re-sorts with the stored column and order so groups are built or removed at once;
            // with no sort column, grouping is only cleared.
            set
            {
                m_grouped = value;
                SortByColumn(m_sortColumn, m_sortOrder);
            }
        }

        /// <summary>
        /// Passed to the built-in comparer, which thus knows whether the rows are drives.
        /// </summary>
        private bool IsMyComputer
        {
            get { return m_folder != null && m_folder.Path == CShItem.MyComputerPath; }
        }

        #endregion

        #region Filling

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores an empty selection, e.g. after the combo's list is cleared.
            ExpComboItem item = m_combo.SelectedItem;
            if (item != null && item.CShItem != null)
            {
                FillList(item.CShItem);
            }
        }

        /// <summary>
        /// Az aktuális mappa újraolvasása.
        /// </summary>
        public void RefreshList()
        {
            if (m_folder != null)
            {
                // Looks the folder up again by path so name and attributes are current; a deleted
                // folder comes back as a non-folder and lists nothing.
                FillList(CShItem.GetCShItem(m_folder.Path));
            }
        }

        private void FillList(CShItem folder)
        {
            // Stored before loading so IsMyComputer is already correct when Sort builds the
            // comparer.
            m_folder = folder;
            BeginUpdate();
            try
            {
                base.Items.Clear();
                // Folders come first, sorted by name, then files, also by name. Without a sort
                // column the list reads folders A to Z, then files A to Z. The filter applies to
                // files only.
                List<CShItem> content = folder.GetFolders(m_showHidden, true);
                content.AddRange(folder.GetFiles(m_showHidden, m_filter));
                foreach (CShItem child in content)
                {
                    ExpListItem li = new ExpListItem(child);
                    base.Items.Add(li);
                    SetItemTexts(li);
                }
                // Reapplies the last chosen sort without changing it.
                Sort(m_sortColumn, m_sortOrder);
            }
            finally
            {
                EndUpdate();
            }
            // Raised after EndUpdate, so handlers see the finished list.
            if (SelectedFolderChangedEvent != null) SelectedFolderChangedEvent(this, EventArgs.Empty);
        }

        #endregion

        #region Columns

        /// <summary>
        /// Egy oszlop megjelent vagy eltűnt: a menüpontja jelölése követi, és a sorok szövegei az
        /// új oszloprendhez igazodnak.
        /// </summary>
        private void ColumnChanged(ExpListColumn column, bool shown)
        {
            // The menu item is added once; later showing or hiding only toggles its check.
            if (!columnContextMenu.Items.Contains(column.contextMenuItem))
            {
                columnContextMenu.Items.Add(column.contextMenuItem);
            }
            column.contextMenuItem.Checked = shown;
            // Every row is rewritten because removing a column shifts the indexes of the columns
            // after it.
            foreach (ExpListItem item in base.Items)
            {
                SetItemTexts(item);
            }
        }

        private void SetItemTexts(ExpListItem item)
        {
            // Drops cells beyond the column count, always keeping the first, then rewrites each
            // column's cell at its current index; going from 4 to 3 columns trims each row to 3
            // cells.
            while (item.SubItems.Count > Math.Max(1, m_columns.Count))
            {
                item.SubItems.RemoveAt(item.SubItems.Count - 1);
            }
            foreach (ExpListColumn column in m_columns)
            {
                SetItemText(item, column);
            }
        }

        /// <summary>
        /// Az elem szövege az oszlopban, az oszlop típusa szerint; az egyedi oszlopok szövegét a hívó adja.
        /// </summary>
        public void SetItemText(ExpListItem item, ExpListColumn column)
        {
            // Index is the column's position in the base ListView; a column not in the list has a
            // negative index and is skipped, as is a row without an item.
            int index = column.Index;
            if (index < 0 || item.CShItem == null)
            {
                return;
            }
            // Pads with empty cells until the index exists, e.g. index 3 on a one-cell row adds
            // three.
            while (item.SubItems.Count <= index)
            {
                item.SubItems.Add("");
            }
            CShItem sh = item.CShItem;
            string text = null;
            // Column types not handled here leave text null, so their cell keeps whatever the
            // caller set.
            switch (column.ColumnType)
            {
                case ExpListColumnType.Name: text = sh.DisplayName; break;
                // Folders show no extension; for files it is taken from the display name, so
                // "a.tar.gz" gives "gz".
                case ExpListColumnType.Extension: text = sh.IsFolder ? "" : Path.GetExtension(sh.DisplayName).TrimStart('.'); break;
                // Rounds up to whole kilobytes: 0 bytes shows "0 KB", 1 byte "1 KB", 1536 bytes "2
                // KB", with the current culture's group separator.
                case ExpListColumnType.Size: text = sh.IsFolder ? "" : Math.Ceiling(sh.Length / 1024.0).ToString("N0") + " KB"; break;
                case ExpListColumnType.Type: text = sh.TypeName; break;
                // MinValue means unknown (virtual folders, drives, unreadable paths) and shows
                // empty; otherwise the culture's short date and time.
                case ExpListColumnType.Modified: text = sh.LastWriteTime == DateTime.MinValue ? "" : sh.LastWriteTime.ToString("g"); break;
                case ExpListColumnType.Created: text = sh.CreationTime == DateTime.MinValue ? "" : sh.CreationTime.ToString("g"); break;
                case ExpListColumnType.Path: text = sh.Path; break;
            }
            if (text != null)
            {
                item.SubItems[index].Text = text;
            }
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Rendezés az oszlop szerint (mappák elöl, a méret bájtra, a dátum időpontra); csoportosított
        /// nézetben a sorok az oszlop értékei szerinti csoportokba kerülnek.
        /// </summary>
        public void SortByColumn(ExpListColumn column, SortOrder order)
        {
            // Stored so later reloads and Grouped changes repeat the same sort.
            m_sortColumn = column;
            m_sortOrder = order;
            BeginUpdate();
            try
            {
                Sort(column, order);
            }
            finally
            {
                EndUpdate();
            }
        }

        private void Sort(ExpListColumn column, SortOrder order)
        {
            // Groups are cleared on every call, so turning Grouped off or choosing no sort removes
            // them.
            Groups.Clear();
            ShowGroups = false;
            // Rows keep their current order when there is nothing to sort by.
            if (column == null || column.Index < 0 || order == SortOrder.None || base.Items.Count == 0)
            {
                return;
            }
            ListViewItem[] items = new ListViewItem[base.Items.Count];
            base.Items.CopyTo(items, 0);
            // A column's own ExpListItemSorter takes precedence; otherwise ExpListComparer gets
            // the column, the order, whether this is the MyComputerPath folder, and the grouping
            // flag.
            IComparer comparer = column.ExpListItemSorter != null ? column.ExpListItemSorter : new ExpListComparer(column, order, IsMyComputer, m_grouped);
            // Rows are sorted in an array copy, then the list is cleared and refilled in that
            // order.
            Array.Sort(items, comparer);
            base.Items.Clear();
            base.Items.AddRange(items);
            if (m_grouped)
            {
                foreach (ListViewItem item in items)
                {
                    // The group key is the row's text in the sort column, so rows with equal text
                    // share a group. Groups are created in sorted row order, so their order
                    // follows the sort.
                    string key = item.SubItems.Count > column.Index ? item.SubItems[column.Index].Text : "";
                    ListViewGroup group = null;
                    foreach (ListViewGroup g in Groups)
                    {
                        if (g.Header == key) group = g;
                    }
                    if (group == null)
                    {
                        group = new ListViewGroup(key, key);
                        Groups.Add(group);
                    }
                    item.Group = group;
                }
                ShowGroups = true;
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            // A header click runs that column's sort menu item, so header clicks and the menu
            // share one handler.
            if (e.Column >= 0 && e.Column < m_columns.Count)
            {
                m_columns[e.Column].sortMenuItem.PerformClick();
            }
        }

        #endregion

        #region Actions

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            // Acts only when exactly one row is selected.
            if (SelectedItems.Count != 1)
            {
                return;
            }
            CShItem item = SelectedItems[0].CShItem;
            if (item.IsFolder)
            {
                // With a combo attached, SelectFolder raises its selection change, which reloads
                // this list and keeps both controls in step; without one, the list loads the
                // folder itself.
                if (m_combo != null)
                {
                    m_combo.SelectFolder(item);
                }
                else
                {
                    FillList(item);
                }
            }
            else if (m_openOnActivate)
            {
                try
                {
                    // Failures to open, such as a missing file or no associated program, are
                    // ignored.
                    Process.Start(item.Path);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Új mappa az aktuális mappában ("Új mappa", foglalt név esetén sorszámmal), majd a neve
        /// szerkeszthető.
        /// </summary>
        public void CreateNewFolder()
        {
            // Nothing happens before the first load, in virtual folders, or when AllowNewFolders
            // is off.
            if (m_folder == null || m_folder.Path.StartsWith("::") || !m_allowNewFolders)
            {
                return;
            }
            string name = "Új mappa";
            // Tries the base name, then numbers from 2 up, skipping names used by a folder or a
            // file; with the base name and number 2 taken, the new folder gets number 3.
            for (int i = 2; Directory.Exists(Path.Combine(m_folder.Path, name)) || File.Exists(Path.Combine(m_folder.Path, name)); i++)
            {
                name = "Új mappa (" + i + ")";
            }
            string path = Path.Combine(m_folder.Path, name);
            // Errors from CreateDirectory are not caught here and reach the caller.
            Directory.CreateDirectory(path);
            // The reload creates new rows, so the new folder is found by path to select it and,
            // when LabelEdit is on, start renaming it.
            RefreshList();
            foreach (ExpListItem item in base.Items)
            {
                if (string.Equals(item.CShItem.Path, path, CShItem.PathComparison))
                {
                    item.Selected = true;
                    item.EnsureVisible();
                    if (LabelEdit) item.BeginEdit();
                    break;
                }
            }
        }

        /// <summary>
        /// Átnevezéskor a mappa vagy fájl is átnevezésre kerül; ha ez nem sikerül, a régi név marad.
        /// </summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            // Cancelled or empty edits and out-of-range indexes leave the file system alone.
            if (e.CancelEdit || string.IsNullOrEmpty(e.Label) || e.Item < 0 || e.Item >= base.Items.Count)
            {
                return;
            }
            ExpListItem item = (ExpListItem)base.Items[e.Item];
            CShItem sh = item.CShItem;
            try
            {
                // The new name is placed in the same parent directory as the old path.
                string target = Path.Combine(Path.GetDirectoryName(sh.Path), e.Label);
                if (sh.IsFolder)
                {
                    Directory.Move(sh.Path, target);
                }
                else
                {
                    File.Move(sh.Path, target);
                }
                // On success the row gets a fresh CShItem for the new path so later actions use
                // it; any failure cancels the edit, keeping the old label.
                item.CShItem = CShItem.GetCShItem(target);
                SetItemTexts(item);
            }
            catch (Exception)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// URL kódolt útvonal (pl. "file:///C:/a%20b.txt") visszaalakítása közönséges útvonallá.
        /// </summary>
        public static string DecodeURL(string url)
        {
            // Null passes through. file: URLs are converted by Uri to a local path; anything else
            // only has its percent escapes decoded, so "a%20b" becomes "a b".
            if (url == null)
            {
                return null;
            }
            if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(url).LocalPath;
            }
            return Uri.UnescapeDataString(url);
        }

        #endregion
    }
}
