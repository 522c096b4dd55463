// Stand-in for the Posnet Thermal fiscal printer library (pl.certech.PosnetThermalLibrary), which is
// not on NuGet. A fiscal printer is a device: this plain stand-in opens the serial port it is told
// to, keeps the state the program reads back (port open, command accepted, transaction closed) and
// speaks no printer protocol. Without the port nothing is "printed" and the program shows its own
// message. Only the members the program calls.
using System;
using System.IO.Ports;

namespace pl.certech.PosnetThermalLibrary
{
    public class PosnetThermal
    {
        public enum KodowanieZnakow { ASCII, MAZOVIA, CP1250 }

        public enum TrybDzialania { SprzedazOpodatkowana, FiskalnyIOddaj }

        private SerialPort port;
        private readonly KodowanieZnakow kodowanie;
        private readonly bool println;
        private bool paragonOtwarty;

        public bool locCzyPortOtwarty;
        public bool dle_OnLine;
        public bool dle_BrakPapieru;
        public bool dle_BladMechanizmuSterownika;
        public bool enq_RozkazPoprawny;
        public bool _transakcjaOk;
        public string bladRozkazu = "";

        public PosnetThermal(KodowanieZnakow kodowanie, bool println)
        {
            this.kodowanie = kodowanie;
            this.println = println;
        }

        public void podlaczDoPortu(string nazwaPortu, int predkosc, Parity parzystosc, int bityDanych, StopBits bityStopu)
        {
            try
            {
                port = new SerialPort(nazwaPortu, predkosc, parzystosc, bityDanych, bityStopu);
                port.Open();
                locCzyPortOtwarty = true;
                dle_OnLine = true;
            }
            catch (Exception ex)
            {
                port = null;
                locCzyPortOtwarty = false;
                dle_OnLine = false;
                bladRozkazu = ex.Message;
            }
        }

        public void zamknijPort()
        {
            if (port != null && port.IsOpen) port.Close();
            port = null;
            locCzyPortOtwarty = false;
            dle_OnLine = false;
        }

        public void ustawObslugeBledowInnova() { Rozkaz(true); }
        public void ustawObslugeBledow2() { Rozkaz(true); }
        public void OtworzSzuflade() { Rozkaz(true); }
        public void ustawNipOdbiorcy(string nip) { Rozkaz(!string.IsNullOrEmpty(nip)); }

        public void rozpocznijParagon(TrybDzialania tryb, int iloscPozycji, string numer)
        {
            _transakcjaOk = false;
            paragonOtwarty = Rozkaz(true);
        }

        public void sprzedajTowar(int nrPozycji, string nazwa, string jm, double ilosc, string stawkaVat, double cena, double rabat)
        {
            Rozkaz(paragonOtwarty && ilosc > 0 && !string.IsNullOrEmpty(stawkaVat), "Błędne dane pozycji");
        }

        public void sprzedajTowarBezRabatu(int nrPozycji, string nazwa, double ilosc, string stawkaVat, double cena)
        {
            sprzedajTowar(nrPozycji, nazwa, "", ilosc, stawkaVat, cena, 0);
        }

        public void zakonczParagon(string kod, string numerSystemowy)
        {
            _transakcjaOk = Rozkaz(paragonOtwarty, "Paragon nie jest otwarty");
            paragonOtwarty = false;
        }

        public void zakonczParagon(double wplata, int formaPlatnosci, string kod, double rabat, int rodzajRabatu, double kwota1, double kwota2, string numerSystemowy, string opis)
        {
            zakonczParagon(kod, numerSystemowy);
        }

        public void anulujParagon()
        {
            Rozkaz(paragonOtwarty, "Paragon nie jest otwarty");
            paragonOtwarty = false;
            _transakcjaOk = false;
        }

        /// <summary>
        /// Nothing is written to the serial port in this stub, unlike the Posnet library, which
        /// sends each command to the printer. A command counts as accepted only from the checks its
        /// caller passes in and whether the port opened. Arguments such as the receipt mode, item
        /// names and prices go nowhere.
        /// </summary>
        private bool Rozkaz(bool poprawny, string blad = "Błąd rozkazu")
        {
            if (!locCzyPortOtwarty) { poprawny = false; blad = "Port nie jest otwarty"; }
            enq_RozkazPoprawny = poprawny;
            bladRozkazu = poprawny ? "" : blad;
            return poprawny;
        }
    }
}
