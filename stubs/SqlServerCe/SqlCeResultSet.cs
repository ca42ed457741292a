// Stand-in for System.Data.SqlServerCe.SqlCeResultSet (SQL Server Compact): the only caller
// declares a field of this type and never sets it.
namespace System.Data.SqlServerCe
{
    public sealed class SqlCeResultSet
    {
        private SqlCeResultSet() { }
    }
}
