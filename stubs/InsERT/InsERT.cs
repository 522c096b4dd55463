// Stand-in for InsERT's automation objects (the Sfera interface of the host programs Subiekt GT and
// Subiekt nexo/Navireo), which come with those programs and are not on NuGet. A host program is not
// rebuilt: starting it (GT.Uruchom) or logging in to it (Navireo.Zaloguj) fails here the way the COM
// call fails on a machine without it, and the program's own catch blocks report that. The other
// objects only carry the members the program calls.
using System;
using System.Runtime.InteropServices;

namespace InsERT
{
    public enum AutentykacjaEnum { gtaAutentykacjaWindows = 0, gtaAutentykacjaMieszana = 1 }

    public enum ProduktEnum { gtaProduktSubiekt = 1 }

    public enum uruchomDodatkiEnum { gtaUruchomDodatki = 1, gtaUruchomBezDodatkow = 2 }

    public enum uruchomWidoczneEnum { gtaUruchomWidoczne = 3, gtaUruchomUkryte = 4 }

    internal static class Host
    {
        // REGDB_E_CLASSNOTREG: the automation server is not registered on this machine.
        internal static COMException Brak(string program)
        {
            return new COMException(program + " nie jest zainstalowany na tym komputerze.", unchecked((int)0x80040154));
        }
    }

    public interface _GT
    {
        object Uruchom(int dodatki, int widocznosc);
    }

    public class GT : _GT
    {
        public ProduktEnum Produkt { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; } = AutentykacjaEnum.gtaAutentykacjaMieszana;
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        public object Uruchom(int dodatki, int widocznosc)
        {
            throw Host.Brak("Subiekt GT");
        }
    }

    public class Okno
    {
        public bool Widoczne { get; set; }
    }

    public class Subiekt
    {
        public object MagazynId { get; set; }
        public Okno Okno { get; } = new Okno();
        public KontrahenciManager KontrahenciManager { get; } = new KontrahenciManager();
        public TowaryManager TowaryManager { get; } = new TowaryManager();
        public SuDokumentyManager SuDokumentyManager { get; } = new SuDokumentyManager();

        /// <summary>
        /// Zakoncz does nothing in this stub, while Sfera closes the Subiekt instance it started.
        /// </summary>
        public void Zakoncz()
        {
        }
    }

    public class Navireo
    {
        public Okno Okno { get; } = new Okno();

        // Reached only after a login, which cannot succeed without the host program.
        public KontrahenciManager KontrahenciManager => throw Host.Brak("Subiekt nexo");

        public TowaryManager TowaryManager => throw Host.Brak("Subiekt nexo");

        public void Zaloguj(string serwer, AutentykacjaEnum autentykacjaSql, string uzytkownikSql, string hasloSql, string baza,
            string katalog, string podmiot, AutentykacjaEnum autentykacjaOperatora, object operatorId, string hasloOperatora)
        {
            throw Host.Brak("Subiekt nexo");
        }

        public void Zakoncz()
        {
        }
    }

    public class Kontrahent
    {
        public string Nazwa { get; set; }
        public string NazwaPelna { get; set; }
        public string NIP { get; set; }
        public string Symbol { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string Email { get; set; }
        public object Typ { get; set; }

        /// <summary>
        /// Wyswietl does nothing in this stub, whereas Sfera opens the object's window in Subiekt,
        /// modally when asked.
        /// </summary>
        public void Wyswietl(bool modalnie) { }
        public void WyswietlInformatorOKontrahencie() { }
        public void Zamknij() { }
    }

    public class KontrahenciManager
    {
        public Kontrahent DodajKontrahenta() => new Kontrahent();
        /// <summary>
        /// Any symbol gives a fresh contractor with nothing filled in but the symbol, unlike Sfera,
        /// which reads the contractor's stored data.
        /// </summary>
        public Kontrahent WczytajKontrahenta(object symbol) => new Kontrahent { Symbol = Convert.ToString(symbol) };
    }

    public class Towar
    {
        public string Symbol { get; set; }

        public void Wyswietl(bool modalnie) { }
        public void WyswietlInformatorOTowarze() { }
        public void Zamknij() { }
    }

    public class TowaryManager
    {
        public Towar DodajTowar() => new Towar();
        public Towar DodajUsluge() => new Towar();
        public Towar WczytajTowar(object symbol) => new Towar { Symbol = Convert.ToString(symbol) };
    }

    public class SuDokumentyManager
    {
        public SuDokument DodajFS() => new SuDokument();
        public SuDokument DodajPA() => new SuDokument();
        public SuDokument DodajPAi() => new SuDokument();
        public SuDokument DodajWZv() => new SuDokument();
        public SuDokument DodajZK() => new SuDokument();
        public SuDokument DodajRW() => new SuDokument();
        public SuDokument DodajMM() => new SuDokument();
        public SuDokument DodajPW() => new SuDokument();
        public SuDokument DodajKP() => new SuDokument();
        public SuDokument DodajBP() => new SuDokument();
    }

    public class SuDokument
    {
        public object KontrahentId { get; set; }
        public bool LiczonyOdCenNetto { get; set; }
        public string Uwagi { get; set; }
        public string Podtytul { get; set; }
        public string NumerPelny { get; set; } = "";
        public object Identyfikator { get; set; } = 0;
        public SuPozycje Pozycje { get; } = new SuPozycje();

        public void Wyswietl(bool modalnie) { }
        public void Zamknij() { }
    }

    public class SuPozycje
    {
        public SuPozycja DodajUslugeJednorazowa() => new SuPozycja();
        public SuPozycja Dodaj(object towarId) => new SuPozycja { TowarId = towarId };
    }

    public class SuPozycja
    {
        public object TowarId { get; set; }
        public string UslJednNazwa { get; set; }
        public string Opis { get; set; }
        public string Jm { get; set; }
        public object VatId { get; set; }
        public object IloscJm { get; set; }
        public object CenaNettoPrzedRabatem { get; set; }
        public object CenaBruttoPrzedRabatem { get; set; }
        public object CenaBruttoPoRabacie { get; set; }
        public object RabatProcent { get; set; }
    }
}
