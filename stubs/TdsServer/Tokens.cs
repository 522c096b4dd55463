// SQL Server stand-in: T-SQL tokenizer and batch parser (statements, BEGIN/END blocks, IF/ELSE, WHILE, TRY/CATCH).
using System.Text;

namespace TdsServer;

enum TK { Word, QIdent, Str, Num, Var, Op, Raw }

sealed class Tok
{
    public TK K;
    public string T;          // word text, identifier/string value, operator, raw SQL
    public Tok(TK k, string t) { K = k; T = t; }
    public bool Is(string up) => K == TK.Word && string.Equals(T, up, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] ups) { foreach (var u in ups) if (Is(u)) return true; return false; }
    public bool IsOp(string s) => K == TK.Op && T == s;
    public bool IsIdent => K == TK.QIdent || (K == TK.Word && !Lexer.Keywords.Contains(T));
    public override string ToString() => K == TK.Str ? "'" + T.Replace("'", "''") + "'" : K == TK.QIdent ? "[" + T + "]" : T;
}

static class Lexer
{
    public static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","LIKE","BETWEEN","CASE","WHEN","THEN","ELSE","END",
        "AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","GROUP","BY","ORDER","HAVING","UNION","ALL",
        "DISTINCT","TOP","INTO","VALUES","SET","UPDATE","DELETE","INSERT","EXISTS","ASC","DESC","OVER","PARTITION",
        "WITH","DECLARE","IF","BEGIN","WHILE","CREATE","ALTER","DROP","TABLE","EXEC","EXECUTE","RETURN","PRIMARY","KEY",
        "DEFAULT","IDENTITY","CONSTRAINT","REFERENCES","FOREIGN","UNIQUE","CHECK","INDEX","PERCENT","EXCEPT","INTERSECT",
        "TRUNCATE","COMMIT","ROLLBACK","TRAN","TRANSACTION","PRINT","OUTPUT","APPLY","PIVOT","UNPIVOT","COLLATE","ESCAPE",
    };

    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            // The N prefix is dropped, so N'x' and 'x' give the same string token, whereas SQL
            // Server types the first as nvarchar and the second as varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    // A string with no closing quote runs to the end of the batch without error,
                    // whereas SQL Server rejects an unclosed quotation mark.
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; } else { i++; break; } }
                    else sb.Append(s[i++]);
                }
                r.Add(new Tok(TK.Str, sb.ToString()));
                continue;
            }
            if (c == '$')
            {   // a PostgreSQL dollar-quoted string ($f$...$f$, the host programs' functions) passes whole
                int j = i + 1;
                while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                int z = j < n && s[j] == '$' ? s.IndexOf(s.Substring(i, j - i + 1), j + 1, StringComparison.Ordinal) : -1;
                if (z > 0) { z += j - i + 1; r.Add(new Tok(TK.Raw, s.Substring(i, z - i))); i = z; continue; }
            }
            // Double quotes always delimit an identifier here; SQL Server does so only while
            // QUOTED_IDENTIFIER is ON and otherwise reads them as a string.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else { i++; break; } }
                    else sb.Append(s[i++]);
                }
                r.Add(new Tok(TK.QIdent, sb.ToString()));
                continue;
            }
            if (c == '@')
            {
                int st = i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Tok(TK.Var, s.Substring(st, i - st)));
                continue;
            }
            // A 0x binary literal becomes a PostgreSQL bytea literal already while tokenizing, so
            // later stages never see it as a number.
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(TK.Raw, "'\\x" + s.Substring(st, i - st) + "'::bytea"));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Tok(TK.Word, s.Substring(st, i - st)));
                continue;
            }
            if (i + 1 < n)
            {
                string two = s.Substring(i, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "::")
                { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
            }
            r.Add(new Tok(TK.Op, c.ToString()));
            i++;
        }
        return r;
    }
}

abstract class Node { }
sealed class SimpleNode : Node { public List<Tok> Toks; public override string ToString() => string.Join(" ", Toks); }
sealed class BlockNode : Node { public List<Node> Body = new(); }
sealed class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
sealed class WhileNode : Node { public List<Tok> Cond; public Node Body; }
sealed class TryNode : Node { public BlockNode Try = new(), Catch = new(); }

/// <summary>Splits a token list into statements; T-SQL needs no semicolons, so statements start at known keywords.</summary>
sealed class BatchParser
{
    readonly List<Tok> t; int p;
    public BatchParser(List<Tok> toks) { t = toks; }

    Tok At(int i) => i < t.Count ? t[i] : null;

    public List<Node> ParseAll()
    {
        var r = new List<Node>();
        while (p < t.Count)
        {
            // GO is skipped like a semicolon; SQL Server itself knows no GO, which only client
            // tools use to split batches, and treats it as an error inside a batch.
            if (t[p].IsOp(";") || t[p].Is("GO")) { p++; continue; }
            var n = ParseStatement();
            if (n != null) r.Add(n);
        }
        return r;
    }

    bool IsBlockBegin(int i) => At(i)?.Is("BEGIN") == true && !(At(i + 1)?.IsAny("TRAN", "TRANSACTION", "DISTRIBUTED") == true);

