// SQL Server stand-in: translates one T-SQL statement (SELECT/INSERT/UPDATE/DELETE/DDL) into PostgreSQL SQL.
// Names: [bracketed] and non-ASCII names become lower-case quoted identifiers, dbo is PostgreSQL's public schema,
// #temp tables are PostgreSQL temporary tables. T-SQL functions map to PostgreSQL ones or to tsql_* helpers (PgSetup.cs).
using System.Globalization;
using System.Text;

namespace TdsServer;

sealed class Translation
{
    public string Sql;
    public List<string> Names;              // output column names as written (null = '*' expansion); null when not a SELECT
    public List<string> Before = new(), After = new();
}

sealed class Translator
{
    readonly List<Tok> t;
    StringBuilder sb = new();
    bool noSpace = true;
    bool ddl;
    public Func<string> ErrorMessage = () => "";
    [ThreadStatic] public static string CurrentDb;
    readonly Translation tr = new();

    bool unionText;             // select items as text (retry of a UNION of text with numbers)
    Translator(List<Tok> toks) { t = toks; }

    public static Translation Translate(List<Tok> toks, Func<string> errorMessage = null, bool unionText = false)
    {
        var x = new Translator(toks) { unionText = unionText };
        if (errorMessage != null) x.ErrorMessage = errorMessage;
        x.Statement();
        x.tr.Sql = x.sb.ToString();
        return x.tr;
    }

    /// <summary>Translates a bare expression (for IF conditions and SET values).</summary>
    public static string Expression(List<Tok> toks, Func<string> errorMessage = null)
    {
        var x = new Translator(toks);
        if (errorMessage != null) x.ErrorMessage = errorMessage;
        x.Expr(0, toks.Count);
        return x.sb.ToString();
    }

    // ---------- output helpers ----------
    void E(string s)
    {
        if (!noSpace && s != "." && s != "," && s != ")" && s != "::") sb.Append(' ');
        sb.Append(s);
        noSpace = s == "." || s == "(" || s == "::";
    }

