/*
 * A typed list of XmlInfoText over CollectionBase, with lookup by name and removal by item.
 */
using System;
using System.Collections.Generic;

namespace XmlUtils.XmlControl
{
    internal class XmlInfoTextCollection : System.Collections.CollectionBase
    {
        public void Add(XmlInfoText value)
        {
            base.List.Add(value);
        }

        public XmlInfoText this[int index]
        {
            get
            {
                return ((XmlInfoText)(base.List[index]));
            }
        }

        public XmlInfoText FindByName(string name)
        {
            foreach (XmlInfoText c in this)
            {
                // Unlike the control collection, names must match exactly, case included; the
                // first match is returned.
                if (c.Name == name)
                    return c;
            }

            return null;
        }

        /// <summary>
        /// Removes the first item that Equals value and leaves the list unchanged if none does.
        /// </summary>
        public void RemoveAt(XmlInfoText value)
        {
            int index = 0;

            foreach (XmlInfoText c in this)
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
