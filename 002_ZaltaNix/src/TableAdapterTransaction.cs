using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ZaltaNix
{
	/// <summary>
	/// Adatbázis tranzakció egy vagy több táblaadapter parancsai körül. Az azonos kapcsolaton dolgozó
	/// adapterek egy tranzakción osztoznak; a Complete véglegesít, az InComplete visszagörget, és
	/// utána az objektum újra felhasználható (a következő EnlistParticipant új tranzakciót nyit).
	/// </summary>
	public class TableAdapterTransaction : IDisposable
	{
		private class Participant
		{
			public TableAdapterBase Adapter;
			public DbConnection Connection;
			public DbTransaction Transaction;
			public bool Opened;
		}

		private List<Participant> _parts = new List<Participant>();

		/// <summary>
		/// Bevonja az adaptert: szükség esetén megnyitja a kapcsolatát, tranzakciót kezd, és minden
		/// parancsához hozzárendeli. Már bevont adapter esetén nem tesz semmit.
		/// </summary>
		public void EnlistParticipant(TableAdapterBase adapter)
		{
			DbConnection con = adapter.DbConnection as DbConnection;
			if (con == null)
			{
				throw new InvalidOperationException("A táblaadapternek nincs kapcsolata!");
			}
			Participant p = _parts.Find(delegate(Participant x) { return x.Adapter == adapter; });
			if (p != null && p.Transaction != null)
			{
				return;
			}
			if (p == null)
			{
				p = new Participant();
				p.Adapter = adapter;
				_parts.Add(p);
			}
			p.Connection = con;
			Participant same = _parts.Find(delegate(Participant x) { return x != p && x.Connection == con && x.Transaction != null; });
			if (same != null)
			{
				p.Transaction = same.Transaction;
			}
			else
			{
				if (con.State != ConnectionState.Open)
				{
					con.Open();
					p.Opened = true;
				}
				p.Transaction = con.BeginTransaction();
			}
			SetTransaction(p, p.Transaction);
		}

		/// <summary>
		/// Véglegesíti a nyitott tranzakciókat.
		/// </summary>
		public void Complete()
		{
			End(true);
		}

		/// <summary>
		/// Visszagörgeti a nyitott tranzakciókat.
		/// </summary>
		public void InComplete()
		{
			End(false);
		}

		private void End(bool commit)
		{
			List<DbTransaction> done = new List<DbTransaction>();
			try
			{
				foreach (Participant p in _parts)
				{
					if (p.Transaction != null && !done.Contains(p.Transaction))
					{
						done.Add(p.Transaction);
						if (commit)
						{
							p.Transaction.Commit();
						}
						else
						{
							p.Transaction.Rollback();
						}
					}
				}
			}
			finally
			{
				foreach (Participant p in _parts)
				{
					SetTransaction(p, null);
					p.Transaction = null;
					if (p.Opened)
					{
						p.Connection.Close();
						p.Opened = false;
					}
				}
			}
		}

		private static void SetTransaction(Participant p, DbTransaction tr)
		{
			TableAdatperAdd add = p.Adapter.DataAdapter;
			List<DbCommand> cmds = new List<DbCommand>();
			if (add.Adapter != null)
			{
				cmds.Add(add.Adapter.SelectCommand);
				cmds.Add(add.Adapter.InsertCommand);
				cmds.Add(add.Adapter.UpdateCommand);
				cmds.Add(add.Adapter.DeleteCommand);
			}
			if (add.CommandCollection != null)
			{
				cmds.AddRange(add.CommandCollection);
			}
			foreach (DbCommand cmd in cmds)
			{
				if (cmd == null) continue;
				if (tr != null)
				{
					cmd.Connection = p.Connection;
				}
				cmd.Transaction = tr;
			}
		}

		/// <summary>
		/// A még nyitott tranzakciót nem zárja le: azt a TableAdapterBase Commit vagy Rollback hívása
		/// fejezi be (AutoCommit kikapcsolt állapotában a parancs után is függőben marad).
		/// </summary>
		public void Dispose()
		{
		}
	}
}
