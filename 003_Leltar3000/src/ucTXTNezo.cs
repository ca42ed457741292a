/*
 * Reads a delimited text file into a one-table dataset and binds it to the grid, keeping nothing
 * but string columns. Betolt runs before the BindingSource is made, so the TXT table already has
 * its columns when the grid binds. A column name passed by the caller hides all other grid
 * columns, while an unknown name leaves them all visible.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Leltar3000.Database;

namespace Leltar3000
{
    /// <summary>
    /// Szövegfájl nézegető: a fájl sorai a rácsba kerülnek, tabulátorral, pontosvesszővel vagy
    /// vesszővel tagolt mezőit ImpCol01, ImpCol02 … oszlopok tartják. Ha a hívó egy oszlopot
    /// megnevez (fejlec), csak az az oszlop látszik. A fájl nem változik.
    /// </summary>
    public class ucTXTNezo : ucAlap
    {
        private dsLeltar dsLeltar;
        private DataTable sorok;
        private BindingSource txtBindingSource;
        private string fajl;
        private int azonosito;

        public ucTXTNezo(frmFo fomenu, string fajlnev, int id)
            : this(fomenu, fajlnev, id, null)
        {
        }

        public ucTXTNezo(frmFo fomenu, string fajlnev, int id, string fejlec)
            : base(fomenu)
        {
            Tipus = FormTipusok.Lista;
            fajl = fajlnev;
            azonosito = id;
            dsLeltar = new dsLeltar();
            sorok = new DataTable("TXT");
            dsLeltar.Tables.Add(sorok);
            Betolt();
            txtBindingSource = new BindingSource(dsLeltar, "TXT");
            Text = c1TrueDBGrid1.Text = Path.GetFileName(fajl);
            lblucStatusz.Value = Text;
            c1TrueDBGrid1.DataSource = txtBindingSource;
            if (fejlec != null && sorok.Columns.Contains(fejlec))
                foreach (DataColumn c in sorok.Columns)
                    c1TrueDBGrid1.Splits[0].DisplayColumns[c.ColumnName].Visible = c.ColumnName == fejlec;
        }

        private void Betolt()
        {
            // The separator is taken from the first line only: tab, else ';', else ','. For
            // example, a first line "a;b,c" has no tab but has a ';', so every line is split on
            // ';'. Columns grow with the widest line so far: a 3-field line gives ImpCol01 to
            // ImpCol03, and a later 5-field line adds ImpCol04 and ImpCol05.
            string[] lines = File.ReadAllLines(fajl, Encoding.Default);
            char[] sep = { '\t' };
            foreach (char c in new char[] { '\t', ';', ',' })
                if (lines.Length > 0 && lines[0].IndexOf(c) >= 0) { sep = new char[] { c }; break; }
            foreach (string line in lines)
            {
                string[] mezok = line.Split(sep);
                while (sorok.Columns.Count < mezok.Length)
                    sorok.Columns.Add("ImpCol" + (sorok.Columns.Count + 1).ToString("00"), typeof(string));
                sorok.Rows.Add(mezok);
            }
            // An empty file still gets one column, so the grid has something to bind.
            if (sorok.Columns.Count == 0) sorok.Columns.Add("ImpCol01", typeof(string));
        }
    }
}
