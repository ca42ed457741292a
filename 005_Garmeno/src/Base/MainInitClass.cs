using System;
using System.IO;

using Garmeno.Database;

namespace Garmeno.Base
{
    /// <summary>
    /// Startup of the data layer: picks the database by the working mode (parameter 6001) and the
    /// local database kind (parameter 6006), then builds the tables through Bolti.initClass.
    /// </summary>
    class MainInitClass
    {
        /// <summary>
        /// The local SQL CE database file (garmeno.sdf in the database folder).
        /// </summary>
        public static string sql_dbfile = string.Empty;

        private MainForm mainForm;

        public MainInitClass(MainForm form)
        {
            mainForm = form;
        }

        /// <summary>
        /// "2" Firebird server, "3" SQL Anywhere server, any other mode the local file: garmeno.sqlite
        /// when 6006 is "2", else garmeno.sdf. Server settings come from parameters 5009-5013.
        /// </summary>
        public void Init()
        {
            if (Program.Database != null)
                Program.Database.Dispose();
            Program.Database = null;
            Parameter p = Parameter.Instance;
            switch (p.GetValue(Parameter.paramNames.WORKMODE))
            {
                case "2":
                    Program.Database = new fbLogic(string.Format("DataSource={0};Database={1};User={2};Password={3};Charset=UTF8", p.sql_szerver, p.sql_dbfile, p.sql_user, p.sql_password));
                    break;
                case "3":
                    Program.Database = new asaLogic(string.Format("ENG={0};DBN={1};DBF={2};UID={3};PWD={4}", p.sql_szerver, p.sql_catalog, p.sql_dbfile, p.sql_user, p.sql_password));
                    break;
                default:
                    if ((p.GetValue(6006) ?? "1") == "2")
                        Program.Database = new liteLogic("Data Source=" + Path.Combine(Program.dbDir, "garmeno.sqlite"));
                    else
                    {
                        sql_dbfile = Path.Combine(Program.dbDir, "garmeno.sdf");
                        Program.Database = new ceLogic("Data Source=" + sql_dbfile);
                    }
                    break;
            }
            new Garmeno.Bolti.initClass();
        }
    }
}
