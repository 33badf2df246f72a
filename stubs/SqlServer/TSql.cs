// Stand-in for SQL Server's dialect: rewrites the T-SQL forms the client and the DAL use into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Rewrites T-SQL text for PostgreSQL: TOP n, [names], WITH (NOLOCK), AS 'alias', DB.dbo.X, DELETE without FROM,
    /// CONVERT, DATEADD, LIKE (made case-insensitive). ISNULL, GETDATE, LEN, text + text and schema dbo exist in the database (db/).
    /// </summary>
    public static class TSql
    {
        enum K { Space, Word, Str, Num, Sym }

        class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public override string ToString() { return Text; }
        }

        // PostgreSQL reserved words that T-SQL lets through in [brackets]
        static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "user", "order", "desc", "asc", "table", "limit", "offset", "analyze", "both", "leading", "trailing", "default",
            "check", "column", "end", "from", "group", "having", "window", "to", "do", "only", "symmetric", "primary"
        };

        /// <summary>T-SQL text -> PostgreSQL text.</summary>
        public static string Translate(string sql)
        {
            List<Tok> t = Clean(Tokenize(sql));
            return Emit(t, 0, t.Count);
        }

        /// <summary>Spellings of the names written in the text, keyed without case: the first one, or the one after AS.</summary>
        public static Dictionary<string, string> Identifiers(string sql)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<Tok> t = Clean(Tokenize(sql));
            Tok prev = null;
            foreach (Tok x in t)
            {
                string name = x.Text.Trim('"');
                if (x.Kind == K.Word && (!d.ContainsKey(name) || (prev != null && prev.Is("AS")))) d[name] = name;
                if (x.Kind != K.Space) prev = x;
            }
            return d;
        }

        static List<Tok> Tokenize(string s)
        {
            List<Tok> list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    list.Add(new Tok(K.Space, s.Substring(i, j - i)));
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    list.Add(new Tok(K.Space, " "));
                }
                else if (c == '\'')
                {
                    while (j < s.Length && !(s[j] == '\'' && (j + 1 >= s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, s.Length);
                    list.Add(new Tok(K.Str, s.Substring(i, j - i)));
                }
                else if (c == '[' || c == '"')
                {
                    // A bracketed name ends at the first ']', whereas SQL Server reads ']]' inside
                    // brackets as one literal ']'.
                    char close = c == '[' ? ']' : '"';
                    while (j < s.Length && s[j] != close) j++;
                    string name = s.Substring(i + 1, Math.Max(0, Math.Min(j, s.Length) - i - 1));
                    j = Math.Min(j + 1, s.Length);
                    list.Add(Name(name));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#' || s[j] == '$')) j++;
                    list.Add(new Tok(K.Word, s.Substring(i, j - i)));
                }
                else if (char.IsDigit(c))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    list.Add(new Tok(K.Num, s.Substring(i, j - i)));
                }
                else list.Add(new Tok(K.Sym, c.ToString()));
                i = j;
            }
            return list;
        }

        /// <summary>A [bracketed] or "quoted" name becomes a plain name (folded to lower case like the rest).</summary>
        static Tok Name(string name)
        {
            bool plain = name.Length > 0 && (char.IsLetter(name[0]) || name[0] == '_');
            foreach (char ch in name) plain &= char.IsLetterOrDigit(ch) || ch == '_';
            return new Tok(K.Word, plain && !Reserved.Contains(name) ? name : "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"");
        }

        /// <summary>Token-level fixes: hints, quoted aliases, 3-part names, DELETE without FROM, LIKE.</summary>
        static List<Tok> Clean(List<Tok> t)
        {
            List<Tok> o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                int n = Next(t, i);
                // WITH (NOLOCK) / (NOLOCK)
                if ((x.Is("WITH") && n < t.Count && t[n].Text == "(" && IsNoLock(t, n)) || (x.Text == "(" && IsNoLock(t, i)))
                {
                    // The hint is dropped, so reads follow PostgreSQL's usual isolation instead of
                    // the uncommitted reads NOLOCK allows in SQL Server.
                    i = Close(t, x.Text == "(" ? i : n);
                    continue;
                }
                // AS 'alias'
                if (x.Kind == K.Str && o.Count > 0 && Last(o).Is("AS"))
                {
                    o.Add(Name(x.Text.Substring(1, x.Text.Length - 2).Replace("''", "'")));
                    continue;
                }
                // SOPDatabase.dbo.X -> dbo.X
                if (x.Kind == K.Word && !x.Is("dbo") && n + 2 < t.Count && t[n].Text == "." && t[n + 1].Is("dbo") && t[n + 2].Text == "."
                    && !(o.Count > 0 && Last(o).Text == "."))
                {
                    // The database part is dropped, so Other.dbo.X names dbo.X in the current
                    // database, whereas SQL Server reads it from the database named.
                    i = n;
                    continue;
                }
                // LIKE is always case-insensitive here; in SQL Server it follows the collation,
                // which can be case-sensitive.
                if (x.Is("LIKE")) x = new Tok(K.Word, "ILIKE");
                o.Add(x);
                // DELETE [dbo].[T] -> DELETE FROM dbo.T
                if (x.Is("DELETE") && n < t.Count && t[n].Kind == K.Word && !t[n].Is("FROM")) o.Add(new Tok(K.Space, " FROM"));
            }
            return o;
        }

        static bool IsNoLock(List<Tok> t, int open)
        {
            int a = Next(t, open);
            if (a >= t.Count || !t[a].Is("NOLOCK")) return false;
            int b = Next(t, a);
            return b < t.Count && t[b].Text == ")";
        }

        static Tok Last(List<Tok> o)
        {
            for (int i = o.Count - 1; i >= 0; i--) if (o[i].Kind != K.Space) return o[i];
            return null;
        }

        static int Next(List<Tok> t, int i)
        {
            i++;
            while (i < t.Count && t[i].Kind == K.Space) i++;
            return i;
        }

        /// <summary>Index of the ')' matching the '(' at open (or the end).</summary>
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        /// <summary>
        /// Writes t[from..to) as PostgreSQL. Statements at this level are split at ';' and UNION/EXCEPT/INTERSECT;
        /// a SELECT TOP n loses its TOP and gets LIMIT n at its end (in parentheses when it is a UNION branch).
        /// </summary>
        static string Emit(List<Tok> t, int from, int to)
        {
            List<int[]> parts = new List<int[]>();      // {start, end, isSetBranch}
            int start = from;
            for (int i = from; i < to; i++)
            {
                if (t[i].Text == "(") { i = Math.Min(Close(t, i), to - 1); continue; }
                bool setOp = t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT");
                if (t[i].Text == ";" || setOp)
                {
                    int end = i + 1;
                    if (setOp && Next(t, i) < to && (t[Next(t, i)].Is("ALL") || t[Next(t, i)].Is("DISTINCT"))) end = Next(t, i) + 1;
                    parts.Add(new[] { start, i, setOp ? 1 : 0 });
                    parts.Add(new[] { i, end, -1 });
                    start = end;
                    i = end - 1;
                }
            }
            parts.Add(new[] { start, to, 0 });
            StringBuilder sb = new StringBuilder();
            for (int p = 0; p < parts.Count; p++)
            {
                int[] part = parts[p];
                if (part[2] == -1) { for (int i = part[0]; i < part[1]; i++) sb.Append(t[i].Text); continue; }
                bool inSet = part[2] == 1 || (p > 0 && parts[p - 1][2] == -1 && IsSetOp(t[parts[p - 1][0]]));
                sb.Append(Statement(t, part[0], part[1], inSet));
            }
            return sb.ToString();
        }

        static bool IsSetOp(Tok x) { return x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT"); }

        /// <summary>One SELECT/INSERT/UPDATE/...: its SELECT TOP n -> LIMIT n, functions rewritten, sub-levels emitted recursively.</summary>
        static string Statement(List<Tok> t, int from, int to, bool inSet)
        {
            string top = null;
            int skipFrom = -1, skipTo = -1;
            int first = from;
            while (first < to && !t[first].Is("SELECT")) first = t[first].Text == "(" ? Close(t, first) + 1 : first + 1;
            if (first < to)
            {
                int a = Next(t, first);
                if (a < to && t[a].Is("DISTINCT")) a = Next(t, a);
                if (a < to && t[a].Is("TOP"))
                {
                    int b = Next(t, a);
                    if (b < to && t[b].Text == "(") { top = Emit(t, b + 1, Close(t, b)); b = Close(t, b); }
                    else if (b < to) top = t[b].Text;
                    skipFrom = a; skipTo = b;
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int i = from; i < to; i++)
            {
                if (i >= skipFrom && i <= skipTo) continue;
                Tok x = t[i];
                int n = Next(t, i);
                if (x.Kind == K.Word && n < to && t[n].Text == "(" && (x.Is("CONVERT") || x.Is("DATEADD")))
                {
                    int c = Close(t, n);
                    List<string> args = Args(t, n + 1, c);
                    sb.Append(x.Is("CONVERT") ? Convert(args) : DateAdd(args));
                    i = c;
                }
                else if (x.Text == "(")
                {
                    int c = Math.Min(Close(t, i), to - 1);
                    sb.Append("(").Append(Emit(t, i + 1, c)).Append(t[c].Text == ")" ? ")" : "");
                    i = c;
                }
                else sb.Append(x.Text);
            }
            if (top == null) return sb.ToString();
            string body = sb.ToString();
            string trimmed = body.TrimEnd();
            string lead = trimmed.Substring(0, trimmed.Length - trimmed.TrimStart().Length);
            string tail = body.Substring(trimmed.Length);
            trimmed = trimmed.TrimStart();
            return inSet ? lead + "(" + trimmed + " LIMIT " + top + ")" + tail : lead + trimmed + " LIMIT " + top + tail;
        }

        /// <summary>Arguments (already emitted) of a call whose '(' is just before from and ')' at to.</summary>
        static List<string> Args(List<Tok> t, int from, int to)
        {
            List<string> args = new List<string>();
            int start = from;
            for (int i = from; i <= to; i++)
            {
                if (i < to && t[i].Text == "(") { i = Close(t, i); continue; }
                if (i == to || t[i].Text == ",")
                {
                    args.Add(Emit(t, start, i).Trim());
                    start = i + 1;
                }
            }
            return args;
        }

        /// <summary>CONVERT(type, x[, style]): date styles -> dbo.convert_str (db/), else CAST.</summary>
        static string Convert(List<string> a)
        {
            if (a.Count < 2) return "CONVERT(" + string.Join(",", a) + ")";
            string type = a[0].Replace(" ", "").ToLowerInvariant();
            int len = 30;
            int open = type.IndexOf('(');
            if (open > 0) int.TryParse(type.Substring(open + 1).TrimEnd(')'), out len);
            bool isText = type.StartsWith("char") || type.StartsWith("varchar") || type.StartsWith("nvarchar") || type.StartsWith("nchar");
            if (isText && a.Count > 2) return "dbo.convert_str(" + a[1] + ", " + len + ", " + a[2] + ")";
            if (isText) return "CAST(" + a[1] + " AS varchar(" + len + "))";
            // A style given with a non-text type is dropped, whereas SQL Server uses it to decide
            // how to read the text.
            if (type == "decimal" || type == "numeric") type = "numeric(18,0)";
            else if (type.StartsWith("decimal")) type = "numeric" + type.Substring(7);
            else if (type == "datetime" || type == "smalldatetime" || type == "datetime2") type = "timestamp";
            else if (type == "bit") type = "int";
            return "CAST(" + a[1] + " AS " + type + ")";
        }

        /// <summary>DATEADD(part, n, x) -> (x + (n) * interval '1 part')</summary>
        static string DateAdd(List<string> a)
        {
            if (a.Count != 3) return "DATEADD(" + string.Join(",", a) + ")";
            string part = a[0].ToLowerInvariant();
            // Only these abbreviations are mapped. Others that SQL Server accepts, such as qq or q
            // for quarter, dy, dw or ms, go into the interval text as written.
            switch (part)
            {
                case "dd": case "d": part = "day"; break;
                case "mm": case "m": part = "month"; break;
                case "yy": case "yyyy": part = "year"; break;
                case "hh": part = "hour"; break;
                case "mi": case "n": part = "minute"; break;
                case "ss": case "s": part = "second"; break;
                case "wk": case "ww": part = "week"; break;
            }
            return "(" + a[2] + " + (" + a[1] + ") * interval '1 " + part + "')";
        }
    }
}
