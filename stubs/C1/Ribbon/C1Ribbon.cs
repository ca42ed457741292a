// Stand-in for ComponentOne C1.Win.C1Ribbon: the ribbon form, the ribbon (a tab strip of tab
// buttons, the application menu and config toolbar, over a strip showing the selected tab's groups
// and their items), tabs, groups, the quick-access toolbar and the status bar (a StatusStrip with
// left and right panes). Every command shows on a ToolStrip and is clicked through it; the form
// runs a button's Click for its ShortcutKeys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public class RibbonGroup : RibbonItem
    {
        public RibbonGroup()
        {
            Items = new RibbonItemCollection();
        }

        public RibbonItemCollection Items { get; private set; }

        /// <summary>The group's caption on the item strip.</summary>
        protected override ToolStripItem CreateItem()
        {
            // The caption is an italic label placed before the group's items on the same strip,
            // unlike C1Ribbon, which draws the group's caption below its items inside a framed
            // box.
            return new ToolStripLabel { ForeColor = SystemColors.GrayText, Font = new Font(Control.DefaultFont, FontStyle.Italic) };
        }

        internal override IEnumerable<RibbonItem> Descendants()
        {
            foreach (RibbonItem i in Items)
            {
                yield return i;
                foreach (RibbonItem d in i.Descendants()) yield return d;
            }
        }
    }

    public class RibbonGroupCollection : IEnumerable
    {
        private readonly List<RibbonGroup> _list = new List<RibbonGroup>();
        internal event EventHandler Changed;

        public int Count { get { return _list.Count; } }
        public RibbonGroup this[int index] { get { return _list[index]; } }

        public int Add(RibbonGroup g)
        {
            _list.Add(g);
            g.Items.Changed += OnChanged;
            g.StateChanged += OnChanged;
            OnChanged(this, EventArgs.Empty);
            return _list.Count - 1;
        }

        public void Remove(RibbonGroup g)
        {
            _list.Remove(g);
            g.Items.Changed -= OnChanged;
            g.StateChanged -= OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        private void OnChanged(object sender, EventArgs e) { if (Changed != null) Changed(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class RibbonTab : RibbonItem
    {
        internal C1Ribbon Ribbon;

        public RibbonTab()
        {
            Groups = new RibbonGroupCollection();
            Groups.Changed += delegate { if (Ribbon != null && Ribbon.SelectedTab == this) Ribbon.ShowTab(); };
        }

        public RibbonGroupCollection Groups { get; private set; }

        /// <summary>Raised when the tab becomes the selected one.</summary>
        public event EventHandler Select;

        /// <summary>Whether this is the ribbon's selected tab; clearing it selects the next shown tab.</summary>
        public bool Selected
        {
            get { return Ribbon != null && Ribbon.SelectedTab == this; }
            set
            {
                if (Ribbon == null) return;
                if (value) { if (Visible && Enabled) Ribbon.SelectedTab = this; }
                else if (Selected)
                {
                    RibbonTab next = null;
                    foreach (RibbonTab t in Ribbon.Tabs) if (t != this && t.Visible && t.Enabled) { next = t; break; }
                    Ribbon.SelectedTab = next;
                }
            }
        }

        protected override ToolStripItem CreateItem()
        {
            ToolStripButton b = new ToolStripButton();
            b.Click += delegate { Selected = true; };
            return b;
        }

        internal void OnSelect()
        {
            if (Select != null) Select(this, EventArgs.Empty);
        }

        internal override IEnumerable<RibbonItem> Descendants()
        {
            foreach (RibbonGroup g in Groups)
                foreach (RibbonItem d in g.Descendants()) yield return d;
        }
    }

    public class RibbonTabCollection : IEnumerable
    {
        private readonly C1Ribbon _ribbon;
        private readonly List<RibbonTab> _list = new List<RibbonTab>();
        internal RibbonTabCollection(C1Ribbon ribbon) { _ribbon = ribbon; }

        public int Count { get { return _list.Count; } }
        public RibbonTab this[int index] { get { return _list[index]; } }

        public int Add(RibbonTab tab)
        {
            tab.Ribbon = _ribbon;
            _list.Add(tab);
            tab.StateChanged += delegate { _ribbon.TabStateChanged(tab); };
            _ribbon.RebuildTabs();
            return _list.Count - 1;
        }

        public int IndexOf(RibbonTab tab) { return _list.IndexOf(tab); }
        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            LeftPaneItems = new RibbonItemCollection();
            RightPaneItems = new RibbonItemCollection();
            LeftPaneItems.Changed += delegate { Fill(); };
            RightPaneItems.Changed += delegate { Fill(); };
            Text = "Menü";
        }

        public RibbonItemCollection LeftPaneItems { get; private set; }
        public RibbonItemCollection RightPaneItems { get; private set; }
        public int DropDownWidth { get; set; }

        protected override ToolStripItem CreateItem() { return new ToolStripDropDownButton(); }

        private void Fill()
        {
            ToolStripDropDownButton b = (ToolStripDropDownButton)Item;
            b.DropDownItems.Clear();
            // Both panes go into one drop-down list, with the right pane's entries after the left
            // pane's, and DropDownWidth is ignored. C1Ribbon's application menu shows the two
            // panes side by side instead.
            foreach (RibbonItemCollection pane in new[] { LeftPaneItems, RightPaneItems })
            {
                foreach (RibbonItem i in pane)
                {
                    if (i is RibbonSeparator) { b.DropDownItems.Add(new ToolStripSeparator()); continue; }
                    RibbonItem ri = i;
                    ToolStripMenuItem mi = new ToolStripMenuItem(i.Text.Replace('\u00A0', ' '), i.SmallImage ?? i.LargeImage);
                    mi.Visible = i.Visible;
                    mi.Enabled = i.Enabled;
                    // A click acts only on buttons here. An entry made for a submenu gets no
                    // sub-entries of its own, while C1Ribbon opens the submenu's items.
                    mi.Click += delegate { RibbonButton rb = ri as RibbonButton; if (rb != null) rb.PerformClick(); };
                    b.DropDownItems.Add(mi);
                }
            }
        }

        internal override IEnumerable<RibbonItem> Descendants()
        {
            foreach (RibbonItem i in LeftPaneItems) { yield return i; foreach (RibbonItem d in i.Descendants()) yield return d; }
            foreach (RibbonItem i in RightPaneItems) { yield return i; foreach (RibbonItem d in i.Descendants()) yield return d; }
        }
    }

    public class RibbonConfigToolBar : RibbonItem
    {
        public RibbonConfigToolBar() { Items = new RibbonItemCollection(); }
        public RibbonItemCollection Items { get; private set; }
        protected override ToolStripItem CreateItem() { return new ToolStripSeparator { Visible = false }; }
    }

    /// <summary>The quick-access toolbar: links to items placed elsewhere on the ribbon.</summary>
    public class RibbonQat : RibbonItem
    {
        public RibbonQat() { ItemLinks = new RibbonItemCollection(); }
        public RibbonItemCollection ItemLinks { get; private set; }
        /// <summary>
        /// The quick-access toolbar never appears in this stub. Its item is a hidden separator, it
        /// is added to no strip, and its ItemLinks are never shown, while C1Ribbon shows those
        /// links as small buttons in a toolbar by the ribbon.
        /// </summary>
        protected override ToolStripItem CreateItem() { return new ToolStripSeparator { Visible = false }; }
    }

    [DefaultEvent("SelectedTabChanged")]
    public class C1Ribbon : Control, ISupportInitialize
    {
        private readonly ToolStrip _tabStrip;
        private readonly ToolStrip _itemStrip;
        private RibbonTab _selected;
        private VisualStyle _style = VisualStyle.Office2007Blue;
        private RibbonApplicationMenu _appMenu;
        private RibbonConfigToolBar _config;
        private bool _initializing;

        public event EventHandler SelectedTabChanged;

        public C1Ribbon()
        {
            Tabs = new RibbonTabCollection(this);
            _tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Name = "tabs" };
            _itemStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Name = "items", AutoSize = true, ImageScalingSize = new Size(32, 32) };
            Controls.Add(_itemStrip);
            Controls.Add(_tabStrip);
            Dock = DockStyle.Top;
            Height = 90;
        }

        public RibbonTabCollection Tabs { get; private set; }
        public RibbonQat QatHolder { get; set; }

        public RibbonApplicationMenu ApplicationMenuHolder
        {
            get { return _appMenu; }
            set { _appMenu = value; RebuildTabs(); }
        }

        public RibbonConfigToolBar ConfigToolBarHolder
        {
            get { return _config; }
            set
            {
                _config = value;
                if (_config != null) _config.Items.Changed += delegate { RebuildTabs(); };
                RebuildTabs();
            }
        }

        [Bindable(true)]
        public VisualStyle VisualStyle
        {
            get { return _style; }
            // The style is only stored, so both strips keep the default ToolStrip look for every
            // value, unlike C1Ribbon, which repaints itself in the chosen theme.
            set { _style = value; }
        }

        public RibbonTab SelectedTab
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                ShowTab();
                if (_selected != null) _selected.OnSelect();
                if (SelectedTabChanged != null) SelectedTabChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Every item of the ribbon that a click could reach (its tab shown and enabled, its group enabled), for shortcut keys.</summary>
        internal IEnumerable<RibbonItem> AllItems()
        {
            if (_appMenu != null) foreach (RibbonItem i in _appMenu.Descendants()) yield return i;
            foreach (RibbonTab t in Tabs)
                if (t.Visible && t.Enabled)
                    foreach (RibbonGroup g in t.Groups)
                        if (g.Visible && g.Enabled)
                            foreach (RibbonItem i in g.Descendants()) yield return i;
        }

        internal void TabStateChanged(RibbonTab tab)
        {
            if (_selected == tab && !tab.Visible)
            {
                RibbonTab next = null;
                foreach (RibbonTab t in Tabs) if (t.Visible) { next = t; break; }
                SelectedTab = next;
            }
        }

        internal void RebuildTabs()
        {
            if (_initializing) return;
            _tabStrip.SuspendLayout();
            _tabStrip.Items.Clear();
            if (_appMenu != null) _tabStrip.Items.Add(_appMenu.Item);
            foreach (RibbonTab t in Tabs) _tabStrip.Items.Add(t.Item);
            if (_config != null)
            {
                foreach (RibbonItem i in _config.Items)
                {
                    i.Item.Alignment = ToolStripItemAlignment.Right;
                    _tabStrip.Items.Add(i.Item);
                }
            }
            _tabStrip.ResumeLayout();
            if (_selected == null || Tabs.IndexOf(_selected) < 0)
            {
                foreach (RibbonTab t in Tabs) if (t.Visible) { SelectedTab = t; return; }
            }
            ShowTab();
        }

        /// <summary>Puts the selected tab's groups and items on the item strip.</summary>
        internal void ShowTab()
        {
            if (_initializing) return;
            foreach (RibbonTab t in Tabs) ((ToolStripButton)t.Item).Checked = t == _selected;
            _itemStrip.SuspendLayout();
            _itemStrip.Items.Clear();
            if (_selected != null)
            {
                bool first = true;
                foreach (RibbonGroup g in _selected.Groups)
                {
                    if (!g.Visible) continue;
                    if (!first) _itemStrip.Items.Add(new ToolStripSeparator());
                    first = false;
                    _itemStrip.Items.Add(g.Item);
                    foreach (RibbonItem i in g.Items)
                    {
                        ToolStripItem ti = i.Item;
                        ti.Enabled = g.Enabled && i.Enabled;
                        _itemStrip.Items.Add(ti);
                    }
                }
            }
            _itemStrip.ResumeLayout();
        }

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            RebuildTabs();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            RebuildTabs();
        }
    }

    [DefaultEvent("Click")]
    public class C1StatusBar : Control, ISupportInitialize
    {
        private readonly StatusStrip _strip;

        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection();
            RightPaneItems = new RibbonItemCollection();
            LeftPaneItems.Changed += delegate { Fill(); };
            RightPaneItems.Changed += delegate { Fill(); };
            _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Controls.Add(_strip);
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public RibbonItemCollection LeftPaneItems { get; private set; }
        public RibbonItemCollection RightPaneItems { get; private set; }
        /// <summary>
        /// RightPaneWidth and VisualStyle are only stored in this stub. The strip sizes its panes
        /// from their items and keeps the default StatusStrip look, while C1StatusBar uses both.
        /// </summary>
        public int RightPaneWidth { get; set; }
        public VisualStyle VisualStyle { get; set; }

        private void Fill()
        {
            _strip.SuspendLayout();
            _strip.Items.Clear();
            foreach (RibbonItem i in LeftPaneItems) _strip.Items.Add(i.Item);
            foreach (RibbonItem i in RightPaneItems)
            {
                i.Item.Alignment = ToolStripItemAlignment.Right;
                _strip.Items.Add(i.Item);
            }
            _strip.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { Fill(); }
    }

    /// <summary>A form that holds a ribbon; it runs the ribbon buttons' shortcut keys.</summary>
    public class C1RibbonForm : Form
    {
        /// <summary>
        /// These styles are only stored, and the form keeps the standard window frame, unlike
        /// C1RibbonForm, which draws its caption and frame in the ribbon's visual style.
        /// </summary>
        public VisualStyle VisualStyleHolder { get; set; }
        public VisualStyle VisualStyle { get; set; }

        /// <summary>Colour of the form's client area (of the MDI area for MDI containers).</summary>
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (Control c in Controls)
            {
                C1Ribbon r = c as C1Ribbon;
                if (r == null) continue;
                foreach (RibbonItem i in r.AllItems())
                {
                    RibbonButton b = i as RibbonButton;
                    if (b != null && b.ShortcutKeys == keyData && b.ShortcutKeys != Keys.None && b.Enabled && b.Visible)
                    {
                        b.PerformClick();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
