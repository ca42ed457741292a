/*
 * Keeps XmlControlDefault entries in a CollectionBase list and finds them by position or by Name.
 * A name lookup that misses creates, appends and returns a new entry, so the name indexer never
 * yields null.
 */
using System.Collections;

namespace XmlUtils.XmlControl.Controls
{
    public sealed class XmlControlDefaultCollection : CollectionBase
    {
        public XmlControlDefaultCollection() { }
        private XmlControlDefaultCollection(int capacity) : base(capacity) { }
        public void Add(XmlControlDefault value)
        {
            List.Add(value);
        }

        public XmlControlDefault this[int index]
        {
            get
            {
                return (XmlControlDefault)List[index];
            }
        }

        public XmlControlDefault this[string name]
        {
            get
            {
                return FindByName(name);
            }
        }

        /// <summary>
        /// Linear scan comparing Name with ==. The first match wins, so a later entry with a
        /// duplicate name is never returned.
        /// </summary>
        public XmlControlDefault FindByName(string name)
        {
            foreach (XmlControlDefault xcD in this)
            {
                if (xcD.Name == name)
                {
                    return xcD;
                }
            }
            XmlControlDefault c = new XmlControlDefault();
            c.Name = name;
            Add(c);
            return c;
        }
        /// <summary>
        /// Removes only the first entry whose Equals(value) is true, using the position counted
        /// during the scan. It breaks right after removing so the enumerator never steps over the
        /// changed list. If nothing matches, nothing happens.
        /// </summary>
        public void RemoveAt(XmlControlDefault value)
        {

            int counter = 0;
            foreach (XmlControlDefault xcD in this)
            {
                if (xcD.Equals(value))
                {
                    base.RemoveAt(counter);
                    break;
                }
                counter++;
            }
        }
    }
}
