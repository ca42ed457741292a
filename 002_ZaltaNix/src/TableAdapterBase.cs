/*
 * Runs single-row inserts, updates and deletes, and ad hoc commands, through a derived table
 * adapter whose Adapter, CommandCollection and Connection properties are found by reflection. All
 * of them share one transaction field: Begin opens a transaction that later execute calls join,
 * and Commit or Rollback ends it. Without Begin, each execute call creates its own transaction
 * and, when AutoCommit is true, completes and disposes it straight after the command. Failures are
 * reported as negative return codes, with the exception message kept for ErrorString.
 */
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace ZaltaNix
{
    using System;
    using System.ComponentModel;

    public abstract class TableAdapterBase : System.ComponentModel.Component, ITableAdapter
    {
        /// <summary>
        /// Built on the first read of DataAdapter and never reset afterwards.
        /// </summary>
        private TableAdatperAdd adapterAdd = null;
        /// <summary>
        /// Stays null until the DbConnection getter finds a Connection property or the setter
        /// assigns a value.
        /// </summary>
        private IDbConnection connection = null;

        public TableAdatperAdd DataAdapter
        {
            get
            {
                if (adapterAdd == null)
                {


                    DbDataAdapter adapter = null;
                    DbCommand[] commandcollection = null;

                    // If the runtime type derives from a subclass of this class, the lookup moves
                    // to that subclass, e.g. Custom : Generated : TableAdapterBase searches
                    // Generated. GetProperty does not return private properties declared on a base
                    // type.
                    Type tp = this.GetType();
                    Type tp2 = tp.BaseType;
                    if (tp2.FullName != "ZaltaNix.TableAdapterBase")
                        tp =tp2;
                    BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

                    // A missing property, or one of another type, leaves the value null and it is
                    // passed on as null.
                    PropertyInfo pi = tp.GetProperty("Adapter", flags);
                    if (pi != null)
                        adapter = pi.GetValue(this, null) as DbDataAdapter;
                    pi = tp.GetProperty("CommandCollection", flags);
                    if (pi != null)
                        commandcollection = pi.GetValue(this, null) as DbCommand[];

                    adapterAdd = new TableAdatperAdd(adapter, commandcollection);
                }
                return adapterAdd;
            }
        }

        public IDbConnection DbConnection
        {
            get
            {
                // The lookup runs on the runtime type only. A null result is not cached, so the
                // lookup repeats on every read until a value is found or set.
                if (connection == null)
                {
                    Type tp = this.GetType();
                    BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

                    PropertyInfo pi = tp.GetProperty("Connection", flags);
                    if (pi != null)
                        connection = pi.GetValue(this, null) as IDbConnection;
                }
                return connection;
            }
            set
            {
                connection = value;
            }
        }

        #region ITableAdapter Members

        /// <summary>
        /// Returns 1 when a transaction was opened, 0 when one is already active (nothing changes),
        /// or -1 on an exception, whose message goes to ErrorString.
        /// </summary>
        public int Begin()
        {
            try
            {
                if (ltat != null)
                {
                    return 0;
                }
                _error = "";
                ltat = new TableAdapterTransaction();
                ltat.EnlistParticipant(this);
                return 1;
            }
            catch (Exception ex)
            {
                _error = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Does nothing without an active transaction. If Complete throws, the message is kept,
        /// InComplete is called, and the transaction stays assigned.
        /// </summary>
        public void Commit()
        {
            try
            {
                if (ltat == null)
                {
                    return;
                }
                ltat.Complete();
                _error = "";
                ltat = null;
            }
            catch (Exception ex)
            {
                _error = ex.Message;
                ltat.InComplete();
            }
        }

        /// <summary>
        /// Does nothing without an active transaction; on success the transaction is cleared but
        /// not disposed.
        /// </summary>
        public void Rollback()
        {
            try
            {
                if (ltat == null)
                {
                    return;
                }
                ltat.InComplete();
                _error = "";
                ltat = null;
            }
            catch (Exception ex)
            {
                _error = ex.Message;
            }
        }

        /// <summary>
        /// Only affects transactions that the execute methods create themselves.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoCommit
        {
            get { return _autocommit; }
            set { _autocommit = value; }
        }
        /// <summary>
        /// Holds the message of the last failure; calls that succeed reset it to empty.
        /// </summary>
        [DefaultValue("")]
        public string ErrorString
        {
            get
            {
                return this._error;
            }
        }
        /// <summary>
        /// Returns the affected row count, or a negative code from the private Execute.
        /// </summary>
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public int UpdateEx(System.Data.DataRow dr)
        {
            return Execute(ControlDataModifyEnum.Update, dr, ref _error);
        }
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true) ]
        
        public int InsertEx(System.Data.DataRow dr)
        {
            return Execute(ControlDataModifyEnum.Insert, dr,ref _error);
        }
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public int DeleteEx(System.Data.DataRow dr)
        {
            return Execute(ControlDataModifyEnum.Delete, dr,ref _error);
        }

        /// <summary>
        /// error is passed as ref _error, so writes to it land in ErrorString. Returns 0 for None,
        /// -1 if the command cannot be read, -2 if filling parameters fails, -3 if running the
        /// command fails, and otherwise the count from ExecuteNonQuery.
        /// </summary>
        private int Execute(ControlDataModifyEnum type , DataRow dr,ref string error) 
        {
            error = "";
            if (type == ControlDataModifyEnum.None)
            {
                return 0;
            }
            
            // A null adapter or command throws in the next block and yields -1.
            DbDataAdapter da = this.DataAdapter.Adapter;
            DbParameterCollection parms = null;
            DbCommand cmd = null;
            try
            {
                if (type == ControlDataModifyEnum.Insert)
                {
                    parms = da.InsertCommand.Parameters;
                    cmd = da.InsertCommand;
                }
                else if (type == ControlDataModifyEnum.Update)
                {
                    parms = da.UpdateCommand.Parameters;
                    cmd = da.UpdateCommand;
                }
                else if (type == ControlDataModifyEnum.Delete)
                {
                    parms = da.DeleteCommand.Parameters;
                    cmd = da.DeleteCommand;
                }
            }
            catch(Exception ex)
            {
                error = ex.Message;
                return -1;
            }

            try
            {
                int i;
                string msg;
                // Every parameter's SourceColumn must name a column of the row's table; each value
                // is copied from the row's current version, or from its original one for an original-value parameter.
                foreach (DbParameter parm in parms)
                {
                    // IndexOf returns -1 for a name that is not a column of the row's table.
                    i = dr.Table.Columns.IndexOf(parm.SourceColumn);
                    if (i < 0)
                    {
                        // The format item receives the unmatched SourceColumn.
                        msg = string.Format(MSG_NOTVALIDPARM,parm.SourceColumn);
                        throw  new NullReferenceException(msg);
                    }
                    // For an update with an Original-version key parameter on a modified row, the
                    // original key is used; a newly added row has no Original version, so its
                    // current value is used instead.
                    parm.Value = parm.SourceVersion == DataRowVersion.Original && dr.HasVersion(DataRowVersion.Original) ? dr[i, DataRowVersion.Original] : dr[i];
                }
            }
            catch (Exception ex)
            {

                error = ex.Message;
                return -2;
            }


            // Records whether this call owns the transaction, because only an owned one is
            // completed by AutoCommit and ended here.
            bool own = ltat == null;
            if (own)
            {
                ltat = new TableAdapterTransaction();
            }
            // A transaction created here is disposed and cleared once it is completed or fails;
            // one begun by hand stays open for Commit or Rollback.
            {
                try
                {
                    ltat.EnlistParticipant(this);
                    int i = cmd.ExecuteNonQuery();
                    // With AutoCommit off, the owned transaction stays in ltat, so later calls
                    // join it until Commit or Rollback.
                    if (own && _autocommit)
                    {
                        ltat.Complete();
                        EndOwnTransaction();
                    }
                    return i;
                }
                catch (Exception ex)
                {
                    _error = ex.Message;
                    // A failure marks even a Begin-started transaction incomplete, but leaves it
                    // assigned.
                    ltat.InComplete();
                    if (own)
                        EndOwnTransaction();
                    return -3;
                }
            }
        }

        /// <summary>
        /// Reuses SelectCommand and overwrites its CommandText and CommandType for later calls too.
        /// Code before the try is unguarded, so a null adapter or command throws to the caller.
        /// </summary>
        public int Execute(string command, System.Data.CommandType type,System.Data.Common.DbParameterCollection pc)
        {
            _error = "";
            DbDataAdapter da = this.DataAdapter.Adapter;
            DbCommand cmd = da.SelectCommand;  
            cmd.CommandText = command;
            cmd.CommandType = type;
            if (pc != null)
            {
                // The parameters are moved rather than shared: they are copied out, cleared from
                // pc, then added, because a parameter can belong to only one collection. When pc
                // is null, the parameters of the previous call stay on the command.
                cmd.Parameters.Clear();
                DbParameter[] parms = new DbParameter[pc.Count];
                pc.CopyTo(parms, 0);
                pc.Clear();
                cmd.Parameters.AddRange(parms);
               
            }

            bool own = ltat == null;
            if (own)
            {
                ltat = new TableAdapterTransaction();
            }
            {
                try
                {
                    ltat.EnlistParticipant(this);
                    int i = cmd.ExecuteNonQuery();
                    if (own && _autocommit)
                    {
                        ltat.Complete();
                        EndOwnTransaction();
                    }
                    return i;
                }
                catch (Exception ex)
                {
                    _error = ex.Message;
                    ltat.InComplete();
                    if (own)
                        EndOwnTransaction();
                    // This overload returns -1 for any execution failure.
                    return -1;
                }
            }
        }

        public int  Execute(string command, System.Data.CommandType type)
        {
            return Execute(command ,type,null);
        }

        public int Execute(string command)
        {
            return Execute(command, System.Data.CommandType.Text, null);
        }


        #endregion


        /// <summary>
        /// A public field, so callers can replace the text; {0} receives the column name.
        /// </summary>
        public string MSG_NOTVALIDPARM = "Nem megfelelő kontroll érték! {0}";
        /// <summary>
        /// A non-null value means a transaction is active and is shared by Begin, Commit, Rollback
        /// and every execute call.
        /// </summary>
        TableAdapterTransaction ltat = null;
        bool _autocommit = true;
        private string _error = "";

        /// <summary>
        /// Disposes and clears the transaction so that the next call starts a fresh one.
        /// </summary>
        private void EndOwnTransaction()
        {
            ((IDisposable)ltat).Dispose();
            ltat = null;
        }
    }
}
