/*
 * Keeps an ordered list of XmlControlInfo entries, each stamped with its list position, and turns
 * a chosen entry into the live control held by a shared XmlControlsManager. Every navigation
 * method (by name, index, first, last, previous or next) goes through GetManagerControl, which
 * creates the manager's current control once, later only replaces its contents from the entry's
 * XML, then calls the manager's Read and remembers the entry. Translate turns the visible entries,
 * recursively, into a menu item collection. A manager must be set through the constructor or
 * SetManager before navigating or translating.
 */
using System;
using System.Collections;
using System.Drawing;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls {
    public sealed class XmlControlInfoCollection : CollectionBase {

        #region privat fields

        private XmlControlsManager _manager;
        /// <summary>
        /// Entry last turned into a control; GetNextControl counts on from its Index, and a failed
        /// load resets it to null.
        /// </summary>
        private XmlControlInfo _curr;

        private string _name = "";
        private Size _size = new Size(-1, -1);
        private Point _location = new Point(0, 0);

        private XmlControlSelectTypeEnum _seltype = XmlControlSelectTypeEnum.MULTI;

        #endregion

        #region construktor

        public XmlControlInfoCollection()
        {
            _manager = null;
        }

        public XmlControlInfoCollection(XmlControlsManager manager)
        {
            _manager = manager;
        }

        ~XmlControlInfoCollection()
        {
            Clear();
        }

        #endregion

        public XmlControlsManager SetManager {
            set { _manager = value; }
        }

        public string Name {
            set { _name = value; }
            get { return _name; }
        }

        public Point Location {
            set { _location = value; }
            get { return _location; }
        }

        public Size Size {
            set { _size = value; }
            get { return _size; }
        }

        public XmlControlSelectTypeEnum SelectType {
            set { _seltype = value; }
            get { return _seltype; }
        }

        public void Add(XmlControlInfo value)
        {
            var idx = List.Add(value);
            // Index is assigned only here; removing an entry leaves the Index values of the later
            // entries unchanged.
            this[idx].Index = idx;
        }

        public XmlControlInfo this[int index] {
            get { return (XmlControlInfo)List[index]; }
        }

        public XmlControlInfo this[string name] {
            get { return FindByName(name); }
        }

        public XmlControlInfo FindByName(string name)
        {
            foreach (XmlControlInfo i in this) {
                // Matching ignores case by lowering both sides, and the first match in list order
                // wins, so a later entry with a duplicate name is never found by name.
                if (i.Name.ToLower() == name.ToLower()) return i;
            }
            return null;
        }

        #region methodes

        public XmlControlBase GetControl(string name)
        {
            XmlControlInfo info = FindByName(name);
            if (info == null) return null;
            return GetManagerControl(info);
        }

        public XmlControlBase GetControl(int index)
        {
            XmlControlInfo info = this[index];
            if (info == null) return null;
            return GetManagerControl(info);
        }

        public XmlControlBase GetFirstControl()
        {
            XmlControlInfo info = this[0];
            if (info == null) return null;
            return GetManagerControl(info);
        }

        public XmlControlBase GetPreviousControl()
        {
            if (_manager.CurrentControl == null) return null;
            XmlControlInfo info = this[_manager.CurrentControl.PreviousItem];
            if (info == null) return null;
            return GetManagerControl(info);
        }

        public XmlControlBase GetNextControl()
        {
            if (_manager.CurrentControl == null || _curr == null) return null;
            XmlControlBase c = _manager.CurrentControl;
            int idx = _curr.Index;
            XmlControlInfo info = null;
            // Without conditional next items, the next entry by position is taken, clamped to the
            // last one: with 3 entries and the current entry at Index 2, idx becomes 3 and is cut
            // back to 2, so the last control loads again. With conditions, the control's NextItem
            // name decides, and an empty name returns null.
            if (c.NextItemInfos.If.Count <= 0) {
                idx++;
                if (idx > Count - 1) idx = Count - 1;
                info = this[idx];
            }
            else {
                string nextitem = c.NextItem;
                if (String.IsNullOrEmpty(nextitem)) return null;
                info = this[nextitem];
            }

            if (info == null) return null;
            return GetManagerControl(info);
        }

        public XmlControlBase GetLastControl()
        {
            XmlControlInfo info = this[Count - 1];
            if (info == null) return null;
            return GetManagerControl(info);
        }

        private XmlControlBase GetManagerControl(XmlControlInfo info)
        {
            try {
                XmlControlBase cbase = null;
                // The first call creates the control from the entry's XML and registers it with
                // the manager; later calls reuse that same control and only swap its child
                // controls.
                if (_manager.CurrentControl == null) {
                    cbase = new XmlControlBase(info.Reader, _manager);
                    _manager.CurrentControl = cbase;
                }
                else {
                    _manager.CurrentControl.ReplaceControls(info.Reader);
                    cbase = _manager.CurrentControl;
                }
                cbase.Name = info.Name;
                _manager.Read();
                _curr = info;
                return cbase;
            }
            catch {
                _curr = null;
                return null;
            }
        }

        /// <summary>
        /// Walks the list with a counter and removes only the first entry that Equals the given
        /// one; if there is no such entry, nothing changes.
        /// </summary>
        public void RemoveAt(XmlControlInfo value)
        {
            int idx = 0;
            foreach (XmlControlInfo i in this) {
                if (i.Equals(value)) {
                    RemoveAt(idx);
                    break;
                }
                idx++;
            }
        }

        protected override void OnClear()
        {
            // Clears each entry's children before the list itself is emptied.
            foreach (XmlControlInfo i in this) { i.Clear(); }
            base.OnClear();
        }

        #region trandlate

        public XmlControlMenuItemCollection Translate()
        {
            try {
                var mics = new XmlControlMenuItemCollection();

                foreach (XmlControlInfo i in this) {
                    // Hidden entries are skipped; an entry with children becomes a submenu built
                    // by recursion, while a leaf carries the entry itself in Tag.
                    if (i.Hide == false) {
                        var hmi = new XmlControlMenuItem();

                        hmi.Name = i.Name;
                        hmi.Text = i.Text + "/n...";
                        if (i.Items.Count > 0) hmi.SubItems = i.Items.Translate();
                        else hmi.Tag = i;

                        mics.Add(hmi);
                    }
                }

                // Layout and select settings are copied only when at least one item was produced;
                // an empty result keeps the collection's defaults.
                if (mics.Count > 0) {
                    mics.Name = Name;
                    mics.Location = _location;
                    mics.Size = _size;
                    mics.ItemsDisplayed = _manager.VisualParam.ButtonCount;
                    mics.SelectType = SelectType;
                }

                return mics;
            }
            catch (Exception exc) {
                ErrorManager.Instance.Show(exc, "ControlInfoTranslate");
                return new XmlControlMenuItemCollection();
            }
        }

        #endregion

        #endregion

    }
}
