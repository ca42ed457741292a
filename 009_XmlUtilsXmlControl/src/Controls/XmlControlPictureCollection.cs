/*
 * Keeps the pictures of a screen and ties their bitmaps to membership: inserting a picture loads
 * its image, removing one releases it, and clearing releases all of them. The name-based methods
 * look a picture up by ID, ignoring case. They do nothing for a name that is not found, so callers
 * can pass lists of names without checking each one first.
 */
using System;
using System.Collections;
using System.Drawing;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlPictureCollection : CollectionBase
    {

        /// <summary>
        /// OnInsert runs inside List.Add before the index is known, so the image is already loaded
        /// by the time Index is set.
        /// </summary>
        public void Add(XmlControlPicture value)
        {
            int idx = this.List.Add(value);
            XmlControlPicture p = this[idx];
            p.Index = idx;
        }

        public XmlControlPicture this[int index]
        {
            get { return (XmlControlPicture)this.List[index]; }
        }

        public XmlControlPicture this[string name]
        {
            get { return FindByName(name); }
        }

        public XmlControlPicture FindByName(string name)
        {
            foreach (XmlControlPicture p in this)
            {
                if (p.ID.ToLower() == name.ToLower())
                {
                    return p;
                }
            }
            return null;
        }

        public Bitmap Image(string name)
        {
            // Unknown names give null; a known picture loads its bitmap on first request.
            XmlControlPicture item = this[name];
            return (item != null) ? item.Image : null;
        }

        public void Load(string name)
        {
            XmlControlPicture item = this[name];
            if (item != null)
            {
                item.Load();
            }
        }

        public void Load(string[] names)
        {
            foreach (string n in names)
            {
                XmlControlPicture item = this[n];
                if (item != null)
                {
                    item.Load();
                }
            }
        }

        public void Release(string name)
        {
            XmlControlPicture item = this[name];
            if (item != null)
            {
                item.Release();
            }
        }

        public void Release(string[] names)
        {
            foreach (string n in names)
            {
                XmlControlPicture item = this[n];
                if (item != null)
                {
                    this[n].Release();
                }
            }
        }

        public void ReleaseAll()
        {
            foreach (XmlControlPicture item in this)
            {
                item.Release();
            }
        }

        /// <summary>
        /// CollectionBase calls this before the item leaves the list, so this[index] is still the
        /// picture being removed.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (index > -1 && index < Count)
            {
                this[index].Release();
            }
            base.OnRemove(index, value);
        }

        /// <summary>
        /// Loading at insert time means a picture whose file is missing is still added, just
        /// without a bitmap.
        /// </summary>
        protected override void OnInsert(int index, object value)
        {
            base.OnInsert(index, value);
            if (value == null)
            {
                return;
            }

            XmlControlPicture inp = value as XmlControlPicture;
            if (inp != null)
            {
                inp.Load();
            }
        }

        /// <summary>
        /// Bitmaps are disposed before the list is emptied, while the pictures are still reachable.
        /// </summary>
        protected override void OnClear()
        {
            ReleaseAll();
            base.OnClear();
        }
    }
}
