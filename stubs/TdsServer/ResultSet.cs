// SQL Server stand-in: a PostgreSQL result set held in memory and written as TDS COLMETADATA and ROW tokens,
// with the SQL Server types SqlClient hands to the programs (int, bit, decimal, float, datetime, nvarchar, varbinary, ...).
using System.Numerics;
using System.Text;
using Npgsql;

namespace TdsServer;

enum TdsKind { Int1, Int2, Int4, Int8, Bit, Decimal, Float8, Float4, DateTime, Date, Time, NVarChar, VarBinary, Guid }

sealed class ResultColumn
{
    public string Name;
    public TdsKind Kind;
    public int Precision = 38, Scale;
    public bool Max;          // nvarchar(max)
}

sealed class ResultSet
{
    public List<ResultColumn> Columns = new();
    public List<object[]> Rows = new();
    public List<string> PgNames = new();

    static TdsKind KindOf(string pgType, Type clr)
    {
        switch (pgType)
        {
            case "smallint": return TdsKind.Int2;
            case "integer": case "oid": case "regclass": return TdsKind.Int4;
            case "bigint": return TdsKind.Int8;
            case "boolean": return TdsKind.Bit;
            case "numeric": case "money": return TdsKind.Decimal;
            case "double precision": return TdsKind.Float8;
            case "real": return TdsKind.Float4;
            // Both PostgreSQL timestamp types are sent as SQL Server datetime, so any time zone
            // offset is lost and fractions are cut to the 1/300-second steps of that type.
            case "timestamp without time zone": case "timestamp with time zone": return TdsKind.DateTime;
            case "date": return TdsKind.Date;
            // An interval is reported as a SQL Server time, which only holds 00:00 to
            // 23:59:59.9999999, so out-of-range values are wrapped into one day further down.
            case "time without time zone": case "interval": return TdsKind.Time;
            case "bytea": return TdsKind.VarBinary;
            case "uuid": return TdsKind.Guid;
        }
        return TdsKind.NVarChar;
    }

