// Stand-in for Sybase.DataWindow.DataWindowControl (DataWindow.NET report renderer). The report
// objects of the .pbl library cannot be had, so this control shows the rows bound to it in a plain
// grid under a title, keeps the attributes set through Modify (the title is "t_lista_fejlec.text"
// or "t_1.text" when set), prints the rows as text lines and saves them as Excel (SpreadsheetML),
// PDF or HTML files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Sybase.DataWindow
{
    public class DataWindowControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Label title = new Label();
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private DataView view;
        private string dataWindowObject = "";

        public DataWindowControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            title.Dock = DockStyle.Top;
            title.Height = 24;
            title.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(grid);
            Controls.Add(title);
            PrintProperties = new PrintProperties();
        }

        public event EndPrintEventHandler EndPrint;

        /// <summary>The report object (layout) name; a new one drops the attributes set before.</summary>
        public string DataWindowObject
        {
            get { return dataWindowObject; }
            set { dataWindowObject = value ?? ""; attributes.Clear(); ShowTitle(); }
        }

        public string LibraryList { get; set; }
        public DataWindowScrollBars ScrollBars { get; set; }
        public PrintProperties PrintProperties { get; private set; }

        public DataSourceType DataSourceType { get; private set; }

        public int RowCount { get { return view == null ? 0 : view.Count; } }

        public void BindDataView(DataView dv)
        {
            view = dv;
            DataSourceType = DataSourceType.DataView;
            grid.DataSource = dv;
        }

        public void BindAdoDataTable(DataTable table)
        {
            view = table.DefaultView;
            DataSourceType = DataSourceType.AdoDataTable;
            grid.DataSource = view;
        }

        public void SetRedrawOn() { ResumeLayout(true); Invalidate(true); }
        public void SetRedrawOff() { SuspendLayout(); }

        /// <summary>
        /// Takes "object.attribute=value" settings separated by spaces; a value may be quoted
        /// with single quotes. Returns "" on success, or the text it could not read.
        /// </summary>
        public string Modify(string modString)
        {
            int i = 0;
            while (i < modString.Length)
            {
                while (i < modString.Length && char.IsWhiteSpace(modString[i])) i++;
                if (i >= modString.Length) break;
                int eq = modString.IndexOf('=', i);
                if (eq < 0) return "Line 1 Column " + (i + 1) + ": incorrect syntax.";
                string key = modString.Substring(i, eq - i).Trim();
                i = eq + 1;
                StringBuilder value = new StringBuilder();
                bool quoted = false;
                for (; i < modString.Length && (quoted || !char.IsWhiteSpace(modString[i])); i++)
                {
                    if (modString[i] == '\'') quoted = !quoted;
                    else value.Append(modString[i]);
                }
                attributes[key] = value.ToString();
            }
            ShowTitle();
            return "";
        }

        /// <summary>Finds the first row from start to end (1-based) that meets the expression; 0 if none.</summary>
        public int FindRow(string expression, int start, int end)
        {
            if (view == null) return 0;
            HashSet<DataRow> hits = new HashSet<DataRow>();
            foreach (DataRowView r in new DataView(view.Table, expression, null, DataViewRowState.CurrentRows))
                hits.Add(r.Row);
            for (int n = Math.Max(start, 1); n <= Math.Min(end, view.Count); n++)
                if (hits.Contains(view[n - 1].Row)) return n;
            return 0;
        }

        public void PrintDialog(bool showDialog)
        {
            using (PrintDocument doc = new PrintDocument())
            {
                if (PrintProperties.Orientation == PrintProperties.PrintOrientation.Landscape)
                    doc.DefaultPageSettings.Landscape = true;
                if (showDialog)
                    using (PrintDialog dlg = new PrintDialog())
                    {
                        dlg.Document = doc;
                        if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    }
                Print(doc);
            }
        }

        private void Print(PrintDocument doc)
        {
            List<string> lines = TextLines();
            int next = 0;
            Font f = new Font(FontFamily.GenericMonospace, 8f);
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics);
                while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], f, Brushes.Black, e.MarginBounds.Left, y);
                    y += h;
                }
                e.HasMorePages = next < lines.Count;
            };
            doc.Print();
            if (EndPrint != null) EndPrint(this, new EndPrintEventArgs());
        }

        public void SaveAs(string fileName, FileSaveAsType saveAsType)
        {
            SaveAs(fileName, saveAsType, true, FileSaveAsEncoding.DataWindowDefault);
        }

        public void SaveAs(string fileName, FileSaveAsType saveAsType, bool colHeadings, FileSaveAsEncoding encoding)
        {
            switch (saveAsType)
            {
                case FileSaveAsType.Excel: File.WriteAllText(fileName, Spreadsheet(colHeadings), Encoding.UTF8); break;
                case FileSaveAsType.HTMLTable: File.WriteAllText(fileName, Html(colHeadings), Encoding.UTF8); break;
                case FileSaveAsType.Pdf: File.WriteAllBytes(fileName, Pdf(TextLines())); break;
                default: File.WriteAllText(fileName, string.Join("\r\n", TextLines().ToArray()), Encoding.UTF8); break;
            }
        }

        private string Title
        {
            get
            {
                string t;
                if (attributes.TryGetValue("t_lista_fejlec.text", out t) || attributes.TryGetValue("t_1.text", out t)) return t;
                return dataWindowObject;
            }
        }

        private void ShowTitle() { title.Text = Title; }

        private IEnumerable<DataColumn> Columns()
        {
            if (view != null)
                foreach (DataColumn c in view.Table.Columns) yield return c;
        }

        private static string Cell(object v)
        {
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private List<string> TextLines()
        {
            List<string> lines = new List<string> { Title, "" };
            List<string> head = new List<string>();
            foreach (DataColumn c in Columns()) head.Add(c.ColumnName);
            lines.Add(string.Join("\t", head.ToArray()));
            if (view != null)
                foreach (DataRowView r in view)
                {
                    List<string> cells = new List<string>();
                    foreach (DataColumn c in Columns()) cells.Add(Cell(r[c.ColumnName]));
                    lines.Add(string.Join("\t", cells.ToArray()));
                }
            return lines;
        }

        private static string Esc(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private string Html(bool colHeadings)
        {
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + Esc(Title) + "</title></head><body>\n<table border=\"1\">\n");
            if (colHeadings)
            {
                sb.Append("<tr>");
                foreach (DataColumn c in Columns()) sb.Append("<th>" + Esc(c.ColumnName) + "</th>");
                sb.Append("</tr>\n");
            }
            if (view != null)
                foreach (DataRowView r in view)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn c in Columns()) sb.Append("<td>" + Esc(Cell(r[c.ColumnName])) + "</td>");
                    sb.Append("</tr>\n");
                }
            return sb.Append("</table>\n</body></html>\n").ToString();
        }

        private string Spreadsheet(bool colHeadings)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n"
                + "<Worksheet ss:Name=\"Lista\"><Table>\n");
            if (colHeadings)
            {
                sb.Append("<Row>");
                foreach (DataColumn c in Columns()) sb.Append("<Cell><Data ss:Type=\"String\">" + Esc(c.ColumnName) + "</Data></Cell>");
                sb.Append("</Row>\n");
            }
            if (view != null)
                foreach (DataRowView r in view)
                {
                    sb.Append("<Row>");
                    foreach (DataColumn c in Columns())
                    {
                        object v = r[c.ColumnName];
                        bool num = v is decimal || v is double || v is float || v is int || v is long || v is short;
                        sb.Append("<Cell><Data ss:Type=\"" + (num ? "Number" : "String") + "\">"
                            + Esc(num ? Convert.ToString(v, CultureInfo.InvariantCulture) : Cell(v)) + "</Data></Cell>");
                    }
                    sb.Append("</Row>\n");
                }
            return sb.Append("</Table></Worksheet></Workbook>\n").ToString();
        }

        /// <summary>A plain PDF: the text lines in Courier, 60 lines a page, Latin-1 text.</summary>
        private static byte[] Pdf(List<string> lines)
        {
            const int perPage = 60;
            int pageCount = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            List<byte[]> objects = new List<byte[]>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pageCount; p++) kids.Append((4 + 2 * p) + " 0 R ");
            objects.Add(latin.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(latin.GetBytes("<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>"));
            objects.Add(latin.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
            for (int p = 0; p < pageCount; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 8 Tf 30 810 Td 10 TL\n");
                for (int n = p * perPage; n < Math.Min(lines.Count, (p + 1) * perPage); n++)
                    content.Append("(" + lines[n].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "  ") + ") '\n");
                content.Append("ET");
                byte[] stream = latin.GetBytes(content.ToString());
                objects.Add(latin.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>"));
                List<byte> s = new List<byte>(latin.GetBytes("<< /Length " + stream.Length + " >>\nstream\n"));
                s.AddRange(stream);
                s.AddRange(latin.GetBytes("\nendstream"));
                objects.Add(s.ToArray());
            }
            using (MemoryStream ms = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Action<string> w = t => { byte[] b = latin.GetBytes(t); ms.Write(b, 0, b.Length); };
                w("%PDF-1.4\n");
                for (int n = 0; n < objects.Count; n++)
                {
                    offsets.Add(ms.Position);
                    w((n + 1) + " 0 obj\n");
                    ms.Write(objects[n], 0, objects[n].Length);
                    w("\nendobj\n");
                }
                long xref = ms.Position;
                w("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) w(o.ToString("D10") + " 00000 n \n");
                w("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return ms.ToArray();
            }
        }
    }
}
