-- Stand-in schema of the host programs the main program cooperates with: it stands in for the
-- databases of Subiekt GT / Rewizor GT (tw__Towar, kh__Kontrahent, adr__Ewid, dok__Dokument, sl_*, ...),
-- Subiekt nexo / Rewizor nexo (schema ModelDanychContainer), WAPRO WF-MAG (FIRMA, ARTYKUL, MAGAZYN,
-- JEDNOSTKA_PODSTAWOWA, KONTRAHENT, ZAMOWIENIE), Comarch Optima (schema CDN) and Soneta enova (Towary,
-- Kontrahenci, Magazyny, DokHandlowe, PozycjeDokHan - a database of its own, named by the setting enovaBaza:
-- run this script on that database too, or name the program's database there).
-- Only the tables and columns the code of this program reads or writes, and the rows that each host database
-- holds: the own company (the start reads it), the main warehouse and the price names or price list (the settings
-- offer them). T-SQL, batches separated by GO lines; run it once on the program's
-- database for runs and tests in those modes
-- (the program's own nex_* tables are created by the program itself, Form1.tabele).

-- Subiekt GT / Rewizor GT
create table tw__Towar (tw_Id int, tw_Symbol nvarchar(50), tw_Nazwa nvarchar(255), tw_Opis nvarchar(max), tw_Rodzaj int,
    tw_JednMiary nvarchar(10), tw_IdVatSp int, tw_IdGrupa int, tw_Zablokowany bit, tw_Usuniety bit, tw_PodstKodKresk nvarchar(20),
    tw_Pole1 nvarchar(50), tw_Pole2 nvarchar(50), tw_Pole3 nvarchar(50), tw_Pole4 nvarchar(50),
    tw_Pole5 nvarchar(50), tw_Pole6 nvarchar(50), tw_Pole7 nvarchar(50), tw_Pole8 nvarchar(50))
GO
create table tw_Cena (tc_IdTowar int, tc_CenaNetto0 money,
    tc_CenaNetto1 money, tc_CenaNetto2 money, tc_CenaNetto3 money, tc_CenaNetto4 money, tc_CenaNetto5 money,
    tc_CenaNetto6 money, tc_CenaNetto7 money, tc_CenaNetto8 money, tc_CenaNetto9 money, tc_CenaNetto10 money,
    tc_CenaBrutto1 money, tc_CenaBrutto2 money, tc_CenaBrutto3 money, tc_CenaBrutto4 money, tc_CenaBrutto5 money,
    tc_CenaBrutto6 money, tc_CenaBrutto7 money, tc_CenaBrutto8 money, tc_CenaBrutto9 money, tc_CenaBrutto10 money,
    tc_Marza1 money, tc_Marza2 money, tc_Marza3 money, tc_Marza4 money, tc_Marza5 money,
    tc_Marza6 money, tc_Marza7 money, tc_Marza8 money, tc_Marza9 money, tc_Marza10 money,
    tc_Zysk1 money, tc_Zysk2 money, tc_Zysk3 money, tc_Zysk4 money, tc_Zysk5 money,
    tc_Zysk6 money, tc_Zysk7 money, tc_Zysk8 money, tc_Zysk9 money, tc_Zysk10 money)
GO
create table tw_Stan (st_TowId int, st_MagId int, st_Stan money, st_StanRez money)
GO
create table tw_Parametr (twp_Id int,
    twp_NazwaCeny1 nvarchar(50), twp_NazwaCeny2 nvarchar(50), twp_NazwaCeny3 nvarchar(50), twp_NazwaCeny4 nvarchar(50), twp_NazwaCeny5 nvarchar(50),
    twp_NazwaCeny6 nvarchar(50), twp_NazwaCeny7 nvarchar(50), twp_NazwaCeny8 nvarchar(50), twp_NazwaCeny9 nvarchar(50), twp_NazwaCeny10 nvarchar(50),
    twp_Nazwa1 nvarchar(50), twp_Nazwa2 nvarchar(50), twp_Nazwa3 nvarchar(50), twp_Nazwa4 nvarchar(50),
    twp_Nazwa5 nvarchar(50), twp_Nazwa6 nvarchar(50), twp_Nazwa7 nvarchar(50), twp_Nazwa8 nvarchar(50))
GO
-- the names of the prices (row 1), which every Subiekt GT database holds and the settings offer
insert into tw_Parametr (twp_Id, twp_NazwaCeny1, twp_NazwaCeny2, twp_NazwaCeny3)
    select 1, 'Detaliczna', 'Hurtowa', 'Specjalna' where not exists (select 1 from tw_Parametr where twp_Id = 1)
GO
create table tw_CechaTw (cht_IdTowar int, cht_IdCecha int)
GO
create table tw_KodKreskowy (kk_IdTowar int, kk_Kod nvarchar(20))
GO
create table sl_CechaTw (ctw_Id int, ctw_Nazwa nvarchar(50))
GO
create table sl_GrupaTw (grt_Id int, grt_Nazwa nvarchar(50))
GO
create table sl_Magazyn (mag_Id int, mag_Symbol nvarchar(3), mag_Nazwa nvarchar(50))
GO
-- the main warehouse, which every Subiekt GT database holds and the settings offer
insert into sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa)
    select 1, 'MAG', 'Magazyn główny' where not exists (select 1 from sl_Magazyn)
GO
create table sl_StawkaVAT (vat_Id int, vat_Symbol nvarchar(5), vat_Nazwa nvarchar(50), vat_Stawka money, vat_CzyWidoczna bit, vat_PozDomyslna int)
GO
create table sl_FormaPlatnosci (fp_Id int, fp_Nazwa nvarchar(50))
GO
create table kh__Kontrahent (kh_Id int, kh_Symbol nvarchar(20), kh_Zablokowany bit, kh_EMail nvarchar(255), kh_Uwagi nvarchar(max))
GO
create table adr__Ewid (adr_Id int, adr_IdObiektu int, adr_TypAdresu int, adr_Symbol nvarchar(20), adr_Nazwa nvarchar(50),
    adr_NazwaPelna nvarchar(255), adr_NIP nvarchar(20), adr_Telefon nvarchar(35), adr_Kod nvarchar(8), adr_Miejscowosc nvarchar(40),
    adr_Adres nvarchar(60), adr_Ulica nvarchar(60), adr_NrDomu nvarchar(10), adr_NrLokalu nvarchar(10))
GO
-- the own company (adr_TypAdresu 8), which every Subiekt GT database holds and the start reads
insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP)
    select 1, 1, 8, 'FIRMA', 'Moja firma', 'Moja firma', '' where not exists (select 1 from adr__Ewid where adr_TypAdresu = 8)
