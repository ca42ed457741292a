// Stand-in for ComponentOne C1.Win.C1Ribbon items: buttons, toggle buttons, menus, separators,
// labels, combo boxes, progress and track bars, each shown by a ToolStrip item that the ribbon or
// status bar places on its ToolStrip; clicks, presses and value changes come from that item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Windows7 }
    public enum TextImageRelation { ImageBeforeText, ImageAboveText, TextBeforeImage, TextAboveImage, Overlay }

    /// <summary>Base of everything placed on a ribbon or status bar.</summary>
    [ToolboxItem(false)]
    public abstract class RibbonItem : Component
    {
        private ToolStripItem _item;
        private string _text = "";
        private bool _visible = true, _enabled = true;
        private Image _small, _large;
        private TextImageRelation _rel = TextImageRelation.ImageBeforeText;

        internal event EventHandler StateChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }

        /// <summary>The ToolStrip item that shows this ribbon item.</summary>
        internal ToolStripItem Item
        {
            get
            {
                if (_item == null)
                {
                    _item = CreateItem();
                    ApplyToItem(_item);
                }
                return _item;
            }
        }

        protected abstract ToolStripItem CreateItem();

        public virtual string Text { get { return _text; } set { _text = value ?? ""; Apply(); } }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Apply(); }
        }

        public bool Enabled { get { return _enabled; } set { _enabled = value; Apply(); } }

        private string _tip;
        public string ToolTip { get { return _tip; } set { _tip = value; Apply(); } }

        public Image SmallImage { get { return _small; } set { _small = value; Apply(); } }
        public Image LargeImage { get { return _large; } set { _large = value; Apply(); } }
        public TextImageRelation TextImageRelation { get { return _rel; } set { _rel = value; Apply(); } }

        /// <summary>Shows the item's settings on its ToolStrip item and tells the holders.</summary>
        protected void Apply()
        {
            if (_item == null) return;
            ApplyToItem(_item);
            if (StateChanged != null) StateChanged(this, EventArgs.Empty);
        }

        protected virtual void ApplyToItem(ToolStripItem item)
        {
            item.Text = _text.Replace('\u00A0', ' ');
            item.Visible = _visible;
            item.Enabled = _enabled;
            item.ToolTipText = ToolTip;
            bool large = _rel == TextImageRelation.ImageAboveText && _large != null;
            item.Image = large ? _large : _small;
            item.ImageScaling = large ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
            item.TextImageRelation = ToFormsRelation(_rel);
        }

        private static System.Windows.Forms.TextImageRelation ToFormsRelation(TextImageRelation r)
        {
            switch (r)
            {
                case TextImageRelation.ImageAboveText: return System.Windows.Forms.TextImageRelation.ImageAboveText;
                case TextImageRelation.TextBeforeImage: return System.Windows.Forms.TextImageRelation.TextBeforeImage;
                case TextImageRelation.TextAboveImage: return System.Windows.Forms.TextImageRelation.TextAboveImage;
                case TextImageRelation.Overlay: return System.Windows.Forms.TextImageRelation.Overlay;
                default: return System.Windows.Forms.TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>The buttons under this item (menus hold some), for shortcut keys.</summary>
        internal virtual IEnumerable<RibbonItem> Descendants() { yield break; }
    }

    public class RibbonItemCollection : IEnumerable
    {
        private readonly List<RibbonItem> _list = new List<RibbonItem>();
        internal event EventHandler Changed;

        public int Count { get { return _list.Count; } }
        public RibbonItem this[int index] { get { return _list[index]; } }

        public RibbonItem this[string name]
        {
            get
            {
                foreach (RibbonItem i in _list) if (i.Name == name) return i;
                return null;
            }
        }

        public int Add(RibbonItem item)
        {
            _list.Add(item);
            item.StateChanged += OnChanged;
            OnChanged(this, EventArgs.Empty);
            return _list.Count - 1;
        }

        public void AddRange(RibbonItem[] items) { foreach (RibbonItem i in items) Add(i); }

        public void Insert(int index, RibbonItem item)
        {
            _list.Insert(index, item);
            item.StateChanged += OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        public void Remove(RibbonItem item)
        {
            _list.Remove(item);
            item.StateChanged -= OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        public bool Contains(RibbonItem item) { return _list.Contains(item); }
        public int IndexOf(RibbonItem item) { return _list.IndexOf(item); }

        public void Clear()
        {
            foreach (RibbonItem i in _list) i.StateChanged -= OnChanged;
            _list.Clear();
            OnChanged(this, EventArgs.Empty);
        }

        private void OnChanged(object sender, EventArgs e) { if (Changed != null) Changed(this, EventArgs.Empty); }

        public IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
        internal List<RibbonItem> ToList() { return new List<RibbonItem>(_list); }
    }

    public class RibbonButton : RibbonItem
    {
        private Keys _keys;
        public event EventHandler Click;

        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }

        public Keys ShortcutKeys { get { return _keys; } set { _keys = value; Apply(); } }
        public string ShortcutKeyDisplayString { get; set; }

        protected override ToolStripItem CreateItem()
        {
            ToolStripButton b = new ToolStripButton();
            b.Click += delegate { OnClick(EventArgs.Empty); };
            return b;
        }

        protected override void ApplyToItem(ToolStripItem i)
        {
            base.ApplyToItem(i);
            if (_keys != Keys.None && string.IsNullOrEmpty(ToolTip))
                i.ToolTipText = Text.Replace('\u00A0', ' ') + " (" + (ShortcutKeyDisplayString ?? TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(_keys)) + ")";
        }

        /// <summary>Clicks the button the way the user does: only when it is enabled.</summary>
        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }
    }

    public class RibbonToggleButton : RibbonButton
    {
        private bool _pressed;
        public event EventHandler PressedChanged;

        public bool Pressed
        {
            get { return _pressed; }
            set
            {
                if (_pressed == value) return;
                _pressed = value;
                ((ToolStripButton)Item).Checked = value;
                if (PressedChanged != null) PressedChanged(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateItem()
        {
            ToolStripButton b = (ToolStripButton)base.CreateItem();
            b.Checked = _pressed;
            return b;
        }

        protected override void OnClick(EventArgs e)
        {
            Pressed = !Pressed;
            base.OnClick(e);
        }
    }

    public class RibbonMenu : RibbonItem
    {
        public RibbonMenu()
        {
            Items = new RibbonItemCollection();
            Items.Changed += delegate { Fill(); };
        }

        public RibbonItemCollection Items { get; private set; }

        protected override ToolStripItem CreateItem() { return new ToolStripDropDownButton(); }

        private void Fill()
        {
            ToolStripDropDownButton b = (ToolStripDropDownButton)Item;
            b.DropDownItems.Clear();
            foreach (RibbonItem i in Items)
            {
                ToolStripItem ti = i.Item;
                if (ti is ToolStripButton)
                {
                    // a menu shows its buttons as menu entries that click the button
                    RibbonItem ri = i;
                    ToolStripMenuItem mi = new ToolStripMenuItem(ti.Text, ti.Image);
                    mi.Visible = i.Visible;
                    mi.Enabled = i.Enabled;
                    mi.Click += delegate { RibbonButton rb = ri as RibbonButton; if (rb != null) rb.PerformClick(); };
                    b.DropDownItems.Add(mi);
                }
                else if (i is RibbonSeparator) b.DropDownItems.Add(new ToolStripSeparator());
                else b.DropDownItems.Add(ti);
            }
        }

        internal void Refill() { Fill(); }

        internal override IEnumerable<RibbonItem> Descendants()
        {
            foreach (RibbonItem i in Items)
            {
                yield return i;
                foreach (RibbonItem d in i.Descendants()) yield return d;
            }
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        protected override ToolStripItem CreateItem() { return new ToolStripSeparator(); }
    }

    public class RibbonLabel : RibbonItem
    {
        protected override ToolStripItem CreateItem() { return new ToolStripLabel(); }
    }

    public class RibbonComboBox : RibbonItem
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler TextChanged;

        public RibbonComboBox()
        {
            Items = new RibbonItemCollection();
            Items.Changed += delegate { Fill(); };
        }

        public RibbonItemCollection Items { get; private set; }
        private ToolStripComboBox Box { get { return (ToolStripComboBox)Item; } }

        /// <summary>Caption of the box (shown as its tooltip and accessible name).</summary>
        public string Label { get; set; }

        protected override ToolStripItem CreateItem()
        {
            ToolStripComboBox c = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectedIndexChanged += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); };
            c.TextChanged += delegate { if (TextChanged != null) TextChanged(this, EventArgs.Empty); };
            return c;
        }

        protected override void ApplyToItem(ToolStripItem i)
        {
            i.Visible = Visible;
            i.Enabled = Enabled;
            // The Label is never drawn next to the box in this stub, and Text and images set on
            // the item are not applied. C1Ribbon shows the label as a caption beside the combo
            // box.
            i.ToolTipText = ToolTip ?? Label;
            i.AccessibleName = Label;
        }

        private void Fill()
        {
            Box.Items.Clear();
            foreach (RibbonItem i in Items) Box.Items.Add(i.Text);
        }

        public int SelectedIndex { get { return Box.SelectedIndex; } set { Box.SelectedIndex = value; } }
    }

    public class RibbonProgressBar : RibbonItem
    {
        private ToolStripProgressBar Bar { get { return (ToolStripProgressBar)Item; } }
        protected override ToolStripItem CreateItem() { return new ToolStripProgressBar(); }
        public int Value { get { return Bar.Value; } set { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
    }

    public class RibbonTrackBar : RibbonItem
    {
        public event EventHandler Scroll;

        private TrackBar Bar { get { return (TrackBar)((ToolStripControlHost)Item).Control; } }

        protected override ToolStripItem CreateItem()
        {
            TrackBar t = new TrackBar { AutoSize = false, Height = 22, Width = 120, TickStyle = TickStyle.None };
            t.Scroll += delegate { if (Scroll != null) Scroll(this, EventArgs.Empty); };
            return new ToolStripControlHost(t);
        }

        protected override void ApplyToItem(ToolStripItem i)
        {
            // Text, ToolTip and images are not applied to the track bar in this stub, so hovering
            // never shows a tooltip, while C1Ribbon shows an item's tooltip for a track bar as for
            // any other item.
            i.Visible = Visible;
            i.Enabled = Enabled;
        }

        public int Value { get { return Bar.Value; } set { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int StepFrequency { get { return Bar.SmallChange; } set { Bar.SmallChange = value; Bar.LargeChange = value; } }
    }
}
