/*
 * Holds the entries of one menu together with the menu's own layout: its name, position and size,
 * how many entries show at once and the selection mode. Add stamps each entry with the position it
 * was stored at, and the string and range overloads route through that same Add. Lookups by name
 * or by text walk the list in order and return the first match, ignoring case. Clearing the
 * collection first clears every entry.
 */
using System.Collections;
using System.Drawing;
using System;
using System.Xml.Serialization;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlMenuItemCollection : CollectionBase
    {
        private string _name = "";
        private Size _size = Size.Empty;
        private Point _location = Point.Empty;
        /// <summary>
        /// Five entries are shown at once unless a caller changes it; the menu starts in
        /// multi-select mode.
        /// </summary>
        private int _itemsDisplay = 5;
        private XmlControlSelectTypeEnum _seltype = XmlControlSelectTypeEnum.MULTI;

        public XmlControlMenuItemCollection() : base()
        {
        }

        public XmlControlMenuItemCollection(int capacity) : base(capacity)
        {
        }

        public string Name
        {
            get { return _name; } set { _name = value; }
        }

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public int ItemsDisplayed
        {
            get { return _itemsDisplay; }
            set { _itemsDisplay = value; }
        }

        public XmlControlSelectTypeEnum SelectType
        {
            get { return _seltype; }
            set { _seltype = value; }
        }

        /// <summary>
        /// Index is assigned only here; removing or replacing an entry later leaves the other
        /// entries' Index values as they were.
        /// </summary>
        public void Add(XmlControlMenuItem value)
        {
            int idx = this.List.Add(value);
            XmlControlMenuItem p = this[idx];
            p.Index = idx;
        }

        /// <summary>
        /// Each string becomes a new entry with that text, added in array order; for example
        /// {"Open","Save"} added to an empty list gives indexes 0 and 1.
        /// </summary>
        public void Add(string[] value)
        {
            foreach (string t in value)
            {
                XmlControlMenuItem c = new XmlControlMenuItem();
                c.Text = t;
                this.Add(c);
            }
        }

        /// <summary>
        /// Items pass through Add one at a time, so each one's Index is overwritten with its
        /// position in this collection.
        /// </summary>
        public void AddRange(XmlControlMenuItemCollection value)
        {
            foreach (XmlControlMenuItem item in value)
            {
                this.Add(item);
            }
        }

        public XmlControlMenuItem this[int index]
        {
            get
            {
                return (XmlControlMenuItem)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }

        public XmlControlMenuItem this[string name]
        {
            get { return FindByName(name); }
        }

        /// <summary>
        /// Matches on Text as a whole string, ignoring case: "open" finds "Open" but not "Open
        /// file"; a null name or a null item text throws.
        /// </summary>
        public XmlControlMenuItem FindByName(string name)
        {
            foreach (XmlControlMenuItem item in this)
            {
                if (item.Text.ToLower() == name.ToLower())
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Substring match ignoring case where the first hit wins: "ope" finds both "Open" and
        /// "Reopen", whichever comes first in the list.
        /// </summary>
        public XmlControlMenuItem FindByText(string text)
        {
            foreach (XmlControlMenuItem item in this)
            {
                string s1 = item.Text.ToLower();
                string s2 = text.ToLower();
                if (s1.IndexOf(s2) != -1)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs before the list is emptied, so each entry can clear its own content while it is
        /// still reachable.
        /// </summary>
        protected override void OnClear()
        {
            foreach (XmlControlMenuItem c in this)
            {
                c.Clear();
            }
            base.OnClear();
        }
    }
}
