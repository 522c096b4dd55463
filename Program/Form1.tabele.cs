/*
 * Creates every nex_* table the program uses if it is missing, fills each table it has just
 * created with default rows, and then adds the warehouse views. tabele opens one connection and
 * passes it to tabelaUtworz. A true result from tabelaUtworz means the create statement succeeded,
 * and only then does the matching wiersze* method run, so default rows are written once per table
 * and never on later starts. All inserts go through tabelaWiersz, which binds values as @p0, @p1
 * and so on. Views go through widokUtworz, which prefers a definition typed into a form field.
 * Several seed methods read the text of the form's rich text boxes, so those controls must already
 * exist when tabele runs.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        //-------------------------------------------------------------------------
        // tabele programu - Form1_Load woła po połączeniu z bazą.
        // Tworzy brakujące tabele nex_* (create table w try/catch: istniejąca tabela
        // daje błąd i zostaje bez zmian), a do tabeli właśnie utworzonej wpisuje
        // wiersze domyślne, które program czyta, a sam ich nie dopisuje.
        // Żadnych wierszy licencji, abonamentu ani wersji PRO.
        //-------------------------------------------------------------------------
        void tabele()
        {
            // This try only catches failures that the helpers do not swallow. These include a bad
            // connection string, a failed Open, and exceptions raised while seed values are built,
            // such as reading form controls or converting report ids. Anything that fails inside
            // tabelaUtworz, tabelaWiersz or widokUtworz is silenced there, so one broken statement
            // never stops the ones after it.
            try
            {
                // ZrobTestConnString supplies the connection string. This single connection is
                // shared by every create, insert and view statement below. The using block
                // disposes it even when an exception jumps to the catch.
                using (SqlConnection con = new SqlConnection(ZrobTestConnString()))
                {
                    // The connection must be open before any helper runs. The helpers only build
                    // commands on it and never open it themselves. On a closed connection each
                    // helper would fail quietly: tabelaUtworz would return false, so no default
                    // rows would be written either.
                    con.Open();

                    // The first account is written only when this create succeeds. If the table
                    // already existed, tabelaUtworz returns false and existing users are left as
                    // they are. This holds even if the existing table is empty, so an emptied
                    // table is never refilled.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_handlowcy (rezh_id int, rezh_del int, rezh_email nvarchar(max), " +
                        "rezh_haslo nvarchar(max), rezh_imie nvarchar(max), rezh_inneHaslo nvarchar(max), " +
                        "rezh_inneLogin nvarchar(max), rezh_nazwisko nvarchar(max), rezh_prowizjaT numeric(18,4), " +
                        "rezh_prowizjaU numeric(18,4), rezh_stanPilnuj int, rezh_telefon nvarchar(max), rezh_uprawnienia int)"))
                        wierszeUzytkownik(con);
                    // The permission dictionary is filled from the code/name pairs in
                    // wierszeUprawnienia. The per-user table created on the next line gets no
                    // rows.
                    if (tabelaUtworz(con, "create table nex_wyp_Uprawnienia (upr_id int, upr_nazwa nvarchar(max))"))
                        wierszeUprawnienia(con);
                    // Left without default rows. An empty table withholds nothing from anyone, so
                    // the seeded account id 1 can use every function on first start without
                    // further setup.
                    tabelaUtworz(con, "create table nex_wyp_UprawnieniaUser (up_hid int, up_uprid int, up_wartosc nvarchar(max))");
                    // Worker dictionary. On creation it gets the single placeholder row id 1 from
                    // wierszeMechanik, with the same permission value 10 and the same empty-string
                    // fields as the first user row.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_mechnik (rezm_id int, rezm_akronim nvarchar(max), rezm_del int, " +
                        "rezm_email nvarchar(max), rezm_haslo nvarchar(max), rezm_imie nvarchar(max), " +
                        "rezm_nazwisko nvarchar(max), rezm_oddzial nvarchar(max), rezm_prowizjaT numeric(18,4), " +
                        "rezm_prowizjaU numeric(18,4), rezm_tel nvarchar(max), rezm_uprawnienia int)"))
                        wierszeMechanik(con);
                    // Contractor table. Like every table here it has no key and no identity
                    // column, so ids are always supplied by the code that inserts, and nothing in
                    // the database prevents duplicates. The seed reserves kh_id 0, 4900 and 5000.
                    // The stored JPK queries read the company's own NIP, name and address only
                    // from the kh_id=0 row.
                    if (tabelaUtworz(con, "create table nex_wyp__kontrahenci (kh_id bigint, kh_czas nvarchar(max), kh_email nvarchar(max), " +
                        "kh_formaPlatnosci nvarchar(max), kh_kod nvarchar(max), kh_krs nvarchar(max), " +
                        "kh_miasto nvarchar(max), kh_nazwa nvarchar(max), kh_nazwapelna nvarchar(max), kh_nip nvarchar(max), " +
                        "kh_NrDomu nvarchar(max), kh_NrLokalu nvarchar(max), kh_osfiz bit, kh_regon nvarchar(max), " +
                        "kh_Skype nvarchar(max), kh_spoznienie int, kh_symbol nvarchar(max), kh_telefon nvarchar(max), " +
                        "kh_Ulica nvarchar(max), kh_uwagi nvarchar(max), kh_zablokowany int)"))
                        wierszePodmiot(con);
                    // Each settings row is addressed by us_id and holds up to four text values.
                    // wierszeUstawienia writes shared rows with a null us_przeznaczenie, plus
                    // separate id ranges for each purpose. The seed always writes us_del as 0.
                    if (tabelaUtworz(con, "create table nex_wyp_ustawienia (us_id int, us_przeznaczenie nvarchar(max), us_1opis nvarchar(max), " +
                        "us_wartosc1 nvarchar(max), us_wartosc2 nvarchar(max), us_wartosc3 nvarchar(max), " +
                        "us_wartosc4 nvarchar(max), us_del int)"))
                        wierszeUstawienia(con);
                    // VAT rate dictionary. The stored JPK queries group amounts by vat_Stawka (0,
                    // 5, 8, 23) and by vat_symbol 'zw'. The seeded rates and symbols therefore
                    // decide which K_ or P_13/P_14 column a register amount falls into; a rate
                    // outside those values (for example 3) lands in none of the rate columns.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_vat (vat_id int, vat_CzyWidoczna int, vat_nazwa nvarchar(max), " +
                        "vat_PozDomyslna int, vat_Stawka numeric(18,4), vat_symbol nvarchar(max))"))
                        wierszeVat(con);
                    // Two code lists share this table and are told apart by vtp_typ. 'vtp' rows
                    // name the JPK marker columns. 'VRO' rows name document kinds, and the V7M
                    // sales query joins only these, on dok_vatRodzaj.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_vatTyp (vtp_id int, vtp_lp int, vtp_nazwa nvarchar(max), " +
                        "vtp_opis nvarchar(max), vtp_typ nvarchar(max))"))
                        wierszeVatTyp(con);
                    // GTU dictionary. Id 0 means none, and ids 1 to 13 carry the names GTU_01 to
                    // GTU_13. These names match the bit columns of nex_wyp_rejVatJpkGTU that the
                    // V7M sales query selects.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_GTU (gtu_id int, gtu_lp int, gtu_nazwa nvarchar(max), " +
                        "gtu_opis nvarchar(max))"))
                        wierszeGTU(con);
                    // Order statuses, one set per purpose. Each seeded row has an RGB colour in
                    // zlecs_kR/kG/kB and a list position in zlecs_dom. The ids differ between the
                    // two purposes, as worked out in wierszeZlecStatus.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_zlecStatus (zlecs_id int, zlecs_del int, zlecs_dom int, zlecs_kB int, " +
                        "zlecs_kG int, zlecs_kR int, zlecs_nazwa nvarchar(max), zlecs_nazwa2 nvarchar(max), " +
                        "zlecs_przeznaczenie nvarchar(max), zlecs_symbol nvarchar(max), zlecs_ukryj int)"))
                        wierszeZlecStatus(con);
                    // Order kinds: two per purpose. The ids continue across purposes, 1 and 2 for
                    // the first purpose and 3 and 4 for the second.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_zlecRodzaj (zlecr_id int, zlecr_del int, zlecr_dom int, zlecr_kB int, " +
                        "zlecr_kG int, zlecr_kR int, zlecr_nazwa nvarchar(max), zlecr_nazwa2 nvarchar(max), " +
                        "zlecr_przeznaczenie nvarchar(max), zlecr_symbol nvarchar(max))"))
                        wierszeZlecRodzaj(con);
                    // Order subkinds, with the same layout and id scheme as the kinds table above:
                    // ids 1 and 2 for the first purpose, 3 and 4 for the second.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_zlecRodzajPod (zlecrp_id int, zlecrp_del int, zlecrp_dom int, " +
                        "zlecrp_kB int, zlecrp_kG int, zlecrp_kR int, zlecrp_nazwa nvarchar(max), " +
                        "zlecrp_nazwa2 nvarchar(max), zlecrp_przeznaczenie nvarchar(max), zlecrp_symbol nvarchar(max))"))
                        wierszeZlecRodzajPod(con);
                    // Rental statuses. rezs_kolejnosc gives positions 1 to 4 within each purpose,
                    // and rezs_statusglowny is seeded equal to the name.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_rezstatus (rezs_id int, rezs_del int, rezs_kB int, rezs_kG int, " +
                        "rezs_kolejnosc int, rezs_kR int, rezs_nazwa nvarchar(max), rezs_przeznaczenie nvarchar(max), " +
                        "rezs_statusglowny nvarchar(max))"))
                        wierszeRezStatus(con);
                    // Rental kinds: one 'Wynajem' row per purpose, with ids 1 and 2, both seeded
                    // with invoicing 'Jednorazowo'.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_rezrodzaj (rezr_id int, rezr_del int, rezr_fakturowanie nvarchar(max), " +
                        "rezr_kB int, rezr_kG int, rezr_kR int, rezr_nazwa nvarchar(max), rezr_przeznaczenie nvarchar(max))"))
                        wierszeRezRodzaj(con);
                    // Tyre storage statuses. The table has no purpose column, so its two fixed
                    // rows (ids 1 and 2) serve both purposes.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_opoStatus (opos_id int, opos_del int, opos_dom int, " +
                        "opos_nazwa nvarchar(max), opos_symbol nvarchar(max))"))
                        wierszeOpoStatus(con);
                    // Print templates. When the table is new it gets one standard template per
                    // print kind and purpose, built by wzorzecWydruku, with negative ids. Margins
                    // are numeric(18,6), while money columns elsewhere in this method use (18,4).
                    if (tabelaUtworz(con, "create table nex_wyp__sl_wzorceWydrukow (rezw_id int, rezw_del int, rezw_domyslny int, " +
                        "rezw_innaDrukarka bit, rezw_innaDrukarkaNazwa nvarchar(max), rezw_kopii int, " +
                        "rezw_marginesD numeric(18,6), rezw_marginesG numeric(18,6), rezw_marginesL numeric(18,6), " +
                        "rezw_marginesP numeric(18,6), rezw_nazwa nvarchar(max), rezw_nazwaEmail nvarchar(max), " +
                        "rezw_nazwaEmailTresc nvarchar(max), rezw_przeznaczenie nvarchar(max), rezw_rodzaj nvarchar(max), " +
                        "rezw_tabelaCzcionka nvarchar(max), rezw_tabelaSize nvarchar(max), rezw_tresc nvarchar(max), " +
                        "rezw_twpw1 bit, rezw_twpw2 bit)"))
                        wierszeWzorceWydrukow(con);
                    // Nine empty user tables with ids 1 to 9, which print templates address by
                    // number.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_wzorceWydrukowTabele (wwt_id int, wwt_nazwa nvarchar(max), " +
                        "wwt_tresc nvarchar(max))"))
                        wierszeWzorceWydrukowTabele(con);
                    // Report definitions. Each seeded row copies SQL text from a form field at the
                    // moment the table is created. Later changes to those fields never reach a
                    // database that already has this table, because this branch runs only once.
                    if (tabelaUtworz(con, "create table nex_wyp_Zestawienia (zlz_id int, zlz_nazwa nvarchar(max), zlz_program nvarchar(max), " +
                        "zlz_tresc nvarchar(max), zlz_del int)"))
                        wierszeZestawienia(con);
                    // JPK export definitions. The two rows are written only when the table is new.
                    // Editing the query texts below therefore changes nothing in databases where
                    // the table already exists.
                    if (tabelaUtworz(con, "create table nex_wyp__jpkWersje (jpkw_id int, jpkw_kodSystemowy nvarchar(max), " +
                        "jpkw_naglowekXml nvarchar(max), jpkw_rodzaj nvarchar(max), jpkw_WariantFormularza nvarchar(max), " +
                        "jpkw_wersjaSchemy nvarchar(max), jpkw_zapdokumenty nvarchar(max), " +
                        "jpkw_zapDokumentyZakup nvarchar(max), jpkw_zapnaglowek nvarchar(max), jpkw_zapPozycje nvarchar(max))"))
                    {
                        // JPK: wiersze domyślne nex_wyp__jpkWersje (JPK_VAT, JPK_FA) - czyta je jpk\jpk.exe (wynikJpk).
                        // Zapytania: daty '19000101' i '20990101' zamieniane na okres, {..} na pola i ustawienia JPK,
                        // "--{magazyn}" na warunek magazynu; nagłówek - wiersz na pole, wartość w kolumnie [wartość],
                        // kolejność wierszy jak w eksporcie XML (JPK_V7M (2), JPK_FA (4)).
                        // JPK_FA: faktury (10 i ich korekty, 14 marża; zakup 1010) bez paragonów (15) - fragmenty
                        // "dok_typ in (10,15,14) or" i "or dok_typ in (1010)" wycina jpk.exe dla ewidencji Zakup / Sprzedaż.
                        string wstaw = "insert into nex_wyp__jpkWersje (jpkw_id,jpkw_kodSystemowy,jpkw_naglowekXml,jpkw_rodzaj,jpkw_WariantFormularza," +
                            "jpkw_wersjaSchemy,jpkw_zapdokumenty,jpkw_zapDokumentyZakup,jpkw_zapnaglowek,jpkw_zapPozycje) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        // Row 1 fills the ten parameters in column order: id, system code, XML
                        // header, kind 'JPK_VAT', the two version strings, sales query, purchase
                        // query, header query, and an empty positions query. The sales query
                        // strips dashes from the NIP and writes 'brak' for a missing NIP or name.
                        // It then sums register rows per document into K_ columns. For example,
                        // 100 net and 23 VAT at rate 23 give K_19=100 and K_20=23, while the other
                        // K_ columns stay null.
                        tabelaWiersz(con, wstaw, 1, "JPK_V7M (2)",
                            @"<?xml version=""1.0"" encoding=""UTF-8""?>
<tns:JPK xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/"" xmlns:tns=""http://crd.gov.pl/wzor/2021/12/27/11148/"">",
                            "JPK_VAT", "2", "1-0E",
                            @"select row_number() over (order by dok_dataWystawienia, dok_id) LpSprzedazy,
isnull(nullif(replace(kh_nip,'-',''),''),'brak') NrKontrahenta, isnull(nullif(kh_nazwapelna,''),'brak') NazwaKontrahenta,
dok_mnem + ' ' + dok_nrpelny DowodSprzedazy, convert(varchar(10),dok_dataWystawienia,120) DataWystawienia,
convert(varchar(10),dok_dataOtrzymania,120) DataSprzedazy, case when vtp_nazwa in ('RO','WEW','FP') then vtp_nazwa else '' end TypDokumentu,
GTU_01, GTU_02, GTU_03, GTU_04, GTU_05, GTU_06, GTU_07, GTU_08, GTU_09, GTU_10, GTU_11, GTU_12, GTU_13,
TP, TT_WNT, TT_D, MR_T, MR_UZ, I_42, I_63, B_SPV, B_SPV_DOSTAWA, B_MPV_PROWIZJA,
K_10, K_13, K_15, K_16, K_17, K_18, K_19, K_20
from nex_wyp_dokumenty
left join nex_wyp__kontrahenci on kh_id=dok_khid and kh_id<>0
left join nex_wyp__sl_vatTyp on vtp_typ='VRO' and vtp_id=dok_vatRodzaj
left join nex_wyp_rejVatJpkGTU on gtu_dokId=dok_id
left join nex_wyp_rejVatJpk on jpk_dokId=dok_id
left join (select rvat_dokid,
 sum(case when vat_symbol='zw' then rvat_netto end) K_10,
 sum(case when vat_symbol<>'zw' and vat_Stawka=0 then rvat_netto end) K_13,
 sum(case when vat_Stawka=5 then rvat_netto end) K_15, sum(case when vat_Stawka=5 then rvat_vat end) K_16,
 sum(case when vat_Stawka=8 then rvat_netto end) K_17, sum(case when vat_Stawka=8 then rvat_vat end) K_18,
 sum(case when vat_Stawka=23 then rvat_netto end) K_19, sum(case when vat_Stawka=23 then rvat_vat end) K_20
 from nex_wyp_rejVat inner join nex_wyp__sl_vat on vat_id=rvat_vatId group by rvat_dokid) rv on rvat_dokid=dok_id
where dok_typ in (10,15,2015) and dok_dataWystawienia between '19000101' and '20990101' --{magazyn}
order by dok_dataWystawienia, dok_id",
                            @"select row_number() over (order by dok_dataWystawienia, dok_id) LpZakupu,
isnull(nullif(replace(kh_nip,'-',''),''),'brak') NrDostawcy, isnull(nullif(kh_nazwapelna,''),'brak') NazwaDostawcy,
isnull(nullif(dok_nrOryginalu,''),dok_mnem + ' ' + dok_nrpelny) DowodZakupu, convert(varchar(10),dok_dataOtrzymania,120) DataZakupu,
convert(varchar(10),dok_dataWystawienia,120) DataWplywu, K_42, K_43
from nex_wyp_dokumenty
left join nex_wyp__kontrahenci on kh_id=dok_khid and kh_id<>0
left join (select rvat_dokid, sum(rvat_netto) K_42, sum(rvat_vat) K_43 from nex_wyp_rejVat inner join nex_wyp__sl_vat on vat_id=rvat_vatId group by rvat_dokid) rv on rvat_dokid=dok_id
where dok_typ in (1010) and dok_dataWystawienia between '19000101' and '20990101' --{magazyn}
order by dok_dataWystawienia, dok_id",
                            @"select 'Naglowek' sekcja, 'KodFormularza' pole, '{rodzajJpk}' [wartość]
union all select '','WariantFormularza','{warjantJpk}'
union all select '','CelZlozenia','{celJpk}'
union all select '','DataWytworzeniaJPK',convert(varchar(19),getdate(),126)
union all select '','NazwaSystemu','Program'
union all select '','Okres','19000101 - 20990101'
union all select '','KodUrzedu','{kodUrzedu}'
union all select '','Rok','{rok}'
union all select '','Miesiac','{miesiac}'
union all select 'Podmiot1','rola','Podatnik'
union all select '','OsobaNiefizyczna',''
union all select '','NIP',(select replace(kh_nip,'-','') from nex_wyp__kontrahenci where kh_id=0)
union all select '','PelnaNazwa', (select kh_nazwapelna from nex_wyp__kontrahenci where kh_id=0)
union all select '','Email',coalesce(nullif('{email}',''),(select kh_email from nex_wyp__kontrahenci where kh_id=0))
union all select '','Telefon',coalesce(nullif('{telefon}',''),(select kh_telefon from nex_wyp__kontrahenci where kh_id=0))",
                            "");
                        // Row 2 leaves the purchase slot empty and fills the positions slot
                        // instead. The aliases s (seller) and n (buyer) swap by type. For type
                        // 1010, s is dok_khid and n is the company (kh_id 0). Otherwise s is kh_id
                        // 0 and n is dok_khid, with 0 turned into null so that no buyer joins and
                        // P_3B stays null. A house number 5 with flat 2 prints as '5/2'; with no
                        // flat it prints as '5'.
                        tabelaWiersz(con, wstaw, 2, "JPK_FA (4)",
                            @"<?xml version=""1.0"" encoding=""UTF-8""?>
<tns:JPK xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/"" xmlns:tns=""http://jpk.mf.gov.pl/wzor/2022/02/17/02171/"">",
                            "JPK_FA", "4", "1-0",
                            @"select 'PLN' KodWaluty,
convert(varchar(10),case when dok_typ=1010 then dok_dataOtrzymania else dok_dataWystawienia end,120) P_1,
case when dok_typ=1010 then dok_nrOryginalu else dok_mnem + ' ' + dok_nrpelny end P_2A,
n.kh_nazwapelna P_3A,
case when n.kh_id is not null then isnull(n.kh_Ulica,'') + ' ' + isnull(n.kh_NrDomu,'') + case when isnull(n.kh_NrLokalu,'')<>'' then '/' + n.kh_NrLokalu else '' end + ', ' + isnull(n.kh_kod,'') + ' ' + isnull(n.kh_miasto,'') end P_3B,
s.kh_nazwapelna P_3C,
isnull(s.kh_Ulica,'') + ' ' + isnull(s.kh_NrDomu,'') + case when isnull(s.kh_NrLokalu,'')<>'' then '/' + s.kh_NrLokalu else '' end + ', ' + isnull(s.kh_kod,'') + ' ' + isnull(s.kh_miasto,'') P_3D,
replace(s.kh_nip,'-','') P_4B, replace(n.kh_nip,'-','') P_5B,
case when dok_typ=1010 then '' else convert(varchar(10),dok_dataOtrzymania,120) end P_6,
P_13_1, P_14_1, P_13_2, P_14_2, P_13_3, P_14_3, P_13_6_1, P_13_7, P_15,
'false' P_16, 'false' P_17, 'false' P_18, case when dok_MPP=1 then 'true' else 'false' end P_18A, 'false' P_19, 'false' P_20,
'false' P_21, 'false' P_22, 'false' P_23, 'false' P_106E_2, 'false' P_106E_3,
case when dok_rodzaj=-1 then 'KOREKTA' else 'VAT' end RodzajFaktury,
case when dok_rodzaj=-1 then isnull(nullif(dok_uwagi,''),'Korekta') else '' end PrzyczynaKorekty,
case when dok_rodzaj=-1 then isnull(dok_doDokNrPelny,'') else '' end NrFaKorygowanej
from nex_wyp_dokumenty
left join nex_wyp__kontrahenci s on s.kh_id=case when dok_typ=1010 then dok_khid else 0 end
left join nex_wyp__kontrahenci n on n.kh_id=case when dok_typ=1010 then 0 else nullif(dok_khid,0) end
left join (select rvat_dokid,
 sum(case when vat_Stawka=23 then rvat_netto end) P_13_1, sum(case when vat_Stawka=23 then rvat_vat end) P_14_1,
 sum(case when vat_Stawka=8 then rvat_netto end) P_13_2, sum(case when vat_Stawka=8 then rvat_vat end) P_14_2,
 sum(case when vat_Stawka=5 then rvat_netto end) P_13_3, sum(case when vat_Stawka=5 then rvat_vat end) P_14_3,
 sum(case when vat_symbol<>'zw' and vat_Stawka=0 then rvat_netto end) P_13_6_1,
 sum(case when vat_symbol='zw' then rvat_netto end) P_13_7, sum(rvat_brutto) P_15
 from nex_wyp_rejVat inner join nex_wyp__sl_vat on vat_id=rvat_vatId group by rvat_dokid) rv on rvat_dokid=dok_id
where (dok_typ in (10,15,14) or dok_typ in (1010)) and dok_typ<>15 and dok_dataWystawienia between '19000101' and '20990101' --{magazyn}
order by dok_dataWystawienia, dok_id",
                            "",
                            @"select 'Naglowek' sekcja, 'KodFormularza' pole, '{rodzajJpk}' [wartość]
union all select '','WariantFormularza','{warjantJpk}'
union all select '','CelZlozenia','{celJpk}'
union all select '','Okres','19000101 - 20990101'
union all select '','DataWytworzeniaJPK',convert(varchar(19),getdate(),126)
union all select '','DataOd',convert(varchar(10),convert(datetime,'19000101'),120)
union all select '','DataDo',convert(varchar(10),convert(datetime,'20990101'),120)
union all select '','DomyslnyKodWaluty','PLN'
union all select '','KodUrzedu','{KodUrzedu}'
union all select 'Podmiot1','',''
union all select 'IdentyfikatorPodmiotu','',''
union all select '','NIP',(select replace(kh_nip,'-','') from nex_wyp__kontrahenci where kh_id=0)
union all select '','PelnaNazwa',(select kh_nazwapelna from nex_wyp__kontrahenci where kh_id=0)
union all select '','REGON',(select kh_regon from nex_wyp__kontrahenci where kh_id=0)
union all select 'AdresPodmiotu','',''
union all select '','KodKraju',coalesce(nullif('{KodKraju}',''),'PL')
union all select '','Wojewodztwo','{Wojewodztwo}'
union all select '','Powiat','{Powiat}'
union all select '','Gmina','{Gmina}'
union all select '','Ulica',(select kh_Ulica from nex_wyp__kontrahenci where kh_id=0)
union all select '','NrDomu',(select kh_NrDomu from nex_wyp__kontrahenci where kh_id=0)
union all select '','NrLokalu',(select kh_NrLokalu from nex_wyp__kontrahenci where kh_id=0)
union all select '','Miejscowosc',(select kh_miasto from nex_wyp__kontrahenci where kh_id=0)
union all select '','KodPocztowy',(select kh_kod from nex_wyp__kontrahenci where kh_id=0)
union all select '','Poczta',coalesce(nullif('{Poczta}',''),(select kh_miasto from nex_wyp__kontrahenci where kh_id=0))",
                            @"select case when dok_typ=1010 then dok_nrOryginalu else dok_mnem + ' ' + dok_nrpelny end P_2B,
case when dokp_rodzaj='J' then dokp_nazwa else isnull(tw_nazwa,dokp_nazwa) end P_7, isnull(tw_jm,'szt.') P_8A,
dokp_ilosc P_8B, dokp_cenaNettoPo P_9A, dokp_wartoscNetto P_11,
case when vat_symbol='zw' then 'zw' else convert(varchar(10),convert(int,vat_Stawka)) end P_12
from nex_wyp_dokumentyPozycje inner join nex_wyp_dokumenty on dok_id=dokp_dokid
left join nex_wyp__towary on tw_id=dokp_twid
left join nex_wyp__sl_vat on vat_id=dokp_vatid
where isnull(dokp_material,'')='' and (dok_typ in (10,15,14) or dok_typ in (1010)) and dok_typ<>15 and dok_dataWystawienia between '19000101' and '20990101' --{magazyn}
order by dok_dataWystawienia, dok_id, dokp_lp");
                    }
                    // E-mail templates. The table and the message table after it are created
                    // empty; nothing in this method writes rows to them.
                    tabelaUtworz(con, "create table nex_email_szablony (sz_id bigint, sz_dni int, sz_dnido int, " +
                        "sz_inne1 nvarchar(max), sz_inne2 nvarchar(max), sz_inne3 nvarchar(max), sz_inne4 nvarchar(max), " +
                        "sz_klient nvarchar(max), sz_nazwa nvarchar(max), sz_priorytet int, " +
                        "sz_status nvarchar(max), sz_temat nvarchar(max), sz_typ nvarchar(max), sz_wiadomosc nvarchar(max))");
                    // Outgoing message table, created empty. Timestamps are datetime, while
                    // wia_kwota and wia_procent use the same numeric(18,4) as money columns
                    // elsewhere here.
                    tabelaUtworz(con, "create table nex_email_wiadomosci (wia_id bigint, wia_dataUtworzenia datetime, " +
                        "wia_dataWyslania datetime, wia_dokumenty nvarchar(max), wia_dotpay nvarchar(max), " +
                        "wia_doZaplaty nvarchar(max), wia_dozaplatypierwotna nvarchar(max), wia_email nvarchar(max), " +
                        "wia_idWiadomosci nvarchar(max), wia_IloscProb int, wia_inne1 nvarchar(max), wia_inne2 nvarchar(max), " +
                        "wia_inne3 nvarchar(max), wia_inne4 nvarchar(max), wia_kwota numeric(18,4), " +
                        "wia_miasto nvarchar(max), wia_nazwa nvarchar(max), wia_procent numeric(18,4), " +
                        "wia_status nvarchar(max), wia_tel nvarchar(max), wia_temat nvarchar(max), wia_typ nvarchar(max), " +
                        "wia_udw nvarchar(max), wia_ulica nvarchar(max), wia_wiadomosc nvarchar(max))");
                    // Created empty. baz_twId links to an item id, and the remaining columns are
                    // free text apart from the gross price.
                    tabelaUtworz(con, "create table nex_wyp__BazarNex (baz_branza nvarchar(max), baz_data datetime, " +
                        "baz_email nvarchar(max), baz_komp nvarchar(max), baz_mag nvarchar(max), baz_nip nvarchar(max), " +
                        "baz_przeznaczenie nvarchar(max), baz_sprzedawca nvarchar(max), baz_tel nvarchar(max), " +
                        "baz_twBazarGrupa nvarchar(max), baz_twCenaBrutto numeric(18,4), baz_twId bigint, " +
                        "baz_twJm nvarchar(max), baz_twNazwa nvarchar(max), baz_twOpis nvarchar(max), " +
                        "baz_twRodzaj nvarchar(max), baz_twStan nvarchar(max), baz_twSymbol nvarchar(max), " +
                        "baz_twVat nvarchar(max))");
                    // Per-contractor item prices and discounts, joined by khc_khid and khc_twid.
                    // Created empty.
                    tabelaUtworz(con, "create table nex_wyp__KantrahenciCena (khc_cenaB numeric(18,4), khc_khid bigint, " +
                        "khc_rabat numeric(18,4), khc_twid bigint)");
                    // Links a contractor to a print through khw_wydrukId and khw_wydrukRodzaj.
                    // khw_dodano is datetime, but khw_wygasa is stored as text.
                    tabelaUtworz(con, "create table nex_wyp__KantrahenciWydruki (khw_id bigint, khw_dodano datetime, khw_khid bigint, " +
                        "khw_uwagi nvarchar(max), khw_wydrukId bigint, khw_wydrukRodzaj nvarchar(max), khw_wygasa nvarchar(max))");
                    // Contractor staff records, attached by khp_khId. Created empty.
                    tabelaUtworz(con, "create table nex_wyp__kontrahenciPracownicy (khp_id bigint, khp_adres nvarchar(max), " +
                        "khp_dowod nvarchar(max), khp_email nvarchar(max), khp_khId bigint, khp_nazwisko nvarchar(max), " +
                        "khp_pesel nvarchar(max), khp_telefon nvarchar(max), khp_uprawnienia nvarchar(max))");
                    // Rental reservations. rez_start, rez_stop and rez_stopOdbior are bigint
                    // rather than datetime, as are the calendar's zlk_start and zlk_stop, so these
                    // moments are stored as numbers by whatever writes them. rez_idOjca is the
                    // column whose filter the 2020002 report drops.
                    tabelaUtworz(con, "create table nex_wyp__rezerwacje (rez_id bigint, rez_adres nvarchar(max), " +
                        "rez_cenabrutto numeric(18,4), rez_cenaBruttoDzienNow numeric(18,4), " +
                        "rez_cenaBruttoGodzinaNow numeric(18,4), rez_cenaBruttoMiesiacNow numeric(18,4), " +
                        "rez_cenaBruttoPo numeric(18,4), rez_cenaKaucjaNow numeric(18,4), rez_cenanetto numeric(18,4), " +
                        "rez_cenanettopo numeric(18,4), rez_data_wpisu nvarchar(max), rez_del int, rez_dni numeric(18,4), " +
                        "rez_dodanie datetime, rez_dowodosobisty nvarchar(max), rez_dozaplaty numeric(18,4), " +
                        "rez_email nvarchar(max), rez_godziny int, rez_handlowiec nvarchar(max), rez_idOjca bigint, " +
                        "rez_inne1 nvarchar(max), rez_inne2 nvarchar(max), rez_inne3 nvarchar(max), rez_inne4 nvarchar(max), " +
                        "rez_kaucja numeric(18,4), rez_licznikStart numeric(18,4), rez_licznikStop numeric(18,4), " +
                        "rez_limit numeric(18,4), rez_limitcenabrutto numeric(18,4), rez_limitcenanetto numeric(18,4), " +
                        "rez_limitDoZaplaty numeric(18,4), rez_mc int, " +
                        "rez_mOdbioru nvarchar(max), rez_mWydania nvarchar(max), rez_nr int, rez_nrpelny nvarchar(max), " +
                        "rez_nrroz nvarchar(max), rez_odebral nvarchar(max), rez_opis nvarchar(max), " +
                        "rez_paliwoCena numeric(18,4), rez_paliwoCenaNetto numeric(18,4), rez_paliwoDoZaplaty numeric(18,4), " +
                        "rez_paliwoZuzyte numeric(18,4), rez_pesel nvarchar(max), rez_platnikid bigint, rez_pojazd int, " +
                        "rez_poprawa datetime, rez_prawojazdy nvarchar(max), rez_przeznaczenie nvarchar(max), " +
                        "rez_rabat numeric(18,4), rez_reprezentant nvarchar(max), rez_rodzaj int, rez_rok int, " +
                        "rez_sms nvarchar(max), rez_smshist nvarchar(max), rez_start bigint, rez_status int, " +
                        "rez_stop bigint, rez_stopOdbior bigint, rez_tel nvarchar(max), rez_uwagiUkryte nvarchar(max), " +
                        "rez_vat numeric(18,4), rez_vatid bigint, rez_wartoscbruttopo numeric(18,4), " +
                        "rez_wartoscBruttoPoRazem numeric(18,4), rez_wartoscnettopo numeric(18,4), " +
                        "rez_wartoscNettoPoRazem numeric(18,4), rez_wlasne1 nvarchar(max), rez_wlasne2 nvarchar(max), " +
                        "rez_wlasne3 nvarchar(max), rez_wlasne4 nvarchar(max), rez_wlasne5 nvarchar(max), " +
                        "rez_wlasne6 nvarchar(max), rez_wyposazenieDolicz nvarchar(max), rez_zadatek numeric(18,4), " +
                        "rez_zbiornikPo int, rez_zbiornikPrzed int, rez_zlId bigint)");
                    // Reservation positions, attached by rezp_rezid. They use the same price,
                    // discount and VAT column set as order and document positions.
                    tabelaUtworz(con, "create table nex_wyp__rezerwacjePozycje (rezp_id bigint, rezp_cenaBrutto numeric(18,4), " +
                        "rezp_cenaBruttoPo numeric(18,4), rezp_cenaNetto numeric(18,4), rezp_cenaNettoPo numeric(18,4), " +
                        "rezp_czas numeric(18,4), rezp_ilosc numeric(18,4), rezp_kosztNetto numeric(18,4), rezp_licz bit, " +
                        "rezp_lp int, rezp_Material nvarchar(max), rezp_materialDlaZlpId bigint, rezp_mechanik nvarchar(max), " +
                        "rezp_Nazwa nvarchar(max), rezp_Opis nvarchar(max), rezp_opisnasz nvarchar(max), " +
                        "rezp_opisUkryty nvarchar(max), rezp_rabat numeric(18,4), rezp_rezid bigint, rezp_rodzaj nvarchar(max), " +
                        "rezp_Symbol nvarchar(max), rezp_twid bigint, rezp_vat numeric(18,4), rezp_vatid bigint, " +
                        "rezp_wartoscBrutto numeric(18,4), rezp_wartoscNetto numeric(18,4))");
                    // Piece-work rates dictionary, created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_akord (aks_id int, aks_ilosc numeric(18,4), aks_nazwa nvarchar(max), " +
                        "aks_opis nvarchar(max), aks_stawka numeric(18,4))");
                    // Checklist of activities. czys_kolejnosc orders them and czys_obowiazkowe is
                    // an int flag. Created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_czynnosci (czys_id int, czys_kolejnosc int, czys_nazwa nvarchar(max), " +
                        "czys_obowiazkowe int, czys_program nvarchar(max), czys_przeznaczenie nvarchar(max))");
                    // Diagnostic activity list with the same ordering column, created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_czynnosciDiagnoza (czysd_id int, czysd_kolejnosc int, " +
                        "czysd_nazwa nvarchar(max), czysd_program nvarchar(max), czysd_przeznaczenie nvarchar(max))");
                    // Mail server settings per user, linked by rezhe_idh. The table is empty until
                    // accounts are entered in the program.
                    tabelaUtworz(con, "create table nex_wyp__sl_handlowcyEmail (rezhe_haslo nvarchar(max), rezhe_hasloWychodzace bit, " +
                        "rezhe_idh int, rezhe_kopiaBcc bit, rezhe_nadawca nvarchar(max), rezhe_naglowek nvarchar(max), " +
                        "rezhe_nazwa nvarchar(max), rezhe_port int, rezhe_serwer nvarchar(max), rezhe_ssl bit, " +
                        "rezhe_stopka nvarchar(max), rezhe_user nvarchar(max))");
                    // Only a table created right now gets category 1. If the category table
                    // already exists but is empty, it stays without that row.
                    if (tabelaUtworz(con, "create table nex_wyp__sl_kategorie (kat_id int, kat_nazwa nvarchar(max), kat_opis nvarchar(max), " +
                        "kat_rozliczenia int, kat_sprzed int, kat_zakup int, kat_zlecenia int)"))
                        // okno dokumentu wybiera kategorię 1
                        tabelaWiersz(con, "insert into nex_wyp__sl_kategorie (kat_id,kat_nazwa,kat_opis,kat_rozliczenia,kat_sprzed,kat_zakup,kat_zlecenia) values (1,'Podstawowa','',1,1,1,1)");
                    // Same czm_* column set as nex_wyp_MenStale further down, so code written for
                    // one matches the other.
                    tabelaUtworz(con, "create table nex_wyp__sl_mechnikMenadzer (czm_akord nvarchar(max), czm_godzina numeric(18,4), " +
                        "czm_godzina100 numeric(18,4), czm_godzina200 numeric(18,4), czm_komornik1 numeric(18,4), " +
                        "czm_komornik2 numeric(18,4), czm_mechid bigint, czm_minimum numeric(18,4), " +
                        "czm_nalInne1 numeric(18,4), czm_nalInne2 numeric(18,4), czm_nalInne3 numeric(18,4), " +
                        "czm_potrInne1 numeric(18,4), czm_potrInne2 numeric(18,4), czm_potrInne3 numeric(18,4), " +
                        "czm_premiaStala numeric(18,4), czm_rata1 numeric(18,4), czm_rata2 numeric(18,4), " +
                        "czm_ubezpieczenie numeric(18,4), czm_wypataStala numeric(18,4))");
                    // Print header texts per place and branch symbol. Created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_naglowki (nag_miejsce nvarchar(max), nag_naglowek1 nvarchar(max), " +
                        "nag_naglowek2 nvarchar(max), nag_oddzialSymbol nvarchar(max))");
                    // Custom field definitions. Their values live in nex_wyp_polaWlasneWartosc,
                    // which is linked through pws_id.
                    tabelaUtworz(con, "create table nex_wyp__sl_polaWlasne (pws_id int, pws_kartotekowe int, pws_nazwa nvarchar(max), " +
                        "pws_przeznaczenie nvarchar(max), pws_typ nvarchar(max))");
                    // SMS text snippets stored by name, created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_SMS (sms_nazwa nvarchar(max), sms_tresc nvarchar(max))");
                    // Rental locations list, ordered by wypm_kolejnosc. Created empty.
                    tabelaUtworz(con, "create table nex_wyp__sl_wypozyczalniaMiejsce (wypm_id int, wypm_kolejnosc int, " +
                        "wypm_nazwa nvarchar(max), wypm_program nvarchar(max), wypm_przeznaczenie nvarchar(max))");
                    // Remembers the last template used per document (ost_dokId) and kind.
                    // ost_rezwId matches the template ids, which are negative for the seeded ones.
                    tabelaUtworz(con, "create table nex_wyp__sl_wzorceWydrukowOstatnie (ost_dokId bigint, ost_nazwa nvarchar(max), " +
                        "ost_przeznaczenie nvarchar(max), ost_rezwId int, ost_typ nvarchar(max))");
                    // A single row with id 1. Both datetime columns start at the same early
                    // literal that the JPK queries use as a period placeholder.
                    if (tabelaUtworz(con, "create table nex_wyp__Synchronizacja (syn_id bigint, syn_pojazdy datetime, syn_rezerwacje datetime)"))
                        tabelaWiersz(con, "insert into nex_wyp__Synchronizacja (syn_id,syn_pojazdy,syn_rezerwacje) values (1,'19000101','19000101')");
                    // Items. tw_GTU holds an id from the GTU dictionary (0 to 13), tw_vatid holds
                    // an id from the VAT dictionary (1000 and up), and tw_kR/kG/kB hold a colour,
                    // as in the status tables.
                    tabelaUtworz(con, "create table nex_wyp__towary (tw_id bigint, tw_aktywny int, tw_cenaBrutto numeric(18,4), " +
                        "tw_cenaNetto numeric(18,4), tw_cenaNettoEwidencyjna numeric(18,4), tw_del int, " +
                        "tw_dzial nvarchar(max), tw_express bit, tw_expressPriorytet numeric(18,4), tw_grupa nvarchar(max), " +
                        "tw_GTU int, tw_jm nvarchar(max), tw_kB int, tw_kG int, tw_kodKreskowy1 nvarchar(max), tw_kR int, " +
                        "tw_marza bit, tw_MPP bit, tw_narzut numeric(18,4), tw_nazwa nvarchar(max), tw_opis nvarchar(max), " +
                        "tw_pktHandlowiec numeric(18,4), tw_pktKlient numeric(18,4), tw_pktMechanik numeric(18,4), " +
                        "tw_pkwiu nvarchar(max), tw_rodzaj int, tw_symbol nvarchar(max), tw_vatid bigint)");
                    // Materials belonging to an item: mat_idTw is the parent item, mat_idMat is
                    // the component, mat_ilosc is the quantity.
                    tabelaUtworz(con, "create table nex_wyp__towaryMaterialy (mat_id bigint, mat_idMat bigint, mat_idTw bigint, " +
                        "mat_ilosc numeric(18,4))");
                    // Extra item parameters, one row per item through twp_twid. Created empty.
                    tabelaUtworz(con, "create table nex_wyp__towaryParametry (twp_bazar nvarchar(max), twp_kodyInne nvarchar(max), " +
                        "twp_komunikat nvarchar(max), twp_komunikatOkno bit, twp_liczCzas bit, twp_opis nvarchar(max), " +
                        "twp_opisukryty nvarchar(max), twp_pole1 nvarchar(max), twp_pole2 nvarchar(max), " +
                        "twp_pole3 nvarchar(max), twp_pole4 nvarchar(max), twp_pole5 nvarchar(max), twp_pole6 nvarchar(max), " +
                        "twp_prowHandlowiec numeric(18,4), twp_prowMechanik numeric(18,4), twp_twid bigint, " +
                        "twp_uwagi nvarchar(max))");
                    // Minimum and maximum stock per item and warehouse symbol.
                    tabelaUtworz(con, "create table nex_wyp__towaryParametryMag (twpm_magSymb nvarchar(max), twpm_max numeric(18,4), " +
                        "twpm_min numeric(18,4), twpm_twid bigint)");
                    // Single-column table, created empty.
                    tabelaUtworz(con, "create table nex_wyp__towaryZamienniki (zam_idtw nvarchar(max))");
                    // Item sets. Their lines are in the next table, linked by twzp_twzid.
                    tabelaUtworz(con, "create table nex_wyp__towaryZestawy (twz_id bigint, twz_del bit, twz_kodkreskowy nvarchar(max), " +
                        "twz_nazwa nvarchar(max), twz_opis nvarchar(max), twz_rodzaj nvarchar(max), twz_symbol nvarchar(max))");
                    // Set lines, ordered by twzp_lp.
                    tabelaUtworz(con, "create table nex_wyp__towaryZestawyPozycje (twzp_cenaB numeric(18,4), twzp_ilosc numeric(18,4), " +
                        "twzp_lp int, twzp_nazwa nvarchar(max), twzp_opis nvarchar(max), twzp_rodzaj nvarchar(max), " +
                        "twzp_symbol nvarchar(max), twzp_twid bigint, twzp_twzid bigint)");
                    // Documents. dok_typ decides how a row is treated: the JPK queries take 10,
                    // 14, 15, 2015 and 1010, and the stock view below uses a longer list.
                    // dok_rodzaj -1 is printed as a correction in JPK_FA, and dok_khid 0 refers to
                    // the company row.
                    tabelaUtworz(con, "create table nex_wyp_dokumenty (dok_id bigint, dok_cykliczna nvarchar(max), " +
                        "dok_dataOtrzymania datetime, dok_dataWystawienia datetime, dok_DF bit, dok_doDokId bigint, " +
                        "dok_doDokNrPelny nvarchar(max), dok_email nvarchar(max), dok_handlowiec nvarchar(max), " +
                        "dok_JpkGTU bit, dok_katid bigint, dok_khid bigint, dok_mc int, dok_mechanik nvarchar(max), " +
                        "dok_mnem nvarchar(max), dok_MPP bit, dok_nr int, dok_nrOryginalu nvarchar(max), " +
                        "dok_nrpelny nvarchar(max), dok_nrroz nvarchar(max), dok_OdbiorcaKhId bigint, " +
                        "dok_OdbiorcaNazwa nvarchar(max), dok_odebral nvarchar(max), dok_odNetto bit, dok_ojciecId bigint, " +
                        "dok_ojciecNumer nvarchar(max), dok_opisserwisu nvarchar(max), dok_podtyp int, dok_pojid bigint, " +
                        "dok_przeznaczenie nvarchar(max), dok_rodzaj int, dok_rok int, dok_smshist nvarchar(max), " +
                        "dok_status int, dok_stolik int, dok_telefon nvarchar(max), dok_typ int, dok_uwagi nvarchar(max), " +
                        "dok_uwagiukryte nvarchar(max), dok_uwagiZlecenie nvarchar(max), dok_vatRodzaj int, " +
                        "dok_wartoscBrutto numeric(18,4), dok_wartoscKosztN numeric(18,4), " +
                        "dok_wartoscKosztNtowary numeric(18,4), dok_wartoscKosztNuslugi numeric(18,4), " +
                        "dok_wartoscNetto numeric(18,4), dok_wartoscTowaryB numeric(18,4), dok_wartoscTowaryN numeric(18,4), " +
                        "dok_wartoscUslugiB numeric(18,4), dok_wartoscUslugiN numeric(18,4), dok_wlasne1 nvarchar(max), " +
                        "dok_wlasne2 nvarchar(max), dok_wlasne3 nvarchar(max), dok_wlasne4 nvarchar(max), " +
                        "dok_wlasne5 nvarchar(max), dok_wlasne6 nvarchar(max), dok_zaplaconoForma nvarchar(max), " +
                        "dok_zaplaconoGotowka numeric(18,4), dok_zaplaconoGotowkaPo numeric(18,4), " +
                        "dok_zaplaconoKarta numeric(18,4), dok_zaplaconoKartaPo numeric(18,4), " +
                        "dok_zaplaconoPrzelew numeric(18,4), dok_zaplaconoPrzelewTermin datetime, " +
                        "dok_zgloszenieklienta nvarchar(max))");
                    // Document positions, linked by dokp_dokid. JPK_FA positions skip any row
                    // whose dokp_material is non-empty and order by dokp_lp.
                    tabelaUtworz(con, "create table nex_wyp_dokumentyPozycje (dokp_id bigint, dokp_cenaBrutto numeric(18,4), " +
                        "dokp_cenaBruttoPo numeric(18,4), dokp_cenaNetto numeric(18,4), dokp_cenaNettoPo numeric(18,4), " +
                        "dokp_dokid bigint, dokp_idOjca bigint, dokp_ilosc numeric(18,4), dokp_kosztNetto numeric(18,4), " +
                        "dokp_lp int, dokp_material nvarchar(max), dokp_materialDlaZlpId bigint, dokp_mechanik nvarchar(max), " +
                        "dokp_nazwa nvarchar(max), dokp_opis nvarchar(max), dokp_opisNasz nvarchar(max), " +
                        "dokp_opisUkryty nvarchar(max), dokp_rabat numeric(18,4), dokp_rodzaj nvarchar(max), dokp_twid bigint, " +
                        "dokp_vat numeric(18,4), dokp_vatid bigint, dokp_wartoscBrutto numeric(18,4), " +
                        "dokp_wartoscNetto numeric(18,4))");
                    // Same column set as nex_wyp_dokumentyPozycje.
                    tabelaUtworz(con, "create table nex_wyp_DokumentyPozycjeMaterialy (dokp_id bigint, dokp_cenaBrutto numeric(18,4), " +
                        "dokp_cenaBruttoPo numeric(18,4), dokp_cenaNetto numeric(18,4), dokp_cenaNettoPo numeric(18,4), " +
                        "dokp_dokid bigint, dokp_idOjca bigint, dokp_ilosc numeric(18,4), dokp_kosztNetto numeric(18,4), " +
                        "dokp_lp int, dokp_material nvarchar(max), dokp_materialDlaZlpId bigint, dokp_mechanik nvarchar(max), " +
                        "dokp_nazwa nvarchar(max), dokp_opis nvarchar(max), dokp_opisNasz nvarchar(max), " +
                        "dokp_opisUkryty nvarchar(max), dokp_rabat numeric(18,4), dokp_rodzaj nvarchar(max), dokp_twid bigint, " +
                        "dokp_vat numeric(18,4), dokp_vatid bigint, dokp_wartoscBrutto numeric(18,4), " +
                        "dokp_wartoscNetto numeric(18,4))");
                    // Warehouse dispositions per document position and warehouse. Created empty.
                    tabelaUtworz(con, "create table nex_wyp_dyspozycje (dy_dokid bigint, dy_dokpid bigint, dy_ilosc numeric(18,4), " +
                        "dy_mag nvarchar(max), dy_rodzaj nvarchar(max), dy_twid bigint)");
                    // SMS schedule. hs_datawyslania is datetime, but hs_dataWysylki is text.
                    tabelaUtworz(con, "create table nex_wyp_harmonogramSMS (hs_id bigint, hs_datawyslania datetime, hs_dataWysylki nvarchar(max), " +
                        "hs_dodano datetime, hs_klientNazwa nvarchar(max), hs_klientpojazd nvarchar(max), hs_prob int, " +
                        "hs_status nvarchar(max), hs_telefon nvarchar(max), hs_wiadomosc nvarchar(max))");
                    // Single-column table keyed by contractor id, created empty.
                    tabelaUtworz(con, "create table nex_wyp_kontrahenciFoto (khf_idkh bigint)");
                    // Worker time records with normal and two overtime hour and rate pairs.
                    tabelaUtworz(con, "create table nex_wyp_MenCzas (cz_id bigint, cz_absencja nvarchar(max), " +
                        "cz_absencjaStawka numeric(18,4), cz_data datetime, cz_godziny numeric(18,4), " +
                        "cz_godziny100 numeric(18,4), cz_godziny200 numeric(18,4), cz_stawka numeric(18,4), " +
                        "cz_stawka100 numeric(18,4), cz_stawka200 numeric(18,4))");
                    // Piece-work lines, attached to a time record through ak_czid and to a
                    // document position through ak_dokPozId.
                    tabelaUtworz(con, "create table nex_wyp_MenCzasAkord (ak_id bigint, ak_czid bigint, ak_dokId bigint, ak_dokPozId bigint, " +
                        "ak_dokPozTyp int, ak_dokTyp int, ak_ilosc numeric(18,4), ak_lp int, ak_nazwa nvarchar(max), " +
                        "ak_opis nvarchar(max), ak_stawka numeric(18,4))");
                    // Same czm_* column set as nex_wyp__sl_mechnikMenadzer above.
                    tabelaUtworz(con, "create table nex_wyp_MenStale (czm_akord nvarchar(max), czm_godzina numeric(18,4), " +
                        "czm_godzina100 numeric(18,4), czm_godzina200 numeric(18,4), czm_komornik1 numeric(18,4), " +
                        "czm_komornik2 numeric(18,4), czm_mechid bigint, czm_minimum numeric(18,4), " +
                        "czm_nalInne1 numeric(18,4), czm_nalInne2 numeric(18,4), czm_nalInne3 numeric(18,4), " +
                        "czm_potrInne1 numeric(18,4), czm_potrInne2 numeric(18,4), czm_potrInne3 numeric(18,4), " +
                        "czm_premiaStala numeric(18,4), czm_rata1 numeric(18,4), czm_rata2 numeric(18,4), " +
                        "czm_ubezpieczenie numeric(18,4), czm_wypataStala numeric(18,4))");
                    // Per-worker exclusions by item or group, with their own commission value.
                    tabelaUtworz(con, "create table nex_wyp_MenWylkuczeniaTowary (wyk_Grupa nvarchar(max), wyk_mechId bigint, " +
                        "wyk_prowizja numeric(18,4), wyk_twId bigint)");
                    // Make and model pairs, created empty.
                    tabelaUtworz(con, "create table nex_wyp_modele (mod_marka nvarchar(max), mod_model nvarchar(max))");
                    // Connection and event settings per program. Every column except nexo_idGlowne
                    // is nvarchar(max), including the SQL ones.
                    tabelaUtworz(con, "create table nex_wyp_nexoZdarzenia (nexo_connect nvarchar(max), nexo_dfOpoznienie nvarchar(max), " +
                        "nexo_idGlowne bigint, nexo_program nvarchar(max), nexo_przeznaczenie nvarchar(max), " +
                        "nexo_sqlBaza nvarchar(max), nexo_sqlHaslo nvarchar(max), nexo_sqlLogin nvarchar(max), " +
                        "nexo_sqlLogowanie nvarchar(max), nexo_sqlSerwer nvarchar(max), nexo_subiektHaslo nvarchar(max), " +
                        "nexo_subiektLogin nvarchar(max), nexo_subiektMagazyn nvarchar(max), " +
                        "nexo_subiektOddzial nvarchar(max), nexo_user nvarchar(max), nexo_utrzymujPolaczenie nvarchar(max), " +
                        "nexo_zdarzenie nvarchar(max))");
                    // data utworzenia nex_wyp_opis to początek 30 dni pracy w wersji DEMO (licencjaSprawdzenie)
                    tabelaUtworz(con, "create table nex_wyp_opis (op_id int, op_opis nvarchar(max))");
                    // Vehicles or devices. Prices come in day, hour and month variants, and
                    // poj_przeznaczenie separates the two purposes.
                    tabelaUtworz(con, "create table nex_wyp_pojazdy (poj_id bigint, poj_Aktywny bit, poj_aktywnyWyposazenie bit, " +
                        "poj_cenaBrutto numeric(18,4), poj_cenaBruttoGodz numeric(18,4), " +
                        "poj_cenaBruttoMiesiac numeric(18,4), poj_cenanetto numeric(18,4), poj_cenanettoGodz numeric(18,4), " +
                        "poj_cenaNettoMiesiac numeric(18,4), poj_dtprodukcja nvarchar(max), poj_foto nvarchar(max), " +
                        "poj_grupaCenowa nvarchar(max), poj_gwarancja nvarchar(max), poj_hak bit, poj_kaucja numeric(18,4), " +
                        "poj_khid bigint, poj_klima bit, poj_kolejnyprzegladOkresowy nvarchar(max), " +
                        "poj_kolejnyprzegladOkresowyLicznik numeric(18,4), poj_kolejnyprzegladTechniczny nvarchar(max), " +
                        "poj_kolor nvarchar(max), poj_kredytKoniec nvarchar(max), poj_kredytRata numeric(18,4), " +
                        "poj_kredytWykup numeric(18,4), poj_marka nvarchar(max), poj_mid bigint, poj_moc nvarchar(max), " +
                        "poj_model nvarchar(max), poj_nabycie nvarchar(max), poj_nabycieNetto numeric(18,4), " +
                        "poj_nadwozie nvarchar(max), poj_nipId bigint, poj_nrrej nvarchar(max), poj_oddzial nvarchar(max), " +
                        "poj_opis nvarchar(max), poj_opisUkryty nvarchar(max), poj_OpisWWW nvarchar(max), " +
                        "poj_osob numeric(18,4), poj_paliwo nvarchar(max), poj_pojemnosc nvarchar(max), " +
                        "poj_poprawa datetime, poj_priorytet numeric(18,4), poj_przebieg nvarchar(max), " +
                        "poj_przeznaczenie nvarchar(max), poj_publikujWww bit, poj_rodzaj nvarchar(max), " +
                        "poj_symbol nvarchar(max), poj_ubezpieczenie nvarchar(max), poj_ubezpieczenieAc nvarchar(max), " +
                        "poj_ubezpieczenieKwota numeric(18,4), poj_vin nvarchar(max), poj_w1 nvarchar(max), " +
                        "poj_w2 nvarchar(max), poj_w3 nvarchar(max), poj_w4 nvarchar(max), poj_wwwGps nvarchar(max), " +
                        "poj_zastepcze bit, poj_zbiornik numeric(18,4))");
                    // Alternative prices per vehicle, ordered by pci_lp.
                    tabelaUtworz(con, "create table nex_wyp_pojazdyCenaInna (pci_cenaB numeric(18,4), pci_ilosc int, pci_lp int, " +
                        "pci_pojId bigint, pci_typ nvarchar(max))");
                    // Photos are stored inline as varbinary(max) in pojf_image, next to a file
                    // name column.
                    tabelaUtworz(con, "create table nex_wyp_pojazdyFoto (pojf_id bigint, pojf_del int, pojf_dodano datetime, pojf_idpoj bigint, " +
                        "pojf_image varbinary(max), pojf_kategoria nvarchar(max), pojf_nazwa nvarchar(max), " +
                        "pojf_opis nvarchar(max), pojf_plik nvarchar(max), pojf_rodzaj nvarchar(max))");
                    // Custom field values. Each row uses one typed slot (bit, numeric or text) for
                    // the field pww_pwsId on the record pww_idKartoteki.
                    tabelaUtworz(con, "create table nex_wyp_polaWlasneWartosc (pww_id bigint, pww_bit bit, pww_idKartoteki bigint, " +
                        "pww_pwsId bigint, pww_st numeric(18,4), pww_text nvarchar(max))");
                    // Notifications. pow_data is bigint, not datetime, like the rental and
                    // calendar moments.
                    tabelaUtworz(con, "create table nex_wyp_powiadomienia (pow_id bigint, pow_data bigint, pow_dodalId bigint, " +
                        "pow_dodalNazwisko nvarchar(max), pow_dokId bigint, pow_doktyp nvarchar(max), pow_link nvarchar(max), " +
                        "pow_oddzial nvarchar(max), pow_przeznaczenie nvarchar(max), pow_uzytkownikId bigint, " +
                        "pow_wiadomosc nvarchar(max), pow_wiadomoscMoja nvarchar(max))");
                    // Per-user read marks, one row per notification and user.
                    tabelaUtworz(con, "create table nex_wyp_powiadomieniaOdczytane (powo_odczytane datetime, powo_powId bigint, " +
                        "powo_powUzytkownikId bigint)");
                    // Discounts per contractor and group, created empty.
                    tabelaUtworz(con, "create table nex_wyp_rabaty (rab_grupa nvarchar(max), rab_khid bigint, rab_ogolny nvarchar(max), " +
                        "rab_wartosc numeric(18,4))");
                    // VAT register, with several rows per document. Both JPK queries sum it by
                    // rvat_dokid through an inner join on the VAT dictionary, so a row whose
                    // rvat_vatId has no dictionary match drops out of every sum.
                    tabelaUtworz(con, "create table nex_wyp_rejVat (rvat_brutto numeric(18,4), rvat_dokid bigint, rvat_netto numeric(18,4), " +
                        "rvat_procent numeric(18,4), rvat_vat numeric(18,4), rvat_vatId bigint)");
                    // Apart from jpk_dokId and sk, the columns mirror the 'vtp' names seeded in
                    // nex_wyp__sl_vatTyp. The V7M query left-joins on jpk_dokId, so a document
                    // without a row reports null markers.
                    tabelaUtworz(con, "create table nex_wyp_rejVatJpk (jpk_dokId bigint, sk int, SW bit, EE bit, TP bit, TT_WNT bit, " +
                        "TT_D bit, MR_T bit, MR_UZ bit, I_42 bit, I_63 bit, B_SPV bit, B_SPV_DOSTAWA bit, " +
                        "B_MPV_PROWIZJA bit, MPP bit)");
                    // GTU_00 exists here, but the V7M query selects only GTU_01 to GTU_13.
                    tabelaUtworz(con, "create table nex_wyp_rejVatJpkGTU (gtu_dokId bigint, GTU_00 bit, GTU_01 bit, GTU_02 bit, GTU_03 bit, " +
                        "GTU_04 bit, GTU_05 bit, GTU_06 bit, GTU_07 bit, GTU_08 bit, GTU_09 bit, GTU_10 bit, GTU_11 bit, " +
                        "GTU_12 bit, GTU_13 bit)");
                    // Settlements linked to documents (ro_dokid) and orders (ro_zlid). They are
                    // numbered like documents, with ro_nr, ro_mc, ro_rok and ro_nrpelny.
                    tabelaUtworz(con, "create table nex_wyp_rozliczenia (ro_id bigint, ro_data datetime, ro_dokid bigint, ro_idOjca bigint, " +
                        "ro_katid bigint, ro_khid bigint, ro_kierunek int, ro_mc int, ro_nr int, ro_nrpelny nvarchar(max), " +
                        "ro_nrRoz nvarchar(max), ro_odebral nvarchar(max), ro_rok int, ro_splata numeric(18,4), " +
                        "ro_terminPlatnosci datetime, ro_typ int, ro_typ2 int, ro_typ2Nazwa nvarchar(max), " +
                        "ro_typNazwa nvarchar(max), ro_tytulem nvarchar(max), ro_uwagi nvarchar(max), " +
                        "ro_wartoscPierwotna numeric(18,4), ro_wystawil nvarchar(max), ro_zadatek numeric(18,4), ro_zlid bigint)");
                    // Calendar entries. zlk_start and zlk_stop are bigint, like the reservation
                    // moments.
                    tabelaUtworz(con, "create table nex_wyp_SerKalendarz (zlk_id bigint, zlk_email nvarchar(max), zlk_kB int, zlk_kG int, " +
                        "zlk_kontrahentNazwa nvarchar(max), zlk_kontrahentSymbol nvarchar(max), zlk_kR int, " +
                        "zlk_mechanik nvarchar(max), zlk_nr nvarchar(max), zlk_opisSerwisu nvarchar(max), zlk_platnikid bigint, " +
                        "zlk_pojazd int, zlk_przeznaczenie nvarchar(max), zlk_stanowisko int, zlk_start bigint, " +
                        "zlk_stop bigint, zlk_tel nvarchar(max), zlk_trasa int, zlk_trasaMiasto nvarchar(max), " +
                        "zlk_trasaNazwa nvarchar(max), zlk_trasaUlica nvarchar(max), zlk_trasaUwagi nvarchar(max), " +
                        "zlk_trasaWspolrzedne nvarchar(max), zlk_w6 nvarchar(max), zlk_zgloszenieKlienta nvarchar(max), " +
                        "zlk_zlid bigint)");
                    // Tyre storage headers. The dates zlo_dataod, zlo_datado and zlo_datadokumentu
                    // are stored as text.
                    tabelaUtworz(con, "create table nex_wyp_SerOpony (zlo_id bigint, zlo_cenaprzechowania numeric(18,4), " +
                        "zlo_cenaWymiany numeric(18,4), zlo_datado nvarchar(max), zlo_datadokumentu nvarchar(max), " +
                        "zlo_dataod nvarchar(max), zlo_dokid bigint, zlo_doknrpelny nvarchar(max), zlo_email nvarchar(max), " +
                        "zlo_handlowiec nvarchar(max), zlo_khid bigint, zlo_khmiasto nvarchar(max), zlo_khnazwa nvarchar(max), " +
                        "zlo_khnip nvarchar(max), zlo_khSymbol nvarchar(max), zlo_khTelefon nvarchar(max), " +
                        "zlo_khulica nvarchar(max), zlo_lokalizacja nvarchar(max), zlo_mc int, zlo_mechanik nvarchar(max), " +
                        "zlo_nr int, zlo_nrpelny nvarchar(max), zlo_nrroz nvarchar(max), zlo_pojid bigint, " +
                        "zlo_przeznaczenie nvarchar(max), zlo_rodzaj nvarchar(max), zlo_rok int, zlo_status int, " +
                        "zlo_telefon nvarchar(max), zlo_uwagi nvarchar(max), zlo_uwagiukryte nvarchar(max), " +
                        "zlo_wartoscOpon numeric(18,4), zlo_wartoscUslugiN numeric(18,4), zlo_wlasne1 nvarchar(max), " +
                        "zlo_wlasne2 nvarchar(max), zlo_wlasne3 nvarchar(max), zlo_wlasne4 nvarchar(max), " +
                        "zlo_wlasne5 nvarchar(max), zlo_wlasne6 nvarchar(max), zlo_zgloszenieklienta nvarchar(max))");
                    // Single-column list of storage places, created empty.
                    tabelaUtworz(con, "create table nex_wyp_SerOponyMagazyn (zlop_miejsce nvarchar(max))");
                    // Tyre storage lines, attached by zlop_zloid and ordered by zlop_lp.
                    tabelaUtworz(con, "create table nex_wyp_SerOponyPoz (zlop_id bigint, zlop_bieznikGlebokosc nvarchar(max), " +
                        "zlop_dot nvarchar(max), zlop_felgi nvarchar(max), zlop_ilosc numeric(18,4), " +
                        "zlop_lokalizacja nvarchar(max), zlop_lp int, zlop_model nvarchar(max), " +
                        "zlop_producent nvarchar(max), zlop_przeznaczenie nvarchar(max), zlop_rozmiar nvarchar(max), " +
                        "zlop_seria nvarchar(max), zlop_status bit, zlop_uwagi nvarchar(max), zlop_zloid bigint)");
                    // Workstations per branch and program. zl_stanowiskoId on orders refers to
                    // these ids.
                    tabelaUtworz(con, "create table nex_wyp_SerStanowiska (zls_id bigint, zls_del int, zls_nazwa nvarchar(max), " +
                        "zls_oddzial nvarchar(max), zls_program nvarchar(max), zls_przeznaczenie nvarchar(max))");
                    // Service orders. Five sets of mechanic columns (zl_mech1 to zl_mech5) plus
                    // ten groups of bol, bop, dol and dop text fields are stored flat in one row.
                    tabelaUtworz(con, "create table nex_wyp_SerZlecenia (zl_id bigint, zl_bazar nvarchar(max), zl_bol01 nvarchar(max), " +
                        "zl_bol02 nvarchar(max), zl_bol03 nvarchar(max), zl_bol04 nvarchar(max), zl_bol05 nvarchar(max), " +
                        "zl_bol06 nvarchar(max), zl_bol07 nvarchar(max), zl_bol08 nvarchar(max), zl_bol09 nvarchar(max), " +
                        "zl_bol10 nvarchar(max), zl_bop01 nvarchar(max), zl_bop02 nvarchar(max), zl_bop03 nvarchar(max), " +
                        "zl_bop04 nvarchar(max), zl_bop05 nvarchar(max), zl_bop06 nvarchar(max), zl_bop07 nvarchar(max), " +
                        "zl_bop08 nvarchar(max), zl_bop09 nvarchar(max), zl_bop10 nvarchar(max), zl_dataOtwarcia datetime, " +
                        "zl_dataRozpoczecia datetime, zl_dataZamkniecia datetime, zl_del int, zl_dokid bigint, " +
                        "zl_doknrpelny nvarchar(max), zl_dol01 nvarchar(max), zl_dol02 nvarchar(max), " +
                        "zl_dol03 nvarchar(max), zl_dol04 nvarchar(max), zl_dol05 nvarchar(max), zl_dol06 nvarchar(max), " +
                        "zl_dol07 nvarchar(max), zl_dol08 nvarchar(max), zl_dol09 nvarchar(max), zl_dol10 nvarchar(max), " +
                        "zl_dop01 nvarchar(max), zl_dop02 nvarchar(max), zl_dop03 nvarchar(max), zl_dop04 nvarchar(max), " +
                        "zl_dop05 nvarchar(max), zl_dop06 nvarchar(max), zl_dop07 nvarchar(max), zl_dop08 nvarchar(max), " +
                        "zl_dop09 nvarchar(max), zl_dop10 nvarchar(max), zl_dostPrzyjete bit, zl_dostPrzyjeteDt datetime, " +
                        "zl_dostZamowione bit, zl_dostZamowioneDt datetime, zl_email nvarchar(max), " +
                        "zl_handlowiec nvarchar(max), zl_katalog nvarchar(max), zl_katid bigint, zl_khid bigint, " +
                        "zl_kolejna1data datetime, zl_kolejna1tresc nvarchar(max), zl_kolejna2data datetime, " +
                        "zl_kolejna2tresc nvarchar(max), zl_kontrahentNazwa nvarchar(max), " +
                        "zl_kontrahentSymbol nvarchar(max), zl_mc int, zl_mech1 nvarchar(max), zl_mech1GodzB numeric(18,4), " +
                        "zl_mech1GodzP numeric(18,4), zl_mech1Kg numeric(18,4), zl_mech1proc numeric(18,4), " +
                        "zl_mech1Stawka numeric(18,4), zl_mech1Szt numeric(18,4), zl_mech2 nvarchar(max), " +
                        "zl_mech2GodzB numeric(18,4), zl_mech2GodzP numeric(18,4), zl_mech2Kg numeric(18,4), " +
                        "zl_mech2proc numeric(18,4), zl_mech2Stawka numeric(18,4), zl_mech2Szt numeric(18,4), " +
                        "zl_mech3 nvarchar(max), zl_mech3GodzB numeric(18,4), zl_mech3GodzP numeric(18,4), " +
                        "zl_mech3Kg numeric(18,4), zl_mech3proc numeric(18,4), zl_mech3Stawka numeric(18,4), " +
                        "zl_mech3Szt numeric(18,4), zl_mech4 nvarchar(max), zl_mech4GodzB numeric(18,4), " +
                        "zl_mech4GodzP numeric(18,4), zl_mech4Kg numeric(18,4), zl_mech4proc numeric(18,4), " +
                        "zl_mech4Stawka numeric(18,4), zl_mech4Szt numeric(18,4), zl_mech5 nvarchar(max), " +
                        "zl_mech5GodzB numeric(18,4), zl_mech5GodzP numeric(18,4), zl_mech5Kg numeric(18,4), " +
                        "zl_mech5proc numeric(18,4), zl_mech5Stawka numeric(18,4), zl_mech5Szt numeric(18,4), " +
                        "zl_mechanik nvarchar(max), zl_notatka nvarchar(max), zl_nr int, zl_nrpelny nvarchar(max), " +
                        "zl_nrroz nvarchar(max), zl_odebral nvarchar(max), zl_odNetto bit, zl_onlineZlId bigint, " +
                        "zl_opis nvarchar(max), zl_opisserwisu nvarchar(max), zl_podtyp int, zl_pojid bigint, " +
                        "zl_program nvarchar(max), zl_przebieg nvarchar(max), zl_przeznaczenie nvarchar(max), " +
                        "zl_rezerwacja nvarchar(max), zl_rodzaj int, zl_rok int, zl_smshist nvarchar(max), " +
                        "zl_stanowiskoId bigint, zl_status int, zl_szpieg nvarchar(max), zl_telefon nvarchar(max), " +
                        "zl_trasa bit, zl_trasaData datetime, zl_trasaKolejnosc int, zl_trasaMiasto nvarchar(max), " +
                        "zl_trasaNazwa nvarchar(max), zl_trasaPracownik nvarchar(max), zl_trasaUlica nvarchar(max), " +
                        "zl_trasaUwagi nvarchar(max), zl_trasaWspolrzedne nvarchar(max), zl_uwagi nvarchar(max), " +
                        "zl_uwagiukryte nvarchar(max), zl_wartoscBrutto numeric(18,4), zl_wartoscKosztN numeric(18,4), " +
                        "zl_wartoscKosztNtowary numeric(18,4), zl_wartoscKosztNuslugi numeric(18,4), " +
                        "zl_wartoscNetto numeric(18,4), zl_wartoscTowaryB numeric(18,4), zl_wartoscTowaryN numeric(18,4), " +
                        "zl_wartoscUslugiB numeric(18,4), zl_wartoscUslugiN numeric(18,4), zl_wlasne1 nvarchar(max), " +
                        "zl_wlasne2 nvarchar(max), zl_wlasne3 nvarchar(max), zl_wlasne4 nvarchar(max), " +
                        "zl_wlasne5 nvarchar(max), zl_wlasne6 nvarchar(max), zl_zamowienieUwagi nvarchar(max), " +
                        "zl_zgloszenieklienta nvarchar(max))");
                    // Activities done on an order, linked by zlczy_idZl to the order and by
                    // zlczy_idCzys or zlczy_idCzysD to the two activity lists.
                    tabelaUtworz(con, "create table nex_wyp_SerZleceniaCzynnosci (zlczy_data datetime, zlczy_idCzys bigint, " +
                        "zlczy_idCzysD bigint, zlczy_idZl bigint, zlczy_opis nvarchar(max), zlczy_uwagi nvarchar(max), " +
                        "zlczy_wynik nvarchar(max))");
                    // Order positions, attached by zlp_zlid. zlp_materialDlaZlpId appears here and
                    // in the document and reservation positions alike.
                    tabelaUtworz(con, "create table nex_wyp_SerZleceniaPozycje (zlp_id bigint, zlp_cenaBrutto numeric(18,4), " +
                        "zlp_cenaBruttoPo numeric(18,4), zlp_cenaNetto numeric(18,4), zlp_cenaNettoPo numeric(18,4), " +
                        "zlp_ilosc numeric(18,4), zlp_kosztNetto numeric(18,4), zlp_lp int, zlp_materialDlaZlpId bigint, " +
                        "zlp_materialMag nvarchar(max), zlp_mechanik nvarchar(max), zlp_Nazwa nvarchar(max), " +
                        "zlp_Opis nvarchar(max), zlp_opisNasz nvarchar(max), zlp_opisUkryty nvarchar(max), " +
                        "zlp_rabat numeric(18,4), zlp_rodzaj nvarchar(max), zlp_status nvarchar(max), " +
                        "zlp_numerseryjny nvarchar(max), zlp_Symbol nvarchar(max), zlp_tabela nvarchar(max), zlp_termin nvarchar(max), zlp_twid bigint, " +
                        "zlp_vat numeric(18,4), zlp_vatid bigint, zlp_wartoscBrutto numeric(18,4), " +
                        "zlp_wartoscNetto numeric(18,4), zlp_zlid bigint)");
                    // Same column set as nex_wyp_SerZleceniaPozycje.
                    tabelaUtworz(con, "create table nex_wyp_SerZleceniaPozycjeMaterial (zlp_id bigint, zlp_cenaBrutto numeric(18,4), " +
                        "zlp_cenaBruttoPo numeric(18,4), zlp_cenaNetto numeric(18,4), zlp_cenaNettoPo numeric(18,4), " +
                        "zlp_ilosc numeric(18,4), zlp_kosztNetto numeric(18,4), zlp_lp int, zlp_materialDlaZlpId bigint, " +
                        "zlp_materialMag nvarchar(max), zlp_mechanik nvarchar(max), zlp_Nazwa nvarchar(max), " +
                        "zlp_Opis nvarchar(max), zlp_opisNasz nvarchar(max), zlp_opisUkryty nvarchar(max), " +
                        "zlp_rabat numeric(18,4), zlp_rodzaj nvarchar(max), zlp_status nvarchar(max), " +
                        "zlp_numerseryjny nvarchar(max), zlp_Symbol nvarchar(max), zlp_tabela nvarchar(max), zlp_termin nvarchar(max), zlp_twid bigint, " +
                        "zlp_vat numeric(18,4), zlp_vatid bigint, zlp_wartoscBrutto numeric(18,4), " +
                        "zlp_wartoscNetto numeric(18,4), zlp_zlid bigint)");
                    // Tables for the restaurant layout. When the table is new it gets 30 tables
                    // and 4 drivers from wierszeStoliki.
                    if (tabelaUtworz(con, "create table nex_wyp_stoliki (st_id bigint, st_del int, st_h int, st_kB int, st_kG int, st_kR int, " +
                        "st_Lx int, st_Ly int, st_miejsc int, st_nazwa nvarchar(max), st_object nvarchar(max), st_w int)"))
                        wierszeStoliki(con);
                    // Contracts, numbered like documents and linked to a reservation (umo_idRez)
                    // and a contractor (umo_idkh).
                    tabelaUtworz(con, "create table nex_wyp_umowy (umo_id bigint, umo_dataUmowy datetime, umo_idkh bigint, umo_idRez bigint, " +
                        "umo_nr int, umo_nrroz nvarchar(max), umo_mc int, umo_rok int, umo_nrpelny nvarchar(max), " +
                        "umo_od datetime, umo_do datetime, umo_zwrot datetime, umo_rodzaj nvarchar(max), " +
                        "umo_fakturowanie nvarchar(max), umo_handlowiec nvarchar(max))");
                    // Invoices issued for a contract, linked by umof_idumo.
                    tabelaUtworz(con, "create table nex_wyp_umowyFv (umof_id bigint, umof_data datetime, umof_fvnumerpelny nvarchar(max), umof_idfv bigint, " +
                        "umof_idumo bigint)");
                    // Records computer, program and user per document, with a timestamp.
                    tabelaUtworz(con, "create table nex_wyp_zdok (zd_czas datetime, zd_dokid bigint, zd_komp nvarchar(max), " +
                        "zd_program nvarchar(max), zd_uzytkownik nvarchar(max))");
                    // Text per purpose, created empty.
                    tabelaUtworz(con, "create table nex_wyp_zgloszeniaopis (zwz_id bigint, zwz_cel nvarchar(max), zwz_opis nvarchar(max))");
                    // Work time periods per order and worker.
                    tabelaUtworz(con, "create table nex_wyp_ZleceniaCzasPracy (zcp_id bigint, zcp_czas_rozpoczecia datetime, " +
                        "zcp_czas_zakonczenia datetime, zcp_pracownik nvarchar(max), zcp_typ nvarchar(max), zcp_zl_id bigint)");
                    // Unlike the other tables, every column here is varchar(1111), not
                    // nvarchar(max).
                    tabelaUtworz(con, "create table nex_wyp_zst (st_id varchar (1111),st_komp varchar (1111),st_program varchar (1111),st_przeznaczenie varchar (1111))");
                    // The nex_zl_ tables form a separate, smaller set that uses int ids.
                    tabelaUtworz(con, "create table nex_zl__zlecenia (zl_id int, zl_data_otwarcia datetime, zl_nr int, " +
                        "zl_nrroz nvarchar(max), zl_rok int, zl_wartbrutto numeric(18,4), zl_opis nvarchar(max), " +
                        "zl_mechanik nvarchar(max), zl_zlsid int, zl_przebieg nvarchar(max), zl_del int)");
                    // Mechanic names keyed by int id.
                    tabelaUtworz(con, "create table nex_zl_mechanik (zlm_id int, zlm_nazwisko nvarchar(max))");
                    // Order lines. zlp_mechanik is an int here, not text as in
                    // nex_wyp_SerZleceniaPozycje.
                    tabelaUtworz(con, "create table nex_zl_pozycje (zlp_zlid int, zlp_twid int, zlp_mechanik int, " +
                        "zlp_usluga nvarchar(max), zlp_opisnasz nvarchar(max), zlp_ilosc numeric(18,4), " +
                        "zlp_cenab numeric(18,4), zlp_wartosc numeric(18,4))");
                    // Intake notes per order, attached by zlpr_zlid.
                    tabelaUtworz(con, "create table nex_zl_przyjecie (zlpr_opisklient nvarchar(max), zlpr_opisnasz nvarchar(max), " +
                        "zlpr_zlid int)");
                    // Print value storage keyed by zlw_id, created empty.
                    tabelaUtworz(con, "create table nex_zl_wydruk (zlw_id int, zlw_1wartosc nvarchar(max))");

                    // widoki magazynu (tryb samodzielny): treść z pól rWidok* formularza,
                    // a gdy pole jest puste - najprostsza postać widoku
                    widokUtworz(con, rWidokRuch.Text,
                        "create view v_ruchtowaru as select dokp_twid ru_twid, " +
                        "case when dok_typ between 1000 and 1999 then dokp_ilosc else -dokp_ilosc end ru_ilosc, " +
                        "dok_nrroz ru_dokmag, dokp_cenaNettoPo ru_fifo, dok_dataOtrzymania ru_dokdataOtrzymania, dok_mnem ru_dokmnem, " +
                        "dok_nrpelny ru_doknrpelny, dok_nrOryginalu ru_doknrOryginalu, dok_nr ru_doknr, dokp_id ru_dokpid, dok_id ru_dokid " +
                        "from nex_wyp_dokumenty inner join nex_wyp_dokumentyPozycje on dokp_dokid=dok_id " +
                        "where dok_typ in (10,14,15,19,20,501,502,1010,1020,1501,1502) and isnull(dokp_rodzaj,'') not in ('U','J') " +
                        "and isnull(dok_status,1) not in (0,-10,-20)");
                    // v_stan sums ru_ilosc per item and warehouse symbol (ru_dokmag). It relies on
                    // v_ruchtowaru, which the call above creates. v_ruchtowaru adds quantities for
                    // dok_typ 1000 to 1999 and subtracts them for the other listed types. Example:
                    // a 1010 receipt of 10 and a type 10 sale of 3 with the same dok_nrroz give
                    // st_stan 7. The order of the two calls matters, because SQL Server rejects a
                    // view that references a missing object.
                    widokUtworz(con, rWidokStan.Text,
                        "create view v_stan as select ru_twid st_twId, sum(ru_ilosc) st_stan, ru_dokmag st_mag from v_ruchtowaru group by ru_twid, ru_dokmag");
                    // Counts type 1020 documents per target dok_doDokId. Rows with no target (0 or
                    // null) are excluded.
                    widokUtworz(con, rWidokPzkiDoFv.Text,
                        "create view v_pzkiDoFv as select dok_doDokId FvId, count(*) pzkiDoFv from nex_wyp_dokumenty where dok_typ=1020 and dok_doDokId>0 group by dok_doDokId");
                    // Same count as above, but for type 1010 documents.
                    widokUtworz(con, rWidokFvDoPz.Text,
                        "create view v_fvDoPz as select dok_doDokId pzId, count(*) fvDoPz from nex_wyp_dokumenty where dok_typ=1010 and dok_doDokId>0 group by dok_doDokId");
                    // Counts documents of any type per dok_doDokId. References whose number starts
                    // with 'Zlec' or 'Umowa' are left out, and a null number counts as an empty
                    // string, so it stays in the count.
                    widokUtworz(con, rWidokDoDokId.Text,
                        "create view v_dodokid as select dok_doDokId dodokid, count(*) dodoki from nex_wyp_dokumenty where dok_doDokId>0 " +
                        "and isnull(dok_doDokNrPelny,'') not like 'Zlec%' and isnull(dok_doDokNrPelny,'') not like 'Umowa%' group by dok_doDokId");
                    // The default text is empty. This view is therefore created only when its form
                    // field holds a create view statement; otherwise widokUtworz returns without
                    // running anything.
                    widokUtworz(con, rWidokNaZleceniach.Text, "");

                    // Closes explicitly inside the using block. Disposal at the end of the block
                    // would close it as well.
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Shows the fixed prefix plus the exception text. tabele then returns normally, so
                // startup continues with whatever tables were created before the failure.
                MessageBox.Show("Błąd tworzenia tabel programu\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Wykonuje create table; true tylko gdy tabela została właśnie utworzona.
        /// </summary>
        bool tabelaUtworz(SqlConnection con, string polecenie)
        {
            // Any exception means "not created". A table that already exists, a syntax error and a
            // dropped connection all look the same to the caller, and none of them triggers
            // seeding.
            try
            {
                SqlCommand cmd = new SqlCommand(polecenie, con);
                // For create table, ExecuteNonQuery returns no useful row count. Success is judged
                // only by the absence of an exception.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                // This false is what stops the caller from writing default rows into a table that
                // already existed.
                return false;
            }
        }

        /// <summary>
        /// Wpisuje jeden wiersz; wartości idą jako parametry @p0, @p1, ...
        /// </summary>
        void tabelaWiersz(SqlConnection con, string polecenie, params object[] wartosci)
        {
            try
            {
                // Values with no placeholder are still added. wierszeUstawienia passes seven
                // values for @p0 to @p6, and SQL Server ignores unused parameters.
                SqlCommand cmd = new SqlCommand(polecenie, con);
                // Parameter names are positional: the value at index 2 binds @p2. A null becomes
                // DBNull.Value so it is sent as SQL NULL. AddWithValue picks the SQL type from the
                // runtime type, so int values go as int and strings as nvarchar.
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                // A failed insert, such as a type conversion error, is swallowed. Only that row is
                // missing, and the remaining default rows are still written.
                cmd.ExecuteNonQuery();
            }
            catch { }
        }

        /// <summary>
        /// Tworzy widok z treści pola formularza (create view ...), a gdy pole nie zawiera
        /// definicji widoku - z treści domyślnej. Istniejący widok zostaje bez zmian.
        /// </summary>
        void widokUtworz(SqlConnection con, string trescPola, string trescDomyslna)
        {
            // A null field text counts as empty, so the IndexOf below can run safely.
            string tresc = trescPola ?? "";
            // The field is used only if it contains 'create view' in any letter case. Any other
            // text falls back to the default definition.
            if (tresc.IndexOf("create view", StringComparison.OrdinalIgnoreCase) < 0)
                tresc = trescDomyslna;
            // Empty or blank text (for example the empty default passed for the orders view) means
            // there is nothing to run, so no view is created.
            if (tresc.Trim() == "")
                return;
            try
            {
                // The text runs as one batch. If the view already exists, the error is swallowed
                // and the existing definition stays.
                SqlCommand cmd = new SqlCommand(tresc, con);
                cmd.ExecuteNonQuery();
            }
            catch { }
        }

        /// <summary>
        /// Writes the first user: id 1, 'Administrator' with an empty first name and password,
        /// permission value 10, zero commissions, and empty strings in the other text columns.
        /// </summary>
        void wierszeUzytkownik(SqlConnection con)
        {
            // pierwszy użytkownik (główny nadzorca ma id 1), bez hasła, pełne uprawnienia
            tabelaWiersz(con, "insert into nex_wyp__sl_handlowcy (rezh_id,rezh_nazwisko,rezh_imie,rezh_uprawnienia,rezh_prowizjaU,rezh_prowizjaT,rezh_del,rezh_haslo,rezh_stanPilnuj,rezh_inneLogin,rezh_inneHaslo,rezh_email,rezh_telefon) " +
                "values (@p0,@p1,@p2,@p3,0,0,0,@p4,0,'','','','')", 1, "Administrator", "", 10, "");
        }

        /// <summary>
        /// Every pair is inserted even though this method runs only once per database. The
        /// permission dictionary is therefore exactly this array at the moment the table was
        /// created.
        /// </summary>
        void wierszeUprawnienia(SqlConnection con)
        {
            // słownik uprawnień (upr_id sprawdzane przez uprawnieniaOdczt); użytkownik bez wierszy
            // up_wartosc='false' w nex_wyp_UprawnieniaUser ma wszystkie uprawnienia
            string[] uprawnienia = {
                "000000", "Parametry prowizji", "000000000", "JPK",
                "10000001", "Moduł SerwisGT", "10000002", "Moduł Produkcja", "10000003", "Moduł Optyk", "10000004", "Moduł RestoNEX",
                "10000005", "Moduł TimeNEX", "10000006", "Moduł Sprzedaż", "10000007", "Moduł Wypożyczalnia", "10000008", "Moduł Menadżer",
                "10000020", "Zakładka Ustawienia", "10000100", "Ustawienia programu", "10000102", "Edycja dokumentu otwartego przez innego użytkownika",
                "10000103", "Ustawienia SQL", "10000104", "Słowniki wydruków", "10000105", "Zarządzanie wersjami programów",
                "10000107", "WAPRO WF-Mag", "10000108", "Comarch Optima", "10000109", "Soneta enova",
                "10100001", "Kontrahenci - dodaj", "10100003", "Kontrahenci - usuń",
                "10200001", "Towary - dodaj usługę", "10200002", "Towary - dodaj towar", "10200003", "Towary - edycja cen", "10200004", "Towary - usuń",
                "10200005", "Towary - edycja karty", "10300002", "Pojazdy - edycja",
                "10400001", "Wydruk - drukuj", "10400002", "Wydruk - podgląd", "10400003", "Wydruk - e-mail", "10400004", "Wydruk - potwierdź",
                "10400005", "Wydruk - PDF", "10400006", "Wydruk - edycja wzorca", "10400007", "Wydruk - otwarcie",
                "91106001", "Wypożyczalnia - umowa, kaucja, zadatek", "91107001", "Wypożyczalnia - wypisz dokument sprzedaży",
                "91200001", "Zlecenia - dodaj", "91200002", "Zlecenia - popraw", "91200003", "Zlecenia - usuń", "91200004", "Zlecenia - drukuj klient",
                "91200005", "Zlecenia - drukuj warsztat", "91200006", "Klienci", "91200007", "Towary i usługi", "91200008", "Pojazdy",
                "91200009", "Terminarz wizyt", "91200010", "Panel zamówień", "91200011", "Zlecenia - popraw (2)", "91200012", "Zlecenia - popraw (3)",
                "91200013", "Podgląd zlecenia", "91200014", "Historia zmian zlecenia", "91200020", "Zlecenia - wypisz dokument (1)",
                "91200021", "Zlecenia - wypisz dokument (2)", "91200022", "Zlecenia - sprzedaż inna", "91200023", "Zlecenia - SMS",
                "91200024", "Zlecenia - e-mail", "91200025", "Zlecenia - e-mail NEX", "91200026", "Zlecenia - fiszka",
                "91200040", "Zlecenia - zestawienia (1)", "91200041", "Zlecenia - zestawienia (2)", "91200043", "Zlecenia - zestawienia (3)",
                "91200044", "Zlecenia - zestawienia (4)", "91200045", "Zlecenia - zestawienia (5)", "91200080", "Lista zleceń - odśwież",
                "91200081", "Lista zleceń - koloruj", "91200082", "Ustawienia konta", "91200083", "Lista zleceń - czcionka",
                "91200084", "Wyślij SMS z linkiem do zlecenia", "91200085", "Zobacz zlecenie na www", "91200086", "Potwierdź koszty zlecenia SMS",
                "91200087", "Potwierdź koszty zlecenia e-mail", "91200088", "Karta czasu pracy", "91200092", "Zadatki do zlecenia",
                "91200093", "Zmień status, typ, podtyp", "91200094", "Zmień kolor statusu", "91200095", "Wybór oddziału", "91200096", "Lista zleceń - wszystkie oddziały",
                "91210001", "Zlecenie - ceny zakupu", "91210003", "Zlecenie - pojazd", "91210004", "Wstaw towar - ceny", "91210005", "Wstaw towar - zakup",
                "91210006", "Zlecenie - historia", "91210007", "Zlecenie - (7)", "91210008", "Zlecenie - (8)", "91210009", "Zlecenie - kolejna wizyta",
                "91210010", "Zlecenie - opony", "91210011", "Zlecenie - rabat", "91210012", "Zlecenie - cena", "91210013", "Zlecenie - (13)",
                "91210014", "Zlecenie - (14)", "91210015", "Zlecenie - koszt", "91210017", "Zlecenie - (17)", "91210018", "Zlecenie - (18)",
                "91210019", "Zlecenie - zapis (1)", "91210020", "Zlecenie - zapis (2)", "91210021", "Zlecenie - zapis (3)", "91210050", "Zlecenie - (50)",
                "91210055", "Zlecenie - (55)", "91210060", "Zlecenie - (60)", "91210070", "Wstaw towar - zapis", "91299000", "Opony", "91299103", "Terminarz - usuń",
                "91300001", "Sprzedaż - dodaj fakturę", "91300002", "Sprzedaż - dodaj paragon", "91300003", "Sprzedaż - dodaj inny",
                "91300004", "Sprzedaż - dodaj zakup", "91300005", "Sprzedaż - dodaj ZK", "91300006", "Sprzedaż - dodaj ZD",
                "91300007", "Wypisz RW ze zlecenia", "91300008", "Sprzedaż - dodaj PW", "91300009", "Przekształć w fakturę do paragonu",
                "91300010", "Sprzedaż - wybór oddziału", "91300011", "Wypisz WZv ze zlecenia", "91300012", "Sprzedaż - dodaj PZv",
                "91300013", "Sprzedaż - dodaj MMw", "91300050", "Powiel dokument", "91300051", "Przekształć dokument", "91300052", "Wypisz korektę",
                "91300060", "Sprzedaż - popraw", "91300061", "Sprzedaż - usuń", "91300062", "Sprzedaż - rozlicz", "91300063", "Sprzedaż - drukuj",
                "91300064", "Zadatki do ZK", "91300065", "Sprzedaż - SMS", "91300066", "Sprzedaż - e-mail", "91300067", "Sprzedaż - e-mail NEX",
                "91300068", "Sprzedaż - (68)", "91300069", "Sprzedaż - (69)", "91300070", "Sprzedaż - (70)", "91300071", "Sprzedaż - popraw (2)",
                "91300072", "Wywołaj skutek magazynowy", "91300200", "Sprzedaż - zestawienia (1)", "91300201", "Sprzedaż - zestawienia (2)",
                "91300202", "Sprzedaż - zestawienia (3)", "91300203", "Sprzedaż - zestawienia (4)", "91300250", "Lista sprzedaży - wszystkie oddziały",
                "91300260", "Dokument - ceny zakupu", "91300261", "Dokument - rabat", "91300262", "Dokument - cena", "91300263", "Dokument - należności (1)",
                "91300264", "Dokument - należności (2)", "91800305", "Menadżer - (305)"
            };
            // Steps two at a time: the even index is the code (converted to int, all codes fit in
            // Int32), and the odd index is the name. For example, "10000001" is stored with upr_id
            // 10000001 and the following module name.
            for (int i = 0; i < uprawnienia.Length; i += 2)
                tabelaWiersz(con, "insert into nex_wyp_Uprawnienia (upr_id,upr_nazwa) values (@p0,@p1)", Convert.ToInt32(uprawnienia[i]), uprawnienia[i + 1]);
        }

        /// <summary>
        /// Fills the placeholder's surname and first name with the same text. Password, acronym,
        /// phone, e-mail and branch are stored as empty strings, not null.
        /// </summary>
        void wierszeMechanik(SqlConnection con)
        {
            // pozycja "brak pracownika" - listy szukają jej po nazwisku+imieniu ' ..........  ..........' i pomijają rezm_id=1
            tabelaWiersz(con, "insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) " +
                "values (@p0,@p1,@p2,10,'',0,0,0,'','','','')", 1, " ..........", " ..........");
        }

        /// <summary>
        /// The company row starts with empty strings in every address field. Until those are
        /// filled, the JPK_FA address for kh_id 0 comes out as a few spaces around a comma rather
        /// than null.
        /// </summary>
        void wierszePodmiot(SqlConnection con)
        {
            // dane własnej firmy (kh_id=0) - do uzupełnienia w programie
            tabelaWiersz(con, "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) " +
                "values (@p0,@p1,@p2,@p3,'','','','','','','','',0,0,0,'')", 0, "FIRMA", "Moja firma", "Moja firma");
            // kontrahenci o stałych id: klient paragonów i dokumentów wewnętrznych
            tabelaWiersz(con, "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) " +
                "values (@p0,@p1,@p2,@p2,'','','','','','','','',0,0,0,'')", 5000, "!KLIENT TYMCZASOWY", "Klient tymczasowy");
            // Reusing @p2 fills both kh_nazwa and kh_nazwapelna with the same text. This applies
            // to this row (kh_id 4900) and the one before it (kh_id 5000).
            tabelaWiersz(con, "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) " +
                "values (@p0,@p1,@p2,@p2,'','','','','','','','',0,0,0,'')", 4900, "!WEWNĘTRZNY", "Dokument wewnętrzny");
        }

        void wierszeUstawienia(SqlConnection con)
        {
            // ustawienia czytane po us_id; us_przeznaczenie null = wspólne dla wszystkich przeznaczeń
            string wstaw = "insert into nex_wyp_ustawienia (us_id,us_przeznaczenie,us_1opis,us_wartosc1,us_wartosc2,us_wartosc3,us_wartosc4,us_del) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,0)";
            // Five entries per row: id, description, and three values. Example: the entry 90020
            // gets us_wartosc1='255', us_wartosc2='200', us_wartosc3='200', and the trailing ""
            // passed below goes into us_wartosc4.
            object[] wspolne = {
                1, "Nagłówek wydruków 1", "", "", "",
                2, "Nagłówek wydruków 2", "", "", "",
                10, "RODO - administrator danych", "", "", "",
                11, "RODO - inspektor ochrony danych", "", "", "",
                12, "RODO - odbiorcy danych", "", "", "",
                13, "RODO - źródło pozyskania danych", "", "", "",
                14, "RODO - prawo dostępu do danych", "", "", "",
                15, "RODO - cofnięcie zgody", "", "", "",
                20, "Stopka wydruków - www", "", "", "",
                30, "RODO - stopka zleceń", "", "", "",
                31, "RODO - stopka rezerwacji", "", "", "",
                32, "RODO - stopka dokumentów", "", "", "",
                40, "Stopka zleceń", "", "", "",
                41, "Stopka rezerwacji", "", "", "",
                42, "Stopka dokumentów", "", "", "",
                8900, "SMS - hasło", "", "", "",
                8901, "SMS - nadawca", "", "", "",
                8902, "SMS - centrum", "0", "", "",
                8911, "Komunikator - identyfikator", "", "", "",
                8912, "BazarNEX - grupa", "", "", "",
                8915, "Panel www - identyfikator", "", "", "",
                8920, "Płatności online - identyfikator", "", "", "",
                8925, "FTP - adres www", "", "", "",
                8926, "FTP - login", "", "", "",
                8927, "FTP - hasło", "", "", "",
                8950, "Menadżer - naliczaj prowizje na zleceniu (t/n)", "n", "", "",
                8951, "Sprzedaż - naliczaj prowizje na dokumencie (t/n)", "n", "", "",
                9809, "Towary - odłącz stany magazynowe (T/N)", "N", "", "",
                90001, "Blokada programu", "ok", "", "",
                90020, "TimeNEX - kolor wizyty (R, G, B)", "255", "200", "200",
                90030, "TimeNEX - kolor wizyty z paragonem (R, G, B)", "200", "255", "200",
                90040, "Klient VIP - dni, ilość dokumentów, wartość", "90", "3", "0",
                90050, "Zlecenie - aktualizacja materiałów", "(++) Zawsze", "", "",
                90060, "Zlecenie - stawka VAT materiału w usłudze", "", "", "",
                90061, "Wypożyczalnia - stawka VAT", "", "", "",
                90062, "Wypożyczalnia - doliczanie", "osobno", "", "",
                90063, "Sprzedaż - minimalna rentowność, tylko usługi", "0", "False", "",
                90064, "Sprzedaż - minimalna marża", "0", "", "",
                90070, "Zlecenie - zdjęcia przez www ftp", "False", "", "",
                // ustawienia JPK (menu Generuj plik JPK - JPK ustawienia); jpk\jpk.exe czyta je po us_id (jpk Form1_Load)
                190001, "JPK - kod urzędu skarbowego", "", "", "",
                190002, "JPK - e-mail", "", "", "",
                190003, "JPK - telefon", "", "", "",
                190004, "JPK - imię (osoba fizyczna)", "", "", "",
                190005, "JPK - nazwisko (osoba fizyczna)", "", "", "",
                190006, "JPK - data urodzenia (osoba fizyczna, RRRR-MM-DD)", "", "", "",
                190007, "JPK - kod kraju", "PL", "", "",
                190008, "JPK - województwo", "", "", "",
                190009, "JPK - powiat", "", "", "",
                190010, "JPK - gmina", "", "", "",
                190011, "JPK - poczta", "", "", ""
            };
            // Shared rows pass DBNull.Value for us_przeznaczenie, so they are stored with a null
            // purpose, and the final "" fills us_wartosc4.
            for (int i = 0; i < wspolne.Length; i += 5)
                tabelaWiersz(con, wstaw, wspolne[i], DBNull.Value, wspolne[i + 1], wspolne[i + 2], wspolne[i + 3], wspolne[i + 4], "");

            // dla każdego przeznaczenia: 500-699 czytane pozycyjnie (25 wierszy), 8600-8899 teksty SMS (8 wierszy), 90080/90081 statusy
            string[] przeznaczenia = { "Samochody", "Urządzenia" };
            // Index 0 is the first purpose ('Samochody'), index 1 the second ('Urządzenia'). The
            // index also offsets every id range below.
            for (int p = 0; p < przeznaczenia.Length; p++)
            {
                // The base id is 500 for the first purpose and 600 for the second. For example,
                // the temporary-client symbol (b + 24) is 524 or 624.
                int b = 500 + p * 100;
                // Stored in us_przeznaczenie on every row of this purpose.
                string przeznaczenie = przeznaczenia[p];
                // Three entries per row: id, description, and first value. The SMS ids shift by
                // 100 in the same way: 8600 to 8607 for the first purpose, 8700 to 8707 for the
                // second.
                object[] pola = {
                    b, "Zlecenie - wymuszaj stan licznika (T/N)", "N",
                    b + 1, "Kartoteka - nazwa pola własnego 1", "Pole 1:",
                    b + 2, "Kartoteka - nazwa pola własnego 2", "Pole 2:",
                    b + 3, "Kartoteka - nazwa pola własnego 3", "Pole 3:",
                    b + 4, "Kartoteka - nazwa pola własnego 4", "Pole 4:",
                    b + 11, "Zlecenie - nazwa pola własnego 1", "Pole 1:",
                    b + 12, "Zlecenie - nazwa pola własnego 2", "Pole 2:",
                    b + 13, "Zlecenie - nazwa pola własnego 3", "Pole 3:",
                    b + 14, "Zlecenie - nazwa pola własnego 4", "Pole 4:",
                    b + 15, "Zlecenie - nazwa pola własnego 5", "Pole 5:",
                    b + 16, "Zlecenie - nazwa pola własnego 6", "Pole 6:",
                    b + 21, "Zlecenie - wymuszaj telefon (T/N)", "N",
                    b + 22, "Zlecenie - wymuszaj pracownika na pozycji (T/N)", "N",
                    b + 23, "Zlecenie - przenoś pracownika z pozycji na fakturę (T/N)", "N",
                    b + 24, "Klient tymczasowy - symbol", "",
                    b + 25, "Zlecenie - wymuszaj udział (T/N)", "N",
                    b + 26, "Zlecenie - wymuszaj prowadzącego (T/N)", "N",
                    b + 27, "Zlecenie - wymuszaj e-mail (T/N)", "N",
                    b + 28, "Zlecenie - wymuszaj ECP (T/N)", "N",
                    b + 51, "Towar - nazwa pola własnego 1", "Pole 1",
                    b + 52, "Towar - nazwa pola własnego 2", "Pole 2",
                    b + 53, "Towar - nazwa pola własnego 3", "Pole 3",
                    b + 54, "Towar - nazwa pola własnego 4", "Pole 4",
                    b + 55, "Towar - nazwa pola własnego 5", "Pole 5",
                    b + 56, "Towar - nazwa pola własnego 6", "Pole 6",
                    8600 + p * 100, "SMS - zlecenie Otwarte", "Przyjęliśmy zlecenie nr {nrzlecenia}.",
                    8601 + p * 100, "SMS - zlecenie Otwarte na serwisie", "Zlecenie nr {nrzlecenia} jest w realizacji.",
                    8602 + p * 100, "SMS - zlecenie Wykonane", "Zlecenie nr {nrzlecenia} zostało wykonane. Do zapłaty: {wartoscbrutto} zł.",
                    8603 + p * 100, "SMS - zlecenie Zawieszone", "Zlecenie nr {nrzlecenia} zostało wstrzymane.",
                    8604 + p * 100, "SMS - zlecenie Anulowane", "Zlecenie nr {nrzlecenia} zostało anulowane.",
                    8605 + p * 100, "SMS - rezerwacja", "Potwierdzamy rezerwację.",
                    8606 + p * 100, "SMS - rezerwacja wydana", "Dziękujemy za wypożyczenie.",
                    8607 + p * 100, "SMS - rezerwacja zwrócona", "Dziękujemy za zwrot."
                };
                // Only us_wartosc1 gets a value. The other three values are empty strings.
                for (int i = 0; i < pola.Length; i += 3)
                    tabelaWiersz(con, wstaw, pola[i], przeznaczenie, pola[i + 1], pola[i + 2], "", "", "");
                // The automatic-status row is id 90080 for the first purpose and 90081 for the
                // second, with all four values '0'.
                tabelaWiersz(con, wstaw, 90080 + p, przeznaczenie, "Rezerwacje - automatyczne statusy (po dodaniu, umowie, sprzedaży, powieleniu)", "0", "0", "0", "0");
            }
        }

        /// <summary>
        /// Writes the VAT dictionary. Each row is visible (vat_CzyWidoczna 1), and vat_PozDomyslna
        /// equals its own id.
        /// </summary>
        void wierszeVat(SqlConnection con)
        {
            // Three entries per rate: id, symbol and numeric rate. For example, 1003, 'zw', 0 is
            // stored with vat_Stawka 0, so the JPK queries can tell it apart from 1002 '0%' only
            // by its symbol.
            object[] stawki = { 1000, "23%", 23, 1001, "8%", 8, 1002, "0%", 0, 1003, "zw", 0, 1004, "ue", 0, 1005, "5%", 5, 1006, "3%", 3, 1009, "npo", 0 };
            // @p1 fills both the symbol and the name, and @p0 fills both the id and
            // vat_PozDomyslna.
            for (int i = 0; i < stawki.Length; i += 3)
                tabelaWiersz(con, "insert into nex_wyp__sl_vat (vat_id,vat_symbol,vat_nazwa,vat_Stawka,vat_CzyWidoczna,vat_PozDomyslna) values (@p0,@p1,@p1,@p2,1,@p0)",
                    stawki[i], stawki[i + 1], stawki[i + 2]);
        }

        /// <summary>
        /// Writes the 'vtp' marker codes first, then the 'VRO' document kinds. The two sets overlap
        /// in id (for example, 20 exists only as 'VRO'), so readers must filter by vtp_typ.
        /// </summary>
        void wierszeVatTyp(SqlConnection con)
        {
            // 'vtp' - oznaczenia JPK dokumentu (vtp_opis = kolumna nex_wyp_rejVatJpk), 'VRO' - rodzaj dokumentu w rejestrze VAT
            string[] oznaczenia = { "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I_42", "I_63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA", "MPP" };
            // The marker codes get ids and list positions 1 to 13 in array order. Both the
            // description and the name are set to the code itself.
            for (int i = 0; i < oznaczenia.Length; i++)
                tabelaWiersz(con, "insert into nex_wyp__sl_vatTyp (vtp_id,vtp_typ,vtp_lp,vtp_opis,vtp_nazwa) values (@p0,'vtp',@p0,@p1,@p1)", i + 1, oznaczenia[i]);
            // Pairs of id and name. 'Brak' uses id 0, so a document whose dok_vatRodzaj is 0 joins
            // it and gets an empty TypDokumentu in the V7M query.
            object[] rodzaje = { 0, "Brak", 20, "RO", 21, "WEW", 22, "FP" };
            // Same insert as above with vtp_typ 'VRO'. The id is also stored as vtp_lp, and the
            // name fills both vtp_opis and vtp_nazwa.
            for (int i = 0; i < rodzaje.Length; i += 2)
                tabelaWiersz(con, "insert into nex_wyp__sl_vatTyp (vtp_id,vtp_typ,vtp_lp,vtp_opis,vtp_nazwa) values (@p0,'VRO',@p0,@p1,@p1)", rodzaje[i], rodzaje[i + 1]);
        }

        /// <summary>
        /// Writes 14 GTU rows: a 'Brak' row with id 0, then ids 1 to 13.
        /// </summary>
        void wierszeGTU(SqlConnection con)
        {
            // Row 0 has an empty description, unlike the numbered rows.
            tabelaWiersz(con, "insert into nex_wyp__sl_GTU (gtu_id,gtu_lp,gtu_opis,gtu_nazwa) values (0,0,'','Brak')");
            // ToString("00") pads the number, so 1 becomes 'GTU_01' and 13 becomes 'GTU_13'. The
            // same text fills both the description and the name.
            for (int i = 1; i <= 13; i++)
                tabelaWiersz(con, "insert into nex_wyp__sl_GTU (gtu_id,gtu_lp,gtu_opis,gtu_nazwa) values (@p0,@p0,@p1,@p1)", i, "GTU_" + i.ToString("00"));
        }

        /// <summary>
        /// Each status row holds seven entries: the id for the first purpose, the id for the
        /// second, then the symbol, name and R, G, B colour values.
        /// </summary>
        void wierszeZlecStatus(SqlConnection con)
        {
            // id zamkniętych statusów (Wykonane, Anulowane, Niewykonane) jak w Zlecenie.Podsumowanie.cs: zl_status not in (5,10,13,14,15,16)
            object[] statusy = {
                1, 11, "O", "Otwarte", 255, 255, 210,
                2, 12, "O-S", "Otwarte na serwisie", 255, 220, 180,
                3, 17, "O-P", "Otwarte PRIORYTET", 255, 180, 180,
                5, 13, "W", "Wykonane", 200, 255, 200,
                4, 18, "Z", "Zawieszone", 220, 220, 255,
                10, 14, "A", "Anulowane", 210, 210, 210,
                16, 15, "NW", "Niewykonane", 255, 200, 255,
                6, 19, "UN", "Umówione", 230, 230, 180,
                7, 20, "CK", "Czeka na klienta", 180, 230, 255
            };
            // Statuses are written once per purpose, in this order.
            string[] przeznaczenia = { "Samochody", "Urządzenia" };
            // statusy[i + p] takes the first id column when p is 0 and the second when p is 1.
            // 'Wykonane' therefore gets id 5 for the first purpose and 13 for the second, while
            // zlecs_dom = i / 7 + 1 gives it position 4 in both.
            for (int p = 0; p < przeznaczenia.Length; p++)
                for (int i = 0; i < statusy.Length; i += 7)
                    tabelaWiersz(con, "insert into nex_wyp__sl_zlecStatus (zlecs_id,zlecs_symbol,zlecs_nazwa,zlecs_kR,zlecs_kG,zlecs_kB,zlecs_del,zlecs_przeznaczenie,zlecs_nazwa2,zlecs_dom,zlecs_ukryj) " +
                        "values (@p0,@p1,@p2,@p3,@p4,@p5,0,@p6,'',@p7,0)", statusy[i + p], statusy[i + 2], statusy[i + 3], statusy[i + 4], statusy[i + 5], statusy[i + 6], przeznaczenia[p], i / 7 + 1);
        }

        /// <summary>
        /// Writes two order kinds per purpose with running ids.
        /// </summary>
        void wierszeZlecRodzaj(SqlConnection con)
        {
            // The counter is not reset between purposes, so the ids run 1 to 4 across both
            // purposes.
            int id = 1;
            // The first purpose gets ids 1 and 2, the second gets ids 3 and 4.
            foreach (string przeznaczenie in new string[] { "Samochody", "Urządzenia" })
            {
                // id++ is evaluated when the argument is passed, so the row is stored with the
                // current id and the next row uses id + 1.
                tabelaWiersz(con, "insert into nex_wyp__sl_zlecRodzaj (zlecr_id,zlecr_symbol,zlecr_nazwa,zlecr_kR,zlecr_kG,zlecr_kB,zlecr_del,zlecr_przeznaczenie,zlecr_nazwa2,zlecr_dom) values (@p0,'N','Naprawa',255,255,255,0,@p1,'',1)", id++, przeznaczenie);
                // 'Gwarancja' gets list position 2 and colour 255, 255, 200.
                tabelaWiersz(con, "insert into nex_wyp__sl_zlecRodzaj (zlecr_id,zlecr_symbol,zlecr_nazwa,zlecr_kR,zlecr_kG,zlecr_kB,zlecr_del,zlecr_przeznaczenie,zlecr_nazwa2,zlecr_dom) values (@p0,'G','Gwarancja',255,255,200,0,@p1,'',2)", id++, przeznaczenie);
            }
        }

        /// <summary>
        /// Writes two subkinds per purpose, with the same running id as the kinds.
        /// </summary>
        void wierszeZlecRodzajPod(SqlConnection con)
        {
            // Shared counter across purposes, giving ids 1 to 4.
            int id = 1;
            // Order matches the kinds table: first purpose, then second.
            foreach (string przeznaczenie in new string[] { "Samochody", "Urządzenia" })
            {
                // 'Brak' is list position 1 in each purpose.
                tabelaWiersz(con, "insert into nex_wyp__sl_zlecRodzajPod (zlecrp_id,zlecrp_symbol,zlecrp_nazwa,zlecrp_kR,zlecrp_kG,zlecrp_kB,zlecrp_del,zlecrp_przeznaczenie,zlecrp_nazwa2,zlecrp_dom) values (@p0,'B','Brak',255,255,255,0,@p1,'',1)", id++, przeznaczenie);
                // 'Szkoda OC' gets list position 2 and its own colour.
                tabelaWiersz(con, "insert into nex_wyp__sl_zlecRodzajPod (zlecrp_id,zlecrp_symbol,zlecrp_nazwa,zlecrp_kR,zlecrp_kG,zlecrp_kB,zlecrp_del,zlecrp_przeznaczenie,zlecrp_nazwa2,zlecrp_dom) values (@p0,'OC','Szkoda OC',255,230,200,0,@p1,'',2)", id++, przeznaczenie);
            }
        }

        /// <summary>
        /// Writes four rental statuses per purpose.
        /// </summary>
        void wierszeRezStatus(SqlConnection con)
        {
            // Four entries per status: name, then R, G, B.
            object[] statusy = { "Rezerwacja", 255, 255, 180, "Wydany", 180, 220, 255, "Zwrócony", 200, 255, 200, "Anulowana", 210, 210, 210 };
            // The counter runs across both purposes: ids 1 to 4 for the first and 5 to 8 for the
            // second.
            int id = 1;
            // For each purpose, i / 4 + 1 gives the positions 1 to 4 stored in rezs_kolejnosc.
            foreach (string przeznaczenie in new string[] { "Samochody", "Urządzenia" })
                for (int i = 0; i < statusy.Length; i += 4)
                    tabelaWiersz(con, "insert into nex_wyp__sl_rezstatus (rezs_id,rezs_nazwa,rezs_kR,rezs_kG,rezs_kB,rezs_del,rezs_statusglowny,rezs_przeznaczenie,rezs_kolejnosc) values (@p0,@p1,@p2,@p3,@p4,0,@p1,@p5,@p6)",
                        id++, statusy[i], statusy[i + 1], statusy[i + 2], statusy[i + 3], przeznaczenie, i / 4 + 1);
        }

        /// <summary>
        /// Writes one rental kind per purpose.
        /// </summary>
        void wierszeRezRodzaj(SqlConnection con)
        {
            // Gives id 1 to the first purpose and id 2 to the second.
            int id = 1;
            // Both rows are 'Wynajem' with a white colour and invoicing 'Jednorazowo'.
            foreach (string przeznaczenie in new string[] { "Samochody", "Urządzenia" })
                tabelaWiersz(con, "insert into nex_wyp__sl_rezrodzaj (rezr_id,rezr_nazwa,rezr_kR,rezr_kG,rezr_kB,rezr_del,rezr_fakturowanie,rezr_przeznaczenie) values (@p0,'Wynajem',255,255,255,0,'Jednorazowo',@p1)", id++, przeznaczenie);
        }

        /// <summary>
        /// Writes the restaurant layout rows. Every row is 50 by 50 with 4 seats and colour 192,
        /// 255, 192.
        /// </summary>
        void wierszeStoliki(SqlConnection con)
        {
            // RestoNEX: stoliki sali - panele pS01s01..pS01s30 (st_id 101..130, położenie i rozmiar z wiersza)
            // i kierowcy pS09s01..pS09s04 (st_id 901..904); st_id to końcówka nazwy panelu bez "s" (pS01s01_Click).
            // Widoczne (st_del=0) tylko tyle, ile obsługuje wersja Standard (10 stolików, kierowca 901), resztę odkrywa użytkownik.
            string wstaw = "insert into nex_wyp_stoliki (st_id,st_del,st_nazwa,st_miejsc,st_object,st_Lx,st_Ly,st_w,st_h,st_kR,st_kG,st_kB) values (@p0,@p1,@p2,4,@p3,@p4,@p5,50,50,192,255,192)";
            // Tables are laid out ten per row. For example, table 12 gets Lx = 38 + 57 * (11 % 10)
            // = 95 and Ly = 31 + 58 * (11 / 10) = 89. Tables 1 to 10 get st_del 0, and tables 11
            // to 30 get 1.
            for (int i = 1; i <= 30; i++)
                tabelaWiersz(con, wstaw, 100 + i, i <= 10 ? 0 : 1, "Stolik " + i, "pS01s" + i.ToString("00"), 38 + 57 * ((i - 1) % 10), 31 + 58 * ((i - 1) / 10));
            // Driver rows sit at position 0, 0. Only driver 1 has st_del 0.
            for (int i = 1; i <= 4; i++)
                tabelaWiersz(con, wstaw, 900 + i, i == 1 ? 0 : 1, "Kierowca " + i, "pS09s" + i.ToString("00"), 0, 0);
        }

        /// <summary>
        /// Writes the two tyre storage statuses.
        /// </summary>
        void wierszeOpoStatus(SqlConnection con)
        {
            // 'P' has id 1 and list position 1.
            tabelaWiersz(con, "insert into nex_wyp__sl_opoStatus (opos_id,opos_symbol,opos_nazwa,opos_del,opos_dom) values (1,'P','Przechowywane',0,1)");
            // 'W' has id 2 and list position 2.
            tabelaWiersz(con, "insert into nex_wyp__sl_opoStatus (opos_id,opos_symbol,opos_nazwa,opos_del,opos_dom) values (2,'W','Wydane',0,2)");
        }

        /// <summary>
        /// Writes nine named tables with empty content. The names run 'Tabela własna 1' to 'Tabela
        /// własna 9'.
        /// </summary>
        void wierszeWzorceWydrukowTabele(SqlConnection con)
        {
            // tabele własne {wtTabelaWlasna1}..{wtTabelaWlasna9} - wydruki czytają 9 wierszy, treść w 3. kolumnie
            for (int i = 1; i <= 9; i++)
                tabelaWiersz(con, "insert into nex_wyp__sl_wzorceWydrukowTabele (wwt_id,wwt_nazwa,wwt_tresc) values (@p0,@p1,'')", i, "Tabela własna " + i);
        }

        /// <summary>
        /// Reads each listed RichTextBox from the form. The control's name supplies the id, and its
        /// text supplies the stored SQL.
        /// </summary>
        void wierszeZestawienia(SqlConnection con)
        {
            // zestawienia: treść z pól formularza, id z końcówki nazwy pola (np. rWypZestWynajmowGlowne2020001 -> 2020001),
            // nazwa i moduł (zlz_program; pusty - każdy moduł), okno Zestawienia pokazuje te z nazwą
            object[] zestawienia = {
                rIloscZlecenProwadzacy260, "Zlecenia - ilość wg prowadzącego", "SerwisGT",
                rIloscZlecenWystawil270, "Zlecenia - ilość wg wystawiającego", "SerwisGT",
                rKartaCzasuPracySerwis163, "Zlecenia - karta czasu pracy", "SerwisGT",
                rKartaCzasuPracySprzedaz1000155, "Sprzedaż - karta czasu pracy", "Sprzedaż",
                rMenZestGodzimyPrzepracowane2010001, "Pracownicy - godziny przepracowane", "Menadżer",
                rMenZestZbiorowka2010002, "Pracownicy - zbiorówka wypłat", "Menadżer",
                rMenZestZbiorowkaAkord2010003, "Pracownicy - zbiorówka akordów", "Menadżer",
                rPrzyszleWizyty1000, "Zlecenia - kolejne wizyty", "SerwisGT",
                rPrzyszleWizytyKalendarz2000, "Zlecenia - wizyty w terminarzu", "SerwisGT",
                rPunktyMechanikMaxy230, "Punkty mechanika - najwyższe zlecenia", "SerwisGT",
                rPunktyMechanikSuma220, "Punkty mechanika - suma", "SerwisGT",
                rPunktyMechanikSzczegoly219, "Punkty mechanika - szczegóły", "SerwisGT",
                rRejestrVatSprzedaz1001010, "Rejestr VAT sprzedaży", "",
                rRejestrVatSprzedaz1001011, "Rejestr VAT sprzedaży - podsumowanie stawek", "",
                rRejestrVatZakupy1001000, "Rejestr VAT zakupów", "",
                rRejestrVatZakupy1001001, "Rejestr VAT zakupów - podsumowanie stawek", "",
                rRemanentEwid1001101, "Remanent wg cen ewidencyjnych", "",
                rRozliczenieMechanikowGodziny160, "Rozliczenie mechaników - godziny", "SerwisGT",
                rRozliczenieMechanikowProcentZlecenia120, "Rozliczenie mechaników - procent zlecenia", "SerwisGT",
                rRozliczenieMechanikowZpozycjiZlecenia100, "Rozliczenie mechaników - z pozycji zleceń", "SerwisGT",
                rSmsPrzegladOkresowy2001002, "SMS - przegląd okresowy w okresie", "",
                rSmsPrzegladTechniczny2001001, "SMS - przegląd techniczny w okresie", "",
                rSmsUbezpieczenie2001003, "SMS - koniec ubezpieczenia w okresie", "",
                rSmsZlecObroty2001101, "SMS - klienci i obroty zleceń", "SerwisGT",
                rSprzedZakupKosztWynik1000300, "Sprzedaż, zakup, koszt, wynik", "",
                rSprzedazMaterialyOkres1000108, "Sprzedaż materiałów w okresie", "",
                rSprzedazTowOkres1000101, "Sprzedaż towarów i usług w okresie", "",
                rSprzedazWgDok1000100, "Sprzedaż wg dokumentów", "",
                rSprzedazWgDokProw1000150, "Sprzedaż wg dokumentów - prowizje", "",
                rZakupWgDok1000200, "Zakup wg dokumentów", "",
                rTowaryNaZleceniachOtwartych3000, "Towary na zleceniach otwartych", "SerwisGT",
                rTowaryNaZleceniachOtwartychSuma3010, "Towary na zleceniach otwartych - suma", "SerwisGT",
                rWypZest2020003, "Wypożyczalnia - rezerwacje w okresie", "Wypożyczalnia",
                rWypZest2020004, "Wypożyczalnia - przychód wg pojazdów", "Wypożyczalnia",
                rWypZest2020005, "Wypożyczalnia - przychód wg klientów", "Wypożyczalnia",
                rWypZest2020006, "Wypożyczalnia - wykorzystanie pojazdów", "Wypożyczalnia",
                rWypZest2020007, "Wypożyczalnia - zadatki i kaucje", "Wypożyczalnia",
                rWypZest2020008, "Wypożyczalnia - umowy w okresie", "Wypożyczalnia",
                rWypZestWynajmowGlowne2020001, "Wypożyczalnia - historia rezerwacji", "Wypożyczalnia"
            };
            // zlz_del is fixed at 0. Parameters @p0 to @p3 receive the id, name, module and SQL
            // text.
            string wstaw = "insert into nex_wyp_Zestawienia (zlz_id,zlz_nazwa,zlz_program,zlz_tresc,zlz_del) values (@p0,@p1,@p2,@p3,0)";
            // Three entries per report: the control, the name and the module.
            for (int i = 0; i < zestawienia.Length; i += 3)
            {
                // The cast requires every first entry to be a RichTextBox. Anything else throws
                // and ends tabele in its catch.
                RichTextBox pole = (RichTextBox)zestawienia[i];
                // Regex \d+$ takes the trailing digits of the control name. For example,
                // rIloscZlecenProwadzacy260 gives 260, and rKartaCzasuPracySprzedaz1000155 gives
                // 1000155.
                tabelaWiersz(con, wstaw, Convert.ToInt32(Regex.Match(pole.Name, @"\d+$").Value), zestawienia[i + 1], zestawienia[i + 2], pole.Text);
            }
            // 2020002 (pojazdyAdd: historia rezerwacji wszystkie) - jak 2020001, także z rezerwacjami dodatkowymi
            tabelaWiersz(con, wstaw, 2020002, "", "Wypożyczalnia", rWypZestWynajmowGlowne2020001.Text.Replace(" and isnull(rez_idOjca,0)=0", ""));
        }

        /// <summary>
        /// Rodzaje wydruków (rezw_rodzaj), po których Drukuj szuka wzorców; listy rodzaju w Słowniki → Wzorce wydruków.
        /// </summary>
        internal static readonly string[] rodzajeWydrukow = {
                "Rezerwacja", "Umowa najmu", "Użyczenie - zastępcze",
                "Zlecenie serwisowe - serwis", "Zlecenie serwisowe - klient", "Zlecenie serwisowe - inspekcja", "Zlecenie serwisowe - specjalne 1",
                "Zlecenie serwisowe - specjalne 2", "Zlecenie serwisowe - publikacja www", "Zlecenie serwisowe - zadatek",
                "Zlecenie optyk - produkcja", "Zlecenie optyk - klient", "Zlecenie optyk - inspekcja", "Zlecenie optyk - specjalne 1",
                "Zlecenie optyk - specjalne 2", "Zlecenie optyk - publikacja www",
                "Zlecenie produkcja - produkcja", "Zlecenie produkcja - klient", "Zlecenie produkcja - inspekcja", "Zlecenie produkcja - specjalne 1",
                "Zlecenie produkcja - specjalne 2", "Zlecenie produkcja - publikacja www", "Zlecenie produkcyjne - PW", "Zlecenie produkcyjne - RW",
                "Sprzedaż - Faktura VAT", "Sprzedaż - Faktura VAT Marża", "Sprzedaż - Faktura VAT do paragonu", "Sprzedaż - Paragon",
                "Sprzedaż - Sprzedaż inna", "Sprzedaż - Korekta Faktura VAT", "Sprzedaż - Korekta Faktura VAT do paragonu",
                "Sprzedaż - Korekta Paragon", "Sprzedaż - Korekta Sprzedaż inna", "Zakup - Faktura VAT", "Zakup - Korekta Faktura VAT",
                "Zamówienia - Zamówienie od klienta", "Zamówienia - Zamówienie do dostawcy",
                "Magazyn - RW rozchód wewnętrzny", "Magazyn - PW przychód wewnętrzny", "Magazyn - MMw wydanie międzymagazynowe",
                "Magazyn - MMp przyjęcie międzymagazynowe", "Magazyn - Wydanie zewnętrzne z VAT", "Magazyn - Przyjęcie zewnętrzne z VAT",
                "Przechowalnia opon - klient", "Przechowalnia opon - etykiety", "Rozliczenie", "Terminarz",
                "Wypłata pracownik", "Wypłata pracownik godziny", "Wypłata pracownik podsumowanie", "RODO - Zgoda klienta"
            };

        /// <summary>
        /// Writes the standard print templates.
        /// </summary>
        void wierszeWzorceWydrukow(SqlConnection con)
        {
            // wzorce standardowe (rezw_id < 0) - po jednym na rodzaj wydruku i przeznaczenie;
            // nowe wzorce użytkownika (Słowniki) kopiują treść z wzorca standardowego
            int id = -1;
            // Each purpose gets one template for each of the 51 kinds in rodzajeWydrukow. The ids
            // count down from -1 to -51 for the first purpose and -52 to -102 for the second.
            foreach (string przeznaczenie in new string[] { "Samochody", "Urządzenia" })
                foreach (string rodzaj in rodzajeWydrukow)
                    tabelaWiersz(con, "insert into nex_wyp__sl_wzorceWydrukow (rezw_id,rezw_nazwa,rezw_rodzaj,rezw_tresc,rezw_domyslny,rezw_przeznaczenie,rezw_kopii,rezw_twpw1,rezw_twpw2,rezw_innaDrukarka,rezw_innaDrukarkaNazwa,rezw_marginesL,rezw_marginesP,rezw_marginesG,rezw_marginesD,rezw_nazwaEmail,rezw_nazwaEmailTresc,rezw_del,rezw_tabelaCzcionka,rezw_tabelaSize) " +
                        "values (@p0,'Standard',@p1,@p2,1,@p3,1,0,0,0,'',0,0,0,0,'','',0,'','')", id--, rodzaj, wzorzecWydruku(rodzaj, przeznaczenie), przeznaczenie);
        }

        /// <summary>
        /// Najprostszy wzorzec HTML dla rodzaju wydruku, z polami {..}, które Drukuj podstawia.
        /// Rezerwacja, umowa i zgoda RODO biorą treść z pól formularza, gdy ta nie jest pusta.
        /// </summary>
        string wzorzecWydruku(string rodzaj, string przeznaczenie)
        {
            // Stays empty for every kind other than the three that read a form field.
            string pole = "";
            // 'Rezerwacja' reads the devices field for 'Urządzenia' and the vehicles field for any
            // other purpose.
            if (rodzaj == "Rezerwacja") pole = przeznaczenie == "Urządzenia" ? rRezerwacjaUrzadzenia.Text : rRezerwacjaSamochody.Text;
            // 'Umowa najmu' chooses its field by purpose in the same way.
            if (rodzaj == "Umowa najmu") pole = przeznaczenie == "Urządzenia" ? rUmowaUrzadzenia.Text : rUmowaSamochody.Text;
            // The consent template has a single field that serves both purposes.
            if (rodzaj == "RODO - Zgoda klienta") pole = rRodoZgodaKlient001.Text;
            // A field holding only whitespace does not count, so the built-in template is used
            // instead.
            if (pole.Trim() != "")
                return pole;

            // Shared head: the title is the kind name, followed by a two-cell header table with
            // {pNaglowek1} and {pNaglowek2}.
            string naglowek = "<html><head><meta charset=\"utf-8\"><title>" + rodzaj + "</title></head>\r\n<body style=\"font-family:Arial;font-size:12px\">\r\n" +
                "<table width=\"100%\"><tr><td>{pNaglowek1}</td><td align=\"right\">{pNaglowek2}</td></tr></table>\r\n";
            // The closing tags are upper case while the opening ones are lower case. HTML treats
            // both the same.
            string stopka = "\r\n</BODY></HTML>";
            // Client block with placeholders. Sales kinds reuse it with 'Klient' replaced by
            // 'Nabywca'.
            string klient = "<p><b>Klient:</b><br>{oNazwaOdbiorcyPelnaWieleLinii}<br>NIP: {oNip}, tel.: {oTelefon}, e-mail: {oE-mail}</p>\r\n";
            // The record line says 'Urządzenie' for the devices purpose and 'Pojazd' otherwise.
            string kartoteka = "<p><b>" + (przeznaczenie == "Urządzenia" ? "Urządzenie" : "Pojazd") + ":</b> {p05} {p06} {p03}, {p11}</p>\r\n";

            // Checked before the 'Zlecenie' prefix, so the three rental kinds, including
            // 'Użyczenie - zastępcze', always get the rental layout.
            if (rodzaj == "Rezerwacja" || rodzaj == "Umowa najmu" || rodzaj == "Użyczenie - zastępcze")
                return naglowek + "<h2>" + rodzaj + " nr {rNr}</h2>\r\n<p>Data wystawienia: {rDataWystawienia}, {rMiejsceWystawienia}</p>\r\n" + klient + kartoteka +
                    "<p>Wydanie: {rDataWydania} {rMiejsceWydania}<br>Zwrot: {rDataZwrotu} {rMiejsceZwrotu}<br>Stan licznika: {rStanLicznikaStart}</p>\r\n" +
                    "<p>Ilość: {rIloscDni} {rJednostkaRozliczeniowa}<br>Wartość brutto: {rWartoscBruttoPoRazem} ({rWartoscBruttoPoRazemSlownie})<br>" +
                    "Kaucja: {rKaucja}<br>Zaliczka: {rZaliczka}<br>Do zapłaty: {rDoZaplaty}</p>\r\n{rPozostalePozycjeZcenami}\r\n" +
                    "<p>Uwagi: {rUwagi}</p>\r\n<p>Wystawił: {rWystawil}</p>" + stopka;
            // Optician orders replace the record line with the prescription table before the
            // general order branch builds its text. This step must stay ahead of that branch.
            if (rodzaj.StartsWith("Zlecenie optyk"))
                kartoteka = "<p><b>Recepta:</b></p>\r\n{zTabelaRecepta}\r\n";
            // Also matches 'Zlecenie produkcyjne - PW' and '- RW', because they start with the
            // same prefix.
            if (rodzaj.StartsWith("Zlecenie"))
                return naglowek + "<h2>" + rodzaj + " nr {rNr}</h2>\r\n<p>Data przyjęcia: {rDataWystawienia}, zamknięcia: {zDataZamkniecia}<br>Status: {zStatusZlecenieNazwa}</p>\r\n" +
                    klient + kartoteka + "<p>Zgłoszenie klienta: {zZgloszenieKlienta}<br>Opis serwisu: {zOpisSerwisu}</p>\r\n{zTabelaTowaryStandard}\r\n" +
                    "<p>Razem netto: {zRazemNetto}, brutto: {zRazemBrutto} ({zRazemBruttoSlownie})</p>\r\n<p>Uwagi: {zUwagi}</p>\r\n" +
                    "<p>Wystawił: {zWystawil}, prowadzący: {zProwadzacy}</p>" + stopka;
            // Sales, purchase, order and warehouse kinds share one layout. The title comes from
            // {fTytul} rather than from the kind name.
            if (rodzaj.StartsWith("Sprzedaż") || rodzaj.StartsWith("Zakup") || rodzaj.StartsWith("Zamówienia") || rodzaj.StartsWith("Magazyn"))
                return naglowek + "<h2>{fTytul} {rNr}</h2>\r\n<p>Data wystawienia: {rDataWystawienia}, {rMiejsceWystawienia}<br>Data sprzedaży: {rDataZakonczenia}</p>\r\n" +
                    "<p><b>Sprzedawca:</b><br>{pPodmiotNazwa}<br>{pPodmiotUlica}<br>{pPodmiotMiasto}<br>NIP: {pPodmiotNip}</p>\r\n" + klient.Replace("Klient", "Nabywca") +
                    "{zTabelaTowaryStandard}\r\n{zTabelaVat}\r\n<p>Razem netto: {fRazemNetto}, brutto: {fRazemBrutto} ({fRazemBruttoSlownie})<br>" +
                    "Forma płatności: {fFormaPlatnosci}, termin: {fTerminZaplaty}</p>\r\n<p>Uwagi: {fUwagi}</p>\r\n<p>Wystawił: {fWystawil}, odebrał: {fOdebral}</p>" + stopka;
            // Used for both tyre storage kinds: the client copy and the labels.
            if (rodzaj.StartsWith("Przechowalnia opon"))
                return naglowek + "<h2>" + rodzaj + " nr {rNr}</h2>\r\n<p>Data przyjęcia: {oDataPrzyjecia}, status: {oStatusNazwa}</p>\r\n" + klient + kartoteka +
                    "{zTabelaOponyStandard}\r\n<p>Za przechowanie: {oZaPrzechowanie}</p>\r\n<p>Uwagi: {oUwagi}</p>\r\n<p>Wystawił: {oWystawil}</p>" + stopka;
            // Only the exact kind 'Rozliczenie' gets this layout. 'Terminarz' matches no branch
            // and gets the generic template at the end.
            if (rodzaj == "Rozliczenie")
                return naglowek + "<h2>{rNr}</h2>\r\n<p>Data: {rDataWystawienia}, {rMiejsceWystawienia}</p>\r\n<p>{wplacajacy}: {oNazwaOdbiorcyPelnaWieleLinii}<br>Tytułem: {kpTytulem}</p>\r\n" +
                    "<p>Kwota: {fRazemBrutto} ({fRazemBruttoSlownie})</p>\r\n<p>Uwagi: {kpUwagi}</p>\r\n<p>Wystawił: {fWystawil}</p>" + stopka;
            // 'Wypłata pracownik godziny' leaves out the payout table, and 'Wypłata pracownik
            // podsumowanie' leaves out the hours section. Plain 'Wypłata pracownik' includes both.
            if (rodzaj.StartsWith("Wypłata"))
                return naglowek + "<h2>{wWyplata}</h2>\r\n<p>Pracownik: {wPracownik}</p>\r\n" + (rodzaj == "Wypłata pracownik godziny" ? "" : "{wTabelaWyplata}\r\n") +
                    (rodzaj == "Wypłata pracownik podsumowanie" ? "" : "<p>Godziny: {wGodziny}, nl.: {wGodziny100}, nl.ś.: {wGodziny200}, razem: {wGodzinySuma}</p>\r\n{wTabelaGodziny}\r\n{wTabelaAkordy}\r\n") +
                    "<p>Data wydruku: {rDataWydruku}, wystawił: {pZalogowany}</p>" + stopka;
            // Reached only when the consent field was empty. The template then lists the
            // placeholders filled from the RODO settings.
            if (rodzaj.StartsWith("RODO"))
                return naglowek + "<h2>Zgoda na przetwarzanie danych osobowych</h2>\r\n" + klient +
                    "<p>Administrator danych: {rodoAdministrator}<br>Inspektor ochrony danych: {rodoInspektor}<br>Odbiorcy danych: {rodoOdbiorcy}<br>" +
                    "Źródło pozyskania danych: {rodoZrodloPozyskania}<br>Prawo dostępu do danych: {rodoPrawoDostepu}<br>Cofnięcie zgody: {rodoCofniecieZgody}</p>" + stopka;
            // Fallback for any kind not matched above: just the header, the title and the print
            // date.
            return naglowek + "<h2>" + rodzaj + "</h2>\r\n<p>Data wydruku: {rDataWydruku}</p>" + stopka;
        }
    }
}
