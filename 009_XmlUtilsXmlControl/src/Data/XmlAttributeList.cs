/*
 * Wraps an untyped ArrayList as an ICollection of XmlAttribute and adds lookup by index and by
 * case-insensitive name. Items enter only through Add and AddRange, which take XmlAttribute, so
 * the indexers and enumerators can cast every element back. The null checks on the inner list give
 * empty-collection answers: zero count, false from Contains and Remove, and no-op for the rest.
 */
using System.Xml;
using System.Collections; // For the ArrayList
using System.Collections.Generic;

namespace XmlUtils.XmlControl.Data
{
    public class XmlAttributeList : ICollection<XmlAttribute>
    {
        private ArrayList _attribList;
        public XmlAttributeList()
        {
            _attribList = new ArrayList();
        }
        /////////////////////////////////////////////

        /// <summary>
        /// Adds the elements of the specified collection to the end of the XmlAttributeList.
        /// </summary>
        /// <param name="items"> The XmlAttribute array to be added </param>
        public void AddRange(XmlAttribute[] items)
        {
            if (this._attribList == null) return;

            this._attribList.AddRange(items);
        }
        /////////////////////////////////////////////

        /// <summary>
        /// Gets the XmlAttribute at the specified index.
        /// </summary>
        /// <param name="index"> The index'd element </param> 
        public XmlAttribute this[int index]
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the ArrayList
            // instead of returning null.
            get
            {
                return (XmlAttribute)_attribList[index];
            }
        }
        /////////////////////////////////////////////

        /// <summary>
        /// Returns an XmlAttribute from the Attribute list
        /// That matches the inputted name
        /// </summary>
        /// <param name="name">
        /// An XmlAttribute name.
        /// </param>
        public XmlAttribute this[string name]
        {
            // Lower-cases both sides with the current culture, so "ID" matches an attribute named
            // "id". The first match is returned, and null means none. A null name returns null on
            // an empty list but throws once there is an attribute to compare against.
            get
            {
                foreach (XmlAttribute attrib in this)
                {
                    if (attrib.Name.ToLower() == name.ToLower())
                    {
                        return attrib;
                    }
                }
                return null;
            }
        }

        #region ICollection<XmlAttribute> Members

        public void Add(XmlAttribute item)
        {
            if (this._attribList == null) return;

            this._attribList.Add(item);
        }

        public void Clear()
        {
            if (this._attribList == null) return;

            this._attribList.Clear();
        }

        public bool Contains(XmlAttribute item)
        {
            if (this._attribList == null) return false;
            return this._attribList.Contains(item);
        }

        public void CopyTo(XmlAttribute[] array, int arrayIndex)
        {
            if (this._attribList == null) return;

            this._attribList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                if (this._attribList == null) return 0;
                return this._attribList.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                if (this._attribList == null) return false;
                return false;
            }
        }

        public bool Remove(XmlAttribute item)
        {
            if (this._attribList == null) return false;
            // Any exception from the inner removal is turned into a false result instead of being
            // passed on.
            try
            {
                this._attribList.Remove(item);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region IEnumerable<XmlAttribute> Members

        /// <summary>
        /// Yields straight from the inner ArrayList, so adding or removing items during a foreach
        /// over this collection makes the ArrayList enumerator throw on its next step.
        /// </summary>
        public IEnumerator<XmlAttribute> GetEnumerator()
        {
            foreach (XmlAttribute attrib in _attribList)
            {
                yield return attrib;
            }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Repeats the same walk for callers that only see the non-generic IEnumerable, such as
        /// old-style foreach over an object.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (XmlAttribute attrib in _attribList)
            {
                yield return attrib;
            }
        }

        #endregion
    }
}
