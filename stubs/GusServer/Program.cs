// Stand-in for the business-registry (REGON) search service that the main program's GUS window
// (Program/GUS.cs, client ServiceReferenceGUS.cs) calls: a SOAP 1.2 / WS-Addressing service over
// plain HTTP on 127.0.0.1, MTOM-framed like the client's binding. It answers from the registry file
// rejestr.xml beside it (the firms it knows, by NIP and REGON):
//   Zaloguj(key) -> session id (any non-empty key), Wyloguj(session) -> true when it was open,
//   PobierzCaptcha -> "" (the stand-in asks for no picture code), SprawdzCaptcha -> true for an open session,
//   DaneSzukaj(Nip or Regon) -> <root><dane>..</dane></root> of the matching firms, "" when none,
//   DanePobierzPelnyRaport(regon, report) -> <root><dane>praw_*/fiz_* fields</dane></root> when the report fits
//   the firm's kind (P: PublDaneRaportPrawna; F with SilosID 1/2: PublDaneRaportDzialalnoscFizycznejCeidg/Rolnicza).
// Every call but Zaloguj must carry the session id in the "sid" HTTP header; an unknown session gets "".
// Usage: dotnet GusServer.dll [port, default 8095] [registry file, default rejestr.xml beside the program]
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
string plikRejestru = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "rejestr.xml");
var sesje = new ConcurrentDictionary<string, DateTime>();
XNamespace soap = "http://www.w3.org/2003/05/soap-envelope";
XNamespace wsa = "http://www.w3.org/2005/08/addressing";

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"GUS registry stand-in on http://127.0.0.1:{port}/, registry {plikRejestru}");
while (true)
{
    var ctx = await listener.GetContextAsync();
    _ = Task.Run(() => Obsluz(ctx));
}

void Obsluz(HttpListenerContext ctx)
{
    try
    {
        byte[] dane;
        using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); dane = ms.ToArray(); }
        string typ = ctx.Request.ContentType ?? "";
        bool mtom = typ.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase);
        XDocument koperta = XDocument.Parse(mtom ? CzescGlowna(Encoding.UTF8.GetString(dane), typ) : Encoding.UTF8.GetString(dane));
        string akcja = koperta.Root.Element(soap + "Header")?.Element(wsa + "Action")?.Value ?? "";
        string idWiadomosci = koperta.Root.Element(soap + "Header")?.Element(wsa + "MessageID")?.Value;
        XElement operacja = koperta.Root.Element(soap + "Body")?.Elements().FirstOrDefault();
        string sid = ctx.Request.Headers["sid"];
        XElement odpowiedz;
        int status = 200;
        string wynik = operacja == null ? null : Wykonaj(operacja, sid);
        if (wynik == null)
        {
            status = 500;
            akcja = "http://www.w3.org/2005/08/addressing/soap/fault";
            odpowiedz = new XElement(soap + "Fault",
                new XElement(soap + "Code", new XElement(soap + "Value", "s:Sender")),
                new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "pl"),
                    "Nieznana operacja: " + (operacja?.Name.LocalName ?? "(brak)"))));
        }
        else
        {
            akcja += "Response";
            XNamespace ns = operacja.Name.Namespace;
            odpowiedz = new XElement(ns + (operacja.Name.LocalName + "Response"),
                new XElement(ns + (operacja.Name.LocalName + "Result"), wynik));
        }
        var naglowek = new XElement(soap + "Header", new XElement(wsa + "Action", new XAttribute(soap + "mustUnderstand", "1"), akcja));
        if (idWiadomosci != null) naglowek.Add(new XElement(wsa + "RelatesTo", idWiadomosci));
        string xml = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XAttribute(XNamespace.Xmlns + "a", wsa),
            naglowek, new XElement(soap + "Body", odpowiedz)).ToString(SaveOptions.DisableFormatting);
        byte[] bajty;
        if (mtom)
        {
            string granica = "uuid:" + Guid.NewGuid();
            ctx.Response.ContentType = "multipart/related; type=\"application/xop+xml\"; start=\"<root>\"; boundary=\"" + granica + "\"; start-info=\"application/soap+xml\"";
            bajty = Encoding.UTF8.GetBytes("--" + granica + "\r\nContent-ID: <root>\r\nContent-Transfer-Encoding: 8bit\r\n" +
                "Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n" + xml + "\r\n--" + granica + "--\r\n");
        }
        else
        {
            ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
            bajty = Encoding.UTF8.GetBytes(xml);
        }
        ctx.Response.StatusCode = status;
        ctx.Response.OutputStream.Write(bajty, 0, bajty.Length);
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {operacja?.Name.LocalName} -> {status}");
    }
    catch (Exception ex)
    {
        Console.WriteLine("błąd: " + ex.Message);
        ctx.Response.StatusCode = 400;
    }
    finally
    {
        ctx.Response.Close();
    }
}

