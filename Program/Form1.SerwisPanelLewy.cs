/*
 * Drives the left side panel of the service screen and the mouse and keyboard handlers of the main
 * order grid. cbLewaSerwis_SelectedIndexChanged picks a view by the combo text, builds a SQL
 * Server query and hands it to dgvWyliczLewaSerwis, which fills dgvSerwisGtLewa2. The online views
 * read a remote MySQL table instead, and the home page writes downloaded HTML into wbLewaSerwis.
 * The hidden id columns that these queries add are read back by name in the click and double-click
 * handlers. Those handlers select the order in dgvSerwisGt or open edit, calendar or print
 * dialogs, and some then reload the side list by calling the selection handler again. The main
 * grid handlers keep the details panel, the row counter and the context menu in step with the
 * current row.
 */
using System.Net;
using System.Text;
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Data;
using MySql.Data.MySqlClient;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using System.ServiceModel.Security;
using System.ServiceModel;
using Image = System.Drawing.Image;
using Position = System.Drawing.Point;
using Point = System.Drawing.Point;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Linq.Expressions;



namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the left side panel for the view picked in cbLewaSerwis. Every branch except
        /// the home page fills the same grid, dgvSerwisGtLewa2. The first column holds a multi-line
        /// text built by the query, and the remaining columns are ids kept hidden for other
        /// handlers.
        /// </summary>
        private void cbLewaSerwis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is not recorded, so lewaSerwisWybrane keeps the last real choice.
            // It is stored even when the method returns early below while wczytuje is set.
            if (cbLewaSerwis.Text != "")
            {
                lewaSerwisWybrane = cbLewaSerwis.Text;
            }

            // Everything below sits in one try whose empty catch at the end swallows any
            // exception. A failed query, an absent column name or an unreachable server leaves the
            // panels in whatever state the failing step reached, and the edition checks at the end
            // are skipped as well.
            try
            {
                // Returns while the form is still loading, so setting the combo box during load
                // does not fire queries.
                if (wczytuje == true)
                { return; }

                // This return comes before the panels are hidden, so when another program is
                // selected the side panel keeps showing what it showed before.
                if (Properties.Settings.Default.programWybrany != "SerwisGT")
                { return; }


                // Both panels are hidden first, so a branch that returns early or matches no view
                // leaves the panel area empty.
                panelLewaSerwis1.Visible = false;
                panelLewaSerwis2.Visible = false;

                // The print control is shown by default for every view and is hidden again only by
                // the home page branch.
                minSerwisLewoDrukuj.Visible = true;

                // CurrentRow is null when the grid is empty, and the exception is swallowed, so
                // the row to restore stays 0.
                int ostatniWiersz = 0;
                try
                {
                    // The index is read here, before any branch sets DataSource to null and clears
                    // the rows. The reload can therefore return to the same row position, but not
                    // necessarily the same order: if rows are added above it, a different order
                    // lands on that index.
                    ostatniWiersz = dgvSerwisGtLewa2.CurrentRow.Index;
                }
                catch { }

                // Without internet the home page branch is skipped, and no later branch matches
                // that text, so nothing is shown.
                if (cbLewaSerwis.Text == "Strona główna" && czyJestInternet()==true)
                {
                    minSerwisLewoDrukuj.Visible=false;
                    // Panel 1 fills the whole side area, and panel 2 stays hidden from the reset
                    // above, so only the browser shows.
                    panelLewaSerwis1.Dock = DockStyle.Fill;
                    panelLewaSerwis1.Visible = true;
                    try
                    {
                        // Once a page has been written into the browser, reselecting the home page
                        // does not download it again. Any exception here, such as a missing
                        // document, is ignored and loading continues.
                        if (wbLewaSerwis.Document.ToString() != "")
                        { return; }
                    }
                    catch { }
                    // A HEAD request with a 1.5 second timeout checks whether a page exists for
                    // this tax id before it is downloaded. A 404 or a timeout sends execution to
                    // the catch block, which shows the generic page for the shop type instead.
                    try
                    {

                        // Tworzymy obiekt żądania dla podanego adresu URL
                        WebRequest request = WebRequest.Create("https://portal.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");
                        // Ustawiamy żądanie metodą HEAD
                        request.Timeout = 1500; 
                        // Setting Proxy to null sends the request directly, without the system
                        // proxy settings.
                        request.Proxy = null;
                        request.Method = "HEAD";
                        // Odbieramy odpowiedź serwera
                        WebResponse response = request.GetResponse();
                        // GetResponse throws for a 404 or any other error status, so reaching this
                        // line means the page exists. Closing the response frees the connection
                        // before the full download below.
                        response.Close();


                        // The 1.5 second timeout applies only to the HEAD request. This WebClient
                        // download is a separate request built from the same URL, and the UTF-8
                        // setting decides how the returned bytes are turned into text.
                        WebClient client = new WebClient();
                        client.Encoding = Encoding.UTF8;
                        string ured1 = client.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/" + Properties.Settings.Default.SubiektNIP + ".html");

                        // Navigating to about:blank first gives the browser a document that the
                        // downloaded HTML can be written into.
                        wbLewaSerwis.Navigate("about:blank");
                        // Write puts the downloaded markup straight into the browser's document,
                        // so it is shown without a second navigation.
                        wbLewaSerwis.Document.Write(ured1);

                    }
                    catch
                    {

                        // This block is reached when either the HEAD check or the per-client
                        // download throws. A new WebClient is created because the one from the try
                        // block is out of scope here.
                        WebClient client = new WebClient();
                        client.Encoding = Encoding.UTF8;
                        wbLewaSerwis.Navigate("about:blank");

                        

                        // When the shop type is neither of these two values, the browser is left
                        // blank. If the generic download also fails, the outer catch swallows the
                        // error.
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            // The generic page is chosen by the shop type setting. The per-client
                            // page above and these two pages are the only sources the home page
                            // uses.
                            string ured1 = client.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/1111111111s.html");
                            wbLewaSerwis.Document.Write(ured1);
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            string ured1 = client.DownloadString("https://portal.example/!ustawienia/multiprogram/stronaglowna/1111111111u.html");
                            wbLewaSerwis.Document.Write(ured1);
                        }
                    }

                }
                else  if (cbLewaSerwis.Text == "Zlecenia Otwarte")
                {
                    // Panel 2 holds the grid. Setting DataSource to null drops the previous view's
                    // rows and generated columns, so the column indexes used below refer only to
                    // this query's columns.
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // RowTemplate.Height applies to rows created afterwards, so it has to be set
                    // before the grid is filled. At 80 pixels it fits the four text lines of this
                    // view.
                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoAkt = "";
                    // The first column is one text with four lines joined by CR LF. They are the
                    // opening and closing dates in style 102 (yyyy.mm.dd) separated by a slash,
                    // the full order number with the client name, the phone, and the vehicle make
                    // and model. The vehicle comes from a left join, so with no vehicle the
                    // concatenation is null and isnull shows 'Brak'. Rows are limited to status
                    // symbol O, the current shop type and program, and order numbers starting with
                    // the branch text. An empty branch field gives the pattern '%', which matches
                    // all order numbers.
                    mdSerwisGtoAkt += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " where (zlecs_symbol in('O')) and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    // The first call tries to reselect the row that was current before the reload.
                    // If that fails, for example because the list is now shorter, the call is
                    // repeated with row 0.
                    try
                    {
                        // dgvWyliczLewaSerwis runs the query on the SQL Server connection, binds
                        // the result and then tries to make row ostatniWiersz current.
                        dgvWyliczLewaSerwis(mdSerwisGtoAkt, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        // dgvWyliczLewaSerwis already catches query errors and a bad row index
                        // itself, so this second call mostly runs when opening the connection
                        // throws. If the second attempt throws too, the outer catch ends the whole
                        // handler.
                        dgvWyliczLewaSerwis(mdSerwisGtoAkt, 0, dgvSerwisGtLewa2);
                    }

                    // Wrapping lets the cell break at the CR LF pairs from the query, so each part
                    // shows on its own line within the row height set above.
                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // The single visible column is kept 20 pixels narrower than the grid.
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    // The row count is appended to the header, so "Otwarte" with 12 rows reads
                    // "Otwarte (12)". The header comes from the query alias each time, so the
                    // count is not added twice.
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" +dgvSerwisGtLewa2.Rows.Count.ToString()+")";
                    // Column 1 is zl_id. It stays in the row because the click and double-click
                    // handlers read it by name. If dgvWyliczLewaSerwis returned early because the
                    // panel is collapsed, the grid has no columns, so the Columns[0] access above
                    // throws and the outer catch ends the handler.
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia Otwarte na serwisie")
                {
                    // Each list branch repeats the same steps: show panel 2, clear the grid, set
                    // the row layout, build the query, fill the grid, then format the text column
                    // and hide the id columns.
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoOtwNaSerwis = "";
                    // Same layout and filters as the open view, limited to status symbol O-S. The
                    // alias gives the header 'Otwarte na serwisie'.
                    mdSerwisGtoOtwNaSerwis += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na serwisie],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " where (zlecs_symbol in('O-S')) and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwNaSerwis, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwNaSerwis, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia Otwarte Priorytet")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoOtwPriorytet = "";
                    // Same query shape again, this time with status symbol O-P and the header
                    // 'Otwarte priorytet'.
                    mdSerwisGtoOtwPriorytet += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte priorytet],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " where (zlecs_symbol in('O-P')) and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwPriorytet, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwPriorytet, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia Otwarte PO TERMINIE")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoOtwTerm = "";
                    // This view covers all three open symbols together. CONVERT(date, getdate())
                    // drops the time, so only orders whose closing date is before today count as
                    // overdue, and an order due today does not appear.
                    mdSerwisGtoOtwTerm += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte PO TERMINIE],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " where (zlecs_symbol in('O','O-S','O-P')) and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " and zl_dataZamkniecia < CONVERT(date, getdate()) "+
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";

                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwTerm, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwTerm, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia Otwarte oczekują na części")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoOtwCzesci = "";
                    // Here the open status is matched by name with LIKE 'otwarte%' instead of by
                    // symbol, so every status whose name starts that way counts. The WHERE test
                    // zlecrp_symbol = 'OC' drops orders without that subtype, so the extra subtype
                    // join acts like an inner join. The column alias repeats 'Otwarte na
                    // serwisie', and that text becomes this view's header.
                    mdSerwisGtoOtwCzesci += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na serwisie],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp" +
                                   " where (zlecs_nazwa like 'otwarte%') and zlecrp_symbol = 'OC' and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwCzesci, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoOtwCzesci, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" +dgvSerwisGtLewa2.Rows.Count.ToString()+")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia Zawieszone oczekują na części")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 80;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;

                    string mdSerwisGtoZawCzesci = "";
                    // Suspended orders are status symbol Z with subtype OC. They are shown with
                    // the same four-line text and the same reused header alias.
                    mdSerwisGtoZawCzesci += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') [Otwarte na serwisie],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp " +
                                   " where zlecs_symbol ='Z' and zlecrp_symbol = 'OC' and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoZawCzesci, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoZawCzesci, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Zlecenia WYKONANE - bez dokumentu")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // This view has one more text line (the total), so it needs a taller row than
                    // the 80 used by the open-order views.
                    dgvSerwisGtLewa2.RowTemplate.Height = 95;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    string mdSerwisGtoWykonNieSpr = "";
                    // Lists completed orders (symbol W) whose zl_dokid is an empty string,
                    // filtered by shop type, program and branch like the other views. A fifth line
                    // adds ' suma: ' followed by zl_wartoscTowaryB plus zl_wartoscUslugiB,
                    // converted to text with style 1.
                    mdSerwisGtoWykonNieSpr += "select CONVERT(VARCHAR(10), zl_dataOtwarcia, 102)+'/'+CONVERT(VARCHAR(10), zl_dataZamkniecia, 102) + CHAR(13)+CHAR(10) +zl_nrpelny+' '+zl_kontrahentNazwa+ CHAR(13)+CHAR(10) +'Tel.: '+zl_telefon + CHAR(13)+CHAR(10) + isnull(poj_marka+' '+poj_model,'Brak') + CHAR(13)+CHAR(10) +' suma: '+convert(varchar(30), (zl_wartoscTowaryB+zl_wartoscUslugiB), 1)  [Zlecenia WYKONANE],zl_id from nex_wyp_SerZlecenia" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " left join nex_wyp_pojazdy on zl_pojid=poj_id" +
                                   " left join nex_wyp__sl_zlecRodzajPod on zlecrp_id = zl_podtyp " +
                                   " where zlecs_symbol ='W' and zl_dokid ='' and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program='" + sqlTekst(Properties.Settings.Default.programWybrany) + "' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' " +
                                   " order by zl_dataOtwarcia desc, zl_dataZamkniecia desc,zl_rok desc,zl_nr desc";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoWykonNieSpr, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoWykonNieSpr, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Przypisane zlecenia - Otwarte")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // Each mechanic row holds two lines, the name and the counts, so a 40 pixel
                    // row is used.
                    dgvSerwisGtLewa2.RowTemplate.Height = 40;
                    // For a mechanic with 2 orders in status O, 1 in O-P and none in O-S, the
                    // second text line reads ' O:2; O-P:1; O-S:0'. The subqueries compare the
                    // branch with = against the trimmed branch text, so an empty branch field
                    // matches only orders whose zl_nrroz is empty.
                    string mdSerwisGtoMechanikTerm = "";
                    // One row per mechanic, with counts of orders in statuses O, O-P and O-S. The
                    // branch is matched exactly with = here, whereas the other views use a prefix
                    // LIKE. Mechanics are joined by "surname firstname" to the staff list. Deleted
                    // staff and mechanics whose three counts add up to 0 are left out. Column 1
                    // holds the mechanic name for later use.
                    mdSerwisGtoMechanikTerm += "select  Prowadzący+ CHAR(13)+CHAR(10) +' O:'+convert(varchar(30), O, 1)+'; O-P:'+convert(varchar(30), [O-P], 1)+'; O-S:'+convert(varchar(30), [o-s], 1)+'' [Przypisane zlecenia - Otwarte] ,Prowadzący from " +
                                   " ( select zl_mechanik Prowadzący" +
                                    " , [O]= (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol ='o' and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program = '" + sqlTekst(Properties.Settings.Default.programWybrany) + "'and zl_nrroz = '" + sqlTekst(tZlecOddzial.Text.Trim()) + "'  )" +
                                    " , [O-S] = (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol = 'o-s'  and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program = '" + sqlTekst(Properties.Settings.Default.programWybrany) + "'and zl_nrroz = '" + sqlTekst(tZlecOddzial.Text.Trim()) + "'  )" +
                                    " , [O-P] = (select COUNT( zl_id) from nex_wyp_SerZlecenia left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id where zlecs_symbol ='o-p' and  zl_mechanik=nagl.zl_mechanik and zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program = '" + sqlTekst(Properties.Settings.Default.programWybrany) + "'and zl_nrroz = '" + sqlTekst(tZlecOddzial.Text.Trim()) + "'  )" +
                                    " from nex_wyp_SerZlecenia nagl where zl_przeznaczenie='" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_program = '" + sqlTekst(Properties.Settings.Default.programWybrany) + "' " +
                                    " and zl_nrroz = '" + sqlTekst(tZlecOddzial.Text.Trim()) + "' group by zl_mechanik ) as wynik left join nex_wyp__sl_mechnik on Prowadzący=rezm_nazwisko+' '+rezm_imie where isnull(rezm_del,0)=0 " +
                                    " and O+[O-P]+[o-s]>0  order by Prowadzący ";

                    // Row headers are turned off after the query is built in this branch, but
                    // still before the grid is filled, so the grid ends up the same as in the
                    // other views.
                    dgvSerwisGtLewa2.RowHeadersVisible = false;


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoMechanikTerm, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoMechanikTerm, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    // Column 1 here is Prowadzący, the mechanic name. It is hidden but read by
                    // name by the double-click handler to set cbZlecProwadzacy. A single click in
                    // this view finds no zl_id column, and the click handler's catch ignores it.
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Terminarz wizyty 7 dni")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // Each entry has six text lines (times, stand, vehicle, client, phone, order),
                    // so the row is 90 pixels high.
                    dgvSerwisGtLewa2.RowTemplate.Height = 90;

                    // Entries come from the service calendar. The inner join on stands drops
                    // entries that have no stand. The vehicle, order and status joins are left
                    // joins, so an absent vehicle shows 'Brak' and an absent order shows 'Brak
                    // zlecenia'. The window runs from today to today plus 7 as yyyyMMdd text
                    // (style 112), compared with BETWEEN against the first 8 characters of
                    // zlk_start, so both ends are included. Unlike the order views, no zl_program
                    // filter is applied.
                    string mdSerwisGtoTermin7dni = "";
                    // zlk_start and zlk_stop are text values. Their first 8 characters give the
                    // date, and the last 4 give the time, so 0930 is shown as 09:30. Column 1
                    // holds zlk_id. Column 2 holds zl_id, which is -1 when no order is linked to
                    // the entry.
                    mdSerwisGtoTermin7dni += "select CONVERT(VARCHAR(10), CONVERT(datetime, left(zlk_start,8), 103), 102) +'/'+ LEFT( RIGHT(zlk_start,4),2)+':'+RIGHT(zlk_start,2)+' | '+CONVERT(VARCHAR(10), CONVERT(datetime, left(zlk_stop,8), 103), 102) +'/'+ LEFT( RIGHT(zlk_stop,4),2)+':'+RIGHT(zlk_stop,2) + CHAR(13)+CHAR(10) +zls_nazwa+ CHAR(13)+CHAR(10) +isnull( poj_nrrej+' '+poj_marka+' '+poj_model,'Brak') + CHAR(13)+CHAR(10) +zlk_kontrahentNazwa + CHAR(13)+CHAR(10) + 'Tel.:'+zlk_tel + CHAR(13)+CHAR(10) + isnull(zl_nrpelny,'Brak zlecenia') +' '+isnull(zlecs_nazwa,'') [Terminarz wizyty 7 dni],isnull(zlk_id,'0') zlk_id,isnull(zl_id,'-1') zl_id from nex_wyp_SerKalendarz" +
                                   " left join nex_wyp_pojazdy on zlk_pojazd=poj_id" +
                                   " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id" +
                                   " left join nex_wyp_SerZlecenia on zlk_zlid=zl_id" +
                                   " left join nex_wyp__sl_zlecStatus on zl_status=zlecs_id " +
                                   " where left(zlk_start,8) between CONVERT(VARCHAR(10), GETDATE(), 112)  and  CONVERT(VARCHAR(10), GETDATE()+7, 112) " +
                                   "and zlk_przeznaczenie = '" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zls_oddzial like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' order by zlk_start,zls_nazwa";

                    dgvSerwisGtLewa2.RowHeadersVisible = false;


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoTermin7dni, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoTermin7dni, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    // Column 1 is zlk_id, which the double-click handler opens in the calendar
                    // form. Column 2 is zl_id, which the single-click handler uses to find the
                    // order in the main grid. There a -1 is searched for like any other id, not
                    // handled like the '0' case.
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                    // Both id columns are hidden, leaving only the text column visible.
                    dgvSerwisGtLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Kolejne wizyty na 10 dni - Plan")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // Each visit has five text lines: date, vehicle, planned text, client and
                    // phone.
                    dgvSerwisGtLewa2.RowTemplate.Height = 90;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    // Each order stores two planned follow-up visits, and they are merged with
                    // UNION ALL, so one order can appear twice. The range runs from tomorrow to
                    // today plus 10, and entries with empty text are skipped.
                    string mdSerwisGtoNextWiz = "select CONVERT(VARCHAR(10), zl_kolejna1data, 102) + CHAR(13)+CHAR(10) + isnull(poj_nrrej+' '+poj_marka+' '+poj_model,'Brak') + CHAR(13)+CHAR(10) + zl_kolejna1tresc  + CHAR(13)+CHAR(10) + zl_kontrahentNazwa + CHAR(13)+CHAR(10) +'Tel.: ' +zl_telefon [Kolejne wizyty na 10 dni - Plan] ,zl_id from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_kolejna1data between CONVERT(VARCHAR(10), GETDATE()+1, 112)  and  CONVERT(VARCHAR(10), GETDATE()+10, 112) and zl_kolejna1tresc<>'' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' ";
                    // The second half repeats the first for zl_kolejna2data and zl_kolejna2tresc,
                    // so an order with both follow-ups inside the window gives two rows with the
                    // same zl_id. Neither half filters by shop type or program, only by branch
                    // prefix.
                    mdSerwisGtoNextWiz += "union all select CONVERT(VARCHAR(10), zl_kolejna2data, 102) + CHAR(13)+CHAR(10) + isnull(poj_nrrej+' '+poj_marka+' '+poj_model,'Brak') + CHAR(13)+CHAR(10) + zl_kolejna2tresc  + CHAR(13)+CHAR(10) + zl_kontrahentNazwa + CHAR(13)+CHAR(10) + 'Tel.: '+zl_telefon [Kolejne wizyty na 10 dni - Plan] ,zl_id from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_kolejna2data between CONVERT(VARCHAR(10), GETDATE()+1, 112)  and  CONVERT(VARCHAR(10), GETDATE()+10, 112) and zl_kolejna2tresc<>'' and zl_nrroz like '" + sqlTekst(tZlecOddzial.Text.Trim()) + "%' ";
                    // Sorting by the text column gives date order, because each text starts with
                    // the yyyy.MM.dd date from style 102.
                    mdSerwisGtoNextWiz += "order by [Kolejne wizyty na 10 dni - Plan]";
                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoNextWiz, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoNextWiz, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    

                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    // Column 1 is zl_id from either half of the union. The double-click handler
                    // opens that order for editing, because this view's name is matched there
                    // explicitly.
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Wizyty z www - NOWE")
                {
                    // Online views read from the remote MySQL server, so without internet the
                    // method returns with both panels hidden.
                    if (czyJestInternet() == false) { return; }

                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 90;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    
                    // The booking symbol is the tax id followed by the program order symbol, with
                    // no separator between them.
                    string endSql = Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec;

                    // A new connection to the remote MySQL server is opened for this view and
                    // closed after Fill. The connect timeout of 5 seconds limits how long an
                    // unreachable server can hold up the UI thread in this handler.
                    var conn = new MySqlConnection("server=db.example;database=DATABASE_NAME;uid=DATABASE_USER;password=DATABASE_PASSWORD; connectiontimeout = 5");
                    // The C# '\r' escapes in the query become carriage return characters inside
                    // the SQL string literals. The combined text is therefore split by CR alone,
                    // not by the CR LF pairs used in the SQL Server views.
                    conn.Open();
                    // wi_wstatus 0 marks new bookings, and the "odczytane" view reads status 1.
                    // The raw columns are fetched next to the combined text so that they stay
                    // available in the row, and they are hidden below by name.
                    var dtSend = new MySqlDataAdapter(" select CONCAT( CAST(wi_wData AS char(10)),' / ',CAST(wi_wGodzina AS char(5)),'\r',wi_kNazwa,' \rtel.: ',wi_kTelefon,' \re-mail: ', wi_kEmail,wi_kTelefon,'\r',wi_wNrrej,' ',wi_wmarka,' ',wi_wmodel,'\r',wi_wUsterka ) `Wizyty nowe www`,wi_wid " + ",`wi_wData`,  `wi_wGodzina`, `wi_wNrrej`,  `wi_wMarka`,  `wi_wModel`,  `wi_wUsterka`,  `wi_kTelefon`,  `wi_kEmail`,  `wi_kNazwa`, `wi_kNip`,  `wi_kKodpocztowy`,  `wi_kMiasto`,  `wi_kUlica`,  `wi_wStatus` " + "from zl_wizyty where wi_wSymbol = @symbol and wi_wstatus=0 order by wi_wid desc  ", conn);
                    // The symbol is passed as a parameter, so it is not pasted into the SQL text.
                    dtSend.SelectCommand.Parameters.AddWithValue("@symbol", endSql);
                    // Fill creates one DataTable column per selected name, in SELECT order. The
                    // combined text is therefore column 0, and it is the only column left visible
                    // below.
                    DataTable ds = new DataTable(); dtSend.Fill(ds); conn.Close();

                    dgvSerwisGtLewa2.RowHeadersVisible = false;

                    // This view sets DataSource directly. No row is reselected, the header keeps
                    // the alias without a row count, and the collapsed-panel check in
                    // dgvWyliczLewaSerwis does not apply.
                    dgvSerwisGtLewa2.DataSource = ds;
                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;

                    // Fill creates these columns from the query, so hiding them by name depends on
                    // the names in the SELECT staying unchanged.
                    dgvSerwisGtLewa2.Columns["wi_wid"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wData"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wGodzina"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wNrrej"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wMarka"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wModel"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wUsterka"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kTelefon"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kEmail"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kNazwa"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kNip"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kKodpocztowy"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kMiasto"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kUlica"].Visible = false;
                    // The double-click handler reads these hidden columns by name to fill the
                    // calendar form, so each one has to stay in the SELECT.
                    dgvSerwisGtLewa2.Columns["wi_wStatus"].Visible = false;

                }
                else if (cbLewaSerwis.Text == "Wizyty z www - odczytane")
                {
                    if (czyJestInternet() == false) { return; }

                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 90;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    
                    // This is the same symbol as in the NOWE view, so both lists cover the same
                    // bookings, split by status.
                    string endSql = Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec;

                    var conn = new MySqlConnection("server=db.example;database=DATABASE_NAME;uid=DATABASE_USER;password=DATABASE_PASSWORD; connectiontimeout = 5");
                    conn.Open();
                    // Identical to the NOWE query except for the status 1 filter and the alias
                    // 'Wizyty odczytane z www'.
                    var dtSend = new MySqlDataAdapter(" select CONCAT( CAST(wi_wData AS char(10)),' / ',CAST(wi_wGodzina AS char(5)),'\r',wi_kNazwa,' \rtel.: ',wi_kTelefon,' \re-mail: ', wi_kEmail,wi_kTelefon,'\r',wi_wNrrej,' ',wi_wmarka,' ',wi_wmodel,'\r',wi_wUsterka ) `Wizyty odczytane z www`,wi_wid " + ",`wi_wData`,  `wi_wGodzina`, `wi_wNrrej`,  `wi_wMarka`,  `wi_wModel`,  `wi_wUsterka`,  `wi_kTelefon`,  `wi_kEmail`,  `wi_kNazwa`, `wi_kNip`,  `wi_kKodpocztowy`,  `wi_kMiasto`,  `wi_kUlica`,  `wi_wStatus` " + "from zl_wizyty where wi_wSymbol = @symbol and wi_wstatus=1 order by wi_wid desc  ", conn);
                    dtSend.SelectCommand.Parameters.AddWithValue("@symbol", endSql);
                    DataTable ds = new DataTable(); dtSend.Fill(ds); conn.Close();

                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    dgvSerwisGtLewa2.DataSource = ds;
                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;

                    dgvSerwisGtLewa2.Columns["wi_wid"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wData"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wGodzina"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wNrrej"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wMarka"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wModel"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wUsterka"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kTelefon"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kEmail"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kNazwa"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kNip"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kKodpocztowy"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kMiasto"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_kUlica"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wi_wStatus"].Visible = false;

                }
                else if (cbLewaSerwis.Text == "Wydruki - wszystkie")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    // Each template has two text lines, its name and its type.
                    dgvSerwisGtLewa2.RowTemplate.Height = 50;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    // Only templates whose type starts with "Zlecenie serwisowe" and that match
                    // the shop type are listed. The type and the id are kept as hidden columns.
                    var mdSerwisGtoAllWyd = "select rezw_nazwa + CHAR(13)+CHAR(10) + rezw_rodzaj Wydruki, rezw_rodzaj,rezw_id from nex_wyp__sl_wzorceWydrukow where rezw_rodzaj like 'Zlecenie serwisowe%' and rezw_przeznaczenie = '" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "'  ";
                    // Sorting by type first groups templates of the same kind, and within each
                    // type they are sorted by name.
                    mdSerwisGtoAllWyd += "order by rezw_rodzaj,rezw_nazwa";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoAllWyd, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoAllWyd, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                    // Column 1 is rezw_rodzaj and column 2 is rezw_id. The double-click handler
                    // passes both to Drukuj together with the order selected in the main grid.
                    dgvSerwisGtLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Wydruki - domyślne")
                {
                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 50;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    // The same list as above, limited to templates flagged as default.
                    var mdSerwisGtoDefWyd = "select rezw_nazwa + CHAR(13)+CHAR(10) + rezw_rodzaj Wydruki, rezw_rodzaj,rezw_id from nex_wyp__sl_wzorceWydrukow where rezw_rodzaj like 'Zlecenie serwisowe%' and rezw_przeznaczenie = '" + sqlTekst(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and rezw_domyslny=1  ";
                    mdSerwisGtoDefWyd += "order by rezw_rodzaj,rezw_nazwa";


                    try
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoDefWyd, ostatniWiersz, dgvSerwisGtLewa2);
                    }
                    catch
                    {
                        dgvWyliczLewaSerwis(mdSerwisGtoDefWyd, 0, dgvSerwisGtLewa2);
                    }

                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns[0].HeaderText = dgvSerwisGtLewa2.Columns[0].HeaderText + " (" + dgvSerwisGtLewa2.Rows.Count.ToString() + ")";
                    dgvSerwisGtLewa2.Columns[1].Visible = false;
                    dgvSerwisGtLewa2.Columns[2].Visible = false;
                }
                else if (cbLewaSerwis.Text == "Komunikator - nowe wiadomości")
                {
                    if (czyJestInternet() == false) { return; }

                    panelLewaSerwis2.Dock = DockStyle.Fill;
                    panelLewaSerwis2.Visible = true;
                    dgvSerwisGtLewa2.DataSource = null;

                    dgvSerwisGtLewa2.RowTemplate.Height = 90;
                    dgvSerwisGtLewa2.RowHeadersVisible = false;

                    // KomunikatorId selects the messages, and the tax id is used instead when
                    // KomunikatorId is blank.
                    string endSql = Properties.Settings.Default.KomunikatorId;
                    // Trim makes a value made only of spaces count as blank too.
                    if (Properties.Settings.Default.KomunikatorId.Trim() == "")
                    {
                        endSql = Properties.Settings.Default.SubiektNIP;
                    }


                    var conn = new MySqlConnection("server=db.example;database=DATABASE_NAME;uid=DATABASE_USER;password=DATABASE_PASSWORD; connectiontimeout = 5");
                    conn.Open();
                    // A message is shown when its recipient field contains the user's name or
                    // "(Wszyscy)", it belongs to this client or the shared client value, and it is
                    // unread (wia_odczyt = 0). The newest messages come first.
                    var dtSend = new MySqlDataAdapter("SELECT CONCAT(wia_data,' ',wia_czas,'\n Od: ', wia_od,'\n Temat: ',wia_temat) Wiadomości,wia_id,wia_temat,wia_tresc,wia_odczyt,wia_do,wia_od FROM `zl_komunikator` where (wia_do like CONCAT('%', @uzytkownik, '%') or wia_do like '%(Wszyscy)%') and (wia_klient=@klient or wia_klient='!valranex!') and wia_odczyt =0 order by wia_data desc, wia_czas desc   ", conn);
                    // The ?? operator replaces a null setting with an empty string, which makes
                    // the LIKE pattern '%%', and that matches any non-null recipient text.
                    dtSend.SelectCommand.Parameters.AddWithValue("@uzytkownik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                    dtSend.SelectCommand.Parameters.AddWithValue("@klient", endSql ?? "");
                    DataTable ds = new DataTable(); dtSend.Fill(ds); conn.Close();
                    
                    dgvSerwisGtLewa2.RowHeadersVisible = false;
                    // The table is bound directly, without dgvWyliczLewaSerwis, so no row is
                    // reselected after the reload.
                    dgvSerwisGtLewa2.DataSource = ds;
                    dgvSerwisGtLewa2.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvSerwisGtLewa2.Columns[0].Width = dgvSerwisGtLewa2.Width - 20;
                    dgvSerwisGtLewa2.Columns["wia_temat"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wia_tresc"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wia_odczyt"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wia_do"].Visible = false;
                    dgvSerwisGtLewa2.Columns["wia_od"].Visible = false;
                    // wia_id is hidden as well. A click in this view opens the messenger instead
                    // of reading any of these columns.
                    dgvSerwisGtLewa2.Columns["wia_id"].Visible = false;
                    // This header gets a fixed suffix instead of the row count used by the other
                    // views.
                    dgvSerwisGtLewa2.Columns["Wiadomości"].HeaderText = dgvSerwisGtLewa2.Columns["Wiadomości"].HeaderText + " - NOWE odebrane";

                }
                // The edition and subscription checks run after the chosen view has already been
                // loaded, so they blank the grid afterwards instead of skipping the query.
                // Branches that return early never reach them: the home page when it is already
                // shown, and the online views when czyJestInternet() is false. The home page and
                // the new-messages view are exempt from the standard-edition block.
                if (Properties.Settings.Default.programStandard == true && cbLewaSerwis.Text != "Strona główna" && cbLewaSerwis.Text != "Komunikator - nowe wiadomości")
                {
                    // Only the grid data is cleared. The panel stays visible with an empty grid,
                    // and the tooltip appears at (50, 50) from label11 for 6 seconds.
                    dgvSerwisGtLewa2.DataSource = null;
                    toolTip11.ToolTipTitle = "Program w wersji standard";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOpcja dostępna w wersji PRO", label11, new Position(50, 50), 6000);
                }
                else if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")) && cbLewaSerwis.Text == "Wizyty z www - NOWE")
                {
                    // programAbonamentData is compared as a yyyyMMdd number with today's date
                    // formatted the same way, so any earlier day gives a smaller number. This
                    // check sits in the else branch, so it runs only when the standard-edition
                    // block above did not.
                    dgvSerwisGtLewa2.DataSource = null;
                    MessageBox.Show("Abonament na aktualizację wygasł: " + Properties.Settings.Default.programAbonamentData + "\r\nUmawianie wizyt przez www\r\nwymaga aktywnego Abonamentu.");
                }


            }
            catch { }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. A null value becomes an empty string, so the prefix filters
        /// built with it then match every branch.
        /// </summary>
        private static string sqlTekst(string wartosc)
        {
            return (wartosc ?? "").Replace("'", "''");
        }


        /// <summary>
        /// Handles a single click on a side-list row. In the messages view it opens the messenger.
        /// In every other view it looks up the row's zl_id in the main grid dgvSerwisGt, makes that
        /// order current there and shows its details through szczegolyZlecenia. Views without a
        /// zl_id column (mechanics, printouts, online visits) throw on the lookup, and the empty
        /// catch ignores the click.
        /// </summary>
        private void dgvSerwisGtLewa2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cbLewaSerwis.Text == "Komunikator - nowe wiadomości")
            {
                if (dgvSerwisGtLewa2.Rows.Count > 0)
                {
                    // The menu handler is called directly with a null sender and null arguments,
                    // and only when the list has at least one message.
                    komunikatorWiadomościToolStripMenuItem_Click(null, null);
                    // Blocks the UI thread for 3 seconds after opening the messenger.
                    System.Threading.Thread.Sleep(3000);
                }
            }
            else
            {
                try
                {
                    // A zl_id of "0" marks a row not tied to an order. In that case the first
                    // order in the main grid is selected instead.
                    if (dgvSerwisGtLewa2.CurrentRow.Cells["zl_id"].Value.ToString() != "0")
                    {
                        // Looks for the matching order in the main grid by comparing text. Only
                        // the first match is shown.
                        foreach (DataGridViewRow d in dgvSerwisGt.Rows)
                        {
                            // Both ids are compared as strings, so the two grids must hold the
                            // same text form of the id. A null cell in either grid makes ToString
                            // throw, which ends the search through the catch below.
                            if (d.Cells["zl_id"].Value.ToString() == dgvSerwisGtLewa2.CurrentRow.Cells["zl_id"].Value.ToString())
                            {
                                // Setting CurrentCell moves the main grid's current row to the
                                // found order.
                                dgvSerwisGt.CurrentCell = d.Cells["Numer"];

                                // The details are read from the main grid's current row, which the
                                // line above has just moved to the match.
                                szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());

                                break;
                            }
                        }
                    }
                    else
                    {
                        // With an empty main grid, nothing is selected and no details are loaded.
                        if (dgvSerwisGt.Rows.Count > 0)
                        {
                            dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[0].Cells["Numer"];
                            szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Handles a double click on a side-list row and runs the action for the current view.
        /// Order and follow-up lists open order editing, online visits open a calendar form, the
        /// mechanic list sets a filter, and the other views open a calendar entry or a printout.
        /// Views are told apart by the combo text, so these texts must match those in
        /// cbLewaSerwis_SelectedIndexChanged exactly.
        /// </summary>
        private void dgvSerwisGtLewa2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The home page view has no grid, so a double click there does nothing.
            if (cbLewaSerwis.Text == "Strona główna")
            {
            }
            else
            {
                //OPTYK - lista zleceń
                if (cbLewaSerwis.Text.Contains("Zlecenia") || cbLewaSerwis.Text == "Kolejne wizyty na 10 dni - Plan")
                {
                    // Contains is case-sensitive. 'Przypisane zlecenia - Otwarte' therefore does
                    // not match 'Zlecenia' and reaches its own branch further down, while views
                    // such as 'Zlecenia WYKONANE - bez dokumentu' do match.
                    try
                    {

                        // The order is opened through zleceniePopraw only when
                        // czyEdytowanyDokumentZlecenie returns false. Afterwards
                        // TabelaSerwisZlecenia reloads the main grid with zlecenieClass.zl_id. Any
                        // exception, such as no current row, is ignored.
                        if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGtLewa2.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                        {
                            zlecenieClass.zleceniePopraw(dgvSerwisGtLewa2.CurrentRow.Cells["zl_id"].Value.ToString(), false, true, false, false);
                            TabelaSerwisZlecenia(zlecenieClass.zl_id);
                        }

                    }
                    catch
                    {

                    }
                }
                else
                {
                    //OPTYK - Wizyty z www
                    if (cbLewaSerwis.Text == "Wizyty z www - NOWE")
                    {
                        // The permission code string is passed to uprawnieniaOdczt. A false result
                        // shows the message and opens nothing.
                        if (!uprawnieniaOdczt("91200009"))
                        {
                            MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {

                            // The KalendarzSerwis form is filled from the hidden columns of the
                            // current row before it is shown, and its add-visit button is enabled
                            // on this path.
                            KalendarzSerwis kal = new KalendarzSerwis();

                            kal.buWizytaDodaj.Enabled = true;
                            // The id and the date use FormattedValue, so they arrive as the grid
                            // displays them. The remaining fields use the raw cell Value.
                            kal.textWizytaId.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wId"].FormattedValue.ToString();
                            kal.textData.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();
                            // Keeps the first 5 characters of the formatted time, for example
                            // "09:30:00" becomes "09:30". A shorter value throws, and no catch
                            // covers this branch.
                            kal.textGodz.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wGodzina"].FormattedValue.ToString().Substring(0, 5);
                            kal.textTel.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kTelefon"].Value.ToString();
                            kal.textEmail.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kEmail"].Value.ToString();

                            kal.textNrrej.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wNrrej"].Value.ToString();
                            kal.textMarka.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wMarka"].Value.ToString();
                            kal.textModel.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wModel"].Value.ToString();
                            kal.textUsterka.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wUsterka"].Value.ToString();

                            kal.textNazwa.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kNazwa"].Value.ToString();
                            kal.textNip.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kNip"].Value.ToString();
                            kal.textUlica.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kUlica"].Value.ToString();
                            kal.textKod.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kKodpocztowy"].Value.ToString();
                            kal.textMiasto.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kMiasto"].Value.ToString();

                            // dtKalOd receives the same visit date text as textData.
                            kal.dtKalOd.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();

                            // ShowDialog blocks until the form is closed, so the reload below runs
                            // only after that.
                            kal.ShowDialog();

                            // Reloads the side list so that the handled visit leaves the "NOWE"
                            // filter.
                            cbLewaSerwis_SelectedIndexChanged(null, null);
                        }
                    }
                    else
                    {
                        //OPTYK - Wizyty z www ODCZYTANE
                        if (cbLewaSerwis.Text == "Wizyty z www - odczytane")
                        {
                            {

                                // Read visits use a KalendarzSerwisAddwww form instead. It
                                // receives the id through its id field and gets the same visit and
                                // client fields, but no permission check runs and no dtKalOd date
                                // is set.
                                KalendarzSerwisAddwww kal = new KalendarzSerwisAddwww();

                                kal.id = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wId"].FormattedValue.ToString();

                                kal.textData.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();
                                kal.textGodz.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wGodzina"].FormattedValue.ToString().Substring(0, 5);
                                kal.textTel.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kTelefon"].Value.ToString();
                                kal.textEmail.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kEmail"].Value.ToString();

                                kal.textNrrej.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wNrrej"].Value.ToString();
                                kal.textMarka.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wMarka"].Value.ToString();
                                kal.textModel.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wModel"].Value.ToString();
                                kal.textUsterka.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_wUsterka"].Value.ToString();

                                kal.textNazwa.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kNazwa"].Value.ToString();
                                kal.textNip.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kNip"].Value.ToString();
                                kal.textUlica.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kUlica"].Value.ToString();
                                kal.textKod.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kKodpocztowy"].Value.ToString();
                                kal.textMiasto.Text = dgvSerwisGtLewa2.CurrentRow.Cells["wi_kMiasto"].Value.ToString();

                                kal.ShowDialog();

                                // The side list is reloaded after the dialog closes, so the list
                                // reflects the visits' current status.
                                cbLewaSerwis_SelectedIndexChanged(null, null);
                            }
                        }
                        else
                        {
                            //OPTYK - Przypisane zlecenia  Otwarte
                            if (cbLewaSerwis.Text == "Przypisane zlecenia - Otwarte")
                            {
                                try
                                {
                                    string a = dgvSerwisGtLewa2.CurrentRow.Cells["Prowadzący"].Value.ToString();
                                    // The Replace turns the placeholder name as it appears in the
                                    // grid into the form used by the combo box list. If the cell
                                    // is null, the catch falls back to the "any" entry.
                                    cbZlecProwadzacy.Text = dgvSerwisGtLewa2.CurrentRow.Cells["Prowadzący"].Value.ToString().Replace(".......... ..........", " ..........  ..........");

                                }
                                catch
                                {
                                    // This text must match the combo entry exactly, including its
                                    // two leading spaces.
                                    cbZlecProwadzacy.Text = "  Prowadzący - dowolny";
                                }

                            }
                            else
                            {
                                //OPTYK - Kalendarz KLKlienta
                                if (cbLewaSerwis.Text.Contains("Terminarz wizyty 7 dni"))
                                {

                                    try
                                    {

                                        // The form gets dodawanie set to false and rez_nr set to
                                        // the entry's zlk_id before the id is checked.
                                        KalendarzSerwisAdd kal = new KalendarzSerwisAdd();
                                        kal.dodawanie = false;
                                        kal.rez_nr = dgvSerwisGtLewa2.CurrentRow.Cells["zlk_id"].Value.ToString();
                                        // Convert.ToInt64 throws on non-numeric values. The
                                        // catch then ignores the double-click silently.
                                        if (Convert.ToInt64(dgvSerwisGtLewa2.CurrentRow.Cells["zlk_id"].Value.ToString()) > 0)
                                        {
                                            // Only a positive zlk_id opens the form, so the 0 that
                                            // the query substitutes for a null id is skipped.
                                            // After the form closes, TabelaSerwisZlecenia is
                                            // called with "0".
                                            kal.ShowDialog();
                                            TabelaSerwisZlecenia("0");
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }
                                else
                                {
                                    //OPTYK - Wydruki - domyślne        (przycisk WYDRUKUJ domyślny)
                                    if (cbLewaSerwis.Text == "Wydruki - wszystkie" || cbLewaSerwis.Text == "Wydruki - domyślne")
                                    {
                                        // Drukuj receives the template type and id from the hidden
                                        // columns of the side-list row.
                                        Drukuj d = new Drukuj();

                                        d.rodzajWydruku = dgvSerwisGtLewa2.CurrentRow.Cells["rezw_rodzaj"].Value.ToString();
                                        d.wzorzecLewa = dgvSerwisGtLewa2.CurrentRow.Cells["rezw_id"].Value.ToString();
                                        try
                                        {
                                            // Printouts are bound to the order selected in the
                                            // main grid, not to the side-list row. A missing
                                            // selection, or a zl_id of 0 or less, shows a tooltip.
                                            d.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                                            if (Convert.ToInt64(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                                            {
                                                d.ShowDialog();
                                            }
                                            else
                                            {
                                                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                                                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                                                // The tooltip is shown at (50, 50) from label11 for
                                                // 3 seconds.
                                                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
                                            }
                                        }
                                        catch
                                        {

                                            toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                                            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                                            toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Handles a mouse click on the main order grid. It refreshes the details panel, moves the
        /// current cell to the Klient column of the clicked row and, on a right click, opens
        /// contextMenuStrip1 at the cursor.
        /// </summary>
        private void dgvSerwisGt_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                try
                {
                    // The details panel is refreshed before the selection is moved, so it shows
                    // the row that was current before this click.
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                }
                // The current cell is moved to "Klient" on the clicked row. A header click gives
                // RowIndex -1; the indexer then throws and the outer catch ignores it.
                dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[e.RowIndex].Cells["Klient"];
                // The current cell was moved first, so CurrentRow is already the clicked row when
                // the menu opens.
                if (e.Button == MouseButtons.Right)
                {
                    // Control.MousePosition is in screen coordinates, which this Show overload
                    // takes, so the menu appears at the cursor.
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the details panel after each key release, so moving through the grid with the
        /// arrow keys updates it for the new current row. A grid without a current row throws, and
        /// the catch ignores it.
        /// </summary>
        private void dgvSerwisGt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// On a left mouse release, updates the row counter label and then calls multiselectRow for
        /// the main grid.
        /// </summary>
        private void dgvSerwisGt_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // Counter format is current position / selected count / total rows, e.g. row 3
                    // of 40 with 2 selected gives "3/2/40".
                    laLicznik.Text = "Ilość:\r\n" + (dgvSerwisGt.CurrentRow.Index + 1).ToString() + "/" + dgvSerwisGt.SelectedRows.Count.ToString() + "/" + dgvSerwisGt.Rows.Count.ToString();
                }
                catch { }

                // multiselectRow runs even when the counter update above fails.
                multiselectRow(dgvSerwisGt);
            }
        }

        /// <summary>
        /// Runs a query on the SQL Server connection string polacz, binds the result to the given
        /// side grid and makes row w current. The grid's columns come straight from the query's
        /// column aliases, and the callers then use those columns by position or by name.
        /// </summary>
        private void dgvWyliczLewaSerwis(string zapytanie, int w, DataGridView dgvLewa)
        {
            // The list goes to the given side grid (service or sales). A width of 11 is treated as
            // that side panel being collapsed, and in that case no query runs.
            if ((dgvLewa == dgvSerwisGtLewa2 && tableLayoutPanel5.ColumnStyles[0].Width == 11) || (dgvLewa == dgvSprzedazLewa2 && tableLayoutPanel16.ColumnStyles[0].Width == 11))
            {
                // Returning here leaves DataSource as the caller set it, which is null for the
                // calls in cbLewaSerwis_SelectedIndexChanged. Their next Columns access then
                // throws and ends that handler in its catch.
                return;
            }
            // If Fill throws, the method returns without reaching Close, so the connection stays
            // open.
            SqlConnection myConnection = new SqlConnection(polacz);
            // Opening is outside the try, so a failure here propagates to the caller, whose catch
            // makes the second call with row 0.
            myConnection.Open();
            try
            {
                SqlDataAdapter adapter1 = new SqlDataAdapter();
                adapter1 = new SqlDataAdapter(zapytanie, myConnection);

                DataTable table = new System.Data.DataTable();
                // Fill creates one column per selected column in SELECT order, so the query's
                // first alias becomes column 0 and its header text.
                adapter1.Fill(table);
                dgvLewa.DataSource = table;
            }
            catch (Exception ex)
            {
                // A failing query shows the error text and leaves the grid with its earlier
                // DataSource, which is null for the calls in cbLewaSerwis_SelectedIndexChanged
                // because they clear it first.
                MessageBox.Show("blad tabeli Lewa zleceń f875Lo " + "\r\n" + ex.Message);
                return;
            }
            myConnection.Close();

            // Reselects row w after the reload. An index that is out of range for the new data is
            // swallowed, and the grid's default selection is kept.
            try
            {
                // Rows.Count is checked so that an empty result is left with no current cell. With
                // w of 5 and only 3 rows, Rows[5] throws and the catch keeps the grid's default
                // current row.
                if (dgvLewa.Rows.Count > 0)
                {
                    dgvLewa.CurrentCell = dgvLewa.Rows[w].Cells[0];
                }

            }
            catch
            {

            }


        }
    }
}
