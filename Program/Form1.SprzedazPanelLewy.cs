/*
 * Drives the left-hand panel of the sales view. The choice in cbLewaSprzedaz decides what the
 * panel shows: an HTML start page downloaded into a browser control, a fixed list of document-type
 * filters, or one of four SQL reports on overdue receivables and payables and unfulfilled orders,
 * filled into dgvSprzedazLewa2 through dgvWyliczLewaSerwis. Clicking a row in a filter list copies
 * its text into cbSprzedazRodzaj, and the print button passes the grid's data source and column
 * layout to a Drukuj dialog. The collapse and expand buttons resize the first column of
 * tableLayoutPanel16, store that state in application settings, and on expand restore the choice
 * kept in lewaSprzedazWybrane. The other handlers check permissions, then open SMS, mailto or
 * e-mail windows for the selected document's contacts, open a client editor, or start a new copy
 * of the program.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Pechkin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.PerformanceData;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Data.Odbc;


namespace Program
{
    public partial class Form1 : Form
    {
        #region Sprzedaż


        private void cbLewaSprzedaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text is not stored, so lewaSprzedazWybrane keeps the last real choice for
            // minLewoSprzedaz_Click to restore when the panel is expanded again.
            if (cbLewaSprzedaz.Text != "")
            {
                lewaSprzedazWybrane = cbLewaSprzedaz.Text;
            }


            // Any exception thrown in the branches below ends the handler through the empty catch
            // at its end, leaving the panel in whatever state it had reached.
            try
            {


                // The panel is not rebuilt while wczytuje is true, or when the active program
                // setting is anything other than Sprzedaż.
                if (wczytuje) { return; }
                if (Properties.Settings.Default.programWybrany != "Sprzedaż") { return; }
                // Both panels are hidden first and only the matching branch shows one of them. The
                // print button is shown for every choice, and the start page branch hides it
                // again.
                panelLewaSprzedaz1.Visible = false;
                panelLewaSprzedaz2.Visible = false;
                minSprzedazLewoDrukuj.Visible = true;

                // The current row index is saved before rebinding so that the same position can be
                // selected again. If there is no current row, CurrentRow is null, the catch runs,
                // and the index stays 0.
                int idWiersza = 0;
                try { idWiersza = dgvSprzedazLewa2.CurrentRow.Index; } catch { }

                // The start page is shown only when czyJestInternet reports a connection. Without
                // one, this choice leaves both panels hidden.
                if ((cbLewaSprzedaz.Text == "Strona główna") && (czyJestInternet()))
                {
                    minSprzedazLewoDrukuj.Visible = false;
                    panelLewaSprzedaz1.Dock = DockStyle.Fill;
                    panelLewaSprzedaz1.Visible = true;

                    // When the browser already holds a document, the method returns here and keeps
                    // the loaded page. When Document is null, the exception is caught and loading
                    // continues.
                    try { if (wbLewaSprzedaz.Document.ToString() != "") { return; } } catch { }//żeby nie odświerżało inaczej niż przyciskiem

                    try
                    {
                        // A HEAD request with a 1500 ms timeout and no proxy checks whether a page
                        // exists for the configured SubiektNIP. A missing page or a timeout makes
                        // GetResponse throw, which sends control to the fallback catch below.
                        WebRequest request = WebRequest.Create(@"https://pages.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");
                        request.Timeout = 1500;
                        request.Proxy = null;
                        request.Method = "HEAD";
                        WebResponse response = request.GetResponse();

                        // The page is downloaded as a UTF-8 string and written into a blank
                        // document, not navigated to directly.
                        string tekst = new WebClient() { Encoding = Encoding.UTF8 }.DownloadString(@"https://pages.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");
                        // Navigating to about:blank gives the browser a document that Write can
                        // fill.
                        wbLewaSprzedaz.Navigate("about:blank");
                        wbLewaSprzedaz.Document.Write(tekst);
                    }
                    catch
                    {
                        // The fallback picks a shared page by programWybranyPrzeznaczenie. For any
                        // value other than the two checked, the browser is left blank. Exceptions
                        // raised here reach the outer catch.
                        WebClient client = new WebClient();
                        client.Encoding = System.Text.Encoding.UTF8;
                        wbLewaSprzedaz.Navigate("about:blank");
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            string tekst = client.DownloadString(@"https://pages.example/!ustawienia/multiprogram/stronaglowna/1111111111s.html");
                            wbLewaSprzedaz.Document.Write(tekst);
                        }
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            string tekst = client.DownloadString(@"https://pages.example/!ustawienia/multiprogram/stronaglowna/1111111111u.html");
                            wbLewaSprzedaz.Document.Write(tekst);
                        }
                    }

                }










                // The full module bar binds 19 fixed entries. Group rows start at the left and
                // their subtypes are indented with two leading spaces.
                if ((cbLewaSprzedaz.Text == "Pasek modułów"))
                {
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;
                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 25;
                    dgvSprzedazLewa2.RowHeadersVisible = false;

                    // The keys are numeric strings, and Dictionary keeps them in insertion order
                    // for display. The short list below reuses the same keys for the same labels.
                    Dictionary<string, string> lista = new Dictionary<string, string>();

                    lista.Add("1", "Sprzedaż wszystkie");
                    lista.Add("2", "  FV - Faktury");
                    lista.Add("3", "  PA - Paragony");
                    lista.Add("4", "  SI - Inne");
                    lista.Add("5", "FVp - Faktury do paragonów");

                    lista.Add("6", "Zakupy wszystkie");
                    lista.Add("7", "  FZ - Zakup towaru");
                    lista.Add("8", "  FZk - Zakup kosztu");

                    lista.Add("9", "Zamówienia wszystkie");
                    lista.Add("10", "  ZK - Zamówienia od klienta");
                    lista.Add("11", "  ZD - Zamówienia do dostawcy");

                    lista.Add("12", "Dokumenty magazynowe zewnętrzne");
                    lista.Add("13", "  WZv - Wydanie zewnętrzne z VAT");
                    lista.Add("14", "  PZv - Przyjęcie zewnętrzne z VAT");

                    lista.Add("15", "Dokumenty magazynowe wewnętrzne");
                    lista.Add("16", "  RW - Rozchód wewnętrzny");
                    lista.Add("17", "  PW - Przychód wewnętrzny");
                    lista.Add("18", "  MMw - Wydania międzymagazynowe");
                    lista.Add("19", "  MMp - Przyjęcia międzymagazynowe");

                    // A BindingSource over a Dictionary exposes Key and Value columns, so
                    // Columns[0] is the key, which is hidden, and Columns[1] is the label text.
                    dgvSprzedazLewa2.DataSource = new BindingSource(lista, null);
                    dgvSprzedazLewa2.Columns[0].Visible = false;
                    dgvSprzedazLewa2.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // The label column is set to the grid width less 20 pixels and wraps long
                    // labels.
                    dgvSprzedazLewa2.Columns[1].Width = dgvSprzedazLewa2.Width - 20;
                    dgvSprzedazLewa2.Columns[1].HeaderText = "Typy dokumentów";
                    // Reselects the saved row index. If the index does not exist in the new list,
                    // for example row 12 of the full list after switching to the 6-row main list,
                    // the exception is swallowed and the grid's default selection stays.
                    try { if (dgvSprzedazLewa2.Rows.Count > 0) { dgvSprzedazLewa2.CurrentCell = dgvSprzedazLewa2.Rows[idWiersza].Cells[1]; } } catch { }


                }


                // This is the short form of the module bar: only the group rows plus FVp, with the
                // same keys the full list uses.
                if ((cbLewaSprzedaz.Text == "Pasek modułów - główne"))
                {
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;
                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 25;
                    dgvSprzedazLewa2.RowHeadersVisible = false;

                    Dictionary<string, string> lista = new Dictionary<string, string>();

                    lista.Add("1", "Sprzedaż wszystkie");
                    lista.Add("5", "FVp - Faktury do paragonów");

                    lista.Add("6", "Zakupy wszystkie");

                    lista.Add("9", "Zamówienia wszystkie");

                    lista.Add("12", "Dokumenty magazynowe zewnętrzne");


                    lista.Add("15", "Dokumenty magazynowe wewnętrzne");

                    dgvSprzedazLewa2.DataSource = new BindingSource(lista, null);
                    dgvSprzedazLewa2.Columns[0].Visible = false;
                    dgvSprzedazLewa2.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSprzedazLewa2.Columns[1].Width = dgvSprzedazLewa2.Width - 20;
                    dgvSprzedazLewa2.Columns[1].HeaderText = "Typy dokumentów";
                    try { if (dgvSprzedazLewa2.Rows.Count > 0) { dgvSprzedazLewa2.CurrentCell = dgvSprzedazLewa2.Rows[idWiersza].Cells[1]; } } catch { }


                }




                //Należności przeterminowane
                if ((cbLewaSprzedaz.Text == "Należności przeterminowane"))
                {
                    // Rows here are 80 pixels high so that the multi-line text built by the query,
                    // with CHAR(13)+CHAR(10) separators, fits in one cell.
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;


                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 80;
                    dgvSprzedazLewa2.RowHeadersVisible = false;


                    String sql = "";
                    // The query returns two columns: one text block per document and dok_id. The
                    // text holds the due date, the outstanding amount, the mnemonic and number,
                    // the phone, the e-mail and the client. The amount is the gross value minus
                    // five paid fields. For example, gross 1000 with 200 cash and 300 transfer
                    // gives kwota 500. Only types 10, 15 and 19 for the branch in dok_nrroz are
                    // kept, and only if they are not fully paid and are due on or before today's
                    // midnight, so documents due today count.
                    sql += @"
select  CONVERT(char(10), dok_zaplaconoPrzelewTermin,126)
+' kwota: '+convert(varchar(30), (dok_wartoscBrutto)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew), 1)
+ CHAR(13) + CHAR(10)+
dok_mnem+' '+dok_nrpelny 

+ CHAR(13) + CHAR(10)+dok_telefon   + CHAR(13) + CHAR(10)+dok_email 
 + CHAR(13) + CHAR(10)+
Klient  [Należności przeterminowane] 
,dok_id 
 from
(
select 
 
kh_Nazwa Klient   
,poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd


,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]
,kh_kod+' '+kh_miasto Miejscowosc
,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica
,*
from nex_wyp_dokumenty 
inner join  nex_wyp__kontrahenci on kh_Id=dok_khid
left join nex_wyp_pojazdy on dok_pojid = poj_id
left join v_pzkiDoFv fv on dok_id=fv.FvId
left join v_fvDoPz pz on dok_id=pz.pzId
left join v_dodokid on dok_id=dodokid
where dok_id <> 0  
 and [dok_dataWystawienia] between '19990101' and '21991231'  and [dok_typ] in (10,15,19)  and dok_nrroz = '{@mag@}' and (dok_wartoscBrutto) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo) and dok_zaplaconoprzelewtermin<=DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))
)  as zlecenia 


where dok_id <>0  

order by dok_dataWystawienia desc, dok_typ,  dok_nr desc 
  
";
                    // The {@mag@} placeholder is replaced with the branch text after doubling
                    // single quotes, so a value like A'B becomes A''B inside the SQL literal.
                    sql = sql.Replace("{@mag@}", textSprzedazOddzial.Text.Replace("'", "''"));


                    // If filling the grid while restoring the saved row throws, the same query is
                    // run again with row 0.
                    try
                    {
                        dgvWyliczLewaSerwis(sql, idWiersza, dgvSprzedazLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(sql, 0, dgvSprzedazLewa2);
                    }

                    // The first column shows the text block across the grid width and wraps it,
                    // using the 80-pixel row height set above.
                    dgvSprzedazLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSprzedazLewa2.Columns[0].Width = dgvSprzedazLewa2.Width - 20;
                    // Appends the row count to the alias header. With 7 rows, for example, the
                    // header reads "Należności przeterminowane (7)".
                    dgvSprzedazLewa2.Columns[0].HeaderText += " (" + dgvSprzedazLewa2.Rows.Count.ToString() + ")";
                    // Hides the dok_id column. It stays in the data source and is not shown.
                    dgvSprzedazLewa2.Columns[1].Visible = false;
                }





                //Zobowiązania przeterminowane
                if ((cbLewaSprzedaz.Text == "Zobowiązania przeterminowane"))
                {
                    // Same layout and flow as the receivables report. Only the query differs: it
                    // selects document type 1010 and uses its own column alias.
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;

                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 80;
                    dgvSprzedazLewa2.RowHeadersVisible = false;


                    String sql = "";
                    // Apart from the type filter (1010) and the header alias, this query matches
                    // the receivables query, including the unpaid and due-by-today conditions.
                    sql += @"
select  CONVERT(char(10), dok_zaplaconoPrzelewTermin,126)
+' kwota: '+convert(varchar(30), (dok_wartoscBrutto)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew), 1)
+ CHAR(13) + CHAR(10)+
dok_mnem+' '+dok_nrpelny 

+ CHAR(13) + CHAR(10)+dok_telefon   + CHAR(13) + CHAR(10)+dok_email 
 + CHAR(13) + CHAR(10)+
Klient  [Zobowiązania przeterminowane] 
,dok_id 
 from
(
select 
 
kh_Nazwa Klient   
,poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd


,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]
,kh_kod+' '+kh_miasto Miejscowosc
,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica
,*
from nex_wyp_dokumenty 
inner join  nex_wyp__kontrahenci on kh_Id=dok_khid
left join nex_wyp_pojazdy on dok_pojid = poj_id
left join v_pzkiDoFv fv on dok_id=fv.FvId
left join v_fvDoPz pz on dok_id=pz.pzId
left join v_dodokid on dok_id=dodokid
where dok_id <> 0  
 and [dok_dataWystawienia] between '19990101' and '21991231'  and [dok_typ] in (1010)  and dok_nrroz = '{@mag@}' and (dok_wartoscBrutto) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo) and dok_zaplaconoprzelewtermin<=DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))
)  as zlecenia 


where dok_id <>0  

order by dok_dataWystawienia desc, dok_typ,  dok_nr desc 
  
";
                    // Same quote doubling as above before the branch value is placed inside the
                    // SQL literal.
                    sql = sql.Replace("{@mag@}", textSprzedazOddzial.Text.Replace("'", "''"));


                    // Same retry as above: a failure while restoring the saved row reruns the
                    // query with row 0.
                    try
                    {
                        dgvWyliczLewaSerwis(sql, idWiersza, dgvSprzedazLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(sql, 0, dgvSprzedazLewa2);
                    }

                    dgvSprzedazLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSprzedazLewa2.Columns[0].Width = dgvSprzedazLewa2.Width - 20;
                    // Appends the row count to the "Zobowiązania przeterminowane" header in the
                    // same way.
                    dgvSprzedazLewa2.Columns[0].HeaderText += " (" + dgvSprzedazLewa2.Rows.Count.ToString() + ")";
                    dgvSprzedazLewa2.Columns[1].Visible = false;
                }








                //ZK Zamówienia niezrealizowane
                if ((cbLewaSprzedaz.Text == "ZK Zamówienia niezrealizowane"))
                {
                    // The unfulfilled-orders report differs from the overdue reports in three
                    // ways. Its date is the issue date, not the due date. It has no payment
                    // filter. Its outer WHERE keeps only documents with null dodoki and a
                    // dok_ojciecid that is null or 0, oldest first.
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;

                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 80;
                    dgvSprzedazLewa2.RowHeadersVisible = false;

                    String sql = "";
                    // Type 2010 is selected here. The isnull(dok_ojciecid,-1) in (0,-1) test
                    // treats a missing parent id the same as 0.
                    sql += @"
select  CONVERT(char(10), dok_dataWystawienia,126)
+' kwota: '+convert(varchar(30), (dok_wartoscBrutto)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew), 1)
+ CHAR(13) + CHAR(10)+
dok_mnem+' '+dok_nrpelny 

+ CHAR(13) + CHAR(10)+dok_telefon   + CHAR(13) + CHAR(10)+dok_email 
 + CHAR(13) + CHAR(10)+
Klient  [ZK niezrealizowane] 
,dok_id 
 from
(
select 
 
kh_Nazwa Klient   
,poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd


,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]
,kh_kod+' '+kh_miasto Miejscowosc
,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica
,*
from nex_wyp_dokumenty 
inner join  nex_wyp__kontrahenci on kh_Id=dok_khid
left join nex_wyp_pojazdy on dok_pojid = poj_id
left join v_pzkiDoFv fv on dok_id=fv.FvId
left join v_fvDoPz pz on dok_id=pz.pzId
left join v_dodokid on dok_id=dodokid
where dok_id <> 0  
 and [dok_dataWystawienia] between '19990101' and '21991231'  and [dok_typ] in (2010)  and dok_nrroz = '{@mag@}'
)  as zlecenia 


where dok_id <>0  
 and (dodoki is null and isnull(dok_ojciecid,-1) in (0,-1)) 

order by dok_dataWystawienia, dok_typ,  dok_nr 
  
";


                    // Same quote doubling of the branch text as in the other reports.
                    sql = sql.Replace("{@mag@}", textSprzedazOddzial.Text.Replace("'", "''"));


                    // Same retry with row 0 when restoring the saved row fails.
                    try
                    {
                        dgvWyliczLewaSerwis(sql, idWiersza, dgvSprzedazLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(sql, 0, dgvSprzedazLewa2);
                    }

                    dgvSprzedazLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSprzedazLewa2.Columns[0].Width = dgvSprzedazLewa2.Width - 20;
                    // Appends the row count to the "ZK niezrealizowane" header.
                    dgvSprzedazLewa2.Columns[0].HeaderText += " (" + dgvSprzedazLewa2.Rows.Count.ToString() + ")";
                    dgvSprzedazLewa2.Columns[1].Visible = false;
                }



                //ZD Zamówienia niezrealizowane
                if ((cbLewaSprzedaz.Text == "ZD Zamówienia niezrealizowane"))
                {
                    // Same as the ZK report except that document type 2510 is selected and the
                    // header alias is "ZD niezrealizowane".
                    panelLewaSprzedaz2.Dock = DockStyle.Fill;
                    panelLewaSprzedaz2.Visible = true;

                    dgvSprzedazLewa2.DataSource = null;
                    dgvSprzedazLewa2.RowTemplate.Height = 80;
                    dgvSprzedazLewa2.RowHeadersVisible = false;

                    String sql = "";
                    sql += @"
select  CONVERT(char(10), dok_dataWystawienia,126)
+' kwota: '+convert(varchar(30), (dok_wartoscBrutto)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew), 1)
+ CHAR(13) + CHAR(10)+
dok_mnem+' '+dok_nrpelny 

+ CHAR(13) + CHAR(10)+dok_telefon   + CHAR(13) + CHAR(10)+dok_email 
 + CHAR(13) + CHAR(10)+
Klient  [ZD niezrealizowane] 
,dok_id 
 from
(
select 
 
kh_Nazwa Klient   
,poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd


,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]
,kh_kod+' '+kh_miasto Miejscowosc
,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica
,*
from nex_wyp_dokumenty 
inner join  nex_wyp__kontrahenci on kh_Id=dok_khid
left join nex_wyp_pojazdy on dok_pojid = poj_id
left join v_pzkiDoFv fv on dok_id=fv.FvId
left join v_fvDoPz pz on dok_id=pz.pzId
left join v_dodokid on dok_id=dodokid
where dok_id <> 0  
 and [dok_dataWystawienia] between '19990101' and '21991231'  and [dok_typ] in (2510)  and dok_nrroz = '{@mag@}'
)  as zlecenia 


where dok_id <>0  
 and (dodoki is null and isnull(dok_ojciecid,-1) in (0,-1)) 

order by dok_dataWystawienia, dok_typ,  dok_nr 
  
";

                    // Same quote doubling of the branch text as in the other reports.
                    sql = sql.Replace("{@mag@}", textSprzedazOddzial.Text.Replace("'", "''"));


                    // Same retry with row 0 when restoring the saved row fails.
                    try
                    {
                        dgvWyliczLewaSerwis(sql, idWiersza, dgvSprzedazLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(sql, 0, dgvSprzedazLewa2);
                    }

                    dgvSprzedazLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSprzedazLewa2.Columns[0].Width = dgvSprzedazLewa2.Width - 20;
                    // Appends the row count to the "ZD niezrealizowane" header.
                    dgvSprzedazLewa2.Columns[0].HeaderText += " (" + dgvSprzedazLewa2.Rows.Count.ToString() + ")";
                    dgvSprzedazLewa2.Columns[1].Visible = false;
                }




                // Runs after the chosen branch has already filled the grid. In standard mode,
                // every choice except the start page has its grid cleared again, and a warning
                // tooltip is shown on label26 for 6000 ms.
                if ((Properties.Settings.Default.programStandard) && (cbLewaSprzedaz.Text != "Strona główna"))
                {
                    dgvSprzedazLewa2.DataSource = null;
                    toolTip11.ToolTipTitle = "Program w wersji standard";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOpcja dostępna w wersji PRO", label26, 50, 50, 6000);
                }



            }
            catch { }

        }

        /// <summary>
        /// Acts only for the two module bar lists, whose Cells[1] is the label text. In the report
        /// lists Cells[1] is the hidden dok_id, so it is not copied.
        /// </summary>
        private void dgvSprzedazLewa2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cbLewaSprzedaz.Text.Contains("Pasek modułów"))
            {
                // Writing the label into cbSprzedazRodzaj passes the selected document type to
                // that combo, including any leading indentation spaces.
                cbSprzedazRodzaj.Text = dgvSprzedazLewa2.CurrentRow.Cells[1].Value.ToString();
            }


        }

        private void minLewoSprzedaz_Click(object sender, EventArgs e)
        {
            // Expands the panel to the width stored in settings and saves the expanded state so it
            // is kept across runs.
            tableLayoutPanel16.ColumnStyles[0].Width = Properties.Settings.Default.tabelaSprzedazDokumentyLewa1Szerokosc;
            minLewoSprzedaz.Visible = false;
            minPrawoSprzedaz.Visible = true;
            Properties.Settings.Default.tabelaSprzedazDokumentyLewa1 = true;
            Properties.Settings.Default.Save();
            panelLewaSprzedaz0.Visible = true;



            // For one specific SubiektNIP value, expanding always switches to the main module bar
            // instead of the last choice.
            if (Properties.Settings.Default.SubiektNIP == "1234567890")
            {
                lewaSprzedazWybrane = "Pasek modułów - główne";
            }
            // Sets the combo to the remembered choice so the panel shows it again.
            cbLewaSprzedaz.Text = lewaSprzedazWybrane;
        }

        private void minPrawoSprzedaz_Click(object sender, EventArgs e)
        {
            // Collapses the panel column to 11 and saves the collapsed state.
            tableLayoutPanel16.ColumnStyles[0].Width = 11F;
            minLewoSprzedaz.Visible = true;
            minPrawoSprzedaz.Visible = false;
            Properties.Settings.Default.tabelaSprzedazDokumentyLewa1 = false;
            Properties.Settings.Default.Save();
            panelLewaSprzedaz0.Visible = false;
        }

        private void minLewoSprzedazOdswiez_Click(object sender, EventArgs e)
        {




        }

        private void minSprzedazLewoDrukuj_Click(object sender, EventArgs e)
        {
            // The print dialog shares the grid's data source. Its columns are then matched by
            // index, so the copy relies on the print grid having generated the same columns from
            // that source.
            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Tabela";

            drukuj.dgvNaglowek.DataSource = dgvSprzedazLewa2.DataSource;
            foreach (DataGridViewColumn column in dgvSprzedazLewa2.Columns)
            {
                drukuj.dgvNaglowek.Columns[column.Index].Visible = column.Visible;
                drukuj.dgvNaglowek.Columns[column.Index].HeaderCell.Style.Alignment = column.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[column.Index].HeaderText = column.HeaderText;
                drukuj.dgvNaglowek.Columns[column.Index].DefaultCellStyle.Format = column.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[column.Index].DefaultCellStyle.Alignment = column.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[column.Index].DefaultCellStyle.WrapMode = column.DefaultCellStyle.WrapMode;

                drukuj.dgvNaglowek.Columns[column.Index].Width = column.Width;
                // Columns narrower than 10 pixels are hidden in the printout even if they are
                // visible on screen.
                if (column.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[column.Index].Visible = false;
                }
            }
            drukuj.ShowDialog();
        }

        private void laZakresyDatSprzedaz_Click(object sender, EventArgs e)
        {
            // A single click on the label sets the date range combo to Dowolny.
            cbZakresyDat.Text = "Dowolny";
        }

        private void laZakresyDatSprzedaz_DoubleClick(object sender, EventArgs e)
        {
            // A double click sets the date range combo to Bieżący miesiąc.
            cbZakresyDat.Text = "Bieżący miesiąc";
        }

        private void sprzSzczSmsSend_Click(object sender, EventArgs e)
        {
            // uprawnieniaOdczt is checked with this code. When it returns false, the user sees a
            // message and no window opens.
            if (!uprawnieniaOdczt("91300065"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string tel = "", numerZlecenia = "";
            try
            {
                // Spaces and hyphens are removed from the number, so "600 123-456" becomes
                // "600123456".
                tel = sprzSzczTelefon.Text.Trim().Replace(" ", "").Replace("-", "");
                numerZlecenia = sprzSzczDokId.Text;
            }
            catch
            {

            }
            // The SMS window is prefilled with the phone number, the document id and a message
            // that is a newline followed by the user's name. The caret is placed at position 0, so
            // typed text goes above that signature.
            SMSokno sMSokno = new SMSokno();
            sMSokno.textTelefon.Text = tel;
            sMSokno.zlecenieId = numerZlecenia;
            sMSokno.textWiadomosc.Text = System.Environment.NewLine + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            sMSokno.textWiadomosc.Select(0, 0);
            sMSokno.textWiadomosc.Select();
            sMSokno.ShowDialog();
        }

        private void sprzSzczSms2Send_Click(object sender, EventArgs e)
        {
            // Same flow as sprzSzczSmsSend_Click, but it reads the second phone field,
            // sprzSzczTelefon2.
            if (!uprawnieniaOdczt("91300065"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string tel = "", numerZlecenia = "";
            try
            {
                tel = sprzSzczTelefon2.Text.Trim().Replace(" ", "").Replace("-", "");
                numerZlecenia = sprzSzczDokId.Text;
            }
            catch
            {

            }
            SMSokno sMSokno = new SMSokno();
            sMSokno.textTelefon.Text = tel;
            sMSokno.zlecenieId = numerZlecenia;
            sMSokno.textWiadomosc.Text = System.Environment.NewLine + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            sMSokno.textWiadomosc.Select(0, 0);
            sMSokno.textWiadomosc.Select();
            sMSokno.ShowDialog();
        }

        private void sprzSzczEmailSend_Click(object sender, EventArgs e)
        {
            // The e-mail buttons check a different permission code than the SMS buttons.
            if (!uprawnieniaOdczt("91300066"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string email = "", nrZlecenia = "", IdZlecenia = "";
            try
            {
                email = sprzSzczEmail.Text;
                nrZlecenia = sprzSzczNrDok.Text;
                IdZlecenia = sprzSzczDokId.Text;
            }
            catch
            {

            }

            // Opens the system's default mail handler through a mailto URI, with the document
            // number in the subject.
            Process.Start("mailto:" + email + "?subject=Dokument Nr: " + nrZlecenia + "");
        }

        private void sprzSzczEmail2Send_Click(object sender, EventArgs e)
        {
            // Same as sprzSzczEmailSend_Click, but it uses the second e-mail field,
            // sprzSzczEmail2.
            if (!uprawnieniaOdczt("91300066"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string email = "", nrZlecenia = "", IdZlecenia = "";
            try
            {
                email = sprzSzczEmail2.Text;
                nrZlecenia = sprzSzczNrDok.Text;
                IdZlecenia = sprzSzczDokId.Text;
            }
            catch
            {

            }

            Process.Start("mailto:" + email + "?subject=Dokument Nr: " + nrZlecenia + "");
        }



        private void szczKhEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 only checks that the client id is numeric. Empty or non-numeric
                // text makes it throw, and the catch returns before any editor opens.
                long testID = Convert.ToInt64(sprzSzczKhId.Text);
            }
            catch
            {
                return;
            }
            // The editor opens only when programWspolpraca equals this exact string. In any other
            // mode the click does nothing.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd klientAdd = new klientAdd();
                klientAdd.edycja = true;
                klientAdd.khid = sprzSzczKhId.Text;
                klientAdd.ShowDialog();
                if (klientAdd.DialogResult == DialogResult.OK)
                {
                    // Calling the search handler with null arguments reloads the view so the
                    // edited client data appears.
                    btSprzedazSzukaj_Click(null, null);//aktulizacja okna
                }
            }
        }

        private void sprzSzczEmailNexSend_Click(object sender, EventArgs e)
        {
            // Both permission codes must pass, checked in this order, before the e-mail is sent
            // through wyslijEmail.
            if (!uprawnieniaOdczt("91200025"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!uprawnieniaOdczt("91300067"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string tytul = "wiadomość";
            wyslijEmail wyslijEmail = new wyslijEmail();
            // The subject and body come from the document number field and the fixed title
            // "wiadomość", and the recipient is the first e-mail field.
            wyslijEmail.wyslijemailKrotki(sprzSzczEmail.Text, "", "", "Dokument Nr: " + sprzSzczNrDok.Text + "", tytul, false, true, true);
        }

        private void sprzSzczEmail2NexSend_Click(object sender, EventArgs e)
        {
            // Same checks and send as sprzSzczEmailNexSend_Click, but the recipient is
            // sprzSzczEmail2.
            if (!uprawnieniaOdczt("91200025"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!uprawnieniaOdczt("91300067"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string tytul = "wiadomość";
            wyslijEmail wyslijEmail = new wyslijEmail();
            wyslijEmail.wyslijemailKrotki(sprzSzczEmail2.Text, "", "", "Dokument Nr: " + sprzSzczNrDok.Text + "", tytul, false, true, true);
        }

        private void uruchomPonownieProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a new Program.exe from the application's startup folder, with that folder as
            // its working directory. This handler does not close the running instance.
            string path = Application.StartupPath + "\\Program.exe";
            Process prc = new Process();
            prc.StartInfo.FileName = path;
            prc.StartInfo.WorkingDirectory = Application.StartupPath;
            prc.Start();
        }

        #endregion Sprzedaż

    }
}
