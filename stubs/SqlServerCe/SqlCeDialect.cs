// Part of the stand-in for System.Data.SqlServerCe (SQL Server Compact): rewrites the SQL CE forms
// that the programs' SQL uses and SQLite lacks. Everything else passes through unchanged.
//   INFORMATION_SCHEMA.TABLES / .COLUMNS  -> sub-queries over sqlite_master (names compare without case)
//   SELECT TOP (n) / TOP n                -> ... LIMIT n
//   GETDATE()                             -> datetime('now','localtime')
//   CONVERT(type[(n)], expr[, style])     -> CAST(expr AS ...), cut to n characters for text types
//   DATEPART(part, expr)                  -> CAST(strftime('%..', expr) AS INTEGER)
//   INSERT table (...)                    -> INSERT INTO table (...)
//   type IDENTITY[(seed,step)]            -> INTEGER [PRIMARY KEY AUTOINCREMENT] (CREATE TABLE)
//   'a' + b (text joined with +)          -> 'a' || b
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

// The SQL Anywhere stand-in rewrites its SQL here too; Garmeno's SQLite layer joins text through JoinText.
[assembly: InternalsVisibleTo("iAnywhere.Data.SQLAnywhere")]
[assembly: InternalsVisibleTo("Garmeno")]

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        private enum K { Ws, Str, Ident, Num, Param, Op, LP, RP, Comma }

        private sealed class T
        {
            public K k;
            public string s;
            public T(K k, string s) { this.k = k; this.s = s; }
        }

        private const string Tables =
            "(SELECT name COLLATE NOCASE AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type='table')";
        /// <summary>
        /// Only TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION and DATA_TYPE exist here, and DATA_TYPE
        /// is the declared SQLite type text. SQL CE's view also has columns such as IS_NULLABLE and
        /// CHARACTER_MAXIMUM_LENGTH, which are absent. Other INFORMATION_SCHEMA views, such as
        /// INDEXES, are left unrewritten.
        /// </summary>
        private const string Columns =
            "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid+1 AS ORDINAL_POSITION, " +
            "p.type AS DATA_TYPE FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type='table')";

        // Words that end an operand of '+' (with commas, comparisons and the other operators).
        private static readonly HashSet<string> Boundary = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "END", "AS", "ON", "JOIN",
            "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "BY", "ORDER", "GROUP", "HAVING", "LIKE", "IS", "IN",
            "BETWEEN", "SET", "VALUES", "UNION", "ALL", "INTO", "UPDATE", "DELETE", "INSERT", "DISTINCT", "TOP",
            "ASC", "DESC", "EXISTS", "ESCAPE"
        };

        private static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SUBSTRING", "SUBSTR", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE", "LEFT", "RIGHT"
        };

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<T> t = Tokenize(sql);
            new Concat(t).Level(0, t.Count);
            string limit = null;
            bool createTable = false;
            int first = Next(t, 0);
            if (first < t.Count && Is(t[first], "CREATE"))
            {
                int n = Next(t, first + 1);
                createTable = n < t.Count && Is(t[n], "TABLE");
            }
            // Depth counts open brackets, so only the first TOP at depth zero after SELECT or
            // DISTINCT becomes a trailing LIMIT. A TOP inside a sub-query stays as written, where
            // SQLite does not accept it, unlike SQL CE.
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                T x = t[i];
                if (x.k == K.LP) depth++;
                else if (x.k == K.RP) depth--;
                if (x.k != K.Ident) continue;
                int n1 = Next(t, i + 1);
                if (Is(x, "GETDATE") && n1 < t.Count && t[n1].k == K.LP)
                {
                    int n2 = Next(t, n1 + 1);
                    if (n2 < t.Count && t[n2].k == K.RP)
                    {
                        x.s = "datetime('now','localtime')";
                        Blank(t, i + 1, n2 + 1);
                    }
                }
                else if (Is(x, "CONVERT") && n1 < t.Count && t[n1].k == K.LP)
                    ConvertCall(t, i, n1);
                else if (Is(x, "DATEPART") && n1 < t.Count && t[n1].k == K.LP)
                    DatePart(t, i, n1);
                else if (Is(x, "INFORMATION_SCHEMA") && n1 + 1 < t.Count && t[n1].s == ".")
                {
                    int n2 = Next(t, n1 + 1);
                    if (n2 < t.Count && (Is(t[n2], "TABLES") || Is(t[n2], "COLUMNS")))
                    {
                        x.s = Is(t[n2], "TABLES") ? Tables : Columns;
                        Blank(t, i + 1, n2 + 1);
                    }
                }
                else if (Is(x, "INSERT") && n1 < t.Count && t[n1].k == K.Ident && !Is(t[n1], "INTO") && !Is(t[n1], "OR"))
                    x.s += " INTO";
                else if (Is(x, "TOP") && depth == 0 && limit == null && PrevIsSelect(t, i))
                {
                    if (n1 < t.Count && t[n1].k == K.Num)
                    {
                        limit = t[n1].s;
                        Blank(t, i, n1 + 1);
                    }
                    else if (n1 < t.Count && t[n1].k == K.LP)
                    {
                        int m = Match(t, n1);
                        StringBuilder n = new StringBuilder();
                        for (int j = n1 + 1; j < m; j++) n.Append(t[j].s);
                        limit = n.ToString().Trim();
                        Blank(t, i, m + 1);
                    }
                }
                else if (Is(x, "IDENTITY") && createTable)
                    Identity(t, i, sql);
            }
            StringBuilder sb = new StringBuilder();
            foreach (T x in t) sb.Append(x.s);
            if (limit == null) return sb.ToString();
            string body = sb.ToString().TrimEnd();
            bool semi = body.EndsWith(";");
            if (semi) body = body.Substring(0, body.Length - 1);
            return body + " LIMIT " + limit + (semi ? ";" : "");
        }

        /// <summary>Only the '+' between text, for SQL that its caller hands to SQLite itself.</summary>
        public static string JoinText(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<T> t = Tokenize(sql);
            new Concat(t).Level(0, t.Count);
            StringBuilder sb = new StringBuilder();
            foreach (T x in t) sb.Append(x.s);
            return sb.ToString();
        }

        /// <summary>Tables joined by LEFT [OUTER] JOIN: their columns are empty where no row joins,
        /// so the result allows nulls in them whatever their own table says.</summary>
        public static HashSet<string> OuterJoined(string sql)
        {
            HashSet<string> r = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<T> t = Tokenize(sql ?? string.Empty);
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t[i], "LEFT")) continue;
                int j = Next(t, i + 1);
                if (j < t.Count && Is(t[j], "OUTER")) j = Next(t, j + 1);
                if (j >= t.Count || !Is(t[j], "JOIN")) continue;
                j = Next(t, j + 1);
                if (j < t.Count && t[j].k == K.Ident) r.Add(t[j].s.Trim('[', ']', '"'));
            }
            return r;
        }

        // CONVERT ( type [(n[,s])] , expr [, style] )
        private static void ConvertCall(List<T> t, int name, int lp)
        {
            int rp = Match(t, lp);
            if (rp >= t.Count) return;
            int ty = Next(t, lp + 1);
            if (ty >= rp || t[ty].k != K.Ident) return;
            string type = t[ty].s.Trim('[', ']').ToUpperInvariant();
            List<string> size = new List<string>();
            int after = Next(t, ty + 1);
            if (after < rp && t[after].k == K.LP)
            {
                int m = Match(t, after);
                for (int j = after + 1; j < m; j++)
                    if (t[j].k == K.Num || (t[j].k == K.Ident && Is(t[j], "MAX"))) size.Add(t[j].s);
                after = Next(t, m + 1);
            }
            if (after >= rp || t[after].k != K.Comma) return;
            int exprStart = after + 1;
            int exprEnd = TopComma(t, exprStart, rp);
            Blank(t, lp + 1, exprStart);
            // Blanking from the top-level comma to the closing bracket drops any style argument. A
            // date converted with a style is not formatted the way SQL CE formats it; it is cast
            // as it stands.
            Blank(t, exprEnd, rp);
            if (type.Contains("CHAR") || type.Contains("TEXT"))
            {
                if (size.Count == 1 && !string.Equals(size[0], "MAX", StringComparison.OrdinalIgnoreCase))
                {
                    t[name].s = "substr(CAST";
                    t[rp].s = " AS TEXT),1," + size[0] + ")";
                }
                else
                {
                    t[name].s = "CAST";
                    t[rp].s = " AS TEXT)";
                }
            }
            else if (type == "DECIMAL" || type == "NUMERIC" || type == "MONEY")
            {
                // Fixed-point types round to their scale (DECIMAL alone has scale 0).
                string scale = size.Count == 2 ? size[1] : type == "MONEY" ? "4" : "0";
                t[name].s = scale == "0" ? "CAST(ROUND" : "ROUND";
                t[rp].s = "," + scale + ")" + (scale == "0" ? " AS INTEGER)" : "");
            }
            else
            {
                string target = type.Contains("INT") || type == "BIT" ? "INTEGER"
                    : type == "FLOAT" || type == "REAL" ? "REAL" : type;
                t[name].s = "CAST";
                t[rp].s = " AS " + target + ")";
            }
        }

        // DATEPART ( part , expr )
        private static void DatePart(List<T> t, int name, int lp)
        {
            int rp = Match(t, lp);
            int p = Next(t, lp + 1);
            if (rp >= t.Count || p >= rp) return;
            string f;
            switch (t[p].s.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": f = "%Y"; break;
                case "month": case "mm": case "m": f = "%m"; break;
                case "day": case "dd": case "d": f = "%d"; break;
                case "hour": case "hh": f = "%H"; break;
                case "minute": case "mi": case "n": f = "%M"; break;
                case "second": case "ss": case "s": f = "%S"; break;
                // Only the year, month, day, hour, minute and second parts are rewritten. Other
                // parts that SQL CE accepts, such as weekday, dayofyear, quarter or millisecond,
                // leave the DATEPART call unchanged, and SQLite does not know DATEPART.
                default: return;
            }
            t[name].s = "CAST(strftime";
            t[p].s = "'" + f + "'";
            t[rp].s = ") AS INTEGER)";
        }

        // type IDENTITY [(seed, step)]: an INTEGER column becomes SQLite's row id; when the table
        // names no primary key, the column is made the key.
        private static void Identity(List<T> t, int i, string sql)
        {
            int ty = Prev(t, i - 1);
            if (ty >= 0 && t[ty].k == K.RP)
            {
                int open = ty;
                while (open >= 0 && t[open].k != K.LP) open--;
                Blank(t, open, ty + 1);
                ty = Prev(t, open - 1);
            }
            if (ty < 0 || t[ty].k != K.Ident) return;
            int end = i + 1;
            int n = Next(t, i + 1);
            if (n < t.Count && t[n].k == K.LP) end = Match(t, n) + 1;
            Blank(t, i, Math.Min(end, t.Count));
            // The seed and step are dropped, so values follow SQLite's row ids rather than SQL
            // CE's seed and step. When PRIMARY KEY appears anywhere in the statement, the column
            // becomes a plain INTEGER, which SQLite does not number by itself, unlike an IDENTITY
            // column on SQL CE.
            bool hasKey = sql.IndexOf("PRIMARY KEY", StringComparison.OrdinalIgnoreCase) >= 0;
            t[ty].s = hasKey ? "INTEGER" : "INTEGER PRIMARY KEY AUTOINCREMENT";
        }

        /// <summary>Marks each '+' that joins text. A chain of operands joined by '+' is text when
        /// one of them is: a string literal, a text function, CONVERT/CAST to a text type,
        /// COALESCE/ISNULL over text, a CASE whose results are text, or a bracket holding text.</summary>
        private sealed class Concat
        {
            private readonly List<T> t;
            private readonly Dictionary<int, bool[]> seen = new Dictionary<int, bool[]>();

            public Concat(List<T> t) { this.t = t; }

            // Returns { any operand here is text, any THEN/ELSE result here is text }.
            public bool[] Level(int a, int b)
            {
                bool[] cached;
                if (seen.TryGetValue(a, out cached)) return cached;
                bool any = false, result = false, inResult = false, chainText = false;
                List<int> plus = new List<int>();
                int opStart = -1;
                int i = a;
                while (i <= b)
                {
                    bool end = i == b;
                    T x = end ? null : t[i];
                    if (!end && x.k == K.Ws) { i++; continue; }
                    bool isPlus = !end && x.k == K.Op && x.s == "+";
                    bool isBoundary = end || x.k == K.Comma || (x.k == K.Op && x.s != "+" && x.s != ".")
                        || (x.k == K.Ident && Boundary.Contains(x.s) && !Is(x, "CASE"));
                    if (isPlus || isBoundary)
                    {
                        if (opStart >= 0 && Textual(opStart, i))
                        {
                            chainText = true;
                            any = true;
                            if (inResult) result = true;
                        }
                        opStart = -1;
                        if (isPlus) { plus.Add(i); i++; continue; }
                        if (chainText) foreach (int p in plus) t[p].s = "||";
                        plus.Clear();
                        chainText = false;
                        if (end) break;
                        if (x.k == K.Ident) inResult = Is(x, "THEN") || Is(x, "ELSE");
                        i++;
                        continue;
                    }
                    if (opStart < 0) opStart = i;
                    if (x.k == K.LP) { int m = Match(t, i); Level(i + 1, m); i = m + 1; continue; }
                    if (Is(x, "CASE")) { int m = MatchEnd(i); Level(i + 1, m); i = m + 1; continue; }
                    i++;
                }
                bool[] r = new bool[] { any, result };
                seen[a] = r;
                return r;
            }

            /// <summary>
            /// Text is recognised only from literals, known text functions, text casts,
            /// COALESCE/ISNULL/IFNULL over text, CASE results and brackets. Two text columns or
            /// parameters joined by '+' with none of these keep '+'. SQLite treats that '+' as
            /// numeric addition, whereas SQL CE joins the values by their types.
            /// </summary>
            private bool Textual(int a, int b)
            {
                for (int i = a; i < b; i++)
                {
                    T x = t[i];
                    if (x.k == K.Str) return true;
                    if (x.k == K.LP)
                    {
                        int m = Match(t, i);
                        if (Level(i + 1, m)[0]) return true;
                        i = m;
                        continue;
                    }
                    if (x.k != K.Ident) continue;
                    if (Is(x, "CASE"))
                    {
                        int m = MatchEnd(i);
                        if (Level(i + 1, m)[1]) return true;
                        i = m;
                        continue;
                    }
                    int lp = Next(t, i + 1);
                    if (lp >= b || t[lp].k != K.LP) continue;
                    int rp = Match(t, lp);
                    if (TextFunctions.Contains(x.s)) return true;
                    if (Is(x, "CONVERT"))
                    {
                        int ty = Next(t, lp + 1);
                        if (ty < rp && IsTextType(t[ty].s)) return true;
                    }
                    else if (Is(x, "CAST"))
                    {
                        for (int j = lp + 1; j < rp; j++)
                            if (Is(t[j], "AS")) { int ty = Next(t, j + 1); if (ty < rp && IsTextType(t[ty].s)) return true; }
                    }
                    else if ((Is(x, "COALESCE") || Is(x, "ISNULL") || Is(x, "IFNULL")) && Level(lp + 1, rp)[0])
                        return true;
                    i = rp;
                }
                return false;
            }

            private int MatchEnd(int i)
            {
                int d = 0;
                for (int j = i; j < t.Count; j++)
                {
                    if (Is(t[j], "CASE")) d++;
                    else if (Is(t[j], "END") && --d == 0) return j;
                }
                return t.Count;
            }
        }

        private static bool IsTextType(string s)
        {
            s = s.Trim('[', ']').ToUpperInvariant();
            return s.Contains("CHAR") || s.Contains("TEXT");
        }

        private static bool PrevIsSelect(List<T> t, int i)
        {
            int p = Prev(t, i - 1);
            return p >= 0 && (Is(t[p], "SELECT") || Is(t[p], "DISTINCT"));
        }

        private static bool Is(T x, string word)
        {
            return x.k == K.Ident && string.Equals(x.s, word, StringComparison.OrdinalIgnoreCase);
        }

        private static int Next(List<T> t, int i)
        {
            while (i < t.Count && t[i].k == K.Ws) i++;
            return i;
        }

        private static int Prev(List<T> t, int i)
        {
            while (i >= 0 && t[i].k == K.Ws) i--;
            return i;
        }

        private static int Match(List<T> t, int lp)
        {
            int d = 0;
            for (int j = lp; j < t.Count; j++)
            {
                if (t[j].k == K.LP) d++;
                else if (t[j].k == K.RP && --d == 0) return j;
            }
            return t.Count;
        }

        private static int TopComma(List<T> t, int a, int b)
        {
            for (int j = a; j < b; j++)
            {
                if (t[j].k == K.LP) j = Match(t, j);
                else if (t[j].k == K.Comma) return j;
            }
            return b;
        }

        private static void Blank(List<T> t, int a, int b)
        {
            for (int j = a; j < b && j < t.Count; j++) t[j].s = string.Empty;
        }

        private static List<T> Tokenize(string s)
        {
            List<T> t = new List<T>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                K k;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    k = K.Ws;
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    k = K.Ws;
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    k = K.Ws;
                }
                else if (c == '\'')
                {
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') i += 2;
                        else if (s[i] == '\'') { i++; break; }
                        else i++;
                    }
                    k = K.Str;
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    int e = s.IndexOf(close, i + 1);
                    i = e < 0 ? s.Length : e + 1;
                    k = K.Ident;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    k = K.Ident;
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    k = K.Num;
                }
                else if (c == '@' || c == ':' || c == '$')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@')) i++;
                    k = K.Param;
                }
                else if (c == '(') { i++; k = K.LP; }
                else if (c == ')') { i++; k = K.RP; }
                else if (c == ',') { i++; k = K.Comma; }
                else
                {
                    i++;
                    if (i < s.Length && "<>!|".IndexOf(c) >= 0 && "=>|".IndexOf(s[i]) >= 0) i++;
                    k = K.Op;
                }
                t.Add(new T(k, s.Substring(st, i - st)));
            }
            return t;
        }
    }
}
