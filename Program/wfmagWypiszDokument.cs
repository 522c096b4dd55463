/*
 * Turns a service order or, in rental mode, a reservation into a confirmed customer order in the
 * WF-Mag database, then writes the result back to the source record. wypiszDokument reads the
 * source rows and creates an empty order through a stored procedure. It then adds one line per
 * row, confirms the order and calls czyWystawiono, which looks the finished order up and stores
 * its number in the shared field wystawionyDokument for the follow-up updates. The setting
 * programWybrany switches the queries between the service-order tables and the reservation tables.
 * polaczDokumentZeZleceniem separately tags existing orders with a source id.
 */
using System;
using System.Linq;

namespace Program
{
    /// <summary>
    /// Each public method opens its own connection from the connectString setting. The only state
    /// an instance keeps is the order number left by the last czyWystawiono call.
    /// </summary>
    class wfmagWypiszDokument
    {
        /// <summary>
        /// Returns true once an order has been created, given its lines and confirmed, even if the
        /// final write-back fails. Returns false for any type other than "ZO", when the rental
        /// service article is missing, when the source query yields no rows, or when an error is
        /// caught and shown in a message box.
        /// </summary>
        public bool wypiszDokument(string idZleceniaRezerwacja, string typDokumentu)
        {
            if (typDokumentu == "ZO")
            {
                try { 
                    
                    // Stays empty outside rental mode. In rental mode it holds the WF-Mag article
                    // id of the rental service, which is later pasted into the reservation query
                    // as text.
                    string idArtykuluWypozyczenie = "";
                    // This one connection serves every command issued by the method.
                    System.Data.SqlClient.SqlConnection db = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
                    db.Open();
                 
                    System.Data.SqlClient.SqlDataAdapter dataAdapter;
                    // Rental mode needs exactly one service article indexed 'wynajem' in the
                    // configured warehouse. Zero or several matches stop the method before
                    // anything is written.
                    if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                    {
                        System.Data.SqlClient.SqlDataAdapter dataAdapter2 = new System.Data.SqlClient.SqlDataAdapter("select ID_ARTYKULU   from ARTYKUL inner join MAGAZYN on ARTYKUL.ID_MAGAZYNU=MAGAZYN.ID_MAGAZYNU where RODZAJ='usługa' and  INDEKS_KATALOGOWY='wynajem' and SYMBOL=@symbolMagazynu", db);
                        dataAdapter2.SelectCommand.Parameters.AddWithValue("@symbolMagazynu", Properties.Settings.Default.wfmagMagazyn);
                        System.Data.DataTable dataTable2 = new System.Data.DataTable();
                        dataAdapter2.Fill(dataTable2);
                        if (dataTable2.Rows.Count != 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Brak w WF-Mag usługi o Symbolu (Indeks katalogowy): Wynajem\r\nDodaj usługę do programu WF-Mag");
                            return false;
                        }
                        idArtykuluWypozyczenie = dataTable2.Rows[0][0].ToString();

                    }
                    
                    

                   
                    
                    
                        // Service-order query with one row per order line, joined with its VAT
                        // rate and vehicle. The '%' is stripped from the VAT symbol, so "23%"
                        // becomes "23" for the line procedure.
                        dataAdapter = new System.Data.SqlClient.SqlDataAdapter("select replace(vat_symbol,'%','') vatSymbol, * from nex_wyp_SerZlecenia inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid inner join nex_wyp__sl_vat on vat_id=zlp_vatid left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_id=@idZlecenia", db);
                        dataAdapter.SelectCommand.Parameters.AddWithValue("@idZlecenia", idZleceniaRezerwacja);

                    if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                    {
                        // Rental mode replaces the text but keeps the @idZlecenia parameter added
                        // above. The union returns the main reservation, child reservations billed
                        // separately (rez_wyposazenieDolicz = 'osobno') and reservation items with
                        // a negative rezp_twid. Item rows get rez_id 1100000000 + lp, so ordering
                        // by rez_id places them after any smaller reservation ids. Their trailing
                        // -1 and '' values pad them to the column count of the first two selects.
                        // Reservation rows carry the rental article id negated, and zl_odNetto is
                        // always 0, so the order is priced gross.
                        dataAdapter.SelectCommand.CommandText = @"select * from  
(
select rez_id, umo_id, rez_nrpelny,umo_nrpelny, replace(isnull( vat_symbol,'23%'),'%','') vatSymbol, rez_platnikid zl_khid,
(select ID_ARTYKULU*-1 from ARTYKUL where ID_ARTYKULU={idArtykuluWypozyczenie}) zlp_twId,
rez_dni zlp_ilosc,rez_cenanetto zlp_cenaNetto, rez_cenabrutto zlp_cenaBrutto,rez_rabat zlp_rabat, CAST(0 AS BIT) zl_odNetto,
isnull(poj_nrrej,'')+ISNULL(CHAR(13) + CHAR(10)+'Jednostka rozliczeniowa: '+case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end,'') zlp_opisNasz,
 rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_limit*rez_dni limit, rez_licznikStop-rez_licznikStart licznikRoznica,(rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni) nadLimit, 
 case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka,
 case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow  when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,poj_nrrej+' '+poj_marka+' '+poj_model pojazd ,kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid left join nex_wyp__sl_vat on vat_id=rez_vatid 
 where rez_id={idZlecenia} 

union all
select rez_id, 1000000000-isnull(umo_id,1)umo_id, rez_nrpelny,umo_nrpelny,replace(isnull( vat_symbol,'23%'),'%','') vatSymbol, rez_platnikid zl_khid, 
(select ID_ARTYKULU*-1 from ARTYKUL where ID_ARTYKULU={idArtykuluWypozyczenie}) zlp_twId,
rez_dni zlp_ilosc,rez_cenanetto zlp_cenaNetto, rez_cenabrutto zlp_cenaBrutto,rez_rabat zlp_rabat, CAST(0 AS BIT) zl_odNetto,
isnull(poj_nrrej,'')+ISNULL(CHAR(13) + CHAR(10)+'Jednostka rozliczeniowa: '+case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end,'') zlp_opisNasz,
rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_limit*rez_dni limit, rez_licznikStop-rez_licznikStart licznikRoznica,(rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni) nadLimit, case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c'  else 'Godz.' end Jednostka,case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow  when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,poj_nrrej+' '+poj_marka+' '+poj_model pojazd ,kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid left join nex_wyp__sl_vat on vat_id=rez_vatid 
where rez_wyposazenieDolicz = 'osobno' and  rez_idOjca={idZlecenia} 
--order by rez_id
union all

select rezp_lp+1100000000 rez_id,1100000000+rezp_lp umo_id,'' rez_nrpelny,'' umo_nrpelny,replace(isnull( vat_symbol,'23%'),'%','') vatSymbol,''zl_khid,  rezp_twid zlp_twId,
--case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id
--,case when rezp_licz=1 then 'J' else isnull(rezp_rodzaj,'J') end rezp_rodzaj
-- isnull(tw_symbol,'Usługa jednorazowa')  symbol, isnull(tw_nazwa,rezp_nazwa) nazwa
case when rezp_licz=1 then rezp_czas else rezp_ilosc end zlp_ilosc 

,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end /rezp_vat zlp_cenaNetto
,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end zlp_cenaBrutto
,rezp_rabat zlp_rabat,CAST(0 AS BIT) zl_odNetto
,rezp_opisnasz + case when rezp_licz=1 then CHAR(13) + CHAR(10)+'cena za ' +convert(varchar(30), CONVERT(decimal(18,3),rezp_ilosc)) +' '+isnull(tw_jm,'Szt.')+'/'+ case when rez_godziny=1 then 'Godzina' when rez_godziny=2 then 'm-c' else 'Doba' end  else '' end  zlp_opisNasz
--,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end /rezp_vat cenaNettoPo
--,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end cenaBruttoPo

--,(case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end) /rezp_vat wartoscNetto
--,case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end wartoscBrutto

--,rezp_vat, vat_id, vat_symbol
--,tw_opis
--,rezp_opisUkryty
--,rezp_mechanik
--,rezp_kosztNetto
,-1,-1,-1,-1,'',-1,-1,'','','','',''
from nex_wyp__rezerwacjePozycje left join nex_wyp__towary on rezp_twid=tw_id
inner join nex_wyp__sl_vat on vat_id=rezp_vatid
inner join nex_wyp__rezerwacje on rez_id = rezp_rezid
 where rezp_twid <0 and  
 rezp_rezid={idZlecenia}  

)  as rezerwacja 
order by rez_id 
";


                        // The reservation id stays a SQL parameter, while the article id read
                        // above is spliced in as literal text. Each placeholder occurs in several
                        // selects, and String.Replace swaps every occurrence.
                        dataAdapter.SelectCommand.CommandText = dataAdapter.SelectCommand.CommandText.Replace("{idZlecenia}", "@idZlecenia" ).Replace("{idArtykuluWypozyczenie}",idArtykuluWypozyczenie );
                    }



                        System.Data.DataTable dataTable1 = new System.Data.DataTable();
                        dataAdapter.Fill(dataTable1);
                        // Zero rows means there is nothing to put on an order, so the method skips
                        // to returning false without creating one.
                        if (dataTable1.Rows.Count > 0)
                        {
                        //wystawianie zamowienia ------------------------------------------------------------------------------
                            System.Data.SqlClient.SqlDataAdapter dataAdapter2 = new System.Data.SqlClient.SqlDataAdapter(@" declare @idMagazynu int set @idMagazynu = (select ID_MAGAZYNU from MAGAZYN where SYMBOL=@symbolMagazynu and id_firmy=<idFirmy>)
declare @idZamowienia numeric(18,0)
declare @data int set @data= convert(int,(convert(datetime,CONVERT(date, getdate()),105))) +36163
 


EXEC RM_DodajZamowienie_Server <idFirmy>,<idKontrahenta>,@idMagazynu,1,@data,0,0,'<Brutto/Netto>',1,@idZamowienia output
  select @idZamowienia
-------------------------------------
".Replace("<idFirmy>", Properties.Settings.Default.wfmagPodmiot.ToString()).Replace("<idKontrahenta>", (Convert.ToInt64(dataTable1.Rows[0]["zl_khid"].ToString()) * -1).ToString()).Replace("<Brutto/Netto>", dataTable1.Rows[0]["zl_odNetto"].ToString().Replace("False", "Brutto").Replace("True", "Netto")), db);
                            // The header is built from the firm id in wfmagPodmiot and the first
                            // row's zl_khid with its sign flipped, so -42 becomes 42. It also uses
                            // a warehouse id looked up by symbol within that firm and today's date
                            // as an integer shifted by a fixed offset. 'Brutto' or 'Netto' is
                            // mapped from the "False"/"True" text of zl_odNetto. The procedure's
                            // output id is selected back as a one-row result.
                            dataAdapter2.SelectCommand.Parameters.AddWithValue("@symbolMagazynu", Properties.Settings.Default.wfmagMagazyn);

                            System.Data.DataTable dataTable2 = new System.Data.DataTable();
                            dataAdapter2.Fill(dataTable2);
                            // Parsing throws if the procedure returned no row or a non-numeric id,
                            // which sends control to the outer catch before any line is added.
                            Int64 idZamawienia = Convert.ToInt64(dataTable2.Rows[0][0].ToString());
                            



                            // The order id is pasted into every later statement as text, exactly
                            // as SQL Server returned it.
                            string idZamwienia = dataTable2.Rows[0][0].ToString();
                            string sql;
                            //dodawanie pozycji zamowienia
                            foreach (System.Data.DataRow pozycja in dataTable1.Rows)
                            {
                                // One procedure call is made per source row, in query order.
                                // Article ids are negated back to positive WF-Mag ids, and the
                                // unit is read from that article. Numbers have ',' replaced by
                                // '.', so a culture-formatted "12,50" becomes the SQL literal
                                // 12.50. The quantity fills two argument positions.
                                System.Data.SqlClient.SqlDataAdapter dataAdapterPozycja = new System.Data.SqlClient.SqlDataAdapter(@" declare @jm varchar(50) set @jm = (select SKROT from ARTYKUL a inner join JEDNOSTKA_PODSTAWOWA j on a.ID_JEDNOSTKI=j.ID_JEDNOSTKI where a.ID_ARTYKULU=<zlp_twId>)
EXEC RM_DodajPozycjeZamowienia_Server 0,<idZam>,<zlp_twId>,@vatSymbol,<zlp_ilosc>,0,0,<zlp_ilosc>,<zlp_cenaNetto>,<zlp_cenaBrutto>,0,0,1,@jm ,<zlp_rabat>,@zlp_opisNasz,2,0,0

".Replace("<idZam>", idZamwienia).Replace("<zlp_twId>", (Convert.ToInt64(pozycja["zlp_twId"].ToString()) * -1).ToString()).Replace("<zlp_ilosc>", pozycja["zlp_ilosc"].ToString().Replace(",", ".")).Replace("<zlp_cenaNetto>", pozycja["zlp_cenaNetto"].ToString().Replace(",", ".")).Replace("<zlp_cenaBrutto>", pozycja["zlp_cenaBrutto"].ToString().Replace(",", ".")).Replace("<zlp_rabat>", pozycja["zlp_rabat"].ToString().Replace(",", ".")), db);
                                // The VAT symbol and the description go as parameters, not as
                                // spliced text.
                                dataAdapterPozycja.SelectCommand.Parameters.AddWithValue("@vatSymbol", pozycja["vatSymbol"].ToString());
                                dataAdapterPozycja.SelectCommand.Parameters.AddWithValue("@zlp_opisNasz", pozycja["zlp_opisNasz"].ToString());
                                System.Data.DataTable dataTablePozycja = new System.Data.DataTable();
                                dataAdapterPozycja.Fill(dataTablePozycja);
                            }
                            //zatwierdzanie zamowienia
                            sql = "";
                            // These four values become parameters of the confirm call. They are
                            // filled first from service-order columns and, in rental mode,
                            // overwritten from reservation columns.
                            string zlId = "";
                            string uwagi1 = "";
                            string uwagi2 = "";
                            string odebral = "";
                            try
                            {
                            // In rental mode the result has no zl_id or vehicle columns, so this
                            // read throws. The empty catch swallows the exception, and sql stays
                            // empty until the rental block below fills it.
                            zlId = dataTable1.Rows[0]["zl_id"].ToString();
                            // Each part of the remark has double quotes doubled and apostrophes
                            // removed. The remark joins the poj_* vehicle columns, zl_przebieg and
                            // zl_nrpelny.
                            uwagi1 = "Dot.: " + dataTable1.Rows[0]["poj_nrrej"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_marka"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_model"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_vin"].ToString().Replace("\"", "\"\"").Replace("'", "") + ",  licznik: " + dataTable1.Rows[0]["zl_przebieg"].ToString().Replace("\"", "\"\"").Replace("'", "")+ ", Nr Zlec.: " + dataTable1.Rows[0]["zl_nrpelny"].ToString().Replace("\"", "\"\"").Replace("'", "");
                            uwagi2 = "";
                            odebral = dataTable1.Rows[0]["zl_odebral"].ToString();
                            // Confirms the order with a fixed numbering pattern, the firm, the
                            // warehouse and today's date for both date arguments. @zl_id, @uwagi1,
                            // @uwagi2 and @odebral are bound only when the command is built below.
                            sql = @"
declare @idMagazynu int set @idMagazynu = (select ID_MAGAZYNU from MAGAZYN where SYMBOL=@symbolMagazynu and id_firmy=<idFirmy>)
 declare @data int set @data= convert(int,(convert(datetime,CONVERT(date, getdate()),105))) +36163
 
 EXEC RM_ZatwierdzZamowienie_Server <idZam>,<idKontrahenta>,12,'<auto> ','ZO #####/$$/sGT',1,1,1,0,<idFirmy>,@idMagazynu,@data,@data,0,1,1,@zl_id,1,0,1,0,'',0,1,0,0,0,@uwagi1,@uwagi2,@odebral,0,'gotówka',0,0,'',0
  
-------------------------------------
".Replace("<idZam>", idZamwienia).Replace("<idKontrahenta>", (Convert.ToInt64(dataTable1.Rows[0]["zl_khid"].ToString()) * -1).ToString()).Replace("<idFirmy>", Properties.Settings.Default.wfmagPodmiot.ToString()).Replace("<Brutto/Netto>", dataTable1.Rows[0]["zl_odNetto"].ToString().Replace("False", "Brutto").Replace("True", "Netto"));
    }
                            catch
                            {
                        }
                            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                            {
                                try
                                {

                                    // "Rezerwacja: " plus the reservation id is the same text
                                    // czyWystawiono compares NR_ZAMOWIENIA_KLIENTA against in
                                    // rental mode. A reservation without a contract yields a null
                                    // umo_nrpelny, which ToString turns into "".
                                    zlId = "Rezerwacja: "+dataTable1.Rows[0]["rez_id"].ToString();
                                    uwagi1 = "Dot rezerwacji nr: " + dataTable1.Rows[0]["rez_nrpelny"].ToString()+"; umowa nr: "+ dataTable1.Rows[0]["umo_nrpelny"].ToString()+"";
                                    uwagi2 = "";
                                    odebral = "";
                                    sql =
    @"
declare @idMagazynu int set @idMagazynu = (select ID_MAGAZYNU from MAGAZYN where SYMBOL=@symbolMagazynu and id_firmy=<idFirmy>)
 declare @data int set @data= convert(int,(convert(datetime,CONVERT(date, getdate()),105))) +36163
 
 EXEC RM_ZatwierdzZamowienie_Server <idZam>,<idKontrahenta>,12,'<auto> ','ZO #####/$$/sGT',1,1,1,0,<idFirmy>,@idMagazynu,@data,@data,0,1,1,@zl_id,1,0,1,0,'',0,1,0,0,0,@uwagi1,@uwagi2,@odebral,0,'gotówka',0,0,'',0
  
-------------------------------------
".Replace("<idZam>", idZamwienia).Replace("<idKontrahenta>", (Convert.ToInt64(dataTable1.Rows[0]["zl_khid"].ToString()) * -1).ToString()).Replace("<idFirmy>", Properties.Settings.Default.wfmagPodmiot.ToString()).Replace("<Brutto/Netto>", dataTable1.Rows[0]["zl_odNetto"].ToString().Replace("False", "Brutto").Replace("True", "Netto"));

                                }
                                catch
                                {
                                }
                            }

                            // The full call passes @uwagi2 and @odebral. If it fails, the catch
                            // retries with the argument list cut after @uwagi1.
                            try
                            {
                                System.Data.SqlClient.SqlDataAdapter dataAdapter3 = new System.Data.SqlClient.SqlDataAdapter(sql, db);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@symbolMagazynu", Properties.Settings.Default.wfmagMagazyn);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@zl_id", zlId);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@uwagi1", uwagi1);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@uwagi2", uwagi2);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@odebral", odebral);
                                System.Data.DataTable dataTable3 = new System.Data.DataTable();
                                dataAdapter3.Fill(dataTable3);
                            }
                            catch
                            {
                                // The retry always rebuilds the service-order remark. In rental
                                // mode, reading zl_id therefore throws here, and the outer catch
                                // reports the error and returns false.
                                zlId = dataTable1.Rows[0]["zl_id"].ToString();
                                uwagi1 = "Dot.: " + dataTable1.Rows[0]["poj_nrrej"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_marka"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_model"].ToString().Replace("\"", "\"\"").Replace("'", "") + " " + dataTable1.Rows[0]["poj_vin"].ToString().Replace("\"", "\"\"").Replace("'", "") + ",  licznik: " + dataTable1.Rows[0]["zl_przebieg"].ToString().Replace("\"", "\"\"").Replace("'", "") + ", Nr Zlec.: " + dataTable1.Rows[0]["zl_nrpelny"].ToString().Replace("\"", "\"\"").Replace("'", "");
                                sql =
    @"
declare @idMagazynu int set @idMagazynu = (select ID_MAGAZYNU from MAGAZYN where SYMBOL=@symbolMagazynu and id_firmy=<idFirmy>)
 declare @data int set @data= convert(int,(convert(datetime,CONVERT(date, getdate()),105))) +36163
 
 EXEC RM_ZatwierdzZamowienie_Server <idZam>,<idKontrahenta>,12,'<auto> ','ZO #####/$$/sGT',1,1,1,0,<idFirmy>,@idMagazynu,@data,@data,0,1,1,@zl_id,1,0,1,0,'',0,1,0,0,0,@uwagi1
  
-------------------------------------
".Replace("<idZam>", idZamwienia).Replace("<idKontrahenta>", (Convert.ToInt64(dataTable1.Rows[0]["zl_khid"].ToString()) * -1).ToString()).Replace("<idFirmy>", Properties.Settings.Default.wfmagPodmiot.ToString()).Replace("<Brutto/Netto>", dataTable1.Rows[0]["zl_odNetto"].ToString().Replace("False", "Brutto").Replace("True", "Netto"));
                                System.Data.SqlClient.SqlDataAdapter dataAdapter3 = new System.Data.SqlClient.SqlDataAdapter(sql, db);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@symbolMagazynu", Properties.Settings.Default.wfmagMagazyn);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@zl_id", zlId);
                                dataAdapter3.SelectCommand.Parameters.AddWithValue("@uwagi1", uwagi1);
                                System.Data.DataTable dataTable3 = new System.Data.DataTable();
                                dataAdapter3.Fill(dataTable3);
                            }
                        // This call must come before the write-back. It fills wystawionyDokument,
                        // which is used as @dokument below, and shows the found number to the
                        // user. If no order is found, the field stays "".
                        czyWystawiono(idZleceniaRezerwacja);

                        try {
                            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                            {

                                // Links the order id to the first row's contract. With no
                                // contract, the condition becomes "= null", which matches no row
                                // under the default ANSI_NULLS setting.
                                string sq2 = " update nex_wyp_umowyFv set umof_idfv = '"+idZamwienia+ "' where umof_idumo=" + (dataTable1.Rows[0]["umo_id"] == DBNull.Value ? "null" : dataTable1.Rows[0]["umo_id"].ToString());

                                // A status of zero or less leaves reservations untouched.
                                // Otherwise the reservation and every child whose rez_idOjca
                                // points to it get that status.
                                if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                {
                                    sq2 += " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + " where [rez_id]=@idZlecenia or [rez_idOjca] =@idZlecenia";
                                }
                                // A CommandTimeout of 0 lets the batch run without a time limit.
                                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sq2, db) { CommandTimeout = 0 };
                                command.Parameters.AddWithValue("@idZlecenia", idZleceniaRezerwacja);
                                command.ExecuteNonQuery();
                            }
                            else
                            {

                                string sql2 = "";
                                // The closing date is set only while the order is not yet in the
                                // 'W' status of the configured purpose. This runs before the
                                // status change below, so an order already in 'W' keeps its old
                                // date.
                                sql2 = " update nex_wyp_SerZlecenia set  zl_datazamkniecia=CONVERT(date, getdate())  where zl_status<> (select zlecs_id from nex_wyp__sl_zlecStatus where  zlecs_symbol= 'W' and zlecs_przeznaczenie=@przeznaczenie) and zl_id=@idZlecenia";
                                // Prepends a line with the document number to the existing
                                // remarks. The number is "" if czyWystawiono found nothing.
                                sql2 += " update nex_wyp_SerZlecenia set zl_uwagi='***** Dokument: '+@dokument+' *****\r\n'+zl_uwagi where zl_id=@idZlecenia";
                                sql2 += " update nex_wyp_SerZlecenia set zl_dokid='-3' where zl_id=@idZlecenia";
                                // The 'W' status is looked up through the order's own purpose, not
                                // through the configured purpose used in the first statement.
                                sql2 += " update nex_wyp_SerZlecenia set zl_status=(select zlecs_id from nex_wyp__sl_zlecStatus where  zlecs_symbol= 'W' and zlecs_przeznaczenie=(select zl_przeznaczenie from nex_wyp_SerZlecenia where zl_id=@idZlecenia) )  where zl_id=@idZlecenia";


                                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql2, db);
                                command.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                                command.Parameters.AddWithValue("@dokument", wystawionyDokument);
                                command.Parameters.AddWithValue("@idZlecenia", idZleceniaRezerwacja);
                                command.ExecuteNonQuery();
                            }
                        }
                            catch (Exception wyjatek19)
                            {
                                // Write-back errors are only reported. The method still closes the
                                // connection and returns true, because the order already exists.
                                System.Windows.Forms.MessageBox.Show("Błąd 101: " + wyjatek19.Message);
                            }
                            db.Close();
                            return true;
                        }
                    
