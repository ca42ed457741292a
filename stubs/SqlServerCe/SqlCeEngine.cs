// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact): verifies and
// repairs the SQLite file that stands for the .sdf database.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        /// <summary>Copies every row that can still be read into the new file.</summary>
        RecoverCorruptDatabase
    }

    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        /// <summary>True when SQLite finds the file whole (PRAGMA integrity_check answers "ok").</summary>
        public bool Verify()
        {
            string path = SqlCeConnection.FilePath(LocalConnectionString);
            if (!File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ File name = " + path + " ]", 25046, null);
            try
            {
                using (SQLiteConnection c = new SQLiteConnection(SqlCeConnection.OpenString(path)))
                {
                    c.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA integrity_check", c))
                        return string.Equals(Convert.ToString(cmd.ExecuteScalar()), "ok", StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (SQLiteException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the readable contents of the database into the file named by connectionString
        /// (in place when it is null): the schema, then the rows of each table, row by row where
        /// the whole table cannot be read.
        /// </summary>
        public void Repair(string connectionString, RepairOption options)
        {
            string source = SqlCeConnection.FilePath(LocalConnectionString);
            string target = connectionString == null ? source + ".repair" : SqlCeConnection.FilePath(connectionString);
            if (!File.Exists(source))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ File name = " + source + " ]", 25046, null);
            if (File.Exists(target))
                throw new SqlCeException("The database file already exists. [ File name = " + target + " ]", 25114, null);
            try
            {
                SQLiteConnection.CreateFile(target);
                using (SQLiteConnection c = new SQLiteConnection(SqlCeConnection.OpenString(target)))
                {
                    c.Open();
                    Exec(c, "ATTACH DATABASE @f AS src", source);
                    List<string[]> objects = new List<string[]>();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT type, name, sql FROM src.sqlite_master WHERE sql IS NOT NULL AND name NOT LIKE 'sqlite_%' ORDER BY CASE type WHEN 'table' THEN 0 ELSE 1 END", c))
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            objects.Add(new string[] { r.GetString(0), r.GetString(1), r.GetString(2) });
                    // The stored CREATE statements are replayed in the new file (its main schema).
                    foreach (string[] o in objects)
                    {
                        if (o[0] == "table")
                        {
                            Exec(c, o[2], null);
                            CopyRows(c, o[1]);
                        }
                        else
                        {
                            try { Exec(c, o[2], null); } catch (SQLiteException) { }
                        }
                    }
                    Exec(c, "DETACH DATABASE src", null);
                }
                if (connectionString == null)
                {
                    File.Delete(source);
                    File.Move(target, source);
                }
            }
            catch (SQLiteException ex)
            {
                throw SqlCeException.From(ex);
            }
        }

        private static void CopyRows(SQLiteConnection c, string table)
        {
            string t = "[" + table.Replace("]", "]]") + "]";
            try
            {
                Exec(c, "INSERT INTO main." + t + " SELECT * FROM src." + t, null);
                return;
            }
            catch (SQLiteException) { }
            // The whole table could not be read: copy each row that still can be.
            List<long> rowids = new List<long>();
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT rowid FROM src." + t, c))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                    while (r.Read()) rowids.Add(r.GetInt64(0));
            }
            catch (SQLiteException) { }
            foreach (long id in rowids)
            {
                try { Exec(c, "INSERT INTO main." + t + " SELECT * FROM src." + t + " WHERE rowid=@f", id); }
                catch (SQLiteException) { }
            }
        }

        private static void Exec(SQLiteConnection c, string sql, object f)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, c))
            {
                if (f != null) cmd.Parameters.AddWithValue("@f", f);
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose() { }
    }
}
