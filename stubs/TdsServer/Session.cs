// SQL Server stand-in: one client connection. Answers PRELOGIN/LOGIN7, runs SQL batches, RPC calls
// (sp_executesql with parameters) and transaction-manager requests. Runs the T-SQL control flow itself
// (DECLARE/SET/SELECT @x =, table variables, IF/ELSE, WHILE, TRY/CATCH, BEGIN TRAN/COMMIT/ROLLBACK)
// and hands each statement, translated, to its own PostgreSQL session. EXEC of any other procedure calls the
// PostgreSQL function of that name (a batch `create or replace function ...` goes to PostgreSQL as it is).
using System.Globalization;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Npgsql;

namespace TdsServer;

sealed class Var
{
    public string Type;      // T-SQL type name, upper case (INT, VARCHAR, ...)
    public int Len = -1;     // declared length of string types
    public object Value;
    public string Table;     // table variable: name of its temporary table
}

sealed class TsqlError : Exception
{
    public bool Abort; public int Number;
    public TsqlError(string m, bool abort = false, int number = 50000) : base(m) { Abort = abort; Number = number; }
}
sealed class ReturnSignal : Exception { }
sealed class BreakSignal : Exception { public bool Continue; }

sealed class Session
{
    readonly TcpClient client;
    readonly TdsStream io;
    NpgsqlConnection pg;
    string dbName = "master";
    TdsWriter w;
    bool inRpc, nocount, anyError;
    int tranDepth;           // open transactions (0 = autocommit)
    long tranId;
    static long tranCounter;
    int tryDepth;
    long lastRowCount;
    string lastError = "";
    readonly Dictionary<string, Var> vars = new(StringComparer.OrdinalIgnoreCase);
    readonly List<string> tableVars = new();
    static int tvCounter;

    static Session() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

