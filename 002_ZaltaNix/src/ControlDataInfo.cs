/*
 * Maps one WinForms control to a data column and moves a string value between the control and the
 * caller, picking the control property by the BindingType string. Assigning Item records the
 * control and its name and reads the control's Tag for insert/update/delete flags, the same
 * parsing the IUD setter uses. Value writes to or reads from the control only when a control is
 * bound and the BindingType and exact control type match one branch. Otherwise it falls back to a
 * cached string. The formats and date-type settings are only stored and returned here.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

using ZaltaNix.Inputs;

namespace ZaltaNix
{
    [Serializable()]
    [ToolboxItem(false)]
    public class ControlDataInfo
    {
        /// <summary>
        /// The bound control, or null when unbound. While null, Value only stores and returns the
        /// cached _value.
        /// </summary>
        private Control _c = null;
        private string _info = "";
        private string _type = "Text";
        private string _col = "";
        private string _name = "";
        private bool _isupdate = false;
        private bool _isinsert = false;
        private bool _isdelete = false;
        /// <summary>
        /// These three format strings are held for callers. No member of this class applies them.
        /// </summary>
        private string _numberformat = "###,###.00";
        private string _sdateformat = "yyyy.MM.dd";
        private string _ldateformat = "yyyy.MM.dd HH:mm:ss";
        private ControlDataInfoDateEnum _dttype = ControlDataInfoDateEnum.Short;

        /// <summary>
        /// The last value written through Value, or the last one read from the control. It is
        /// returned whenever no branch of the getter matches.
        /// </summary>
        private string _value = "";
        /// <summary>
        /// The raw string last assigned through IUD. Assigning Item parses the Tag into the flags
        /// but does not update this string.
        /// </summary>
        private string _iud = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlDataInfo()
        {
            Clear();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlDataInfo(Control ctrl)
        {
            // Clear runs first so a null control leaves the object in the same reset state as the
            // parameterless constructor.
            Clear();

            Item = ctrl;
        }
        /// <summary>
        /// コントロール
        /// </summary>
        public Control Item
        {
            set
            {
                if (value == null)
                {
                    // Assigning null unbinds by clearing the control, name, column and the insert
                    // and update flags.
                    Clear();
                }
                else
                {
                    _c = value;
                    _name = value.Name;
                    // The column is reset on every new control, so Column must be set after Item,
                    // not before.
                    _col = "";

                    // When the Tag is null, the insert, update and delete flags keep whatever
                    // values they had before.
                    if (value.Tag != null)
                    {
                        SetIUD(value.Tag.ToString());
                    }

                }
            }
            get
            {
                return _c;
            }
        }
        /// <summary>
        /// TAG の値を見て IUD情報を取得する
        /// </summary>
        /// <param name="value">IUD情報</param>
        private void SetIUD(string value)
        {
            // The flags are reset first so any letter absent from the string ends up false. A null
            // string leaves all three false.
            _isinsert = false;
            _isupdate = false;
            _isdelete = false;

            if (value != null)
            {
                value = value.ToUpper();

                // Matching is by letter anywhere in the upper-cased string. For example, "iu" sets
                // insert and update but not delete, and "UPDATE" sets update and delete because it
                // contains both U and D.
                _isinsert = (value.IndexOf("I") >= 0);
                _isupdate = (value.IndexOf("U") >= 0);
                _isdelete = (value.IndexOf("D") >= 0);
            }
        }
        /// <summary>
        /// 内容クリア
        /// </summary>
        public void Clear()
        {
            // Only the control, name, column and the insert and update flags are reset. The delete
            // flag, Info, BindingType, the formats, _value and _iud keep their current values.
            _c = null;
            _name = "";
            _col = "";
            _isupdate = false;
            _isinsert = false;
        }
        #region プロパティ項目

        /// <summary>
        /// 表示するデータの列情報
        /// </summary>
        [DefaultValue("")]
        public string Info
        {
            set
            {
                _info = value;

                // An empty Info falls back to the Column value at the moment of assignment. A
                // later change to Column does not change Info.
                if (value.Length <= 0)
                {
                    _info = Column;
                }
            }
            get
            {
                return _info;
            }
        }
        /// <summary>
        /// 表示するデータの形式
        /// Text か Checked か SelectedValue か Value
        /// </summary>
        [DefaultValue("Text")]
        public string BindingType
        {
            // The branches in Value compare this string exactly and case-sensitively against
            // "Text", "Checked", "SelectedValue" and "Value". Any other string binds nothing.
            set
            {
                _type = value;
            }
            get
            {
                return _type;
            }
        }
        /// <summary>
        /// 表示するデータの列情報
        /// </summary>
        [DefaultValue("")]
        public string Column
        {
            set
            {
                _col = value;
            }
            get
            {
                return _col;
            }
        }
        [DefaultValue("")]
        public string Name
        {
            set
            {
                _name = value;
            }
            get
            {
                return _name;
            }
        }
        [DefaultValue(false)]
        public bool IsUpdate
        {
            set
            {
                _isupdate = value;
            }
            get
            {
                return _isupdate;
            }
        }
        [DefaultValue(false)]
        public bool IsInsert
        {
            set
            {
                _isinsert = value;
            }
            get
            {
                return _isinsert;
            }
        }
        [DefaultValue(false)]
        public bool IsDelete
        {
            set
            {
                _isdelete = value;
            }
            get
            {
                return _isdelete;
            }
        }
        [DefaultValue("###,###.00")]
        public string NumberFormat
        {
            set
            {
                _numberformat = value;
            }
            get
            {
                return _numberformat;
            }
        }
        [DefaultValue("yyyy.MM.dd")]
        public string DateFormatShort
        {
            set
            {
                _sdateformat = value;
            }
            get
            {
                return _sdateformat;
            }
        }
        [DefaultValue("yyyy.MM.dd HH:mm:ss")]
        public string DateFormatLong
        {
            set
            {
                _ldateformat = value;
            }
            get
            {
                return _ldateformat;
            }
        }
        public ControlDataInfoDateEnum DateFormatType
        {
            set
            {
                _dttype = value;
            }
            get
            {
                return _dttype;
            }
        }

        [DefaultValue("")]
        public string Value
        {
            set
            {
                // The cache is updated before the control, so the getter can return this value
                // even when no branch below matches.
                _value = value;

                if (_c != null)
                {
                    // "Text" writes Text on any control type. The other branches require an exact
                    // GetType match, so a subclass of CheckBox or ComboBox is not written.
                    if (_type == "Text")
                    {
                        _c.Text = value;
                    }
                    else if (_type == "Checked" && (_c.GetType() == typeof(CheckBox)))
                    {
                        ((CheckBox)_c).Checked = Converts.ToBoolean(value);
                    }
                    else if (_type == "Checked" && (_c.GetType() == typeof(ucCheckBox)))
                    {
                        ((ucCheckBox)_c).Checked = Converts.ToBoolean(value);
                    }
                    else if (_type == "SelectedValue" && (_c.GetType() == typeof(ComboBox)))
                    {
                        ((ComboBox)_c).SelectedValue = value;
                    }
                    else if (_type == "SelectedValue" && (_c.GetType() == typeof(ucComboBox)))
                    {
                        ((ucComboBox)_c).SelectedValue = value;
                    }
                    else if (_type == "Value" && (_c.GetType() == typeof(ucMultiComboBox)))
                    {
                        ((ucMultiComboBox)_c).Value = value;
                    }
                }
            }
            // The getter refreshes _value from the control when a branch matches. A null reading
            // returns null and leaves the previous cache untouched.
            get
            {
                if (_c != null)
                {
                    if (_type == "Text")
                    {
                        if (_c.Text != null)
                        {
                            _value = _c.Text;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else if (_type == "Checked" && (_c.GetType() == typeof(CheckBox)))
                    {
                        // The bool is rendered through ToString, so the cached value becomes
                        // "True" or "False".
                        _value = ((CheckBox)_c).Checked.ToString();
                    }
                    else if (_type == "Checked" && (_c.GetType() == typeof(ucCheckBox)))
                    {
                        _value = ((ucCheckBox)_c).Checked.ToString();
                    }
                    else if (_type == "SelectedValue" && (_c.GetType() == typeof(ComboBox)))
                    {
                        if (((ComboBox)_c).SelectedValue != null)
                        {
                            _value = ((ComboBox)_c).SelectedValue.ToString();
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else if (_type == "SelectedValue" && (_c.GetType() == typeof(ucComboBox)))
                    {
                        if (((ucComboBox)_c).SelectedValue != null)
                        {
                            _value = ((ucComboBox)_c).SelectedValue.ToString();
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else if (_type == "Value" && (_c.GetType() == typeof(ucMultiComboBox)))
                    {
                        if (((ucMultiComboBox)_c).Value != null)
                        {
                            _value = ((ucMultiComboBox)_c).Value.ToString();
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                // Reached after a successful refresh, or with the stale cache when there is no
                // control or when the BindingType and control type match no branch.
                return _value;
            }
        }
        /// <summary>
        /// 最後に取得した IUD情報
        /// </summary>
        public string IUD
        {
            set
            {
                // The raw string is kept and then parsed, so reading IUD returns exactly what was
                // assigned, while the three flags reflect its letters.
                _iud = value;

                SetIUD(value);
            }
            get
            {
                return _iud;
            }
        }

        #endregion

    }
}
