// Stand-in for System.Data.SqlServerCe.SqlCeParameter (SQL Server Compact): a plain parameter;
// SqlCeCommand hands its name and value on to SQLite.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter, ICloneable
    {
        private DbType dbType = DbType.String;
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        private bool typeSet;
        private object value;
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;
        private ParameterDirection direction = ParameterDirection.Input;
        private DataRowVersion sourceVersion = DataRowVersion.Current;

        public SqlCeParameter() { }

        /// <summary>
        /// The type is not taken from the value here: it stays String/NVarChar with TypeSet false.
        /// SQL Server Compact's SqlCeParameter infers the type from the value's .NET type.
        /// </summary>
        public SqlCeParameter(string name, object value)
        {
            parameterName = name;
            this.value = value;
        }

        public SqlCeParameter(string name, SqlDbType dataType)
        {
            parameterName = name;
            SqlDbType = dataType;
        }

        public SqlCeParameter(string name, SqlDbType dataType, int size)
            : this(name, dataType)
        {
            Size = size;
        }

        public SqlCeParameter(string name, SqlDbType dataType, int size, string sourceColumn)
            : this(name, dataType, size)
        {
            SourceColumn = sourceColumn;
        }

        /// <summary>True once a type was given; only then is it handed on to SQLite.</summary>
        internal bool TypeSet { get { return typeSet; } }

        public override DbType DbType
        {
            get { return dbType; }
            set { dbType = value; sqlDbType = ToSqlDbType(value); typeSet = true; }
        }

        public SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set { sqlDbType = value; dbType = ToDbType(value); typeSet = true; }
        }

        public override ParameterDirection Direction { get { return direction; } set { direction = value; } }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return parameterName; } set { parameterName = value ?? string.Empty; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value ?? string.Empty; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get { return sourceVersion; } set { sourceVersion = value; } }
        public override object Value { get { return value; } set { this.value = value; } }

        public override void ResetDbType()
        {
            dbType = DbType.String;
            sqlDbType = SqlDbType.NVarChar;
            typeSet = false;
        }

        public object Clone()
        {
            SqlCeParameter p = (SqlCeParameter)MemberwiseClone();
            return p;
        }

        public override string ToString() { return parameterName; }

        private static DbType ToDbType(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return DbType.Int64;
                case SqlDbType.Int: return DbType.Int32;
                case SqlDbType.SmallInt: return DbType.Int16;
                case SqlDbType.TinyInt: return DbType.Byte;
                case SqlDbType.Bit: return DbType.Boolean;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return DbType.Decimal;
                case SqlDbType.Float: return DbType.Double;
                case SqlDbType.Real: return DbType.Single;
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return DbType.DateTime;
                case SqlDbType.UniqueIdentifier: return DbType.Guid;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp: return DbType.Binary;
                default: return DbType.String;
            }
        }

        private static SqlDbType ToSqlDbType(DbType t)
        {
            switch (t)
            {
                case DbType.Int64: return SqlDbType.BigInt;
                case DbType.Int32: return SqlDbType.Int;
                case DbType.Int16: return SqlDbType.SmallInt;
                case DbType.Byte: return SqlDbType.TinyInt;
                case DbType.Boolean: return SqlDbType.Bit;
                case DbType.Currency:
                case DbType.Decimal: return SqlDbType.Decimal;
                case DbType.Double: return SqlDbType.Float;
                case DbType.Single: return SqlDbType.Real;
                case DbType.Date:
                case DbType.DateTime:
                case DbType.DateTime2: return SqlDbType.DateTime;
                case DbType.Guid: return SqlDbType.UniqueIdentifier;
                case DbType.Binary: return SqlDbType.VarBinary;
                default: return SqlDbType.NVarChar;
            }
        }
    }
}
