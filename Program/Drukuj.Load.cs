/*
 * Loads everything the print window needs for the document `id` of kind `rodzajWydruku`. It reads
 * the default printer and page margins once per form instance. It then builds a set of SQL query
 * strings, chosen by the print kind, the `sqlProgram` setting and the selected industry, and runs
 * each one through `polacz` into the header, lines, materials, three extra grids, a VAT grid and a
 * work-time table. The extra grids are rendered into the HTML fragments `tabelaDodatkowaHTML1` to
 * `tabelaDodatkowaHTML3`, and footer and RODO texts are copied from the settings table into form
 * fields. The template list is filled last and a template is picked, in order: passed-in value,
 * saved default, customer template, last used. The first header row drives the email, document
 * number, branch header, VAT and fiscal steps, so the header query has to run before all of them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Pechkin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using SMSApi.Api;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel;
namespace Program
{
    public partial class Drukuj : Form
    {
        /// <summary>
        /// Builds the print preview for the document `id` of kind `rodzajWydruku`. It fills the
        /// header, line, material and extra grids, turns the extra grids into HTML tables and picks
        /// a print template. Nearly every database step sits in its own empty catch, so a failing
        /// query leaves that grid empty and the load goes on.
        /// </summary>
        private void Drukuj_Load(object sender, EventArgs e)
        {
            // The printer and page margins are read only on the first load of this form instance.
            // Later loads keep the values read the first time.
            if (pierwszyOdczyt)
            {
                // The flag is cleared before either read is tried. A printer or registry failure
                // on the first load is therefore not retried on later loads, which reuse whatever
                // `drukarkaDomyslna` and the four margin fields already hold.
                pierwszyOdczyt = false;
                try
                {
                    // If no printer is installed or the spooler cannot be reached, the exception
                    // is swallowed and `drukarkaDomyslna` keeps its earlier value.
                    drukarkaDomyslna = new System.Drawing.Printing.PrinterSettings().PrinterName.ToString();
                }
                catch
                { }

                // This outer try covers opening the key itself. If CreateSubKey throws, for
                // example when the registry refuses access, none of the four margin fields is
                // touched and all of them keep their earlier values.
                try
                {
                    RegistryKey rk1;
                    // CreateSubKey opens the key, or creates it when it is missing. Each margin is
                    // then read in its own try, so a value that is missing (GetValue returns null
                    // and ToString throws) skips only that one margin.
                    rk1 = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\PageSetup");
                    // The margins are stored as the raw strings found in the registry, with no
                    // parsing or unit conversion here. A value of another registry type still
                    // reaches the field through its ToString text.
                    try{drukarkaMarginesL = rk1.GetValue("margin_left").ToString();}catch { }
                    try{drukarkaMarginesP = rk1.GetValue("margin_right").ToString();}catch { }
                    try{drukarkaMarginesG = rk1.GetValue("margin_top").ToString();}catch { }
                    try{drukarkaMarginesD = rk1.GetValue("margin_bottom").ToString();}catch { }
                    // Close is reached whenever CreateSubKey succeeded, because every read above
                    // catches its own failure and none of them can skip this line.
                    rk1.Close();
                }
                catch
                { }  
            }


            // "True" means Windows authentication. Any other value falls back to a SQL login built
            // from the stored user name and password.
            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
            {
                // Each backslash in the stored server name is doubled before it goes into the
                // string, so `HOST\INSTANCE` is written as `HOST\\INSTANCE`. The server, database
                // and login settings are read fresh on every load, so a changed setting takes
                // effect the next time this form opens.
                connectWydruk = "Data Source=" + AppSettingManager.GetApplicationSettingActual("sqlSerwer").Replace("\\", @"\\") + ";Initial Catalog=" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + ";Trusted_Connection=yes;Provider=SQLOLEDB; connection.ConnectionTimeout=15";
            }
            else
            {
                // The SQL login variant carries the stored user name and password under the `User
                // ID=` and `Password=` keys. The Windows branch above has neither key and uses
                // `Trusted_Connection=yes` instead.
                connectWydruk = "Data Source=" + AppSettingManager.GetApplicationSettingActual("sqlSerwer").Replace("\\", @"\\") + ";Initial Catalog=" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + ";User ID=" + AppSettingManager.GetApplicationSettingActual("sqlUser") + ";Password=" + AppSettingManager.GetApplicationSettingActual("sqlPass") + ";Provider=SQLOLEDB; connection.ConnectionTimeout=15";
                // For databases whose name contains "_nex_", the stored password gets a fixed
                // prefix before it is used.
                if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
                {
                    connectWydruk = connectWydruk.Replace(";Password=", ";Password=xen");
                }
            }
            // The free edition refuses to print offline. It closes the form and returns before any
            // query is built.
            if (Properties.Settings.Default.programFreeWersja == "free" && czyJestInternet() == false)
            {
                System.Windows.Forms.MessageBox.Show("Wydruki w wersji FREE działają tylko przy dostępnym internecie.");
                this.Close();
                // Close does not stop this method. The return is what keeps the rest of the load,
                // including every query below, from running on a form that is already closing.
                return;
            }
            
            // Both check boxes start from the saved user settings. `chZapisujWzorzec` matters
            // later: the last-used template is looked up only while it is ticked, and the repair
            // history, table prints, standard mode and the permission check at the end can clear
            // it again.
            chDrukarkaDomyslna.Checked = Properties.Settings.Default.oknoDrukujDrukarkaDomyslna;
            chZapisujWzorzec.Checked = Properties.Settings.Default.oknoDrukujZapisujWzorzecOstatni;
            // Refresh repaints the form now. The queries below run on this same thread and keep
            // the window from painting until the load ends.
            this.Refresh();
            // The caption is, for example, "Drukuj - Rezerwacja 152" for booking 152. It is also
            // reused as the HTML title in the table print below, so it must be set before that
            // branch runs.
            this.Text = "Drukuj - " + rodzajWydruku + " " + id;
            // Each query string starts empty. A print type that does not set one still reaches the
            // Fill calls below. Those calls end in the surrounding catch and leave their grid
            // unfilled.
            string naglowek = "", pozycje = "", material = "", dodatkowa1 = "", dodatkowa2 = "", dodatkowa3 = "", czasPracyZapytanie = "", saldoVat = "", saldoVatKasowa = "";

            // Bookings and rental agreements. Every query here matches on the booking number
            // `rez_nr`. The extra tables match `rez_id` and `rez_idOjca`, so child bookings of a
            // parent are listed too.
            if (rodzajWydruku == "Rezerwacja" || rodzajWydruku == "Umowa najmu" || rodzajWydruku == "Użyczenie - zastępcze")
            {

                // A non-empty `typKartoteki` keeps the save-to-files button enabled at the end of
                // the load. Only bookings, service orders and sales documents assign it. The tyre,
                // RODO, payroll, settlement, history, table and calendar prints leave it as it
                // was.
                typKartoteki = "rezWyp";
                // `Czas` turns `rez_godziny` into the unit label: 1 gives hours, 2 gives months,
                // and anything else gives days. `rez_limitSuma` is the per-unit limit times the
                // number of units. For example, a limit of 200 over 3 days gives 600.
                naglowek = " select *, case when rez_godziny=1 then 'godz.' when rez_godziny=2 then 'm-c' else 'dn.' end Czas, " +
                    "rez_limit *rez_dni rez_limitSuma,adr_kod+' '+adr_Miejscowosc Miasto,adr_Ulica +' '+ adr_NrDomu +" +
                 " case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica" +
                " from nex_wyp__rezerwacje " +
                " left join nex_wyp_pojazdy on rez_pojazd=poj_id" +
                " left join kh__Kontrahent on kh_Id=rez_platnikid" +
                " inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'" +
                " left join nex_wyp_umowy on umo_idRez=rez_id " +
                " where rez_nr=" + id;

                // The later `sqlProgram` checks each overwrite `naglowek`. The last one that
                // matches decides which query is used.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // The control text becomes the start of the query and " and rez_nr=" is
                    // appended to it. That text must therefore already end inside a WHERE clause,
                    // otherwise the appended condition breaks the SQL and the header grid stays
                    // empty.
                    naglowek = rNaglowekRezerwacjaWczytajNEXO.Text + " and rez_nr=" + id;
                }

                // For WF-MAG this query only returns the company NIP, so none of the booking
                // columns are present.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // `id` is not part of this query. Every booking printed with this setting gets
                    // the same single row with only the `NIP` column, for the company chosen by
                    // the `WfMagFirma` setting.
                    naglowek = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // In this mode the payer comes from `nex_wyp__kontrahenci` through a left join
                    // with no address filter, so a booking without a payer still returns a row
                    // with null customer columns. The default query uses an inner join that also
                    // needs an unblocked payer with a type 1 address, so a booking without these
                    // returns no header row. The `adr_nip`, `adr_nazwa` and `adr_nazwapelna`
                    // aliases give templates the same column names in both modes.
                    naglowek = "select *, case when rez_godziny=1 then 'godz.' when rez_godziny=2 then 'm-c'  else 'dn.' end Czas, kh_nip adr_nip,kh_nazwa adr_nazwa,kh_nazwapelna adr_nazwapelna," +
                    "rez_limit *rez_dni rez_limitSuma,kh_kod+' '+kh_miasto Miasto,kh_ulica +' '+ kh_NrDomu +" +
                    " case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica" +
                    " from nex_wyp__rezerwacje " +
                    " left join nex_wyp_pojazdy on rez_pojazd=poj_id" +
                    " left join nex_wyp__kontrahenci on kh_Id=rez_platnikid" +
                    " left join nex_wyp_umowy on umo_idRez=rez_id " +
                    " where rez_nr=" + id;
                }
                // The two variants differ only in the header of the second column, "Nr rej./Nazwa"
                // versus "Nazwa". The other output columns are the same.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                {
                    // The first half of the UNION lists the vehicles with a quantity of 1. The
                    // second half lists the booking's extra goods and services. `Czas` is filled
                    // only when `rezp_licz`=1. `Lp` restarts at 1 in each half.
                    dodatkowa1 = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else '<br> Nr: '+poj_vin end [Nr rej./Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]
,rez_dni Czas,1 Ilość
 from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id}  or rez_id={id} --order by rez_id
 union all
 select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc from nex_wyp__rezerwacjePozycje where rezp_rezid={id}".Replace("{id}", id);
                }
                else
                {
                    // The `<br>` stays as markup when the HTML table is built. A vehicle with a
                    // VIN prints its registration and the `Nr:` VIN on two lines, and a vehicle
                    // with an empty VIN prints the registration alone. Replace puts `id` into all
                    // three `{id}` spots, so the parent booking, its children and the extra lines
                    // all follow the same value.
                    dodatkowa1 = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else '<br> Nr: '+poj_vin end [Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]
,rez_dni Czas,1 Ilość
 from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id}  or rez_id={id} --order by rez_id
 union all
 select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc from nex_wyp__rezerwacjePozycje where rezp_rezid={id}".Replace("{id}", id);

                }   
                // For extra lines, `Wartość brutto` is price × quantity × `rezp_czas`; for
                // example, 20.00 × 2 × 3 gives 120.00. It multiplies by `rezp_czas` even when
                // `rezp_licz` is not 1 and the `Czas` cell shows null. The vehicle rows multiply
                // by `rez_dni` only, since their quantity is fixed at 1.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                {
                    // When the booking has a number (`rez_nr`>0), the final price
                    // `rez_cenaBruttoPo` is used. Otherwise the current hourly, monthly or daily
                    // price is used, but only when equipment is billed separately ('osobno'), and
                    // 0 in every other case. The value is that price times the days. For example,
                    // 150.00 over 4 days gives 600.00.
                    dodatkowa2 = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else '<br> Nr: '+poj_vin end [Nr rej./Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]

,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoDzienNow end else 0 end end [Cena brutto] 
,rez_dni Czas,1 Ilość
,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoDzienNow end else 0 end end * rez_dni [Wartość brutto]

from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id}  or rez_id={id} 
 union all select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, rezp_cenaBruttoPo,case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc,rezp_cenaBruttoPo* rezp_ilosc*rezp_czas from nex_wyp__rezerwacjePozycje where rezp_rezid={id}".Replace("{id}", id);
                }
                else
                {
                    // This copy differs from the one above only in the second column's header. A
                    // change to the price or value expressions has to be made in both strings, or
                    // the two industries print different figures.
                    dodatkowa2 = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else '<br> Nr: '+poj_vin end [Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]

,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoDzienNow end else 0 end end [Cena brutto] 
,rez_dni Czas,1 Ilość
,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoDzienNow end else 0 end end * rez_dni [Wartość brutto]

from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id}  or rez_id={id} 
 union all select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, rezp_cenaBruttoPo,case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc,rezp_cenaBruttoPo* rezp_ilosc*rezp_czas from nex_wyp__rezerwacjePozycje where rezp_rezid={id}".Replace("{id}", id);
                }
            }
            else if (rodzajWydruku == "Zlecenie serwisowe - serwis" || rodzajWydruku == "Zlecenie serwisowe - klient" || rodzajWydruku == "Zlecenie serwisowe - inspekcja" || rodzajWydruku == "Zlecenie serwisowe - specjalne 1" || rodzajWydruku == "Zlecenie serwisowe - specjalne 2" || rodzajWydruku == "Zlecenie serwisowe - publikacja www"
                   || rodzajWydruku == "Zlecenie optyk - produkcja" || rodzajWydruku == "Zlecenie optyk - klient" || rodzajWydruku == "Zlecenie optyk - inspekcja" || rodzajWydruku == "Zlecenie optyk - specjalne 1" || rodzajWydruku == "Zlecenie optyk - specjalne 2" || rodzajWydruku == "Zlecenie optyk - publikacja www"
                   || rodzajWydruku == "Zlecenie produkcja - produkcja" || rodzajWydruku == "Zlecenie produkcja - klient" || rodzajWydruku == "Zlecenie produkcja - inspekcja" || rodzajWydruku == "Zlecenie produkcja - specjalne 1" || rodzajWydruku == "Zlecenie produkcja - specjalne 2" || rodzajWydruku == "Zlecenie produkcja - publikacja www")
            {
                // Service, optician and production orders all share these queries. `rodzajWydruku`
                // only chooses the template and the prescription table.
                typKartoteki = "zlecSerw";
                // The inner derived table builds the display columns for the customer, vehicle and
                // address. The outer SELECT adds the replacement-vehicle booking as `zastepcze`.
                // That subquery must return at most one row, or the header query fails.
                naglowek = " select zl_id,zlecs_symbol ST,zlecr_symbol T,zl_nrpelny Numer,zl_dataOtwarcia [Data otwarcia], zl_dataZamkniecia [Data zamknięcia],Klient,Pojazd,zl_wartoscUslugiN [Usługi Netto],zl_wartoscUslugiB [Usługi Brutto],zl_wartoscTowaryN [Towary Netto],zl_wartoscTowaryB [Towary Brutto],zl_wartoscNetto [Razem Netto],zl_wartoscBrutto [Razem Brutto],zl_wartoscKosztN Koszt " +
                                                 ", (select rez_nrpelny+' na: ' + poj_nrrej+' '+poj_marka+' '+poj_model+' '+ poj_vin  from nex_wyp__rezerwacje inner join nex_wyp_pojazdy on poj_id=rez_pojazd where rez_zlId=zl_id) as zastepcze ,* from(select  adr_Nazwa + case when zl_doknrpelny='' then '' else + CHAR(13) + CHAR(10)+ zl_doknrpelny end Klient   " +
                                                ",poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd," +
                                                 "adr_NazwaPelna+ CHAR(13)+CHAR(10) +adr_kod+' '+adr_Miejscowosc+ ', ' +adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end + CHAR(13)+CHAR(10) +adr_Telefon as [Nazwa Pełna],adr_kod+' '+adr_Miejscowosc Miejscowosc,adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica,*" +
                                                "from nex_wyp_SerZlecenia " +
                                                "inner join  kh__kontrahent on kh_Id=zl_khid " +
                                                "inner join adr__Ewid on adr_IdObiektu=kh_id  " +
                                                "left join nex_wyp_pojazdy on zl_pojid = poj_id " +
                                                "inner join nex_wyp__sl_zlecStatus s on zl_status=s.zlecs_id" +
                                                " inner join nex_wyp__sl_zlecRodzaj r on zl_rodzaj=r.zlecr_id  " +
                                                "left join nex_wyp_SerStanowiska stanowiska on zl_stanowiskoId=stanowiska.zls_id " +
                                                " left join nex_wyp__sl_zlecRodzajPod pt on zl_podtyp=pt.zlecrp_id" +
                                                " left join nex_wyp__kontrahenciPracownicy on zl_khid=khp_khId and zl_odebral=khp_nazwisko " +
                                                " where adr_TypAdresu=1 ) as zlecenia " +

                                                " where zl_id=" + id;

                // The control text is followed by " where zl_id=". Unlike the booking variant,
                // which appends an `and`, this text must end where a WHERE clause can start and
                // must not already hold one at its outer level.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    naglowek = rNaglowekSerZlecWczytajNEXO.Text + " where zl_id=" + id;
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // As in the booking branch, `id` is not used and the header holds only the
                    // `NIP` column. None of the order columns read later, such as `zl_email` or
                    // `zl_nrpelny`, exist, so those lookups fall into their catches.
                    naglowek = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // Customer columns come from `nex_wyp__kontrahenci` and are aliased to the
                    // `adr_` names the default query takes from its address table. No address-type
                    // filter is needed because no address table is joined. The inner joins on
                    // status and kind remain, so an order whose status or kind has no dictionary
                    // row returns no header.
                    naglowek = "select zl_id,zlecs_symbol ST,zlecr_symbol T,zl_nrpelny Numer,zl_dataOtwarcia [Data otwarcia], zl_dataZamkniecia [Data zamknięcia],Klient,Pojazd,zl_wartoscUslugiN [Usługi Netto],zl_wartoscUslugiB [Usługi Brutto],zl_wartoscTowaryN [Towary Netto],zl_wartoscTowaryB [Towary Brutto],zl_wartoscNetto [Razem Netto],zl_wartoscBrutto [Razem Brutto],zl_wartoscKosztN Koszt" +
                                                 ", (select rez_nrpelny+' na: ' + poj_nrrej+' '+poj_marka+' '+poj_model+' '+ poj_vin  from nex_wyp__rezerwacje inner join nex_wyp_pojazdy on poj_id=rez_pojazd where rez_zlId=zl_id) as zastepcze ,* from(select  kh_nazwa + case when zl_doknrpelny='' then '' else + CHAR(13) + CHAR(10)+ zl_doknrpelny end Klient   " +
                                                ",poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd," +
                                                 "kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna],kh_kod+' '+kh_miasto Miejscowosc,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica,kh_nazwa adr_nazwa,kh_nazwapelna adr_nazwapelna,kh_nip adr_nip,*" +
                                                "from nex_wyp_SerZlecenia " +
                                                "inner join  nex_wyp__kontrahenci on kh_Id=zl_khid " +
                                                "left join nex_wyp_pojazdy on zl_pojid = poj_id " +
                                                "inner join nex_wyp__sl_zlecStatus s on zl_status=s.zlecs_id" +
                                                " inner join nex_wyp__sl_zlecRodzaj r on zl_rodzaj=r.zlecr_id  " +
                                                "left join nex_wyp_SerStanowiska stanowiska on zl_stanowiskoId=stanowiska.zls_id " +
                                                " left join nex_wyp__sl_zlecRodzajPod pt on zl_podtyp=pt.zlecrp_id " +
                                                " left join nex_wyp__kontrahenciPracownicy on zl_khid=khp_khId and zl_odebral=khp_nazwisko" +
                                                ") as zlecenia " +

                                                " where zl_id=" + id;
                }
                // Lines of type 'J' are one-off services. They take their name, description and id
                // from the line itself. All other lines take them from the goods catalogue. A
                // missing unit of measure defaults to 'szt.'.
                pozycje = @"  select zlp_id,zlp_zlid,case when zlp_rodzaj='J' then zlp_twid else tw_Id end tw_id,zlp_rodzaj,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end tw_Nazwa,zlp_ilosc,zlp_cenaNetto,zlp_vat,zlp_cenaBrutto,zlp_rabat,zlp_cenaNettoPo,zlp_cenaBruttoPo,zlp_mechanik,zlp_opisNasz,zlp_opisUkryty,case when zlp_rodzaj='J' then zlp_opis else tw_Opis end tw_Opis,zlp_wartoscNetto,zlp_wartoscBrutto,zlp_kosztNetto,ISNULL(tw__Towar.tw_JednMiary,'szt.') jm, wl.*  from nex_wyp_SerZleceniaPozycje left join tw__Towar on tw_Id=zlp_twid  left join nex_wyp__towaryParametry wl on zlp_twid=wl.twp_twid where zlp_zlid=" + id + " order by zlp_lp, zlp_rodzaj,tw_Symbol";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {  
                    // Goods come from the `ModelDanychContainer` tables. `tw.Id`, `tw.Symbol`,
                    // `tw.Nazwa` and `tw.Opis` are aliased to the `tw_` names the other variants
                    // produce. The unit symbol is looked up through the goods' sales unit and
                    // falls back to 'szt.' when none is found. Sorting is by `zlp_lp` first, then
                    // kind and symbol.
                    pozycje = "select zlp_id,zlp_zlid,case when zlp_rodzaj='J' then zlp_twid else tw.Id end tw_id,zlp_rodzaj,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw.Symbol end tw_symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw.Nazwa end tw_nazwa,zlp_ilosc,zlp_cenaNetto,zlp_vat,zlp_cenaBrutto,zlp_rabat,zlp_cenaNettoPo,zlp_cenaBruttoPo,zlp_mechanik,zlp_opisNasz,zlp_opisUkryty,case when zlp_rodzaj='J' then zlp_opis else tw.Opis end tw_opis,zlp_wartoscNetto,zlp_wartoscBrutto,zlp_kosztNetto,isnull(jmOpis.Symbol,'szt.') jm , wl.* from nex_wyp_SerZleceniaPozycje left join ModelDanychContainer.Asortymenty tw on tw.Id=zlp_twid  left join [ModelDanychContainer].[JednostkiMiarAsortymentow] jm on tw.Id=jm.Asortyment_Id  and tw.id=jm.AsortymentSprzedazy_Id  left join [ModelDanychContainer].[PrzelicznikiJednostekMiarAsortymentu] jmPrzelicznik \ton jmprzelicznik.JednostkaPodrzedna_Id=jm.id   left join .[ModelDanychContainer].[JednostkiMiar] jmOpis on jm.JednostkaMiary_Id=jmOpis.Id  left join nex_wyp__towaryParametry wl on zlp_twid=wl.twp_twid where zlp_zlid=" + id + " order by zlp_lp, zlp_rodzaj,tw.Symbol";
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // `material` is built from this string by replacing the line-table name, and
                    // this text has no such name. The materials query therefore becomes this same
                    // `NIP` query, and both grids hold one `NIP` column.
                    pozycje = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // Goods and their unit come from `nex_wyp__towary` and its `tw_jm` column. The
                    // text keeps the exact line-table name, which the materials query built just
                    // below depends on.
                    pozycje = "select zlp_id,zlp_zlid,case when zlp_rodzaj='J' then zlp_twid else tw_Id end tw_id,zlp_rodzaj,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end tw_Nazwa,zlp_ilosc,zlp_cenaNetto,zlp_vat,zlp_cenaBrutto,zlp_rabat,zlp_cenaNettoPo,zlp_cenaBruttoPo,zlp_mechanik,zlp_opisNasz,zlp_opisUkryty,case when zlp_rodzaj='J' then zlp_opis else tw_Opis end tw_Opis,zlp_wartoscNetto,zlp_wartoscBrutto,zlp_kosztNetto,isnull(tw_jm,'szt.') jm, wl.*  from nex_wyp_SerZleceniaPozycje left join nex_wyp__towary on tw_Id=zlp_twid  left join nex_wyp__towaryParametry wl on zlp_twid=wl.twp_twid where zlp_zlid=" + id + " order by zlp_lp, zlp_rodzaj,tw_Symbol";
                }
                
                // The materials query is the lines query run against the materials table. This
                // holds only while the line-table name appears in the text exactly as written
                // here.
                material = pozycje.Replace("nex_wyp_SerZleceniaPozycje", "nex_wyp_SerZleceniaPozycjeMaterial");


                // Optician orders also get a prescription table. It has four rows (distance and
                // near, for the right and left eye), all taken from the one order row.
                if (rodzajWydruku.Contains("optyk"))
                {
                    // The order id is set once into `@zlecenie`, and all four SELECTs read ten
                    // columns from that same order row. The column names come from the first
                    // SELECT only, so the near and left-eye rows appear under the `Sfera` to
                    // `Średnica` headers. If the order does not exist, no rows return and no
                    // prescription table is built. For non-optician orders `dodatkowa1` stays
                    // empty and its Fill fails.
                    dodatkowa1 = "declare @zlecenie numeric set @zlecenie="+id + " SELECT 'Dal OP' Recepta, [zl_dop01] Sfera      ,[zl_dop02] Cylinder      ,[zl_dop03] Oś      ,[zl_dop04]Addycja      ,[zl_dop05]PD      ,[zl_dop06]Pryzma      ,[zl_dop07]Baza      ,[zl_dop08][W.m.]      ,[zl_dop09][Krzyw.]      ,[zl_dop10][Średnica]  FROM [nex_wyp_SerZlecenia] where zl_id=@zlecenie  union all SELECT 'Dal OL',[zl_dol01]      ,[zl_dol02]      ,[zl_dol03]      ,[zl_dol04]      ,[zl_dol05]      ,[zl_dol06]      ,[zl_dol07]      ,[zl_dol08]      ,[zl_dol09]      ,[zl_dol10]  FROM [nex_wyp_SerZlecenia] where zl_id=@zlecenie  union all SELECT 'Bliż OP', [zl_bop01]      ,[zl_bop02]      ,[zl_bop03]      ,[zl_bop04]      ,[zl_bop05]      ,[zl_bop06]      ,[zl_bop07]      ,[zl_bop08]      ,[zl_bop09]      ,[zl_bop10]  FROM [nex_wyp_SerZlecenia] where zl_id=@zlecenie  union all SELECT 'Bliż OL', [zl_bol01]      ,[zl_bol02]      ,[zl_bol03]      ,[zl_bol04]      ,[zl_bol05]      ,[zl_bol06]      ,[zl_bol07]      ,[zl_bol08]      ,[zl_bol09]      ,[zl_bol10]  FROM [nex_wyp_SerZlecenia] where zl_id=@zlecenie";
                }
            }
            else if (rodzajWydruku == "Przechowalnia opon - klient" || rodzajWydruku == "Przechowalnia opon - etykiety")
            {
                // `Opon` is the total of the stored tyre quantities for this deposit. The ISNULL
                // wrappers make it 0 when there are no lines.
                naglowek = " select  (select isnull(SUM(isnull(zlop_ilosc,0)),0) from nex_wyp_SerOponyPoz where zlop_zloid=zlo_id)[Opon], zlo_khid kh_id ,* from nex_wyp_SerOpony" +
                                                " left join nex_wyp_pojazdy on zlo_pojid=poj_id" +
                                                " inner join nex_wyp__sl_opoStatus on opos_id=zlo_status" +
                                                " where zlo_id=" + id;

                // Only lines with a positive quantity are printed.
                pozycje = @"  select * from nex_wyp_SerOponyPoz where zlop_ilosc>0 and zlop_zloid=" + id + " order by zlop_lp";
            }
            else if (rodzajWydruku.Contains("RODO - "))
            {
                // For the RODO (GDPR) prints, `id` is a customer id, not a document id.
                naglowek = "select adr_NIP kh_nip ,adr_Nazwa kh_nazwa, adr_NazwaPelna kh_nazwapelna , adr_telefon kh_telefon, adr_NazwaPelna+ CHAR(13)+CHAR(10) +adr_kod+' '+adr_Miejscowosc+ ', ' +adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end + CHAR(13)+CHAR(10) +adr_Telefon as [Nazwa Pełna],adr_kod+' '+adr_Miejscowosc miasto,adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica,*\r\n" +
                           "from kh__kontrahent inner join adr__Ewid on adr_IdObiektu=kh_id   where adr_TypAdresu=1 and kh_id=" + id;
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // The name is the company name when the subject has a company row, and
                    // otherwise surname followed by first name. Both `kh_nazwa` and
                    // `kh_nazwapelna` end with a line break. Postal code, town, street and house
                    // number are each wrapped in ISNULL. The WHERE keeps rows with the main
                    // address type or with no typed address. `kh_email` from this query feeds the
                    // email lookup after the header loads.
                    naglowek = @"select 
podm.id kh_id
, isnull(firmy.Nazwa,nazwisko+' '+Imie)+ CHAR(13)+CHAR(10) +isnull(KodPocztowy,'')+' '+isnull(Miejscowosc,'')+ ', ' +isnull(Ulica,'') +' '+ isnull(NrDomu,'') + case when NrLokalu <>'' then '/'+NrLokalu else '' end + CHAR(13)+CHAR(10) +Telefon as [Nazwa Pełna]
 ,isnull(podm.NazwaSkrocona,nazwisko+' '+Imie)+ CHAR(13)+CHAR(10) kh_nazwa
 ,isnull(firmy.Nazwa,nazwisko+' '+Imie)+ CHAR(13)+CHAR(10) kh_nazwapelna
,isnull(KodPocztowy,'')+' '+isnull(Miejscowosc,'') miasto
,isnull(Ulica,'') +' '+ isnull(NrDomu,'') + case when NrLokalu <>'' then '/'+NrLokalu else '' end Ulica 
 
,email.Wartosc kh_email
,podm.Sygnatura_PelnaSygnatura kh_symbol
,podm.NazwaSkrocona adr_nazwa
,firmy.Nazwa adr_nazwapelna
,NIP kh_nip 
,Telefon kh_Telefon 
--,firmy.*
--,podm.*
from [ModelDanychContainer].[Podmioty]  podm
left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id
left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id 
left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id and PodmiotAdresuPodstawowego_Id is not null
left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id
left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id
left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id
left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id
left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id
left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id    
 
where (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and podm.id =" + id;
                }

                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // In standalone mode the header is the customer row itself, with the `Miasto`
                    // and `Ulica` columns derived from it.
                    naglowek = " select kh_kod+' '+kh_miasto Miasto,kh_ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica, *\r\n                                 from nex_wyp__kontrahenci where kh_id=" + id;
                
                }
            }
            else if (rodzajWydruku == "Wypłata pracownik" || rodzajWydruku == "Wypłata pracownik godziny" || rodzajWydruku == "Wypłata pracownik podsumowanie")
            {
                // A payroll `id` packs the employee id, then the year, then the month (yyyyMM)
                // into its last 6 digits. Removing those 6 digits gives the employee id. For
                // example, 12202403 gives employee 12 and March 2024.
                naglowek = @"declare @id numeric set @id ={id} --podaj id czm_mechid z nex_wyp_MenStale
declare @idMechanikCzas int set @idMechanikCzas = REPLACE(@id, right(@id,6),'') 

select * from nex_wyp__sl_mechnik where rezm_id=@idMechanikCzas".Replace("{id}", id);

                // `@dataStart` is the yyyyMM part with '01' appended, which gives the first day of
                // the month. `@dataStop` is one month later minus one day, which gives the last
                // day. For 202402, that is 20240201 to 2024-02-29.
                dodatkowa1 = @"declare @id numeric set @id ={id} --podaj id czm_mechid z nex_wyp_MenStale
declare @idMechanikCzas int set @idMechanikCzas = REPLACE(@id, right(@id,6),'')
declare @dataStart varchar(10) set @dataStart = RIGHT( convert(varchar(10),@id) +'01',8)
declare @dataStop date  set @dataStop = DATEADD(day,-1, DATEADD(month,1,RIGHT( convert(varchar(10),@id) +'01',8)))
DECLARE @ProductTotals TABLE (Opis varchar(200),wartość money)
insert into @ProductTotals (Opis, wartość) 
select 'Rozliczenie M-c: '+RIGHT(@id,6)[Składniki wypłaty],null Wartość  from nex_wyp__sl_mechnik where rezm_id=@idMechanikCzas
union all
select rezm_nazwisko+' '+rezm_imie [Składniki wypłaty],null Wartość  from nex_wyp__sl_mechnik where rezm_id=@idMechanikCzas
union all
select 'Godziny przepracowane' [Nazwa składnika]
--,sum(cz_godziny*cz_stawka) Suma0
--,sum(cz_godziny100*cz_stawka100) Suma1
--,sum(cz_godziny200*cz_stawka200) Suma2
--,sum(cz_absencjaStawka) Absencja 
,sum((cz_godziny*cz_stawka)+(cz_godziny100*cz_stawka100)+(cz_godziny200*cz_stawka200)+(cz_absencjaStawka)) [Razem z godzin]


--,* 
from nex_wyp_MenCzas left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop
and rezm_id = @idMechanikCzas

group by rezm_nazwisko+' '+rezm_imie 

--Akordy
union all
select 'Z akordów: ', isnull(sum( ak_stawka*ak_ilosc),0) 
from nex_wyp_MenCzasAkord inner join nex_wyp_MenCzas on cz_id=ak_czid left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop
and rezm_id = @idMechanikCzas  
 --stałe naliczenia
union all
select 'Wypłata stała', sum(czm_wypataStala) from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Premia', sum(czm_premiaStala) from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Naliczenie Inne 1', sum(czm_nalInne1) from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Naliczenie Inne 2', sum(czm_nalInne2) from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Naliczenie Inne 3', sum(czm_nalInne3) from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
--potrącenia
union all
select 'Komornik 1', sum(czm_komornik1)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Komornik 2', sum(czm_komornik2)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Rata 1', sum(czm_rata1)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Rata2', sum(czm_rata2)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Ubezpieczenie', sum(czm_ubezpieczenie)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Potrącenie Inne 1', sum(czm_potrInne1)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Potrącenie Inne 2', sum(czm_potrInne2)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
union all
select 'Potrącenie Inne 3', sum(czm_potrInne3)*-1 from nex_wyp_MenStale where REPLACE(czm_mechid, right(czm_mechid,6),'')=@idMechanikCzas and czm_mechid =@id
 --podsumowanie
 select * from @ProductTotals where wartość is null or wartość<>0
 union all
 select '       Razem do wypłaty:',sum(wartość) from @ProductTotals ".Replace("{id}", id);

                // Daily time sheet for the month, with a final "Razem" row. The whole UNION is
                // sorted by `data`. The 'Razem' row sorts after the yyyy.MM.dd dates because a
                // letter sorts after a digit.
                dodatkowa2 = @"declare @id numeric set @id ={id} --podaj id czm_mechid z nex_wyp_MenStale
declare @idMechanikCzas int set @idMechanikCzas = REPLACE(@id, right(@id,6),'')
declare @dataStart varchar(10) set @dataStart = RIGHT( convert(varchar(10),@id) +'01',8)
declare @dataStop date  set @dataStop = DATEADD(day,-1, DATEADD(month,1,RIGHT( convert(varchar(10),@id) +'01',8)))

select convert(varchar(10),cz_data,102)  Data
, cz_godziny [Godziny] ,cz_stawka [Stawka],cz_godziny*cz_stawka [Wartość]
, cz_godziny100 [Godziny nl.] ,cz_stawka100 [Stawka nl.],cz_godziny100*cz_stawka100 [Wartość nl.]
, cz_godziny200 [Godziny nl.ś.] ,cz_stawka200 [Stawka nl.ś.],cz_godziny200*cz_stawka200 [Wartość nl.ś.]
, cz_absencja Absencja, cz_absencjaStawka [Stawka Absencja]
, (cz_godziny*cz_stawka)+(cz_godziny100*cz_stawka100)+(cz_godziny200*cz_stawka200)+(cz_absencjaStawka) [Suma dzień]

--,* 
from nex_wyp_MenCzas left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop 
and rezm_id = @idMechanikCzas
--order by cz_data
union all
select 'Razem' Data
, sum(cz_godziny) [Godziny] ,null,sum(cz_godziny*cz_stawka) [Wartość]
, sum(cz_godziny100) [Godziny nl.] ,null,sum(cz_godziny100*cz_stawka100) [Wartość nl.]
, sum(cz_godziny200) [Godziny nl.ś.] ,null,sum(cz_godziny200*cz_stawka200) [Wartość nl.ś.]
, null, null 
, sum((cz_godziny*cz_stawka)+(cz_godziny100*cz_stawka100)+(cz_godziny200*cz_stawka200)+(cz_absencjaStawka)) [Suma dzień]

--,* 
from nex_wyp_MenCzas left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop 
and rezm_id = @idMechanikCzas
order by data".Replace("{id}", id);


                // The piecework lines for the same month use the same totals row and sort order as
                // the time sheet above.
                dodatkowa3 = @" declare @id numeric set @id ={id} --podaj id czm_mechid z nex_wyp_MenStale
declare @idMechanikCzas int set @idMechanikCzas = REPLACE(@id, right(@id,6),'')
declare @dataStart varchar(10) set @dataStart = RIGHT( convert(varchar(10),@id) +'01',8)
declare @dataStop date  set @dataStop = DATEADD(day,-1, DATEADD(month,1,RIGHT( convert(varchar(10),@id) +'01',8)))

select convert(varchar(10),cz_data,102)  Data
, ak_nazwa Akord, ak_opis Opis
, ak_ilosc Ilość, ak_stawka Stawka, ak_ilosc*ak_stawka Suma

--,* 
from nex_wyp_MenCzasAkord inner join  nex_wyp_MenCzas on cz_id=ak_czid  left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop 
and rezm_id = @idMechanikCzas
--order by cz_data
union all
select 'Razem' Data
, '',''
,sum(ak_ilosc),null
,sum(ak_ilosc*ak_stawka)
--,* 
from nex_wyp_MenCzasAkord inner join  nex_wyp_MenCzas on cz_id=ak_czid left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop 
and rezm_id = @idMechanikCzas
order by data ".Replace("{id}", id);

                // A single row of hour totals for the month. It is kept in `czasPracy` and is not
                // shown in any grid.
                czasPracyZapytanie = @"declare @id numeric set @id ={id} --podaj id czm_mechid z nex_wyp_MenStale
declare @idMechanikCzas int set @idMechanikCzas = REPLACE(@id, right(@id,6),'')
declare @dataStart varchar(10) set @dataStart = RIGHT( convert(varchar(10),@id) +'01',8)
declare @dataStop date  set @dataStop = DATEADD(day,-1, DATEADD(month,1,RIGHT( convert(varchar(10),@id) +'01',8)))

select  sum(cz_godziny) [Godziny]
, sum(cz_godziny100) [Godziny nl.]
, sum(cz_godziny200) [Godziny nl.ś.] 
,sum(cz_godziny)+sum(cz_godziny100)+sum(cz_godziny200) [Suma godzin]
--,* 
from nex_wyp_MenCzas left join nex_wyp__sl_mechnik on  REPLACE(cz_id, right(cz_id,8),'')=rezm_id
where cz_data between @dataStart and @dataStop 
and rezm_id = @idMechanikCzas".Replace("{id}", id);
            }
            else if (rodzajWydruku == "Sprzedaż - Faktura VAT" || rodzajWydruku == "Sprzedaż - Faktura VAT Marża" || rodzajWydruku == "Sprzedaż - Faktura VAT do paragonu" || rodzajWydruku == "Sprzedaż - Paragon" || rodzajWydruku == "Sprzedaż - Sprzedaż inna"
                || rodzajWydruku == "Zakup - Faktura VAT" || rodzajWydruku == "Zamówienia - Zamówienie od klienta" || rodzajWydruku == "Zamówienia - Zamówienie do dostawcy"
                || rodzajWydruku == "Magazyn - RW rozchód wewnętrzny" || rodzajWydruku == "Magazyn - PW przychód wewnętrzny" || rodzajWydruku == "Magazyn - MMw wydanie międzymagazynowe" || rodzajWydruku == "Magazyn - MMp przyjęcie międzymagazynowe" || rodzajWydruku == "Magazyn - Wydanie zewnętrzne z VAT" || rodzajWydruku == "Magazyn - Przyjęcie zewnętrzne z VAT"
                || rodzajWydruku == "Sprzedaż - Korekta Faktura VAT" || rodzajWydruku == "Sprzedaż - Korekta Faktura VAT do paragonu" || rodzajWydruku == "Sprzedaż - Korekta Paragon" || rodzajWydruku == "Sprzedaż - Korekta Sprzedaż inna" || rodzajWydruku == "Zakup - Korekta Faktura VAT")
            {
                // Sales, purchase, order and warehouse documents, including corrections, all share
                // the `nex_wyp_dokumenty` queries.
                typKartoteki = "dokSprz";
                // The customer is left-joined, so a document without a customer still gives one
                // row with null customer columns. The derived table adds `Klient`, the multi-line
                // `Nazwa Pełna` and the `adr_` aliases, and the outer SELECT then keeps only this
                // document. Outside the mode checked below, this is the header query that runs.
                naglowek = " select dok_id,dok_nrpelny Numer,dok_dataWystawienia , dok_dataOtrzymania ,Klient,dok_wartoscUslugiN [Usługi Netto],dok_wartoscUslugiB [Usługi Brutto],dok_wartoscTowaryN [Towary Netto],dok_wartoscTowaryB [Towary Brutto],[dok_wartoscNetto] [Razem Netto],[dok_wartoscBrutto] [Razem Brutto],dok_wartoscKosztN Koszt" +
                                                ",* from (select  kh_nazwa Klient   " +
                                                ",kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu +" +
                                                " case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + " +
                                                "CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna],kh_kod+' '+kh_miasto Miejscowosc,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica,kh_nazwa adr_nazwa,kh_nazwapelna adr_nazwapelna,kh_nip adr_nip,*" +
                                                "from nex_wyp_dokumenty left join  nex_wyp__kontrahenci on kh_Id=dok_khid " +
                                                ") as faktury    where dok_id=" + id;
    
                // This is the default query plus a `JPK_V7` column. `{dok_id}` appears twice, and
                // Replace fills both with `id`. For example, a document with only `GTU_01` and
                // `MPP` set gives 'GTU_01; MPP; ', because the flags are joined in the order
                // written.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // `JPK_V7` gathers the set GTU, procedure and marking flags of the document
                    // into one text, separated by ';'.
                    naglowek= @"select dok_id,dok_nrpelny Numer,dok_dataWystawienia , dok_dataOtrzymania ,Klient,dok_wartoscUslugiN [Usługi Netto],dok_wartoscUslugiB [Usługi Brutto],dok_wartoscTowaryN [Towary Netto],dok_wartoscTowaryB [Towary Brutto],[dok_wartoscNetto] [Razem Netto],[dok_wartoscBrutto] [Razem Brutto],dok_wartoscKosztN Koszt
, (select case when GTU_00 = 1 then 'GTU_00; ' else '' end 
	+case when GTU_01 = 1 then 'GTU_01; ' else '' end 
	+case when GTU_02 = 1 then 'GTU_02; ' else '' end 
	+case when GTU_03 = 1 then 'GTU_03; ' else '' end 
	+case when GTU_04 = 1 then 'GTU_04; ' else '' end 
	+case when GTU_05 = 1 then 'GTU_05; ' else '' end 
	+case when GTU_06 = 1 then 'GTU_06; ' else '' end 
	+case when GTU_07 = 1 then 'GTU_07; ' else '' end 
	+case when GTU_08 = 1 then 'GTU_08; ' else '' end 
	+case when GTU_09 = 1 then 'GTU_09; ' else '' end 
	+case when GTU_10 = 1 then 'GTU_10; ' else '' end 
	+case when GTU_11 = 1 then 'GTU_11; ' else '' end 
	+case when GTU_12 = 1 then 'GTU_12; ' else '' end 
	+case when GTU_13 = 1 then 'GTU_13; ' else '' end 
	+case when GTU_13 = 1 then 'GTU_13; ' else '' end  
	
	+case when SW = 1 then 'SW; ' else '' end
	+case when EE = 1 then 'EE; ' else '' end
	+case when TP = 1 then 'TP; ' else '' end
	+case when TT_WNT = 1 then 'TT_WNT; ' else '' end
	+case when TT_D = 1 then 'TT_D; ' else '' end
	+case when MR_T = 1 then 'MR_T; ' else '' end 
	+case when MR_UZ = 1 then 'MR_UZ; ' else '' end 
	+case when I_42 = 1 then 'I_42; ' else '' end 
	+case when I_63 = 1 then 'I_63; ' else '' end 
	+case when B_SPV = 1 then 'B_SPV; ' else '' end 
	+case when B_SPV_DOSTAWA = 1 then 'B_SPV_DOSTAWA; ' else '' end 
	+case when B_MPV_PROWIZJA = 1 then 'B_MPV_PROWIZJA; ' else '' end 
	+case when MPP = 1 then 'MPP; ' else '' end  JPK_V7
 from nex_wyp_dokumenty left join nex_wyp_rejVatJpkGTU on dok_id=gtu_dokId left join nex_wyp_rejVatJpk on dok_id=jpk_dokId where dok_id={dok_id}) JPK_V7
,* from (select  kh_nazwa Klient   ,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna],kh_kod+' '+kh_miasto Miejscowosc,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica,kh_nazwa adr_nazwa,kh_nazwapelna adr_nazwapelna,kh_nip adr_nip,*from nex_wyp_dokumenty left join  nex_wyp__kontrahenci on kh_Id=dok_khid ) as faktury 

where dok_id={dok_id}".Replace("{dok_id}", id);
                }
                // The lines, materials and VAT queries are filled only in standalone mode. In
                // other modes the placeholder space makes their Fill fail, and the catch leaves
                // those grids empty.
                pozycje = "  ";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // The `dokp_Material` flag splits the document's rows in two. An empty or NULL
                    // flag is a normal line, and 'M' is a material. A missing VAT id is joined as
                    // 1000.
                    pozycje = "select dokp_idOjca,  vat_symbol, dokp_id,dokp_dokid,case when dokp_rodzaj='J' then dokp_twid else tw_Id end tw_id,dokp_rodzaj,case when dokp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end tw_Nazwa,dokp_ilosc,dokp_cenaNetto,dokp_vat,dokp_cenaBrutto,dokp_rabat,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_mechanik,dokp_opisNasz,dokp_opisUkryty,case when dokp_rodzaj='J' then dokp_opis else tw_Opis end tw_Opis,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_kosztNetto,isnull(tw_jm,'szt.') jm ,wl.*  from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='' and dokp_dokid=" + id + " order by dokp_lp, dokp_rodzaj,tw_Symbol";

                    // Apart from the `'M'` filter, this text is the same as `pozycje`, so both
                    // grids get the same column set. A column added to one query should be added
                    // to the other to keep the two table layouts in step.
                    material= "select dokp_idOjca, vat_symbol, dokp_id,dokp_dokid,case when dokp_rodzaj='J' then dokp_twid else tw_Id end tw_id,dokp_rodzaj,case when dokp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end tw_Nazwa,dokp_ilosc,dokp_cenaNetto,dokp_vat,dokp_cenaBrutto,dokp_rabat,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_mechanik,dokp_opisNasz,dokp_opisUkryty,case when dokp_rodzaj='J' then dokp_opis else tw_Opis end tw_Opis,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_kosztNetto,isnull(tw_jm,'szt.') jm ,wl.*  from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='M' and dokp_dokid=" + id + " order by dokp_lp, dokp_rodzaj,tw_Symbol";
                }
                // Outside the mode below, the VAT query stays this placeholder and
                // `saldoVatKasowa` keeps its initial empty value. Whichever of the two is picked
                // at the VAT step, it fails there and the VAT grid is not filled.
                saldoVat = "  ";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // The VAT summary has one row per rate, plus a "Razem" row with sort key 9999
                    // so it comes last. Its VAT is gross minus net, not the sum of the per-rate
                    // VAT. "5000" is only a placeholder, replaced here by the document id.
                    saldoVat = "select vat_id kolejnosc,vat_nazwa[wg stawki vat],rvat_netto netto,rvat_vat vat ,rvat_brutto brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = 5000\r\nunion all\r\nselect max(9999)kolejnosc,'Razem:'[wg stawki vat],sum(rvat_netto) netto,sum(rvat_brutto)-sum(rvat_netto) vat ,sum(rvat_brutto) brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = 5000\r\norder by kolejnosc".Replace("5000", id);
                    // This text replaces `saldoVat` when the header's `dok_odNetto` is True.
                    // Worked totals row: a 23% rate with net 100.00, VAT 23.00 and gross 123.00,
                    // plus an 8% rate with net 50.00, VAT 4.00 and gross 54.00, give 'Razem:' with
                    // net 150.00, gross 177.00, and VAT 177.00 − 150.00 = 27.00.
                    saldoVatKasowa = "select vat_id kolejnosc,vat_nazwa[wg stawki vat],rvat_netto netto,rvat_vat vat ,rvat_brutto brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = 5000\r\nunion all\r\nselect max(9999)kolejnosc,'Razem:'[wg stawki vat],sum(rvat_netto) netto,sum(rvat_brutto)-sum(rvat_netto) vat ,sum(rvat_brutto) brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = 5000\r\norder by kolejnosc".Replace("5000", id);
                }

            }

            else if (rodzajWydruku == "Rozliczenie")
            {
                // As with the other templates held in controls, `rNaglowekRozliczenie.Text` must
                // end where " where ro_id=" can follow. Only the header is queried for
                // settlements; the other grids get no query and stay unfilled.
                naglowek = rNaglowekRozliczenie.Text + " where ro_id=" + id;

            }
            else if (rodzajWydruku == "Historia napraw")
            {
                // When any combined order and line row exists, `czyGrupujGTPrint` switches to the
                // grouping template. Three fixed license NIPs always turn grouping off.
                Boolean czyGrupujGTPrint = false;
                try
                {
                    // The query has no condition on `id`, so the choice depends on the whole
                    // database, not on the vehicle being printed. A failure, for example when
                    // these tables do not exist, jumps to the catch before the license check and
                    // leaves grouping off.
                    SqlDataAdapter daCzyScal = new SqlDataAdapter("select  *  from nex_zl__zlecenia inner join nex_zl_pozycje on zl_id=zlp_zlid left join tw__towar on zlp_twid=tw_id "+
" left join nex_zl_mechanik on zlp_mechanik=zlm_id    " 
                                                  , polacz); 
                    DataTable dtabela = new DataTable();
                    daCzyScal.Fill(dtabela);
                    if (dtabela.Rows.Count>0)
                    {
                        // A single row is enough; the row count is not used for anything else.
                        czyGrupujGTPrint = true;
                    }
                    if (Properties.Settings.Default.SubiektNIP == "8522599709" || Properties.Settings.Default.SubiektNIP == "8521098655" || Properties.Settings.Default.SubiektNIP == "9550004752")
                    { czyGrupujGTPrint = false; }
                }
                catch { }
                // `<zls_id>` in the template text is the vehicle id.
                naglowek = rHistoriaNaprawGT.Text.Replace("<zls_id>", id);
                // Each later check overwrites `naglowek`. The grouping template is therefore used
                // only when neither of the two mode-specific templates below applies.
                if (czyGrupujGTPrint == true) { naglowek = rHistoriaNaprawGTPlus.Text.Replace("<zls_id>", id); }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // This template text must use the same `<zls_id>` placeholder, since the same
                    // Replace fills it.
                    naglowek = rHistoriaNaprawNEXO.Text.Replace("<zls_id>", id);
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    naglowek = rHistoriaNaprawAcomNEX.Text.Replace("<zls_id>", id);

                    // The serial-number check box is shown only in this mode, so grouping by VIN
                    // never applies to the other templates.
                    chNrSeryjny.Visible = true;
                    if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    {
                        chNrSeryjny.Text = "scalaj po Nr seryjnym";
                    }
                    // The box starts from the saved setting and is read straight away, so the
                    // saved value decides whether this load groups by VIN.
                    chNrSeryjny.Checked = Properties.Settings.Default.oknoDrukujHistoriaPoNrVin;
                    // When grouping by serial number or VIN is on, the vehicle id is replaced by a
                    // subquery. It returns every vehicle with the same non-empty VIN, so their
                    // whole history prints together.
                    if (chNrSeryjny.Checked == true)
                    {
                        // The order of the two Replace calls matters. The first inserts a subquery
                        // that itself contains `<zls_id>`, and the second fills both spots. For id
                        // 57 the inner part becomes `where poj_id= 57 and poj_vin<>''`. When
                        // vehicle 57 has an empty VIN, that inner SELECT returns no row, the outer
                        // comparison is with NULL, and no vehicle matches.
                        naglowek = rHistoriaNaprawAcomNEX.Text.Replace("<zls_id>", "select poj_id from nex_wyp_pojazdy where poj_vin = (select poj_vin from nex_wyp_pojazdy where poj_id= <zls_id> and poj_vin<>'')").Replace("<zls_id>", id);
                    }
                    
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // This overrides every template chosen above, so with this setting the history
                    // header is only the `NIP` row.
                    naglowek = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }
                // The `_Mechanik_` placeholder becomes the column label that fits the chosen
                // industry.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    // The label replacement runs after every template choice, so whichever
                    // template won gets the label. A template without `_Mechanik_` is left
                    // unchanged.
                    naglowek = naglowek.Replace("_Mechanik_", "Serwisant");
                }
                else
                {
                    naglowek = naglowek.Replace("_Mechanik_", "Mechanik");
                }
                // For repair history, the lines grid holds the vehicle's own row from
                // `nex_wyp_pojazdy`, not order lines.
                pozycje = "Select * from [nex_wyp_pojazdy] where poj_id=" + id;
            }
            else if (rodzajWydruku.Contains("Tabela"))
            {
                // The table print runs no query. The HTML is built from the rows `dgvNaglowek`
                // already holds when the form loads. `naglowek` stays empty here, so the header
                // Fill below fails and the grid keeps those rows.
                btCsv.Visible = true;
                dgvNaglowek.Refresh();
                StringBuilder sb = new StringBuilder();
                // The head defines the style classes that the table below refers to, such as
                // `txt8`, `txt9`, `naglowekT`, `zawartoscT` and `ad5`. The page rule sets A4 paper
                // with 1 cm margins, and the window caption becomes the document title.
                sb.AppendLine("<HTML><HEAD><META content=\"text/html; charset=unicode\" http-equiv=Content-Type><TITLE>" + this.Text + "</TITLE><STYLE TYPE=\"text/css\"><!--\t@page { size: 21cm 29.7cm; margin: 1cm }\tP { margin-bottom: 0.21cm }\tA:link { color: #000080; so-language: zxx; text-decoration: underline }\tA:visited { color: #800000; so-language: zxx; text-decoration: underline }.fc0 { COLOR:000000;FONT-SIZE:9PT;FONT-FAMILY:Times New Roman;FONT-WEIGHT:NORMAL;}.fc1 { COLOR:000000;FONT-SIZE:8PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.fc2 { COLOR:000000;FONT-SIZE:9PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.fc3 { COLOR:000000;FONT-SIZE:13PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.fc4 { COLOR:000000;FONT-SIZE:7PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.txt9 { COLOR:000000;FONT-SIZE:9PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.txt8 { COLOR:000000;FONT-SIZE:8PT;FONT-FAMILY:Arial;FONT-WEIGHT:NORMAL;}.ad0 {border-color:000000;border-style:none;border-bottom-width:0PX;border-left-width:0PX;border-top-width:0PX;border-right-width:0PX;}.ad1 {border-color:000000;border-style:none;border-bottom-width:0PX;border-left-width:0PX;border-top-style:solid;border-top-width:1PX;border-right-width:0PX;}.ad2 {border-color:000000;border-style:none;border-bottom-width:0PX;border-left-width:0PX;border-top-style:solid;border-top-width:1PX;border-right-width:0PX;}.ad3 {border-color:000000;border-style:none;border-bottom-width:0PX;border-left-style:solid;border-left-width:1PX;border-top-width:0PX;border-right-width:0PX;}.ad4 {border-color:000000;border-style:none;border-bottom-width:0PX;border-left-style:solid;border-left-width:1PX;border-top-width:0PX;border-right-width:0PX;}.ad5 {border-color:000000;border-style:none;border-bottom-style:solid;border-bottom-width:1PX;border-left-style:solid;border-left-width:1PX;border-top-style:solid;border-top-width:1PX;border-right-style:solid;border-right-width:1PX;}.zawartoscT {border-color:000000;border-style:none;border-bottom-style:solid;border-bottom-width:1PX;border-left-style:solid;border-left-width:1PX;border-top-style:solid;border-top-width:0PX;border-right-style:solid;border-right-width:0PX;}.naglowekT {background-color:f8f8f8;border-color:000000;border-style:none;border-bottom-style:solid;border-bottom-width:1PX;border-left-style:solid;border-left-width:1PX;border-top-style:solid;border-top-width:0PX;border-right-style:solid;border-right-width:0PX;}--></STYLE></HEAD><BODY LANG=\"pl-PL\" LINK=\"#000080\" VLINK=\"#800000\" DIR=\"LTR\">");

                sb.AppendLine("<table BORDER=0 BORDERCOLOR=\"#000000\" CELLPADDING=4 CELLSPACING=0 class =\"ad5\" >");
                sb.AppendLine("  <THEAD><TR VALIGN=TOP> ");
                // An `LP` header cell is written only when the grid shows row headers. It matches
                // the row-number cell that each body row gets under the same condition.
                if (dgvNaglowek.RowHeadersVisible)
                {
                    sb.AppendLine(" <td  class=\"naglowekT\" ><P  class = \"txt9\">LP</P></td>");
                }
                // Columns are walked in collection order, not on-screen display order, and hidden
                // ones are skipped. A column the user dragged elsewhere therefore keeps its
                // original position in the HTML.
                foreach (DataGridViewColumn dgvc in dgvNaglowek.Columns)
                {
                    if (dgvc.Visible == true)
                    {
                        // Only a TopRight header alignment gives a right-aligned header cell. Any
                        // other alignment, including MiddleRight, prints left-aligned.
                        if (dgvc.HeaderCell.Style.Alignment == DataGridViewContentAlignment.TopRight)
                        {
                            sb.AppendLine("    <td  class=\"naglowekT\" ><P  ALIGN=RIGHT  class = \"txt9\">" + dgvc.HeaderText.Replace("\r\n", "<br>") + "</P></td>");
                        }
                        else
                        {
                            sb.AppendLine("    <td  class=\"naglowekT\" ><P  class = \"txt9\">" + dgvc.HeaderText.Replace("\r\n", "<br>") + "</P></td>");
                        }
                    }
                }
                sb.AppendLine("  </tr></THEAD>");
                foreach (DataGridViewRow dgvR in dgvNaglowek.Rows)
                {
                    // `page-break-inside:avoid` asks the print layout to keep each row on a single
                    // page.
                    sb.AppendLine("  <tr style=\"page-break-inside:avoid\">");
                    if (dgvNaglowek.RowHeadersVisible)
                    {
                        // The row number is the grid index plus one, so index 0 prints 1. The cell
                        // takes the grid row's height in pixels.
                        sb.AppendLine("    <td valign=\"Top\" Height=\"" + dgvR.Height + "px\" width=\" 1px\"  class=\"zawartoscT\"><P ALIGN=RIGHT class = \"txt8\" >" + (dgvR.Index + 1) + "</P></td>");
                    }

                    // Body cells repeat the `Visible` check used for the header cells, so each
                    // body row lines up with the header columns.
                    foreach (DataGridViewCell dgvC in dgvR.Cells)
                    {
                        if (dgvC.Visible == true)
                        {

                            String zawartoscTabeli = "";
                            // Blank cells get a white dash, so the cell keeps its height and
                            // borders.
                            if (dgvC.FormattedValue.ToString().Replace(" ", "") == "")
                            {
                                zawartoscTabeli = "<FONT color=#ffffff>-</FONT>";
                            }
                            else
                            {
                                // Line breaks inside a value become `<br>`. The rest of the text,
                                // including any `<br>` a query already produced, goes into the
                                // cell as it is.
                                zawartoscTabeli = dgvC.FormattedValue.ToString().Replace("\r\n", "<br>");
                            }

                            String align = "";
                            // Under a culture with ',' as the decimal separator, "1 234.50 zł"
                            // becomes "1234,50", parses, and is right-aligned. A date such as
                            // "2024.03.01" becomes "2024,03,01", fails to parse, and stays
                            // left-aligned.
                            try
                            {
                                // A cell that parses as a decimal is right-aligned. Before
                                // parsing, " zł" and spaces are stripped and '.' is turned into
                                // ','.
                                Convert.ToDecimal(dgvC.FormattedValue.ToString().Replace(" zł", "").Replace(" ", "").Replace(".", ","));
                                align = " ALIGN=RIGHT";
                            }
                            catch
                            {
                                align = " ALIGN=left";
                            }

                            // Boolean cell text becomes [-] or [v]. This replaces the substrings
                            // "False" and "True" anywhere in the cell text.
                            sb.AppendLine("    <td valign=\"Top\" Height=\"" + dgvC.Size.Height + "px\" width=\"" + dgvC.Size.Width + "px\"  class=\"zawartoscT\"><P" + align + " class = \"txt8\" >" + zawartoscTabeli.Replace("False", "[-]").Replace("True", "[v]") + "</P></td>");
                        }
                    }
                    sb.AppendLine("  </tr>");
                }
                sb.AppendLine("</table>");
                // The closing tags must be written exactly like this, because the footer Replace
                // below looks for the exact text "</BODY></HTML>".
                sb.AppendLine("</BODY></HTML>");
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // Both branches put `nadTabela` before </HEAD> and replace the closing tags
                    // with the footer, where {licencja} is filled with the license NIP.
                    webBrowser1.DocumentText = sb.ToString().Replace("</HEAD>", nadTabela+"</HEAD>").Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP));
                }
                else
                {
                    webBrowser1.DocumentText = sb.ToString().Replace("</HEAD>", nadTabela + "</HEAD>").Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP));
                }
            }
            else if (rodzajWydruku == "Terminarz" && AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                // This calendar header exists only in this mode; elsewhere `naglowek` stays empty
                // and the header is not filled. `zl_idpo` is 0 when the entry has no linked order,
                // because the order is left-joined.
                naglowek = "select  *,kh_nazwa adr_nazwa,kh_telefon adr_telefon,kh_nip adr_nip, isnull(zl_id,0) zl_idpo,  kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica \r\n  from nex_wyp_SerKalendarz left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid   where zlk_id=" + id;
            }

            // From here on, each step runs in its own try, so one failing query does not stop the
            // next steps.
            try
            {
                SqlDataAdapter da;
                da = new SqlDataAdapter(naglowek, polacz);
                DataTable dtabela = new DataTable();
                // The DataSource is set only after Fill returns, so a failing header query leaves
                // the grid with whatever it held before. Every later step that reads
                // `dgvNaglowek.Rows[0]` depends on this row.
                da.Fill(dtabela);
                dgvNaglowek.DataSource = dtabela;
                // A header with no rows makes every lookup below throw, so `email` and
                // `nrDokumentu` keep their earlier values. A column that exists but holds NULL
                // does not throw: its value's ToString gives an empty string, and that empty
                // string overwrites an earlier address.
                try
                {
                    // Each lookup overwrites the one before it. The last column that exists and is
                    // non-null wins. The order kh, dok, zl, rez, zlo, rezm sets that priority.
                    email = dgvNaglowek.Rows[0].Cells["kh_email"].Value.ToString();
                } catch { }
                try
                {
                    email = dgvNaglowek.Rows[0].Cells["dok_email"].Value.ToString();
                }
                catch { }
                try
                {
                    email = dgvNaglowek.Rows[0].Cells["zl_email"].Value.ToString();
                }
                catch { }
                try
                {
                    email = dgvNaglowek.Rows[0].Cells["rez_email"].Value.ToString();
                }
                catch { }
                try
                {
                    email = dgvNaglowek.Rows[0].Cells["zlo_email"].Value.ToString(); 
                }
                catch { }
                try
                {
                    email = dgvNaglowek.Rows[0].Cells["rezm_email"].Value.ToString();
                }
                catch { }
                // The document number follows the same rule as the email: the later column among
                // `dok`, `zl`, `rez`, `zlo` and `rezm` wins. For example, a header with both
                // `zl_nrpelny` and `rez_nrpelny` ends with the booking number.
                try
                {
                    nrDokumentu = dgvNaglowek.Rows[0].Cells["dok_nrpelny"].Value.ToString();
                } catch { }
                try
                {
                    nrDokumentu = dgvNaglowek.Rows[0].Cells["zl_nrpelny"].Value.ToString();
                }
                catch { }
                try
                {
                    nrDokumentu = dgvNaglowek.Rows[0].Cells["rez_nrpelny"].Value.ToString();
                }
                catch { }
                try
                {
                    nrDokumentu = dgvNaglowek.Rows[0].Cells["zlo_nrpelny"].Value.ToString(); 
                }
                catch { }
                try
                {
                    nrDokumentu = dgvNaglowek.Rows[0].Cells["rezm_nrpelny"].Value.ToString();
                }
                catch { }
                try
                {
                    String nazwaDysponenta = "";
                    foreach (DataGridViewColumn dgvc in dgvNaglowek.Columns)
                    {
                        // The first column whose name contains "_nrroz" holds the branch symbol.
                        // Its header lines and city are written into the user settings and saved,
                        // so they remain after this print.
                        if (dgvc.Name.Contains("_nrroz"))
                        {
                            // A NULL branch symbol gives an empty string, which skips the lookup
                            // below and leaves the saved header settings as they were.
                            nazwaDysponenta = dgvNaglowek.Rows[0].Cells[dgvc.Index].Value.ToString();
                            break;
                        }
                    }
                    if (nazwaDysponenta != "")
                    {
                        SqlDataAdapter daDysponent = new SqlDataAdapter("select *  from nex_wyp__sl_naglowki where nag_oddzialSymbol = @oddzial", polacz);
                        daDysponent.SelectCommand.Parameters.AddWithValue("@oddzial", nazwaDysponenta);
                        DataTable dtDysponent = new DataTable();
                        daDysponent.Fill(dtDysponent);
                        if (dtDysponent.Rows.Count > 0)
                        {
                            // Only the first matching row is used when several rows share one
                            // branch symbol. With no match, the settings stay unchanged.
                            Properties.Settings.Default.ProgramPodmiotNaglowek1 = dtDysponent.Rows[0]["nag_naglowek1"].ToString();
                            Properties.Settings.Default.ProgramPodmiotNaglowek2 = dtDysponent.Rows[0]["nag_naglowek2"].ToString();
                            Properties.Settings.Default.ProgramPodmiotMiasto = dtDysponent.Rows[0]["nag_miejsce"].ToString();
                            Properties.Settings.Default.Save();
                        }
                    }
                }
                catch { }
            }
            catch { }
            try
            {
                // The footer and RODO texts are read by position inside each us_id range, not by
                // id. A range with fewer rows throws an exception and skips the remaining
                // assignments.
                SqlDataAdapter daStopka = new SqlDataAdapter("SELECT *  FROM [nex_wyp_ustawienia] where us_id between 30 and 39 order by us_id", polacz);
                DataTable dtStopka = new DataTable();
                daStopka.Fill(dtStopka);
                // Rows are taken by position after sorting by `us_id`. If ids 30, 32 and 33 exist,
                // `Rows[1]` is id 32, so one missing id shifts every later text by one.
                stopkaZleceniaRodo = dtStopka.Rows[0]["us_wartosc1"].ToString();
                stopkaRezerwacjeRodo = dtStopka.Rows[1]["us_wartosc1"].ToString();
                stopkaDokumentyRodo = dtStopka.Rows[2]["us_wartosc1"].ToString();
                SqlDataAdapter daStopka2 = new SqlDataAdapter("SELECT *  FROM [nex_wyp_ustawienia] where us_id between 40 and 49 order by us_id", polacz);
                dtStopka = new DataTable();
                daStopka2.Fill(dtStopka);
                stopkaZlecenia = dtStopka.Rows[0]["us_wartosc1"].ToString();
                stopkaRezerwacje = dtStopka.Rows[1]["us_wartosc1"].ToString();
                stopkaDokumenty = dtStopka.Rows[2]["us_wartosc1"].ToString();
                SqlDataAdapter daStopka3 = new SqlDataAdapter("SELECT *  FROM [nex_wyp_ustawienia] where us_id between 10 and 19 order by us_id", polacz);
                dtStopka = new DataTable();
                daStopka3.Fill(dtStopka);
                // This range needs six rows. When a short range here throws, the footer texts
                // above are already assigned.
                rodoAdministrator = dtStopka.Rows[0]["us_wartosc1"].ToString();
                rodoInspektor = dtStopka.Rows[1]["us_wartosc1"].ToString();
                rodoOdbiorcy = dtStopka.Rows[2]["us_wartosc1"].ToString();
                rodoZrodloPozyskania = dtStopka.Rows[3]["us_wartosc1"].ToString();
                rodoPrawoDostepu = dtStopka.Rows[4]["us_wartosc1"].ToString();
                rodoCofniecieZgody = dtStopka.Rows[5]["us_wartosc1"].ToString();
            }
            catch { }

            try
            {
                SqlDataAdapter da2;

                // For kinds that never set `pozycje`, the empty text makes Fill throw. The grid
                // keeps its old source and none of the layout calls run.
                da2 = new SqlDataAdapter(pozycje, polacz);
                DataTable dtabela2 = new DataTable();
                da2.Fill(dtabela2);
                dgvPozycje.DataSource = dtabela2;

                // All template layouts are prepared up front, so switching templates later needs
                // no new query.
                tabelaTowaryStandard(false, false);
                tabelaTowaryStandardBezSymbolu(false, false);
                tabelaTowaryStandardBezRabatu(false, false);
                // These four calls run in sequence inside the same try, so one that throws skips
                // the ones after it. The tyre layout is prepared for every print kind, not only
                // tyre deposits.
                tabelaOponyStandard();
            }
            catch
            { }


            try
            {
                
                SqlDataAdapter da2;
                // Only service orders and documents in standalone mode set `material`. For the
                // others the empty text fails and the three materials layouts are skipped.
                da2 = new SqlDataAdapter(material, polacz);
                DataTable dtabela2 = new DataTable();
                da2.Fill(dtabela2);
                dgvMaterialy.DataSource = dtabela2;
                tabelaMaterialyStandard(false, false);
                tabelaMaterialyStandardBezSymbolu(false, false);
                tabelaMaterialyStandardBezRabatu(false, false);
            }
            catch
            { }

            try
            {
                SqlDataAdapter daTabelaW;
                // The custom-table list is read in full on every load, with no filter by print
                // kind.
                daTabelaW = new SqlDataAdapter("select * from nex_wyp__sl_wzorceWydrukowTabele", polacz);
                // `tabeleWlasneDt` is replaced before Fill, so after a failing query it holds an
                // empty table rather than the previous one.
                tabeleWlasneDt = new DataTable();
                daTabelaW.Fill(tabeleWlasneDt);
            }
            catch { }


        try
        {
                SqlDataAdapter da3;
                // Each extra table follows the same steps: fill the grid, mark every width as 104,
                // apply kind-specific widths and formats, then build the HTML only when rows
                // exist.
                da3 = new SqlDataAdapter(dodatkowa1, polacz);
                DataTable dtabela3 = new DataTable();
                da3.Fill(dtabela3);
                dgvDodatkowa1.DataSource = dtabela3;
                
                // Every column is first set to width 104. When the HTML is built, the width "104"
                // is rewritten to "4" percent, so only columns given an explicit width keep their
                // own percentage.
                foreach (DataGridViewColumn dgvc in dgvDodatkowa1.Columns)
                { dgvc.Width = 104; }
                
                if (rodzajWydruku == "Wypłata pracownik" || rodzajWydruku == "Wypłata pracownik godziny" || rodzajWydruku == "Wypłata pracownik podsumowanie")
                {
                    try
                    {
                        // The payroll summary has the columns `Opis` and `wartość` from its table
                        // variable. Neither width is 104, so they print as 60% and 40%. `c2` shows
                        // amounts as currency with two decimals in the current culture.
                        dgvDodatkowa1.Columns["Opis"].Width = 60;
                        dgvDodatkowa1.Columns["wartość"].Width = 40;
                        dgvDodatkowa1.Columns["wartość"].DefaultCellStyle.Format = "c2";
                    }
                    catch { }
                }

                if (rodzajWydruku == "Rezerwacja" || rodzajWydruku == "Umowa najmu" || rodzajWydruku == "Użyczenie - zastępcze")
                {
                    try
                    {
                        dgvDodatkowa1.Columns["Lp"].DefaultCellStyle.Format = "n0";
                        // In the HTML, these widths act as percentages: 3 + 57 + 40 equals 100,
                        // and any columns left at 104 add 4% each.
                        dgvDodatkowa1.Columns["Lp"].Width = 3;
                        // Columns 1 and 2 are set by position because their headers differ by
                        // industry. With the five columns of this query, the widths add up to 3 +
                        // 57 + 40 + 4 + 4 = 108%.
                        dgvDodatkowa1.Columns[1].Width = 57;
                        dgvDodatkowa1.Columns[2].Width = 40;
                        // `n0` shows `Czas` with no decimals, and `n3` shows `Ilość` with three.
                        dgvDodatkowa1.Columns["Czas"].DefaultCellStyle.Format = "n0";
                        dgvDodatkowa1.Columns["Ilość"].DefaultCellStyle.Format = "n3";
                    }
                    catch { }
                }

                // With no rows, the HTML field is not rebuilt here and keeps whatever it held
                // before this load.
                if (dgvDodatkowa1.Rows.Count > 0)
                {
                    dgvDodatkowa1.Refresh();
                    tabelaDodatkowaHTML1 = new StringBuilder();
                    tabelaDodatkowaHTML1.AppendLine("<table TABLE borderColor=#666666 cellSpacing=0 cellPadding=4 width=\"100%\" style=\"border:1px solid black;border-collapse:collapse;\">");
                    tabelaDodatkowaHTML1.AppendLine("<THEAD><tr>");
                    foreach (DataGridViewColumn dgvc in dgvDodatkowa1.Columns)
                    {
                        if (dgvc.Visible == true)
                        {
                            // The width's text "104" is changed to "4". Any other width is used as
                            // is.
                            tabelaDodatkowaHTML1.AppendLine("<td  bgColor=#e6e6e6  width=\"" + dgvc.Width.ToString().Replace("104", "4") + "%\" style=\"border:1px solid black; \" ><P><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2 >" + dgvc.HeaderText + "</P></td>");
                        }
                    }
                    tabelaDodatkowaHTML1.AppendLine("  </tr>");
                    tabelaDodatkowaHTML1.AppendLine("</THEAD>");
                    foreach (DataGridViewRow dgvR in dgvDodatkowa1.Rows)
                    {
                        tabelaDodatkowaHTML1.AppendLine("<tr style=\"page-break-inside:avoid\">");

                        foreach (DataGridViewCell dgvC in dgvR.Cells)
                        {
                            if (dgvC.Visible == true)
                            {
                                String zawartoscTabeli = "";
                                if (dgvC.FormattedValue.ToString().Replace(" ", "") == "")
                                {
                                    zawartoscTabeli = "<FONT color=#ffffff>-</FONT>";
                                }
                                else
                                {
                                    zawartoscTabeli = dgvC.FormattedValue.ToString().Replace("\r\n", "<br>");
                                }

                                String align = "";
                                try
                                {
                                    Convert.ToDecimal(dgvC.FormattedValue.ToString().Replace(" zł", "").Replace(" ", "").Replace(".", ","));
                                    align = " ALIGN=RIGHT";
                                }
                                catch
                                {
                                    align = " ALIGN=left";
                                }

                                // Body cells carry only a pixel height. Their widths come from the
                                // header cells' percentages.
                                tabelaDodatkowaHTML1.AppendLine("    <td valign=\"Top\" Height=\"" + dgvC.Size.Height + "px\" style=\"border:1px solid black;\"><P" + align + "><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2>" + zawartoscTabeli + "</P></FONT></FONT></td>");
                            }
                        }
                        tabelaDodatkowaHTML1.AppendLine("  </tr>");
                    }
                    tabelaDodatkowaHTML1.AppendLine("</table>");
                }
            }
            catch
            { }


            try
            {
                SqlDataAdapter da4;
                da4 = new SqlDataAdapter(dodatkowa2, polacz);
                DataTable dtabela4 = new DataTable();
                da4.Fill(dtabela4);
                dgvDodatkowa2.DataSource = dtabela4;
                foreach (DataGridViewColumn dgvc in dgvDodatkowa2.Columns)
                { dgvc.Width = 104; }
                
                if (rodzajWydruku == "Wypłata pracownik" || rodzajWydruku == "Wypłata pracownik godziny" || rodzajWydruku == "Wypłata pracownik podsumowanie")
                {
                    try
                    {
                        // The formats are set by column position, to match the SELECT order of the
                        // payroll time-sheet query. Index 10, the absence column, is left
                        // unformatted.
                        dgvDodatkowa2.Columns[1].DefaultCellStyle.Format = "n2";
                        dgvDodatkowa2.Columns[2].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[3].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[4].DefaultCellStyle.Format = "n2";
                        dgvDodatkowa2.Columns[5].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[6].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[7].DefaultCellStyle.Format = "n2";
                        dgvDodatkowa2.Columns[8].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[9].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[11].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa2.Columns[12].DefaultCellStyle.Format = "c2";

                    }
                    catch { }
                }
                if (rodzajWydruku == "Rezerwacja" || rodzajWydruku == "Umowa najmu" || rodzajWydruku == "Użyczenie - zastępcze")
                {
                    try
                    {
                        dgvDodatkowa2.Columns["Lp"].DefaultCellStyle.Format = "n0";
                        dgvDodatkowa2.Columns["Lp"].Width = 3;
                        // The booking price query has seven columns. The first three take 3 + 42 +
                        // 40, and `Cena brutto`, `Czas`, `Ilość` and `Wartość brutto` take 4%
                        // each, giving 101% in total.
                        dgvDodatkowa2.Columns[1].Width = 42;
                        dgvDodatkowa2.Columns[2].Width = 40;
                        // Price and value use `n2`, a plain number with two decimals, not the
                        // currency format used in the payroll tables.
                        dgvDodatkowa2.Columns["Cena brutto"].DefaultCellStyle.Format = "n2";
                        dgvDodatkowa2.Columns["Wartość brutto"].DefaultCellStyle.Format =  "n2";
                        dgvDodatkowa2.Columns["Czas"].DefaultCellStyle.Format = "n0";
                        dgvDodatkowa2.Columns["Ilość"].DefaultCellStyle.Format = "n3";
                    }
                    catch { }
                }

                if (dgvDodatkowa2.Rows.Count > 0)
                {
                    dgvDodatkowa2.Refresh();
                    // A new builder replaces the old one only when there are rows; otherwise
                    // `tabelaDodatkowaHTML2` keeps its earlier content.
                    tabelaDodatkowaHTML2 = new StringBuilder();
                    tabelaDodatkowaHTML2.AppendLine("<table TABLE borderColor=#666666 cellSpacing=0 cellPadding=4 width=\"100%\" style=\"border:1px solid black;border-collapse:collapse;\">");
                    tabelaDodatkowaHTML2.AppendLine("<THEAD><tr>");
                    foreach (DataGridViewColumn dgvc in dgvDodatkowa2.Columns)
                    {
                        if (dgvc.Visible == true)
                        {
                            tabelaDodatkowaHTML2.AppendLine("<td  bgColor=#e6e6e6 width=\"" + dgvc.Width.ToString().Replace("104", "4") + "%\" style=\"border:1px solid black; \" ><P><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2 >" + dgvc.HeaderText + "</P></td>");
                        }
                    }
                    tabelaDodatkowaHTML2.AppendLine("  </tr></THEAD>");
                    foreach (DataGridViewRow dgvR in dgvDodatkowa2.Rows)
                    {
                        tabelaDodatkowaHTML2.AppendLine("  <tr style=\"page-break-inside:avoid\">");

                        foreach (DataGridViewCell dgvC in dgvR.Cells)
                        {
                            if (dgvC.Visible == true)
                            {
                                String zawartoscTabeli = "";
                                if (dgvC.FormattedValue.ToString().Replace(" ", "") == "")
                                {
                                    zawartoscTabeli = "<FONT color=#ffffff>-</FONT>";
                                }
                                else
                                {
                                    zawartoscTabeli = dgvC.FormattedValue.ToString().Replace("\r\n", "<br>");
                                }


                                String align = "";
                                try
                                {
                                    Convert.ToDecimal(dgvC.FormattedValue.ToString().Replace(" zł", "").Replace(" ", "").Replace(".", ","));
                                    align = " ALIGN=RIGHT";
                                }
                                catch
                                {
                                    align = " ALIGN=left";
                                }


                                tabelaDodatkowaHTML2.AppendLine("    <td valign=\"Top\" Height=\"" + dgvC.Size.Height + "px\" style=\"border:1px solid black;\"><P" + align + "><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2>" + zawartoscTabeli + "</P></FONT></FONT></td>");
                            }
                        }
                        tabelaDodatkowaHTML2.AppendLine("  </tr>");
                    }
                    tabelaDodatkowaHTML2.AppendLine("</table>");
                }
            }
            catch
            { }

            try
            {
                SqlDataAdapter da5;
                da5 = new SqlDataAdapter(dodatkowa3, polacz);
                DataTable dtabela5 = new DataTable();
                da5.Fill(dtabela5);
                dgvDodatkowa3.DataSource = dtabela5;
                foreach (DataGridViewColumn dgvc in dgvDodatkowa3.Columns)
                { dgvc.Width = 104; }
                
                if (rodzajWydruku == "Wypłata pracownik" || rodzajWydruku == "Wypłata pracownik godziny" || rodzajWydruku == "Wypłata pracownik podsumowanie")
                {
                    try
                    {
                        // The piecework columns are Data, Akord, Opis, Ilość, Stawka and Suma.
                        // Indexes 3 to 5 give the quantity three decimals and the rate and sum a
                        // currency format. No widths are set, so every header prints as 4%.
                        dgvDodatkowa3.Columns[3].DefaultCellStyle.Format = "n3";
                        dgvDodatkowa3.Columns[4].DefaultCellStyle.Format = "c2";
                        dgvDodatkowa3.Columns[5].DefaultCellStyle.Format = "c2";
                    }
                    catch { }
                }

                if (dgvDodatkowa3.Rows.Count > 0)
                {
                    dgvDodatkowa3.Refresh();
                    tabelaDodatkowaHTML3 = new StringBuilder();
                    tabelaDodatkowaHTML3.AppendLine("<table TABLE borderColor=#666666 cellSpacing=0 cellPadding=4 width=\"100%\" style=\"border:1px solid black;border-collapse:collapse;\">");
                    tabelaDodatkowaHTML3.AppendLine("<THEAD><tr>");
                    foreach (DataGridViewColumn dgvc in dgvDodatkowa3.Columns)
                    {
                        if (dgvc.Visible == true)
                        {
                            tabelaDodatkowaHTML3.AppendLine("<td  bgColor=#e6e6e6  width=\"" + dgvc.Width.ToString().Replace("104","4") + "%\" style=\"border:1px solid black; \" ><P><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2 >" + dgvc.HeaderText + "</P></td>");
                        }
                    }
                    tabelaDodatkowaHTML3.AppendLine("</tr></THEAD>");
                    foreach (DataGridViewRow dgvR in dgvDodatkowa3.Rows)
                    {
                        tabelaDodatkowaHTML3.AppendLine("  <tr style=\"page-break-inside:avoid\">");

                        foreach (DataGridViewCell dgvC in dgvR.Cells)
                        {
                            if (dgvC.Visible == true)
                            {
                                String zawartoscTabeli = "";
                                if (dgvC.FormattedValue.ToString().Replace(" ", "") == "")
                                {
                                    zawartoscTabeli = "<FONT color=#ffffff>-</FONT>";
                                }
                                else
                                {
                                    zawartoscTabeli = dgvC.FormattedValue.ToString().Replace("\r\n", "<br>");
                                }

                                String align = "";
                                try
                                {
                                    Convert.ToDecimal(dgvC.FormattedValue.ToString().Replace(" zł", "").Replace(" ", "").Replace(".", ","));
                                    align = " ALIGN=RIGHT";
                                }
                                catch
                                {
                                    align = " ALIGN=left";
                                }

                                tabelaDodatkowaHTML3.AppendLine("    <td valign=\"Top\" Height=\"" + dgvC.Size.Height + "px\"  style=\"border:1px solid black;\"><P" + align + "><FONT face=\"Arial Narrow, sans-serif\"><FONT size=2>" + zawartoscTabeli + "</P></FONT></FONT></td>");
                            }
                        }
                        tabelaDodatkowaHTML3.AppendLine("  </tr>");
                    }
                    tabelaDodatkowaHTML3.AppendLine("</table>");
                }
            }
            catch
            { }
            try
            {
                SqlDataAdapter daCzasPracy;
                daCzasPracy = new SqlDataAdapter(czasPracyZapytanie, polacz);
                // `czasPracy` is replaced before Fill. For non-payroll kinds, whose query is
                // empty, it ends as an empty table with no columns rather than the previous load's
                // totals.
                czasPracy = new DataTable();
                daCzasPracy.Fill(czasPracy);
            }
            catch 
            { }
            // The `dok_odNetto` read comes first and sits inside this try. A header without that
            // column, which is every non-document kind, skips the VAT Fill and `tabelaTowaryVat`
            // altogether. A NULL flag gives an empty string and keeps `saldoVat`.
            try
            {
                // When the document flag `dok_odNetto` is "True", the second VAT query is used.
                // This happens before the Fill call.
                if (dgvNaglowek.Rows[0].Cells["dok_odNetto"].Value.ToString() == "True")
                {
                    saldoVat = saldoVatKasowa;
                }
                SqlDataAdapter da6;
                da6 = new SqlDataAdapter(saldoVat, polacz);
                DataTable dtabela6 = new DataTable();
                da6.Fill(dtabela6);
                dgvVat.DataSource = dtabela6;

                // The VAT table layout runs only after a successful Fill.
                tabelaTowaryVat();
            }
            catch
            { }

            // No try surrounds the template list, so a failure in this query ends the load with an
            // exception and nothing after it runs.
            SqlDataAdapter daWzorce;
            // Templates for this print type and industry are listed with the default template
            // first, then by name.
            daWzorce = new SqlDataAdapter("SELECT [rezw_id] id,[rezw_nazwa] nazwa FROM [nex_wyp__sl_wzorceWydrukow] where [rezw_rodzaj] =@rodzaj and rezw_przeznaczenie =@przeznaczenie order  by  rezw_domyslny desc, rezw_nazwa", polacz);
            // `?? ""` makes sure both parameters always carry a value; an empty kind or industry
            // simply matches no template.
            daWzorce.SelectCommand.Parameters.AddWithValue("@rodzaj", rodzajWydruku ?? "");
            daWzorce.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
            DataTable dtWzorce = new DataTable();
            // id jako tekst: wzorce z ustawień i z bazy wybiera się tekstem (SelectedValue = "...")
            dtWzorce.Columns.Add("id", typeof(string));
            // Fill writes each `rezw_id` into this existing text column instead of creating a
            // numeric one, and adds `nazwa` itself. An id of 12 is stored as "12".
            daWzorce.Fill(dtWzorce);
            cbWzorceWydrukow.ValueMember = "id";
            cbWzorceWydrukow.DisplayMember = "nazwa";
            // Binding the sorted table selects its first row, so the default template is shown
            // unless a later step changes it.
            cbWzorceWydrukow.DataSource = dtWzorce;

            try
            {

                // The timer runs while the message box is shown. The message box blocks until the
                // user dismisses it.
                timer1.Interval = 200;
                timer1.Enabled = true;
                // The message box blocks this method until it is closed. Nothing below, including
                // the template choice, happens before then.
                MessageBox.Show("Generuję wydruk");

                // A template passed in from outside takes priority over the saved user defaults.
                if (wzorzecLewa != "")
                {
                    // `wzorzecLewa` is compared as text with the `id` column. A value not in the
                    // list sets the selection to index -1, and the fallback after this block turns
                    // that into the first template.
                    cbWzorceWydrukow.SelectedValue=wzorzecLewa;
                }
                else
                {
                    try
                    {
                        // The per-kind defaults apply only when `programStandard` is false. In
                        // standard mode the list is also disabled at the end.
                        if (Properties.Settings.Default.programStandard == false)
                        {
                            if (rodzajWydruku == "Przechowalnia opon - klient")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecPrzechowalniaoponklient;

                            }
                            // Because of this `if`/`else` chain, the tyre label print reuses the
                            // tyre customer template setting. Production orders likewise reuse the
                            // optician template settings.
                            if (rodzajWydruku == "Przechowalnia opon - etykiety")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecPrzechowalniaoponklient;

                            }
                            else
                        if (rodzajWydruku == "Rezerwacja")
                            {
                                // Only exact kind names match this chain. Kinds such as 'Użyczenie
                                // - zastępcze' or the correction documents match none of them and
                                // keep the template already selected.
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecRezerwacja;

                            }
                            else
                        if (rodzajWydruku == "Rozliczenie")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecRozliczenie;

                            }
                            else
                    if (rodzajWydruku == "Sprzedaż - Faktura VAT")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecSprzedazFakturaVAT;

                            }
                            else
                         if (rodzajWydruku == "Sprzedaż - Faktura VAT do paragonu")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecSprzedazFakturaVATparagon;

                            }
                            else
                          if (rodzajWydruku == "Sprzedaż - Paragon")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecSprzedazParagon;

                            }
                            else
                         if (rodzajWydruku == "Sprzedaż - Sprzedaż inna")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecSprzedazSprzedazinna;

                            }
                            else
                         if (rodzajWydruku == "Magazyn - RW rozchód wewnętrzny")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecMagazynRW;

                            }
                            else
                        if (rodzajWydruku == "Magazyn - PW przychód wewnętrzny")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecMagazynPW;

                            }
                            else
                         if (rodzajWydruku == "Umowa najmu")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecUmowanajmu;

                            }
                            else
                     if (rodzajWydruku == "Zakup - Faktura VAT")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZakupFakturaVAT;

                            }
                            else
                      if (rodzajWydruku == "Zamówienia - Zamówienie do dostawcy")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZamowieniaZamowieniedodostawcy;

                            }
                            else
                    if (rodzajWydruku == "Zamówienia - Zamówienie od klienta")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZamowieniaZamowienieodklienta;

                            }
                            else
                      if (rodzajWydruku == "Zlecenie serwisowe - klient")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieserwisoweklient;


                            }
                            else
                     if (rodzajWydruku == "Zlecenie serwisowe - serwis")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieserwisoweserwis;

                            }
                            else
                     if (rodzajWydruku == "Zlecenie optyk - klient")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieoptykklient;
                               
                            }
                            else
                       if (rodzajWydruku == "Zlecenie optyk - produkcja")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieoptykprodukcja;
                               
                            }
                            else
                     if (rodzajWydruku == "Zlecenie produkcja - klient")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieoptykklient;
                               
                            }
                            else
                       if (rodzajWydruku == "Zlecenie produkcja - produkcja")
                            {
                                cbWzorceWydrukow.SelectedValue = Properties.Settings.Default.wzorzecZlecenieoptykprodukcja;

                            }
                            // The status text is set after the chain for every kind, even one that
                            // matched no setting.
                            toolStripStatusLabel1.Text = "Wzorzec użytkownika Windows";
                            }
                    }
                    catch { }
                }

                try
                {
                    // A template assigned to the customer (`kh_id` from the header) overrides the
                    // choice made above. When there is no `kh_id` column or no assigned row, it
                    // throws and falls through to the last-used template.
                    if (Properties.Settings.Default.programStandard == false)
                    {
                        // This read throws when the header has no `kh_id`, so the catch takes
                        // over.
                        dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString();
                        SqlDataAdapter daWzorzecKlienta = new SqlDataAdapter("select * from nex_wyp__KantrahenciWydruki inner join nex_wyp__sl_wzorceWydrukow on khw_wydrukId=rezw_id \r\nwhere isnull( rezw_rodzaj,'')=@rodzaj and rezw_przeznaczenie=@przeznaczenie and isnull(rezw_del,0)=0 and khw_khid=@kontrahent", polacz);
                        daWzorzecKlienta.SelectCommand.Parameters.AddWithValue("@rodzaj", rodzajWydruku ?? "");
                        daWzorzecKlienta.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                        daWzorzecKlienta.SelectCommand.Parameters.AddWithValue("@kontrahent", dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString());
                        DataTable dtWzorzecKlienta = new DataTable();
                        daWzorzecKlienta.Fill(dtWzorzecKlienta);
                        // An empty result makes `Rows[0]` throw, which moves on to the last-used
                        // lookup in the catch.
                        cbWzorceWydrukow.SelectedValue = dtWzorzecKlienta.Rows[0]["rezw_id"].ToString();
                        toolStripStatusLabel1.Text = "Wybrano wzorzec indywidualny";
                    }
                }
                catch
                {
                    // This catch is the only way into the last-used lookup, so it runs only when
                    // the customer lookup threw. When a customer template was found, or when
                    // `programStandard` is true, the last-used template is never read.
                    try
                    {
                        if (Properties.Settings.Default.programStandard == false && chZapisujWzorzec.Checked == true)
                        {
                            // The same `kh_id` read guards this path. If the first attempt failed
                            // for lack of a `kh_id` column, it fails again here. Only a header
                            // that has `kh_id` but no customer template reaches the query.
                            dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString();
                            SqlDataAdapter daWzorzecOstatni = new SqlDataAdapter("SELECT * FROM [nex_wyp__sl_wzorceWydrukowOstatnie] where ost_dokid=@dokId and ost_typ=@rodzaj  and ost_przeznaczenie=@przeznaczenie \r\n", polacz);
                            // The last-used row is keyed by the document id, the print kind and
                            // the industry together.
                            daWzorzecOstatni.SelectCommand.Parameters.AddWithValue("@dokId", id ?? "");
                            daWzorzecOstatni.SelectCommand.Parameters.AddWithValue("@rodzaj", rodzajWydruku ?? "");
                            daWzorzecOstatni.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                            DataTable dtWzorzecOstatni = new DataTable();
                            // When nothing is selected, `SelectedValue` is null and its ToString
                            // throws, so the restore is skipped. An empty result throws at
                            // `Rows[0]` in the same way.
                            daWzorzecOstatni.Fill(dtWzorzecOstatni);
                            // The last template used for this document is restored only when it
                            // differs from the current one. A visible alert then tells the user.
                            if (cbWzorceWydrukow.SelectedValue.ToString() != dtWzorzecOstatni.Rows[0]["ost_rezwId"].ToString())
                            {
                                cbWzorceWydrukow.SelectedValue = dtWzorzecOstatni.Rows[0]["ost_rezwId"].ToString();
                                toolStripStatusLabel1.Text = "Wybrano ostatni użyty wzorzec";
                                // The alert shows the restored template's display name, read from
                                // the combo box after the change.
                                DesktopAlert.Show("UWAGA:\r\n\r\nWybrano ostatni użyty wzorzec\r\n" + cbWzorceWydrukow.Text.ToString(), "\uF016", eSymbolSet.Awesome, Color.Empty, eDesktopAlertColor.Orange, eAlertPosition.BottomLeft, 9, 0, null);
                            }
                        }
                    }
                    catch { }
                }
            }
            catch
            { }
            // wzorzec z ustawień, którego nie ma na liście (pusty), zostawia pierwszy wzorzec
            if (cbWzorceWydrukow.SelectedIndex == -1 && cbWzorceWydrukow.Items.Count > 0)
                cbWzorceWydrukow.SelectedIndex = 0;
           
            // Repair history is rendered without templates, so the template controls are hidden.
            if (rodzajWydruku == "Historia napraw")
            {
                // The history is built after the template step, which it does not use. The
                // template list, the edit button and the save option are hidden afterwards.
                historiaNapraw();
                btEdytujWzorzec.Visible = false;
                cbWzorceWydrukow.Visible = false;
                // The save option is unticked before it is hidden, so no last-used template can be
                // recorded for repair history. The table print below does the same.
                chZapisujWzorzec.Checked = false;
                chZapisujWzorzec.Visible = false;
            }
            if (rodzajWydruku.Contains("Tabela"))
            {
                btEdytujWzorzec.Visible = false;
                cbWzorceWydrukow.Visible = false;
                chZapisujWzorzec.Checked = false;
                chZapisujWzorzec.Visible = false;
            }
            if (Properties.Settings.Default.programStandard==true)
            {
                // In standard mode the list stays on the template it already shows and cannot be
                // changed.
                cbWzorceWydrukow.Enabled = false;
                chZapisujWzorzec.Checked = false;
                chZapisujWzorzec.Enabled = false;
            }

            
            // The fiscal options are set only in this mode. Elsewhere, and for kinds that match
            // neither branch, `chFiskalizuj` keeps the state it had before the load.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                // Fiscal printing can be offered only in standalone mode, for receipts and VAT
                // invoices, when each is enabled in the settings. It is pre-ticked only when the
                // document is not yet fiscalised (`dok_DF` false) and automatic mode is on.
                if (rodzajWydruku == "Sprzedaż - Paragon" && Properties.Settings.Default.DfFiskalizujPA == true)
                {
                    // The box is enabled whenever the matching setting is on, so the user can tick
                    // it by hand even when it is not pre-ticked.
                    chFiskalizuj.Enabled = true;
                    // `dok_DF` is compared in both capitalisations. These reads have no try around
                    // them, so a header without rows or without `dok_DF` ends the load with an
                    // exception here, after the template controls are already set.
                    if ((dgvNaglowek.Rows[0].Cells["dok_DF"].Value.ToString() == "False" || dgvNaglowek.Rows[0].Cells["dok_DF"].Value.ToString() == "false") && Properties.Settings.Default.DfFiskalizujPAAutomat == true)
                    {
                        chFiskalizuj.Checked = true;
                    }
                }
                else if (rodzajWydruku == "Sprzedaż - Faktura VAT" && Properties.Settings.Default.DfFiskalizujFV == true)
                {
                    chFiskalizuj.Enabled = true;
                    if (dgvNaglowek.Rows[0].Cells["dok_DF"].Value.ToString() == "False" || dgvNaglowek.Rows[0].Cells["dok_DF"].Value.ToString() == "false")
                    {
                        if (Properties.Settings.Default.DfFiskalizujFVAutomat == true)
                        {
                            chFiskalizuj.Checked = true;
                        }
                    }
                }

            }
           
            // Only print types that set `typKartoteki` can save the print to a record's files.
            if (typKartoteki == "")
            { btDoPlikow.Enabled = false; }
            
            // Without permission 10400007 the template cannot be changed or saved. This check runs
            // last, so it overrides any state the controls were given earlier.
            if (uprawnieniaOdczt("10400007") == false)
            {
                cbWzorceWydrukow.Enabled = false;
                chZapisujWzorzec.Checked = false;
                chZapisujWzorzec.Enabled = false;
            }

        }
        }
}
