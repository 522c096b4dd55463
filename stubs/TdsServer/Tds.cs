// SQL Server stand-in: the TDS wire protocol (packets, PRELOGIN/LOGIN7 parsing, response tokens)
// as far as the SqlClient of Mono (TDS 7.4) uses it.
using System.Net.Sockets;
using System.Text;

namespace TdsServer;

/// <summary>Reads and writes whole TDS messages (one or more packets up to EOM).</summary>
sealed class TdsStream
{
    readonly Stream s;
    public int PacketSize = 4096;
    public TdsStream(Stream s) { this.s = s; }

    public byte LastStatus;

    void ReadExact(byte[] b, int off, int n)
    {
        while (n > 0)
        {
            int r = s.Read(b, off, n);
            if (r <= 0) throw new EndOfStreamException();
            off += r; n -= r;
        }
    }

    /// <summary>Returns (type, data) or null at end of stream.</summary>
    public (byte type, byte[] data)? ReadMessage()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0;
        bool first = true;
        while (true)
        {
            try { ReadExact(h, 0, 8); }
            catch (EndOfStreamException) { return null; }
            catch (IOException) { return null; }
            if (first) { type = h[0]; LastStatus = h[1]; first = false; }
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            ReadExact(body, 0, body.Length);
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }

    public void WriteMessage(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(last ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            // Header bytes 4 and 5 stay zero here, whereas SQL Server puts the session's process
            // id there in every packet it sends.
            p[6] = id++; 
            Buffer.BlockCopy(data, off, p, 8, n);
            s.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// <summary>Little-endian reader over a message body.</summary>
sealed class TdsReader
{
    public readonly byte[] B; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool Eof => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(B, Pos); Pos += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(B, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
    public string UStr(int chars) { var r = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return r; }
    public string BVarchar() => UStr(U8());
    public string UsVarchar() => UStr(U16());

    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor if one is given.</summary>
    public long AllHeaders()
    {
        long tran = 0;
        int start = Pos;
        int total = I32();
        while (Pos < start + total)
        {
            int hs = Pos;
            int hl = I32();
            int ht = U16();
            if (ht == 2) tran = I64();
            Pos = hs + hl;
        }
        Pos = start + total;
        return tran;
    }
}

/// <summary>Builds the token stream of a response.</summary>
sealed class TdsWriter
{
    public readonly MemoryStream Ms = new();
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) => Ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => Ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => Ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => Ms.Write(b);
    public void UStrRaw(string s) => Ms.Write(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { s ??= ""; U8(s.Length); UStrRaw(s); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); UStrRaw(s); }
    public byte[] ToArray() => Ms.ToArray();
    public long Length => Ms.Length;

    // Polish_CI_AS: LCID 0x415, ignore case / kana / width, code page 1250
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };

    public void EnvChange(int type, string newV, string oldV)
    {
        var t = new TdsWriter();
        t.U8(type); t.BVarchar(newV); t.BVarchar(oldV);
        var b = t.ToArray();
        U8(0xE3); U16(b.Length); Bytes(b);
    }

    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
    {
        var t = new TdsWriter();
        t.U8(type); t.U8(newV.Length); t.Bytes(newV); t.U8(oldV.Length); t.Bytes(oldV);
        var b = t.ToArray();
        U8(0xE3); U16(b.Length); Bytes(b);
    }

    public void LoginAck()
    {
        var t = new TdsWriter();
        t.U8(1);
        // The interface, TDS version and server version bytes written here and below are fixed, so
        // every client gets the same answer, unlike SQL Server, which reports its own build.
        t.U8(0x74); t.U8(0x00); t.U8(0x00); t.U8(0x04);
        t.BVarchar("Microsoft SQL Server");
        t.U8(15); t.U8(0); t.U8(0x07); t.U8(0xD0);
        var b = t.ToArray();
        U8(0xAD); U16(b.Length); Bytes(b);
    }

    public void Error(int number, string msg, int cls = 16, int state = 1)
    {
        var t = new TdsWriter();
        t.I32(number); t.U8(state); t.U8(cls);
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        // The line number is always 1 and the procedure name always empty, whereas SQL Server
        // reports the batch line and the procedure that raised the error.
        t.UsVarchar(msg); t.BVarchar("TdsServer"); t.BVarchar(""); t.I32(1);
        var b = t.ToArray();
        U8(0xAA); U16(b.Length); Bytes(b);
    }

    public void Info(string msg)
    {
        var t = new TdsWriter();
        t.I32(0); t.U8(1); t.U8(0);
        t.UsVarchar(msg); t.BVarchar("TdsServer"); t.BVarchar(""); t.I32(1);
        var b = t.ToArray();
        U8(0xAB); U16(b.Length); Bytes(b);
    }

    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    public void Done(int token, int status, int curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }
}
