// Stand-in for ComponentOne C1.Win.C1TrueDBGrid export (ExportToExcel/HTML/PDF/ExportTo): writes the
// grid's shown columns and rows, as formatted in the grid, to an Excel XML workbook, an HTML table
// or a plain text PDF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace C1.Win.C1TrueDBGrid
{
    internal static class GridExport
    {
        public static void Excel(C1TrueDBGrid grid, string file)
        {
            // In this stub the workbook is SpreadsheetML text, with each shown value written as a
            // plain String or Number cell and no styles or column widths, unlike ComponentOne's
            // ExportToExcel, which writes a binary .xls workbook.
            List<C1DataColumn> cols; List<string[]> rows;
            grid.Snapshot(out cols, out rows);
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            sb.Append("<Worksheet ss:Name=\"").Append(SecurityElement.Escape(Name(grid))).Append("\"><Table>\n");
            sb.Append("<Row>");
            foreach (C1DataColumn c in cols) sb.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(c.Caption)).Append("</Data></Cell>");
            sb.Append("</Row>\n");
            for (int r = 0; r < rows.Count; r++)
            {
                sb.Append("<Row>");
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = grid.Columns[grid.Columns.IndexOf(cols[c])].CellValue(r);
                    bool num = v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool) && v != DBNull.Value;
                    string text = num ? Convert.ToString(v, CultureInfo.InvariantCulture) : rows[r][c];
                    sb.Append("<Cell><Data ss:Type=\"").Append(num ? "Number" : "String").Append("\">").Append(SecurityElement.Escape(text)).Append("</Data></Cell>");
                }
                sb.Append("</Row>\n");
            }
            sb.Append("</Table></Worksheet></Workbook>\n");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }

        public static void Html(C1TrueDBGrid grid, string file)
        {
            List<C1DataColumn> cols; List<string[]> rows;
            grid.Snapshot(out cols, out rows);
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(Name(grid))).Append("</title></head><body>\n<table border=\"1\">\n<tr>");
            foreach (C1DataColumn c in cols) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.Caption)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (string[] row in rows)
            {
                sb.Append("<tr>");
                foreach (string cell in row) sb.Append("<td>").Append(WebUtility.HtmlEncode(cell)).Append("</td>");
                sb.Append("</tr>\n");
            }
            sb.Append("</table>\n</body></html>\n");
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>A PDF of text pages (Helvetica, Windows-1250 text), one line per row.</summary>
        public static void Pdf(C1TrueDBGrid grid, string file)
        {
            // In this stub the PDF holds text only, with columns joined by bars, no cell borders,
            // styles or column widths, and no wrapping of long lines, unlike ComponentOne's PDF
            // export, which draws the grid's cells as they are laid out.
            List<C1DataColumn> cols; List<string[]> rows;
            grid.Snapshot(out cols, out rows);
            List<string> lines = new List<string>();
            lines.Add(string.Join("  |  ", cols.ConvertAll(c => c.Caption).ToArray()));
            foreach (string[] row in rows) lines.Add(string.Join("  |  ", row));

            const int perPage = 60;
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            Encoding enc;
            try { enc = Encoding.GetEncoding(1250); } catch (Exception) { enc = Encoding.GetEncoding("ISO-8859-1"); }

            using (MemoryStream ms = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Action<string> raw = s => { byte[] b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); };
                raw("%PDF-1.4\n");
                // 1 catalog, 2 pages, 3 font, then page + content pairs
                offsets.Add(ms.Position); raw("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                StringBuilder kids = new StringBuilder();
                for (int p = 0; p < pages; p++) kids.Append(4 + 2 * p).Append(" 0 R ");
                offsets.Add(ms.Position); raw("2 0 obj << /Type /Pages /Kids [" + kids + "] /Count " + pages + " >> endobj\n");
                offsets.Add(ms.Position); raw("3 0 obj << /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >> endobj\n");
                for (int p = 0; p < pages; p++)
                {
                    MemoryStream content = new MemoryStream();
                    Action<string> c = s => { byte[] b = Encoding.ASCII.GetBytes(s); content.Write(b, 0, b.Length); };
                    c("BT /F1 9 Tf 40 800 Td 12 TL\n");
                    for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++)
                    {
                        c("(");
                        byte[] tb = enc.GetBytes(lines[i]);
                        foreach (byte b in tb)
                        {
                            if (b == '(' || b == ')' || b == '\\') c("\\");
                            if (b < 32 || b > 126) c("\\" + Convert.ToString(b, 8).PadLeft(3, '0'));
                            else content.WriteByte(b);
                        }
                        c(") Tj T*\n");
                    }
                    c("ET\n");
                    offsets.Add(ms.Position);
                    raw((4 + 2 * p) + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >> endobj\n");
                    offsets.Add(ms.Position);
                    raw((5 + 2 * p) + " 0 obj << /Length " + content.Length + " >> stream\n");
                    content.WriteTo(ms);
                    raw("\nendstream endobj\n");
                }
                long xref = ms.Position;
                raw("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) raw(o.ToString("D10") + " 00000 n \n");
                raw("trailer << /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(file, ms.ToArray());
            }
        }

        private static string Name(C1TrueDBGrid grid)
        {
            return string.IsNullOrEmpty(grid.Text) ? grid.Name : grid.Text;
        }
    }
}
