/*
 * Holds one named value with its display text, column name, database value, attributes and change
 * tracking. Empty Text, ColumnName and DBValue fall back to Name, Name and Value. The first Value
 * assignment, or ClearValue, fixes a baseline that IsNewValue compares against.
 */
using System;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Data
{
	public class XmlControlValue
	{
		private Type _sType = typeof(String);
		private XmlControlValueTypeEnum _type;

		private XmlAttributeList _attribs = new XmlAttributeList();
		private String _name = "";
		private String _text = String.Empty;
		private Int32 _index = -1;
		private Int32 _relIndex = -1;
		private Int32 _length = -1;
		private String _value = "";
		private String _oldValue;
		private String _dbValue = String.Empty;
		private String _default = String.Empty;
		private String _colname = String.Empty;

		public XmlAttributeList Attributes
		{
			get
			{
				return this._attribs;
			}
			set
			{
				this._attribs = value;
			}
		}
		/// <summary>
		/// Null or empty column name falls back to Name, so a value named "City" with no column set
		/// reports "City".
		/// </summary>
		public String ColumnName
		{
			get
			{
				if (String.IsNullOrEmpty(this._colname))
				{
					return this._name;
				}
				return this._colname;
			}
			set
			{
				this._colname = value;
			}
		}
		public Boolean Data
		{
			get;
			set;
		}
		public String Default
		{
			get
			{
				return this._default;
			}
			set
			{
				this._default = value;
			}
		}
		/// <summary>
		/// A null or empty stored database value falls back to the current Value.
		/// </summary>
		public String DBValue
		{
			get
			{
				if (String.IsNullOrEmpty(this._dbValue))
				{
					return this._value;
				}
				return this._dbValue;
			}
			set
			{
				this._dbValue = value;
			}
		}
		public Boolean First
		{
			get;
			set;
		}
		public Boolean HashAttributes
		{
			get;
			set;
		}
		public Boolean HashItems
		{
			get;
			set;
		}
		public Boolean HashContainTables
		{
			get;
			set;
		}
		public Int32 Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}
		/// <summary>
		/// Compares Value with the baseline recorded by the first assignment or by ClearValue; a
		/// baseline that was never set compares as null.
		/// </summary>
		public Boolean IsNewValue
		{
			get
			{
				if (!String.Equals(this._oldValue, this._value))
				{
					return true;
				}
				return false;
			}
		}
		public String[] Items
		{
			get;
			set;
		}
		public Int32 Length
		{
			get
			{
				return this._length;
			}
			set
			{
				this._length = value;
			}
		}
		public String Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		public Boolean ReadOnly
		{
			get;
			set;
		}
		public Int32 RelativIndex
		{
			get
			{
				return this._relIndex;
			}
			set
			{
				this._relIndex = value;
			}
		}
		public Type SystemType
		{
			get
			{
				return this._sType;
			}
			set
			{
				this._sType = value;
			}
		}
		/// <summary>
		/// Null or empty text falls back to Name, so an unlabelled value still shows something.
		/// </summary>
		public String Text
		{
			get
			{
				if (String.IsNullOrEmpty(this._text))
				{
					return this._name;
				}
				return this._text;
			}
			set
			{
				this._text = value;
			}
		}
		public XmlControlValueTypeEnum Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		public String Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				// The baseline is taken only while it is still null, so later assignments keep it.
				// Example: Value = "a" then "b" gives baseline "a" and IsNewValue true; setting
				// "a" again makes it false.
				if (this._oldValue == null)
				{
					this._oldValue = value;
				}
			}
		}

		public void ClearValue()
		{
			this._attribs = new XmlAttributeList();
			this.HashAttributes = false;
			this._value = "";
			// The baseline becomes an empty string rather than null, so the next Value assignment
			// is not taken as the baseline. Assigning "x" after ClearValue leaves IsNewValue true.
			this._oldValue = String.Empty;
			this._dbValue = String.Empty;
		}
	}
}
