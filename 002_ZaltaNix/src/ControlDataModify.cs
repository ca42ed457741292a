using System;
using System.ComponentModel;
using System.Data;

namespace ZaltaNix
{
	/// <summary>
	/// A szerkesztő kontrollok aktuális értékeinek mentése a táblaadapteren keresztül: a kontrollok
	/// oszlopaiból sort képez, és azt az adapter InsertEx/UpdateEx/DeleteEx metódusának adja.
	/// </summary>
	[ToolboxItem(false)]
	public class ControlDataModify
	{
		private Component _adapter = null;
		private ControlDataInfoCollection _controls = null;

		public ControlDataModify(Component adapter, ControlDataInfoCollection controls)
		{
			_adapter = adapter;
			_controls = controls;
		}

		public ControlDataInfoCollection Controls
		{
			get { return _controls; }
		}

		/// <summary>
		/// Az érintett sorok száma (rendben: 1), hibánál negatív érték és a hibaüzenet az error-ban.
		/// </summary>
		public int Insert(ref string error)
		{
			return Execute(ControlDataModifyEnum.Insert, ref error);
		}

		public int Update(ref string error)
		{
			return Execute(ControlDataModifyEnum.Update, ref error);
		}

		public int Delete(ref string error)
		{
			return Execute(ControlDataModifyEnum.Delete, ref error);
		}

		private int Execute(ControlDataModifyEnum type, ref string error)
		{
			error = "";
			TableAdapterBase ta = _adapter as TableAdapterBase;
			if (ta == null || _controls == null)
			{
				error = "Nincs táblaadapter!";
				return -1;
			}

			// Every bound control gives one column; the adapter's parameters pick theirs by SourceColumn.
			DataTable dt = new DataTable();
			foreach (ControlDataInfo cdi in _controls)
			{
				if (cdi.Column.Length > 0 && !dt.Columns.Contains(cdi.Column))
				{
					dt.Columns.Add(cdi.Column, typeof(string));
				}
			}
			DataRow dr = dt.NewRow();
			if (_controls.ItemDataRow(ref dr, ControlDataInfoEnum.All) != 1)
			{
				error = "Nem sikerült az adatok kiolvasása!";
				return -1;
			}
			foreach (DataColumn c in dt.Columns)
			{
				if (!dr.IsNull(c) && ((string)dr[c]).Length == 0) dr[c] = DBNull.Value;
			}
			dt.Rows.Add(dr);

			int result = 0;
			if (type == ControlDataModifyEnum.Insert) result = ta.InsertEx(dr);
			else if (type == ControlDataModifyEnum.Update) result = ta.UpdateEx(dr);
			else if (type == ControlDataModifyEnum.Delete) result = ta.DeleteEx(dr);
			error = ta.ErrorString;
			return result;
		}
	}
}
