/*
 * Rebuilds the rental list grid dgvZleceniaLista from SQL Server for the vehicle, device or
 * reservation list, whichever tabelaRezerwacjeTypLista names. The query text comes from the
 * template in rWypListaValranex, or, for the reservation list, from one of three built-in queries
 * picked by programWspolpraca. Filter combo boxes and text boxes add parameterized conditions into
 * a <where> marker, and time placeholders are swapped for the chosen start date and hour. After
 * the fill, a DataView row filter narrows the rows on the client. Columns are then formatted,
 * saved order, widths and sort are applied, and the previously current record and scroll position
 * are restored, which also refreshes the details through szczegolyRezerwacja. The nieWykonuj field
 * is held true during the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Data.SqlClient;
using System.Data.Sql;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;

namespace Program
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// The row to reselect is taken from the grid itself, and one query runs per call on a
        /// connection opened here. The flow is font, key capture, SQL assembly, fill and filter,
        /// column layout, then cursor restore.
        /// </summary>
        private void tabela_rezerwacjeLista(string idSzukaj)
        {
            // This flag is raised for the whole rebuild and lowered at the end. Note that the
            // early return in the catch below leaves it set.
            nieWykonuj = true;
            // ustawienie czcionki

            try
            {
                // The header and body share one saved font. If applying it throws, the grid keeps
                // the font it already had.
                dgvZleceniaLista.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaRezListaKolumnaCzcionka;
                dgvZleceniaLista.DefaultCellStyle.Font = Properties.Settings.Default.tabelaRezListaKolumnaCzcionka;
            }
            catch
            { }

            // zapamietaj pozycje scroll
            int passWiersz = dgvZleceniaLista.FirstDisplayedScrollingRowIndex;
            // Rebinding below discards the rows, so both scroll offsets are kept here. They are
            // reapplied only if the previous record is found again.
            int passKolumna = dgvZleceniaLista.FirstDisplayedScrollingColumnIndex;

            try
            {
                // The row id is read from the current row before the grid is rebuilt, so the same
                // record can be selected again afterwards. The caller's argument is always
                // overwritten. With no current row it falls back to 0.
                idSzukaj = dgvZleceniaLista.CurrentRow.Cells["poj_id"].Value.ToString();
                // The reservation list is keyed by rez_id and the vehicle and device lists by
                // poj_id. The restore loop at the end makes the same choice, so the two must stay
                // in step.
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                    idSzukaj = dgvZleceniaLista.CurrentRow.Cells["rez_id"].Value.ToString();
            }
            catch
            {
                // With "0" the restore loop still runs but can match only a row whose key is 0.
                idSzukaj = "0";
            }

            // polacz supplies the connection string. The connection is opened before the SQL is
            // assembled and stays open through the fill.
            SqlConnection polaczenie = new SqlConnection(polacz);
            polaczenie.Open();

            // The template text comes from a text box and names the purpose in two ways. The
            // quoted '<przeznaczenie>' becomes the @przeznaczenie parameter. A bare
            // <przeznaczenie> has the setting value pasted in directly. The quoted form must be
            // replaced first, or the bare replacement would consume it.
            string select = rWypListaValranex.Text.Replace("'<przeznaczenie>'", "@przeznaczenie").Replace("<przeznaczenie>", Properties.Settings.Default.programWybranyPrzeznaczenie);
            // Starts as a single space, so the <where> marker turns into whitespace when no filter
            // applies.
            string where = " ";
            // Every @name placed into select or where needs a matching entry here. @przeznaczenie
            // and @dataOdGodz are added up front because the template and the time placeholders
            // can reference them. An unused parameter does no harm.
            List<SqlParameter> parametry = new List<SqlParameter>();
            parametry.Add(new SqlParameter("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie));
            // The hour text has its dots removed so that, for example, 08.00 becomes 0800.
            // Appended to yyyyMMdd this gives a twelve-digit key comparable with rez_start and
            // rez_stopOdbior.
            parametry.Add(new SqlParameter("@dataOdGodz", dtRezOd.Value.ToString("yyyyMMdd") + dtWypGodzOd.Text.Replace(".", "")));
            // Each combo filter is skipped only when its text equals its "all" entry exactly,
            // leading space included. Otherwise the displayed text itself is the compared value.
            if (cbRodzaj.Text != " Wszystkie")
            {
                where += " and poj_rodzaj=@rodzaj ";
                parametry.Add(new SqlParameter("@rodzaj", cbRodzaj.Text));
            }

            // The same pattern applies to body type, matched on poj_nadwozie.
            if (cbNadwozie.Text != " Wszystkie")
            {
                where += " and poj_nadwozie=@nadwozie ";
                parametry.Add(new SqlParameter("@nadwozie", cbNadwozie.Text));
            }

            // The same pattern applies to fuel, matched on poj_paliwo.
            if (cbPaliwo.Text != " Wszystkie")
            {
                where += " and poj_paliwo=@paliwo ";
                parametry.Add(new SqlParameter("@paliwo", cbPaliwo.Text));
            }

            // The price group uses its own "all" text, " Wszystkie gr.cenowe", not " Wszystkie".
            if (cbWypGrCenowa.Text != " Wszystkie gr.cenowe")
            {
                where += " and poj_grupacenowa=@grupacenowa ";
                parametry.Add(new SqlParameter("@grupacenowa", cbWypGrCenowa.Text));
            }

            // Rows whose poj_oddzial is 'Dowolny' pass for every chosen branch, alongside the rows
            // of that branch.
            if (cbWypOddzial.Text != " Wszystkie oddziały")
            {
                where += " and (poj_oddzial=@oddzial or poj_oddzial='Dowolny') ";
                parametry.Add(new SqlParameter("@oddzial", cbWypOddzial.Text));
            }

            // Whitespace-only text adds no symbol filter. In the free-text branch the symbol,
            // make, model and registration are concatenated three times, so the wildcard tokens
            // can match in wrapped order. "123 golf" matches a registration containing 123
            // followed by a later copy's make or model containing golf.
            if (textSymbolPoj.Text.Trim() != "")
            {
                // The prefix S#: followed by a space means an exact symbol match rather than a
                // free-text search.
                if (textSymbolPoj.Text.Trim().StartsWith("S#: "))
                {
                    where += " and poj_symbol=@symbolPoj ";
                    // Every "S#: " in the trimmed text is removed, so "S#: AB12" compares
                    // poj_symbol with AB12.
                    parametry.Add(new SqlParameter("@symbolPoj", textSymbolPoj.Text.Trim().Replace("S#: ", "")));
                }
                else
                {
                    where += " and poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'') like @symbolPoj ";
                    // Spaces in the search text become wildcards, so "golf 123" matches any
                    // concatenation containing "golf" and later "123".
                    parametry.Add(new SqlParameter("@symbolPoj", "%" + textSymbolPoj.Text.Trim().Replace(" ", "%") + "%"));
                }
            }

            where += " and poj_przeznaczenie = @przeznaczenie ";

            // Without the equipment box checked, rows with a non-zero poj_aktywnyWyposazenie are
            // excluded, and a null counts as 0.
            if (!chWypWyposazenie.Checked)
                where += " and isnull(poj_aktywnyWyposazenie,0) = 0 ";

            // In the reservation list, status and kind compare the reservation's own columns. In
            // the vehicle and device lists they become subqueries that keep only items holding
            // such a reservation at the chosen minute.
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                if (cbRezStatus.Text != " Wszystkie")
                {
                    where += " and rez_status = @rezStatus ";
                    // Status and kind filter on SelectedValue, the id, while the "all" check
                    // compares the displayed Text.
                    parametry.Add(new SqlParameter("@rezStatus", cbRezStatus.SelectedValue.ToString()));
                }
                if (cbRezRodzaj.Text != " Wszystkie")
                {
                    where += " and rez_rodzaj = @rezRodzaj ";
                    parametry.Add(new SqlParameter("@rezRodzaj", cbRezRodzaj.SelectedValue.ToString()));
                }
            }
            else
            {
                // The quoted literal in this subquery becomes @dataOdGodz later. Because of
                // "rez_stopOdbior-1", a reservation ending exactly at the chosen minute does not
                // count. For 202403050800–202403051000 with 202403051000 chosen, the upper bound
                // is 202403050959, so the vehicle is filtered out.
                if (cbRezStatus.Text != " Wszystkie")
                {
                    where += " and poj_id in (select rez_pojazd from nex_wyp__rezerwacje inner join nex_wyp__sl_rezstatus on rez_status=rezs_id  where '201709040800' between rez_start and rez_stopOdbior-1  and rezs_id =@rezStatus) ";
                    parametry.Add(new SqlParameter("@rezStatus", cbRezStatus.SelectedValue.ToString()));
                }
                // The kind subquery uses the same time window as the status subquery above.
                if (cbRezRodzaj.Text != " Wszystkie")
                {
                    where += " and poj_id in (select rez_pojazd from nex_wyp__rezerwacje inner join nex_wyp__sl_rezrodzaj on rez_rodzaj=rezr_id  where '201709040800' between rez_start and rez_stopOdbior-1   and rezr_id =@rezRodzaj) ";
                    // As with status, the value is the combo's SelectedValue, so the list must be
                    // bound with a value member.
                    parametry.Add(new SqlParameter("@rezRodzaj", cbRezRodzaj.SelectedValue.ToString()));
                }
            }
            //sgt
            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                select = select.Replace("--klient", ",( select adr_NazwaPelna from nex_wyp__rezerwacje left join  kh__Kontrahent on rez_platnikid=kh_id inner join  adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1  where '201709040800' between rez_start and rez_stopOdbior-1 and poj_id=rez_pojazd  ) Klient ");
            else
            //sql
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                select = select.Replace("--klient", " ,(select isnull(firmy.Nazwa,osoby.Nazwisko+' '+osoby.Imie)  from nex_wyp__rezerwacje \r\n inner join [ModelDanychContainer].[Podmioty] podm on rez_platnikid=podm.id \r\nleft join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id\r\nleft join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id  \r\nleft join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null \r\nleft join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id\r\nleft join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id\r\nleft join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id and (typadresu.Nazwa='główny' or typadresu.Nazwa is null)\r\nleft join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id\r\nleft join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id\r\nleft join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id   \r\n   where '201709040800' between rez_start and rez_stopOdbior-1 and poj_id=rez_pojazd ) Klient ");
            else
            //acomnex
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                select = select.Replace("--klient", ",( select kh_nazwapelna from nex_wyp__rezerwacje left join nex_wyp__kontrahenci on rez_platnikid=kh_id where '201709040800' between rez_start and rez_stopOdbior-1 and poj_id=rez_pojazd  ) Klient ");



            // For the reservation list, the assembled template and its --klient replacement are
            // thrown away and a built-in query takes their place. If programWspolpraca matches
            // none of the three modes, the template stays in use.
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                // When dtRezListaDoData holds none of the four texts, Whererez stays empty and the
                // list has no upper bound on rez_start. For "plus kwartał" with 5 March 2024 the
                // bound is 5 June minus one day, giving 202406049999.
                string Whererez = "";
                // Upper bounds on rez_start are twelve-digit yyyyMMddHHmm strings. A suffix of 31
                // followed by 9999 lies above every real day and time in that month. For example,
                // March 2024 gives 202403319999, which also covers months with fewer than 31 days.
                if (dtRezListaDoData.Text == "końca m-ca") Whererez = " and rez_start <='" + dtRezOd.Value.ToString("yyyyMM") + "319999' ";
                else
                if (dtRezListaDoData.Text == "końca m-ca br.") Whererez = " and rez_start <='" + DateTime.Now.ToString("yyyyMM") + "319999' ";
                else
                if (dtRezListaDoData.Text == "plus kwartał") Whererez = " and rez_start <='" + dtRezOd.Value.AddMonths(3).AddDays(-1).ToString("yyyyMMdd") + "9999' ";
                else
                if (dtRezListaDoData.Text == "końca roku") Whererez = " and rez_start <='" + dtRezOd.Value.ToString("yyyy") + "12319999' ";


                //sgt
                //lista rez dla urzaden
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    select = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , adr_NazwaPelna Klient
 , rez_tel Telefon
  ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,rezs_nazwa 'Rez. status'
 ,umo_nrpelny Umowa
 ,rez_dodanie Wystawiono
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór

 ,rez_dni Ilość,case when rez_godziny=0 then 'dni' when rez_godziny=1 then 'godz.' else 'm-c' end Jm 
 ,rez_wartoscBruttoPoRazem Wartość
 ,rez_zadatek Zadatek, rez_kaucja Kaucja

,poj_nrrej 'Nr rej.',poj_marka Marka,poj_model Model


,poj_ubezpieczenie 'Ubezpieczenie'
,poj_kolejnyprzegladtechniczny 'Przegląd techniczny'
,poj_kolejnyprzegladokresowy 'Przegląd okresowy'
,poj_kolejnyprzegladokresowylicznik 'Przegląd licznik' 
,poj_przebieg 'Stan licznika' 

,rezs_kR  
,rezs_kG 
,rezs_kB 
,poj_kolor
 
,isnull(koszt,0) Koszt 
,rez_wartoscBruttoPoRazem - isnull(koszt,0) Zysk 
 
   from nex_wyp__rezerwacje  
left join nex_wyp_umowy on rez_id=umo_idrez 
left join  kh__Kontrahent on rez_platnikid=kh_id 
inner join  adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 
inner join nex_wyp__sl_rezstatus on rez_status=rezs_id
inner join nex_wyp_pojazdy on poj_id=rez_pojazd
left join (select [rezp_rezid], sum(rezp_kosztNetto*rezp_ilosc*rezp_czas*rezp_vat) koszt from nex_wyp__rezerwacjePozycje group by [rezp_rezid]) as poz on rezp_rezid=rez_id

where rez_start >='201709040000' " + Whererez + @" and rez_pojazd > -1 <where> order by rez_start"
                ;
                else
                //sql
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    select = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , isnull(firmy.Nazwa,osoby.Nazwisko+' '+osoby.Imie) Klient
 , rez_tel Telefon
  ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,rezs_nazwa 'Rez. status'
 ,umo_nrpelny Umowa
 ,rez_dodanie Wystawiono
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór
 
 ,rez_dni Ilość,case when rez_godziny=0 then 'dni' when rez_godziny=1 then 'godz.' else 'm-c' end Jm 
 ,rez_wartoscBruttoPoRazem Wartość
 ,rez_zadatek Zadatek, rez_kaucja Kaucja

,poj_nrrej 'Nr rej.',poj_marka Marka,poj_model Model

,poj_ubezpieczenie 'Ubezpieczenie'
,poj_kolejnyprzegladtechniczny 'Przegląd techniczny'
,poj_kolejnyprzegladokresowy 'Przegląd okresowy'
,poj_kolejnyprzegladokresowylicznik 'Przegląd licznik' 
,poj_przebieg 'Stan licznika' 

,rezs_kR  
,rezs_kG 
,rezs_kB 
,poj_kolor
 
,isnull(koszt,0) Koszt 
,rez_wartoscBruttoPoRazem - isnull(koszt,0) Zysk 

   from nex_wyp__rezerwacje 
 inner join [ModelDanychContainer].[Podmioty] podm on rez_platnikid=podm.id 
left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id
left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id  
left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null 
left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id
left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id
left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id and (typadresu.Nazwa='główny' or typadresu.Nazwa is null)
left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id
left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id
left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id 
left join nex_wyp_umowy on rez_id=umo_idrez
inner join nex_wyp__sl_rezstatus on rez_status=rezs_id
inner join nex_wyp_pojazdy on poj_id=rez_pojazd 
left join (select [rezp_rezid], sum(rezp_kosztNetto*rezp_ilosc*rezp_czas*rezp_vat) koszt from nex_wyp__rezerwacjePozycje group by [rezp_rezid]) as poz on rezp_rezid=rez_id

where rez_start >='201709040000' " + Whererez + @" and rez_pojazd > -1 <where> order by rez_start"
                ;
                else
                //acomnex
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    select = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , kh_nazwapelna Klient
 , rez_tel Telefon
  ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,rezs_nazwa 'Rez. status'
 ,umo_nrpelny Umowa
 ,rez_dodanie Wystawiono
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór
 
 ,rez_dni Ilość,case when rez_godziny=0 then 'dni' when rez_godziny=1 then 'godz.' else 'm-c' end Jm 
 ,rez_wartoscBruttoPoRazem Wartość
 ,rez_zadatek Zadatek, rez_kaucja Kaucja

,poj_nrrej 'Nr rej.',poj_marka Marka,poj_model Model

 
,poj_ubezpieczenie 'Ubezpieczenie'
,poj_kolejnyprzegladtechniczny 'Przegląd techniczny'
,poj_kolejnyprzegladokresowy 'Przegląd okresowy'
,poj_kolejnyprzegladokresowylicznik 'Przegląd licznik' 
,poj_przebieg 'Stan licznika' 

,rezs_kR  
,rezs_kG 
,rezs_kB 
,poj_kolor

,isnull(koszt,0) Koszt 
,rez_wartoscBruttoPoRazem - isnull(koszt,0) Zysk 
 
   from nex_wyp__rezerwacje  
left join nex_wyp_umowy on rez_id=umo_idrez 
left join  nex_wyp__kontrahenci on kh_id=rez_platnikid 
inner join nex_wyp__sl_rezstatus on rez_status=rezs_id
inner join nex_wyp_pojazdy on poj_id=rez_pojazd
left join (select [rezp_rezid], sum(rezp_kosztNetto*rezp_ilosc*rezp_czas*rezp_vat) koszt from nex_wyp__rezerwacjePozycje group by [rezp_rezid]) as poz on rezp_rezid=rez_id

where rez_start >='201709040000' " + Whererez + @" and rez_pojazd > -1 <where> order by rez_start"
                ;
            }

            // The queries use the literals 201709040800 and 201709040000 as placeholders. The
            // first, with or without quotes, becomes the @dataOdGodz parameter, a yyyyMMddHHmm
            // string built from dtRezOd and the hour box. The second becomes the chosen day at
            // 0000. This must run after every template and subquery is assembled, or some
            // placeholders stay literal.
            select = select.Replace("'201709040800'", "@dataOdGodz").Replace("201709040800", "@dataOdGodz");
            where = where.Replace("'201709040800'", "@dataOdGodz").Replace("201709040800", "@dataOdGodz");
            // The start-of-day bound is pasted into the SQL as text, not passed as a parameter.
            // For 5 March 2024 it becomes 202403050000, so the list shows reservations starting on
            // or after midnight of that day.
            select = select.Replace("201709040000", dtRezOd.Value.ToString("yyyyMMdd") + "0000");
            where = where.Replace("201709040000", dtRezOd.Value.ToString("yyyyMMdd") + "0000");

            // The <where> marker receives the filter clauses built above. Each clause begins with
            // "and", so the marker must follow an existing condition.
            select = select.Replace("'<przeznaczenie>'", "@przeznaczenie").Replace("<przeznaczenie>", Properties.Settings.Default.programWybranyPrzeznaczenie).Replace("<where>", where);
            // Any SQL error, a missing column in the row filter, or a bad template lands in the
            // catch below.
            try
            {
                // The connection is already open, so Fill uses it and leaves it open for the Close
                // further down.
                SqlDataAdapter SqlDataAdapter = new SqlDataAdapter(select, polaczenie);
                // The whole parameter list is attached at once, including parameters the final
                // text may not reference.
                SqlDataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                DataTable dt = new DataTable();
                SqlDataAdapter.Fill(dt);

                DataView dw;
                // Filtering is done on this view over the loaded table, so changing rfilter needs
                // no new query.
                dw = new DataView(dt);
                // The client-side filter runs on the loaded DataView. The client name is escaped
                // by doubling apostrophes because it is embedded in the RowFilter expression.
                string rfilter = "poj_id > -1 ";

                // These conditions rely on the Rezerwacja and Umowa columns that the built-in
                // reservation queries produce.
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                {
                    // DataTable string comparisons ignore case by default. This condition
                    // therefore removes rows whose Rezerwacja text is the "Dodatkowa do: " label
                    // the queries give when rez_nrpelny is null.
                    if (!chWypDodatkoweRezerwacje.Checked) rfilter += " and Rezerwacja not LIKE '%dodatkowa%' ";
                    // Any text other than "z umową" or "bez umowy" leaves contracts unfiltered.
                    if (cbWypUmowyDoRez.Text == "z umową") rfilter += " and Umowa is not null ";
                    if (cbWypUmowyDoRez.Text == "bez umowy") rfilter += " and Umowa is null ";
                }

                // The client filter needs a Klient column, which comes from the --klient
                // replacement or the built-in query.
                if (textSymbolKH.Text.Trim() != "") rfilter += " and Klient LIKE '%" + textSymbolKH.Text.Trim().Replace("'", "''") + "%' ";
                // "Available only" keeps items with no reservation at @dataOdGodz, which is a null
                // rez_id from the joined subquery.
                if (chWypDostepne.Checked) if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów") rfilter += " and rez_id is null ";
                // The filter is set before binding, so the grid receives only the rows that pass.
                dw.RowFilter = rfilter;
                // The source is cleared first so the grid regenerates its columns from the new
                // view.
                dgvZleceniaLista.DataSource = null;
                dgvZleceniaLista.DataSource = dw;

            }
            catch (Exception ex)
            {
                // On failure the connection is not closed and the column setup below is skipped.
                MessageBox.Show("blad tabeli rezerwacji f925b \r\n" + ex.Message);
                return;
            }
            // The connection is closed here only after a successful fill and bind.
            polaczenie.Close();

            // Header texts depend on programWybranyPrzeznaczenie rather than on the list type.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                // For devices the registration column is renamed; Rodzaj and Nadwozie may be
                // absent, which is ignored.
                dgvZleceniaLista.Columns["Nr rej."].HeaderText = "Nazwa";
                try
                {
                    dgvZleceniaLista.Columns["Rodzaj"].HeaderText = "Grupa";
                    dgvZleceniaLista.Columns["Nadwozie"].HeaderText = "Rodzaj";
                }
                catch { }
            }
            else
            {
                // Vehicles keep the original registration header.
                dgvZleceniaLista.Columns["Nr rej."].HeaderText = "Nr rej.";
            }

            // Each column is first made visible and then hidden by the rules below. The
            // saved-width pass further down can hide more.
            foreach (DataGridViewColumn dgvc in dgvZleceniaLista.Columns)
            {
                dgvc.Visible = true;
                // Id and colour columns stay hidden. Their values are still read from the cells,
                // for row lookup and colouring.
                if (dgvc.Name == "poj_id" || dgvc.Name == "rez_id" || dgvc.Name == "rezs_kR"
                    || dgvc.Name == "rezs_kG" || dgvc.Name == "rezs_kB" || dgvc.Name == "poj_kolor"
                    ) dgvc.Visible = false;
                // Only the issue date is shown without a time part. Wydanie and Odbiór keep their
                // default format.
                if (dgvc.Name == "Wystawiono") dgvc.DefaultCellStyle.Format = "yyyy-MM-dd";
                // Doba and Godz. are matched as substrings, so any column whose name contains them
                // gets two decimals. Kaucja, Wartość, Zadatek, Koszt and Zysk are matched by exact
                // name.
                if (dgvc.Name.Contains("Doba") || dgvc.Name.Contains("Godz.") || dgvc.Name == "Kaucja" || dgvc.Name == "Wartość" || dgvc.Name == "Zadatek" || dgvc.Name == "Koszt" || dgvc.Name == "Zysk")
                {
                    dgvc.DefaultCellStyle.Format = "n2";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Only these four money columns get a total and right-aligned headers.
                    if (dgvc.Name == "Wartość" || dgvc.Name == "Zadatek" || dgvc.Name == "Koszt" || dgvc.Name == "Zysk")
                    {
                        // Totals are computed only for the money columns, not for the daily or
                        // hourly rates.
                        suma(false, dgvc, dgvZleceniaLista, false, true);
                        dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                }
                // Counter readings, tank and quantity are shown as whole numbers with group
                // separators from the current culture.
                if (dgvc.Name == "Przegląd licznik" || dgvc.Name == "poj_zbiornik" || dgvc.Name == "Ilość")
                {
                    dgvc.DefaultCellStyle.Format = "n0";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // These columns are right-aligned without a number format, so their values display
                // as loaded.
                if (dgvc.Name == "Stan licznika" || dgvc.Name == "Rezerwacja" || dgvc.Name == "Umowa")
                {
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }

            // Both the vehicle and device lists share the tabelaRezListaPojazdow settings for
            // order, width and sort. The reservation list below has its own set.
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
            {
                // The count is taken from the bound grid, so it reflects the rows left after the
                // row filter.
                ribbonPanel4.Text = "Kartoteki: " + dgvZleceniaLista.Rows.Count.ToString();
                // The saved order and widths are semicolon lists indexed by column position. The
                // first missing or invalid entry stops the loop, and later columns keep their
                // defaults. A width under 10 hides the column, except Marka, which stays visible
                // because it is the fallback cell for selection.
                var lista = Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSzerokosc.Split(';');
                // Entries are read by column index, so a template that adds or reorders columns
                // shifts which saved value each column gets.
                var listaRozm = Properties.Settings.Default.tabelaRezListaPojazdowKolumnaKolejnosc.Split(';');
                foreach (DataGridViewColumn dgvc in dgvZleceniaLista.Columns)
                {
                    try
                    {
                        // For example, "3;0;1;2" puts column 0 at display position 3. An empty or
                        // non-numeric entry throws and stops the loop.
                        dgvc.DisplayIndex = Convert.ToInt16(listaRozm[dgvc.Index]);
                    }
                    catch { break; }

                    try
                    {
                        // Widths come from the same positions as the order entries, one value per
                        // column index.
                        dgvc.Width = Convert.ToInt16(lista[dgvc.Index]);
                    }
                    catch { break; }

                    if (dgvc.Width < 10 && dgvc.Name != "Marka") dgvc.Visible = false;
                }
                try
                {
                    // If the saved sort column no longer exists, rows are coloured directly.
                    // Otherwise colouring is presumably triggered by the sort.
                    dgvZleceniaLista.Sort(dgvZleceniaLista.Columns[Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSort], Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSortKierunek);
                }
                catch { kolorowanieRezerwaceLista(); }

            }
            else
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                // In this mode the count goes to the Operacje caption rather than the ribbon
                // panel.
                Operacje.Text = "Rezerwacje: " + dgvZleceniaLista.Rows.Count.ToString();
                // The reservation list uses its own saved widths, order and sort, with the same
                // rules as the vehicle lists above.
                var lista = Properties.Settings.Default.tabelaRezListaRezerwKolumnaSzerokosc.Split(';');
                var listaRozm = Properties.Settings.Default.tabelaRezListaRezerwKolumnaKolejnosc.Split(';');
                foreach (DataGridViewColumn dgvc in dgvZleceniaLista.Columns)
                {
                    try
                    {
                        // As above, the first bad or missing entry ends the layout pass.
                        dgvc.DisplayIndex = Convert.ToInt16(listaRozm[dgvc.Index]);
                    }
                    catch { break; }
                    try
                    {
                        dgvc.Width = Convert.ToInt16(lista[dgvc.Index]);
                    }
                    catch { break; }
                    // The width threshold and the Marka exception are the same as in the vehicle
                    // lists.
                    if (dgvc.Width < 10 && dgvc.Name != "Marka") dgvc.Visible = false;
                }
                try
                {
                    // When this saved sort column name is not found, the catch colours the rows
                    // without sorting.
                    dgvZleceniaLista.Sort(dgvZleceniaLista.Columns[Properties.Settings.Default.tabelaRezListaRezerwKolumnaSort], Properties.Settings.Default.tabelaRezListaRezerwKolumnaSortKierunek);
                }
                catch { kolorowanieRezerwaceLista(); }
            }

            // Focus is moved to the grid before the cursor is placed, so the restored cell is the
            // active one.
            dgvZleceniaLista.Select();
            //przywroc kursor na miejscie
            if (idSzukaj != "")
                foreach (DataGridViewRow dgvr in dgvZleceniaLista.Rows)
                {
                    // The key column checked here must match the one read at the start of the
                    // method.
                    if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                    {
                        // A DBNull id turns into an empty string, so it never matches a non-empty
                        // key.
                        if (dgvr.Cells["rez_id"].Value.ToString() == idSzukaj)
                        {

                            try
                            {
                                // The new current cell uses the previous column index, so the
                                // cursor stays in the same column. If there is no current cell,
                                // the fallback is the Marka column.
                                dgvZleceniaLista.CurrentCell = dgvr.Cells[dgvZleceniaLista.CurrentCell.ColumnIndex];
                            }
                            catch
                            {
                                // Marka is present in all three built-in reservation queries.
                                dgvZleceniaLista.CurrentCell = dgvr.Cells["Marka"];
                            }
                            try
                            {
                                // The saved offset can be past the end once the filter shortens
                                // the list. The exception is then ignored and the grid keeps its
                                // own scroll.
                                dgvZleceniaLista.FirstDisplayedScrollingRowIndex = passWiersz;
                            }
                            catch { }
                            try
                            {
                                // The horizontal offset is restored the same way.
                                dgvZleceniaLista.FirstDisplayedScrollingColumnIndex = passKolumna;
                            }
                            catch { }
                            // The details are refreshed only when the previous record is found
                            // again.
                            szczegolyRezerwacja();
                            // In the reservation list, additional reservations use rez_idOjca as
                            // rez_id, so several rows can share one id. The first row in grid
                            // order is the one selected.
                            break;
                        }
                    }
                    else
                    {
                        // The vehicle and device lists match on poj_id, which the queries alias
                        // from rez_pojazd.
                        if (dgvr.Cells["poj_id"].Value.ToString() == idSzukaj)
                        {
                            try
                            {
                                // The same column-preserving choice applies as in the reservation
                                // branch.
                                dgvZleceniaLista.CurrentCell = dgvr.Cells[dgvZleceniaLista.CurrentCell.ColumnIndex];
                            }
                            catch
                            {
                                dgvZleceniaLista.CurrentCell = dgvr.Cells["Marka"];
                            }

                            try
                            {
                                // The same scroll restore applies, with out-of-range values
                                // ignored.
                                dgvZleceniaLista.FirstDisplayedScrollingRowIndex = passWiersz;
                            }
                            catch { }
                            try
                            {
                                dgvZleceniaLista.FirstDisplayedScrollingColumnIndex = passKolumna;
                            }
                            catch { }
                            // The details refresh for the restored vehicle or device row, then the
                            // loop stops at the first match.
                            szczegolyRezerwacja();
                            break;
                        }
                    }
                }

            // Lowered here, after the layout and the cursor restore have finished.
            nieWykonuj = false;

        }
    }
}