GO
create table adr_Email (am_Id int, am_IdAdres int, am_Email nvarchar(255), am_Podstawowy bit)
GO
create table adr_Historia (adrh_Id int, adrh_IdAdresu int)
GO
create table dok__Dokument (dok_Id int, dok_Typ int, dok_NrPelny nvarchar(30), dok_DataWyst datetime, dok_Podtytul nvarchar(50),
    dok_Status int, dok_StatusEx int, dok_PlatId int, dok_PlatnikAdreshId int, dok_PlatTermin datetime,
    dok_KwDoZaplaty money, dok_WartBrutto money, dok_WartMag money)
GO
create table nz__Finanse (nzf_Id int, nzf_Typ int, nzf_Data datetime, nzf_IdAdresu int, nzf_IdDokumentAuto int, nzf_IdWaluty nvarchar(3),
    nzf_NumerPelny nvarchar(30), nzf_TerminPlatnosci datetime, nzf_Wartosc money, nzf_WartoscPierwotna money,
    nzf_WartoscWaluta money, nzf_WartoscPierwotnaWaluta money)
GO
create table fl__Flagi (flg_Id int, flg_IdGrupy int, flg_Text nvarchar(50))
GO
create table fl_Wartosc (flw_IdFlagi int, flw_IdObiektu int)
GO
create table pd_Uzytkownik (uz_Id int, uz_Imie nvarchar(20), uz_Nazwisko nvarchar(51))
GO

-- Subiekt nexo / Rewizor nexo
create schema ModelDanychContainer
GO
create table ModelDanychContainer.Podmioty (Id int, NIP nvarchar(20), NIPSformatowany nvarchar(20), NazwaSkrocona nvarchar(255),
    Sygnatura_PelnaSygnatura nvarchar(50), Telefon nvarchar(50), __MdmDiscriminator__ nvarchar(50))
