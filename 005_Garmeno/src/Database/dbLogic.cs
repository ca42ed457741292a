/*
 * A base class for database access over a SQL Server CE connection. It opens the connection on
 * first use from connectionstring, keeps a dictionary of data adapters keyed by table name, and
 * shares one static DataSet. Most data operations here only throw and must be overridden by a
 * subclass. The parameterised Fill overloads write values into the named adapter's fill parameters
 * and then hand off to the single-argument Fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.Database
{
    public class dbLogic : IDisposable
	{
        /// <summary>
        /// Not assigned in this class; Open builds the SqlCeConnection from whatever value it holds
        /// when dbConn is still null.
        /// </summary>
        protected string connectionstring;
        /// <summary>
        /// Static, so every dbLogic instance shares this one DataSet, and assigning Ds replaces it
        /// for all of them.
        /// </summary>
        private static DataSet _ds = new DataSet("Garmeno");

        /// <summary>
        /// The parameterised Fill overloads look up adapters here by table name, but they read them
        /// through Program.Database rather than this instance.
        /// </summary>
        public Dictionary<string, DataAdapter> DtList { get; set; }


        public dbLogic()
		{
            DtList= new Dictionary<string, DataAdapter>();
		}

        #region public virtual int GetNextID(string tabla)
		/// <summary>
		/// Like the other throwing members in this class, this only works once a subclass overrides
		/// it.
		/// </summary>
		public virtual int GetNextID(string tabla)
		{
			throw new Exception("Nincs deklarálva a CreateCommand");
        }
        #endregion

        #region  public virtual object ExecuteScalar(string strsql)
        public virtual object ExecuteScalar(string strsql)
        {
            throw new Exception("Nincs deklarálva az ExecuteScalar");
        }
        #endregion

        #region public virtual DataTable CreateTable(string tablanev, string sqlSelect, bool createModifiers)
        public virtual DataTable CreateTable(string tablanev, string sqlSelect, bool createModifiers)
        {
			throw new Exception("Nincs CreateAdapter");
		}
        #endregion

        #region public virtual DataTable CreateTable(string tablanev, string sqlSelect, sqlpar[] parameters, bool createModifiers)
		public virtual DataTable CreateTable(string tablanev, string sqlSelect, sqlpar[] parameters, bool createModifiers)
		{
			throw new Exception("Nincs CreateAdapter");
		}
        #endregion

        #region public virtual IDbDataParameter AddParameter(string name, object value)
		/// <summary>
		/// Passes nullable as false; the three-argument overload throws unless it is overridden.
		/// </summary>
		public virtual IDbDataParameter AddParameter(string name, object value)
		{
			return AddParameter(name, value, false);
        }
        #endregion

        #region public virtual IDbDataParameter AddParameter(string name, object value, bool nullable)
		public virtual IDbDataParameter AddParameter(string name, object value, bool nullable)
		{
            throw new Exception("Nincs deklarálva az AddParameter");
        }
        #endregion

        #region public virtual IDbCommand CreateCommand(string sqlcommand)
		public virtual IDbCommand CreateCommand(string sqlcommand)
		{
            throw new Exception("Nincs deklarálva a CreateCommand");
        }
        #endregion

        #region public virtual bool DBRepair()
        /// <summary>
        /// The base version returns false, so after error 25017 Open skips the reopen unless a
        /// subclass supplies a repair that returns true.
        /// </summary>
        public virtual  bool DBRepair()
        {
            return false;
        }
        #endregion

       #region  public ConnectionState State
        public ConnectionState State
		{
			get
			{
				return dbConn == null ? ConnectionState.Open : dbConn.State;
			}
        }
        #endregion

        #region public IDbConnection dbConn{ get;set; }
		public IDbConnection dbConn { get; set; }

		#region Open
		public virtual bool Open()
		{
			Cursor.Current = Cursors.WaitCursor;
			bool result = true;

            // A connection assigned through dbConn is reused; a new SqlCeConnection is created
            // only when the property is null.
            if (dbConn == null)
                dbConn = new SqlCeConnection(connectionstring);

			try
			{
                // Opening only from Closed lets repeated Open calls leave an already open
                // connection alone; any other state skips the open, and the result stays true.
                if (dbConn.State == ConnectionState.Closed)
					dbConn.Open();

			}
			catch (SqlCeException x)
			{
                if (ControlManager.MainForm != null)
				    ControlManager.MainForm.Update();

				// Error 25017 is treated as a corrupt file: the user is told and DBRepair runs.
				// After a successful repair the open is retried; the result reflects the connection state.
				if (x.NativeError == 25017)
				{
					MessageClass.ShowMessage("Megsérült az adatbázis!\r\nKarbantartás fog lefutni!", "SQL HIBA");
                    if (DBRepair())
                    {
                        try
                        {
                            dbConn.Open();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine(ex.ToString());
                        }
                    }
                    // When DBRepair returns false, no reopen is tried and the connection is still
                    // closed, so this yields false.
                    result = dbConn.State == ConnectionState.Open;
				}
				else
				{
					result = false;
			
					System.Diagnostics.Trace.WriteLine(x.ToString());
				}
			}
			catch (Exception x)
			{
                Cursor.Current = Cursors.Default;
				System.Diagnostics.Trace.WriteLine(x.ToString());
				result = false;
			}

			return result;
        }
        #endregion

        #region Close
        public virtual void Close()
		{
			// Close does nothing when the connection is null or not open, and any exception while
			// closing is swallowed.
			if (dbConn != null)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					
					if (dbConn.State == ConnectionState.Open)
						dbConn.Close();

					Cursor.Current = Cursors.Default;
				}
				catch (Exception)
				{
					return;
				}
			} 

        }
        #endregion

		#endregion

        #region Fill
        public virtual int Fill(string tablanev, object[] parameters)
        {
            // Values go in by position, so parameters[i] becomes the i-th fill parameter. The
            // array needs at least as many entries as the adapter has parameters, and extra
            // entries are ignored. An unknown tablanev throws KeyNotFoundException.
            IDataParameter[] parlist = Program.Database.DtList[tablanev].GetFillParameters();

            for (int i = 0; i < parlist.Length; i++)
                parlist[i].Value = parameters[i];
            

            return Fill(tablanev);
        }

        public virtual int Fill(string tablanev, object parameter)
        {
            IDataParameter[] parlist = Program.Database.DtList[tablanev].GetFillParameters();

            // Rejects a count mismatch: an adapter with two fill parameters throws here instead of
            // filling with one of them left unset.
            if (parlist.Length != 1)
                throw new Exception("Nem egy paraméter van!");

            parlist[0].Value = parameter;

            return Fill(tablanev);
        }

        public virtual int Fill(string tablanev, object parameter1,object parameter2)
        {
            IDataParameter[] parlist = Program.Database.DtList[tablanev].GetFillParameters();

            if (parlist.Length != 2)
                throw new Exception("Nem kettő paraméter van!");

            parlist[0].Value = parameter1;
            parlist[1].Value = parameter2;

            return Fill(tablanev);
        }

        public virtual int Fill(string tablanev, bool beolvas)
        {
            // Reloads only when beolvas is true or the cached table is empty. For example, with
            // beolvas false and 5 rows already loaded, it returns 5 without querying. The table
            // must already exist in Ds, because the indexer returns null for an unknown name.
            if (beolvas || Ds.Tables[tablanev].Rows.Count == 0)
                Fill(tablanev);

            return Ds.Tables[tablanev].Rows.Count;
        }

        /// <summary>
        /// Every other Fill overload ends here, so a subclass must override this one for any of
        /// them to load data.
        /// </summary>
        public virtual int Fill(string tablanev)
        {
            throw new Exception("Nincs deklarálva a Fill");
        }
        #endregion
        

        #region Update
        public virtual bool Update(string tablanev)
        {
         throw new Exception("Nincs deklarálva az Update");
        }
		#endregion

        #region ExecSQL
		public virtual void ExecSQL(string sql)
		{
			throw new Exception("Nincs deklarálva az ExecSQL");
		}

        #endregion

        #region public void Dispose()
		/// <summary>
		/// Only the connection is disposed; the static DataSet and the adapters in DtList are left
		/// untouched.
		/// </summary>
		public void Dispose()
		{
			if (dbConn != null)
				dbConn.Dispose();
		}
		#endregion

        #region public static DataSet Ds
        public static DataSet Ds 
        { 
            get { return _ds; }
            set { _ds = value; }
        }
        #endregion
	}
}
