// Stands in for the PosnetLib ActiveX control (PosnetLib.ocx, used as AxPosnetLib.AxPosnetLib) that drives a
// Posnet fiscal printer. There is no printer here: every connection and frame it is sent is written to the
// text file PosnetLib.txt next to this assembly (out/drPosnet/PosnetLib.txt), and it answers each frame as a
// ready printer would, keeping the state of the open receipt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxPosnetLib
{
    public class AxPosnetLib : Control, ISupportInitialize
    {
        public static readonly string Plik = Path.Combine(Path.GetDirectoryName(new Uri(typeof(AxPosnetLib).Assembly.CodeBase).LocalPath), "PosnetLib.txt");

        private bool polaczony;
        private bool transakcja;
        private long sumaPozycji;
        private readonly List<string> odpowiedzi = new List<string>();

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public int ConnectCom(string port, int predkosc, int sterowanie)
        {
            return polacz("ConnectCom " + port + " " + predkosc);
        }

        public int ConnectTcp(string adres, short port)
        {
            return polacz("ConnectTcp " + adres + ":" + port);
        }

        private int polacz(string opis)
        {
            polaczony = true;
            odpowiedzi.Clear();
            zapisz(opis);
            return 0;
        }

        public void Disconnect()
        {
            if (polaczony)
            {
                zapisz("Disconnect");
            }
            polaczony = false;
            odpowiedzi.Clear();
        }

        /// <summary>
        /// Sends one frame: the command name and its tab-separated fields, each a two-letter name followed by
        /// its value. Returns 0 or an error code; the reply waits for ReceiveFrame or Receive.
        /// </summary>
        public int SendFrame(string rozkaz, string parametry)
        {
            if (!polaczony)
            {
                return 6;
            }
            zapisz(rozkaz + "\t" + parametry);
            var pola = new Dictionary<string, string>();
            foreach (string pole in parametry.Split('\t'))
            {
                if (pole.Length >= 2)
                {
                    pola[pole.Substring(0, 2)] = pole.Substring(2);
                }
            }
            string odpowiedz = rozkaz + "\t";
            int blad = 0;
            long liczba;
            switch (rozkaz)
            {
                case "sdev": odpowiedz += "ds0\t"; break;
                case "sprn": odpowiedz += "pr0\t"; break;
                case "strns": odpowiedz += "to" + (transakcja ? "1" : "0") + "\t"; break;
                case "trinit":
                    if (transakcja) { blad = 5; }
                    transakcja = true;
                    sumaPozycji = 0;
                    break;
                case "trline":
                    if (!transakcja) { blad = 1; }
                    else if (!pola.ContainsKey("vt") || !long.TryParse(pola["vt"], out liczba) || liczba < 0 || liczba > 6) { blad = 2; }
                    else if (!pola.ContainsKey("na") || pola["na"] == "" || !pola.ContainsKey("wa") || !long.TryParse(pola["wa"], out liczba)) { blad = 3; }
                    else { sumaPozycji += liczba; }
                    break;
                case "trpayment":
                case "trnipset":
                    if (!transakcja) { blad = 1; }
                    break;
                case "trend":
                    if (!transakcja) { blad = 1; }
                    else if (!pola.ContainsKey("to") || !long.TryParse(pola["to"], out liczba) || liczba != sumaPozycji) { blad = 4; }
                    else { transakcja = false; }
                    break;
                case "prncancel":
                    transakcja = false;
                    break;
            }
            if (blad != 0)
            {
                odpowiedz = rozkaz + "\ter\t?" + blad + "\t";
                zapisz("Błąd " + blad + ": " + GetErrText(blad));
            }
            odpowiedzi.Add(odpowiedz);
            return blad;
        }

        /// <summary>The reply to the oldest frame not yet read, without framing.</summary>
        public string ReceiveFrame()
        {
            if (odpowiedzi.Count == 0)
            {
                return "";
            }
            string odpowiedz = odpowiedzi[0];
            odpowiedzi.RemoveAt(0);
            return odpowiedz;
        }

        /// <summary>All replies not yet read, each between STX (char 2) and ETX (char 3).</summary>
        public string Receive()
        {
            var tekst = new StringBuilder();
            foreach (string odpowiedz in odpowiedzi)
            {
                tekst.Append((char)2).Append(odpowiedz).Append((char)3);
            }
            odpowiedzi.Clear();
            return tekst.ToString();
        }

        public string GetErrText(int kod)
        {
            switch (kod)
            {
                case 1: return "Brak otwartej transakcji";
                case 2: return "Nieprawidłowa stawka VAT";
                case 3: return "Nieprawidłowa pozycja paragonu";
                case 4: return "Suma paragonu niezgodna z sumą pozycji";
                case 5: return "Transakcja już otwarta";
                case 6: return "Brak połączenia z drukarką";
                default: return "Nieznany błąd " + kod;
            }
        }

        private void zapisz(string tekst)
        {
            File.AppendAllText(Plik, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + tekst + Environment.NewLine, Encoding.UTF8);
        }
    }
}