    public Session(TcpClient c) { client = c; io = new TdsStream(c.GetStream()); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var m = io.ReadMessage();
                if (m == null) return;
                var (type, data) = m.Value;
                if ((io.LastStatus & 0x18) != 0) ResetConnection();
                w = new TdsWriter();
                Translator.CurrentDb = dbName;
                try
                {
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) { io.WriteMessage(4, w.ToArray()); return; } break;
                    case 0x01: SqlBatch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionManager(data); break;
                    case 0x06: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                    default: w.Error(0, "Unsupported TDS request " + type); w.Done(0xFD, TdsWriter.DoneError, 0, 0); break;
                }
                }
                catch (Exception e) when (e is not IOException && pg != null && pg.State == System.Data.ConnectionState.Open)
                {
                    Program.Log("request failed: " + e);
                    w = new TdsWriter();
                    w.Error(50000, e.Message);
                    w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                }
                io.WriteMessage(4, w.ToArray());
            }
        }
        finally { try { pg?.Dispose(); } catch { } }
    }

    // ---------- login ----------
    void PreLogin()
    {
        var opts = new List<(byte token, byte[] data)>
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (1, new byte[] { 2 }),      // encryption not supported
            (2, new byte[] { 0 }),
            (4, new byte[] { 0 }),
        };
        int off = opts.Count * 5 + 1;
        foreach (var o in opts) { w.U8(o.token); w.U8(off >> 8); w.U8(off); w.U8(o.data.Length >> 8); w.U8(o.data.Length); off += o.data.Length; }
        w.U8(0xFF);
        foreach (var o in opts) w.Bytes(o.data);
    }

    bool Login(byte[] d)
    {
        var r = new TdsReader(d);
        // The password in LOGIN7 is never read, so every login is accepted, unlike SQL Server,
        // which authenticates it.
        int packetSize = BitConverter.ToInt32(d, 8);
        string Str(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
        string user = Str(40), db = Str(68), app = Str(48);
        string catalog = string.IsNullOrEmpty(db) ? "master" : db;
        try
        {
            pg = PgSetup.Open(PgSetup.DbName(catalog));
            dbName = catalog;
        }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{catalog}\" requested by the login. The login failed. ({e.Message})", 11);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            return false;
        }
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
        w.EnvChange(1, dbName, "master");
        w.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, io.PacketSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        if (Program.Trace) Program.Log($"login {user} db={catalog} app={app}");
        return true;
    }

    void ResetConnection()
    {
        try
        {
            if (tranDepth > 0) Pg("ROLLBACK");
            tranDepth = 0;
            Pg("DISCARD TEMP");
        }
        catch (Exception e) { Program.Log("reset: " + e.Message); }
        vars.Clear(); nocount = false;
    }

    // ---------- requests ----------
    void SqlBatch(byte[] d)
    {
        var r = new TdsReader(d);
        r.AllHeaders();
        string sql = Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
        if (Program.Trace) Program.Log("batch: " + sql);
        inRpc = false; anyError = false;
        vars.Clear();
        RunBatch(sql);
        w.Done(0xFD, anyError ? TdsWriter.DoneError : 0, 0, 0);
    }

    // a batch that defines a PostgreSQL function (the host programs' procedures of stubs/host-schema.sql) goes to
    // PostgreSQL as it is
    static readonly System.Text.RegularExpressions.Regex PgFunction = new(@"^(\s*--[^\n]*\n)*\s*create\s+or\s+replace\s+function\s", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

    void RunBatch(string sql)
    {
        if (PgFunction.IsMatch(sql))
        {
            try { RunPg(sql, _ => { }); }
            catch (TsqlError e) { anyError = true; lastError = e.Message; w.Error(e.Number, e.Message); w.Done(inRpc ? 0xFF : 0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0); }
            return;
        }
        try
        {
            var nodes = new BatchParser(Lexer.Tokenize(sql)).ParseAll();
            foreach (var n in nodes) Run(n);
        }
        catch (ReturnSignal) { }
        catch (BatchAbort) { }
        catch (BreakSignal) { }
        finally { DropTableVars(); }
    }

    sealed class BatchAbort : Exception { }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d);
        r.AllHeaders();
        inRpc = true; anyError = false;
        while (!r.Eof)
        {
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.UStr(nameLen);
            r.U16();
            var ps = new List<(string name, bool output, Var v)>();
            while (!r.Eof && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0x80)
            {
                string name = r.BVarchar();
                int status = r.U8();
                var v = TypedValue(r);
                ps.Add((name, (status & 1) != 0, v));
            }
            if (!r.Eof) r.Pos++;
            vars.Clear();
            string p = proc.ToLowerInvariant();
            if (p == "#10" || p == "sp_executesql" || p == "dbo.sp_executesql" || p == "sys.sp_executesql")
            {
                string stmt = ps.Count > 0 ? ps[0].v.Value as string ?? "" : "";
                for (int i = 2; i < ps.Count; i++) vars[ps[i].name] = ps[i].v;
                // parameters named in the definition but not sent are NULL
                if (ps.Count > 1 && ps[1].v.Value is string defs)
                    foreach (var tok in Lexer.Tokenize(defs))
                        if (tok.K == TK.Var && !vars.ContainsKey(tok.T)) vars[tok.T] = new Var { Type = "NVARCHAR" };
                if (Program.Trace) Program.Log("rpc: " + stmt + " | " + string.Join(", ", ps.Skip(2).Select(x => x.name + "=" + x.v.Value)));
                RunBatch(stmt);
                w.U8(0x79); w.I32(0);
                int ord = 0;
                foreach (var x in ps)
                {
                    ord++;
                    if (!x.output || !vars.TryGetValue(x.name, out var v)) continue;
                    ReturnValue(ord - 1, x.name, v);
                }
            }
            else
            {
                var sbx = new StringBuilder("EXEC " + proc);
                for (int i = 0; i < ps.Count; i++) { vars[ps[i].name] = ps[i].v; sbx.Append(i == 0 ? " " : ", ").Append(ps[i].name); }
                RunBatch(sbx.ToString());
                w.U8(0x79); w.I32(0);
            }
            w.Done(0xFE, (anyError ? TdsWriter.DoneError : 0) | (r.Eof ? 0 : TdsWriter.DoneMore), 0xE0, 0);
        }
    }

    void ReturnValue(int ordinal, string name, Var v)
    {
        var c = ColumnFor(v);
        w.U8(0xAC); w.U16(ordinal); w.BVarchar(name); w.U8(1); w.I32(0); w.U16(0x0001);
        var rs = new ResultSet { Columns = { c } };
        var tw = new TdsWriter();
        rs.Write(tw);
        // reuse the type info written for a one-column result: skip 0x81, count, usertype, flags
        var b = tw.ToArray();
        int typeStart = 1 + 2 + 4 + 2;
        int typeEnd = b.Length - 1 - c.Name.Length * 2;
        w.Ms.Write(b, typeStart, typeEnd - typeStart);
        ResultSet.WriteValue(w, c, ConvertForColumn(c, v.Value));
    }

    static ResultColumn ColumnFor(Var v)
    {
        var c = new ResultColumn { Name = "" };
        switch (v.Type)
        {
            case "INT": c.Kind = TdsKind.Int4; break;
            case "BIGINT": c.Kind = TdsKind.Int8; break;
            case "SMALLINT": c.Kind = TdsKind.Int2; break;
            case "TINYINT": c.Kind = TdsKind.Int1; break;
            case "BIT": c.Kind = TdsKind.Bit; break;
            case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY":
                c.Kind = TdsKind.Decimal; c.Scale = v.Value is decimal dd ? dd.Scale : 4; break;
            case "FLOAT": c.Kind = TdsKind.Float8; break;
            case "REAL": c.Kind = TdsKind.Float4; break;
            case "DATETIME": case "SMALLDATETIME": case "DATETIME2": c.Kind = TdsKind.DateTime; break;
            case "DATE": c.Kind = TdsKind.Date; break;
            case "TIME": c.Kind = TdsKind.Time; break;
            case "VARBINARY": case "BINARY": case "IMAGE": c.Kind = TdsKind.VarBinary; break;
            case "UNIQUEIDENTIFIER": c.Kind = TdsKind.Guid; break;
            default: c.Kind = TdsKind.NVarChar; c.Max = v.Value is string s && s.Length > 4000; break;
        }
        return c;
    }

    static object ConvertForColumn(ResultColumn c, object v) => c.Kind == TdsKind.NVarChar && v != null && v is not string ? System.Convert.ToString(v, CultureInfo.InvariantCulture) : v;

    /// <summary>Reads TYPE_INFO and value of an RPC parameter.</summary>
    static Var TypedValue(TdsReader r)
    {
        byte type = r.U8();
        var v = new Var();
        switch (type)
        {
            case 0x1F: v.Type = "NVARCHAR"; return v;
            case 0x30: v.Type = "TINYINT"; v.Value = (int)r.U8(); return v;
            case 0x32: v.Type = "BIT"; v.Value = r.U8() != 0; return v;
            case 0x34: v.Type = "SMALLINT"; v.Value = (int)(short)r.U16(); return v;
            case 0x38: v.Type = "INT"; v.Value = r.I32(); return v;
            case 0x7F: v.Type = "BIGINT"; v.Value = r.I64(); return v;
            case 0x3B: v.Type = "REAL"; v.Value = (double)BitConverter.ToSingle(r.Bytes(4)); return v;
            case 0x3E: v.Type = "FLOAT"; v.Value = BitConverter.ToDouble(r.Bytes(8)); return v;
            case 0x3D: v.Type = "DATETIME"; v.Value = DateTimeFrom(r.Bytes(8)); return v;
            case 0x3A: v.Type = "DATETIME"; v.Value = DateTimeFrom(r.Bytes(4)); return v;
            case 0x3C: v.Type = "MONEY"; v.Value = MoneyFrom(r.Bytes(8)); return v;
            case 0x7A: v.Type = "MONEY"; v.Value = MoneyFrom(r.Bytes(4)); return v;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    int max = r.U8(); int len = r.U8();
                    v.Type = type switch
                    {
                        0x26 => max == 1 ? "TINYINT" : max == 2 ? "SMALLINT" : max == 4 ? "INT" : "BIGINT",
                        0x68 => "BIT", 0x6D => max == 4 ? "REAL" : "FLOAT", 0x6E => "MONEY", 0x6F => "DATETIME", _ => "UNIQUEIDENTIFIER",
                    };
                    if (len == 0) return v;
                    var b = r.Bytes(len);
                    v.Value = type switch
                    {
                        0x26 => len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b),
                        0x68 => b[0] != 0,
                        0x6D => len == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6E => MoneyFrom(b),
                        0x6F => DateTimeFrom(b),
                        _ => new Guid(b),
                    };
                    if (v.Value is byte by) v.Value = (int)by;
                    if (v.Value is short sh) v.Value = (int)sh;
                    return v;
                }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    r.U8(); r.U8(); int scale = r.U8();
                    v.Type = "DECIMAL";
                    int len = r.U8();
                    if (len == 0) return v;
                    int sign = r.U8();
                    var mag = r.Bytes(len - 1);
                    var bi = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                    decimal dv = (decimal)bi;
                    for (int i = 0; i < scale; i++) dv /= 10m;
                    v.Value = sign == 0 ? -dv : dv;
                    return v;
                }
            case 0x28:
                {
                    v.Type = "DATE";
                    int len = r.U8(); if (len == 0) return v;
                    var b = r.Bytes(3);
                    v.Value = DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    return v;
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = r.U8();
                    v.Type = type == 0x29 ? "TIME" : "DATETIME2";
                    int len = r.U8(); if (len == 0) return v;
                    var b = r.Bytes(len);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = 0; i < tl; i++) units |= (long)b[i] << (8 * i);
                    for (int i = scale; i < 7; i++) units *= 10;
                    var ts = TimeSpan.FromTicks(units);
                    if (type == 0x29) { v.Value = ts; return v; }
                    int days = b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16);
                    var dt = DateTime.MinValue.AddDays(days) + ts;
                    if (type == 0x2B) { short off = BitConverter.ToInt16(b, tl + 3); dt = dt.AddMinutes(off); }
                    v.Value = dt;
                    return v;
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = r.U16();
                    var coll = r.Bytes(5);
                    bool uni = type == 0xE7 || type == 0xEF;
                    v.Type = uni ? "NVARCHAR" : "VARCHAR";
                    byte[] b = max == 0xFFFF ? Plp(r) : VarLen(r);
                    if (b != null) v.Value = uni ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                    return v;
                }
            case 0xA5: case 0xAD:
                {
                    int max = r.U16();
                    v.Type = "VARBINARY";
                    v.Value = max == 0xFFFF ? Plp(r) : VarLen(r);
                    return v;
                }
            case 0x23: case 0x63: case 0x22:
                {
                    r.I32();
                    byte[] coll = type != 0x22 ? r.Bytes(5) : null;
                    int len = r.I32();
                    v.Type = type == 0x22 ? "IMAGE" : type == 0x63 ? "NTEXT" : "TEXT";
                    if (len < 0) return v;
                    var b = r.Bytes(len);
                    v.Value = type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                    return v;
                }
        }
        // Table-valued, xml, sql_variant and other types without a case here fail the whole RPC
        // request rather than being accepted as SQL Server would.
        throw new TsqlError($"Parameter type 0x{type:X2} is not supported by this server.");
    }

    static Encoding CodePage(byte[] coll)
    {
        // Only a few LCIDs and sort ids are mapped to code pages 1250 and 1251. Every other
        // collation is decoded as 1252, whatever SQL Server would use for it.
        int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
        int cp = lcid switch { 0x0415 or 0x0405 or 0x040E or 0x0418 or 0x041B or 0x0424 => 1250, 0x0419 => 1251, _ => 1252 };
        if (coll[4] != 0) cp = coll[4] switch { 0x34 or 0x33 or 0x35 or 0x36 => 1252, 0x51 or 0x52 or 0x53 or 0x54 or 0x55 or 0x56 or 0x57 or 0x58 or 0x59 or 0x5A or 0x5B or 0x5C or 0x5D or 0x5E or 0x5F or 0x60 => 1250, _ => cp };
        return Encoding.GetEncoding(cp);
    }

    static byte[] VarLen(TdsReader r)
    {
        int len = r.U16();
        return len == 0xFFFF ? null : r.Bytes(len);
    }

    static byte[] Plp(TdsReader r)
    {
        ulong total = r.U64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.B, r.Pos, n); r.Pos += n; }
        return ms.ToArray();
    }

    static DateTime DateTimeFrom(byte[] b)
    {
        if (b.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
        int days = BitConverter.ToInt32(b, 0); uint ticks = BitConverter.ToUInt32(b, 4);
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
    }

    static decimal MoneyFrom(byte[] b)
    {
        long l = b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
        return l / 10000m;
    }

    void TransactionManager(byte[] d)
    {
        var r = new TdsReader(d);
        r.AllHeaders();
        int req = r.U16();
        var id = BitConverter.GetBytes(tranId);
        try
        {
            switch (req)
            {
                case 5:
                    r.U8();
                    Begin();
                    w.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
                    break;
                case 7: case 8:
                    {
                        string name = r.Eof ? "" : r.BVarchar();
                        int flags = r.Eof ? 0 : r.U8();
                        if (req == 8 && name.Length > 0 && tranDepth > 0) { Pg("ROLLBACK TO SAVEPOINT " + Translator.Quote(name)); break; }
                        if (tranDepth > 0) Pg(req == 7 ? "COMMIT" : "ROLLBACK");
                        tranDepth = 0;
                        w.EnvChangeBytes(req == 7 ? 9 : 10, Array.Empty<byte>(), id);
                        if ((flags & 1) != 0) { Begin(); w.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>()); }
                        break;
                    }
                case 9:
                    {
                        string name = r.BVarchar();
                        Pg("SAVEPOINT " + Translator.Quote(name));
                        break;
                    }
                default: throw new TsqlError("Distributed transactions are not supported.");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(3902, e.Message);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
    }

    void Begin()
    {
        if (tranDepth == 0) Pg("BEGIN");
        tranDepth++;
        tranId = Interlocked.Increment(ref tranCounter);
    }

    int Pg(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg);
        return c.ExecuteNonQuery();
    }

    // ---------- interpreter ----------
    void Run(Node n)
    {
        try { Exec(n); }
        catch (TsqlError e) when (tryDepth == 0)
        {
            anyError = true;
            lastError = e.Message;
            w.Error(e.Number, e.Message);
            w.Done(inRpc ? 0xFF : 0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0xC1, 0);
            if (e.Abort) throw new BatchAbort();
        }
    }

    void Exec(Node n)
    {
        switch (n)
        {
            case SimpleNode s: Simple(s.Toks); break;
            case BlockNode b: foreach (var x in b.Body) Run(x); break;
            case IfNode f:
                if (Cond(f.Cond)) { if (f.Then != null) Run(f.Then); }
                else if (f.Else != null) Run(f.Else);
                break;
            case WhileNode wn:
                for (int guard = 0; Cond(wn.Cond); guard++)
                {
                    // SQL Server puts no limit on WHILE iterations. This stub stops a loop with an
                    // error once it passes a million rounds.
                    if (guard > 1_000_000) throw new TsqlError("WHILE loop ran too long.");
                    try { if (wn.Body != null) Run(wn.Body); }
                    catch (BreakSignal bs) { if (!bs.Continue) break; }
                }
                break;
            case TryNode tn:
                tryDepth++;
                bool failed = false;
                try { foreach (var x in tn.Try.Body) Exec(x); }
                catch (TsqlError e) { failed = true; lastError = e.Message; }
                finally { tryDepth--; }
                if (failed) foreach (var x in tn.Catch.Body) Run(x);
                break;
        }
    }

    bool Cond(List<Tok> cond)
    {
        var v = Scalar("SELECT CASE WHEN (" + Translator.Expression(Subst(cond), () => lastError) + ") THEN 1 ELSE 0 END");
        return System.Convert.ToInt32(v) == 1;
    }

    object Scalar(string sql)
    {
        try
        {
            using var c = new NpgsqlCommand(sql, pg);
            var v = c.ExecuteScalar();
            return v is DBNull ? null : v;
        }
        catch (PostgresException e) { throw Fail(e, sql); }
    }

    TsqlError Fail(PostgresException e, string sql)
    {
        Program.Log($"[{dbName}] ERROR {e.SqlState} {e.MessageText}\n   t-sql: {currentTsql}\n   pg: {sql}");
        if (tranDepth > 0)
        {
            try { Pg("ROLLBACK TO SAVEPOINT tds_sp"); } catch { }
        }
        bool abort = e.SqlState.StartsWith("42") && e.SqlState != "42P07" && e.SqlState != "42701";
        int num = e.SqlState switch { "23505" => 2627, "42P01" => 208, "42703" => 207, "23502" => 515, "22012" => 8134, "42P07" => 2714, "23503" => 547, _ => 50000 };
        string msg = e.SqlState switch
        {
            "42P01" => "Invalid object name: " + e.MessageText,
            "42703" => "Invalid column name: " + e.MessageText,
            "23505" => "Violation of PRIMARY KEY or UNIQUE constraint: " + e.MessageText + (e.Detail != null ? " " + e.Detail : ""),
            "22012" => "Divide by zero error encountered.",
            "42P07" => "There is already an object named in the database: " + e.MessageText,
            _ => e.MessageText,
        };
        return new TsqlError(msg, abort, num);
    }

    string currentTsql;

    void Simple(List<Tok> toks)
    {
        currentTsql = string.Join(" ", toks);
        var f = toks[0];
        string u = f.T.ToUpperInvariant();
        if (f.K == TK.Word)
            switch (u)
            {
                case "DECLARE": Declare(toks); return;
                case "SET": SetStmt(toks); return;
                // PRINT sends nothing, whereas SQL Server returns the text as an informational
                // message.
                case "PRINT": return;
                case "RETURN": throw new ReturnSignal();
                case "BREAK": throw new BreakSignal();
                case "CONTINUE": throw new BreakSignal { Continue = true };
                case "GO": return;
                case "BEGIN": // BEGIN TRAN[SACTION]
                    Begin(); return;
                case "COMMIT":
                    if (tranDepth > 0) { tranDepth--; if (tranDepth == 0) Pg("COMMIT"); }
                    return;
                case "ROLLBACK":
                    if (toks.Count > 2 && tranDepth > 0 && !toks[2].IsAny("TRAN", "TRANSACTION")) { Pg("ROLLBACK TO SAVEPOINT " + Translator.Quote(toks[2].T.ToLowerInvariant())); return; }
                    if (tranDepth > 0) Pg("ROLLBACK");
                    tranDepth = 0;
                    return;
                case "SAVE":
                    if (tranDepth > 0 && toks.Count > 2) Pg("SAVEPOINT " + Translator.Quote(toks[2].T.ToLowerInvariant()));
                    return;
                case "RAISERROR": case "THROW": RaiseError(toks); return;
                case "EXEC": case "EXECUTE": ExecStmt(toks); return;
                case "USE": UseDb(toks[1].T); return;
                // These statements are accepted and do nothing, with no DONE token sent for them.
                case "DBCC": case "GRANT": case "DENY": case "REVOKE": return;
                case "ALTER" when toks.Count > 1 && toks[1].Is("LOGIN"): return;   // logins and their language: nothing to keep
                case "CREATE" when toks.Count == 3 && toks[1].Is("DATABASE"):
                    {
                        var db = PgSetup.DbName(toks[2].T);
                        if (PgSetup.Exists(db)) throw new TsqlError($"Database '{toks[2].T}' already exists. Choose a different database name.", false, 1801);
                        PgSetup.Open(db).Dispose();
                        w.Done(inRpc ? 0xFF : 0xFD, TdsWriter.DoneMore, 0, 0);
                        return;
                    }
                case "SELECT":
                    if (IsAssignSelect(toks)) { AssignSelect(toks); return; }
                    break;
            }
        Execute(Subst(toks));
    }

    // variables become literals before translation
    List<Tok> Subst(List<Tok> toks)
    {
        List<Tok> r = null;
        for (int i = 0; i < toks.Count; i++)
        {
            var k = toks[i];
            if (k.K != TK.Var) { r?.Add(k); continue; }
            r ??= toks.Take(i).ToList();
            r.Add(VarTok(k.T));
        }
        return r ?? toks;
    }

    Tok VarTok(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@ROWCOUNT": return new Tok(TK.Num, lastRowCount.ToString(CultureInfo.InvariantCulture));
            case "@@IDENTITY": return new Tok(TK.Raw, "tsql_lastval()");
            // @@ERROR is always 0 here; in SQL Server it is the number of the last statement's
            // error.
            case "@@ERROR": return new Tok(TK.Num, "0");
            case "@@TRANCOUNT": return new Tok(TK.Num, tranDepth.ToString());
            case "@@VERSION": return new Tok(TK.Str, "Microsoft SQL Server 2019 (stand-in on PostgreSQL)");
            case "@@SERVERNAME": return new Tok(TK.Str, Environment.MachineName);
            case "@@SPID": return new Tok(TK.Num, pg.ProcessID.ToString());
            // No cursors exist in this stub, so @@FETCH_STATUS is always -1.
            case "@@FETCH_STATUS": return new Tok(TK.Num, "-1");
            // @@DATEFIRST is fixed at 1 and SET DATEFIRST is ignored, while SQL Server's
            // us_english default is 7.
            case "@@DATEFIRST": return new Tok(TK.Num, "1");
        }
        if (!vars.TryGetValue(name, out var v)) throw new TsqlError($"Must declare the scalar variable \"{name}\".", true, 137);
        if (v.Table != null) return new Tok(TK.Word, v.Table);
        return Literal(v.Value);
    }

    static Tok Literal(object v)
    {
        var ci = CultureInfo.InvariantCulture;
        switch (v)
        {
            case null: return new Tok(TK.Raw, "NULL");
            case string s: return new Tok(TK.Str, s);
            case bool b: return new Tok(TK.Raw, b ? "true" : "false");
            case int or long or short or byte:
                { long l = System.Convert.ToInt64(v); return new Tok(TK.Raw, l < 0 ? $"({l})" : l.ToString(ci)); }
            case decimal d: return new Tok(TK.Raw, d < 0 ? $"({d.ToString(ci)})" : d.ToString(ci));
            case double or float: return new Tok(TK.Raw, $"({System.Convert.ToDouble(v).ToString("R", ci)}::float8)");
            case DateTime dt: return new Tok(TK.Raw, $"('{dt:yyyy-MM-dd HH:mm:ss.fff}'::timestamp)");
            case TimeSpan ts: return new Tok(TK.Raw, $"('{ts:hh\\:mm\\:ss\\.fffffff}'::time)");
            case byte[] bytes: return new Tok(TK.Raw, $"('\\x{System.Convert.ToHexString(bytes)}'::bytea)");
            case Guid g: return new Tok(TK.Raw, $"('{g}'::uuid)");
        }
        return new Tok(TK.Str, System.Convert.ToString(v, ci));
    }

    static readonly string[] ClauseWords = { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION" };

    static int SelectListStart(List<Tok> toks)
    {
        int i = 1;
        if (i < toks.Count && toks[i].IsAny("DISTINCT", "ALL")) i++;
        if (i < toks.Count && toks[i].Is("TOP")) { i++; if (toks[i].IsOp("(")) { int d = 0; do { if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--; i++; } while (d > 0); } else i++; }
        return i;
    }

    static bool IsAssignSelect(List<Tok> toks)
    {
        int i = SelectListStart(toks);
        return i + 1 < toks.Count && toks[i].K == TK.Var && !toks[i].T.StartsWith("@@") && toks[i + 1].IsOp("=");
    }

    void AssignSelect(List<Tok> toks)
    {
        int start = SelectListStart(toks);
        var targets = new List<string>();
        var q = new List<Tok>(toks.Take(start));
        int d = 0, i = start, end = toks.Count;
        for (int k = start; k < toks.Count; k++)
        {
            if (toks[k].IsOp("(")) d++; else if (toks[k].IsOp(")")) d--;
            else if (d == 0 && toks[k].K == TK.Word && toks[k].IsAny(ClauseWords)) { end = k; break; }
        }
        bool itemStart = true;
        for (; i < end; i++)
        {
            var k = toks[i];
            if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
            if (itemStart && k.K == TK.Var && i + 1 < end && toks[i + 1].IsOp("="))
            { targets.Add(k.T); i++; itemStart = false; continue; }
            itemStart = d == 0 && k.IsOp(",");
            q.Add(k);
        }
        q.AddRange(toks.Skip(end));
        var tr = Translator.Translate(Subst(q), () => lastError);
        object[] last = null; long rows = 0;
        RunPg(tr.Sql, reader =>
        {
            while (reader.Read())
            {
                rows++;
                last = new object[reader.FieldCount];
                for (int c = 0; c < last.Length; c++) last[c] = reader.IsDBNull(c) ? null : reader.GetValue(c);
            }
        });
        lastRowCount = rows;
        if (last != null)
            for (int c = 0; c < targets.Count && c < last.Length; c++) Assign(targets[c], last[c]);
    }

    void Assign(string name, object value)
    {
        if (!vars.TryGetValue(name, out var v)) throw new TsqlError($"Must declare the scalar variable \"{name}\".", true, 137);
        v.Value = Coerce(value, v);
    }

    static readonly string[] DateForms =
    {
        "yyyyMMdd", "yyyyMMdd HH:mm", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss",
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "dd.MM.yyyy", "dd.MM.yyyy HH:mm", "dd.MM.yyyy HH:mm:ss",
        "d.M.yyyy", "d.M.yyyy H:mm", "d.M.yyyy H:mm:ss", "yyyy.MM.dd", "yyyy.MM.dd HH:mm:ss", "dd/MM/yyyy", "dd-MM-yyyy", "yyyyMMddHHmm",
    };

    static object Coerce(object value, Var v)
    {
        if (value == null || value is DBNull) return null;
        var ci = CultureInfo.InvariantCulture;
        // '' set into a number, bit or date variable is 0, false, 1900-01-01 as in SQL Server
        if (value is string blank && blank.Trim().Length == 0)
            switch (v.Type)
            {
                case "INT": case "SMALLINT": case "TINYINT": return 0;
                case "BIGINT": return 0L;
                case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": return 0m;
                case "FLOAT": case "REAL": return 0d;
                case "BIT": return false;
                case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2": return new DateTime(1900, 1, 1);
            }
        try
        {
            switch (v.Type)
            {
                case "INT": case "SMALLINT": case "TINYINT":
                    // SQL Server raises a conversion error for a string like '1.5' set into an
                    // int. Here it is parsed as a decimal and truncated to 1. SMALLINT and TINYINT
                    // get no range check.
                    if (value is string s1) return (int)decimal.Truncate(decimal.Parse(s1.Trim(), NumberStyles.Float, ci));
                    if (value is bool b1) return b1 ? 1 : 0;
                    return (int)decimal.Truncate(System.Convert.ToDecimal(value, ci));
                case "BIGINT":
                    if (value is string s2) return (long)decimal.Truncate(decimal.Parse(s2.Trim(), NumberStyles.Float, ci));
                    if (value is bool b2) return b2 ? 1L : 0L;
                    return (long)decimal.Truncate(System.Convert.ToDecimal(value, ci));
                case "BIT":
                    // SQL Server turns any nonzero numeric string into 1 and fails on other text.
                    // Here only "1" and "true" give true, so '2' or 'abc' silently give false.
                    if (value is string s3) return s3.Trim() == "1" || s3.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                    if (value is bool) return value;
                    return System.Convert.ToDecimal(value, ci) != 0;
                case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY":
                    if (value is string s4) return decimal.Parse(s4.Trim(), NumberStyles.Float, ci);
                    return System.Convert.ToDecimal(value, ci);
                case "FLOAT": case "REAL":
                    if (value is string s5) return double.Parse(s5.Trim(), NumberStyles.Float, ci);
                    return System.Convert.ToDouble(value, ci);
                case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2":
                    if (value is string s6)
                    {
                        if (DateTime.TryParseExact(s6.Trim(), DateForms, ci, DateTimeStyles.AllowWhiteSpaces, out var pd)) return pd;
                        return DateTime.Parse(s6, ci);
                    }
                    if (value is DateOnly don) return don.ToDateTime(TimeOnly.MinValue);
                    if (value is DateTimeOffset dto) return dto.LocalDateTime;
                    return System.Convert.ToDateTime(value, ci);
                case "TIME":
                    if (value is TimeSpan) return value;
                    if (value is TimeOnly to) return to.ToTimeSpan();
                    if (value is DateTime dt) return dt.TimeOfDay;
                    return TimeSpan.Parse(value.ToString(), ci);
                case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "TEXT": case "NTEXT": case "SYSNAME":
                    {
                        string s = value switch
                        {
                            bool bb => bb ? "1" : "0",
                            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci),
                            double dd => dd.ToString("R", ci),
                            _ => System.Convert.ToString(value, ci),
                        };
                        if (v.Len > 0 && s.Length > v.Len) s = s.Substring(0, v.Len);
                        return s;
                    }
                case "VARBINARY": case "BINARY": case "IMAGE":
                    // Strings become bytes as UTF-8 regardless of whether they were varchar or
                    // nvarchar.
                    return value is string sb ? Encoding.UTF8.GetBytes(sb) : value;
                case "UNIQUEIDENTIFIER":
                    return value is string sg ? Guid.Parse(sg) : value;
            }
        }
        catch (FormatException) { throw new TsqlError($"Conversion failed when converting the value '{value}' to data type {v.Type.ToLowerInvariant()}."); }
        return value;
    }

    object Eval(List<Tok> expr)
    {
        if (expr.Count == 1 && expr[0].K == TK.Str) return expr[0].T;
        if (expr.Count == 1 && expr[0].K == TK.Num) return decimal.Parse(expr[0].T, NumberStyles.Float, CultureInfo.InvariantCulture);
        if (expr.Count == 1 && expr[0].Is("NULL")) return null;
        if (expr.Count == 1 && expr[0].K == TK.Var && vars.TryGetValue(expr[0].T, out var vv) && vv.Table == null) return vv.Value;
        return Scalar("SELECT " + Translator.Expression(Subst(expr), () => lastError));
    }

    void Declare(List<Tok> toks)
    {
        // DECLARE @a int = 1, @b varchar(10), @t TABLE (...)
        int i = 1;
        while (i < toks.Count)
        {
            var name = toks[i++].T;
            if (i < toks.Count && toks[i].Is("AS")) i++;
            if (i < toks.Count && toks[i].Is("TABLE"))
            {
                i++;
                int d = 0, s = i;
                do { if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--; i++; } while (d > 0 && i < toks.Count);
                // A table variable is a temporary table dropped at the end of the batch. Unlike a
                // SQL Server table variable, its creation and rows are undone by a ROLLBACK of an
                // enclosing transaction.
                string tname = "#tv_" + name.TrimStart('@').ToLowerInvariant() + "_" + Interlocked.Increment(ref tvCounter);
                var create = new List<Tok> { new(TK.Word, "CREATE"), new(TK.Word, "TABLE"), new(TK.Word, tname) };
                create.AddRange(toks.Skip(s).Take(i - s));
                var tr = Translator.Translate(create);
                Pg(tr.Sql);
                tableVars.Add(tname);
                vars[name] = new Var { Table = tname, Type = "TABLE" };
            }
            else
            {
                // CHAR and NCHAR values are not padded to their length. A string type declared
                // without a length keeps Len -1 and is never truncated, while SQL Server makes it
                // length 1.
                var v = new Var { Type = toks[i].T.ToUpperInvariant() };
                i++;
                if (v.Type == "DOUBLE" && i < toks.Count && toks[i].Is("PRECISION")) { v.Type = "FLOAT"; i++; }
                if (v.Type == "INTEGER") v.Type = "INT";
                if (i < toks.Count && toks[i].IsOp("("))
                {
                    if (toks[i + 1].K == TK.Num) v.Len = int.Parse(toks[i + 1].T);
                    while (!toks[i].IsOp(")")) i++;
                    i++;
                }
                vars[name] = v;
                if (i < toks.Count && toks[i].IsOp("="))
                {
                    int d = 0, s = ++i;
                    while (i < toks.Count && !(d == 0 && toks[i].IsOp(","))) { if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--; i++; }
                    v.Value = Coerce(Eval(toks.GetRange(s, i - s)), v);
                }
            }
            if (i < toks.Count && toks[i].IsOp(",")) i++;
            else break;
        }
    }

    void SetStmt(List<Tok> toks)
    {
        if (toks.Count > 2 && toks[1].K == TK.Var)
        {
            string name = toks[1].T;
            var op = toks[2];
            var expr = toks.GetRange(3, toks.Count - 3);
            if (!vars.TryGetValue(name, out var v)) throw new TsqlError($"Must declare the scalar variable \"{name}\".", true, 137);
            if (op.IsOp("=")) { v.Value = Coerce(Eval(expr), v); return; }
            var full = new List<Tok> { toks[1], new(TK.Op, op.T.Substring(0, 1)), new(TK.Op, "(") };
            full.AddRange(expr); full.Add(new Tok(TK.Op, ")"));
            v.Value = Coerce(Eval(full), v);
            return;
        }
        if (toks.Count > 2 && toks[1].Is("NOCOUNT")) { nocount = toks[2].Is("ON"); return; }
        // other session options (ANSI_NULLS, DATEFORMAT, IDENTITY_INSERT, TRANSACTION ISOLATION LEVEL, ...) need nothing here
    }

    void RaiseError(List<Tok> toks)
    {
        var args = toks.Skip(1).Where(k => k.K is TK.Str or TK.Num or TK.Var).ToList();
        string msg = "";
        int sev = 16;
        if (toks[0].Is("THROW"))
        {
            // THROW's error number and state are ignored, so the error always carries number
            // 50000. A THROW with no arguments rethrows only the last message.
            if (args.Count >= 2) msg = args[1].K == TK.Var ? vars.GetValueOrDefault(args[1].T)?.Value?.ToString() : args[1].T;
            else msg = lastError;
        }
        else
        {
            // The message is taken as it stands. The %s or %d placeholders are not filled from the
            // further arguments, and a message id number is used as its digits rather than looked
            // up.
            if (args.Count > 0) msg = args[0].K == TK.Var ? vars.GetValueOrDefault(args[0].T)?.Value?.ToString() : args[0].T;
            if (args.Count > 1 && args[1].K == TK.Num) sev = int.Parse(args[1].T);
        }
        if (sev <= 10) { w.Info(msg ?? ""); return; }
        throw new TsqlError(msg ?? "");
    }

    void ExecStmt(List<Tok> toks)
    {
        int i = 1;
        if (i < toks.Count && toks[i].IsOp("("))
        {
            // EXEC ('...' + @sql)
            var inner = toks.GetRange(2, toks.Count - 3);
            var s = Eval(inner) as string;
            // Dynamic SQL runs with the caller's variables in scope and can change them, whereas
            // SQL Server gives it a scope of its own.
            RunNested(s);
            return;
        }
        var name = i < toks.Count ? toks[i].T : "";
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var args = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int k = 2; k < toks.Count; k++)
            {
                if (toks[k].IsOp("(")) d++; else if (toks[k].IsOp(")")) d--;
                if (d == 0 && toks[k].IsOp(",")) { args.Add(cur); cur = new List<Tok>(); } else cur.Add(toks[k]);
            }
            args.Add(cur);
            var stmt = Eval(args[0]) as string ?? "";
            for (int k = 2; k < args.Count; k++)
                if (args[k].Count >= 3 && args[k][0].K == TK.Var && args[k][1].IsOp("="))
                    vars[args[k][0].T] = new Var { Type = "SQL_VARIANT", Value = Eval(args[k].Skip(2).ToList()) };
            RunNested(stmt);
            return;
        }
        if (name.Equals("sp_addextendedproperty", StringComparison.OrdinalIgnoreCase))
        {
            // a property of the database itself (name, value): what fn_listextendedproperty lists
            var vals = new List<string>();
            for (int k = 2; k < toks.Count; k++)
            {
                if (toks[k].K == TK.Var && k + 1 < toks.Count && toks[k + 1].IsOp("=")) { k++; continue; }
                if (toks[k].K is TK.Str or TK.Num) vals.Add(toks[k].T);
                else if (toks[k].K == TK.Var) vals.Add(vars.GetValueOrDefault(toks[k].T)?.Value?.ToString());
            }
            if (vals.Count < 2) throw new TsqlError("sp_addextendedproperty needs a name and a value.");
            // Only the first two values, name and value, are kept as a property of the database.
            // Level types and object names, which SQL Server uses to attach the property to an
            // object, are ignored.
            Pg($"insert into tsql_extprops (name, value) values ({Translator.Lit(vals[0])}, {Translator.Lit(vals[1] ?? "")}) on conflict (name) do update set value = excluded.value");
            return;
        }
        if (name.Equals("sp_MSForEachTable", StringComparison.OrdinalIgnoreCase))
        {
            var cmd = toks.Count > 2 && toks[2].K == TK.Str ? toks[2].T.ToLowerInvariant() : "";
            // The command text is not run per table. It only chooses one database-wide ANALYZE or
            // REINDEX; any other command does nothing, and REINDEX is skipped inside a
            // transaction.
            if (cmd.Contains("statistics")) Pg("ANALYZE");
            else if ((cmd.Contains("rebuild") || cmd.Contains("reindex")) && tranDepth == 0) Pg("REINDEX DATABASE " + Translator.Quote(pg.Database));
            return;
        }
        // a procedure of the database, held as a PostgreSQL function of the same name (the host programs'
        // procedures of stubs/host-schema.sql): EXEC name arg, ..., @x OUTPUT -> select * from name(arg, ..., @x);
        // an OUTPUT argument is an INOUT parameter, its variable gets the column of the same place back
        if (Scalar("select 1 from pg_proc where proname = " + Translator.Lit(name.ToLowerInvariant()) + " limit 1") == null)
            throw new TsqlError($"Could not find stored procedure '{name}'.", false, 2812);
        var pArgs = new List<string>(); var outs = new List<string>(); var arg = new List<Tok>(); int depth = 0;
        for (int k = 2; k <= toks.Count; k++)
        {
            if (k < toks.Count && toks[k].IsOp("(")) depth++; else if (k < toks.Count && toks[k].IsOp(")")) depth--;
            if (k < toks.Count && !(depth == 0 && toks[k].IsOp(","))) { arg.Add(toks[k]); continue; }
            if (arg.Count == 0) break;
            if (arg.Count == 2 && arg[0].K == TK.Var && arg[1].IsAny("OUTPUT", "OUT")) { outs.Add(arg[0].T); arg.RemoveAt(1); }
            pArgs.Add(Translator.Expression(Subst(arg), () => lastError));
            arg = new List<Tok>();
        }
        object[] row = null;
        RunPg("select * from " + Translator.Id(toks[1]) + "(" + string.Join(", ", pArgs) + ")", r =>
        {
            if (!r.Read()) return;
            row = new object[Math.Min(r.FieldCount, outs.Count)];
            for (int c = 0; c < row.Length; c++) row[c] = r.IsDBNull(c) ? null : r.GetValue(c);
        });
        for (int k = 0; row != null && k < row.Length; k++) Assign(outs[k], row[k]);
    }

    void RunNested(string sql)
    {
        if (string.IsNullOrEmpty(sql)) return;
        var nodes = new BatchParser(Lexer.Tokenize(sql)).ParseAll();
        foreach (var n in nodes) Run(n);
    }

    void UseDb(string name)
    {
        var old = dbName;
        var conn = PgSetup.Open(PgSetup.DbName(name));
        // SQL Server keeps an open transaction across USE. This stub rolls it back, because the
        // new database needs a new PostgreSQL connection.
        if (tranDepth > 0) { Pg("ROLLBACK"); tranDepth = 0; }
        pg.Dispose();
        pg = conn; dbName = name;
        w.EnvChange(1, name, old);
    }

    void DropTableVars()
    {
        foreach (var t in tableVars)
            try { Pg("DROP TABLE IF EXISTS " + Translator.Quote(t)); } catch { }
        tableVars.Clear();
    }

    // ---------- running translated statements ----------
    void RunPg(string sql, Action<NpgsqlDataReader> read)
    {
        if (Program.Trace) Program.Log("pg: " + sql);
        bool sp = tranDepth > 0;
        try
        {
            if (sp) Pg("SAVEPOINT tds_sp");
            using var c = new NpgsqlCommand(sql, pg);
            using (var r = c.ExecuteReader()) read(r);
            if (sp) Pg("RELEASE SAVEPOINT tds_sp");
        }
        catch (PostgresException e) { throw Fail(e, sql); }
        catch (NpgsqlException e) when (e.InnerException is not IOException) { throw new TsqlError(e.Message); }
    }

    void Execute(List<Tok> toks)
    {
        Translation tr;
        try { tr = Translator.Translate(toks, () => lastError); }
        catch (Exception e) when (e is ArgumentException or IndexOutOfRangeException or NullReferenceException)
        { throw new TsqlError($"Incorrect syntax near '{toks[^1]}'.", false, 102); }
        if (string.IsNullOrWhiteSpace(tr.Sql)) return;
        foreach (var b in tr.Before) RunPg(b, _ => { });
        string first = toks[0].T.ToUpperInvariant();
        int curCmd = first switch { "SELECT" or "WITH" => 0xC1, "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0 };
        bool dml = first is "INSERT" or "UPDATE" or "DELETE" or "MERGE" || (first == "WITH" && FindVerb(toks) != "SELECT");
        var results = new List<ResultSet>();
        var fieldInfo = new List<(uint table, short att)[]>();
        long affected = -1;
        void Read(NpgsqlDataReader r)
        {
            do
            {
                if (r.FieldCount > 0)
                {
                    var names = MapNames(results.Count == 0 ? tr.Names : null, r.FieldCount);
                    fieldInfo.Add(FieldOrigins(r));
                    var rs = ResultSet.Read(r, names);
                    results.Add(rs);
                }
                else if (r.RecordsAffected >= 0) affected = Math.Max(0, affected) + r.RecordsAffected;
            } while (r.NextResult());
        }
        try { RunPg(tr.Sql, Read); }
        catch (TsqlError e) when (e.Message.StartsWith("UNION types") && e.Message.Contains("text"))
        {
            // SQL Server converts the text side of such a UNION; here the select items of the union are all made text
            tr = Translator.Translate(toks, () => lastError, unionText: true);
            results.Clear(); fieldInfo.Clear();
            RunPg(tr.Sql, Read);
        }
        foreach (var a in tr.After) try { RunPg(a, _ => { }); } catch (TsqlError) { }
        if (first is "CREATE" or "ALTER" or "DROP") origNames.Clear();
        for (int k = 0; k < results.Count; k++)
        {
            var rs = results[k];
            for (int c = 0; c < rs.Columns.Count; c++)
                if (rs.Columns[c].Name == null)
                {
                    // PostgreSQL names the base column also through a derived table; an alias given there wins
                    var (tab, att) = fieldInfo[k][c];
                    rs.Columns[c].Name = OriginalName(tab, att) is string n && n.Equals(rs.PgNames[c], StringComparison.OrdinalIgnoreCase) ? n : rs.PgNames[c];
                }
            rs.Write(w);
            lastRowCount = rs.Rows.Count;
            w.Done(inRpc ? 0xFF : 0xFD, TdsWriter.DoneMore | (nocount ? 0 : TdsWriter.DoneCount), 0xC1, rs.Rows.Count);
        }
        if (results.Count == 0)
        {
            if (affected >= 0) lastRowCount = affected;
            bool count = !nocount && (dml || (first == "SELECT" && affected >= 0));
            w.Done(inRpc ? 0xFF : 0xFD, TdsWriter.DoneMore | (count ? TdsWriter.DoneCount : 0), curCmd, Math.Max(0, affected));
        }
    }

    static string FindVerb(List<Tok> toks)
    {
        int d = 0;
        for (int i = 1; i < toks.Count; i++)
        {
            if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--;
            else if (d == 0 && toks[i].IsAny("SELECT", "INSERT", "UPDATE", "DELETE")) return toks[i].T.ToUpperInvariant();
        }
        return "SELECT";
    }

    static List<string> MapNames(List<string> items, int fields)
    {
        if (items == null) return null;
        var r = new List<string>();
        int stars = items.Count(x => x == null);
        if (stars == 0) return items.Count == fields ? items : null;
        if (stars == 1)
        {
            int starCount = fields - (items.Count - 1);
            if (starCount < 0) return null;
            foreach (var it in items)
                if (it == null) for (int k = 0; k < starCount; k++) r.Add(null);
                else r.Add(it);
            return r;
        }
        foreach (var it in items) { if (it == null) break; r.Add(it); }
        return r;
    }

    // original (as created) column names of tables, kept by the translator as column comments
    const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
    static readonly MemberInfo RowDescMember = typeof(NpgsqlDataReader).GetMembers(All).FirstOrDefault(m =>
        (m as PropertyInfo)?.PropertyType.Name == "RowDescriptionMessage" || (m as FieldInfo)?.FieldType.Name == "RowDescriptionMessage");
    readonly Dictionary<uint, Dictionary<int, string>> origNames = new();

    static (uint, short)[] FieldOrigins(NpgsqlDataReader r)
    {
        var res = new (uint, short)[r.FieldCount];
        try
        {
            var rd = RowDescMember is PropertyInfo pi ? pi.GetValue(r) : (RowDescMember as FieldInfo)?.GetValue(r);
            if (rd == null) { Program.Log("field origins: no row description"); return res; }
            var idx = rd.GetType().GetProperty("Item", All, null, null, new[] { typeof(int) }, null);
            for (int i = 0; i < res.Length; i++)
            {
                var fd = idx.GetValue(rd, new object[] { i });
                var ft = fd.GetType();
                uint tab = (uint)ft.GetProperty("TableOID", All).GetValue(fd);
                short att = (short)ft.GetProperty("ColumnAttributeNumber", All).GetValue(fd);
                res[i] = (tab, att);
            }
        }
        catch (Exception e) { Program.Log("field origins: " + e.Message); }
        return res;
    }

    string OriginalName(uint table, short att)
    {
        if (table == 0 || att <= 0) return null;
        if (!origNames.TryGetValue(table, out var map))
        {
            map = new Dictionary<int, string>();
            using var c = new NpgsqlCommand("select objsubid, description from pg_description where objoid = @o and classoid = 'pg_class'::regclass and objsubid > 0", pg);
            c.Parameters.AddWithValue("o", NpgsqlTypes.NpgsqlDbType.Oid, table);
            using var r = c.ExecuteReader();
            while (r.Read()) map[r.GetInt32(0)] = r.GetString(1);
            origNames[table] = map;
        }
        return map.TryGetValue(att, out var n) ? n : null;
    }
}
