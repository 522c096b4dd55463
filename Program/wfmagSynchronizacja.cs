/*
 * Specializes the generic import dialog for the stock tables in the program database. The host
 * connection is the inherited program connection string, and the two queries select the articles
 * of one warehouse and the contractors of one company. The @magazyn and @firma parameters are left
 * for the caller to bind.
 */
using System;

namespace Program
{
    /// <summary>
    /// Synchronizacja z WF-MAG (tabele w bazie programu): artykuły magazynu wfmagMagazyn firmy
    /// wfmagPodmiot i kontrahenci tej firmy, jak enovaSynchronizacja.
    /// </summary>
    public class wfmagSynchronizacja : enovaSynchronizacja
    {
        public wfmagSynchronizacja()
        {
            this.Name = "wfmagSynchronizacja";
            this.Text = "Synchronizacja WF-Mag";
        }

        protected override string polaczenieHosta() { return polacz; }

        protected override string nazwaProgramu() { return "WF-Mag"; }

        protected override string zapytanieTowary()
        {
            // Services map to kind 2 and everything else to 1. A missing unit becomes 'szt.', and
            // the description is always empty.
            return "select a.ID_ARTYKULU id, a.INDEKS_KATALOGOWY symbol, a.NAZWA nazwa, isnull(j.SKROT,'szt.') jm, case when a.RODZAJ='usługa' then 2 else 1 end rodzaj, '' opis from ARTYKUL a inner join MAGAZYN m on a.ID_MAGAZYNU=m.ID_MAGAZYNU left join JEDNOSTKA_PODSTAWOWA j on a.ID_JEDNOSTKI=j.ID_JEDNOSTKI where m.SYMBOL=@magazyn and m.ID_FIRMY=@firma";
        }

        protected override string zapytanieKontrahenci()
        {
            return "select ID_KONTRAHENTA id, isnull(NIP,'') symbol, NAZWA nazwa, isnull(NAZWA_PELNA,NAZWA) nazwapelna, isnull(NIP,'') nip, isnull(KOD_POCZTOWY,'') kod, isnull(MIEJSCOWOSC,'') miasto, isnull(ULICA,'') ulica, isnull(NR_DOMU,'') nrdomu, isnull(NR_LOKALU,'') nrlokalu, isnull(TELEFON,'') telefon, isnull(ADRES_EMAIL,'') email from KONTRAHENT where ID_FIRMY=@firma";
        }
    }
}