    string Sub(int a, int b)
    {
        var save = sb; var ns = noSpace;
        sb = new StringBuilder(); noSpace = true;
        Expr(a, b);
        var r = sb.ToString();
        sb = save; noSpace = ns;
        return r;
    }

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    static readonly HashSet<string> PgReserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "limit","offset","analyse","analyze","array","asymmetric","both","do","leading","localtime","localtimestamp",
        "placing","returning","symmetric","trailing","variadic","window","lateral","verbose","freeze",
        "similar","overlaps","concurrently","collation","authorization","binary","tablesample",
    };

    /// <summary>PostgreSQL form of one name part.</summary>
    public static string Id(Tok p)
    {
        string s = p.T;
        if (p.K == TK.Word && s.StartsWith('#')) return Quote(s.ToLowerInvariant());
        if (p.K == TK.Word)
        {
            bool ascii = true;
            foreach (char c in s) if (c > 127) { ascii = false; break; }
            if (ascii && !PgReserved.Contains(s)) return s;
        }
        return Quote(s.ToLowerInvariant());
    }

    Tok At(int i) => i < t.Count && i >= 0 ? t[i] : null;

    int Close(int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) { d--; if (d == 0) return i; }
        }
        return t.Count;
    }

    List<(int a, int b)> Split(int a, int b, string sep = ",")
    {
        var r = new List<(int, int)>();
        int d = 0, s = a, caseD = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) d--;
            else if (t[i].Is("CASE")) caseD++;
            else if (t[i].Is("END") && caseD > 0) caseD--;
            else if (d == 0 && caseD == 0 && t[i].IsOp(sep)) { r.Add((s, i)); s = i + 1; }
        }
        if (s < b || r.Count > 0) r.Add((s, b));
        return r;
    }

    int FindTop(int a, int b, params string[] words)
    {
        int d = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].K == TK.Word && t[i].IsAny(words)) return i;
        }
        return -1;
    }

    bool IsNamePart(int i) => At(i) is Tok k && (k.K == TK.QIdent || (k.K == TK.Word && (!Lexer.Keywords.Contains(k.T) || At(i - 1)?.IsOp(".") == true)));

    /// <summary>End of a dotted name starting at i (db.schema.name, a..b, t.*).</summary>
    int NameEnd(int i)
    {
        int j = i + 1;
        while (At(j)?.IsOp(".") == true)
        {
            if (At(j + 1)?.IsOp(".") == true) { j++; continue; }
            if (At(j + 1) is Tok n && (n.K == TK.QIdent || n.K == TK.Word || n.IsOp("*"))) j += 2;
            else break;
        }
        return j;
    }

    /// <summary>Emits a dotted name, mapping dbo to public and dropping database/server parts.</summary>
    void Name(int a, int b)
    {
        var parts = new List<Tok>();
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp(".")) { if (At(i + 1)?.IsOp(".") == true) parts.Add(null); continue; }
            parts.Add(t[i]);
        }
        if (parts.Count > 0 && parts[^1] != null && parts[^1].K == TK.Word && parts[^1].T.StartsWith('#')) { E(Id(parts[^1])); return; }
        if (parts[^1] != null && parts[^1].T.ToLowerInvariant() is "syslogins" or "sysdatabases") { E("sys." + parts[^1].T.ToLowerInvariant()); return; }
        if (parts.Count == 4) parts.RemoveRange(0, 2);
        if (parts.Count == 3 && (parts[1] == null || parts[1].Is("dbo") || parts[1].K == TK.QIdent && parts[1].T.Equals("dbo", StringComparison.OrdinalIgnoreCase))) parts.RemoveAt(0);
        var sbn = new StringBuilder();
        for (int k = 0; k < parts.Count; k++)
        {
            var p = parts[k];
            if (k > 0) sbn.Append('.');
            if (p == null || (k == 0 && parts.Count >= 2 && p.T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && (p.K != TK.Word || true)))
            { sbn.Append("public"); continue; }
            if (p.IsOp("*")) { sbn.Append('*'); continue; }
            if (p.K == TK.Word && p.T.Equals("tempdb", StringComparison.OrdinalIgnoreCase) && k == 0 && parts.Count > 1) { sbn.Clear(); continue; }
            sbn.Append(Id(p));
        }
        var s = sbn.ToString().TrimStart('.');
        E(s);
    }

    // ---------- statements ----------
    void Statement()
    {
        if (t.Count == 0) return;
        var f = t[0];
        if (f.Is("SELECT")) { Select(0, t.Count); return; }
        if (f.Is("WITH"))
        {
            int sel = FindTop(1, t.Count, "SELECT", "INSERT", "UPDATE", "DELETE");
            if (sel > 0 && t[sel].Is("SELECT")) { Expr(0, sel); Select(sel, t.Count); return; }
            Expr(0, t.Count); return;
        }
        if (f.Is("INSERT")) { Insert(); return; }
        if (f.Is("UPDATE")) { Update(); return; }
        if (f.Is("DELETE")) { Delete(); return; }
        if (f.Is("CREATE") && At(1)?.Is("TABLE") == true) { CreateTable(); return; }
        if (f.Is("ALTER") && At(1)?.Is("TABLE") == true) { AlterTable(); return; }
        if (f.IsAny("CREATE", "ALTER", "DROP"))
        {
            ddl = true;
            if (f.Is("DROP") && At(1)?.Is("INDEX") == true && FindTop(2, t.Count, "ON") is int onI && onI > 0)
            { E("DROP INDEX"); Expr(2, onI); return; }
            int end = t.Count;
            if (f.IsAny("CREATE") && At(1) != null && (At(1).IsAny("INDEX", "UNIQUE", "CLUSTERED", "NONCLUSTERED")))
            {
                int w = FindTop(2, t.Count, "WITH");
                if (w > 0) end = w;
                int on = -1; int d = 0;
                for (int i = 2; i < end; i++) { if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) { d--; if (d == 0) { on = i + 1; break; } } }
                if (on > 0 && on < end) end = on;
                Expr(0, end);
                return;
            }
            if (f.Is("CREATE") && At(1)?.IsAny("VIEW") == true)
            {
                int asI = FindTop(2, t.Count, "AS");
                if (asI > 0 && At(asI + 1)?.Is("SELECT") == true) { Expr(0, asI + 1); Select(asI + 1, t.Count); return; }
            }
            Expr(0, t.Count);
            return;
        }
        Expr(0, t.Count);
    }

    string Top(ref int i)
    {
        if (!(At(i)?.Is("TOP") == true)) return null;
        i++;
        string lim;
        if (At(i)?.IsOp("(") == true) { int c = Close(i); lim = Sub(i + 1, c); i = c + 1; }
        else { lim = Sub(i, i + 1); i++; }
        // TOP n PERCENT drops the limit, so every row comes back, whereas SQL Server returns that
        // percentage of the rows.
        if (At(i)?.Is("PERCENT") == true) { i++; lim = null; }
        // WITH TIES is skipped and a plain LIMIT kept, so rows tied with the last one are cut off,
        // unlike SQL Server.
        if (At(i)?.Is("WITH") == true && At(i + 1)?.Is("TIES") == true) i += 2;
        return lim;
    }

    static bool AliasTok(Tok k) => k.K == TK.QIdent || k.K == TK.Str || (k.K == TK.Word && !Lexer.Keywords.Contains(k.T) && !k.T.StartsWith('#'));
    static bool EndsExpr(Tok k) => k.K is TK.QIdent or TK.Num or TK.Str or TK.Raw || (k.K == TK.Word && (!Lexer.Keywords.Contains(k.T) || k.IsAny("END", "NULL"))) || k.IsOp(")");

    /// <summary>SELECT with output names recorded as written (those of the statement's own select list only).</summary>
    void Select(int a, int b, bool nested = false)
    {
        E("SELECT");
        int i = a + 1;
        if (At(i)?.IsAny("DISTINCT", "ALL") == true) { E(t[i].T.ToUpperInvariant()); i++; }
        string lim = Top(ref i);
        int end = i, d = 0;
        for (; end < b; end++)
        {
            if (t[end].IsOp("(")) d++;
            else if (t[end].IsOp(")")) d--;
            else if (d == 0 && t[end].K == TK.Word && t[end].IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR")) break;
        }
        var names = new List<string>();
        bool firstItem = true;
        foreach (var (s, e) in Split(i, end))
        {
            if (e <= s) continue;
            if (!firstItem) E(",");
            firstItem = false;
            string alias = null; int es = s, ee = e;
            if (e - s >= 3 && AliasTok(t[s]) && t[s].K != TK.Str && t[s + 1].IsOp("=")) { alias = t[s].T; es = s + 2; }
            else if (e - s >= 2 && AliasTok(t[e - 1]) && !t[e - 2].IsOp("."))
            {
                if (t[e - 2].Is("AS")) { alias = t[e - 1].T; ee = e - 2; }
                else if (EndsExpr(t[e - 2])) { alias = t[e - 1].T; ee = e - 1; }
            }
            bool star = ee - es == 1 && t[es].IsOp("*") || ee - es >= 3 && t[ee - 1].IsOp("*") && t[ee - 2].IsOp(".");
            if (unionText && !star) { E("("); Expr(es, ee); E(")::text"); }
            else Expr(es, ee);
            if (alias != null) { E("AS"); E(Quote(alias.ToLowerInvariant())); names.Add(alias); }
            else
            {
                bool chain = NameEnd(es) == ee && IsNamePart(es);
                if (chain && t[ee - 1].IsOp("*")) names.Add(null);
                else if (ee - es == 1 && t[es].IsOp("*")) names.Add(null);
                else if (chain) names.Add(t[ee - 1].T);
                else names.Add("");
            }
        }
        if (!nested) tr.Names ??= names;
        Expr(end, b, lim);
    }

    void Insert()
    {
        E("INSERT"); int i = 1;
        if (At(i)?.Is("INTO") == true) i++;
        E("INTO");
        int ne = NameEnd(i);
        Name(i, ne);
        Expr(ne, t.Count);
    }

    void SetList(int a, int b)
    {
        bool first = true;
        foreach (var (s, e) in Split(a, b))
        {
            if (!first) E(",");
            first = false;
            int eq = s;
            while (eq < e && !t[eq].IsOp("=") && !t[eq].IsOp("+=") && !t[eq].IsOp("-=")) eq++;
            // column name without qualifier
            E(Id(t[eq - 1]));
            E("=");
            if (t[eq].IsOp("+=") || t[eq].IsOp("-=")) { E(Id(t[eq - 1])); E(t[eq].T.Substring(0, 1)); E("("); Expr(eq + 1, e); E(")"); }
            else Expr(eq + 1, e);
        }
    }

    /// <summary>Finds in a FROM clause the table whose alias (or name) is target: returns its name range and alias.</summary>
    (int a, int b, string alias)? FindTable(int a, int b, string target)
    {
        int d = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) { d++; continue; }
            if (t[i].IsOp(")")) { d--; continue; }
            if (d != 0) continue;
            bool start = i == a || t[i - 1].IsOp(",") || t[i - 1].Is("JOIN");
            if (!start || !IsNamePart(i)) continue;
            int ne = NameEnd(i);
            string tableLast = t[ne - 1].T;
            int k = ne;
            if (At(k)?.Is("AS") == true) k++;
            string alias = At(k) is Tok al && (al.K == TK.QIdent || (al.K == TK.Word && !Lexer.Keywords.Contains(al.T))) && k < b ? al.T : null;
            if (alias != null && alias.Equals(target, StringComparison.OrdinalIgnoreCase)) return (i, ne, Id(t[k]));
            if (alias == null && tableLast.Equals(target, StringComparison.OrdinalIgnoreCase)) return (i, ne, null);
        }
        return null;
    }

    void Update()
    {
        int i = 1;
        Top(ref i);
        int ne = NameEnd(i);
        int set = ne;
        while (set < t.Count && !t[set].Is("SET")) set++;
        int from = FindTop(set + 1, t.Count, "FROM");
        int where = FindTop(from > 0 ? from : set + 1, t.Count, "WHERE");
        int setEnd = from > 0 ? from : where > 0 ? where : t.Count;
        if (from < 0)
        {
            E("UPDATE"); Name(i, ne); Expr(ne, set); E("SET"); SetList(set + 1, setEnd);
            if (where > 0) Expr(where, t.Count);
            return;
        }
        int fromEnd = where > 0 ? where : t.Count;
        var found = FindTable(from + 1, fromEnd, t[ne - 1].T);
        if (found == null)
        {
            E("UPDATE"); Name(i, ne); E("SET"); SetList(set + 1, setEnd); Expr(from, t.Count);
            return;
        }
        var (ta, tb, alias) = found.Value;
        E("UPDATE"); Name(ta, tb); E("AS __upd SET"); SetList(set + 1, setEnd);
        E("FROM"); Expr(from + 1, fromEnd);
        E("WHERE __upd.ctid ="); if (alias != null) E(alias); else Name(ta, tb); E(".ctid");
        if (where > 0) { E("AND ("); Expr(where + 1, t.Count); E(")"); }
    }

    void Delete()
    {
        int i = 1;
        Top(ref i);
        if (At(i)?.Is("FROM") == true) i++;
        int ne = NameEnd(i);
        if (At(ne)?.Is("FROM") == true)
        {
            int from = ne;
            int where = FindTop(from + 1, t.Count, "WHERE");
            int fromEnd = where > 0 ? where : t.Count;
            var found = FindTable(from + 1, fromEnd, t[ne - 1].T);
            if (found != null)
            {
                var (ta, tb, alias) = found.Value;
                E("DELETE FROM"); Name(ta, tb); E("AS __del USING"); Expr(from + 1, fromEnd);
                E("WHERE __del.ctid ="); if (alias != null) E(alias); else Name(ta, tb); E(".ctid");
                if (where > 0) { E("AND ("); Expr(where + 1, t.Count); E(")"); }
                return;
            }
        }
        E("DELETE FROM"); Name(i, ne); Expr(ne, t.Count);
    }

    // ---------- DDL ----------
    static bool IsStringType(string u) => u is "CHAR" or "VARCHAR" or "NCHAR" or "NVARCHAR" or "TEXT" or "NTEXT" or "SYSNAME" or "XML" or "CHARACTER";

    /// <summary>Reads a T-SQL type at i; returns the PostgreSQL type (strings as citext when forTable).</summary>
    string Type(ref int i, bool forTable, out string tsqlName, out string len)
    {
        tsqlName = At(i)?.T.ToUpperInvariant() ?? "";
        len = null;
        i++;
        var args = new List<string>();
        if (tsqlName == "DOUBLE" && At(i)?.Is("PRECISION") == true) i++;
        if ((tsqlName == "CHARACTER" || tsqlName == "CHAR") && At(i)?.Is("VARYING") == true) { i++; tsqlName = "VARCHAR"; }
        if (At(i)?.IsOp("(") == true)
        {
            int c = Close(i);
            for (int k = i + 1; k < c; k++) if (!t[k].IsOp(",")) args.Add(t[k].T);
            i = c + 1;
        }
        if (args.Count > 0) len = args[0];
        switch (tsqlName)
        {
            case "INT": case "INTEGER": return "integer";
            case "BIGINT": return "bigint";
            // TINYINT becomes smallint, which also takes negative values and values up to 32767,
            // while SQL Server's tinyint holds only 0 to 255.
            case "SMALLINT": case "TINYINT": return "smallint";
            case "BIT": return "boolean";
            case "DECIMAL": case "NUMERIC": case "DEC":
                return args.Count == 0 ? "numeric(18,0)" : args.Count == 1 ? $"numeric({args[0]},0)" : $"numeric({args[0]},{args[1]})";
            case "MONEY": return "numeric(19,4)";
            case "SMALLMONEY": return "numeric(10,4)";
            case "FLOAT": return args.Count > 0 && int.TryParse(args[0], out var fl) && fl <= 24 ? "real" : "double precision";
            case "DOUBLE": return "double precision";
            case "REAL": return "real";
            // SQL Server's datetime rounds fractions to steps of .000, .003 and .007 seconds;
            // timestamp(3) keeps whole milliseconds, so stored values can differ in the last
            // digit.
            case "DATETIME": return "timestamp(3)";
            // SQL Server's smalldatetime keeps no seconds and rounds to the minute; timestamp(0)
            // keeps whole seconds.
            case "SMALLDATETIME": return "timestamp(0)";
            // Any precision argument is ignored, so DATETIME2(0) still keeps microseconds, and
            // values get at most six fraction digits where SQL Server's default datetime2 keeps
            // seven.
            case "DATETIME2": return "timestamp(6)";
            // timestamptz stores the instant but not the written offset, so the offset SQL
            // Server's datetimeoffset keeps is lost.
            case "DATETIMEOFFSET": return "timestamptz";
            case "DATE": return "date";
            case "TIME": return "time";
            // TIMESTAMP and ROWVERSION are declared as plain bytea with no default, whereas SQL
            // Server sets a new rowversion value itself on every insert and update.
            case "BINARY": case "VARBINARY": case "IMAGE": case "TIMESTAMP": case "ROWVERSION": return "bytea";
            case "UNIQUEIDENTIFIER": return "uuid";
            case "SQL_VARIANT": return "text";
        }
        // The length of VARCHAR(n), CHAR(n) and the like is dropped for table columns, so longer
        // values are stored whole instead of failing with SQL Server's truncation error, and CHAR
        // columns are not padded.
        if (IsStringType(tsqlName)) return forTable ? "citext" : "text";
        return tsqlName.ToLowerInvariant();
    }

    void ColumnDef(int s, int e, string table)
    {
        var nameTok = t[s];
        E(Id(nameTok));
        if (nameTok.T != nameTok.T.ToLowerInvariant() && !nameTok.T.StartsWith('#'))
            tr.After.Add($"COMMENT ON COLUMN {table}.{Id(nameTok)} IS {Lit(nameTok.T)}");
        int i = s + 1;
        if (At(i)?.Is("AS") == true) { E("GENERATED ALWAYS AS ("); Expr(i + 1, e); E(") STORED"); return; }
        E(Type(ref i, true, out _, out _));
        while (i < e)
        {
            var k = t[i];
            if (k.Is("IDENTITY"))
            {
                i++;
                // GENERATED BY DEFAULT lets an INSERT give its own value for the column, which SQL
                // Server accepts only while IDENTITY_INSERT is ON.
                E("GENERATED BY DEFAULT AS IDENTITY");
                if (At(i)?.IsOp("(") == true)
                {
                    int c = Close(i);
                    var args = Split(i + 1, c);
                    if (args.Count == 2) { E("(START WITH " + Sub(args[0].a, args[0].b) + " INCREMENT BY " + Sub(args[1].a, args[1].b) + ")"); }
                    i = c + 1;
                }
                continue;
            }
            if (k.IsAny("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE", "FILESTREAM")) { i++; continue; }
            // A column's COLLATE clause is dropped with its collation name, so the column compares
            // as its mapped type does, e.g. citext stays case-insensitive even where a
            // case-sensitive collation was named.
            if (k.Is("COLLATE")) { i += 2; continue; }
            if (k.Is("DEFAULT"))
            {
                E("DEFAULT");
                int j = i + 1;
                if (At(j)?.IsOp("(") == true) j = Close(j) + 1;
                else { while (j < e && !t[j].IsAny("NOT", "NULL", "CONSTRAINT", "PRIMARY", "UNIQUE", "CHECK", "REFERENCES", "IDENTITY", "COLLATE")) { if (t[j].IsOp("(")) j = Close(j); j++; } }
                E("("); Expr(i + 1, j); E(")");
                i = j;
                continue;
            }
            int n = i + 1;
            if (k.IsOp("(")) n = Close(i) + 1;
            else if (k.IsAny("CHECK", "REFERENCES") && At(i + 1)?.IsOp("(") == true) n = Close(i + 1) + 1;
            Expr(i, n);
            i = n;
        }
    }

    void TableConstraint(int s, int e)
    {
        var list = new List<Tok>();
        for (int i = s; i < e; i++)
        {
            if (t[i].IsAny("CLUSTERED", "NONCLUSTERED")) continue;
            if (t[i].IsAny("ASC", "DESC") && (At(i + 1)?.IsOp(",") == true || At(i + 1)?.IsOp(")") == true)) continue;
            if (t[i].Is("WITH") && At(i + 1)?.IsOp("(") == true) { i = Close(i + 1); continue; }
            if (t[i].Is("ON") && At(i + 1) is Tok nx && nx.T.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
            list.Add(t[i]);
        }
        E(Expression(list));
    }

    bool IsConstraintStart(int s) => t[s].K == TK.Word && t[s].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX");

    string TableName(int a, int b) { var save = sb; var ns = noSpace; sb = new StringBuilder(); noSpace = true; Name(a, b); var r = sb.ToString(); sb = save; noSpace = ns; return r; }

    void SchemaOf(int a, int b)
    {
        var name = TableName(a, b);
        int dot = name.LastIndexOf('.');
        if (dot > 0 && !name.StartsWith("public.")) tr.Before.Add("CREATE SCHEMA IF NOT EXISTS " + name.Substring(0, dot));
    }

    void CreateTable()
    {
        int i = 2;
        int ne = NameEnd(i);
        bool temp = t[i].T.StartsWith('#');
        string table = TableName(i, ne);
        SchemaOf(i, ne);
        E(temp ? "CREATE TEMP TABLE" : "CREATE TABLE");
        E(table);
        if (!(At(ne)?.IsOp("(") == true)) { Expr(ne, t.Count); return; }
        int c = Close(ne);
        E("(");
        bool first = true;
        foreach (var (s, e) in Split(ne + 1, c))
        {
            if (e <= s) continue;
            // An inline INDEX definition is skipped, so the table gets no such index, unlike SQL
            // Server, which creates it.
            if (t[s].Is("INDEX")) continue;
            if (!first) E(",");
            first = false;
            if (IsConstraintStart(s)) TableConstraint(s, e); else ColumnDef(s, e, table);
        }
        E(")");
    }

    void AlterTable()
    {
        ddl = true;
        int i = 2;
        int ne = NameEnd(i);
        string table = TableName(i, ne);
        E("ALTER TABLE"); E(table);
        var k = At(ne);
        if (k == null) return;
        if (k.Is("ADD"))
        {
            bool first = true;
            foreach (var (s, e) in Split(ne + 1, t.Count))
            {
                if (!first) E(",");
                first = false;
                int s2 = s;
                if (t[s2].Is("COLUMN")) s2++;
                E("ADD");
                if (IsConstraintStart(s2)) TableConstraint(s2, e);
                else { E("COLUMN"); ColumnDef(s2, e, table); }
            }
            return;
        }
        if (k.Is("ALTER") && At(ne + 1)?.Is("COLUMN") == true)
        {
            var col = Id(t[ne + 2]);
            int j = ne + 3;
            string type = Type(ref j, true, out _, out _);
            E($"ALTER COLUMN {col} TYPE {type} USING {col}::{type}");
            // With neither NULL nor NOT NULL given, the column keeps its current nullability,
            // whereas SQL Server's ALTER COLUMN under default session settings makes it nullable.
            if (At(j)?.Is("NOT") == true) E($", ALTER COLUMN {col} SET NOT NULL");
            else if (At(j)?.Is("NULL") == true) E($", ALTER COLUMN {col} DROP NOT NULL");
            return;
        }
        Expr(ne, t.Count);
    }

    // ---------- expressions ----------
    static readonly HashSet<string> TableHints = new(StringComparer.OrdinalIgnoreCase)
    { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "XLOCK", "NOWAIT", "INDEX" };

    void Expr(int a, int b, string topLimit = null)
    {
        var limits = new Dictionary<int, string>();
        int depth = 0;
        if (topLimit != null) limits[0] = topLimit;
        void Flush(int dp) { if (limits.TryGetValue(dp, out var l)) { E("LIMIT"); E(l); limits.Remove(dp); } }
        for (int i = a; i < b; i++)
        {
            var k = t[i];
            switch (k.K)
            {
                case TK.Str:
                    // '' is 0 for a number and 1900-01-01 for a date in SQL Server: typed as text it goes through the
                    // tsql text/number and text/date operators and casts (PgSetup.cs)
                    if (k.T.Trim().Length == 0) { E(Lit(k.T) + "::text"); continue; }
                    E(Lit(k.T)); continue;
                case TK.Num: E(k.T); continue;
                case TK.Raw: E(k.T); continue;
                case TK.Var: E(k.T); continue;
                case TK.Op:
                    if (k.IsOp("("))
                    {
                        // (nolock) hint after a table name
                        if (At(i + 1) is Tok h && h.K == TK.Word && TableHints.Contains(h.T) && At(i + 2)?.IsOp(")") == true && i > a && IsNamePart(i - 1)) { i += 2; continue; }
                        depth++; E("("); continue;
                    }
                    if (k.IsOp(")")) { Flush(depth); depth--; E(")"); continue; }
                    if (k.IsOp("!<")) { E(">="); continue; }
                    if (k.IsOp("!>")) { E("<="); continue; }
                    if (k.IsOp(";")) { Flush(depth); continue; }
                    if (k.IsOp(".") && i > a && t[i - 1].K == TK.Word && Lexer.Keywords.Contains(t[i - 1].T)) continue;   // "join .[schema].[table]"
                    E(k.T); continue;
                case TK.QIdent:
                    { int ne = NameEnd(i); Name(i, ne); i = ne - 1; continue; }
            }
            // words
            if (At(i + 1)?.IsOp("(") == true && Functions.Contains(k.T) && !(At(i - 1)?.IsOp(".") == true))
            {
                i = Function(i) - 1;
                continue;
            }
            string u = k.T.ToUpperInvariant();
            switch (u)
            {
                case "SELECT":
                    {
                        // a subquery or UNION branch runs to the parenthesis that closes it
                        int j = i + 1, d = 0;
                        for (; j < b; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) { if (d == 0) break; d--; } }
                        Select(i, j, true);
                        i = j - 1;
                        continue;
                    }
                case "UNION": case "EXCEPT": case "INTERSECT":
                    Flush(depth); E(u); continue;
                case "LIKE": i = Like(i, b) - 1; continue;
                case "ORDER" when At(i + 1)?.Is("BY") == true:
                    {
                        // SQL Server sorts NULL as the lowest value
                        int e = i + 2, d = 0;
                        for (; e < b; e++)
                        {
                            if (t[e].IsOp("(")) d++;
                            else if (t[e].IsOp(")")) { if (d == 0) break; d--; }
                            else if (d == 0 && (t[e].IsOp(";") || t[e].IsAny("UNION", "EXCEPT", "INTERSECT", "FOR", "OPTION", "OFFSET"))) break;
                        }
                        E("ORDER BY");
                        bool first = true;
                        foreach (var (ia, ib) in Split(i + 2, e))
                        {
                            if (ib <= ia) continue;
                            if (!first) E(",");
                            first = false;
                            Expr(ia, ib);
                            E(t[ib - 1].Is("DESC") ? "NULLS LAST" : "NULLS FIRST");
                        }
                        i = e - 1;
                        continue;
                    }
                // COLLATE and the collation name after it are dropped, so the expression no longer
                // follows the named collation as it does in SQL Server.
                case "COLLATE": i++; continue;
                case "CLUSTERED": case "NONCLUSTERED": if (ddl) continue; break;
                case "WITH":
                    if (At(i + 1)?.IsOp("(") == true && At(i + 2) is Tok h && TableHints.Contains(h.T)) { i = Close(i + 1); continue; }
                    break;
                case "INTO":
                    if (At(i + 1) is Tok tt && tt.K == TK.Word && tt.T.StartsWith('#')) { E("INTO TEMP"); continue; }
                    break;
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP":
                    if (At(i + 1)?.IsOp("(") == true && At(i + 2)?.IsOp(")") == true) i += 2;
                    // All three give millisecond timestamps; SQL Server's SYSDATETIME returns
                    // datetime2(7) with finer fractions.
                    E("(clock_timestamp()::timestamp(3))"); continue;
                case "TRUE": case "FALSE": E(u); continue;
            }
            if (Lexer.Keywords.Contains(k.T) && !(At(i - 1)?.IsOp(".") == true)) { E(u); continue; }
            { int ne = NameEnd(i); Name(i, ne); i = ne - 1; }
        }
        while (limits.Count > 0) { var dp = limits.Keys.Max(); Flush(dp); }
    }

    static readonly HashSet<string> Functions = new(StringComparer.OrdinalIgnoreCase)
    {
        "ISNULL","CONVERT","CAST","TRY_CONVERT","TRY_CAST","LEN","DATALENGTH","LEFT","RIGHT","SUBSTRING","LTRIM","RTRIM","UPPER","LOWER",
        "REVERSE","REPLACE","CHAR","NCHAR","CHARINDEX","STUFF","STR","SPACE","REPLICATE","DATEADD","DATEDIFF","DATEPART","DATENAME",
        "YEAR","MONTH","DAY","OBJECT_ID","COL_LENGTH","ISNUMERIC","NEWID","IIF","CEILING","ROUND","SQUARE","LOG","DB_NAME",
        "SUSER_SNAME","USER_NAME","HOST_NAME","ERROR_MESSAGE","ERROR_NUMBER","SCOPE_IDENTITY","IDENT_CURRENT","COUNT_BIG",
        "GETUTCDATE","EOMONTH","FORMAT","PATINDEX","ISDATE","TRIM","SYSUTCDATETIME","ATN2","SUSER_NAME","APP_NAME","COUNT","SUM",
        "QUOTENAME","FN_LISTEXTENDEDPROPERTY",
    };

    string Arg((int a, int b) r) => Sub(r.a, r.b);

    static string DatePart(Tok k)
    {
        string p = k.T.ToLowerInvariant();
        return p switch
        {
            "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
            "dy" or "y" or "dayofyear" => "doy", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
            "dw" or "w" or "weekday" => "dow", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
            "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", _ => p,
        };
    }

    /// <summary>x [NOT] LIKE pattern at i (the LIKE): case-insensitive; a backslash is no escape; a pattern with [..]
    /// (or one built from an expression) becomes an anchored regular expression. Returns the index after the pattern.</summary>
    int Like(int i, int b)
    {
        int e = i + 1, d = 0;
        for (; e < b; e++)
        {
            var k = t[e];
            if (k.IsOp("(")) d++;
            else if (k.IsOp(")")) { if (d == 0) break; d--; }
            else if (d == 0 && (k.K == TK.Op && k.T is "," or ";" or "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" ||
                                k.K == TK.Word && Lexer.Keywords.Contains(k.T) && !k.Is("NULL") && !(Functions.Contains(k.T) && At(e + 1)?.IsOp("(") == true))) break;
        }
        bool not = At(i - 1)?.Is("NOT") == true;
        if (e == i + 2 && t[i + 1].K == TK.Str && !t[i + 1].T.Contains('['))
        {
            E("ILIKE");
            E(Lit(t[i + 1].T.Replace("\\", "\\\\")));
            return e;
        }
        if (not)
        {
            // drop the NOT already written: NOT LIKE is the regex operator !~*
            var cur = sb.ToString().TrimEnd();
            if (cur.EndsWith("NOT")) { sb.Length = cur.Length - 3; noSpace = false; }
        }
        E(not ? "!~*" : "~*");
        E("tsql_likere(("); Expr(i + 1, e); E(")::text)");
        return e;
    }

    /// <summary>Translates a call at i (name followed by parenthesis); returns the index after it.</summary>
    int Function(int i)
    {
        string u = t[i].T.ToUpperInvariant();
        int open = i + 1, close = Close(open);
        var args = Split(open + 1, close);
        if (args.Count == 1 && args[0].a == args[0].b) args.Clear();
        string A(int n) => n < args.Count ? Arg(args[n]) : "NULL";
        string Txt(int n) => "(" + A(n) + ")::text";
        // a number written as a date is days since 1900-01-01 (dateadd(day, datediff(day, 0, getdate()), 0))
        string D(int n) => n < args.Count && args[n].b - args[n].a == 1 && t[args[n].a].K == TK.Num
            ? $"(timestamp '1900-01-01' + {t[args[n].a].T} * interval '1 day')"
            : n < args.Count && args[n].b - args[n].a == 1 && t[args[n].a].K == TK.Str && t[args[n].a].T.Trim().Length == 0 ? "timestamp '1900-01-01'"
            : $"tsql_asdate({A(n)})";
        switch (u)
        {
            case "ISNULL":
                if (A(0).Trim() == "NULL") E($"({A(1)})");
                else E($"tsql_isnull({A(0)}, {A(1)})");
                break;
            // Only the first argument is used: a second argument naming another quote character is
            // ignored and brackets are always used, unlike SQL Server's QUOTENAME.
            case "QUOTENAME": E($"('[' || replace({Txt(0)}, ']', ']]') || ']')"); break;
            case "FN_LISTEXTENDEDPROPERTY": E("tsql_listextendedproperty()"); break;
            // TRY_CONVERT and TRY_CAST get the same translation as CONVERT and CAST, so nothing
            // here returns NULL on a failed conversion as SQL Server's TRY_ functions do.
            case "CONVERT": case "TRY_CONVERT":
                Convert(args[0].a, args[0].b, args[1], args.Count > 2 ? args[2] : null); break;
            case "CAST": case "TRY_CAST":
                {
                    int asI = FindTop(open + 1, close, "AS");
                    Convert(asI + 1, close, (open + 1, asI), null); break;
                }
            case "LEN": E($"length(rtrim({Txt(0)}))"); break;
            // octet_length counts the bytes of the value as text in the database encoding; SQL
            // Server counts two bytes per nvarchar character and the storage size for numbers,
            // e.g. 4 for an int.
            case "DATALENGTH": E($"octet_length({Txt(0)})"); break;
            case "LEFT": E($"left({Txt(0)}, ({A(1)})::int)"); break;
            case "RIGHT": E($"right({Txt(0)}, ({A(1)})::int)"); break;
            case "SUBSTRING": E($"substr({Txt(0)}, ({A(1)})::int, ({A(2)})::int)"); break;
            case "LTRIM": case "RTRIM": case "UPPER": case "LOWER": case "REVERSE": case "TRIM":
                E($"{u.ToLowerInvariant()}({Txt(0)})"); break;
            case "REPLACE": E($"tsql_replace({Txt(0)}, {Txt(1)}, {Txt(2)})"); break;
            case "CHAR": case "NCHAR": E($"chr(({A(0)})::int)"); break;
            case "CHARINDEX": E(args.Count > 2 ? $"tsql_charindex({Txt(0)}, {Txt(1)}, ({A(2)})::int)" : $"tsql_charindex({Txt(0)}, {Txt(1)})"); break;
            case "PATINDEX": E($"tsql_patindex({Txt(0)}, {Txt(1)})"); break;
            // overlay does not give the NULL that SQL Server's STUFF returns for a start of zero,
            // a negative start or a start past the end of the string.
            case "STUFF": E($"overlay({Txt(0)} placing coalesce({Txt(3)}, '') from ({A(1)})::int for ({A(2)})::int)"); break;
            case "STR": E($"tsql_str(({A(0)})::float8, {(args.Count > 1 ? A(1) : "10")}, {(args.Count > 2 ? A(2) : "0")})"); break;
            case "SPACE": E($"repeat(' ', ({A(0)})::int)"); break;
            case "REPLICATE": E($"repeat({Txt(0)}, ({A(1)})::int)"); break;
            case "DATEADD": E($"tsql_dateadd('{DatePart(t[args[0].a])}', {A(1)}, {D(2)})"); break;
            case "DATEDIFF": E($"tsql_datediff('{DatePart(t[args[0].a])}', {D(1)}, {D(2)})"); break;
            case "DATEPART": E($"tsql_datepart('{DatePart(t[args[0].a])}', {A(1)})"); break;
            case "DATENAME": E($"tsql_datename('{DatePart(t[args[0].a])}', {A(1)})"); break;
            case "YEAR": case "MONTH": case "DAY": E($"tsql_datepart('{u.ToLowerInvariant()}', {A(0)})"); break;
            // A second argument (months to add) is ignored, unlike SQL Server's EOMONTH.
            case "EOMONTH": E($"(date_trunc('month', ({A(0)})::timestamp) + interval '1 month' - interval '1 day')::date"); break;
            case "OBJECT_ID": E($"tsql_object_id({Txt(0)})"); break;
            case "COL_LENGTH": E($"tsql_col_length({Txt(0)}, {Txt(1)})"); break;
            case "ISNUMERIC": E($"tsql_isnumeric({Txt(0)})"); break;
            case "ISDATE": E($"tsql_isdate({Txt(0)})"); break;
            case "NEWID": E("gen_random_uuid()"); break;
            case "IIF": E($"(CASE WHEN {A(0)} THEN {A(1)} ELSE {A(2)} END)"); break;
            case "CEILING": E($"ceil({A(0)})"); break;
            case "ROUND":
                E(args.Count > 2 && A(2).Trim() != "0" ? $"trunc(({A(0)})::numeric, ({A(1)})::int)" : $"round(({A(0)})::numeric, ({A(1)})::int)"); break;
            case "SQUARE": E($"power({A(0)}, 2)"); break;
            case "LOG": E(args.Count > 1 ? $"log({A(1)}, {A(0)})" : $"ln({A(0)})"); break;
            case "ATN2": E($"atan2({A(0)}, {A(1)})"); break;
            // Any argument is ignored, so DB_NAME(id) gives the current database rather than the
            // database with that id as in SQL Server.
            case "DB_NAME": E(CurrentDb != null ? Lit(CurrentDb) + "::text" : "current_database()"); break;
            case "COUNT":
                if (At(close + 1)?.Is("OVER") == true) { E("count("); Expr(open + 1, close); E(")"); }
                else { E("(count("); Expr(open + 1, close); E("))::int"); }
                break;
            case "SUM": E("tsql_sum("); Expr(open + 1, close); E(")"); break;
            // Any argument is ignored, so a user id or login sid given to these functions still
            // gives the current user, unlike SQL Server.
            case "SUSER_SNAME": case "USER_NAME": case "SUSER_NAME": E("current_user::text"); break;
            // Always 'localhost', whereas SQL Server returns the workstation name the client sent
            // at login.
            case "HOST_NAME": E("'localhost'::text"); break;
            case "APP_NAME": E("current_setting('application_name')"); break;
            case "ERROR_MESSAGE": E(Lit(ErrorMessage())); break;
            // Always 50000, whereas SQL Server returns the number of the error being handled.
            case "ERROR_NUMBER": E("50000"); break;
            case "SCOPE_IDENTITY": E("tsql_lastval()"); break;
            case "IDENT_CURRENT": E($"tsql_ident_current({Txt(0)})"); break;
            case "COUNT_BIG": E("count("); Expr(open + 1, close); E(")"); break;
            case "GETUTCDATE": case "SYSUTCDATETIME": E("(clock_timestamp() at time zone 'UTC')::timestamp(3)"); break;
            case "FORMAT": E($"tsql_format({A(0)}, {Txt(1)})"); break;
            default: E(t[i].T); E("("); Expr(open + 1, close); E(")"); break;
        }
        return close + 1;
    }

    /// <summary>CONVERT(type, x, style) and CAST(x AS type).</summary>
    void Convert(int ta, int tb, (int a, int b) x, (int a, int b)? style)
    {
        int j = ta;
        string pg = Type(ref j, false, out var tname, out var len);
        bool literal = x.b - x.a == 1 && t[x.a].K == TK.Str;
        string xs = Arg(x);
        if (IsStringType(tname))
        {
            string v = literal ? xs + "::text" : $"tsql_tostr({xs}, {(style != null ? Arg(style.Value) : "0")})";
            // Without a length SQL Server uses 30 characters for CAST and CONVERT to a string
            // type; here no length means the value is not cut.
            if (len != null && !len.Equals("max", StringComparison.OrdinalIgnoreCase))
                v = tname is "CHAR" or "NCHAR" ? $"rpad({v}, {len})" : $"left({v}, {len})";
            E("(" + v + ")");
            return;
        }
        if (tname is "INT" or "INTEGER" or "BIGINT" or "SMALLINT" or "TINYINT" && !literal)
        { E($"CAST(tsql_trunc({xs}) AS {pg})"); return; }
        if (tname is "VARBINARY" or "BINARY" && !literal) { E($"tsql_tobin({xs})"); return; }
        if (tname is "DATETIME" or "DATE" or "SMALLDATETIME" or "DATETIME2" && style != null && !literal)
        { E($"CAST(tsql_todate(({xs})::text, {Arg(style.Value)}) AS {pg})"); return; }
        if (tname is "DATETIME" or "DATE" or "SMALLDATETIME" or "DATETIME2" && literal && style != null)
        { E($"CAST(tsql_todate({xs}, {Arg(style.Value)}) AS {pg})"); return; }
        E($"CAST({xs} AS {pg})");
    }
}