    /// <summary>Reads the current result of the reader whole.</summary>
    public static ResultSet Read(NpgsqlDataReader r, IList<string> names)
    {
        var rs = new ResultSet();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string tn = System.Text.RegularExpressions.Regex.Replace(r.GetDataTypeName(i), @"\(.*?\)", "");
            var c = new ResultColumn { Kind = KindOf(tn, r.GetFieldType(i)) };
            if (c.Kind == TdsKind.Decimal)
            {
                var m = System.Text.RegularExpressions.Regex.Match(r.GetDataTypeName(i), @"\((\d+),(\d+)\)");
                if (m.Success) { c.Precision = Math.Min(38, int.Parse(m.Groups[1].Value)); c.Scale = int.Parse(m.Groups[2].Value); }
                else c.Scale = -1;
            }
            string pn = r.GetName(i);
            rs.PgNames.Add(pn == "?column?" ? "" : pn);
            c.Name = i < (names?.Count ?? 0) ? names[i] : null;
            rs.Columns.Add(c);
        }
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                object v;
                try { v = r.IsDBNull(i) ? null : r.GetValue(i); }
                catch (Exception) { v = r.GetProviderSpecificValue(i)?.ToString(); }
                row[i] = v;
            }
            rs.Rows.Add(row);
        }
        // settle sizes known only from the values
        for (int i = 0; i < rs.Columns.Count; i++)
        {
            var c = rs.Columns[i];
            // A numeric with no declared precision has none to report, so this stub always reports
            // precision 38 and takes the scale from the values. For example, 12.5 and 3.125 give
            // scale 3; a wider value rounds the others when written.
            if (c.Kind == TdsKind.Decimal && c.Scale < 0)
            {
                int scale = 0, intDigits = 1;
                foreach (var row in rs.Rows)
                    if (row[i] is decimal d)
                    {
                        scale = Math.Max(scale, d.Scale);
                        var ip = Math.Abs(decimal.Truncate(d));
                        intDigits = Math.Max(intDigits, ip == 0 ? 1 : ip.ToString(System.Globalization.CultureInfo.InvariantCulture).Length);
                    }
                if (intDigits + scale > 38) scale = Math.Max(0, 38 - intDigits);
                c.Scale = scale; c.Precision = 38;
            }
            if (c.Kind == TdsKind.NVarChar)
                foreach (var row in rs.Rows)
                {
                    if (row[i] != null && row[i] is not string) row[i] = Convert.ToString(row[i], System.Globalization.CultureInfo.InvariantCulture);
                    if (row[i] is string s && s.Length > 4000) c.Max = true;
                }
            // Wrapping one day, as SQL Server's time type has no room for longer or negative
            // spans: 25:30 becomes 01:30, and -01:00 becomes 23:00.
            if (c.Kind == TdsKind.Time)
                for (int k = 0; k < rs.Rows.Count; k++)
                    if (rs.Rows[k][i] is TimeSpan ts && (ts < TimeSpan.Zero || ts.TotalDays >= 1))
                        rs.Rows[k][i] = TimeSpan.FromTicks(((ts.Ticks % TimeSpan.TicksPerDay) + TimeSpan.TicksPerDay) % TimeSpan.TicksPerDay);
        }
        return rs;
    }

    public void Write(TdsWriter w)
    {
        w.U8(0x81);
        w.U16(Columns.Count);
        foreach (var c in Columns)
        {
            w.I32(0);
            w.U16(0x0001 | 0x0008);
            WriteTypeInfo(w, c);
            w.BVarchar(c.Name);
        }
        foreach (var row in Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < Columns.Count; i++) WriteValue(w, Columns[i], row[i]);
        }
    }

    static void WriteTypeInfo(TdsWriter w, ResultColumn c)
    {
        switch (c.Kind)
        {
            case TdsKind.Int1: w.U8(0x26); w.U8(1); break;
            case TdsKind.Int2: w.U8(0x26); w.U8(2); break;
            case TdsKind.Int4: w.U8(0x26); w.U8(4); break;
            case TdsKind.Int8: w.U8(0x26); w.U8(8); break;
            case TdsKind.Bit: w.U8(0x68); w.U8(1); break;
            case TdsKind.Decimal: w.U8(0x6A); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
            case TdsKind.Float8: w.U8(0x6D); w.U8(8); break;
            case TdsKind.Float4: w.U8(0x6D); w.U8(4); break;
            case TdsKind.DateTime: w.U8(0x6F); w.U8(8); break;
            case TdsKind.Date: w.U8(0x28); break;
            case TdsKind.Time: w.U8(0x29); w.U8(7); break;
            case TdsKind.Guid: w.U8(0x24); w.U8(16); break;
            case TdsKind.NVarChar: w.U8(0xE7); w.U16(c.Max ? 0xFFFF : 8000); w.Bytes(TdsWriter.Collation); break;
            // A bytea column is always declared varbinary(max) and sent in PLP chunks.
            case TdsKind.VarBinary: w.U8(0xA5); w.U16(0xFFFF); break;
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);

    public static void WriteValue(TdsWriter w, ResultColumn c, object v)
    {
        switch (c.Kind)
        {
            case TdsKind.Int1: case TdsKind.Int2: case TdsKind.Int4: case TdsKind.Int8:
                {
                    if (v == null) { w.U8(0); return; }
                    long l = Convert.ToInt64(v);
                    int n = c.Kind == TdsKind.Int1 ? 1 : c.Kind == TdsKind.Int2 ? 2 : c.Kind == TdsKind.Int4 ? 4 : 8;
                    w.U8(n);
                    for (int i = 0; i < n; i++) w.U8((int)(l >> (8 * i)));
                    return;
                }
            case TdsKind.Bit:
                if (v == null) { w.U8(0); return; }
                w.U8(1); w.U8(Convert.ToBoolean(v) ? 1 : 0); return;
            case TdsKind.Decimal:
                {
                    if (v == null) { w.U8(0); return; }
                    decimal d = Convert.ToDecimal(v);
                    w.U8(17);
                    w.U8(d < 0 ? 0 : 1);
                    var bits = decimal.GetBits(d);
                    var mant = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | new BigInteger((uint)bits[0]);
                    int sc = (bits[3] >> 16) & 0xFF;
                    if (sc < c.Scale) mant *= BigInteger.Pow(10, c.Scale - sc);
                    else if (sc > c.Scale) mant = BigInteger.Divide(mant + BigInteger.Pow(10, sc - c.Scale) / 2, BigInteger.Pow(10, sc - c.Scale));
                    var mb = mant.ToByteArray(isUnsigned: true, isBigEndian: false);
                    var buf = new byte[16];
                    Buffer.BlockCopy(mb, 0, buf, 0, Math.Min(16, mb.Length));
                    w.Bytes(buf);
                    return;
                }
            case TdsKind.Float8:
                if (v == null) { w.U8(0); return; }
                w.U8(8); w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); return;
            case TdsKind.Float4:
                if (v == null) { w.U8(0); return; }
                w.U8(4); w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); return;
            case TdsKind.DateTime:
                {
                    if (v == null) { w.U8(0); return; }
                    // A DateTimeOffset is turned into local time and its offset is dropped.
                    var dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly don ? don.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    // SQL Server datetime cannot hold a day before 1753-01-01. This stub sends
                    // such values as that day instead of failing.
                    if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                    int days = (dt.Date - Base1900).Days;
                    long t = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (t >= 300L * 86400) { days++; t = 0; }
                    w.U8(8); w.I32(days); w.U32((uint)t);
                    return;
                }
            case TdsKind.Date:
                {
                    if (v == null) { w.U8(0); return; }
                    var dt = v is DateOnly don ? don.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    int days = (dt.Date - DateTime.MinValue).Days;
                    w.U8(3); w.U8(days); w.U8(days >> 8); w.U8(days >> 16);
                    return;
                }
            case TdsKind.Time:
                {
                    if (v == null) { w.U8(0); return; }
                    long t = v is TimeOnly to ? to.Ticks : v is TimeSpan ts ? ts.Ticks : 0;
                    w.U8(5);
                    for (int i = 0; i < 5; i++) w.U8((int)(t >> (8 * i)));
                    return;
                }
            case TdsKind.Guid:
                if (v == null) { w.U8(0); return; }
                w.U8(16); w.Bytes(((Guid)v).ToByteArray()); return;
            case TdsKind.NVarChar:
                {
                    string s = v as string;
                    if (c.Max) { WritePlp(w, s == null ? null : Encoding.Unicode.GetBytes(s)); return; }
                    if (s == null) { w.U16(0xFFFF); return; }
                    w.U16(s.Length * 2); w.UStrRaw(s);
                    return;
                }
            case TdsKind.VarBinary:
                WritePlp(w, v as byte[]);
                return;
        }
    }

    static void WritePlp(TdsWriter w, byte[] b)
    {
        if (b == null) { w.I64(-1); return; }
        w.I64(b.Length);
        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
        w.I32(0);
    }
}
