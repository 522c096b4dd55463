/*
 * Rebuilds the left panel whenever its view selector changes: the handler remembers the chosen
 * view and then shows either a downloaded HTML page in the browser control or a list in the grid
 * dgvOptykLewa2. Most list views build an SQL Server query string from three settings values, with
 * apostrophes doubled by ZabezpieczTekstSql. Each one hands the query and the previously selected
 * row index to dgvWyliczLewaOptyk, retrying with index 0 if that call throws, and then formats the
 * grid's first column. The web-visit and messenger views instead read a MySQL table through
 * parameterized commands and bind the resulting DataTable directly. A final check clears the grid
 * again when the edition or subscription settings do not allow the view, and any exception in the
 * handler is swallowed.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web;
using System.IO;
using System.Net;
using Microsoft.Win32;
using System.Threading;
using System.Web.Configuration;
using System.Web.UI;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Drawing.Drawing2D;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling every
        /// apostrophe; a null input becomes an empty string, so the result is never null. Example:
        /// "ab'c" becomes "ab''c", which the server reads back as ab'c. Other characters pass
        /// through unchanged.
        /// </summary>
        private static string ZabezpieczTekstSql(string wartosc)
        {
            return (wartosc ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Event handler for the left view combo box; the whole view is chosen by comparing
        /// cbLewaOptyk.Text with fixed captions, so a renamed combo item silently matches no branch
        /// and leaves both panels hidden.
        /// </summary>
        private void cbLewaOptyk_SelectedIndexChanged(object sender, EventArgs e)//wybor strony glownej
        {
            // The chosen caption is stored only when non-empty, so clearing the selection keeps
            // the previous value. This runs before the loading check, so the choice is remembered
            // even while wczytuje suppresses the rebuild.
            if(cbLewaOptyk.Text != "")
            {
                lewaOptykWybrane = cbLewaOptyk.Text;
            }
            try
            {
                // While wczytuje is true the handler leaves the panels untouched; the return sits
                // inside the try, so nothing else runs.
                if(wczytuje == true)
                {
                    return;
                }
                // Only the program settings "Optyk" and "Produkcja" use this panel; for any other
                // value the handler exits before hiding or refilling anything.
                if(Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja")
                {
                    return;
                }
                // Both panels are hidden first so that exactly one is made visible by the matching
                // branch; if the caption matches nothing, or a branch returns early, both stay
                // hidden.
                panelLewaOptyk1.Visible = false;
                panelLewaOptyk2.Visible = false;
                #region zmienna z indexem zaznaczonego wiersza
                // The print button is shown by default; only the home-page branch hides it again.
                minOptykLewoDrukuj.Visible = true;
                // When the grid has no current row, CurrentRow is null and reading Index throws;
                // the empty catch then keeps the index at 0. The index is read before any branch
                // sets DataSource to null, so it reflects the row selected in the previous view.
                int indeksWiersza = 0;
                try
                {
                    indeksWiersza = dgvOptykLewa2.CurrentRow.Index;
                }
                catch
                { }
                #endregion
                // These three values are concatenated into the SQL text of the list views, so each
                // is escaped first; the branch code is also trimmed because it is used as a LIKE
                // prefix or an exact match on order numbers.
                string przeznaczenie = ZabezpieczTekstSql(Properties.Settings.Default.programWybranyPrzeznaczenie);
                string program = ZabezpieczTekstSql(Properties.Settings.Default.programWybrany);
                string oddzial = ZabezpieczTekstSql(tZlecOddzial.Text.Trim());
                // The home page is loaded only when czyJestInternet reports a connection;
                // otherwise the caption matches no later branch and the left side stays empty.
                if (cbLewaOptyk.Text == "Strona główna" && czyJestInternet() == true)
                {
                    minOptykLewoDrukuj.Visible = false;
                    panelLewaOptyk1.Dock = DockStyle.Fill;
                    panelLewaOptyk1.Visible = true;
                    #region strona domocwa wczytanie
                    try
                    {
                        // If the browser already holds a document with a non-empty string form,
                        // the handler returns so the page is not downloaded again. If Document is
                        // null, ToString throws and the catch lets the download proceed.
                        if (wbLewaOptyk.Document.ToString() != "")
                        {
                            return;
                        }
                    }
                    catch
                    { }

                    try
                    {
                        // A HEAD request with a 1.5 second timeout and no proxy checks that a page
                        // named after the SubiektNIP setting exists; an error status or a timeout
                        // throws and sends control to the fallback in the catch block.
                        WebRequest request = WebRequest.Create("https://portal.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");
                        request.Timeout = 1500;
                        request.Proxy = null;
                        request.Method = "HEAD";
                        request.GetResponse();
                        // Only after the HEAD check succeeds is the page body downloaded as UTF-8
                        // text. The browser is first navigated to about:blank so that it has a
                        // document into which the HTML string can be written.
                        var webClient = new WebClient { Encoding = Encoding.UTF8 };
                        var myArr2 = webClient.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");
                        wbLewaOptyk.Navigate("about:blank");
                        wbLewaOptyk.Document.Write(myArr2);
                    }
                    catch
                    {
                        // Fallback when the per-NIP page is missing or unreachable: a shared page
                        // is chosen by the destination setting. Only "Samochody" and "Urządzenia"
                        // are handled; any other value leaves the blank page, and a failure here
                        // is caught by the outer catch.
                        WebClient webClient = new WebClient();
                        webClient.Encoding = Encoding.UTF8;
                        wbLewaOptyk.Navigate("about:blank");
                        if(Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            var myArr1 = webClient.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/1111111111s.html");
                            wbLewaOptyk.Document.Write(myArr1);
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            var myArr1 = webClient.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/1111111111u.html");
                            wbLewaOptyk.Document.Write(myArr1);
                        }
                    }
                    #endregion
                }
                else if (cbLewaOptyk.Text == "Zlecenia Otwarte")
                {
                    // Each list branch clears the binding first so the old view's columns are
                    // dropped before the new query is loaded.
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    // Height 80 gives room for the four CR LF separated lines built by the query.
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Builds one display column from four lines: opening/closing dates in style
                    // 102 (yyyy.mm.dd), order number with contractor, phone, and vehicle make and
                    // model. When no vehicle row joins, the concatenation is NULL and isnull shows
                    // 'Brak'. Rows are limited to status symbol 'O', the current destination and
                    // program, and order numbers starting with the branch code, e.g. oddzial "K"
                    // gives LIKE 'K%'. The id comes second.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id where zlecs_symbol in('O') and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        // If the call with the remembered index throws, for example because the
                        // new list is shorter than the old one, the catch repeats it with index 0.
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // The text column takes the grid width minus 20 pixels, e.g. a 300-pixel grid
                    // gives a 280-pixel column, and wrapping lets its CR LF lines show inside the
                    // tall rows.
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    // Appends the row count to the caption taken from the SQL alias, e.g. 12 rows
                    // turn "Otwarte" into "Otwarte (12)".
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    // Column 1 is zl_id, the second select item; it stays in the data for other
                    // code but is hidden from view.
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Zlecenia Otwarte SKŁADANE")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Same layout and filters as the open-orders list, restricted to status symbol
                    // 'O-S' and shown under its own column caption.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na Optykie],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id where zlecs_symbol in('O-S') and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
        
                else if (cbLewaOptyk.Text == "Zlecenia Otwarte PO TERMINIE")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Combines all three open statuses 'O', 'O-S' and 'O-P' and keeps only orders
                    // whose planned closing date is earlier than today's date, so an order due
                    // today is not yet listed.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte PO TERMINIE],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id where zlecs_symbol in('O','O-S','O-P') and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%'  and zl_dataZamkniecia < CONVERT(date, getdate()) order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Zlecenia Otwarte Priorytet")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Same query shape as the other open lists, restricted to status symbol 'O-P'.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte priorytet],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id where zlecs_symbol in('O-P') and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Zlecenia Otwarte oczekują na części")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Selects orders whose status name starts with 'otwarte' and whose subtype
                    // symbol is 'OC'; because the status is matched by name rather than by symbol,
                    // every open status whose name begins that way is included.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na Optykie],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp where zlecs_nazwa like 'otwarte%' and zlecrp_symbol = 'OC' and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Zlecenia Zawieszone oczekują na części")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 80;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Same subtype filter 'OC' as the previous view, but for status symbol 'Z'
                    // instead of open statuses.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na Optykie],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp  where zlecs_symbol ='Z' and zlecrp_symbol = 'OC' and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Zlecenia WYKONANE - bez dokumentu")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    // Rows are taller here (95) because the text column carries a formatted total
                    // line instead of the vehicle line.
                    dgvOptykLewa2.RowTemplate.Height = 95;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Lists status 'W' orders whose document id is an empty string. The last line
                    // adds the goods and services values, formatted with CONVERT style 1.
                    zapZapces += @"select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon  + CHAR(13)+CHAR(10) +' suma: '+convert(varchar(30), (zl_wartoscTowaryB+zl_wartoscUslugiB), 1)  [Zlecenia WYKONANE],zl_id from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  left join nex_wyp_pojazdy on zl_pojid=poj_id left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp  where zlecs_symbol ='W' and zl_dokid ='' and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program='" + program + @"' and zl_nrroz like '" + oddzial + @"%' order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Przypisane zlecenia - Otwarte")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 40;
                    string zapZapces = "";
                    // Outer query formats one line per person: the name, then the three counts,
                    // e.g. O=3, O-P=1, O-S=0 gives "O:3; O-P:1; O-S:0". The name itself is
                    // selected again as the hidden second column.
                    zapZapces += @" select  Prowadzący + CHAR(13)+CHAR(10) +' O:'+convert(varchar(30), O, 1)+'; O-P:'+convert(varchar(30), [O-P], 1)+'; O-S:'+convert(varchar(30), [o-s], 1)+'' [Przypisane zlecenia - Otwarte] ,Prowadzący from ";
                    // Unlike the order lists, these subqueries match the branch code exactly with
                    // = instead of a LIKE prefix.
                    zapZapces += @" ( select zl_mechanik Prowadzący";
                    // Each correlated subquery counts one status for the person in the outer row
                    // (nagl.zl_mechanik); the three differ only in the status symbol compared.
                    zapZapces += @" , [O]= (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol ='o' and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program = '" + program + @"'and zl_nrroz = '" + oddzial + @"'  )";
                    zapZapces += @" , [O-S] = (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol = 'o-s'  and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program = '" + program + @"'and zl_nrroz = '" + oddzial + @"'  )";
                    zapZapces += @" , [O-P] = (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol ='o-p' and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + przeznaczenie + @"' and zl_program = '" + program + @"'and zl_nrroz = '" + oddzial + @"'  )";
                    // The inner query yields one row per zl_mechanik value. The left join matches
                    // that value against "surname firstname" in the staff table.
                    // isnull(rezm_del,0)=0 drops deleted staff but keeps names with no match at
                    // all, and people whose three counts total zero are filtered out.
                    zapZapces += @" from nex_wyp_SerZlecenia nagl where zl_przeznaczenie='" + przeznaczenie + @"' and zl_program = '" + program +
                                                         @"'  and zl_nrroz = '" + oddzial + @"' group by zl_mechanik ) as wynik left join nex_wyp__sl_mechnik on Prowadzący=rezm_nazwisko+' '+rezm_imie where isnull(rezm_del,0)=0 and O+[O-P]+[o-s]>0 order by Prowadzący ";
                    dgvOptykLewa2.RowHeadersVisible = false;
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Terminarz wizyty 7 dni")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 90;
                    string zapZapces = "";
                    // The first eight characters of zlk_start and zlk_stop are the date part and
                    // the last four give the time, e.g. a suffix "1030" is shown as 10:30. Entries
                    // are selected by comparing those eight characters with today and today plus 7
                    // in style 112 (yyyymmdd), inclusive at both ends. Entries without a matching
                    // station are excluded by the inner join, while missing orders show 'Brak
                    // zlecenia'. The ids default to 0 and -1 when absent.
                    zapZapces += @"select CONVERT(VARCHAR(10), CONVERT(datetime, left(zlk_start,8), 103), 102) +'/'+ LEFT( RIGHT(zlk_start,4),2)+':'+RIGHT(zlk_start,2)+' | '+CONVERT(VARCHAR(10), CONVERT(datetime, left(zlk_stop,8), 103), 102) +'/'+ LEFT( RIGHT(zlk_stop,4),2)+':'+RIGHT(zlk_stop,2) + CHAR(13)+CHAR(10) +zls_nazwa+ CHAR(13)+CHAR(10) +isnull( poj_nrrej+' '+poj_marka+' '+poj_model,'Brak') + CHAR(13)+CHAR(10) +zlk_kontrahentNazwa + CHAR(13)+CHAR(10) + 'Tel.:'+zlk_tel + CHAR(13)+CHAR(10) + isnull(zl_nrpelny,'Brak zlecenia') +' '+isnull(zlecs_nazwa,'') [Terminarz wizyty 7 dni],isnull(zlk_id,'0') zlk_id,isnull(zl_id,'-1') zl_id from nex_wyp_SerKalendarz left join nex_wyp_pojazdy on zlk_pojazd=poj_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_SerZlecenia on zlk_zlid=zl_id left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id  where left(zlk_start,8) between CONVERT(VARCHAR(10), GETDATE(), 112)  and  CONVERT(VARCHAR(10), GETDATE()+7, 112)  and zlk_przeznaczenie = '" + przeznaczenie + @"' and zls_oddzial like '" + oddzial + @"%' order by zlk_start,zls_nazwa";
                    dgvOptykLewa2.RowHeadersVisible = false;
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                    // This view returns two hidden id columns, zlk_id and zl_id, so both columns 1
                    // and 2 are hidden.
                    dgvOptykLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Kolejne wizyty na 10 dni - Plan")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 70;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    // A follow-up visit can be stored in either of two slots on an order, so the
                    // query is a UNION ALL of the same select over the first and the second slot.
                    // Each part keeps dates from tomorrow through ten days ahead with non-empty
                    // text, filtered only by the branch prefix, so one order can appear twice.
                    string zapZapces = "select CONVERT(VARCHAR(10), zl_kolejna1data, 102) + CHAR(13)+CHAR(10) + zl_kolejna1tresc  + CHAR(13)+CHAR(10) + zl_kontrahentNazwa + CHAR(13)+CHAR(10) +'Tel.: ' +zl_telefon [Kolejne wizyty na 10 dni - Plan] ,zl_id from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_kolejna1data between CONVERT(VARCHAR(10), GETDATE()+1, 112)  and  CONVERT(VARCHAR(10), GETDATE()+10, 112) and zl_kolejna1tresc<>'' and zl_nrroz like '" + oddzial + @"%' ";
                    zapZapces += @"union all select CONVERT(VARCHAR(10), zl_kolejna2data, 102) + CHAR(13)+CHAR(10) + zl_kolejna2tresc  + CHAR(13)+CHAR(10) + zl_kontrahentNazwa + CHAR(13)+CHAR(10) + 'Tel.: '+zl_telefon [Kolejne wizyty na 10 dni - Plan] ,zl_id from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_kolejna2data between CONVERT(VARCHAR(10), GETDATE()+1, 112)  and  CONVERT(VARCHAR(10), GETDATE()+10, 112) and zl_kolejna2tresc<>'' and zl_nrroz like '" + oddzial + @"%' ";
                    // Sorting by the display text is chronological because each text starts with
                    // the date in style 102 (yyyy.mm.dd).
                    zapZapces += @"order by [Kolejne wizyty na 10 dni - Plan]";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Wizyty z www - NOWE")
                {
                    // Returning here leaves both panels hidden, because they were hidden before
                    // the branch chain.
                    if (czyJestInternet() == false)
                    {
                        return;
                    }
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 90;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    // The visit symbol is the NIP setting followed by the order symbol setting,
                    // passed as the @symbol parameter rather than concatenated into the text.
                    String wsatunki = Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec;
                    MySqlConnection mandaty = new MySqlConnection("server=db.example;database=serwis_zlecenia;uid=serwis_uzytkownik;password=<PASSWORD>; connectiontimeout = 5");
                    mandaty.Open();
                    // MySQL reads the \r escapes inside the CONCAT literals as carriage returns,
                    // which break the first column into lines. Status 0 selects the visits of this
                    // view, newest id first, and the raw fields follow the display column for use
                    // elsewhere.
                    MySqlDataAdapter adapter22 = new MySqlDataAdapter(@" select CONCAT( CAST(wi_wData AS char(10)),' / ',CAST(wi_wGodzina AS char(5)),'\r',wi_kNazwa,' \rtel.: ',wi_kTelefon,' \re-mail: ', wi_kEmail,wi_kTelefon,'\r',wi_wNrrej,' ',wi_wmarka,' ',wi_wmodel,'\r',wi_wUsterka ) `Wizyty nowe www`,wi_wid " + ",`wi_wData`,  `wi_wGodzina`, `wi_wNrrej`,  `wi_wMarka`,  `wi_wModel`,  `wi_wUsterka`,  `wi_kTelefon`,  `wi_kEmail`,  `wi_kNazwa`, `wi_kNip`,  `wi_kKodpocztowy`,  `wi_kMiasto`,  `wi_kUlica`,  `wi_wStatus` " + "from zl_wizyty where wi_wSymbol = @symbol and wi_wstatus=0 order by wi_wid desc  ", mandaty);
                    adapter22.SelectCommand.Parameters.AddWithValue("@symbol", wsatunki);
                    DataTable tablica = new DataTable();
                    adapter22.Fill(tablica);
                    mandaty.Close();
                    dgvOptykLewa2.RowHeadersVisible = false;
                    // This branch binds the DataTable directly instead of calling
                    // dgvWyliczLewaOptyk, so no row index is restored and no count is added to the
                    // caption.
                    dgvOptykLewa2.DataSource = tablica;
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    // Every raw field is hidden by column name, leaving only the combined text
                    // column visible.
                    dgvOptykLewa2.Columns["wi_wid"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wData"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wGodzina"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wNrrej"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wMarka"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wModel"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wUsterka"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kTelefon"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kEmail"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kNazwa"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kNip"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kKodpocztowy"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kMiasto"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kUlica"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wStatus"].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Wizyty z www - odczytane")
                {
                    if (czyJestInternet() == false)
                    {
                        return;
                    }
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 90;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    String wsatunki = Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec;
                    MySqlConnection mandaty = new MySqlConnection("server=db.example;database=serwis_zlecenia;uid=serwis_uzytkownik;password=<PASSWORD>; connectiontimeout = 5");
                    mandaty.Open();
                    // Identical to the previous view except that it selects visits with status 1.
                    MySqlDataAdapter adapter22 = new MySqlDataAdapter(@" select CONCAT( CAST(wi_wData AS char(10)),' / ',CAST(wi_wGodzina AS char(5)),'\r',wi_kNazwa,' \rtel.: ',wi_kTelefon,' \re-mail: ', wi_kEmail,wi_kTelefon,'\r',wi_wNrrej,' ',wi_wmarka,' ',wi_wmodel,'\r',wi_wUsterka ) `Wizyty nowe www`,wi_wid " + ",`wi_wData`,  `wi_wGodzina`, `wi_wNrrej`,  `wi_wMarka`,  `wi_wModel`,  `wi_wUsterka`,  `wi_kTelefon`,  `wi_kEmail`,  `wi_kNazwa`, `wi_kNip`,  `wi_kKodpocztowy`,  `wi_kMiasto`,  `wi_kUlica`,  `wi_wStatus` " + "from zl_wizyty where wi_wSymbol = @symbol and wi_wstatus=1 order by wi_wid desc  ", mandaty);
                    adapter22.SelectCommand.Parameters.AddWithValue("@symbol", wsatunki);
                    DataTable tablica = new DataTable();
                    adapter22.Fill(tablica);
                    mandaty.Close();
                    dgvOptykLewa2.RowHeadersVisible = false;
                    dgvOptykLewa2.DataSource = tablica;
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns["wi_wid"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wData"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wGodzina"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wNrrej"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wMarka"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wModel"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wUsterka"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kTelefon"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kEmail"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kNazwa"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kNip"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kKodpocztowy"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kMiasto"].Visible = false;
                    dgvOptykLewa2.Columns["wi_kUlica"].Visible = false;
                    dgvOptykLewa2.Columns["wi_wStatus"].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Wydruki - wszystkie")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 50;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Print templates are matched by kind prefix, e.g. program "Optyk" gives
                    // rezw_rodzaj LIKE 'Zlecenie Optyk%'. The kind is shown under the name and is
                    // also returned as a hidden column alongside the id.
                    zapZapces += @"select rezw_nazwa + CHAR(13)+CHAR(10) + rezw_rodzaj Wydruki, rezw_rodzaj,rezw_id from nex_wyp__sl_wzorceWydrukow where rezw_rodzaj like 'Zlecenie " + program + @"%' and rezw_przeznaczenie = '" + przeznaczenie + @"'  ";
                    zapZapces += @"order by rezw_rodzaj,rezw_nazwa";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                    dgvOptykLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Wydruki - domyślne")
                {
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 50;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    string zapZapces = "";
                    // Same template list, limited to templates flagged with rezw_domyslny=1.
                    zapZapces += @"select rezw_nazwa + CHAR(13)+CHAR(10) + rezw_rodzaj Wydruki, rezw_rodzaj,rezw_id from nex_wyp__sl_wzorceWydrukow where rezw_rodzaj like 'Zlecenie " + program + @"%' and rezw_przeznaczenie = '" + przeznaczenie + @"' and rezw_domyslny=1  ";
                    zapZapces += @"order by rezw_rodzaj,rezw_nazwa";
                    try
                    {
                        dgvWyliczLewaOptyk(zapZapces, indeksWiersza);
                    }
                    catch
                    {
                        dgvWyliczLewaOptyk(zapZapces, 0);
                    }
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns[0].HeaderText += " (" + dgvOptykLewa2.Rows.Count.ToString() + ")";
                    dgvOptykLewa2.Columns[1].Visible = false;
                    dgvOptykLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaOptyk.Text == "Komunikator - nowe wiadomości")
                {
                    if (czyJestInternet() == false)
                    {
                        return;
                    }
                    panelLewaOptyk2.Dock = DockStyle.Fill;
                    panelLewaOptyk2.Visible = true;
                    dgvOptykLewa2.DataSource = null;
                    dgvOptykLewa2.RowTemplate.Height = 90;
                    dgvOptykLewa2.RowHeadersVisible = false;
                    // The messenger client id falls back to the NIP setting when KomunikatorId is
                    // blank after trimming.
                    string komunikator = Properties.Settings.Default.KomunikatorId;
                    if(Properties.Settings.Default.KomunikatorId.Trim() == "")
                    {
                        komunikator = Properties.Settings.Default.SubiektNIP;
                    }
                    MySqlConnection mandaty = new MySqlConnection("server=db.example;database=serwis_zlecenia;uid=serwis_uzytkownik;password=<PASSWORD>; connectiontimeout = 5");
                    mandaty.Open();
                    // Unread messages (wia_odczyt=0) are kept when the recipient field contains
                    // the user's name or '(Wszyscy)' and the client field equals this client or a
                    // fixed marker value. They are sorted by date, then time, newest first.
                    MySqlDataAdapter adapter22 = new MySqlDataAdapter(@"SELECT CONCAT(wia_data,' ',wia_czas,'\n Od: ', wia_od,'\n Temat: ',wia_temat) Wiadomości,wia_id,wia_temat,wia_tresc,wia_odczyt,wia_do,wia_od FROM `zl_komunikator` where (wia_do like CONCAT('%', @uzytkownik, '%') or wia_do like '%(Wszyscy)%') and (wia_klient=@klient or wia_klient='!valranex!') and wia_odczyt =0 order by wia_data desc, wia_czas desc   ", mandaty);
                    adapter22.SelectCommand.Parameters.AddWithValue("@uzytkownik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                    adapter22.SelectCommand.Parameters.AddWithValue("@klient", komunikator ?? "");
                    DataTable tablica = new DataTable();
                    adapter22.Fill(tablica);
                    mandaty.Close();
                    dgvOptykLewa2.RowHeadersVisible = false;
                    dgvOptykLewa2.DataSource = tablica;
                    dgvOptykLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvOptykLewa2.Columns[0].Width = dgvOptykLewa2.Width - 20;
                    dgvOptykLewa2.Columns["wia_temat"].Visible = false;
                    dgvOptykLewa2.Columns["wia_tresc"].Visible = false;
                    dgvOptykLewa2.Columns["wia_odczyt"].Visible = false;
                    dgvOptykLewa2.Columns["wia_do"].Visible = false;
                    dgvOptykLewa2.Columns["wia_od"].Visible = false;
                    dgvOptykLewa2.Columns["wia_id"].Visible = false;
                    // Columns are addressed by name here, and the suffix is added to the alias
                    // caption instead of a row count.
                    dgvOptykLewa2.Columns["Wiadomości"].HeaderText += " - NOWE odebrane";
                }
                // Runs after the branch has already filled the grid: in the standard edition every
                // list view except the messenger is cleared again and a warning tooltip appears
                // near label37 at offset 50,50 for 6000 ms.
                if(Properties.Settings.Default.programStandard == true && cbLewaOptyk.Text != "Strona główna" && cbLewaOptyk.Text != "Komunikator - nowe wiadomości")
                {
                    dgvOptykLewa2.DataSource = null;
                    toolTip11.ToolTipTitle = "Program w wersji standard";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOpcja dostępna w wersji PRO" ,label37, 50, 50, 6000);
                }
                else if(Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")) && cbLewaOptyk.Text == "Wizyty z www - NOWE")
                {
                    dgvOptykLewa2.DataSource = null;
                    MessageBox.Show("Abonament na aktualizację wygasł: " +Properties.Settings.Default.programAbonamentData.ToString()+ "\r\nUmawianie wizyt przez www\r\nwymaga aktywnego Abonamentu.");
                }
            }
            catch
            { }
        }
    }
}
