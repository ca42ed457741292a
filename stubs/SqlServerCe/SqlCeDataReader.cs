// Stand-in for System.Data.SqlServerCe.SqlCeDataReader (SQL Server Compact): reads the rows of an
// SQLite reader; errors come out as SqlCeException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : DbDataReader
    {
        private readonly SQLiteCommand command;
        private readonly SQLiteDataReader r;

        internal SqlCeDataReader(SQLiteCommand command, SQLiteDataReader reader)
        {
            this.command = command;
            r = reader;
        }

        public override bool Read()
        {
            try { return r.Read(); }
            catch (SQLiteException ex) { throw SqlCeException.From(ex); }
        }

        public override bool NextResult()
        {
            try { return r.NextResult(); }
            catch (SQLiteException ex) { throw SqlCeException.From(ex); }
        }

        public override void Close()
        {
            r.Close();
            command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>SQL CE knows no catalogs or schemas: built commands name the table alone. A column
        /// of an outer-joined table allows nulls, as SQL CE reports it (SQLite gives its table's flag).</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable t = r.GetSchemaTable();
            if (t == null) return null;
            HashSet<string> outerJoined = SqlCeDialect.OuterJoined(command.CommandText);
            foreach (DataRow row in t.Rows)
            {
                if (t.Columns.Contains(SchemaTableOptionalColumn.BaseCatalogName)) row[SchemaTableOptionalColumn.BaseCatalogName] = DBNull.Value;
                if (t.Columns.Contains(SchemaTableColumn.BaseSchemaName)) row[SchemaTableColumn.BaseSchemaName] = DBNull.Value;
                if (outerJoined.Contains(Convert.ToString(row[SchemaTableColumn.BaseTableName]))) row[SchemaTableColumn.AllowDBNull] = true;
            }
            return t;
        }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int ordinal] { get { return r[ordinal]; } }
        public override object this[string name] { get { return r[name]; } }
        public override bool GetBoolean(int ordinal) { return r.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return r.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return r.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return r.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return r.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }
        /// <summary>
        /// Field types and values come from SQLite's mapping of each column's declared type, so
        /// they can differ from what SQL CE reports for the same column. For example, a column that
        /// the dialect rewrote to INTEGER is read under SQLite's mapping of that type name.
        /// </summary>
        public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return r.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return r.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return r.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return r.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return r.GetName(ordinal); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetString(int ordinal) { return r.GetString(ordinal); }
        public override object GetValue(int ordinal) { return r.GetValue(ordinal); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
    }
}
