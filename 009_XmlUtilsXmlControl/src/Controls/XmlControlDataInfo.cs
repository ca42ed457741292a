/*
 * Reads a DatabaseInfo element into a name, a view name and two lists of display and value member
 * names, and exposes them through properties and the IXmlDataConnect interface. Load clears
 * earlier results, moves to the next DatabaseInfo element, and reads its child elements View,
 * DisplayMembers and ValueMembers by name, ignoring all others. The member elements hold
 * semicolon-separated text that AddRangeMembers splits into list entries. HashData turns true only
 * when Load gets through without an exception, whether or not a DatabaseInfo element was found.
 */
using System;
using System.Collections.Generic;
using XmlUtils.XmlControl.Interfaces;
using System.Xml;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlDataInfo : IXmlDataConnect
    {
        /// <summary>
        /// Display member names in file order; DisplayMembers returns this same list, so a caller
        /// that changes it changes this object.
        /// </summary>
        private List<string> _dispCol;
        private List<string> _valueCol;
        /// <summary>
        /// True after a Load that ran without an exception, even one that found no DatabaseInfo
        /// element; Clear and the start of Load set it back to false.
        /// </summary>
        private bool _hashData;
        private string _name = "";
        private string _xmlviewname = "";

        public XmlControlDataInfo()
        {
            _dispCol = new List<string>();
            _valueCol = new List<string>();
        }

        ~XmlControlDataInfo()
        {
            Clear();
        }

        public void Load(XmlReader reader)
        {
            _hashData = false;
            try
            {
                Clear();
                // ReadToFollowing searches forward from the current position for the next
                // DatabaseInfo element anywhere in the input; when there is none, the fields stay
                // cleared.
                if (reader.ReadToFollowing("DatabaseInfo"))
                {
                    _name = reader.GetAttribute("a:name");
                    // Stops at the first end tag it meets. After each ReadString the reader sits
                    // on that child's own end tag, and the next Read steps past it, so the loop
                    // normally ends at the closing DatabaseInfo tag. An unhandled child that
                    // contains elements ends the loop at its inner end tag instead.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            break;
                        }
                        else if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Name == "View")
                            {
                                _xmlviewname = reader.ReadString();
                            }
                            else if (reader.Name == "DisplayMembers")
                            {
                                string values = reader.ReadString();
                                // Entries are appended, so two DisplayMembers elements give both
                                // sets of names in order, duplicates kept.
                                AddRangeMembers(_dispCol, values);
                            }
                            else if (reader.Name == "ValueMembers")
                            {
                                string values = reader.ReadString();
                                AddRangeMembers(_valueCol, values);
                            }
                        }
                    }
                }
                _hashData = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Splits on semicolons and appends each non-empty piece: "Name;;Code;" adds Name and Code.
        /// A null string adds nothing.
        /// </summary>
        private void AddRangeMembers(List<string> members, string values)
        {
            if (values != null)
            {
                if (values.Length < 0)
                {
                    return;
                }
                string[] temp = values.Split(';');
                foreach (string value in temp)
                {
                    if (value.Length > 0)
                    {
                        members.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the lists in place rather than replacing them. The view name is not reset, so it
        /// keeps its last value until a later Load reads a View element.
        /// </summary>
        public void Clear()
        {
            _hashData = false;
            _name = "";
            _dispCol.Clear();
            _valueCol.Clear();
        }

        public bool HashData
        {
            get
            {
                return _hashData;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        #region IXmlDataConnect Members

        /// <summary>
        /// Always reports true, and assigned values are ignored.
        /// </summary>
        public bool XmlDataConnect
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public string XmlViewName
        {
            get
            {               
                return _xmlviewname;
            }
            // The value is ignored; only Load changes the view name.
            set
            {
            }
        }

        #endregion

        #region XmlControlDataInfo Members

        public List<string> DisplayMembers
        {
            get
            {
                return _dispCol;
            }
        }

        public List<string> ValueMembers
        {
            get
            {
                return _valueCol;
            }
        }

        #endregion
    }
}
