using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ZaltaNix
{
	/// <summary>
	/// A szerkesztő kontrollok és adatoszlopaik gyűjteménye. A DataRowItem a sor értékeit tölti a
	/// kontrollokba, az ItemDataRow a kontrollok értékeit írja a sorba; mindkettő csak a művelethez
	/// (Insert, Update, Delete) jelölt kontrollokat kezeli, All esetén mindet.
	/// </summary>
	[Serializable()]
	[ToolboxItem(false)]
	public class ControlDataInfoCollection : CollectionBase
	{
		public ControlDataInfo this[int index]
		{
			get { return (ControlDataInfo)List[index]; }
		}

		/// <summary>
		/// Új elem a kontrollhoz; a jelzők a kontroll Tag-jéből jönnek. Az új elem indexét adja.
		/// </summary>
		public int Add(Control ctrl)
		{
			return List.Add(new ControlDataInfo(ctrl));
		}

		/// <summary>
		/// A kontrollhoz tartozó elem indexe, -1 ha nincs.
		/// </summary>
		public int IndexOf(Control ctrl)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].Item == ctrl) return i;
			}
			return -1;
		}

		private static bool IsFor(ControlDataInfo cdi, ControlDataInfoEnum type)
		{
			switch (type)
			{
				case ControlDataInfoEnum.Insert: return cdi.IsInsert;
				case ControlDataInfoEnum.Update: return cdi.IsUpdate;
				case ControlDataInfoEnum.Delete: return cdi.IsDelete;
				default: return true;
			}
		}

		/// <summary>
		/// A sor értékeinek betöltése a kontrollokba. 1, ha rendben; -1 hiányzó sor vagy hiba esetén.
		/// </summary>
		public int DataRowItem(DataRow dr, ControlDataInfoEnum type)
		{
			if (dr == null)
			{
				return -1;
			}
			try
			{
				foreach (ControlDataInfo cdi in this)
				{
					if (!IsFor(cdi, type) || cdi.Column.Length <= 0 || !dr.Table.Columns.Contains(cdi.Column)) continue;
					cdi.Value = FormatValue(cdi, dr[cdi.Column]);
				}
				return 1;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// A kontrollok értékeinek beírása a sorba (a csak olvasható oszlopok kivételével).
		/// 1, ha rendben; -1, ha egy érték nem alakítható az oszlop típusára.
		/// </summary>
		public int ItemDataRow(ref DataRow dr, ControlDataInfoEnum type)
		{
			if (dr == null)
			{
				return -1;
			}
			try
			{
				foreach (ControlDataInfo cdi in this)
				{
					if (!IsFor(cdi, type) || cdi.Column.Length <= 0 || !dr.Table.Columns.Contains(cdi.Column)) continue;
					DataColumn col = dr.Table.Columns[cdi.Column];
					if (col.ReadOnly) continue;
					dr[col] = ParseValue(cdi.Value, col.DataType);
				}
				return 1;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Dátum a DateFormatType szerinti rövid/hosszú formátummal, tört szám a NumberFormat-tal,
		/// minden más a szövegével; DBNull üres szöveg.
		/// </summary>
		private static string FormatValue(ControlDataInfo cdi, object value)
		{
			if (value == null || value == DBNull.Value)
			{
				return "";
			}
			if (value is DateTime)
			{
				return ((DateTime)value).ToString(cdi.DateFormatType == ControlDataInfoDateEnum.Long ? cdi.DateFormatLong : cdi.DateFormatShort);
			}
			if (value is decimal || value is double || value is float)
			{
				return ((IFormattable)value).ToString(cdi.NumberFormat, CultureInfo.CurrentCulture);
			}
			return Convert.ToString(value);
		}

		private static object ParseValue(string value, Type type)
		{
			if (value == null)
			{
				return DBNull.Value;
			}
			if (type == typeof(string))
			{
				return value;
			}
			if (value.Trim().Length <= 0)
			{
				return DBNull.Value;
			}
			if (type == typeof(bool))
			{
				return Converts.ToBoolean(value);
			}
			return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
		}
	}
}