                    // Reached only when the source query returned no rows.
                    return false;
                }
                catch (Exception wyjatek)
                {
                    // Catches errors from the lookups, order creation, adding lines and the
                    // retried confirm.
                    System.Windows.Forms.MessageBox.Show("błąd 4793: " + wyjatek.Message.ToString());
                    return false;
                }
            }
            else
            {
                // Only the "ZO" document type is handled.
                return false;
            }
            
        }

        /// <summary>
        /// Holds the "numer" of the order found by the last czyWystawiono call, or "" when none was
        /// found. wypiszDokument reads it for the service-order remark.
        /// </summary>
        string wystawionyDokument = "";
        /// <summary>
        /// Returns true and shows the number when an order whose NR_ZAMOWIENIA_KLIENTA matches the
        /// id exists. In rental mode the "Rezerwacja: " prefix is added in SQL, so callers pass the
        /// bare id. With several matches the first returned row is used, and the query sets no
        /// order.
        /// </summary>
        public bool czyWystawiono(string idZlecenia)
        {
            wystawionyDokument = "";
            System.Data.SqlClient.SqlConnection db = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
            db.Open();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter("select * from ZAMOWIENIE where NR_ZAMOWIENIA_KLIENTA=@idZlecenia ", db);
            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
            {
                dataAdapter.SelectCommand.CommandText = "select * from ZAMOWIENIE where NR_ZAMOWIENIA_KLIENTA = 'Rezerwacja: ' + @idZlecenia ";

            }
            dataAdapter.SelectCommand.Parameters.AddWithValue("@idZlecenia", idZlecenia);
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataAdapter.Fill(dataTable);
            db.Close();
            if (dataTable.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("Wystawiono Zamówienie nr: "+ dataTable.Rows[0]["numer"].ToString());
                wystawionyDokument = dataTable.Rows[0]["numer"].ToString();
                return true;
                
            }
            
            return false;
        }

        /// <summary>
        /// Sets PRZYCHODWZ to the id on up to two orders: the lowest-id order whose client number
        /// starts with the id followed by " #", and the lowest-id order whose client number equals
        /// the id. A statement whose subquery finds no row changes nothing. The id also serves as a
        /// LIKE pattern, so '%' or '_' in it act as wildcards.
        /// </summary>
        public bool polaczDokumentZeZleceniem(string idZlecenia)
        {
            try
            {
                System.Data.SqlClient.SqlConnection db = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
                string zapytanieSQL = @"update ZAMOWIENIE set PRZYCHODWZ = @idZlecenia where ID_ZAMOWIENIA = (select top 1 ID_ZAMOWIENIA from ZAMOWIENIE where NR_ZAMOWIENIA_KLIENTA like @idZlecenia + ' #%' order by ID_ZAMOWIENIA)
                                        update ZAMOWIENIE set PRZYCHODWZ = @idZlecenia  where ID_ZAMOWIENIA = (select top 1 ID_ZAMOWIENIA from ZAMOWIENIE where NR_ZAMOWIENIA_KLIENTA = @idZlecenia order by ID_ZAMOWIENIA)                                      ";
                System.Data.SqlClient.SqlCommand commandPolaczDokument = new System.Data.SqlClient.SqlCommand(zapytanieSQL, db);
                commandPolaczDokument.Parameters.AddWithValue("@idZlecenia", idZlecenia);
                db.Open();
                commandPolaczDokument.ExecuteNonQuery();
                db.Close();
                return true;
            }
            catch
            {
                // Any error, including a failed connection, is reported only as false.
                return false;
            }
        }

    }
}
