// Stand-in for the LiczbyNaSlowa library (amounts written out in Polish words on printed
// agreements), which is not on NuGet: the number in words and the matching form of the currency
// name, "PLN" for złoty and ".PLN" for grosz.
using System;
using System.Collections.Generic;

namespace LiczbyNaSlowa
{
    public static class Formatowanie
    {
        static readonly string[] jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        static readonly string[] nastki = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        // forms for 1, for 2-4, for 5 and more
        static readonly string[][] rzedy =
        {
            new[] { "", "", "" },
            new[] { "tysiąc", "tysiące", "tysięcy" },
            new[] { "milion", "miliony", "milionów" },
            new[] { "miliard", "miliardy", "miliardów" },
        };

        public static string LiczbaSlownie(long liczba)
        {
            if (liczba == 0) return "zero";
            if (liczba < 0) return "minus " + LiczbaSlownie(-liczba);
            var slowa = new List<string>();
            for (int rzad = rzedy.Length - 1; rzad >= 0; rzad--)
            {
                long dzielnik = (long)Math.Pow(1000, rzad);
                int grupa = (int)(liczba / dzielnik % 1000);
                if (grupa == 0) continue;
                if (!(rzad > 0 && grupa == 1)) slowa.Add(Trojka(grupa));
                if (rzad > 0) slowa.Add(Odmiana(grupa, rzedy[rzad]));
            }
            return string.Join(" ", slowa.FindAll(s => s != ""));
        }

        public static string WalutaSlownie(long liczba, string waluta)
        {
            bool drobne = waluta != null && waluta.StartsWith(".");
            string kod = (waluta ?? "").TrimStart('.').ToUpperInvariant();
            string[] formy;
            if (kod == "PLN") formy = drobne ? new[] { "grosz", "grosze", "groszy" } : new[] { "złoty", "złote", "złotych" };
            else if (kod == "EUR") formy = drobne ? new[] { "cent", "centy", "centów" } : new[] { "euro", "euro", "euro" };
            else return kod;
            return Odmiana(Math.Abs(liczba), formy);
        }

        static string Trojka(int n)
        {
            var s = new List<string> { setki[n / 100] };
            int reszta = n % 100;
            if (reszta >= 10 && reszta < 20) s.Add(nastki[reszta - 10]);
            else { s.Add(dziesiatki[reszta / 10]); s.Add(jednosci[reszta % 10]); }
            return string.Join(" ", s.FindAll(x => x != ""));
        }

        static string Odmiana(long n, string[] formy)
        {
            if (n == 1) return formy[0];
            long d = n % 10, dd = n % 100;
            if (d >= 2 && d <= 4 && !(dd >= 12 && dd <= 14)) return formy[1];
            return formy[2];
        }
    }
}
