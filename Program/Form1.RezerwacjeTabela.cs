/*
 * Builds the reservation board on the form, choosing between a list view, a calendar view and an
 * hour-slot grid from saved settings. In grid mode it lays out one column per opening-hour slot
 * for each day between dtRezOd and dtRezDo, and one row per active vehicle that passes the filter
 * controls. It then loads the reservations that overlap the range and paints each one as a
 * coloured cell spanning its slot columns. Column names are numeric timestamps so they can be
 * compared with reservation start and stop values. A full build also fills dgvZleceniaKopia, which
 * a later light call restores from instead of querying vehicles again.
 */
using DevComponents.DotNetBar;
using Microsoft.Web.WebView2.Core;
using MySql.Data.MySqlClient;
using Pechkin;
using Program.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using static System.Net.Mime.MediaTypeNames;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Redraws the reservation view. With duze true the grid's columns and vehicle rows are
        /// rebuilt from the database and copied into dgvZleceniaKopia. With duze false the layout
        /// is copied back from dgvZleceniaKopia and only the reservation cells are filled again.
        /// The light path therefore only works after at least one full build.
        /// </summary>
        private void tabela_rezerwacje(bool duze)
        {
            // The lower row of tableLayoutPanel1 is set back to the saved height, and only when
            // the two differ. The same check runs again at the end of the method, so grid changes
            // made in between cannot leave the panel at another height.
            if (Properties.Settings.Default.oknoWypozyczalniaDolnaWysokosc != tableLayoutPanel1.RowStyles[2].Height) { tableLayoutPanel1.RowStyles[2].Height = Properties.Settings.Default.oknoWypozyczalniaDolnaWysokosc; }
            Operacje.Text = "Rezerwacje";
            ribbonPanel4.Text = "Kartoteki";

            // All four possible views are docked to fill the same area, and the branches below
            // switch between them through Visible alone.
            tableDgvZlecenia.Dock = DockStyle.Fill;
            dgvZlecenia.Dock = DockStyle.Fill;
            dgvZleceniaLista.Dock = DockStyle.Fill;
            calendarView1.Dock = DockStyle.Fill;

            // While the wczytuje flag is set, the method stops here. Only labels and docking are
            // applied and no database work is done, so it can be called while the form is still
            // being set up.
            if (wczytuje == true) return;

            // Any saved list type that contains the word "Lista" goes to the list view. The three
            // exact values below only decide which filter controls are shown. A value that
            // contains the word but matches none of them leaves those controls in whatever state
            // they were.
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
            {
                tableDgvZlecenia.Visible = false;
                dgvZleceniaLista.Visible = true;

                dtRezDo.Visible = false;
                cbWypoZakresyDat.Visible = false;
                // The list view hides the end-date picker but still relies on it, so an end date
                // that is not after the start date is pushed to seven days after the start.
                if (dtRezDo.Value <= dtRezOd.Value) { dtRezDo.Value = dtRezOd.Value.AddDays(7); }

                // The device and vehicle lists show a start-hour picker and an availability
                // checkbox and allow single selection only.
                if ((Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów"))
                {
                    laWypGodzOd.Visible = true;
                    dtWypGodzOd.Visible = true;
                    chWypDostepne.Visible = true;
                    chWypDodatkoweRezerwacje.Visible = false;
                    dtRezListaDoData.Visible = false;
                    dgvZleceniaLista.MultiSelect = false;
                    laWypUmowy.Visible = false;
                    cbWypUmowyDoRez.Visible = false;
                }
                else if ((Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji"))
                {
                    laWypGodzOd.Visible = false;
                    dtWypGodzOd.Visible = false;
                    chWypDostepne.Visible = false;
                    chWypDodatkoweRezerwacje.Visible = true;
                    dtRezListaDoData.Visible = true;
                    dgvZleceniaLista.MultiSelect = true;
                    cbWypUmowyDoRez.Visible = true;
                    laWypUmowy.Visible = true;
                }

                // The list view is built entirely by tabela_rezerwacjeLista, so everything after
                // this point belongs to the grid and calendar views.
                this.tabela_rezerwacjeLista("0");

                return;
            }
            else
            {
                // This makes the grid container visible. Whether the inner grid or the calendar
                // appears inside it is decided a few lines below.
                tableDgvZlecenia.Visible = true;
                dgvZlecenia.Visible = false;
                dgvZleceniaLista.Visible = false;
            }

            // These reset the filter controls to their grid-mode state, undoing whatever the list
            // branch made visible on an earlier call.
            laWypGodzOd.Visible = false;
            dtWypGodzOd.Visible = false;
            dtRezDo.Visible = true;
            cbWypoZakresyDat.Visible = true;
            dtRezListaDoData.Visible = false;
            chWypDostepne.Visible = true;
            chWypDodatkoweRezerwacje.Visible = false;
            laWypUmowy.Visible = false;
            cbWypUmowyDoRez.Visible = false;
            cbWypoZakresyDat.Text = "Wybierz zakres dat";
            // Any view setting other than "Tabela" shows the calendar. The dates are passed as
            // picker text with dashes removed, so a yyyy-MM-dd picker gives yyyyMMdd. The calendar
            // path returns before the database connection is opened.
            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok != "Tabela")
            {
                dgvZlecenia.Visible = false;
                calendarView1.Visible = true;
                tabela_rezerwacjeKalendarz(dtRezOd.Text.Replace("-", ""), dtRezDo.Text.Replace("-", ""));
                return;
            }
            else
            {
                calendarView1.Visible = false;
                dgvZlecenia.Visible = true;
            }

            // An end date at or before the start date is replaced with a default span. The hourly
            // step uses 7 days because it adds up to 17 columns per day. Seven days gives a
            // TotalDays of 7, the loop below then covers 8 days, and that makes 136 slot columns
            // plus the id column. Other steps add at most two columns a day, so they get 33 days.
            if (dtRezDo.Value <= dtRezOd.Value)
            {
                if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") { dtRezDo.Value = dtRezOd.Value.AddDays(7); }
                else { dtRezDo.Value = dtRezOd.Value.AddDays(33); }
            }

            // The current cell and scroll position are saved before the grid is cleared, so the
            // same place can be selected again after the rebuild. They stay at -1 and 0 when there
            // is no current cell yet, because reading CurrentCell.RowIndex then throws and the
            // catch ignores it.
            int kolumna = -1;
            int wiersz = -1;
            int pRowIndex = 0;
            int pColumnIndex = 0;
            try
            {
                wiersz = dgvZlecenia.CurrentCell.RowIndex;
                kolumna = dgvZlecenia.CurrentCell.ColumnIndex;
                pRowIndex = dgvZlecenia.FirstDisplayedScrollingRowIndex;
                pColumnIndex = dgvZlecenia.FirstDisplayedScrollingColumnIndex;
            }
            catch
            {

            }

            kasujTextBoxy();

            if (wczytuje == true) return;

            // One connection serves both queries. The full path closes it after the vehicle query,
            // and it is opened again before the reservation query.
            SqlConnection polaczenie = new SqlConnection(polacz);
            polaczenie.Open();

            if (duze == true)
            {
                // A full build discards all rows and columns, so every column index and cell span
                // set later refers to the fresh layout.
                dgvZlecenia.Rows.Clear();
                dgvZlecenia.Columns.Clear();
                dgvZlecenia.CellBorderStyle = DataGridViewCellBorderStyle.Raised;

                // dni is the day difference plus one, and the loop runs from i = 0 to dni
                // inclusive. Step i = 0 adds the id column, and each later step i adds the columns
                // of day dtRezOd + (i - 1). A fractional difference such as 7.5 gives dni 8.5, so
                // i still stops at 8.
                TimeSpan roznicaDat = dtRezDo.Value - dtRezOd.Value;
                double dni = (roznicaDat.TotalDays + 1);

                int index = 0;
                for (int i = 0; i <= dni; i++)
                {
                    // dodajKolor is declared inside the loop, so it starts false for every day.
                    // This lets the first morning column of each day receive the day-marker
                    // colour.
                    bool dodajKolor = false;

                    // index is 0 only on the first pass, so the id column is added exactly once,
                    // before any slot column.
                    if (index == 0)
                    {
                            dgvZlecenia.Columns.Add("Pojazdy", "Pojazdy");
                        index += 1;
                    }
                    else
                    {
                        try
                        {
                            // Each string is the short date of the current day followed by a fixed
                            // hour from 06.00 to 22.00. The same text serves as the column header,
                            // as the source of the numeric column name, and as the value compared
                            // with the current time for the today highlight.
                            string data1 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 06.00";
                            string data2 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 07.00";
                            string data3 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 08.00";
                            string data4 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 09.00";
                            string data5 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 10.00";
                            string data6 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 11.00";
                            string data7 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 12.00";
                            string data8 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 13.00";
                            string data9 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 14.00";
                            string data10 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 15.00";
                            string data11 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 16.00";
                            string data12 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 17.00";
                            string data13 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 18.00";
                            string data14 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 19.00";
                            string data15 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 20.00";
                            string data16 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 21.00";
                            string data17 = dtRezOd.Value.Date.AddDays(i - 1).ToShortDateString() + " 22.00";

                            // Morning slots 06 to 11 follow one rule. With the one-hour step,
                            // every hour from the opening hour onward is added. With any other
                            // step, only the slot equal to oknoWypozyczalniaCzynneOd is added. For
                            // example, an opening hour of 8 with the hourly step adds 08, 09, 10
                            // and 11, because 8 < 7 and 8 < 8 are both false.
                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 7 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 6)
                            {
                                // The column name is the header date with dashes, spaces and dots
                                // removed. With a yyyy-MM-dd short date this gives a twelve-digit
                                // yyyyMMddHHmm number, which the fill loop compares with rez_start
                                // and rez_stopOdbior. DayOfWeek.ToString always returns the
                                // English enum names, so the replacements give the same two-letter
                                // labels in any culture.
                                dgvZlecenia.Columns.Add(data1.Replace("-", "").Replace(" ", "").Replace(".", ""), data1 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                // The slot matching today's date and this hour gets one highlight
                                // colour. Otherwise the first morning column of the day gets the
                                // day-marker colour, and dodajKolor stops the marker from
                                // repeating within the same day.
                                if (data1 == DateTime.Now.ToShortDateString() + " 06.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                   if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                // Header-click sorting is turned off so the vehicle rows keep
                                // their query order. Re-sorting would move rows away from the
                                // spans built on them.
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                // Wrapping is needed because reservation cell text has two lines:
                                // the number and contractor name, then the person and phone.
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 8 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 7)
                            {
                                dgvZlecenia.Columns.Add(data2.Replace("-", "").Replace(" ", "").Replace(".", ""), data2 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data2 == DateTime.Now.ToShortDateString() + " 07.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                    if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 9 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 8)
                            {
                                dgvZlecenia.Columns.Add(data3.Replace("-", "").Replace(" ", "").Replace(".", ""), data3 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data3 == DateTime.Now.ToShortDateString() + " 08.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                    if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 10 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 9)
                            {
                                dgvZlecenia.Columns.Add(data4.Replace("-", "").Replace(" ", "").Replace(".", ""), data4 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data4 == DateTime.Now.ToShortDateString() + " 09.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                    if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 11 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 10)
                            {
                                dgvZlecenia.Columns.Add(data5.Replace("-", "").Replace(" ", "").Replace(".", ""), data5 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data5 == DateTime.Now.ToShortDateString() + " 10.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                    if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneOd < 12 && Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.") || Properties.Settings.Default.oknoWypozyczalniaCzynneOd == 11)
                            {
                                dgvZlecenia.Columns.Add(data6.Replace("-", "").Replace(" ", "").Replace(".", ""), data6 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data6 == DateTime.Now.ToShortDateString() + " 11.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF00"); }
                                else
                                    if (dodajKolor == false) { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFFFF"); dodajKolor = true; }
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            // Midday slots 12 to 15 exist only with the one-hour step, whatever
                            // the opening and closing hours. They get only the today highlight and
                            // never the day marker.
                            if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
                            {
                                dgvZlecenia.Columns.Add(data7.Replace("-", "").Replace(" ", "").Replace(".", ""), data7 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data7 == DateTime.Now.ToShortDateString() + " 12.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF44"); }

                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
                            {
                                dgvZlecenia.Columns.Add(data8.Replace("-", "").Replace(" ", "").Replace(".", ""), data8 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data8 == DateTime.Now.ToShortDateString() + " 13.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF44"); }

                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
                            {
                                dgvZlecenia.Columns.Add(data9.Replace("-", "").Replace(" ", "").Replace(".", ""), data9 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data9 == DateTime.Now.ToShortDateString() + " 14.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF44"); }

                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            if (Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
                            {
                                dgvZlecenia.Columns.Add(data10.Replace("-", "").Replace(" ", "").Replace(".", ""), data10 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                if (data10 == DateTime.Now.ToShortDateString() + " 15.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF44"); }

                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                index += 1;
                            }

                            // The 24-hour step skips all evening slots, so that step gives at most
                            // one column per day: the opening-hour slot, when it falls between 6
                            // and 11.
                            if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok != "skok: 24 godz."))
                            {
                                // Evening slots 16 to 22 mirror the morning rule using the closing
                                // hour. With the hourly step a slot is added while
                                // oknoWypozyczalniaCzynneDo is greater than its hour or equal to
                                // it. For example, a closing hour of 18 adds 16, 17 and 18 but not
                                // 19. Any other step adds only the slot equal to the closing hour.
                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 16) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 16)
                                {
                                    dgvZlecenia.Columns.Add(data11.Replace("-", "").Replace(" ", "").Replace(".", ""), data11 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data11 == DateTime.Now.ToShortDateString() + " 16.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF44"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 17) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 17)
                                {
                                    dgvZlecenia.Columns.Add(data12.Replace("-", "").Replace(" ", "").Replace(".", ""), data12 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data12 == DateTime.Now.ToShortDateString() + " 17.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 18) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 18)
                                {
                                    dgvZlecenia.Columns.Add(data13.Replace("-", "").Replace(" ", "").Replace(".", ""), data13 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data13 == DateTime.Now.ToShortDateString() + " 18.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 19) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 19)
                                {
                                    dgvZlecenia.Columns.Add(data14.Replace("-", "").Replace(" ", "").Replace(".", ""), data14 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data14 == DateTime.Now.ToShortDateString() + " 19.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 20) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 20)
                                {
                                    dgvZlecenia.Columns.Add(data15.Replace("-", "").Replace(" ", "").Replace(".", ""), data15 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data15 == DateTime.Now.ToShortDateString() + " 20.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 21) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 21)
                                {
                                    dgvZlecenia.Columns.Add(data16.Replace("-", "").Replace(" ", "").Replace(".", ""), data16 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data16 == DateTime.Now.ToShortDateString() + " 21.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }

                                if ((Properties.Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz." && Properties.Settings.Default.oknoWypozyczalniaCzynneDo > 22) || Properties.Settings.Default.oknoWypozyczalniaCzynneDo == 22)
                                {
                                    dgvZlecenia.Columns.Add(data17.Replace("-", "").Replace(" ", "").Replace(".", ""), data17 + " " + dtRezOd.Value.Date.AddDays(i - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)"));
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].Width = Properties.Settings.Default.oknoWypozyczalniaSzerokoscKolumn;

                                    if (data17 == DateTime.Now.ToShortDateString() + " 22.00") { dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CCFF99"); }

                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvZlecenia.Columns[dgvZlecenia.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                    index += 1;
                                }
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Zbyt duży zakres dat");
                            dtRezDo.Value = dtRezOd.Value.AddDays(30);
                            this.Refresh();
                            return;
                        }
                    }
                }

                // The id column is hidden but must stay in the grid. The fill loop matches each
                // reservation's vehicle against the values stored in it.
                try { dgvZlecenia.Columns["pojazdy"].Visible = false; }
                catch
                {
                }

                // The row height comes from settings. The header width is fixed because the row
                // header carries the two-line vehicle name and plate.
                dgvZlecenia.RowTemplate.Height = Properties.Settings.Default.oknoWypozyczalniaWysokoscWierszy;
                dgvZlecenia.RowHeadersWidth = 200;

                // dodatkoRodzaj collects the extra WHERE clauses for the vehicle query. Each
                // clause starts with "and" because the template's <where> placeholder follows
                // existing conditions.
                string dodatkoRodzaj = " ";

                // Each combo counts as unfiltered only when its text exactly equals its "all"
                // entry, including the leading space. Any other text adds a clause whose value is
                // bound as a parameter below.
                if (cbRodzaj.Text != " Wszystkie")
                {
                    dodatkoRodzaj = dodatkoRodzaj + " and poj_rodzaj=@rodzaj ";
                }
                if (cbNadwozie.Text != " Wszystkie")
                {
                    dodatkoRodzaj = dodatkoRodzaj + " and poj_nadwozie=@nadwozie ";
                }
                if (cbPaliwo.Text != " Wszystkie")
                {
                    dodatkoRodzaj = dodatkoRodzaj + " and poj_paliwo=@paliwo ";
                }
                if (cbWypGrCenowa.Text != " Wszystkie gr.cenowe")
                {
                    dodatkoRodzaj = dodatkoRodzaj + " and poj_grupacenowa=@grupaCenowa ";
                }
                if (cbWypOddzial.Text != " Wszystkie oddziały")
                {
                    // Choosing a branch also keeps vehicles whose branch field is the literal
                    // 'Dowolny', so those vehicles appear under every branch.
                    dodatkoRodzaj = dodatkoRodzaj + " and (poj_oddzial=@oddzial or poj_oddzial='Dowolny') ";
                }
                if (textSymbolPoj.Text.Trim() != "")
                {
                    // Text starting with "S#: " is an exact symbol lookup, and the prefix is
                    // removed from the parameter value.
                    if (textSymbolPoj.Text.Trim().StartsWith("S#: ") == true)
                    {
                        dodatkoRodzaj = dodatkoRodzaj + " and poj_symbol=@symbolPoj ";
                    }
                    else
                    {
                        // Free text is matched with LIKE against symbol, make, model and plate
                        // joined three times over. The parameter turns each space into %, so "ab
                        // cd" becomes "%ab%cd%". Because the joined text repeats, words can also
                        // be typed in a different order from the columns, such as the plate before
                        // the make.
                        dodatkoRodzaj = dodatkoRodzaj + " and poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'') like @symbolPojWzorzec ";
                    }

                }

                // The purpose filter is always applied, using the selected purpose setting or an
                // empty string when that setting is null.
                dodatkoRodzaj = dodatkoRodzaj + " and poj_przeznaczenie = @przeznaczenie ";


                // With equipment unchecked, only rows whose poj_aktywnyWyposazenie is 0 or null
                // are kept.
                if(!chWypWyposazenie.Checked)
                {
                    dodatkoRodzaj += " and isnull(poj_aktywnyWyposazenie,0) = 0 ";
                }


                // Under SQL Server's default null concatenation, a vehicle with a null make, model
                // or plate makes the concatenated check null and drops out of the list. The
                // sort-by-name option swaps the ORDER BY by plain text replacement, so that text
                // must stay identical to the replaced string when the query is edited.
                string zapytanie = "select poj_id,poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej from nex_wyp_pojazdy where poj_Aktywny=1 and poj_marka+ poj_model+ poj_nrrej<>'' <where> order by poj_marka+ poj_model+ poj_nrrej ";
                if (Properties.Settings.Default.oknoWypozyczalniaSortujPoNazwie == true) { zapytanie = zapytanie.Replace("order by poj_marka+ poj_model+ poj_nrrej", "order by poj_nrrej"); }
                // The device purpose uses a variant that puts the symbol at the front of the
                // displayed name and the sort key. It has its own ORDER BY replacement for the
                // same reason.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    zapytanie = "select poj_id,poj_symbol+' '+poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej from nex_wyp_pojazdy where poj_Aktywny=1 and poj_symbol+poj_marka+ poj_model+ poj_nrrej<>'' <where> order by poj_symbol+poj_marka+ poj_model+ poj_nrrej";
                    if (Properties.Settings.Default.oknoWypozyczalniaSortujPoNazwie == true) { zapytanie = zapytanie.Replace("order by poj_symbol+poj_marka+ poj_model+ poj_nrrej", "order by poj_nrrej"); }
                }

                // The availability checkbox drops vehicles with a reservation that starts before
                // 0000 on the first day and stops after 9999 on the last day, meaning one that
                // covers the whole range. The dates are written into the text here rather than
                // bound as parameters.
                if (chWypDostepne.Checked)
                {
                    dodatkoRodzaj = dodatkoRodzaj + " and poj_id not in (SELECT [rez_pojazd] FROM [nex_wyp__rezerwacje] where rez_start < '" + dtRezOd.Text.Replace("-", "") + "0000' and  rez_stop > '" + dtRezDo.Text.Replace("-", "") + "9999' ) ";
                }
                // The placeholder must be replaced after every clause above has been appended.
                // Anything added to dodatkoRodzaj later would not reach the query.
                zapytanie = zapytanie.Replace("<where>", dodatkoRodzaj);

                // Every parameter is added whether or not its clause was appended, so the query
                // text can refer to any of them.
                SqlDataAdapter adapter = new SqlDataAdapter(zapytanie, polaczenie);
                adapter.SelectCommand.Parameters.AddWithValue("@rodzaj", cbRodzaj.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@nadwozie", cbNadwozie.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@paliwo", cbPaliwo.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@grupaCenowa", cbWypGrCenowa.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@oddzial", cbWypOddzial.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@symbolPoj", textSymbolPoj.Text.Trim().Replace("S#: ", ""));
                adapter.SelectCommand.Parameters.AddWithValue("@symbolPojWzorzec", "%" + textSymbolPoj.Text.Trim().Replace(" ", "%") + "%");
                adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                System.Data.DataTable tabela = new System.Data.DataTable();
                adapter.Fill(tabela);
                polaczenie.Close();

                // licznik both numbers the rows and addresses them by index. Rows - 1 is valid
                // only because the grid was cleared above.
                int licznik = 1;
                try
                {
                    foreach (DataRow rowKH in tabela.Rows)
                    {
                        // The added row briefly holds the counter in its first column. The cell
                        // replacement below and the id assignment that follows overwrite it.
                        dgvZlecenia.Rows.Add(licznik.ToString());

                        for (int y = 0; y < dgvZlecenia.Columns.Count; y++)
                        {
                            // Every cell in the row is replaced with the spannable cell type,
                            // because the fill loop later casts cells to it to set ColumnSpan.
                            dgvZlecenia[y, dgvZlecenia.Rows.Count - 1] = new SpannedDataGridView.DataGridViewTextBoxCellEx();
                        }


                        // The row header shows the query's second column, the name with a line
                        // break before the plate. The hidden id column keeps poj_id for matching.
                        dgvZlecenia.Rows[licznik - 1].HeaderCell.Value = rowKH[1].ToString();
                        dgvZlecenia.Rows[licznik - 1].Cells["Pojazdy"].Value = rowKH[0].ToString();
                        licznik += 1;
                    }
                }
                catch
                {
                }


                // The full build passes the live grid first and dgvZleceniaKopia second. The light
                // branch passes them in the opposite order, so it reuses the columns and rows from
                // the last full build.
                CopyDataGridView(dgvZlecenia, this.dgvZleceniaKopia);
            }
            else
            {
                CopyDataGridView(this.dgvZleceniaKopia, dgvZlecenia);
            }

            // The panel caption shows the number of vehicle rows currently in the grid.
            ribbonPanel4.Text = "Kartoteki: " + dgvZlecenia.Rows.Count;
            // dodatko collects the reservation filters. Reservations without a vehicle are always
            // left out, because they could never match a grid row.
            string dodatko = " and rez_pojazd<>0 ";
            if (cbRezStatus.Text != " Wszystkie")
            {
                // The status and type filters put the combo's SelectedValue directly into the
                // query text rather than binding it as a parameter.
                dodatko = dodatko + " and rez_status=" + cbRezStatus.SelectedValue.ToString() + " ";
            }
            if (cbRezRodzaj.Text != " Wszystkie")
            {
                dodatko = dodatko + " and rez_rodzaj=" + cbRezRodzaj.SelectedValue.ToString() + " ";
            }

            // The contractor filter uses the same "S#: " convention as the vehicle filter. The
            // column names depend on the sqlProgram setting, because each setting value joins
            // contractors from different tables.
            if (textSymbolKH.Text.Trim() != "")
            {
                if (textSymbolKH.Text.Trim().StartsWith("S#: ") == true)
                {
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt GT lub Rewizor GT") { dodatko = dodatko + " and kh_symbol=@symbolKH "; }
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX") { dodatko = dodatko + " and kh_symbol=@symbolKH "; }
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO") { dodatko = dodatko + " and podm.Sygnatura_PelnaSygnatura=@symbolKH "; }
                }
                else
                {
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt GT lub Rewizor GT") { dodatko = dodatko + " and adr_Nazwa like @nazwaKH "; }
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX") { dodatko = dodatko + " and kh_nazwa like @nazwaKH "; }
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO") { dodatko = dodatko + " and NazwaSkrocona like @nazwaKH "; }
                }

            }

            // On the light path the connection opened earlier was never closed, so Open throws
            // there and the empty catch ignores it. On the full path it reopens the connection
            // closed after the vehicle query.
            try { polaczenie.Open(); }
            catch { }
            // The query marks a reservation with a non-zero rez_idOjca as (D) and any other as
            // (G). rezIdnO shows the parent id for the first kind and the reservation's own id for
            // the second, so linked reservations display one shared number.
            string kwerendaKH = " select case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, * from nex_wyp__rezerwacje left join nex_wyp__sl_rezstatus on rez_status=rezs_id  left join nex_wyp_pojazdy on rez_pojazd=poj_id left join kh__Kontrahent on kh_Id=rez_platnikid inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where rez_id not in ( select rez_id from nex_wyp__rezerwacje where (rez_start<" + dtRezOd.Text.Replace("-", "") + "0000 and rez_stopOdbior<" +
            dtRezOd.Text.Replace("-", "") +
            "0000) or (rez_start>" + dtRezDo.Text.Replace("-", "") +
            "9999 and rez_stopOdbior>" + dtRezDo.Text.Replace("-", "") +
            "9999)) " + dodatko + "";

            // The other two sqlProgram variants keep the same overlap test and computed columns.
            // They alias the contractor name column as adr_Nazwa or adr_nazwa so the fill loop can
            // read it by one name.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
            {
                kwerendaKH = " select case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO,  NazwaSkrocona adr_Nazwa,* from nex_wyp__rezerwacje rez left join nex_wyp__sl_rezstatus on rez_status=rezs_id  left join nex_wyp_pojazdy on rez_pojazd=poj_id   inner join [ModelDanychContainer].[Podmioty] podm on rez.rez_platnikid=podm.id left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id    left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null    left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id   left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id   left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id   left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id   left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id   left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id  where (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and rez_id not in ( select rez_id from nex_wyp__rezerwacje where (rez_start<" + dtRezOd.Text.Replace("-", "") + "0000 and rez_stopOdbior<" +
                dtRezOd.Text.Replace("-", "") +
                "0000) or (rez_start>" + dtRezDo.Text.Replace("-", "") +
                "9999 and rez_stopOdbior>" + dtRezDo.Text.Replace("-", "") +
                "9999)) " + dodatko + "";
            }
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                kwerendaKH = " select case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, kh_nazwa adr_nazwa, * from nex_wyp__rezerwacje left join nex_wyp__sl_rezstatus on rez_status=rezs_id  left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid   where rez_id not in ( select rez_id from nex_wyp__rezerwacje where (rez_start<" + dtRezOd.Text.Replace("-", "") + "0000 and rez_stopOdbior<" +
                dtRezOd.Text.Replace("-", "") +
                "0000) or (rez_start>" + dtRezDo.Text.Replace("-", "") +
                "9999 and rez_stopOdbior>" + dtRezDo.Text.Replace("-", "") +
                "9999)) " + dodatko + "";
            }
            // For one further sqlProgram value, the query is replaced entirely by a lookup in the
            // FIRMA table. It is keyed by the WfMagFirma application setting, which is
            // concatenated into the text.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
            {
                kwerendaKH = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
            }
            SqlDataAdapter adapterKH = new SqlDataAdapter(kwerendaKH, polaczenie);
            // Both contractor parameters are always bound. @nazwaKH is built the same way as the
            // vehicle pattern, with spaces turned into % and the whole value wrapped in %.
            adapterKH.SelectCommand.Parameters.AddWithValue("@symbolKH", textSymbolKH.Text.Trim().Replace("S#: ", ""));
            adapterKH.SelectCommand.Parameters.AddWithValue("@nazwaKH", "%" + textSymbolKH.Text.Trim().Replace(" ", "%") + "%");
            System.Data.DataTable tableKH = new System.Data.DataTable();
            adapterKH.Fill(tableKH);
            polaczenie.Close();

            // Each vehicle row is compared with every loaded reservation. Nested empty catches
            // skip any row, reservation or column that throws, such as a value that does not
            // convert.
            foreach (DataGridViewRow row in dgvZlecenia.Rows)
            {
                try
                {
                    foreach (DataRow rowKH in tableKH.Rows)
                    {
                        try
                        {
                            // A reservation belongs to a row when its rez_pojazd, as text, equals
                            // the poj_id stored in the row's hidden id column.
                            if (rowKH["rez_pojazd"].ToString() == row.Cells["Pojazdy"].Value.ToString())
                            {
                                try
                                {
                                    // These hold the span state for one matched reservation. The
                                    // anchor is the first column it covers, and index counts the
                                    // columns it has covered so far.
                                    int index = 0;
                                    string id = "";
                                    int rowIndex = 0;
                                    int columnIndex = 0;

                                    foreach (System.Windows.Forms.DataGridViewColumn kol in dgvZlecenia.Columns)
                                    {
                                        if (kol.Name != "Pojazdy")
                                        {
                                            try
                                            {
                                                // A slot column belongs to the reservation when its
                                                // numeric name is at least rez_start and below
                                                // rez_stopOdbior. For example, a reservation from
                                                // 0800 to 1100 on one day covers the 08, 09 and 10
                                                // columns, while 11 is left out by the strict
                                                // less-than.
                                                if (Convert.ToDecimal(kol.Name) >= Convert.ToDecimal(rowKH["rez_start"].ToString()) && Convert.ToDecimal(kol.Name) < Convert.ToDecimal(rowKH["rez_stopOdbior"].ToString()))
                                                {
                                                    // Every covered cell gets the full two-line text:
                                                    // the number in brackets, the (G) or (D) marker and
                                                    // the contractor name, then the collecting person
                                                    // and phone.
                                                    dgvZlecenia.Rows[row.Index].Cells[kol.Index].Value = "(" + rowKH["rezIdnO"].ToString() + ") " + rowKH["rezRodzaj"].ToString() + " " + rowKH["adr_nazwa"].ToString() + "\r\n" + rowKH["rez_odebral"].ToString() + ", tel.: " + rowKH["rez_tel"].ToString();
                                                    // The first covered column becomes the span anchor
                                                    // and takes the status colour from rezs_kR, rezs_kG
                                                    // and rezs_kB. A component outside 0 to 255 makes
                                                    // Color.FromArgb throw, and the catch then skips
                                                    // that column.
                                                    if (id != rowKH["rez_id"].ToString())
                                                    {
                                                        columnIndex = kol.Index;
                                                        rowIndex = row.Index;
                                                        id = rowKH["rez_id"].ToString();
                                                        index = 1;
                                                        dgvZlecenia.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.FromArgb(Convert.ToInt16(rowKH["rezs_kR"].ToString()), Convert.ToInt16(rowKH["rezs_kG"].ToString()), Convert.ToInt16(rowKH["rezs_kB"].ToString()));
                                                    }
                                                    else
                                                    {
                                                        // Each further covered column extends the count, and
                                                        // the next line widens the anchor's span to match.
                                                        // Three covered slots give ColumnSpan 3 on the first
                                                        // of them.
                                                        index = index + 1;
                                                    }

                                                    if (index >= 1)
                                                    {
                                                        ((SpannedDataGridView.DataGridViewTextBoxCellEx)dgvZlecenia[columnIndex, rowIndex]).ColumnSpan = index;
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch
                {
                }

                // The selection and scroll position saved before the rebuild are reapplied. If the
                // saved indices no longer exist in the new layout, the exception is ignored and
                // the default position stays.
                if (kolumna > -1)
                {
                    try
                    {
                        dgvZlecenia.CurrentCell = dgvZlecenia.Rows[wiersz].Cells[kolumna];
                        dgvZlecenia.FirstDisplayedScrollingRowIndex = pRowIndex;
                        dgvZlecenia.FirstDisplayedScrollingColumnIndex = pColumnIndex;
                    }
                    catch
                    {

                    }
                }
            }

            foreach (DataGridViewColumn kol in dgvZlecenia.Columns)
            {
                if (kol.Name == "id" || kol.Name == "kh_id" || kol.Name == "nr" || kol.Name == "ROZ" || kol.Name=="Rok")
                {
                    kol.Visible = false;
                }
                if (kol.Name == "Netto" || kol.Name == "Brutto")
                {
                    kol.DefaultCellStyle.Format = "n2";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (kol.Name == "Stan")
                {
                    kol.DefaultCellStyle.Format = "n3";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            String[] ssss2 = "".Split(';');
            foreach (DataGridViewColumn kol in dgvZlecenia.Columns)
            {
                try
                {
                    kol.Width = Convert.ToInt16(ssss2[kol.Index]);
                }
                catch
                {

                    break;
                }
            }

            // The lower panel height is applied once more after the rebuild, using the same check
            // as at the start.
            if (Properties.Settings.Default.oknoWypozyczalniaDolnaWysokosc != tableLayoutPanel1.RowStyles[2].Height) { tableLayoutPanel1.RowStyles[2].Height = Properties.Settings.Default.oknoWypozyczalniaDolnaWysokosc; }
        }
    }
}