// The SOAP envelope of an MTOM request: the part named by start= (or the first part) of the multipart body.
static string CzescGlowna(string tresc, string typ)
{
    string Parametr(string nazwa)
    {
        foreach (string p in typ.Split(';'))
        {
            string[] kv = p.Trim().Split('=', 2);
            if (kv.Length == 2 && kv[0].Trim().Equals(nazwa, StringComparison.OrdinalIgnoreCase)) return kv[1].Trim().Trim('"');
        }
        return null;
    }
    string granica = Parametr("boundary");
    string start = Parametr("start");
    string[] czesci = tresc.Split("--" + granica);
    string wybrana = czesci.Skip(1).FirstOrDefault(c => start != null && c.Contains("Content-ID: " + start, StringComparison.OrdinalIgnoreCase))
        ?? czesci.Skip(1).First();
    int poczatek = wybrana.IndexOf("\r\n\r\n", StringComparison.Ordinal);
    return wybrana.Substring(poczatek + 4).Trim();
}

string Param(XElement operacja, string nazwa) =>
    operacja.Descendants().FirstOrDefault(e => e.Name.LocalName == nazwa)?.Value ?? "";

bool SesjaOtwarta(string sid) => !string.IsNullOrEmpty(sid) && sesje.ContainsKey(sid);

// The answer of one operation, as the text the client reads (null: an operation the service has not).
string Wykonaj(XElement operacja, string sid)
{
    switch (operacja.Name.LocalName)
    {
        case "Zaloguj":
            if (Param(operacja, "pKluczUzytkownika").Trim() == "") return "";
            string nowa = Guid.NewGuid().ToString("N").Substring(0, 20);
            sesje[nowa] = DateTime.Now;
            return nowa;
        case "Wyloguj":
            return sesje.TryRemove(Param(operacja, "pIdentyfikatorSesji"), out _) ? "true" : "false";
        case "PobierzCaptcha":
            return "";
        case "SprawdzCaptcha":
            return SesjaOtwarta(sid) ? "true" : "false";
        case "DaneSzukaj":
        {
            if (!SesjaOtwarta(sid)) return "";
            string nip = Param(operacja, "Nip").Replace("-", "").Trim();
            string regon = Param(operacja, "Regon").Trim();
            var znalezione = Rejestr().Where(f => (nip != "" && W(f, "Nip") == nip) || (regon != "" && W(f, "Regon") == regon)).ToList();
            if (znalezione.Count == 0) return "";
            return new XElement("root", znalezione.Select(f => new XElement("dane",
                new XElement("Regon", W(f, "Regon")), new XElement("Nazwa", W(f, "Nazwa")),
                new XElement("Wojewodztwo", W(f, "Wojewodztwo")), new XElement("Powiat", W(f, "Powiat")),
                new XElement("Gmina", W(f, "Gmina")), new XElement("Miejscowosc", W(f, "Miejscowosc")),
                new XElement("KodPocztowy", W(f, "KodPocztowy")), new XElement("Ulica", W(f, "Ulica")),
                new XElement("Typ", W(f, "Typ")), new XElement("SilosID", W(f, "SilosID"))))).ToString();
        }
        case "DanePobierzPelnyRaport":
        {
            if (!SesjaOtwarta(sid)) return "";
            string regon = Param(operacja, "pRegon").Trim();
            string raport = Param(operacja, "pNazwaRaportu").Trim();
            var root = new XElement("root");
            foreach (XElement f in Rejestr().Where(f => W(f, "Regon") == regon))
            {
                string przedrostek = null;
                if (W(f, "Typ") == "P" && raport == "PublDaneRaportPrawna") przedrostek = "praw_";
                if (W(f, "Typ") == "F" && W(f, "SilosID") == "1" && raport == "PublDaneRaportDzialalnoscFizycznejCeidg") przedrostek = "fiz_";
                if (W(f, "Typ") == "F" && W(f, "SilosID") == "2" && raport == "PublDaneRaportDzialalnoscFizycznejRolnicza") przedrostek = "fiz_";
                if (przedrostek == null) continue;
                var d = new XElement("dane", new XElement(przedrostek + "regon9", W(f, "Regon")));
                if (przedrostek == "praw_") d.Add(new XElement("praw_nip", W(f, "Nip")));
                foreach (var (pole, zrodlo) in new[] { ("nazwa", "Nazwa"), ("nazwaSkrocona", "NazwaSkrocona"),
                    ("adSiedzWojewodztwo_Nazwa", "Wojewodztwo"), ("adSiedzPowiat_Nazwa", "Powiat"), ("adSiedzGmina_Nazwa", "Gmina"),
                    ("adSiedzMiejscowosc_Nazwa", "Miejscowosc"), ("adSiedzMiejscowoscPoczty_Nazwa", "MiejscowoscPoczty"),
                    ("adSiedzKodPocztowy", "KodPocztowy"), ("adSiedzUlica_Nazwa", "Ulica"),
                    ("adSiedzNumerNieruchomosci", "NumerNieruchomosci"), ("adSiedzNumerLokalu", "NumerLokalu"),
                    ("numerTelefonu", "Telefon"), ("adresEmail", "Email") })
                    d.Add(new XElement(przedrostek + pole, W(f, zrodlo)));
                root.Add(d);
            }
            return root.ToString();
        }
        default:
            return null;
    }
}

// The registry is read at each query, so an edited file takes effect at once.
IEnumerable<XElement> Rejestr() => XDocument.Load(plikRejestru).Root.Elements("firma");

static string W(XElement firma, string pole) => (firma.Element(pole)?.Value ?? "").Trim();
