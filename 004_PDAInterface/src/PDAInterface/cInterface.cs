using System;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace PDAInterface
{
    /// <summary>
    /// Az interfész közös része: a helyi SQL CE adatbázis kapcsolata, az átvétel típusa
    /// (12-es paraméter, "10" = Visma) és a Visma kapcsolat.
    /// </summary>
    public class cInterface
    {
        public frmInterface frm;
        public SqlCeConnection ceConn;
        public string atvetel_tipusa = string.Empty;
        public VismaClass vismaclass;

        public cInterface(frmInterface _frm)
        {
            frm = _frm;
            ceConn = new SqlCeConnection(Properties.Settings.Default.interfaceConnectionString);
            Program.prop.GetParamValue(12, ref atvetel_tipusa);

            vismaclass = new VismaClass(this);
            if (atvetel_tipusa == "10")
            {
                try
                {
                    vismaclass.Init();
                }
                catch (Exception exc)
                {
                    Trace.WriteLine(exc.ToString());
                    frm.SetText("Nem sikerült az MSSQL adatbázishoz csatlakozni!");
                }
            }
        }

        /// <summary>
        /// Parancs a helyi adatbázisra: minden @név egy paramétert kap, a szövegbeli sorrendben,
        /// így a hívó sorszám szerint is töltheti őket.
        /// </summary>
        public void CreateCECommand(out SqlCeCommand command, string sql)
        {
            command = new SqlCeCommand(sql, ceConn);
            foreach (Match m in Regex.Matches(sql, @"@\w+"))
            {
                if (!command.Parameters.Contains(m.Value))
                    command.Parameters.Add(new SqlCeParameter(m.Value, DBNull.Value));
            }
        }
    }
}
