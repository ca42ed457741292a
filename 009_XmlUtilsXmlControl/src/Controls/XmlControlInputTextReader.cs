/*
 * Loads the description of a text input control from an XmlInputText element. This covers its
 * default text, input type, allowed key kinds, prompt, length limits, read-only flag, item lists,
 * a database view description and NextItem conditions. Load resets the state with Clear, reads the
 * element's children, then calls ButtonsEnabled, which shows or hides the two built-in keyboard
 * views and enables their math and decimal keys from the key flags. Items maps item text to a
 * sequence number and is filled from inline values or from a text file. LoadDataItems is called
 * separately: it puts the conditions' values into the configured view's parameters by position and
 * fills DataItems from the query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Drawing;
using DataAccess = XmlUtils.Data.DatabaseManager;
using XmlDataManager = XmlUtils.Data.XmlDataManager;
using XmlUtils.Data.SQLQuery.Parameter;
using System.IO;

namespace XmlUtils.XmlControl.Controls
{
    public sealed class XmlControlInputTextReader : XmlControlReaderBase
    {
        private bool _readonly;
        /// <summary>
        /// -1 means the XML gave no MinLength or MaxLength; Clear restores it.
        /// </summary>
        private int _minlength = -1;
        private int _maxlength = -1;
        private bool _reduce;
        private string _prompttext = "";
        private bool _promptuse;
        private string _measure = "";
        private string _default = "";
        /// <summary>
        /// Keyboard views in fixed order, lowercase then numeric. FirstView is an index into this
        /// list.
        /// </summary>
        private List<XmlKeyboardDataCollection> _kviews;
        /// <summary>
        /// Item text mapped to its position. The empty entry, when present, has 0, and listed items
        /// count from 1.
        /// </summary>
        private Dictionary<string, int> _items;
        private bool _isletter = true;
        private bool _isnumber = true;
        private bool _ismath;
        private bool _isdecimal;
        /// <summary>
        /// Index in _kviews of the first view ButtonsEnabled left visible, or -1 when it hid all of
        /// them.
        /// </summary>
        private int _first = -1;
        private int _visible;
        private string[] _values;
        private string _file = "";
        private XmlControlInputTypeEnum _type;

        private XmlControlDataInfo _dbinfo;
        private XmlControlIfCollection _ifcoll;
        /// <summary>
        /// True after a NextItem block was read without an exception.
        /// </summary>
        private bool _hashIf;
        /// <summary>
        /// Created by LoadDataItems on first use and then replaced by each query result.
        /// </summary>
        private System.Data.DataTable _dtItems;

        public XmlControlInputTextReader()
        {
            _kviews = new List<XmlKeyboardDataCollection>();

            _kviews.Clear();
            // The order fixes the indices that ButtonsEnabled counts, so FirstView is 0 for the
            // lowercase view and 1 for the numeric view.
            _kviews.Add(XmlKeyboardViewHU.KeyboardDataLowerCase());
            _kviews.Add(XmlKeyboardViewHU.KeyboardDataNumeric());

            _items = new Dictionary<string, int>();
            _dbinfo = new XmlControlDataInfo();
            _ifcoll = new XmlControlIfCollection();
        }

        ~XmlControlInputTextReader()
        {
            _kviews.Clear();
            _items.Clear();
            _dbinfo.Clear();
            if (_dtItems != null)
            {
                _dtItems.Clear();
                _dtItems.Dispose();
                _dtItems = null;
            }
            _ifcoll.Clear();
        }

        public void Load(System.Xml.XmlReader reader)
        {
            // Clear resets the fields this class owns so a second Load starts from defaults. The
            // keyboard views are kept and evaluated again by ButtonsEnabled at the end.
            Clear();

            if (reader.ReadToFollowing("XmlInputText"))
            {
                Name = reader.GetAttribute("a:name");

                // Ends at the first end tag. ReadString leaves the reader on the child's end tag,
                // which the next Read steps over, so the loop normally ends at the closing
                // XmlInputText tag.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    else if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "Text")
                        {
                            _default = reader.ReadString();
                        }
                        else if (reader.Name == "DatabaseInfo")
                        {
                            // The subtree reader starts before the DatabaseInfo element, so the
                            // ReadToFollowing inside XmlControlDataInfo.Load lands on this same
                            // element.
                            _dbinfo.Load(reader.ReadSubtree());
                            // Marks the control as data-bound once the DatabaseInfo element loaded
                            // without an exception.
                            XmlDataConnect = _dbinfo.HashData;
                        }
                        else if (reader.Name == "NextItem")
                        {
                            LoadNextItem(reader.ReadSubtree());
                        }
                        else if (reader.Name == "Location")
                        {
                            Location = new XmlControlLocation(reader).Point;
                        }
                        else if (reader.Name == "Size")
                        {
                            Size = new XmlControlSize(reader).Size;
                        }
                        else if (reader.Name == "InputType")
                        {
                            string type = reader.ReadString();
                            // The comparison is case-sensitive and anything else falls back to
                            // TEXT: "date", "" and "NUMBER" all give TEXT.
                            if (type == "DATE")
                            {
                                _type = XmlControlInputTypeEnum.DATE;
                            }
                            else if (type == "TIME")
                            {
                                _type = XmlControlInputTypeEnum.TIME;
                            }
                            else
                            {
                                _type = XmlControlInputTypeEnum.TEXT;
                            }
                        }
                        else if (reader.Name == "KeyType")
                        {
                            // Convert.ToBoolean returns false for a missing attribute, so a
                            // KeyType element without a:isnumber turns numeric keys off, while
                            // having no KeyType element keeps the default true. It accepts "True"
                            // or "false" in any case, and a value such as "1" throws
                            // FormatException out of Load.
                            _isnumber = Convert.ToBoolean(reader.GetAttribute("a:isnumber"));
                            _isletter = Convert.ToBoolean(reader.GetAttribute("a:isletter"));
                            _ismath = Convert.ToBoolean(reader.GetAttribute("a:ismath"));
                            _isdecimal = Convert.ToBoolean(reader.GetAttribute("a:isdecimal"));
                        }
                        else if (reader.Name == "PromptText")
                        {
                            string prompttext = reader.ReadString();
                            // Sets the field directly instead of going through PromptTextUse, so
                            // no italic font is applied here and the prompt is not copied into
                            // Text.
                            if (prompttext.Length > 0)
                            {
                                _promptuse = true;
                            }
                            _prompttext = prompttext;
                        }
                        else if (reader.Name == "MinLength")
                        {
                            // Non-numeric text throws FormatException, and nothing in Load catches
                            // it.
                            _minlength = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == "MaxLength")
                        {
                            _maxlength = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == "ReadOnly")
                        {
                            // Reads the text and leaves the reader on the end tag, like the other
                            // elements.
                            _readonly = XmlConvert.ToBoolean(reader.ReadString());
                            // A read-only control is disabled.
                            Enabled = !_readonly;
                        }
                        else if (reader.Name == "Reduce")
                        {
                            // XmlConvert accepts "true", "false", "1" and "0", unlike the
                            // Convert.ToBoolean used for the KeyType attributes.
                            _reduce = XmlConvert.ToBoolean(reader.ReadString());
                        }
                        else if (reader.Name == "MeasureText")
                        {
                            _measure = reader.ReadString();
                        }
                        else if (reader.Name == "Items")
                        {
                            string values = reader.ReadString();
                            if (values != null)
                            {
                                // Split keeps empty pieces: "a;;b" gives "a", "", "b".
                                _values = values.Split(';');
                            }
                            // Items and File both start with Items.Clear, so whichever element
                            // comes later decides the list.
                            LoadValues();
                        }
                        else if (reader.Name == "File")
                        {
                            _file = reader.ReadString();
                            LoadFile();
                        }
                    }
                }
            }

            // Runs after all children are read, so the KeyType flags from this Load decide the
            // keyboard state.
            ButtonsEnabled();
        }

        private void Clear()
        {
            _dbinfo.Clear();

            _hashIf = false;
            _ifcoll.Clear();

            _minlength = -1;
            _maxlength = -1;

            _readonly = false;
            _reduce = false;

            _prompttext = "";
            _promptuse = false;
            _measure = "";
            _default = "";

            // Replaced rather than cleared, so a dictionary obtained earlier through Items keeps
            // its old entries.
            _items = new Dictionary<string, int>();

            _isletter = true;
            _isnumber = true;
            _ismath = false;
            _isdecimal = false;

            _first = -1;
            _visible = 0;

            _values = null;

            _file = "";

            _type = XmlControlInputTypeEnum.TEXT;

            this.XmlDataConnect = false;
        }

        /// <summary>
        /// Walks the views in order. count is the index of the current view and advances for hidden
        /// and shown views alike, while _visible counts only the shown ones. With a letter view at
        /// index 0, a numeric view at index 1 and _isletter false, view 0 is hidden, view 1 is
        /// shown, _first becomes 1 and _visible becomes 1.
        /// </summary>
        private void ButtonsEnabled()
        {
            _first = -1;
            _visible = 0;

            int count = 0;
            foreach (XmlKeyboardDataCollection kview in _kviews)
            {
                kview.IsVisible = true;
                // The numeric test comes first, so a view that is both numeric and letter is
                // hidden when either flag is off, provided that the first matching flag is off.
                if (kview.IsNumeric && _isnumber == false)
                {
                    kview.IsVisible = false;
                    count++;
                    continue;
                }
                else if (kview.IsLetter && _isletter == false)
                {
                    kview.IsVisible = false;
                    count++;
                    continue;
                }
                // Hidden views have already continued, so this records the index of the first view
                // that stays shown.
                if (_first == -1)
                {
                    if (kview.IsVisible)
                    {
                        _first = count;
                    }
                }

                if (kview.IsNumeric)
                {
                    kview.IsMath = _ismath;
                    kview.IsDecimal = _isdecimal;
                    
                    foreach (XmlKeyboardData keyview in kview)
                    {
                        // FUNCTION2 keys follow the math flag and FUNCTION1 keys follow the
                        // decimal flag. Init is cleared only when a key's enabled state actually
                        // flips, and keys that keep their state keep their Init value.
                        if (keyview.Function == XmlKeyboardFunctionEnum.FUNCTION2)
                        {
                            if (keyview.Enabled != _ismath)
                            {
                                keyview.Init = false;
                            }
                            keyview.Enabled = _ismath;
                        }
                        else if (keyview.Function == XmlKeyboardFunctionEnum.FUNCTION1)
                        {
                            if (keyview.Enabled != _isdecimal)
                            {
                                keyview.Init = false;
                            }
                            keyview.Enabled = _isdecimal;
                        }
                    }
                }

                count++;
                _visible++;
            }
        }

        private void LoadNextItem(XmlReader reader)
        {
            // The conditions are appended to _ifcoll, so several NextItem elements add up; only
            // Clear, at the start of Load, empties it.
            _hashIf = false;

            try
            {
                while (reader.Read())
                {
                    // The reader passed in is a subtree of NextItem, so the loop also ends when
                    // that subtree has no more nodes.
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "NextItem")
                    {
                        break;
                    }
                    else if (reader.NodeType == XmlNodeType.Element && reader.Name == "If")
                    {
                        XmlControlIf xif = new XmlControlIf(reader);
                        _ifcoll.Add(xif);
                    }
                }
                _hashIf = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool LoadDataItems()
        {
            // Created before the HashData check, so DataItems is non-null after this call even
            // when it returns false early.
            if (_dtItems == null)
            {
                _dtItems = new System.Data.DataTable();
            }
            if (_dbinfo.HashData == false)
            {
                return false;
            }
            string xmlviewname = _dbinfo.XmlViewName;
            XmlUtils.Data.XmlView xmlview = XmlUtils.Data.XmlDataManager.Instance[xmlviewname];
            try
            {
                // Condition i fills view parameter i, matched only by position. A non-empty Value
                // wins over Default: with Value "" and Default "5", parameter 0 gets "5". Each
                // parameter is first set to empty.
                if (_ifcoll.Count > 0 && xmlview.Parameters.Count > 0)
                {
                    for (int i = 0; i < _ifcoll.Count; i++)
                    {
                        if (xmlview.Parameters[i] != null)
                        {
                            xmlview.Parameters[i].Value = string.Empty;

                            if (_ifcoll[i].Value.Length > 0)
                            {
                                xmlview.Parameters[i].Value = _ifcoll[i].Value;
                            }
                            else
                            {
                                xmlview.Parameters[i].Value = _ifcoll[i].Default;
                            }
                        }
                    }
                }
                // Written to the shared DataAccess instance before every query made here.
                DataAccess.Instance.MaxRecords = -1;

                _dtItems = DataAccess.Instance.GetDataTable(xmlview);
                // An empty result counts as failure, though DataItems still holds the empty table.
                if (_dtItems.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown through ErrorManager with the view name in the title, and
                // the method returns false.
                Utils.ErrorManager.Instance.Show(ex, string.Format("LoadDataItems [{0}]", xmlviewname), false);
                return false;
            }
        }

        /// <summary>
        /// Fills Items from the inline values: with empty Text and "x;y" the result is {"":0,
        /// "x":1, "y":2}. A duplicate key, such as a second empty piece, makes Dictionary.Add
        /// throw. The catch then returns false and keeps the entries added so far.
        /// </summary>
        private bool LoadValues()
        {
            Items.Clear();
            // Tests the control's Text, whereas LoadFile tests _default for the same purpose.
            if (Text.Length <= 0)
            {
                Items.Add("", 0);
            }
            if (_values == null)
            {
                return false;
            }
            try
            {
                for (int i = 0; i < _values.Length; i++)
                {
                    Items.Add(_values[i], i + 1);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each line of the file, empty lines included, becomes an item numbered from 1 after the
        /// optional empty entry. A repeated line makes Add throw, and the method returns false with
        /// the items read so far.
        /// </summary>
        private bool LoadFile()
        {
            Items.Clear();
            if (_default.Length <= 0)
            {
                Items.Add("", 0);
            }
            if (string.IsNullOrEmpty(_file))
            {
                return false;
            }
            string temp = null;
            // The file name is resolved against the folder of the executing assembly.
            string filename = XmlUtils.XmlControl.Utils.PathManager.CompleteWithPath(_file);
            try
            {
                if (System.IO.File.Exists(filename) == false)
                {
                    return false;
                }

                // Opening the stream is wrapped separately so a file that exists but can't be
                // opened returns false. The finally below still sets Text.
                System.IO.TextReader reader = null;
                try
                {
                    reader = new System.IO.StreamReader(filename, System.Text.Encoding.UTF8);
                }
                catch (Exception )
                {
                    return false;
                }
                
                using (reader)
                {
                    int i = 0;
                    do
                    {
                        temp = reader.ReadLine();
                        if (temp == null)
                        {
                            break;
                        }
                        i++;
                        Items.Add(temp, i);
                    } while (true);
                    reader.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every path after the empty-name check, so Text becomes _default whenever
                // a file name was given, whether or not the file loaded.
                this.Text = _default;
            }
        }

        public XmlControlDataInfo DatabaseInfo
        {
            get
            {
                return _dbinfo;
            }
        }

        public System.Data.DataTable DataItems
        {
            get
            {
                return _dtItems;
            }
        }

        public string DisplayMembers
        {
            get
            {
                // Only the first configured display member is returned, or an empty string when
                // there is none.
                if (_dbinfo.DisplayMembers.Count <= 0)
                {
                    return string.Empty;
                }
                return _dbinfo.DisplayMembers[0];
            }
        }

        public string ValueMembers
        {
            get
            {
                if (_dbinfo.ValueMembers.Count <= 0)
                {
                    return string.Empty;
                }
                // Only the first configured value member is returned, or an empty string when
                // there is none.
                return _dbinfo.ValueMembers[0];
            }
        }

        public string Default
        {
            get
            {
                return _default;
            }
            set
            {
                _default = value;
            }
        }

        public XmlControlInputTypeEnum InputType
        {
            get
            {
                return _type;
            }
        }

        public List<XmlKeyboardDataCollection> KeyboardDataViews
        {
            get
            {
                return _kviews;
            }
        }

        public bool HashIf
        {
            get
            {
                return _hashIf;
            }
        }

        public XmlControlIfCollection If
        {
            get
            {
                return _ifcoll;
            }
            set
            {
                _ifcoll = value;
            }
        }

        public string PromptText
        {
            get
            {
                return _prompttext;
            }
            set
            {
                _prompttext = value;
                // Text is overwritten only while the prompt is in use and the new prompt is not
                // empty.
                if (PromptTextUse == true)
                {
                    if (string.IsNullOrEmpty(PromptText) == false)
                    {
                        this.Text = value;
                    }
                }
            }
        }

        private bool PromptTextUse
        {
            get
            {
                return _promptuse;
            }
            set
            {
                // Rebuilds the font from the current name and size, which drops any other style
                // such as bold when switching to italic or regular.
                _promptuse = value;
                if (value)
                {
                    this.Font = new System.Drawing.Font(Font.Name, Font.Size, FontStyle.Italic);      /* Font.Italic          */
                }
                else
                {
                    this.Font = new System.Drawing.Font(Font.Name, Font.Size, FontStyle.Regular);     /* Font.Regular         */
                }
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _readonly;
            }
        }

        public int FirstView
        {
            get
            {
                return _first;
            }
        }

        /// <summary>
        /// Returns the live dictionary that the item loaders fill; the next Load replaces it with a
        /// new one.
        /// </summary>
        public Dictionary<string, int> Items
        {
            get
            {
                return _items;
            }
        }

        public int MaxLength
        {
            get
            {
                return _maxlength;
            }
        }

        public int MinLength
        {
            get
            {
                return _minlength;
            }
        }

        public string MeasureText
        {
            get
            {
                return _measure;
            }
        }

        public bool Reduce
        {
            get
            {
                return _reduce;
            }
        }

        /// <summary>
        /// Number of keyboard views left visible by the last ButtonsEnabled.
        /// </summary>
        public int Visibled
        {
            get
            {
                return _visible;
            }
        }
    }
}