GO
-- the own company, which every nexo database holds and the start reads
insert into ModelDanychContainer.Podmioty (Id, NIP, NIPSformatowany, NazwaSkrocona, Sygnatura_PelnaSygnatura, __MdmDiscriminator__)
    select 1, '', '', 'Moja firma', 'FIRMA', 'PodmiotMojaFirma' where not exists (select 1 from ModelDanychContainer.Podmioty where __MdmDiscriminator__ = 'PodmiotMojaFirma')
GO
create table ModelDanychContainer.Firmy (Firma_Podmiot_Id int, Nazwa nvarchar(255))
GO
create table ModelDanychContainer.Osoby (Id int, Podmiot_Id int, Imie nvarchar(50), Nazwisko nvarchar(100))
GO
create table ModelDanychContainer.Adresy (Id int, TypAdresu_Id int)
GO
create table ModelDanychContainer.Adresy_AdresPodmiotu (Id int, Podmiot_Id int, PodmiotAdresuPodstawowego_Id int)
GO
create table ModelDanychContainer.AdresySzczegoly (Adres_Id int, Ulica nvarchar(100), NrDomu nvarchar(10), NrLokalu nvarchar(10),
    KodPocztowy nvarchar(10), Miejscowosc nvarchar(100))
GO
create table ModelDanychContainer.TypyAdresow (Id int, Nazwa nvarchar(50))
GO
create table ModelDanychContainer.Kontakty (Podmiot_Id int, Rodzaj_Id int, Podstawowy bit, Wartosc nvarchar(255))
GO
create table ModelDanychContainer.Grupy (Id int, Nazwa nvarchar(100))
GO
create table ModelDanychContainer.PodmiotGrupa (Podmioty_Id int, Grupy_Id int)
GO
create table ModelDanychContainer.Uzytkownicy (Login nvarchar(50), Osoba_Id int)
GO
create table ModelDanychContainer.Dokumenty (Id int, Podtytul nvarchar(255), NumerWewnetrzny_PelnaSygnatura nvarchar(50),
    KosztMagazynowyTowarowWydanych money, Wartosc_NettoPoRabacie money)
GO
create table ModelDanychContainer.Asortymenty (Id int, Symbol nvarchar(50), Nazwa nvarchar(255), Opis nvarchar(max), Rodzaj_Id int,
    Grupa_Id int, StawkaVatSprzedaz_Id int)
GO
create table ModelDanychContainer.GrupyAsortymentu (Id int, Nazwa nvarchar(100))
GO
create table ModelDanychContainer.CechyAsortymentu (Id int, Nazwa nvarchar(100))
GO
create table ModelDanychContainer.CechyAsortymentuAsortyment (Asortymenty_Id int, Cechy_Id int)
GO
create table ModelDanychContainer.JednostkiMiar (Id int, Symbol nvarchar(10))
GO
create table ModelDanychContainer.JednostkiMiarAsortymentow (Id int, Asortyment_Id int, AsortymentPodstawowej_Id int,
    AsortymentSprzedazy_Id int, JednostkaMiary_Id int)
GO
create table ModelDanychContainer.PrzelicznikiJednostekMiarAsortymentu (JednostkaPodrzedna_Id int)
GO
create table ModelDanychContainer.KodyKreskowe (JednostkaMiaryAsortymentuZKodemPodstawowym_Id int, Kod nvarchar(50))
GO
create table ModelDanychContainer.StawkiVat (Id int, Symbol nvarchar(10), Stawka money, NumerPorzadkowy int)
GO
create table ModelDanychContainer.Magazyny (Id int, Symbol nvarchar(10), Nazwa nvarchar(100))
GO
-- the main warehouse, the price list and the organisational unit, which every nexo database holds and the settings offer
insert into ModelDanychContainer.Magazyny (Id, Symbol, Nazwa)
    select 1, 'MAG', 'Magazyn główny' where not exists (select 1 from ModelDanychContainer.Magazyny)
GO
create table ModelDanychContainer.StanyMagazynowe (Asortyment_Id int, Magazyn_Id int, IloscDostepna money, IloscZarezerwowanaIlosciowo money)
GO
create table ModelDanychContainer.Cenniki (Id int, Tytul nvarchar(100))
GO
insert into ModelDanychContainer.Cenniki (Id, Tytul)
    select 1, 'Cennik podstawowy' where not exists (select 1 from ModelDanychContainer.Cenniki)