    Node ParseStatement()
    {
        while (p < t.Count && t[p].IsOp(";")) p++;
        if (p >= t.Count) return null;
        var tk = t[p];
        if (tk.Is("BEGIN") && At(p + 1)?.Is("TRY") == true)
        {
            var tn = new TryNode();
            p += 2;
            while (p < t.Count && !(t[p].Is("END") && At(p + 1)?.Is("TRY") == true)) { var s = ParseStatement(); if (s != null) tn.Try.Body.Add(s); else break; }
            p += 2;
            while (p < t.Count && t[p].IsOp(";")) p++;
            // A TRY block with no CATCH block after it is accepted with an empty catch, whereas
            // SQL Server requires BEGIN CATCH right after END TRY.
            if (At(p)?.Is("BEGIN") == true && At(p + 1)?.Is("CATCH") == true)
            {
                p += 2;
                while (p < t.Count && !(t[p].Is("END") && At(p + 1)?.Is("CATCH") == true)) { var s = ParseStatement(); if (s != null) tn.Catch.Body.Add(s); else break; }
                p += 2;
            }
            return tn;
        }
        if (IsBlockBegin(p))
        {
            var b = new BlockNode();
            p++;
            while (p < t.Count && !t[p].Is("END"))
            {
                if (t[p].IsOp(";")) { p++; continue; }
                var s = ParseStatement(); if (s != null) b.Body.Add(s);
            }
            p++;
            return b;
        }
        if (tk.Is("IF") || tk.Is("WHILE"))
        {
            p++;
            var cond = new List<Tok>();
            int depth = 0, caseDepth = 0;
            while (p < t.Count)
            {
                var c = t[p];
                if (c.IsOp("(")) depth++;
                else if (c.IsOp(")")) depth--;
                else if (c.Is("CASE")) caseDepth++;
                else if (c.Is("END") && caseDepth > 0) caseDepth--;
                else if (depth == 0 && caseDepth == 0 && c.K == TK.Word && IsStarter(c, cond.Count > 0 ? cond[^1] : null)) break;
                cond.Add(c); p++;
            }
            var body = ParseStatement();
            if (tk.Is("WHILE")) return new WhileNode { Cond = cond, Body = body };
            var ifn = new IfNode { Cond = cond, Then = body };
            int save = p;
            while (p < t.Count && t[p].IsOp(";")) p++;
            if (At(p)?.Is("ELSE") == true) { p++; ifn.Else = ParseStatement(); }
            else p = save;
            return ifn;
        }
        return ParseSimple();
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","WHILE","CREATE","ALTER","DROP",
        "EXEC","EXECUTE","PRINT","RETURN","TRUNCATE","COMMIT","ROLLBACK","SAVE","BREAK","CONTINUE","GO","USE","RAISERROR",
        "THROW","WITH","MERGE","GRANT","DENY","REVOKE","DBCC",
    };

    static bool IsStarter(Tok c, Tok prev)
    {
        if (!Starters.Contains(c.T)) return false;
        if (prev != null && prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") && c.Is("SELECT")) return false;
        return true;
    }

    Node ParseSimple()
    {
        var first = t[p];
        string kind = first.T.ToUpperInvariant();
        var toks = new List<Tok> { first };
        p++;
        int depth = 0, caseDepth = 0;
        bool sawSet = false, sawValues = false, sawSelect = kind == "SELECT", sawVerb = false;
        while (p < t.Count)
        {
            var c = t[p];
            if (c.IsOp("(")) depth++;
            else if (c.IsOp(")")) { if (depth == 0) break; depth--; }
            else if (depth == 0 && c.IsOp(";")) break;
            else if (c.Is("CASE")) caseDepth++;
            else if (c.Is("END") && caseDepth > 0) { caseDepth--; toks.Add(c); p++; continue; }
            else if (depth == 0 && caseDepth == 0 && c.K == TK.Word && Starters.Contains(c.T))
            {
                var prev = toks[^1];
                bool cont = false;
                string u = c.T.ToUpperInvariant();
                if (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") && u == "SELECT") cont = true;
                else if (prev.Is("ON") && u is "DELETE" or "UPDATE") cont = true;
                else if (kind == "INSERT" && u == "SELECT" && !sawSelect && !sawValues) { cont = true; sawSelect = true; }
                else if (kind == "INSERT" && (u == "EXEC" || u == "EXECUTE") && !sawSelect && !sawValues) cont = true;
                else if (kind == "UPDATE" && u == "SET" && !sawSet) { cont = true; sawSet = true; }
                else if (kind == "WITH" && !sawVerb && u is "SELECT" or "INSERT" or "UPDATE" or "DELETE")
                { cont = true; sawVerb = true; if (u == "UPDATE") kind = "UPDATE"; if (u == "INSERT") kind = "INSERT"; if (u == "SELECT") sawSelect = true; }
                else if (u == "WITH" && (At(p + 1)?.IsOp("(") == true)) cont = true;          // table hints
                else if (u == "WITH" && kind is "CREATE" or "ALTER") cont = true;
                else if (kind == "CREATE" && u == "SELECT" && toks.Count > 1 && (toks[1].Is("VIEW") || prev.Is("AS"))) cont = true;
                else if (kind == "CREATE" && prev.Is("AS")) cont = true;
                else if (kind == "ALTER" && u == "SET" ) cont = true;
                else if (kind == "SET" && toks.Count == 1) cont = true;
                if (!cont) break;
            }
            if (c.Is("VALUES") && depth == 0) sawValues = true;
            toks.Add(c); p++;
        }
        // A stray close parenthesis is skipped, where SQL Server reports a syntax error for the
        // whole batch.
        if (p < t.Count && t[p].IsOp(")")) p++; // stray close paren: skip it
        return new SimpleNode { Toks = toks };
    }
}
