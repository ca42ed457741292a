/*
 * A typed list of XmlControlBase over CollectionBase, adding lookup by name and removal by item.
 */
using System;
using System.Collections.Generic;

namespace XmlUtils.XmlControl
{
    public class XmlControlBaseCollection : System.Collections.CollectionBase
    {
        public void Add(XmlControlBase value)
        {
            base.List.Add(value);
        }

        public XmlControlBase this[int index]
        {
            get
            {
                return ((XmlControlBase)(base.List[index]));
            }
        }

        public XmlControlBase FindByName(string name)
        {
            // Names are compared after ToLower, so "Ok" finds a control named "OK"; the first
            // match wins.
            foreach (XmlControlBase c in this)
            {
                if (c.Name.ToLower() == name.ToLower())
                    return c;
            }

            return null;
        }

        /// <summary>
        /// Removes only the first item that Equals value, tracking its position by hand; nothing
        /// happens when none matches.
        /// </summary>
        public void RemoveAt(XmlControlBase value)
        {
            int index = 0;

            foreach (XmlControlBase c in this)
            {
                if (c.Equals(value))
                {
                    base.RemoveAt(index);
                    break;
                }

                index++;
            }
        }
    }
}