GO
create table ModelDanychContainer.PozycjeCennika (Asortyment_Id int, Cennik_Id int, CenaBazowa money, CenaNetto money,
    CenaBrutto money, CenaKalkulacyjna money)
GO
create table ModelDanychContainer.JednostkiOrganizacyjne (Id int, Symbol nvarchar(50), Nazwa nvarchar(100))
GO
insert into ModelDanychContainer.JednostkiOrganizacyjne (Id, Symbol, Nazwa)
    select 1, 'CENTRALA', 'Centrala' where not exists (select 1 from ModelDanychContainer.JednostkiOrganizacyjne)
GO

-- WAPRO WF-MAG (FIRMA is read by the Optima mode too)
create table FIRMA (ID_FIRMY numeric(18,0), NAZWA nvarchar(255), NIP nvarchar(20))
GO
create table MAGAZYN (ID_MAGAZYNU numeric(18,0), ID_FIRMY numeric(18,0), SYMBOL nvarchar(20))
GO
create table JEDNOSTKA_PODSTAWOWA (ID_JEDNOSTKI numeric(18,0), SKROT nvarchar(10))
GO
create table ARTYKUL (ID_ARTYKULU numeric(18,0), ID_MAGAZYNU numeric(18,0), ID_JEDNOSTKI numeric(18,0), RODZAJ nvarchar(20),
    INDEKS_KATALOGOWY nvarchar(50), NAZWA nvarchar(255))
GO
create table KONTRAHENT (ID_KONTRAHENTA numeric(18,0), ID_FIRMY numeric(18,0), NAZWA nvarchar(255), NAZWA_PELNA nvarchar(500),
    NIP nvarchar(20), KOD_POCZTOWY nvarchar(10), MIEJSCOWOSC nvarchar(100), ULICA nvarchar(100), NR_DOMU nvarchar(10),
    NR_LOKALU nvarchar(10), TELEFON nvarchar(50), ADRES_EMAIL nvarchar(255))
GO
create table ZAMOWIENIE (ID_ZAMOWIENIA numeric(18,0), NUMER nvarchar(50), NR_ZAMOWIENIA_KLIENTA nvarchar(100), PRZYCHODWZ nvarchar(100),
    ID_FIRMY numeric(18,0), ID_KONTRAHENTA numeric(18,0), ID_MAGAZYNU numeric(18,0), DATA int, UWAGI nvarchar(max))
GO

-- Comarch Optima
create schema CDN
GO
create table CDN.TraNag (TrN_TrNID int, TrN_NumerPelny nvarchar(50), TrN_NrListuPrzewozowego nvarchar(100))
GO
create table CDN.Magazyny (Mag_MagId int, Mag_Symbol nvarchar(20), Mag_Nazwa nvarchar(100))
GO
create table CDN.Towary (Twr_TwrId int, Twr_Kod nvarchar(50), Twr_Nazwa nvarchar(255), Twr_JM nvarchar(10), Twr_Typ int,
    Twr_Opis nvarchar(max), Twr_NieAktywny int)
GO
create table CDN.Kontrahenci (Knt_KntId int, Knt_Kod nvarchar(50), Knt_Nazwa1 nvarchar(255), Knt_Nip nvarchar(20),
    Knt_KodPocztowy nvarchar(10), Knt_Miasto nvarchar(100), Knt_Ulica nvarchar(100), Knt_NrDomu nvarchar(10),
    Knt_NrLokalu nvarchar(10), Knt_Telefon1 nvarchar(50), Knt_Email nvarchar(255), Knt_Nieaktywny int)
GO

-- Soneta enova (its own database: setting enovaBaza)
create table dbo.Towary (ID int, Kod nvarchar(50), Nazwa nvarchar(255), Typ int, Jednostka nvarchar(10), Opis nvarchar(max), Blokada int)
GO
create table dbo.Kontrahenci (ID int, Kod nvarchar(50), Nazwa nvarchar(255), NIP nvarchar(20), KodPocztowy nvarchar(10),
    Miejscowosc nvarchar(100), Ulica nvarchar(100), NrDomu nvarchar(10), NrLokalu nvarchar(10), Telefon nvarchar(50),
    EMAIL nvarchar(255), Blokada int)
