/*
 * Plans field-service routes in two tabs. The Trasa tab lists one employee's stops for one day,
 * lets the user reorder them and shows a Google Maps directions page in the embedded WebView2. The
 * Lokalizacja tab lists stops over a date range and draws them as weekday-coloured Leaflet markers
 * from a page template. Rows come from orders or from calendar visits, as chosen in cbTrasaWybor
 * and kept in application settings. Both tabs share one SqlConnection that each method opens and
 * closes around its own query, and the load paths only navigate once gotowoscWebView is set by the
 * WebView2 initialization handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Web.WebView2.Core;

namespace Program
{
    public partial class zlecenieMapaTrasa : Form
    {
        /// <summary>
        /// Set only by the WebView2 initialization handler. The load and route methods check it
        /// before touching CoreWebView2, which can't be used until initialization completes.
        /// </summary>
        bool gotowoscWebView;
        /// <summary>
        /// True until the first Load finishes. While it is true, the SelectedIndexChanged raised
        /// when Load sets cbTrasaWybor.Text only saves the setting and does not call Load again.
        /// </summary>
        bool wczytuje = true;
        /// <summary>
        /// One connection shared by every query in the form. Open errors are swallowed, so opening
        /// an already open connection is ignored. SqlDataAdapter.Fill opens and closes a closed
        /// connection by itself.
        /// </summary>
        SqlConnection polaczenie = new SqlConnection(Properties.Settings.Default.connectString);
        /// <summary>
        /// Helper used by the double-click handlers for the invoice, reservation and edit checks,
        /// and to open an order for editing.
        /// </summary>
        classZlecenieEdytuj zlecenieClass = new classZlecenieEdytuj();

        /// <summary>
        /// Builds the controls, marks the browser as not ready and starts the WebView2 setup
        /// without awaiting it, so Load and the first data loads can run before the browser is
        /// ready.
        /// </summary>
        public zlecenieMapaTrasa()
        {
            InitializeComponent();
            gotowoscWebView = false;
            InitializeAsync();
        }
        //webview
        private async void InitializeAsync()
        { 
            // Creates the browser environment with its user data folder in the temp directory. The
            // last option argument turns off single sign-on with the operating system account.
            CoreWebView2Environment cwEnvironment = await CoreWebView2Environment.CreateAsync(null, System.IO.Path.GetTempPath(), new CoreWebView2EnvironmentOptions(null, null, null, false)); 
            // Binding the control to this environment is what later raises
            // CoreWebView2InitializationCompleted, whose handler sets gotowoscWebView.
            await webView21.EnsureCoreWebView2Async(cwEnvironment);  
        }

        /// <summary>
        /// Runs at startup and again whenever cbTrasaWybor changes after startup. It restores the
        /// saved source and start address, checks the subscription date, fills both employee combo
        /// boxes and loads the Lokalizacja grid.
        /// </summary>
        private void zlecenieMapaTrasa_Load(object sender, EventArgs e)
        {
            // Assigning Text selects the matching item in the drop-down list, which raises
            // cbTrasaWybor_SelectedIndexChanged. On the first run wczytuje is still true, so that
            // handler returns after saving.
            cbTrasaWybor.Text = Properties.Settings.Default.trasaWybor;
            textBox1.Text = Properties.Settings.Default.trasaAdresStart;

            // The subscription limit is stored as a yyyyMMdd number and compared with today's date
            // in the same form. A stored value below today's eight-digit number disables the route
            // grid, the print and browser-route buttons and the employee combo.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                dgvTrasa.Enabled = false;
                btDrukuj.Enabled = false;
                btGenerujLink.Enabled = false;
                cbTrasaPracownik.Enabled = false;
                MessageBox.Show("Abonament na uktualizację wygasł, opcja wymaga aktualnego abonamentu na aktualizację.", "Aktualizacje wygasły");
            }
            //trasa
            try
            { 
                // Open failures are swallowed here. If the database can't be reached, the Fill
                // below throws out of Load.
                polaczenie.Open();                
            }
            catch
            {
            }
 
            // Selects employees of the branch in ProgramSymbolZlec that are not deleted, plus any
            // row whose combined name equals the fixed literal in the query, ordered by surname
            // and first name. The id and display name feed the combo below.
            SqlDataAdapter sda = new SqlDataAdapter("select rezm_id id,LTRIM( rezm_nazwisko)+' '+LTRIM( rezm_imie) nazwa from nex_wyp__sl_mechnik where ( rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@symbol)  and rezm_del=0 order by rezm_nazwisko+' '+rezm_imie ", polaczenie);
            sda.SelectCommand.Parameters.AddWithValue("@symbol", Properties.Settings.Default.ProgramSymbolZlec);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            cbTrasaPracownik.ValueMember = "id";
            cbTrasaPracownik.DisplayMember = "nazwa";
            // DataSource is assigned after ValueMember and DisplayMember, so the combo shows names
            // from the start. Binding selects the first row and can raise SelectedIndexChanged,
            // which saves the order and loads the route.
            cbTrasaPracownik.DataSource = dt;
            //lokalizacja
            SqlDataAdapter sda2 = new SqlDataAdapter("select '-100' id, '  Wszyscy' nazwa union all  select rezm_id id,LTRIM( rezm_nazwisko)+' '+LTRIM( rezm_imie) nazwa from nex_wyp__sl_mechnik where ( rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@symbol)  and rezm_del=0 order by nazwa ", polaczenie);
            // The query above adds a synthetic first row: id -100 named '  Wszyscy' with two
            // leading spaces, so it sorts before real names. wczytajLokalizacja compares the combo
            // text with that exact string to drop the employee filter.
            sda2.SelectCommand.Parameters.AddWithValue("@symbol", Properties.Settings.Default.ProgramSymbolZlec);
            DataTable dt2 = new DataTable();
            sda2.Fill(dt2);
            cbLokalPracownik.ValueMember = "id";
            cbLokalPracownik.DisplayMember = "nazwa";
            cbLokalPracownik.DataSource = dt2;
            try
            {
                polaczenie.Close();
            }
            catch
            {
            }

            // From here on a change of cbTrasaWybor reloads the whole form through this handler.
            wczytuje = false;
            try
            {
                // On the first load the grid has no current row, so this throws and the catch
                // loads with no row to reselect.
                wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajLokalizacja("0");
            }
        }

        /// <summary>
        /// Saves the order of the grid, which still holds the previous employee's rows, then loads
        /// the newly selected employee's route. The selected document is kept if it is still
        /// present.
        /// </summary>
        private void cbTrasaPracownik_SelectedIndexChanged(object sender, EventArgs e)
        {
            zapisKolejnosc(); //zapisanie kolejki
            try
            {
                wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajTrase("0");
            }
        }

        /// <summary>
        /// Same as the employee change: the order of the rows shown for the previous day is saved
        /// before the new day is loaded.
        /// </summary>
        private void dtTrasa_ValueChanged(object sender, EventArgs e)
        {
            zapisKolejnosc(); //zapisanie kolejki
            try
            {
                wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajTrase("0");
            }
        }

        /// <summary>
        /// Reloads dgvTrasa for the chosen employee and day. When the Trasa tab is shown it points
        /// the browser at the route, then reselects the row with id dokId, falling back to the
        /// previous position; dokId "0" selects the first row. Database and navigation errors are
        /// swallowed, leaving the grid as far as it got.
        /// </summary>
        private void wczytajTrase(string dokId)
        {
            int wybranyIndex = 0;
            try
            {
                wybranyIndex = dgvTrasa.CurrentRow.Index; 
            }
            catch
            {
            }

            // The index and scroll offset are captured before Clear, because clearing resets both
            // and they are needed to restore the view.
            int pozycjaScrolla;
            pozycjaScrolla = dgvTrasa.FirstDisplayedScrollingRowIndex;

            dgvTrasa.Rows.Clear();
 
            try
            {
                try
                { 
                    polaczenie.Open();
                }
                catch
                {
                }

                // Orders source: only rows flagged for routing, for this employee and day, in a
                // status whose name starts with 'Otwarte' for the current purpose. Rows are sorted
                // by the saved order, so reordering persists. Szczegóły joins the fields with CRLF
                // for the wrapped grid cell.
                string zapytanie = @"
select
zl_id
, 'Zl.: '+zl_nrpelny 
+ CHAR(13)+CHAR(10) + zl_trasaNazwa
+ CHAR(13)+CHAR(10) + zl_trasaMiasto 
+ CHAR(13)+CHAR(10) + zl_trasaUlica
+ CHAR(13)+CHAR(10) + 'tel.: ' +zl_telefon
+ CHAR(13)+CHAR(10) + zl_trasaUwagi
+ CHAR(13)+CHAR(10) + zl_trasaPracownik Szczegóły
,'Zl.: '+zl_nrpelny Dokument
,zl_trasaMiasto+', '+zl_trasaUlica Adres
,zl_trasaNazwa+ ', tel.: ' +zl_telefon Nazwa
,zl_trasaUwagi Uwagi
,zl_trasaPracownik Pracownik
--, *
from nex_wyp_SerZlecenia
where zl_trasa=1 
and zl_trasaPracownik=@pracownik and zl_trasaData='<data>'
and zl_status in (select zlecs_id from nex_wyp__sl_zlecStatus where zlecs_nazwa like 'Otwarte%' and zlecs_przeznaczenie=@przeznaczenie)
order by zl_trasaKolejnosc, adres

";
                                 
                // The date is substituted as text in yyyyMMdd form. It comes from the picker, so
                // it is always eight digits; employee and purpose go through parameters.
                string zapytanie2 = zapytanie.Replace("<data>", dtTrasa.Value.ToString("yyyyMMdd"));

                // This branch reads the saved setting, not cbTrasaWybor.Text. The two match once
                // cbTrasaWybor_SelectedIndexChanged has saved the selection.
                if (Properties.Settings.Default.trasaWybor == "Terminarz wizyt")
                {

                    // Calendar source: zlk_start is a yyyyMMddhhmm string. The nested STUFF calls
                    // insert a space at position 9 and a colon at 12, turning YYYYMMDDhhmm into
                    // 'YYYYMMDD hh:mm' so it converts to datetime. The day test formats that as
                    // yyyy-mm-dd, strips the dashes and compares it with the unquoted yyyyMMdd
                    // value. Employee names are matched after replacing double spaces and trimming
                    // the left side of both.
                    string zapytanie3 = @"
select
zlk_id zl_id
,'' kolor
, 'Wizyta : '+RTRIM( CONVERT(char(16),zlk_id)) +' z dn.: '+ CONVERT(char(16),convert(datetime,STUFF(STUFF(zlk_start,9,0,' '),12,0,':')) ,120)
+ CHAR(13)+CHAR(10) + zlk_trasaNazwa
+ CHAR(13)+CHAR(10) + zlk_trasaMiasto 
+ CHAR(13)+CHAR(10) + zlk_trasaUlica
+ CHAR(13)+CHAR(10) + 'tel.: ' +zlk_tel
+ CHAR(13)+CHAR(10) + zlk_trasaUwagi
+ CHAR(13)+CHAR(10) + 'Pracownik: '+zlk_mechanik Szczegóły
,'Wizyta: '+RTRIM( CONVERT(char(16),zlk_id)) Dokument
,zlk_trasaMiasto+', '+zlk_trasaUlica Adres
,zlk_trasaNazwa+ ', tel.: ' +zlk_tel Nazwa
,zlk_trasaUwagi Uwagi
,zlk_mechanik Pracownik
--, *
from [nex_wyp_SerKalendarz]
where zlk_trasa=1 
and replace( CONVERT(char(10),convert(datetime,STUFF(STUFF(zlk_start,9,0,' '),12,0,':')) ,120),'-','')=<data>
and LTRIM( replace(@pracownik,'  ',' '))= LTRIM( replace(zlk_mechanik,'  ',' '))
order by zlk_start, adres

";

                   zapytanie2 = zapytanie3.Replace("<data>", dtTrasa.Value.ToString("yyyyMMdd"));
                
                }

                SqlDataAdapter sda = new SqlDataAdapter(zapytanie2, polaczenie);
                // @przeznaczenie is only referenced by the orders query; in the calendar query it
                // is sent but not used.
                sda.SelectCommand.Parameters.AddWithValue("@pracownik", cbTrasaPracownik.Text.Trim());
                sda.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                DataTable dt = new DataTable();
                sda.Fill(dt);

                // Columns are created once, because Rows.Clear keeps them and later loads only
                // refill rows. Every column except Szczegóły is hidden but stays in the grid,
                // because the route link, printing and order saving read them by name.
                if (dgvTrasa.Columns.Count == 0)
                {
                    dgvTrasa.Columns.Add("zl_id", "zl_id");
                    dgvTrasa.Columns.Add("Szczegóły", "Szczegóły");
                    dgvTrasa.Columns.Add("Dokument", "Dokument");
                    dgvTrasa.Columns.Add("Adres", "Adres");
                    dgvTrasa.Columns.Add("Nazwa", "Nazwa");
                    dgvTrasa.Columns.Add("Uwagi", "Uwagi");
                    dgvTrasa.Columns.Add("Pracownik", "Pracownik");
                    dgvTrasa.Columns["Szczegóły"].Width = 260;
                    // Wrapping together with AutoSizeRowsMode AllCells lets each row grow to show
                    // every CRLF-separated line.
                    dgvTrasa.Columns["Szczegóły"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvTrasa.Columns["Dokument"].Width = 100;
                    dgvTrasa.Columns["Adres"].Width = 250;
                    dgvTrasa.Columns["Nazwa"].Width = 250;
                    dgvTrasa.Columns["Uwagi"].Width = 250;
                    dgvTrasa.Columns["zl_id"].Visible = false;
                    dgvTrasa.Columns["Dokument"].Visible = false;
                    dgvTrasa.Columns["Adres"].Visible = false;
                    dgvTrasa.Columns["Nazwa"].Visible = false;
                    dgvTrasa.Columns["Uwagi"].Visible = false;
                    dgvTrasa.Columns["Pracownik"].Visible = false;
                }

                // Values are trimmed before they are shown and before they feed the link and the
                // id comparison below. The calendar query's extra kolor column is ignored, since
                // only the named columns are copied.
                foreach (DataRow wiersz in dt.Rows)
                {
                    dgvTrasa.Rows.Add(
                        wiersz["zl_id"].ToString().Trim(),
                        wiersz["Szczegóły"].ToString().Trim(),
                        wiersz["Dokument"].ToString().Trim(),
                        wiersz["Adres"].ToString().Trim(),
                        wiersz["Nazwa"].ToString().Trim(),
                        wiersz["Uwagi"].ToString().Trim(),
                        wiersz["Pracownik"].ToString().Trim()
                        );
                }

                try
                {
                    polaczenie.Close();
                }
                catch
                {
                }

                // Navigation happens only on the Trasa tab, so loading this grid while Lokalizacja
                // is visible leaves that tab's map alone.
                if (tabControl1.SelectedTab == tabControl1.TabPages["tabPage1"])
                {
                    // generujLinkTrasa also saves the order, so each reload shown on this tab
                    // writes zl_trasaKolejnosc for the listed rows.
                    if (dgvTrasa.Rows.Count > 0)
                    {
                        //trasa 
                        string adres = generujLinkTrasa();
                        if(gotowoscWebView)
                        { 
                            webView21.CoreWebView2.Navigate(adres);
                        }
                    }
                    else
                    {
                        if (gotowoscWebView)
                        {
                            // The employee name is HTML-encoded because NavigateToString renders
                            // its text as HTML.
                            webView21.CoreWebView2.NavigateToString("Brak trasy w wybranym dniu dla pracownika: " + WebUtility.HtmlEncode(cbTrasaPracownik.Text));
                        }
                    }

                }
            }
            catch
            {
            }
            //zaznaczanie wiersza
            if (dokId != "0")
            {
                bool znalazlem = false;

                // Ids are compared as trimmed strings, the same form the rows were stored in.
                foreach (DataGridViewRow wiersz in dgvTrasa.Rows)
                {
                    if (wiersz.Cells["zl_id"].Value.ToString() == dokId)
                    {
                        try
                        {
                            // The scroll position is restored before CurrentCell is set, so that
                            // assigning CurrentCell only scrolls when the row is out of view. The
                            // old offset may be out of range after the row count shrinks, hence
                            // the empty catch.
                            dgvTrasa.FirstDisplayedScrollingRowIndex = pozycjaScrolla;
                        }
                        catch
                        {
                        }
                        dgvTrasa.CurrentCell = wiersz.Cells["Szczegóły"];
                        znalazlem = true;
                        break;
                    }
                }

                if (!znalazlem)
                {
                    try
                    {

                        try
                        {
                            dgvTrasa.FirstDisplayedScrollingRowIndex= pozycjaScrolla;
                        }
                        catch
                        {
                        }

                        // Fallback when the document is gone: if the old index is the last row or
                        // past it, the row above is chosen. Example: old index 4 with 4 rows left
                        // gives 3 <= 4, so row 3 is selected; old index 1 with 4 rows selects row
                        // 1. With an empty grid the lookup throws and nothing is selected.
                        if (dgvTrasa.Rows.Count-1 <= wybranyIndex)
                        {
                            dgvTrasa.CurrentCell = dgvTrasa.Rows[wybranyIndex-1].Cells["Szczegóły"];
                        }
                        else
                        {
                            dgvTrasa.CurrentCell = dgvTrasa.Rows[wybranyIndex].Cells["Szczegóły"];
                        }
                    }
                    catch
                    {
                    }
                }


            }
            else
            {
                // When no document is requested, the first row is selected, which makes it the
                // CurrentRow used by later reloads.
                if (dgvTrasa.Rows.Count > 0)
                {
                    dgvTrasa.CurrentCell = dgvTrasa.Rows[0].Cells["Szczegóły"];
                }
            }
        }

        /// <summary>
        /// Reloads dgvLokalizacja for the date range and employee filter, draws the markers through
        /// wczytajLokalizacjaMapa and restores the selection the same way as wczytajTrase, using
        /// the kolor cell. In the standard edition it shows a message and stops.
        /// </summary>
        private void wczytajLokalizacja(string dokId)
        {
            int wybranyIndex = 0;
            try
            {
                wybranyIndex = dgvLokalizacja.CurrentRow.Index;
            }
            catch
            {
            }

            // Captured before Clear so the view can be restored after the reload, as in
            // wczytajTrase.
            int pozycjaScrolla;
            pozycjaScrolla = dgvLokalizacja.FirstDisplayedScrollingRowIndex;

            dgvLokalizacja.Rows.Clear();

            // The grid has already been cleared at this point, so in the standard edition the list
            // stays empty.
            if(Properties.Settings.Default.programStandard)
            {
                if (gotowoscWebView)
                {
                    webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                }
                return;
            }

            try
            {
                try
                { 
                    polaczenie.Open();
                }
                catch
                {
                }
                string pracownik = "";
                // The two-space '  Wszyscy' entry means no filter: the SQL comment marker then
                // stays in the query and does nothing. Otherwise the marker is replaced by a
                // condition on the order's employee or, for calendar visits, on the visit's
                // employee with double spaces replaced.
                if (cbLokalPracownik.Text != "  Wszyscy")
                {
                    pracownik = " and zl_trasaPracownik = @pracownik ";
                    if (cbTrasaWybor.Text == "Terminarz wizyt")
                    {
                        pracownik = " and LTRIM( replace(zlk_mechanik,'  ',' ')) = @pracownik ";
                    }
                
                }
                // Unlike the Trasa query, this one filters zl_trasaData with BETWEEN, so both end
                // days are included. It also returns the day name and the stored coordinates that
                // the markers need.
                string zapytanie = @"
select
zl_id
,'' kolor
, 'Zl.: '+zl_nrpelny +' '+ CONVERT(char(10),zl_trasaData ,126)
+ CHAR(13)+CHAR(10) + zl_trasaNazwa
+ CHAR(13)+CHAR(10) + zl_trasaMiasto 
+ CHAR(13)+CHAR(10) + zl_trasaUlica
+ CHAR(13)+CHAR(10) + 'tel.: ' +zl_telefon
+ CHAR(13)+CHAR(10) + zl_trasaUwagi
+ CHAR(13)+CHAR(10) + 'Pracownik: '+zl_trasaPracownik Szczegóły
,zl_trasaData [Data trasy]
, DATENAME(dw,zl_trasaData) Dzien
,'Zl.: '+zl_nrpelny Dokument
,zl_trasaMiasto+', '+zl_trasaUlica Adres
,zl_trasaNazwa+ ', tel.: ' +zl_telefon Nazwa
,zl_trasaUwagi Uwagi
,zl_trasaPracownik Pracownik
,zl_trasaWspolrzedne Wspolrzedne
--, *
from nex_wyp_SerZlecenia
where zl_trasa=1 
-- <pracownik>
and zl_trasaData between '<dataOd>' and '<dataDo>'
and zl_status in (select zlecs_id from nex_wyp__sl_zlecStatus where zlecs_nazwa like 'Otwarte%' and zlecs_przeznaczenie=@przeznaczenie)
order by zl_trasaData, zl_nr

".Replace("-- <pracownik>", pracownik);
                // Both placeholders become eight-digit yyyyMMdd strings taken from the pickers.
                string zapytanie2 = zapytanie.Replace("<dataOd>", dtLokalOd.Value.ToString("yyyyMMdd")).Replace("<dataDo>", dtLokalDo.Value.ToString("yyyyMMdd"));
                
                if (cbTrasaWybor.Text == "Terminarz wizyt")
                {
                    // Calendar visits are filtered as strings on zlk_start. Appending '0000' to
                    // the start day and '9999' to the end day covers every hhmm of both days: for
                    // an end day D, 'D2359' sorts below 'D9999' and is included. This branch has
                    // no status filter.
                    string zapytanie3 = @"
select
zlk_id zl_id
,'' kolor
, 'Wizyta : '+RTRIM( CONVERT(char(16),zlk_id)) +' z dn.: '+ CONVERT(char(16),convert(datetime,STUFF(STUFF(zlk_start,9,0,' '),12,0,':')) ,120)
+ CHAR(13)+CHAR(10) + zlk_trasaNazwa
+ CHAR(13)+CHAR(10) + zlk_trasaMiasto 
+ CHAR(13)+CHAR(10) + zlk_trasaUlica
+ CHAR(13)+CHAR(10) + 'tel.: ' +zlk_tel
+ CHAR(13)+CHAR(10) + zlk_trasaUwagi
+ CHAR(13)+CHAR(10) + 'Pracownik: '+zlk_mechanik Szczegóły
,convert(datetime,STUFF(STUFF(zlk_start,9,0,' '),12,0,':')) [Data trasy]
, DATENAME(dw,convert(datetime,convert(datetime,STUFF(STUFF(zlk_start,9,0,' '),12,0,':')))) Dzien
,'Wizyta: '+RTRIM( CONVERT(char(16),zlk_id))  Dokument
,zlk_trasaMiasto+', '+zlk_trasaUlica Adres
,zlk_trasaNazwa+ ', tel.: ' +zlk_tel Nazwa
,zlk_trasaUwagi Uwagi
,zlk_mechanik Pracownik
,zlk_trasaWspolrzedne Wspolrzedne
--, *
from [nex_wyp_SerKalendarz]
where zlk_trasa=1 
-- <pracownik>
and zlk_start between '<dataOd>'+'0000' and '<dataDo>'+'9999'
order by zlk_start, zlk_nr

".Replace("-- <pracownik>", pracownik);
                    zapytanie2 = zapytanie3.Replace("<dataOd>", dtLokalOd.Value.ToString("yyyyMMdd")).Replace("<dataDo>", dtLokalDo.Value.ToString("yyyyMMdd"));

                }

                SqlDataAdapter sda = new SqlDataAdapter(zapytanie2, polaczenie);
                // The combo text is trimmed to match the condition above. With the '  Wszyscy'
                // entry the parameter is sent but not referenced.
                sda.SelectCommand.Parameters.AddWithValue("@pracownik", cbLokalPracownik.Text.Trim());
                sda.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                DataTable dt = new DataTable();
                sda.Fill(dt);

                // Created once, like dgvTrasa's columns. kolor is a visible strip coloured per
                // weekday, and the hidden columns carry data for the map, printing and editing.
                if (dgvLokalizacja.Columns.Count == 0)
                {
                    dgvLokalizacja.Columns.Add("zl_id", "zl_id");
                    dgvLokalizacja.Columns.Add("kolor", "k"); // pin
                    dgvLokalizacja.Columns.Add("Szczegóły", "Szczegóły");
                    dgvLokalizacja.Columns.Add("Datatrasy", "Data trasy");
                    dgvLokalizacja.Columns.Add("Dzien", "Dzien");
                    dgvLokalizacja.Columns.Add("Dokument", "Dokument");
                    dgvLokalizacja.Columns.Add("Adres", "Adres");
                    dgvLokalizacja.Columns.Add("Nazwa", "Nazwa");
                    dgvLokalizacja.Columns.Add("Uwagi", "Uwagi");
                    dgvLokalizacja.Columns.Add("Pracownik", "Pracownik");
                    dgvLokalizacja.Columns.Add("Wspolrzedne", "Współrzędne");
                    // A width of 7 makes kolor a thin colour strip. Its text is the empty kolor
                    // value from the query.
                    dgvLokalizacja.Columns["kolor"].Width = 7;
                    dgvLokalizacja.Columns["Szczegóły"].Width = 260;
                    dgvLokalizacja.Columns["Szczegóły"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvLokalizacja.Columns["Datatrasy"].Width = 100;
                    dgvLokalizacja.Columns["Dzien"].Width = 50;
                    dgvLokalizacja.Columns["Dokument"].Width = 100; 
                    dgvLokalizacja.Columns["Adres"].Width = 250;
                    dgvLokalizacja.Columns["Nazwa"].Width = 250;
                    dgvLokalizacja.Columns["Uwagi"].Width = 250;
                    dgvLokalizacja.Columns["Wspolrzedne"].Width = 200;
                    dgvLokalizacja.Columns["zl_id"].Visible = false;
                    dgvLokalizacja.Columns["Datatrasy"].Visible = false;
                    dgvLokalizacja.Columns["Dzien"].Visible = false;
                    dgvLokalizacja.Columns["Pracownik"].Visible = false;
                    dgvLokalizacja.Columns["Dokument"].Visible = false;
                    dgvLokalizacja.Columns["Adres"].Visible = false;
                    dgvLokalizacja.Columns["Nazwa"].Visible = false;
                    dgvLokalizacja.Columns["Uwagi"].Visible = false;
                    dgvLokalizacja.Columns["Wspolrzedne"].Visible = false;
                }

                foreach (DataRow wiersz in dt.Rows)
                {
                    // DataRow lookup by name is case-insensitive, so 'Kolor' finds the 'kolor'
                    // column. Only English weekday names are turned into pin file names; any other
                    // DATENAME output passes through unchanged and then matches none of the colour
                    // branches.
                    dgvLokalizacja.Rows.Add(
                        wiersz["zl_id"].ToString().Trim(),
                        wiersz["Kolor"].ToString().Trim(),
                        wiersz["Szczegóły"].ToString().Trim(),
                        wiersz["Data trasy"].ToString().Trim(),
                        wiersz["Dzien"].ToString().Trim()
                        .Replace("Monday", "pzPn.png")
                        .Replace("Tuesday", "pzWt.png")
                        .Replace("Wednesday", "pzSr.png")
                        .Replace("Thursday", "pzCz.png")
                        .Replace("Friday", "pzPt.png")
                        .Replace("Saturday", "pzSo.png")
                        .Replace("Sunday", "pzNd.png"),
                        wiersz["Dokument"].ToString().Trim(),
                        wiersz["Adres"].ToString().Trim(),
                        wiersz["Nazwa"].ToString().Trim(),
                        wiersz["Uwagi"].ToString().Trim(),
                        wiersz["Pracownik"].ToString().Trim(),
                        wiersz["Wspolrzedne"].ToString().Trim()
                        );
                }
                try
                {
                    polaczenie.Close();
                }
                catch
                {
                }


                // Runs before the selection is restored, and does nothing unless the Lokalizacja
                // tab is selected.
                wczytajLokalizacjaMapa();

                //zaznaczanie wiersza
                if (dokId != "0")
                {
                    bool znalazlem = false;

                    foreach (DataGridViewRow wiersz in dgvLokalizacja.Rows)
                    {
                        if (wiersz.Cells["zl_id"].Value.ToString() == dokId)
                        {
                            try
                            {
                                dgvLokalizacja.FirstDisplayedScrollingRowIndex = pozycjaScrolla;
                            }
                            catch
                            {
                            }
                            // The kolor cell is the target because it is visible, and a hidden
                            // column's cell can't become the CurrentCell.
                            dgvLokalizacja.CurrentCell = wiersz.Cells["kolor"];
                            znalazlem = true;
                            break;
                        }
                    }

                    if (!znalazlem)
                    {
                        try
                        {
                            try
                            {
                                dgvLokalizacja.FirstDisplayedScrollingRowIndex = pozycjaScrolla;
                            }
                            catch
                            {
                            }
                            // Same fallback as in wczytajTrase: when the old index is at or past
                            // the last row, the row above is taken.
                            if (dgvLokalizacja.Rows.Count - 1 <= wybranyIndex)
                            {
                                dgvLokalizacja.CurrentCell = dgvLokalizacja.Rows[wybranyIndex - 1].Cells["kolor"];
                            }
                            else
                            {
                                dgvLokalizacja.CurrentCell = dgvLokalizacja.Rows[wybranyIndex].Cells["kolor"];
                            }
                        }
                        catch
                        {
                        }
                    }


                }
                else
                {
                    if (dgvLokalizacja.Rows.Count > 0)
                    {
                        dgvLokalizacja.CurrentCell = dgvLokalizacja.Rows[0].Cells["kolor"];
                    }
                }
            }
            catch
            {
            }
          
        }

        /// <summary>
        /// Builds Leaflet marker calls from dgvLokalizacja and shows them on the map template, but
        /// only while the Lokalizacja tab is selected. It colours each row's kolor cell by weekday
        /// and paints rows without coordinates red, leaving them off the map.
        /// </summary>
        private void wczytajLokalizacjaMapa()
        {
            if (tabControl1.SelectedTab == tabControl1.TabPages["tabPage2"])
            {
                if (Properties.Settings.Default.programStandard)
                {
                    if (gotowoscWebView)
                    {
                        webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                    }
                    return;
                }
                string pins = "";
                foreach (DataGridViewRow row in dgvLokalizacja.Rows)
                {
                    // Each branch compares the pin file name stored in Dzien, giving one colour
                    // per weekday.
                    if (row.Cells["Dzien"].Value.ToString() == "pzPn.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#0000ff");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzWt.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#009933");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzSr.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#ff0000");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzCz.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#ff6633");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzPt.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#9933cc");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzSo.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#663300");
                    }
                    else if (row.Cells["Dzien"].Value.ToString() == "pzNd.png")
                    {
                        row.Cells["kolor"].Style.BackColor = ColorTranslator.FromHtml("#ff0066");
                    }
                    // Empty coordinates paint the whole row red. A row that gets coordinates later
                    // is reset to white on the next pass.
                    if (row.Cells["Wspolrzedne"].Value.ToString() == "")
                    {
                        row.DefaultCellStyle.BackColor = Color.Red;
                    }
                    else
                    {
                        // Example: coordinates '1.5, 2.5' and Dzien 'pzPn.png' give L.marker([1.5,
                        // 2.5], {icon: pzPn}).addTo(map).bindPopup('...');. The icon name is used
                        // as a JavaScript identifier, and the coordinate text is inserted as is
                        // between the brackets.
                        pins += "L.marker([" + row.Cells["Wspolrzedne"].Value.ToString() + "], {icon: " + row.Cells["Dzien"].Value.ToString().Replace(".png", "") 
                            + "}).addTo(map).bindPopup('" + tekstDoPopup(row.Cells["Szczegóły"].Value.ToString()) + "'); \r\n";
                        row.DefaultCellStyle.BackColor = Color.White;
                    }

                }
                pins = pins.TrimEnd(',');

                //mapa
                if (pins != "")
                {
                    // The hidden richTextBox2 holds the text used as the page template.
                    string tekst = richTextBox2.Text;
                    string tekst2 = tekst.Replace("file:///C:/Users/uzytkownik/Documents/Visual Studio 2010/Projects/nex www/F911 wypozyczalnia_2/Program/bin/Debug/pinezki/", "http://Pinezki/");

                    // The template's single sample marker line is the insertion point for the
                    // generated markers. If the template text differs from it at all, no markers
                    // are inserted.
                    tekst = tekst2.Replace(@"L.marker([52.22922544734814, 21.008997559547428], {icon: pnIcon}).addTo(map).bindPopup('punk 1');", pins);
                    if (gotowoscWebView)
                    {
                        string pathToFolder = Application.StartupPath.ToString().Replace("\\", "/") + @"/pinezki/";
                        webView21.CoreWebView2.SetVirtualHostNameToFolderMapping("Pinezki", pathToFolder, CoreWebView2HostResourceAccessKind.Allow);
                        webView21.CoreWebView2.NavigateToString(tekst);
                    }
                }
                else
                {
                    if (gotowoscWebView)
                    {
                        webView21.CoreWebView2.NavigateToString("Brak trasy w wybranym zakresie dni dla pracownika: " + WebUtility.HtmlEncode(cbLokalPracownik.Text));
                    }
                }

            }
        }

        /// <summary>
        /// Turns grid text into HTML for a Leaflet popup and escapes it for the single-quoted
        /// JavaScript string that bindPopup receives in wczytajLokalizacjaMapa.
        /// </summary>
        private static string tekstDoPopup(string tekst)
        {
            // Encoding runs before CRLF becomes <br>, so the tag itself is not escaped. Example:
            // "A & B\r\nC" becomes "A &amp; B<br>C".
            string html = WebUtility.HtmlEncode(tekst).Replace("\r\n", "<br>");
            // Backslashes are doubled first, so the backslashes added by the later replacements
            // are not doubled again. An apostrophe would close the string, and a stray CR or LF or
            // the U+2028 and U+2029 separators would end the line in JavaScript.
            return html.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n")
                .Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
        }

        /// <summary>
        /// Moves the selected stop one place up, saves the new order and redraws the route.
        /// </summary>
        private void pcUp_Click(object sender, EventArgs e)
        {
            moveUp();
            if (gotowoscWebView)
            {
                webView21.CoreWebView2.Navigate(generujLinkTrasa());
            }
        }

        /// <summary>
        /// Moves the selected stop one place down, saves the new order and redraws the route.
        /// </summary>
        private void pcDown_Click(object sender, EventArgs e)
        {
            moveDown();
            if (gotowoscWebView)
            {
                webView21.CoreWebView2.Navigate(generujLinkTrasa());
            }
        }

        /// <summary>
        /// Example: with row 3 selected, row 2 is removed, so the selected stop becomes row 2, and
        /// the removed row is reinserted at index 3. Selecting index 2 keeps the highlight on the
        /// stop that moved. Row 0 can't move up. The order is saved even when nothing moved.
        /// </summary>
        void moveUp()
        {
            if (dgvTrasa.RowCount > 0 && dgvTrasa.SelectedRows.Count > 0)
            {
                // SelectedCells[0].OwningRow gives the index of the full-row selection;
                // MultiSelect is off, so there is one selected row.
                int selectedrow = dgvTrasa.SelectedCells[0].OwningRow.Index;

                if (selectedrow == 0)
                {
                    return;
                }

                DataGridViewRowCollection rows = dgvTrasa.Rows;

                DataGridViewRow row = rows[selectedrow - 1];

                // Remove it and reinsert it
                rows.Remove(row);
                row.Frozen = false;
                rows.Insert(selectedrow, row); dgvTrasa.ClearSelection();
                dgvTrasa.Rows[selectedrow - 1].Selected = true;
            }
            zapisKolejnosc();
        }

        /// <summary>
        /// Mirror of moveUp: with row 3 selected, row 4 is removed and inserted at 3, pushing the
        /// selected stop to 4, which is then selected. The last row can't move down.
        /// </summary>
        void moveDown()
        {
            if (dgvTrasa.RowCount > 0 && dgvTrasa.SelectedRows.Count > 0)
            {
                int rowCount = dgvTrasa.Rows.Count;
                int selectedrow = dgvTrasa.SelectedCells[0].OwningRow.Index;

                if (selectedrow == rowCount - 1)
                {
                    return;
                }

                DataGridViewRowCollection rows = dgvTrasa.Rows;

                DataGridViewRow row = rows[selectedrow + 1];

                // Remove it and reinsert it
                rows.Remove(row);
                row.Frozen = false;
                rows.Insert(selectedrow, row);
                dgvTrasa.ClearSelection();
                dgvTrasa.Rows[selectedrow + 1].Selected = true;
            }
            zapisKolejnosc();
        }

        private void zapisKolejnosc()
        {

            string zapytanie = "";
            SqlCommand sc = new SqlCommand("", polaczenie);
            foreach (DataGridViewRow wiersz in dgvTrasa.Rows)
            {
                zapytanie = zapytanie + " update nex_wyp_SerZlecenia set zl_trasaKolejnosc="
                    + (wiersz.Index + 1).ToString() + " where zl_id=@id" + wiersz.Index.ToString() + "\r\n";
                sc.Parameters.AddWithValue("@id" + wiersz.Index.ToString(), wiersz.Cells["zl_id"].Value.ToString());
            }
            if (zapytanie == "")
            {
                return;
            }

            try
            {
                polaczenie.Open();
            }
            catch
            {
            }

            sc.CommandText = zapytanie;
            // Exceptions from the batch are not caught here and reach the caller.
            sc.ExecuteNonQuery();

            try
            {
                polaczenie.Close();
            }
            catch
            {
            }
        }

        private string generujLinkTrasa()
        {
             // The order is saved first, so the database matches the link being built.
             zapisKolejnosc(); //zapisanie kolejki

            // In the standard edition the browser shows the message and the method returns a fixed
            // literal instead of a link. Callers still pass that literal to Navigate or
            // Process.Start.
            if (Properties.Settings.Default.programStandard)
            {
                if (gotowoscWebView)
                {
                    webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                }
                return string.Format("{0}","rrr");
            }
            
            string adres = "";
            // Each stop becomes one path segment of the directions URL, so spaces and slashes in
            // addresses become '+' after double spaces are replaced. Example: start 'A B/C' and
            // one row 'D E' give .../maps/dir/A+B+C/D+E/.
            adres = adres + "https://www.google.pl/maps/dir/";
            adres = adres + textBox1.Text.Replace("  ", " ").Replace(" ", "+").Replace("/", "+") + "/";
            foreach (DataGridViewRow wiersz in dgvTrasa.Rows)
            {
                adres = adres + wiersz.Cells["Adres"].Value.ToString().Trim().Replace("  ", " ").Replace(" ", "+").Replace("/", "+") + "/";
            }
            return string.Format("{0}", adres);
        }

        private void btGenerujLink_Click(object sender, EventArgs e)
        {
            // Opens the same link outside the form, through the shell's handler for the address.
            Process.Start(generujLinkTrasa());
        }

        private void pcDel_Click(object sender, EventArgs e)
        {
        }

        private void cbTrasaPracownik_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Saves the order, then copies every dgvTrasa column and row into the Drukuj dialog's grid
        /// and hides zl_id and Szczegóły there. Each column's header, format, alignment, wrap mode
        /// and width are copied before the dialog is shown modally.
        /// </summary>
        private void btDrukuj_Click(object sender, EventArgs e)
        {
            zapisKolejnosc(); //zapisanie kolejki
            if (Properties.Settings.Default.programStandard)
            {
                if (gotowoscWebView)
                {
                    webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                }
                return;
            }
            Drukuj drukwyb = new Drukuj();
            drukwyb.rodzajWydruku = "Tabela";
 
            foreach (DataGridViewColumn kol in dgvTrasa.Columns)
            {
                drukwyb.dgvNaglowek.Columns.Add(kol.Name.ToString(), kol.HeaderText.ToString());
            }
            foreach (DataGridViewRow wiersz in dgvTrasa.Rows)
            {
                drukwyb.dgvNaglowek.Rows.Add(
                    wiersz.Cells["zl_id"].Value.ToString(),
                    wiersz.Cells["Szczegóły"].Value.ToString(),
                    wiersz.Cells["Dokument"].Value.ToString(),
                    wiersz.Cells["Adres"].Value.ToString(),
                    wiersz.Cells["Nazwa"].Value.ToString(),
                    wiersz.Cells["Uwagi"].Value.ToString(),
                    wiersz.Cells["Pracownik"].Value.ToString()
                    );
            }
            // Columns were added in the same order, so kol.Index addresses the matching column in
            // the copy.
            foreach (DataGridViewColumn kol in dgvTrasa.Columns)
            {
                drukwyb.dgvNaglowek.Columns["zl_id"].Visible = false;
                drukwyb.dgvNaglowek.Columns["Szczegóły"].Visible = false; 
                drukwyb.dgvNaglowek.Columns[kol.Index].HeaderCell.Style.Alignment = kol.HeaderCell.Style.Alignment;
                drukwyb.dgvNaglowek.Columns[kol.Index].HeaderText = kol.HeaderText;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Format = kol.DefaultCellStyle.Format;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Alignment = kol.DefaultCellStyle.Alignment;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.WrapMode = kol.DefaultCellStyle.WrapMode;
                drukwyb.dgvNaglowek.Columns[kol.Index].Width = kol.Width;
            }
            drukwyb.ShowDialog();
        }

        private void zlecenieMapaTrasa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The browser is disposed first. The start address and source are then stored in
            // settings, and the route order is saved last from the grid, which still holds its
            // rows.
            webView21.Dispose();

            Properties.Settings.Default.trasaAdresStart = textBox1.Text.Trim();
            Properties.Settings.Default.trasaWybor = cbTrasaWybor.Text;
            Properties.Settings.Default.Save();
            zapisKolejnosc(); //zapisanie kolejki
        }

        /// <summary>
        /// Returns false when the given id appears in the upr_id column of the settings table, and
        /// true when it does not or when reading the table throws. Callers show the refusal when it
        /// returns false.
        /// </summary>
        bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow daneRow in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {

                    if (daneRow["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the double-clicked stop for editing, either in the calendar visit dialog or in the
        /// order editor depending on cbTrasaWybor. Afterwards both grids are reloaded so changes
        /// show in the lists and on the map.
        /// </summary>
        private void dgvLokalizacja_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToolTip toolTip = new ToolTip();

            if (cbTrasaWybor.Text == "Terminarz wizyt")
            {
                // A negative row or column index counts as no selection and leaves without
                // reloading.
                if (dgvLokalizacja.CurrentRow.Index < 0 || dgvLokalizacja.CurrentCell.ColumnIndex < 0)
                {
                    return;
                }

                KalendarzSerwisAdd okno = new KalendarzSerwisAdd();
                okno.dodawanie = false;
                okno.rez_nr = dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString();
                // Only positive ids open the dialog. In this branch the reload below runs whether
                // or not a dialog was shown.
                if (Convert.ToInt64(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    okno.ShowDialog();
                }
            }
            else

            {
                if (!uprawnieniaOdczt("91200002"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    if (dgvLokalizacja.CurrentRow.Index < 0 || dgvLokalizacja.CurrentCell.ColumnIndex < 0)
                    {
                        return;
                    }

                    //jakie uprawnienia -
                    if (!uprawnieniaOdczt("91200011") || !uprawnieniaOdczt("91200012"))
                    {
                        if (zlecenieClass.czyWystawionoFV(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString()))
                        {
                            if (!uprawnieniaOdczt("91200011"))
                            {
                                toolTip.ToolTipTitle = "Uwaga";
                                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                                toolTip.Show("\r\nNie masz uprawnień do poprawy dokumentu. Wystawiono już dokument sprzedaży",
                                    dtTrasa, 50, 50, 3000);
                                return;
                            }
                        }
                    }
                    // Orders that reserve stock can't be edited from here; the reservation must be
                    // released first.
                    if (zlecenieClass.czyRezerwacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString()))
                    {
                        toolTip.ToolTipTitle = "Uwaga";
                        toolTip.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip.Show("\r\nDokument rezerwuje towar. Proszę najpierw odrezerwować towar.",
                            dtTrasa, 50, 50, 3000);
                        return;
                    }

                    // zleceniePopraw runs only when czyEdytowanyDokumentZlecenie returns false for
                    // this order and the selected program value.
                    if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                    {
                        zlecenieClass.zleceniePopraw(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString(), false, false, false, false);
                    }
                }
                catch
                {
                    // Any exception in the checks, such as a null CurrentRow, is reported as no
                    // order selected and skips the reload.
                    toolTip.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip.Show("\r\nProszę zaznaczyć zlecenie",
                            dtLokalOd, 50, 50, 3000);
                    return;
                }
            }
            try
            {
                // Both grids reload with their current ids so the selections survive.
                wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajTrase("0");
            }
            try 
            {
                wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajLokalizacja("0");
            }
        }

        /// <summary>
        /// Same checks as dgvLokalizacja_CellDoubleClick, for the route grid. After a calendar
        /// dialog it returns without reloading; after an order edit it reloads only dgvTrasa.
        /// </summary>
        private void dgvTrasa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ToolTip toolTip = new ToolTip();

            if (cbTrasaWybor.Text == "Terminarz wizyt")
            {
                if (dgvTrasa.CurrentRow.Index < 0 || dgvTrasa.CurrentCell.ColumnIndex < 0)
                {
                    return;
                }

                KalendarzSerwisAdd okno = new KalendarzSerwisAdd();
                okno.dodawanie = false;
                okno.rez_nr = dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString();
                // A non-positive id skips the dialog and falls through to the end of the method.
                if (Convert.ToInt64(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    okno.ShowDialog();
                    return;
                }
            }
            else
            {

                if (!uprawnieniaOdczt("91200002"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    if (dgvTrasa.CurrentRow.Index < 0 || dgvTrasa.CurrentCell.ColumnIndex < 0)
                    {
                        return;
                    }

                    //jakie uprawnienia - 
                    if (!uprawnieniaOdczt("91200011") || !uprawnieniaOdczt("91200012"))
                    {
                        if (zlecenieClass.czyWystawionoFV(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString()))
                        {
                            if (!uprawnieniaOdczt("91200011"))
                            {
                                toolTip.ToolTipTitle = "Uwaga";
                                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                                toolTip.Show("\r\nNie masz uprawnień do poprawy dokumentu. Wystawiono już dokument sprzedaży",
                                    dtTrasa, 50, 50, 3000);
                                return;
                            }
                        }
                    }
                    if (zlecenieClass.czyRezerwacja(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString()))
                    {
                        toolTip.ToolTipTitle = "Uwaga";
                        toolTip.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip.Show("\r\nDokument rezerwuje towar. Proszę najpierw odrezerwować towar.",
                            dtTrasa, 50, 50, 3000);
                        return;
                    }

                    if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                    {
                        zlecenieClass.zleceniePopraw(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString(), false, false, false, false);
                        try 
                        {
                            wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
                        }
                        catch
                        {
                            wczytajTrase("0");
                        }
                    }
                }
                catch
                {
                    toolTip.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip.Show("\r\nProszę zaznaczyć zlecenie",
                            dtTrasa, 50, 50, 3000);
                    return;
                }
            }
        }

        private void pcAdresWynik_Click(object sender, EventArgs e)
        {
            // Passes the selected stop's address to the licencja dialog in location mode. On OK
            // its adresWynik goes into the hidden textBox2; any other result clears it and shows a
            // message.
            licencja alm = new licencja();
            alm.lokalizacja = true;
            alm.adres = dgvTrasa.CurrentRow.Cells["Adres"].Value.ToString();
            alm.ShowDialog();

            if (alm.DialogResult == DialogResult.OK)
            {
                textBox2.Text = alm.adresWynik;
            }
            else
            {
                textBox2.Text = "";
                MessageBox.Show("Nic nie znaleziono, czas minął.");
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs reloads the grid of the tab now shown. That also redraws the browser,
            // since each load only navigates for its own tab.
            if (tabControl1.SelectedTab == tabControl1.TabPages["tabPage1"])
            {
                //trasa 
                try
                {
                    wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                    wczytajTrase("0");
                }
            }

            if (tabControl1.SelectedTab == tabControl1.TabPages["tabPage2"])
            {
                //lokalizacja
                try
                {
                    wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                    wczytajLokalizacja("0");
                }
            }
        }

        private void dtLokalOd_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the range ordered: a From date after To pushes To forward, which raises
            // dtLokalDo_ValueChanged and loads once, and this handler then loads again.
            if (dtLokalOd.Value > dtLokalDo.Value)
            {
                dtLokalDo.Value = dtLokalOd.Value;
                try
                {
                    wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                    wczytajLokalizacja("0");
                }
            }
            else
            {
                try
                {
                    wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                    wczytajLokalizacja("0");
                }
            }
        }

        private void dtLokalDo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajLokalizacja("0");
            }
        }

        private void cbLokalPracownik_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajLokalizacja("0");
            }
        }

        private void pcLokalOdMinus_Click(object sender, EventArgs e)
        {
            // Changing Value raises dtLokalOd_ValueChanged, which does the reload. The other
            // Lokalizacja day buttons work the same way on their pickers.
            dtLokalOd.Value = dtLokalOd.Value.AddDays(-1);
        }

        private void pcLokalOdPlus_Click(object sender, EventArgs e)
        {
            dtLokalOd.Value = dtLokalOd.Value.AddDays(1);
        }

        private void pcLokalDoMinus_Click(object sender, EventArgs e)
        {
            dtLokalDo.Value = dtLokalDo.Value.AddDays(-1);
        }

        private void pcLokalDoPlus_Click(object sender, EventArgs e)
        {
            dtLokalDo.Value = dtLokalDo.Value.AddDays(1);
        }

        private void pcTrasaOdMinus_Click(object sender, EventArgs e)
        {
            // Changing Value raises dtTrasa_ValueChanged, which saves the order and reloads the
            // route for the new day.
            dtTrasa.Value = dtTrasa.Value.AddDays(-1);
        }

        private void pcTrasaOdPlus_Click(object sender, EventArgs e)
        {
            dtTrasa.Value = dtTrasa.Value.AddDays(1);
        }

        private void btLokalDrukujMapa_Click(object sender, EventArgs e)
        {
            // Opens the browser's print dialog for whatever page is shown now, the route or the
            // marker map.
            webView21.CoreWebView2.ShowPrintUI();
        }

        private void bTrasaDrukujMapa_Click(object sender, EventArgs e)
        {
            webView21.CoreWebView2.ShowPrintUI();
        }

        private void btLokalOdswiez_Click(object sender, EventArgs e)
        {
            try
            {
                wczytajLokalizacja(dgvLokalizacja.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajLokalizacja("0");
            }
        }

        private void btTrasaOdswiez_Click(object sender, EventArgs e)
        {
            // The order is saved before reloading, so a manual refresh keeps the user's
            // reordering.
            zapisKolejnosc(); //zapisanie kolejki
            try
            {
                wczytajTrase(dgvTrasa.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                wczytajTrase("0");
            }
        }

        /// <summary>
        /// Copies the location grid into the Drukuj dialog the same way btDrukuj does. The trip
        /// date loses its midnight time text, so a value ending in ' 00:00:00' prints as the date
        /// alone. The kolor, Dzien, coordinate and internal columns are hidden in the copy.
        /// </summary>
        private void btLokalDrukujLista_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard)
            {
                webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                return;
            }
            Drukuj drukwyb = new Drukuj();
            drukwyb.rodzajWydruku = "Tabela";

            foreach (DataGridViewColumn kol in dgvLokalizacja.Columns)
            {
                drukwyb.dgvNaglowek.Columns.Add(kol.Name.ToString(), kol.HeaderText.ToString());
            }
            foreach (DataGridViewRow wiersz in dgvLokalizacja.Rows)
            {
                drukwyb.dgvNaglowek.Rows.Add(
                    wiersz.Cells["zl_id"].Value.ToString(),
                    wiersz.Cells["kolor"].Value.ToString(),
                    wiersz.Cells["Szczegóły"].Value.ToString(),
                    wiersz.Cells["Datatrasy"].Value.ToString().Replace("00:00:00", ""),
                    wiersz.Cells["Dzien"].Value.ToString(),
                    wiersz.Cells["Dokument"].Value.ToString(),
                    wiersz.Cells["Adres"].Value.ToString(),
                    wiersz.Cells["Nazwa"].Value.ToString(),
                    wiersz.Cells["Uwagi"].Value.ToString(),
                    wiersz.Cells["Pracownik"].Value.ToString(),
                    wiersz.Cells["Wspolrzedne"].Value.ToString()
                    ); 

            }
            foreach (DataGridViewColumn kol in dgvLokalizacja.Columns)
            {
                drukwyb.dgvNaglowek.Columns["zl_id"].Visible = false;
                drukwyb.dgvNaglowek.Columns["kolor"].Visible = false;
                drukwyb.dgvNaglowek.Columns["Szczegóły"].Visible = false;
                drukwyb.dgvNaglowek.Columns["Dzien"].Visible = false;
                drukwyb.dgvNaglowek.Columns["Wspolrzedne"].Visible = false;
                drukwyb.dgvNaglowek.Columns[kol.Index].HeaderCell.Style.Alignment = kol.HeaderCell.Style.Alignment;
                drukwyb.dgvNaglowek.Columns[kol.Index].HeaderText = kol.HeaderText;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Format = kol.DefaultCellStyle.Format;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Alignment = kol.DefaultCellStyle.Alignment;
                drukwyb.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.WrapMode = kol.DefaultCellStyle.WrapMode;
                drukwyb.dgvNaglowek.Columns[kol.Index].Width = kol.Width;
            }
            drukwyb.ShowDialog();
        }

        private void cbTrasaWybor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the new source at once, because wczytajTrase reads the setting rather than the
            // combo.
            Properties.Settings.Default.trasaWybor = cbTrasaWybor.Text;
            Properties.Settings.Default.Save();
            // Reordering arrows are hidden for calendar visits, whose Trasa list is sorted by
            // start time rather than by the saved order.
            if (cbTrasaWybor.Text == "Terminarz wizyt")
            {
                pcUp.Visible = false;
                pcDown.Visible = false;
            }
            else
            {
                pcUp.Visible = true;
                pcDown.Visible = true;
            }
            if(wczytuje)
            {
                return;
            }
            // After the first load, a change re-runs Load to rebind the employees and reload the
            // lists for the new source.
            zlecenieMapaTrasa_Load(null, null);
        }

        private void btLokalOtworzZew_Click(object sender, EventArgs e)
        {
            // In the standard edition this shows the message; otherwise the handler does nothing.
            if (Properties.Settings.Default.programStandard)
            {
                webView21.CoreWebView2.NavigateToString("Opcja dostępna w wersji PRO");
                return;
            }
        }

        private void webView21_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // Blocks the UI thread for 500 ms, then marks the browser ready. It then runs the
            // Lokalizacja refresh; that tab is the first in the tab control, so the first map is
            // drawn. Loads that ran before this point skipped navigation.
            Thread.Sleep(500);
            gotowoscWebView = true;
            btLokalOdswiez_Click(null, null);
        }

        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Blocks the UI thread for 500 ms after each navigation and does nothing else.
            Thread.Sleep(500);
        }
    }
}
