/*
 * Keeps a flat, indented folder list for a drop-down. Each ExpComboItem holds a CShItem, the entry
 * it belongs under, and a depth used only for drawing. BuildCombo fills the list with the root,
 * its subfolders at level 1 and, under the MyComputerPath entry, the drives at level 2.
 * SelectFolder later extends that list on demand: it walks GetParentPath upward until it meets an
 * existing entry, then inserts the missing chain just below it. OnDrawItem indents by Level and
 * takes icons from SystemImageListManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// A "Hely" lista egy eleme: egy mappa, a szülő eleme és a behúzás szintje.
    /// </summary>
    public class ExpComboItem
    {
        /// <summary>
        /// Level 0 marks the root, whose parent is null; each child is one level deeper than its
        /// parent entry.
        /// </summary>
        private CShItem m_item = null;
        private ExpComboItem m_parent = null;
        private int m_level = 0;

        /// <summary>
        /// Leaves CShItem null; ToString and FindItem accept such entries.
        /// </summary>
        public ExpComboItem()
        {
        }

        internal ExpComboItem(CShItem item, ExpComboItem parent, int level)
        {
            m_item = item;
            m_parent = parent;
            m_level = level;
        }

        public CShItem CShItem
        {
            get { return m_item; }
        }

        /// <summary>
        /// A listában felette álló szülő mappa; a gyökérnél null.
        /// </summary>
        public ExpComboItem Parent
        {
            get { return m_parent; }
        }

        internal int Level
        {
            get { return m_level; }
        }

        public override string ToString()
        {
            return m_item == null ? "" : m_item.DisplayName;
        }
    }

    /// <summary>
    /// Mappaválasztó lenyíló lista (Intéző "Hely" mezője): a gyökér, annak almappái (a Sajátgép
    /// alatt a meghajtók) és a kiválasztott mappáig vezető út, behúzva.
    /// </summary>
    public class ExpCombo : ComboBox
    {
        /// <summary>
        /// m_showHidden is read only when folders are listed, so changing ShowHiddenFolders takes
        /// effect on the next BuildCombo or SelectFolder insertion.
        /// </summary>
        private ExpTree.StartDir m_root = ExpTree.StartDir.None;
        private ExpTree.StartDir m_startUp = ExpTree.StartDir.None;
        private bool m_showHidden = true;

        public ExpCombo()
        {
            // A fixed drop-down list lets the user pick but not type, and owner drawing allows
            // indentation and icons.
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            MaxDropDownItems = 14;
        }

        /// <summary>
        /// Hides the base property to return the typed item; a selection of any other type yields
        /// null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ExpComboItem SelectedItem
        {
            get { return base.SelectedItem as ExpComboItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>
        /// A lista gyökere; beállításkor a lista újraépül.
        /// </summary>
        [Category("Behavior"), DefaultValue(ExpTree.StartDir.None)]
        public ExpTree.StartDir RootDirectory
        {
            get { return m_root; }
            // Setting a root rebuilds the list at once and resets the selection to the root, so
            // StartUpDirectory has to be set after this to take effect.
            set
            {
                m_root = value;
                if (value == ExpTree.StartDir.None)
                {
                    Items.Clear();
                }
                else
                {
                    BuildCombo(CShItem.GetCShItem(value));
                }
            }
        }

        /// <summary>
        /// Az induláskor kiválasztott mappa.
        /// </summary>
        [Category("Behavior"), DefaultValue(ExpTree.StartDir.None)]
        public ExpTree.StartDir StartUpDirectory
        {
            get { return m_startUp; }
            // Selects only when the list already has entries; otherwise the value is merely
            // stored.
            set
            {
                m_startUp = value;
                if (value != ExpTree.StartDir.None && Items.Count > 0)
                {
                    SelectFolder(value);
                }
            }
        }

        /// <summary>
        /// A rejtett mappák is szerepeljenek-e a listában.
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        public bool ShowHiddenFolders
        {
            get { return m_showHidden; }
            set { m_showHidden = value; }
        }

        public bool BuildCombo(CShItem rootItem)
        {
            return BuildCombo(rootItem, true);
        }

        /// <summary>
        /// A lista újraépítése a gyökérből és almappáiból (sort: név szerint rendezve), majd a gyökér
        /// kiválasztása.
        /// </summary>
        public bool BuildCombo(CShItem rootItem, bool sort)
        {
            // Null or non-folder roots return false without touching the list.
            if (rootItem == null || !rootItem.IsFolder)
            {
                return false;
            }
            try
            {
                // EndUpdate in finally resumes drawing even when listing throws; in that case the
                // list may be partial and false is returned without changing the selection.
                BeginUpdate();
                Items.Clear();
                ExpComboItem root = new ExpComboItem(rootItem, null, 0);
                Items.Add(root);
                foreach (CShItem f in Folders(rootItem, sort))
                {
                    ExpComboItem item = new ExpComboItem(f, root, 1);
                    Items.Add(item);
                    // Only the MyComputerPath child is expanded one more level, putting the drives
                    // at level 2; other subfolders are not expanded.
                    if (f.Path == CShItem.MyComputerPath)
                    {
                        foreach (CShItem d in Folders(f, sort))
                        {
                            Items.Add(new ExpComboItem(d, item, 2));
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                EndUpdate();
            }
            // Selecting index 0 raises SelectedIndexChanged, which an attached ExpList uses to
            // load the root's contents.
            SelectedIndex = 0;
            return true;
        }

        private List<CShItem> Folders(CShItem item, bool sort)
        {
            return item.GetFolders(m_showHidden, sort);
        }

        public bool SelectFolder(ExpTree.StartDir startDir)
        {
            return SelectFolder(CShItem.GetCShItem(startDir));
        }

        public bool SelectFolder(CShItem item)
        {
            return item != null && SelectFolder(item.Path);
        }

        /// <summary>
        /// A mappa kiválasztása; ha még nincs a listában, a legközelebbi listabeli őse alá bekerül az
        /// odavezető út. Hamis, ha a mappa nem létezik, vagy nem a gyökér alatt van.
        /// </summary>
        public bool SelectFolder(string path)
        {
            // Example: with the desktop as root and the list holding the desktop, MyComputerPath
            // and "C:\", selecting "C:\Temp\a" walks "C:\Temp\a" and "C:\Temp" and stops at "C:\".
            // The chain ["C:\Temp", "C:\Temp\a"] is inserted after "C:\" at levels 3 and 4, and
            // the last entry is selected.
            path = CShItem.NormalizePath(path);
            if (path.Length == 0)
            {
                return false;
            }
            ExpComboItem anchor = FindItem(path);
            if (anchor != null)
            {
                SelectedItem = anchor;
                return true;
            }
            // Only existing folders are added; a file or missing path returns false before the
            // list changes.
            if (!CShItem.GetCShItem(path).IsFolder)
            {
                return false;
            }
            List<string> chain = new List<string>();
            // Inserting at 0 orders the chain outermost first. The walk ends at null above the
            // desktop without an anchor when the path is not under any listed entry.
            for (string cur = path; cur != null; cur = CShItem.GetParentPath(cur))
            {
                anchor = FindItem(cur);
                if (anchor != null) break;
                chain.Insert(0, cur);
            }
            if (anchor == null)
            {
                return false;
            }
            // Each new entry goes directly after the previous one, so the chain sits right under
            // its anchor, ahead of entries that followed it. Entries added this way stay until the
            // next BuildCombo.
            int index = Items.IndexOf(anchor);
            ExpComboItem parent = anchor;
            foreach (string p in chain)
            {
                ExpComboItem item = new ExpComboItem(CShItem.GetCShItem(p), parent, parent.Level + 1);
                Items.Insert(++index, item);
                parent = item;
            }
            // Setting SelectedItem raises SelectedIndexChanged, so an attached ExpList loads this
            // folder.
            SelectedItem = parent;
            return true;
        }

        /// <summary>
        /// Linear search with the platform path comparison; with duplicate paths the earliest entry
        /// wins.
        /// </summary>
        private ExpComboItem FindItem(string path)
        {
            foreach (object o in Items)
            {
                ExpComboItem item = o as ExpComboItem;
                if (item != null && item.CShItem != null && string.Equals(item.CShItem.Path, path, CShItem.PathComparison))
                {
                    return item;
                }
            }
            return null;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                ExpComboItem item = Items[e.Index] as ExpComboItem;
                if (item != null)
                {
                    // The closed combo's edit area is drawn without indentation; list rows indent
                    // 10 pixels per level, e.g. level 2 starts 20 pixels in.
                    int indent = (e.State & DrawItemState.ComboBoxEdit) != 0 ? 0 : item.Level * 10;
                    int icon = SystemImageListManager.GetIconIndex(item.CShItem, false, false);
                    if (icon >= 0)
                    {
                        // The icon is centred for a 16-pixel height; the text starts 19 pixels
                        // past the indent whether or not an icon was drawn.
                        SystemImageListManager.SmallImageList.Draw(e.Graphics, e.Bounds.Left + indent + 1, e.Bounds.Top + (e.Bounds.Height - 16) / 2, icon);
                    }
                    TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(e.Bounds.Left + indent + 19, e.Bounds.Top + 1), e.ForeColor);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