GO
create table dbo.Magazyny (ID int, Symbol nvarchar(20), Nazwa nvarchar(100))
GO
create table dbo.DokHandlowe (ID int, Definicja nvarchar(50), Rodzaj nvarchar(20), Numer nvarchar(50), Data datetime,
    Kontrahent int, Magazyn int, Bufor int, Obcy nvarchar(100), Opis nvarchar(max), Operator nvarchar(100))
GO
create table dbo.PozycjeDokHan (ID int, Dokument int, Lp int, Towar int, Nazwa nvarchar(255), Ilosc numeric(18,4),
    Cena numeric(18,4), Rabat numeric(18,4))
GO

-- WAPRO WF-MAG: the order lines and the three stored procedures the program calls to issue an order
-- (wfmagWypiszDokument). The procedures are written for the SQL Server stand-in (stubs/TdsServer) as PostgreSQL
-- functions, which it passes to PostgreSQL as they are and calls on EXEC (an OUTPUT argument is an INOUT
-- parameter); a real WF-MAG database has its own. Arguments the program passes and these don't use are unnamed.
create table POZYCJA_ZAMOWIENIA (ID_ZAMOWIENIA numeric(18,0), ID_ARTYKULU numeric(18,0), STAWKA_VAT nvarchar(10),
    ILOSC numeric(18,4), CENA_NETTO numeric(18,4), CENA_BRUTTO numeric(18,4), JEDNOSTKA nvarchar(10), RABAT numeric(18,4),
    OPIS nvarchar(max))
GO
-- a new order of the company for the client in the warehouse on the day (days since 1800-12-28); gives its id back
create or replace function RM_DodajZamowienie_Server(firma numeric, kontrahent numeric, magazyn numeric, numeric, dzien numeric,
    numeric, numeric, text, numeric, inout idZam numeric) language sql as $f$
    insert into ZAMOWIENIE (ID_ZAMOWIENIA, ID_FIRMY, ID_KONTRAHENTA, ID_MAGAZYNU, DATA)
        select coalesce(max(ID_ZAMOWIENIA), 0) + 1, firma, kontrahent, magazyn, dzien from ZAMOWIENIE
        returning ID_ZAMOWIENIA
$f$
GO
-- a line of the order: the article, its VAT symbol, quantity, net and gross price, unit, discount and description
create or replace function RM_DodajPozycjeZamowienia_Server(numeric, idZam numeric, artykul numeric, vat text, ilosc numeric,
    numeric, numeric, numeric, netto numeric, brutto numeric, numeric, numeric, numeric, jm text, rabat numeric, opis text,
    numeric, numeric, numeric) returns void language sql as $f$
    insert into POZYCJA_ZAMOWIENIA (ID_ZAMOWIENIA, ID_ARTYKULU, STAWKA_VAT, ILOSC, CENA_NETTO, CENA_BRUTTO, JEDNOSTKA, RABAT, OPIS)
        values (idZam, artykul, vat, ilosc, netto, brutto, jm, rabat, opis)
$f$
GO
-- approves the order: its number from the pattern (a run of # is the company's next running number, $$ the year's
-- two digits), the client's order number (the program finds the order by it) and the notes; the program may stop
-- after the notes
create or replace function RM_ZatwierdzZamowienie_Server(idZam numeric, numeric, numeric, text, wzorzec text, numeric,
    numeric, numeric, numeric, firma numeric, numeric, numeric, numeric, numeric, numeric, numeric, nrKlienta text, numeric,
    numeric, numeric, numeric, text, numeric, numeric, numeric, numeric, numeric, uwagi1 text, text default '', text default '',
    numeric default 0, text default '', numeric default 0, numeric default 0, text default '', numeric default 0)
    returns void language sql as $f$
    update ZAMOWIENIE set NR_ZAMOWIENIA_KLIENTA = nrKlienta, UWAGI = uwagi1,
        NUMER = replace(regexp_replace(wzorzec, '#+', lpad((select count(*) + 1 from ZAMOWIENIE where ID_FIRMY = firma and NUMER is not null)::text,
            length(substring(wzorzec from '#+')), '0')), '$$', to_char(current_date, 'YY'))
        where ID_ZAMOWIENIA = idZam
$f$
GO
