/*
 * Loads a fixed-structure XML parameter file whose root is "Properties", with "item" elements
 * grouped under "group" elements, and answers typed lookups by an item's "name" or "id" attribute.
 * XmlLoad reads the file into _doc, decrypting it in place when asked, and gathers the grouped
 * items into _parm, which every GetParam and SetParam method scans. Setters edit those nodes
 * directly, and XmlSave then writes the whole document back, saving an encrypted copy when
 * Decrypting is set. Lookups only succeed after GetParameters or RefreshParameters has loaded the
 * file. ShowDialog instead hands the file to an XmlPropertiesControl for interactive editing, and
 * failures are reported through return values with the message kept in Error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XmlUtils.Xmls;
using XmlUtils.Editors;
using System.IO;
using System.Drawing;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Data;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using XmlUtils.Drawing;

namespace XmlUtils.XmlProperties
{
	/// <summary>
	/// Keeps the loaded document and item array as instance state, so one manager serves one file
	/// at a time; changing XmlFile does not reload anything until GetParameters or
	/// RefreshParameters is called.
	/// </summary>
	public class XmlPropertiesManager
	{
		#region Paraméterek
		/// <summary>
		/// Static, so it switches debug message boxes on for every manager at once; Info consults
		/// it for messages marked as debug.
		/// </summary>
		[Category("_Egyedi Paraméterek"), DefaultValue(false), Description("Hiba keresési mód")]
		public static bool Debug
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the message of the last failure; most operations reset it to empty when they
		/// start, so it only describes the latest call.
		/// </summary>
		string _error = "";
		[Description("Hiba szövege (Csak olvasható!)"), DefaultValue(""), Category("_Egyedi Paraméterek")]
		public string Error
		{
			get { return _error; }
		}

		/// <summary>
		/// File name, or a rooted path, that CompletePath combines with XmlPath.
		/// </summary>
		string _file = "";
		[Description("A paraméter file neve (kötött szerkezetű XML!!!)."), DefaultValue(""), Category("_Egyedi Paraméterek")]
		public string XmlFile
		{
			get { return _file; }
			set 
			{ 
				// Title is filled from the file name only while it is still null, so a Title set
				// earlier survives a later file change.
				_file = value;
				if (Title == null)
					Title = Path.GetFileName(_file); 
			}
		}

		/// <summary>
		/// When empty, CompletePath falls back to the application startup directory.
		/// </summary>
		string _path = "";
		[Description("A paraméter file elérési útvonala (ha nincs megadva akkor a futtató könytár!)"), Category("_Egyedi Paraméterek"), DefaultValue("")]
		public string XmlPath
		{
			get { return _path; }
			set { _path = value; }
		}

		/// <summary>
		/// Left null until XmlFile or a ShowDialog overload fills it from the file name.
		/// </summary>
		[Category("Egyedi Paraméterek"), Description("Az ablak és üzeneteinek fejléce.")]
		public string Title
		{
			get;
			set;
		}
		
		[DefaultValue(false), Description("Fejléc kerüljön megjelenítésre a szerkesztőben nem az ID?")]
		public bool TitleDisplayText
		{
			get;
			set;
		}

		/// <summary>
		/// When true, XmlLoad decrypts the document after loading and XmlSave writes an encrypted
		/// copy, both using the key from the "XmlProperties" container.
		/// </summary>
		[DefaultValue(false), Description("Fel kell-e oldani titkosítást?")]
		public bool Decrypting
		{
			get;
			set;
		}

		/// <summary>
		/// Handed to the editor control as its PropertySort when ShowDialog opens it.
		/// </summary>
		PropertySort _sort = PropertySort.CategorizedAlphabetical;
		[DefaultValue(typeof(PropertySort), "CategorizedAlphabetical"), Category("_Egyedi Paraméterek"), Description("Paraméterek rendezési módja")]
		public PropertySort PropertySort
		{
			get { return _sort; }
			set { _sort = value; }
		}

		/// <summary>
		/// Also gates the hide box: ShowDialog enables that box only when this is true and the
		/// dialog runs in admin mode.
		/// </summary>
		bool _showstatus = true;
		[Category("_Egyedi Paraméterek"), DefaultValue(true), Description("A státuszbár látszódjon-e?")]
		public bool ShowStatusBar
		{
			get { return _showstatus; }
			set { _showstatus = value; }
		}

		bool _showtool = true;
		[DefaultValue(true), Category("_Egyedi Paraméterek"), Description("A toolbár látszódjon-e?")]
		public bool ShowToolBar
		{
			get { return _showtool; }
			set { _showtool = value; }
		}

		/// <summary>
		/// Becomes true only after XmlLoad fills the item array or ShowDialog's control loads the
		/// file; each attempt first sets it false, so a failed reload leaves it false.
		/// </summary>
		[Description("Paraméterek betöltődtek-e? (Csak olvasható!)"), DefaultValue(false), Category("_Egyedi Paraméterek")]
		public bool HashParameters
		{
			get;
			private set;
		}

		/// <summary>
		/// Passed unchanged to the control's XmlLoadFile in ShowDialog.
		/// </summary>
		public DataSet ContainTables
		{
			get;
			set;
		}

		/// <summary>
		/// A call with debug true is suppressed unless the static Debug flag is on, and then
		/// returns DialogResult.None without showing anything.
		/// </summary>
		internal static DialogResult Info(string text, bool debug)
		{
			if (!Debug && debug)
				return DialogResult.None;
			return MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#region Változók
		/// <summary>
		/// _parm holds references to item nodes inside _doc, so attribute changes made through
		/// _parm are changes to _doc itself.
		/// </summary>
		XmlDocument _doc;
		XmlNode[] _parm;

		/// <summary>
		/// A private backing delegate lets ShowDialog attach the same subscribers to the editor
		/// control and detach them after the dialog closes.
		/// </summary>
		private event ValueChangedEventHandler valueChanged;
		public event ValueChangedEventHandler ValueChanged
		{
			add { valueChanged += value; }
			remove { valueChanged -= value; }
		}
		#endregion

		#region Konstructors and destructors
		public XmlPropertiesManager()
		{
		}
		#endregion

		#region Local methods
		/// <summary>
		/// A missing name or missing file returns false with a message in Error; a root other than
		/// "Properties" returns false with Error left empty, and exceptions during loading are
		/// caught into Error.
		/// </summary>
		private bool XmlLoad()
		{
			HashParameters = false;
			_error = string.Empty;
			string path = CompletePath;
			if (_file.Length <= 0)
			{
				_error = "Nincs megadva fájl!";
				return false;
			}
			if (!File.Exists(path))
			{
				_error = string.Format("A megadott fájl {0} nem létezik!", path);
				return false;
			}
			try
			{
				Info(path, true);
				_doc = new XmlDocument();
				// With no resolver, Load does not fetch external resources such as DTDs referenced
				// by the file.
				_doc.XmlResolver = null;
				_doc.PreserveWhitespace = false;
				_doc.Load(path);
				// Decryption runs before the root check, so the check sees the decrypted element.
				if (Decrypting)
					if (!Decrypt(_doc))
						return false;
				XmlElement rn = _doc.DocumentElement;
				if (rn.Name != "Properties") return false;
				XmlNodeList gns = rn.GetElementsByTagName("group");
				XmlNodeList nl;
				// The array is sized only when null, to the count of every "item" descendant of
				// the root; a reload through GetParameters() keeps the old size, which is why
				// RefreshParameters and GetParameters(filename) null it first. The initial length
				// of 100 is replaced at once by the resize.
				if (_parm == null)
				{
					_parm = new XmlNode[100];
					nl = rn.GetElementsByTagName("item");
					Array.Resize(ref _parm, nl.Count);
					nl = null;
				}
				Array.Clear(_parm, 0, _parm.Length);
				int pl = 0;
				int i;
				// Only "item" elements that are direct children of a "group" are collected, in
				// document order. Example: groups holding 3 and 2 items plus one loose item give
				// length 6 with slots 0 to 4 filled and slot 5 null. If the file gained grouped
				// items without a resize, the index overflows and the catch reports it.
				for (i = 0; i < gns.Count; i++)
				{
					XmlNodeList unl = gns[i].SelectNodes("item");
					for (int j = 0; j < unl.Count; j++)
					{
						_parm[pl] = unl[j];
						pl++;
					}
				}
				HashParameters = true;
			}
			catch (Exception ex)
			{
				_error = ex.ToString();
			}
			return HashParameters;
		}

		/// <summary>
		/// Writes the document after a setter has changed an item in place; the node is found again
		/// among grouped items by comparing the given attribute ("id" or "name") exactly and
		/// case-sensitively, and only the first match is used. Returns false when nothing matched
		/// or on any exception.
		/// </summary>
		private bool XmlSave(XmlNode node, string attrib)
		{
			_error = string.Empty;
			if (node == null)
			{
				_error = string.Format("Nincs hova menteni! [{0}]", attrib);
				return false;
			}
			try
			{
				XmlElement rn = _doc.DocumentElement;
				if (rn.Name != "Properties") return false;
				XmlNodeList gns = rn.GetElementsByTagName("group");
				bool change = false;
				for (int i = 0; i < gns.Count; i++)
				{
					XmlNode gn = gns[i];
					XmlNodeList unl = gns[i].SelectNodes("item");
					for (int j = 0; j < unl.Count; j++)
					{
						string _att = "";
						if (XmlHandler.GetAttributeValue(unl[j], attrib, ref _att))
						{
							string val = "";
							if (XmlHandler.GetAttributeValue(node, attrib, ref val))
							{
								if (_att == val)
								{
									// This break only leaves the inner loop; the change flag then
									// stops the outer loop.
									gns[i].ReplaceChild(node, unl[j]);
									change = true;
									break;
								}
							}
						}
					}
					if (change)
					{
						rn.ReplaceChild(gns[i], gn);
						break;
					}
				}
				if (change)
				{
					if (Decrypting)
					{
						// A deep clone is encrypted so that _doc stays decrypted in memory for
						// later lookups and saves.
						XmlDocument enc = (XmlDocument)_doc.CloneNode(true);
						System.Security.Cryptography.CspParameters cspParams = new System.Security.Cryptography.CspParameters();
						cspParams.KeyContainerName = "XmlProperties";
						System.Security.Cryptography.RSACryptoServiceProvider rsaKey = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);
						try
						{
							XmlSecurity.Encrypt(enc, "Properties", "Encrypting", rsaKey, "RSA");
							enc.Save(CompletePath);
						}
						finally
						{
							// The key is cleared in finally so this runs even when encryption or
							// saving throws; that exception then reaches the outer catch.
							rsaKey.Clear();
						}
						return true;
					}
					_doc.Save(CompletePath);
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				_error = ex.ToString();
				return false;
			}
		}
		#endregion

		#region Objecty variables
		/// <summary>
		/// Path.Combine returns _file unchanged when it is rooted, so an absolute XmlFile ignores
		/// both XmlPath and the startup directory.
		/// </summary>
		string CompletePath
		{
			get
			{
				if (string.IsNullOrEmpty(_path))
					return Path.Combine(CurrentPath, _file);
				return Path.Combine(_path, _file);
			}
		}

		private static string applicationpath;
		/// <summary>
		/// Reads Application.StartupPath once and caches it in a static field shared by all
		/// instances.
		/// </summary>
		public static string CurrentPath
		{
			get
			{
				if (applicationpath == null)
					applicationpath = Application.StartupPath;
                return applicationpath;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Paraméterek beolvasása az xml file-ből
		/// </summary>
		/// <returns></returns>
		public bool RefreshParameters()
		{
			// Clearing the array makes XmlLoad size it again, so items added to the file since the
			// last load fit.
			_parm = null;
			return GetParameters();
		}

		/// <summary>
		/// Paraméterek beolvasása az xml file-ből
		/// </summary>
		/// <returns></returns>
		public bool GetParameters()
		{
			// Reuses the existing array size; RefreshParameters is the variant that resizes it
			// when the file may hold more items.
			return XmlLoad();
		}

		/// <summary>
		/// Paraméterek beolvasása az xml file-ből
		/// </summary>
		/// <param name="filename">Az  xml file neve</param>
		/// <returns></returns>
		public bool GetParameters(string filename)
		{
			// A null or empty name returns false without touching Error or the current file.
			if (filename == null || filename.Length <= 0)
				return false;
			// The backing field is set directly, so unlike the XmlFile setter this does not fill
			// Title.
			_file = filename;
			_parm = null;
			return GetParameters();
		}

		/// <summary>
		/// Paraméter érték lekérése
		/// </summary>
		/// <typeparam name="T">Paraméter típusa</typeparam>
		/// <param name="name">Paraméter neve</param>
		/// <param name="defvalue">Paraméter default értéke</param>
		/// <returns></returns>
		public T GetParamValue<T>(string name, T defvalue)
		{
			_error = "";
			// defvalue must be non-null because its runtime type is checked, and T must equal that
			// exact type: T as object with "abc" as default throws InvalidCastException.
			if (defvalue == null)
			{
				_error = string.Format("A default érték nem lehet null! [{0}]", name);
				throw new NullReferenceException(_error);
			}
			if (typeof(T) != defvalue.GetType())
			{
				_error = string.Format("Eltérő változó típusok! ({2})[{0} - {1}]", typeof(T).ToString(), defvalue.GetType().ToString(), name);
				throw new InvalidCastException(_error);
			}
			try
			{
				string value = string.Empty;
				// A missing parameter, or any lookup failure including no file loaded yet, returns
				// defvalue; only a value that exists but fails conversion throws.
				if (!GetParamValue(name, ref value))
					return defvalue;
				// Convert.ChangeType parses with the current culture: "42" to int gives 42, "True"
				// to bool gives true, and "1.5" to double depends on the decimal separator.
				return (T)Convert.ChangeType(value, typeof(T));

			}
			catch (Exception ex)
			{
				_error = string.Format("Érvénytelen paraméter! [{0}]", name);
				throw new InvalidCastException(_error, ex);
			}
		}

		/// <summary>
		/// Paraméter érték lekérése
		/// </summary>
		/// <typeparam name="T">Paraméter típusa</typeparam>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="defvalue">Paraméter default értéke</param>
		/// <returns></returns>
		public T GetParamValue<T>(int id, T defvalue)
		{
			// Same rules as the name overload, but the item is matched by its "id" attribute text.
			_error = "";
			if (defvalue == null)
			{
				_error = string.Format("A default érték nem lehet null! [{0}]", id.ToString());
				throw new NullReferenceException(_error);
			}
			if (typeof(T) != defvalue.GetType())
			{
				_error = string.Format("Eltérő változó típusok! ({2})[{0} - {1}]", typeof(T).ToString(), defvalue.GetType().ToString(), id.ToString());
				throw new InvalidCastException(_error);
			}
			try
			{
				string value = string.Empty;
				if (!GetParamValue(id, ref value))
					return defvalue;
				return (T)Convert.ChangeType(value, typeof(T));

			}
			catch (Exception ex)
			{
				_error = string.Format("Érvénytelen paraméter! [{0}]", id.ToString());
				throw new InvalidCastException(_error, ex);
			}
		}

		/// <summary>
		/// Érték lekérése
		/// </summary>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamValue(int id, ref string value)
		{
			return GetParamAttribValue(id, "value", ref value);
		}

		/// <summary>
		/// Érték lekérése
		/// </summary>
		/// <param name="name">Paraméter neve</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamValue(string name, ref string value)
		{
			return GetParamAttribValue(name, "value", ref value);
		}

		/// <summary>
		/// Lista érték lekérése (value-t tartalmazza ez)
		/// </summary>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamListValue(int id, ref string value)
		{
			// The "value" attribute holds a 1-based index into the comma-separated "list"
			// attribute, e.g. list "Low,Mid,High" with value "2" yields "Mid". An empty,
			// non-numeric, zero or negative index, or one past the end, returns false and leaves
			// value unchanged.
			try
			{
				string val = "";
				UIListClass[] list = null;
				if (!GetParamAttribList(id, ref list))
					return false;
				if (!GetParamAttribValue(id, "value", ref val))
					return false;
				if (val.Length <= 0)
					return false;
				int i = Convert.ToInt32(val);
				if (i < 1)
					return false;
				value = list[i - 1].Text;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Lista érték lekérése (value-t tartalmazza ez)
		/// </summary>
		/// <param name="name">Paraméter neve</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamListValue(string name, ref string value)
		{
			// Same index rule as the id overload, with the item found by name.
			try
			{
				string val = "";
				UIListClass[] list = null;
				if (!GetParamAttribList(name, ref list))
					return false;
				if (!GetParamAttribValue(name, "value", ref val))
					return false;
				if (val.Length <= 0)
					return false;
				int i = Convert.ToInt32(val);
				if (i < 1)
					return false;
				value = list[i - 1].Text;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Paraméter attributumának lekérése
		/// </summary>
		/// <param name="name">Paraméter neve</param>
		/// <param name="atrname">Paraméter attributuma</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamAttribValue(string name, string atrname, ref string value)
		{
			// Names are compared case-insensitively through ToLower and the first match in _parm
			// order wins; it returns true even when the matched item lacks atrname, with value set
			// to whatever XmlHandler returns. Any exception, including _parm being null before a
			// load, becomes false.
			try
			{
				for (int i = 0; i < _parm.Length; i++)
				{
					string _att = "";
					_att = XmlHandler.GetAttributeValue(_parm[i], "name");
					if (_att != null)
						if (_att.ToLower() == name.ToLower())
						{
							value = XmlHandler.GetAttributeValue(_parm[i], atrname);
							return true;
						}
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Paraméter attributumának lekérése
		/// </summary>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="atrname">Attributum neve</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool GetParamAttribValue(int id, string atrname, ref string value)
		{
			try
			{
				// The id is compared as its decimal text, so an attribute "007" does not match id
				// 7.
				string sid = id.ToString();
				for (int i = 0; i < _parm.Length; i++)
				{
					string _att = "";
					_att = XmlHandler.GetAttributeValue(_parm[i], "id");
					if (_att != null)
						if (_att.ToLower() == sid.ToLower())
						{
							value = XmlHandler.GetAttributeValue(_parm[i], atrname);
							return true;
						}
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Paraméter listájának lekérése
		/// </summary>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="value">Lista</param>
		/// <returns></returns>
		public bool GetParamAttribList(int id, ref UIListClass[] value)
		{
			// Splits on commas without trimming, so "a, b" yields "a" and " b"; each entry gets a
			// 1-based number matching the index GetParamListValue reads. An empty list attribute
			// gives one empty entry, and on failure value ends up null.
			try
			{
				value = null;
				string scache = "";
				if (!GetParamAttribValue(id, "list", ref scache))
					return false;
				string[] s = scache.Split(',');
				Array.Resize(ref value, s.Length);
				int counter = 1;
				for (int i = 0; i < s.Length; i++)
				{
					value[i] = new UIListClass(s[i], counter);
					counter++;
				}
				return true;
			}
			catch
			{
				value = null;
				return false;
			}
		}

		/// <summary>
		/// Paraméter listájának lekérése
		/// </summary>
		/// <param name="name">Paraméter neve</param>
		/// <param name="value">Lista</param>
		/// <returns></returns>
		public bool GetParamAttribList(string name, ref UIListClass[] value)
		{
			try
			{
				// Same splitting and numbering as the id overload, with the item found by name.
				value = null;
				string scache = "";
				if (!GetParamAttribValue(name, "list", ref scache))
					return false;
				string[] s = scache.Split(',');
				Array.Resize(ref value, s.Length);
				int counter = 1;
				for (int i = 0; i < s.Length; i++)
				{
					value[i] = new UIListClass(s[i], counter);
					counter++;
				}
				return true;
			}
			catch
			{
				value = null;
				return false;
			}
		}

		/// <summary>
		/// Paraméter érték beállítása (csak a file-ban (nem változtat a típusán!))
		/// </summary>
		/// <typeparam name="T">Paraméter érték típusa</typeparam>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool SetParamValue<T>(int id, T value)
		{
			// ToString runs outside any try, so a null value throws NullReferenceException;
			// numbers are formatted with the current culture, the same culture GetParamValue<T>
			// parses with.
			return SetParamValue(id, value.ToString());
		}

		/// <summary>
		/// Paraméter érték beállítása (csak a file-ban (nem változtat a típusán!))
		/// </summary>
		/// <typeparam name="T">Paraméter érték típusa</typeparam>
		/// <param name="name">Paraméter neve</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool SetParamValue<T>(string name, T value)
		{
			return SetParamValue(name, value.ToString());
		}

		/// <summary>
		/// Paraméter érték beállítása (csak a file-ban (nem változtat a típusán!))
		/// </summary>
		/// <param name="id">Paraméter id-je</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool SetParamValue(int id, string value)
		{
			// The matched node is changed in memory first and XmlSave then writes the file; if
			// saving fails, the in-memory value still reads back as the new one.
			_error = "";
			try
			{
				string sid = id.ToString();
				for (int i = 0; i < _parm.Length; i++)
				{
					string _att = "";
					_att = XmlHandler.GetAttributeValue(_parm[i], "id");
					if (_att != null && _att.ToLower() == sid.ToLower())
					{
						if (!XmlHandler.SetAttributeValue(_parm[i], "value", value))
							return false;
						return XmlSave(_parm[i], "id");
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				_error = ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Paraméter érték beállítása (csak a file-ban)
		/// </summary>
		/// <param name="name">Paraméter neve</param>
		/// <param name="value">Paraméter értéke</param>
		/// <returns></returns>
		public bool SetParamValue(string name, string value)
		{
			// Matching here is case-insensitive, while XmlSave then finds the node by its exact
			// stored name.
			_error = "";
			try
			{
				for (int i = 0; i < _parm.Length; i++)
				{
					string _att = "";
					_att = XmlHandler.GetAttributeValue(_parm[i], "name");
					if (_att != null && _att.ToLower() == name.ToLower())
					{
						if (!XmlHandler.SetAttributeValue(_parm[i], "value", value))
							return false;
						return XmlSave(_parm[i], "name");
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				_error = ex.ToString();
				return false;
			}
		}

		public int ShowDialog()
		{
			// These overloads default Title from the file name and open CompletePath, without
			// admin mode unless given, and with a new form unless one is passed.
			if (Title == null)
				Title = Path.GetFileName(_file); 
			return ShowDialog(false, CompletePath, null);
		}

		public int ShowDialog(bool admin)
		{
			if (Title == null)
				Title = Path.GetFileName(_file); 
			return ShowDialog(admin, CompletePath, null);
		}

		public int ShowDialog(bool admin, Form form)
		{
			if (Title == null)
				Title = Path.GetFileName(_file);
			return ShowDialog(admin, CompletePath, form);
		}

		public int ShowDialog(bool admin, string file, Form form)
		{
			// Returns -2 when file is null or missing, 0 when the control cannot load it, -1 on an
			// exception with its message in Error, and 1 after the modal dialog closes. A caller's
			// form is reused and not disposed; a form created here is 600x450 and disposed
			// afterwards.
			_error = string.Empty;
			bool mform = false;
			HashParameters = false;
			try
			{
				if (file == null)
				{
					_error = string.Format("Nem létezik a {0} fájl!", file);
					return -2;
				}
				if (!File.Exists(file))
				{
					_error = string.Format("Nem létezik a {0} fájl!", file);
					return -2;
				}
				if (form == null)
				{
					form = new Form();
					form.Size = new Size(600, 450);
					form.ShowIcon = false;
					form.Text = Title;
					mform = true;
				}
				// Numbered progress markers, shown only in debug mode.
				Info("10001", true);
				// The hide box is enabled only when the status bar is shown and admin is true.
				XmlPropertiesControl xpc = new XmlPropertiesControl() { Dock = DockStyle.Fill, PropertySort = _sort, ShowHideBox = _showstatus ? admin : false, ShowStatusBar = _showstatus, ShowToolbar = _showtool, TitleDisplayText = TitleDisplayText };
                Info("10002", true);
				#region Set properties
				if (Title == null)
					Title = Path.GetFileName(_file); 
				xpc.Title = Title;
				xpc.VisualStyle = ColorTableEnum.Office2007Blue;
				// A non-empty form caption overrides Title as the control's title; a form created
				// here is captioned with Title, so the two agree.
				if (form.Text.Length > 0)
					xpc.Title = form.Text;
				// Subscribers are forwarded to the control for the lifetime of the dialog and
				// removed again after it closes.
				if (valueChanged != null)
					xpc.ValueChanged += valueChanged;
				#endregion
				Info("10003", true);
				if (!xpc.XmlLoadFile(file, admin, ContainTables))
				{
					xpc = null;
					_error = string.Format("Nem sikerült betölteni a {0} fájlt!", file);
					return 0;
				}
				// Only marks the control's load as done; the dialog does not fill _doc or _parm.
				HashParameters = true;
				Info("10004", true);
				form.SuspendLayout();
				form.ShowIcon = false;
				form.ShowInTaskbar = true;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.Controls.Add(xpc);
				form.ResumeLayout(false);
				form.ShowDialog();
				if (valueChanged != null)
					xpc.ValueChanged -= valueChanged;
				form.Controls.Remove(xpc);
				if (mform)
					form.Dispose();
				return 1;
			}
			catch (Exception ex)
			{
				_error = ex.Message;
				return -1;
			}
		}

		/// <summary>
		/// Titkosítja az xml file-t
		/// </summary>
		/// <param name="outFile">A kimeneti file neve</param>
		/// <returns></returns>
		public bool Encrypt(string outFile)
		{
			// Reads CompletePath and writes the encrypted result to outFile, leaving the source
			// untouched unless outFile names the same file. The "XmlProperties" key container gets
			// a key on first use, and Decrypt and the encrypted save use the same container.
			_error = string.Empty;
			try
			{
				string path = CompletePath;

				#region Check the file
				if (_file.Length <= 0)
				{
					_error = "Nincs megadva fájl!";
					return false;
				}
				if (!File.Exists(path))
				{
					_error = string.Format("A megadott fájl {0} nem létezik!", path);
					return false;
				}
				#endregion

				// Create a new XML document. 
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.PreserveWhitespace = false;

				// Load the passed XML file using it's name. 
				doc.Load(path);

				// Create a new CspParameters object to specify 
				// a key container. 
				System.Security.Cryptography.CspParameters cspParams = new System.Security.Cryptography.CspParameters();
				cspParams.KeyContainerName = "XmlProperties";

				// Create a new RSA key and save it in the container. 
				System.Security.Cryptography.RSACryptoServiceProvider rsaKey = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);

				// Encrypt the passed XmlDocument and save it.
				try
				{
					XmlSecurity.Encrypt(doc, "Properties", "Encrypting", rsaKey, "RSA");
					doc.Save(outFile);

					// Clear the RSA key. 
					rsaKey.Clear();

				}
				finally
				{
					if (rsaKey != null)
						(rsaKey as IDisposable).Dispose();
				}
				return true;
			}
			catch (Exception ex)
			{
				_error = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Átkódolja az xml file-t
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		private bool Decrypt(XmlDocument doc)
		{
			// Decrypts doc in place with the key from that container; any failure is stored in
			// Error and returns false, which makes XmlLoad fail.
			try
			{
				// Create a new CspParameters object to specify 
				// a key container. 
				System.Security.Cryptography.CspParameters cspParams = new System.Security.Cryptography.CspParameters();
				cspParams.KeyContainerName = "XmlProperties";

				// Create a new RSA key and save it in the container. 
				System.Security.Cryptography.RSACryptoServiceProvider rsaKey = new System.Security.Cryptography.RSACryptoServiceProvider(cspParams);

				// Decrypt the passed XmlDocument in place.
				try
				{
					XmlSecurity.Decrypt(doc, rsaKey, "RSA");

					// Clear the RSA key. 
					rsaKey.Clear();
				}
				finally
				{
					if (rsaKey != null)
						(rsaKey as IDisposable).Dispose();
				}
				return true;
			}
			catch (Exception ex)
			{
				_error = ex.Message;
				return false;
			}
		}
		#endregion
	}
}
