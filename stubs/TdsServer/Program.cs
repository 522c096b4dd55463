// SQL Server stand-in: entry point. Listens for TDS on 127.0.0.1:1433 and answers the SQL Server
// instance look-up (SQL Server Browser, UDP 1434) so that "(local)\INSTANCE" names reach the same port.
// Every connection gets its own PostgreSQL session (see Session.cs); T-SQL is translated in Translator.cs.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TdsServer;

static class Program
{
    /// <summary>Npgsql connection string without database (env TDS_PG overrides).</summary>
    public static string PgBase = Environment.GetEnvironmentVariable("TDS_PG")
        ?? "Host=127.0.0.1;Port=5433;Username=postgres;Pooling=false;Timeout=15;Command Timeout=0";
    public static int Port = int.TryParse(Environment.GetEnvironmentVariable("TDS_PORT"), out var p) ? p : 1433;
    public static bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";

    public static void Log(string s)
    {
        lock (typeof(Program)) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s);
    }

    static void Main()
    {
        var tcp = new TcpListener(IPAddress.Loopback, Port);
        tcp.Start();
        new Thread(Browser) { IsBackground = true }.Start();
        Log($"TDS stand-in listening on 127.0.0.1:{Port}, PostgreSQL: {PgBase}");
        while (true)
        {
            var client = tcp.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() =>
            {
                try { new Session(client).Run(); }
                catch (Exception e) { Log("session ended: " + e.Message); }
                finally { client.Close(); }
            }) { IsBackground = true }.Start();
        }
    }

    /// <summary>Instance look-up: any instance name is answered with this server's TCP port, and the server is named by
    /// the address it listens on (the machine's name may lead to another of its addresses).</summary>
    static void Browser()
    {
        try
        {
            using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            while (true)
            {
                IPEndPoint from = null;
                var req = udp.Receive(ref from);
                if (req.Length == 0) continue;
                string inst = "MSSQLSERVER";
                if (req[0] == 0x04 && req.Length > 1) inst = Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0');
                if (req[0] != 0x02 && req[0] != 0x03 && req[0] != 0x04) continue;
                var text = $"ServerName;127.0.0.1;InstanceName;{inst};IsClustered;No;Version;15.0.2000.5;tcp;{Port};;";
                var body = Encoding.ASCII.GetBytes(text);
                var resp = new byte[3 + body.Length];
                resp[0] = 0x05; resp[1] = (byte)body.Length; resp[2] = (byte)(body.Length >> 8);
                Buffer.BlockCopy(body, 0, resp, 3, body.Length);
                udp.Send(resp, resp.Length, from);
            }
        }
        catch (Exception e) { Log("instance look-up (UDP 1434) not available: " + e.Message); }
    }
}
