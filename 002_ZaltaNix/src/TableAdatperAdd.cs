using System.Data.Common;

namespace ZaltaNix
{
	/// <summary>
	/// Egy generált táblaadapter belső DataAdapter-e és parancsai, ahogy a TableAdapterBase reflexióval kiolvassa.
	/// </summary>
	public class TableAdatperAdd
	{
		private DbDataAdapter _adapter = null;
		private DbCommand[] _commands = null;

		public TableAdatperAdd(DbDataAdapter adapter, DbCommand[] commandcollection)
		{
			_adapter = adapter;
			_commands = commandcollection;
		}

		public DbDataAdapter Adapter
		{
			get { return _adapter; }
		}

		/// <summary>
		/// Az adapter további lekérdezései; null, ha nincs ilyen.
		/// </summary>
		public DbCommand[] CommandCollection
		{
			get { return _commands; }
		}
	}
}
