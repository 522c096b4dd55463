/*
 * Supplies the base synchronisation form with a host connection, a program name and two SELECTs
 * over CDN.Towary and CDN.Kontrahenci. How their rows are used is decided by the base class.
 */
using System;

namespace Program
{
    /// <summary>
    /// Synchronizacja towarów i kontrahentów z Comarch Optima (tabele CDN w bazie programu), jak
    /// enovaSynchronizacja.
    /// </summary>
    public class optimaSynchronizacja : enovaSynchronizacja
    {
        public optimaSynchronizacja()
        {
            this.Name = "optimaSynchronizacja";
            this.Text = "Synchronizacja Optima";
        }

        /// <summary>
        /// Returns the inherited polacz, so both queries below run over that connection.
        /// </summary>
        protected override string polaczenieHosta() { return polacz; }

        protected override string nazwaProgramu() { return "Optima"; }

        protected override string zapytanieTowary()
        {
            // Inactive goods are skipped, with a null flag counted as active. Twr_Typ 0 becomes
            // rodzaj 2 and every other value becomes 1, and a missing unit becomes 'szt.'.
            return "select Twr_TwrId id, Twr_Kod symbol, Twr_Nazwa nazwa, isnull(Twr_JM,'szt.') jm, case when Twr_Typ=0 then 2 else 1 end rodzaj, isnull(Twr_Opis,'') opis from CDN.Towary where isnull(Twr_NieAktywny,0)=0";
        }

        protected override string zapytanieKontrahenci()
        {
            // Both nazwa and nazwapelna come from Knt_Nazwa1. Null text columns become empty
            // strings, and inactive contractors are left out.
            return "select Knt_KntId id, Knt_Kod symbol, Knt_Nazwa1 nazwa, Knt_Nazwa1 nazwapelna, isnull(Knt_Nip,'') nip, isnull(Knt_KodPocztowy,'') kod, isnull(Knt_Miasto,'') miasto, isnull(Knt_Ulica,'') ulica, isnull(Knt_NrDomu,'') nrdomu, isnull(Knt_NrLokalu,'') nrlokalu, isnull(Knt_Telefon1,'') telefon, isnull(Knt_Email,'') email from CDN.Kontrahenci where isnull(Knt_Nieaktywny,0)=0";
        }
    }
}
