// Stand-in for the SMS gateway behind the smsapi / SMSApi client libraries: instead of a web service,
// the gateway is a local folder. Each account is a sub-folder <user>/ holding konto.txt
// ("haslo=<md5 of the password>" and "punkty=<points>", written by whoever tops the account up);
// each message sent is a file <user>/wiadomosci/<id>.txt with its number, sender, date, parts, points
// and status. The folder is SMSAPI_KATALOG, or "smsapi" in the user's local application data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace SMSApi.Api
{
    internal static class Bramka
    {
        /// <summary>Points one SMS part costs.</summary>
        internal const double CenaCzesci = 0.065;

        internal static string Katalog
        {
            get
            {
                string k = Environment.GetEnvironmentVariable("SMSAPI_KATALOG");
                if (string.IsNullOrEmpty(k))
                    k = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "smsapi");
                return k;
            }
        }

        internal static string Md5(string tekst)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(tekst ?? "")).Select(b => b.ToString("x2")));
        }

        static string KatalogKonta(string uzytkownik)
        {
            return Path.Combine(Katalog, uzytkownik ?? "");
        }

        static Dictionary<string, string> CzytajKonto(string uzytkownik, string hasloMd5)
        {
            string plik = Path.Combine(KatalogKonta(uzytkownik), "konto.txt");
            if (string.IsNullOrEmpty(uzytkownik) || !File.Exists(plik))
                throw new ClientException("Authorization failed");
            Dictionary<string, string> konto = File.ReadAllLines(plik).Where(l => l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
            string haslo;
            if (!konto.TryGetValue("haslo", out haslo) || !string.Equals(haslo, hasloMd5, StringComparison.OrdinalIgnoreCase))
                throw new ClientException("Authorization failed");
            return konto;
        }

        static double Punkty(Dictionary<string, string> konto)
        {
            string p;
            return konto.TryGetValue("punkty", out p) ? double.Parse(p, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>Points left on the account.</summary>
        internal static double StanKonta(string uzytkownik, string hasloMd5)
        {
            return Punkty(CzytajKonto(uzytkownik, hasloMd5));
        }

        /// <summary>Parts of a message: 160 characters for one part and 153 for each of more in
        /// the GSM alphabet; 70 and 67 once the text holds any other character.</summary>
        internal static int Czesci(string tekst)
        {
            tekst = tekst ?? "";
            bool gsm = Regex.IsMatch(tekst, "^[A-Za-z0-9 \\r\\n@£$¥èéùìòÇØøÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ!\"#¤%&'()*+,\\-./:;<=>?¡ÄÖÑÜ§¿äöñüà^{}\\\\\\[~\\]|€]*$");
            int jedna = gsm ? 160 : 70, kolejna = gsm ? 153 : 67;
            if (tekst.Length <= jedna) return 1;
            return (tekst.Length + kolejna - 1) / kolejna;
        }

        /// <summary>Sends one message: checks the account, the number and the points, takes the
        /// points off and files the message. Returns its id.</summary>
        internal static string Wyslij(string uzytkownik, string hasloMd5, string numer, string tekst, string nadawca, DateTime? dataWysylki, out double koszt)
        {
            Dictionary<string, string> konto = CzytajKonto(uzytkownik, hasloMd5);
            numer = (numer ?? "").Trim();
            if (!Regex.IsMatch(numer, "^\\+?[0-9]{9,15}$"))
                throw new ActionException("Invalid phone number: " + numer);
            if (string.IsNullOrEmpty(tekst))
                throw new ActionException("Message is empty");
            int czesci = Czesci(tekst);
            koszt = Math.Round(czesci * CenaCzesci, 4);
            double punkty = Punkty(konto);
            if (punkty < koszt)
                throw new ActionException("Not enough points");

            try
            {
                string katalogWiadomosci = Path.Combine(KatalogKonta(uzytkownik), "wiadomosci");
                Directory.CreateDirectory(katalogWiadomosci);
                long id = Directory.GetFiles(katalogWiadomosci, "*.txt")
                    .Select(f => { long n; return long.TryParse(Path.GetFileNameWithoutExtension(f), out n) ? n : 0; })
                    .DefaultIfEmpty(0).Max() + 1;
                DateTime data = dataWysylki ?? DateTime.Now;
                File.WriteAllText(Path.Combine(katalogWiadomosci, id + ".txt"),
                    "id=" + id + "\n" +
                    "numer=" + numer + "\n" +
                    "nadawca=" + (nadawca ?? "") + "\n" +
                    "data=" + data.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\n" +
                    "czesci=" + czesci + "\n" +
                    "punkty=" + koszt.ToString(CultureInfo.InvariantCulture) + "\n" +
                    "status=" + (data > DateTime.Now ? "QUEUE" : "SENT") + "\n" +
                    "\n" + tekst, Encoding.UTF8);

                konto["punkty"] = Math.Round(punkty - koszt, 4).ToString(CultureInfo.InvariantCulture);
                File.WriteAllLines(Path.Combine(KatalogKonta(uzytkownik), "konto.txt"), konto.Select(k => k.Key + "=" + k.Value));
                return id.ToString();
            }
            catch (IOException e)
            {
                throw new HostException(e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new HostException(e.Message);
            }
        }
    }
}
