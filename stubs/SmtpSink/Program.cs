// Stand-in for an SMTP server, for tries: listens on 127.0.0.1 and stores every mail it receives,
// as sent, in a file <time>-<n>.eml in the folder it is given (envelope sender and recipients in
// X-Sink-From / X-Sink-To lines at the top). It offers no TLS and no AUTH.
// Usage: dotnet SmtpSink.dll <folder> [port, default 2525]
using System.Net;
using System.Net.Sockets;
using System.Text;

string katalog = args.Length > 0 ? args[0] : "/tmp/smtpsink";
int port = args.Length > 1 ? int.Parse(args[1]) : 2525;
Directory.CreateDirectory(katalog);
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SMTP sink on 127.0.0.1:{port}, mails in {katalog}");
int licznik = 0;
while (true)
{
    TcpClient klient = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Obsluz(klient));
}

async Task Obsluz(TcpClient klient)
{
    using (klient)
    {
        try
        {
            // Latin-1 maps every byte to one char and back, so the mail is stored byte for byte.
            var strumien = klient.GetStream();
            var czytnik = new StreamReader(strumien, Encoding.Latin1);
            var pisarz = new StreamWriter(strumien, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
            string od = "";
            var do_ = new List<string>();
            await pisarz.WriteLineAsync("220 localhost SMTP sink");
            string linia;
            while ((linia = await czytnik.ReadLineAsync()) != null)
            {
                string komenda = linia.Length >= 4 ? linia.Substring(0, 4).ToUpperInvariant() : linia.ToUpperInvariant();
                if (komenda == "EHLO") await pisarz.WriteLineAsync("250-localhost\r\n250 8BITMIME");
                else if (komenda == "HELO") await pisarz.WriteLineAsync("250 localhost");
                else if (komenda == "MAIL") { od = linia.Substring(linia.IndexOf(':') + 1).Trim(); do_.Clear(); await pisarz.WriteLineAsync("250 OK"); }
                else if (komenda == "RCPT") { do_.Add(linia.Substring(linia.IndexOf(':') + 1).Trim()); await pisarz.WriteLineAsync("250 OK"); }
                else if (komenda == "DATA")
                {
                    if (do_.Count == 0) { await pisarz.WriteLineAsync("503 No recipients"); continue; }
                    await pisarz.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var tresc = new StringBuilder();
                    tresc.Append("X-Sink-From: ").Append(od).Append("\r\n");
                    tresc.Append("X-Sink-To: ").Append(string.Join(", ", do_)).Append("\r\n");
                    while ((linia = await czytnik.ReadLineAsync()) != null && linia != ".")
                        tresc.Append(linia.StartsWith("..") ? linia.Substring(1) : linia).Append("\r\n");
                    string nazwa = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref licznik);
                    // Written under another name first, so a reader never sees half a mail.
                    string tymczasowy = Path.Combine(katalog, nazwa + ".tmp");
                    await File.WriteAllTextAsync(tymczasowy, tresc.ToString(), Encoding.Latin1);
                    File.Move(tymczasowy, Path.Combine(katalog, nazwa + ".eml"));
                    do_.Clear();
                    await pisarz.WriteLineAsync("250 OK queued as " + nazwa);
                }
                else if (komenda == "RSET") { od = ""; do_.Clear(); await pisarz.WriteLineAsync("250 OK"); }
                else if (komenda == "NOOP") await pisarz.WriteLineAsync("250 OK");
                else if (komenda == "QUIT") { await pisarz.WriteLineAsync("221 Bye"); break; }
                else await pisarz.WriteLineAsync("502 Command not implemented");
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
    }
}
