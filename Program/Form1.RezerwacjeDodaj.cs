/*
 * Holds main-form event handlers for testing the SQL connection, opening data dialogs, creating a
 * reservation and showing the selected reservation's details. cmdNew1_Click uses the
 * tabelaRezerwacjeTypLista setting and calendarView1's visibility to choose between list, calendar
 * and day-table modes. From the current selection it derives a vehicle id and start/end times,
 * prefills a Rezerwacja dialog, and reloads the reservation table through tabela_rezerwacje(false)
 * when that dialog returns OK. wybraneID turns the current selection into a reservation id string,
 * "0" when nothing usable is selected. szczegolyRezerwacja uses that id to query one reservation,
 * fill the detail labels and then reload the related grids. The handlers share only the form's
 * controls and the application settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.ServiceModel;
using DevComponents.Schedule.Model;
using Pechkin;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens a throwaway connection built from ZrobTestConnString only to prove the server is
        /// reachable, then closes it and refreshes the cooperation combo handler.
        /// </summary>
        private void btTest_Click(object sender, EventArgs e)
        {
            SqlConnection polaczenieTest = new SqlConnection();

            try
            {
                polaczenieTest.ConnectionString = ZrobTestConnString(); /*C1 Setowanie ustawień połączania do bazy*/
                polaczenieTest.Open(); /*C2 Otwarcie połączenia*/
                MessageBox.Show("Połączenie do serwera SQL zakończone sukcesem!", "Połączono");
                polaczenieTest.Close(); /*C3 Zamknięcie połączenia*/

                // Runs only after a successful open and close. It passes null sender and args, so
                // that handler must not depend on them.
                cbWspolpraca_SelectedIndexChanged(null, null);

            }
            catch (SqlException sqlex)
            {
                // Only SqlException is caught here. A connection string the setter rejects raises
                // ArgumentException instead, and that exception leaves this handler unhandled.
                MessageBox.Show("Błąd połączenia ..." + sqlex.Message, "Błąd w ustawieniach");
            }

        }

        private void liWyszukajSerwer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog receives the form's own server, login, password, database and
            // Windows-login controls rather than copies of their values, so anything it sets on
            // them appears on this form.
            wyszukiwarkaSerwer wyszruk = new wyszukiwarkaSerwer();
            wyszruk.boxserwer = textserver;
            wyszruk.boxlogin = textuser;
            wyszruk.boxhaslo = textpass;
            wyszruk.boxbaza = textbaza;
            wyszruk.logowanie = chkwindows;
            wyszruk.ShowDialog();
        }

        /// <summary>
        /// Extracts the owner id from the text of calendarView1.SelectedOwner. The parameter's
        /// incoming value is ignored and only the return value matters.
        /// </summary>
        private string idSanowiskoKalendarz(string idStanowiskaKal)
        {
            // "-99" is the "no owner" sentinel. Callers treat any negative result as nothing
            // selected.
            string idSanowiska = "-99";
            try
            {
                // If no owner is selected, ToString on null throws and the catch returns "-99".
                string stanowiskoKompletne = calendarView1.SelectedOwner.ToString();
                // Each piece overwrites the previous one, so only the text after the last '['
                // survives. Example: "Van 3 [42]" splits into "Van 3 " and "42]", giving "42".
                // Text with no '[' is returned whole, minus any ']'.
                foreach (string stanowiskoKompletneRozbite in stanowiskoKompletne.Split('['))
                {
                    idSanowiska = stanowiskoKompletneRozbite.Replace("[", "").Replace("]", "");
                }
            }
            catch
            {
                idSanowiska = "-99";
            }

            // The assignment to the parameter is not visible to the caller, because the string is
            // passed by value. Only the returned string carries the id.
            return idStanowiskaKal = idSanowiska;
        }

        /// <summary>
        /// Validates the selection for the active view mode and derives a vehicle id and default
        /// times. It prefills Rezerwacja with them, shows it modally and refreshes the reservation
        /// table on OK.
        /// </summary>
        private void cmdNew1_Click(object sender, EventArgs e) //Nowa rezerwacja
        {
            // Starts before any validation, so the timer runs even when the handler returns early
            // below.
            timer1.Start();
            // "-99" means no vehicle chosen. Only the reservation-list branch checks for it before
            // opening the dialog.
            string idPojazdu = "-99";
            // Any setting containing "Lista" is one of the list modes. Every other value means the
            // calendar or the day table.
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
            {
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
                {
                    try
                    {
                        // Rows with a negative poj_id are skipped without a message. A null
                        // CurrentRow or a missing or non-numeric cell throws and is reported by
                        // the catch.
                        if (Convert.ToInt64(dgvZleceniaLista.CurrentRow.Cells["poj_id"].Value.ToString()) < 0) { return; }
                        idPojazdu = dgvZleceniaLista.CurrentRow.Cells["poj_id"].Value.ToString();
                    }
                    catch
                    {
                        // The noun in the message comes from programWybranyPrzeznaczenie, with
                        // each of the two known plural values replaced by its singular genitive
                        // form.
                        MessageBox.Show("Nie wybrano " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + " do rezerwacji. Dodaj kartotekę " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + ".");
                        return;
                    }
                }

                // In reservation-list mode no vehicle row is in focus, so the user picks one in
                // the pojazdy dialog.
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                {
                    /*wybór pojazdu*/
                    pojazdy patlista = new pojazdy();
                    patlista.Text = "Wybierz " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazd").Replace("Urządzenia", "urządzenie") + " do rezerwacji.";
                    patlista.Size = Properties.Settings.Default.OknoPojazdy;
                    patlista.wybraneDoRezerwacji = "0";
                    patlista.ShowDialog();
                    // Only an OK result reads the dialog grid. Cancel leaves idPojazdu at "-99",
                    // which stops the handler at the check below.
                    if (patlista.DialogResult == DialogResult.OK)
                    {
                        idPojazdu = patlista.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
                    }
                    if (idPojazdu == "-99")
                    {
                        MessageBox.Show("Brak wyboru " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + ".\r\n Muszę opuścić rezerwację.", "Brak wyboru", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }
            else
            {
                // In calendar mode the selected owner id must parse as a non-negative Int32. A
                // "-99" result returns silently, while non-numeric owner text throws and shows the
                // message.
                if (calendarView1.Visible)
                {
                    try
                    { if (Convert.ToInt32(idSanowiskoKalendarz("")) < 0) { return; } }
                    catch { MessageBox.Show("Nie wybrano " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + " do rezerwacji. Dodaj kartotekę " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + "."); return; }

                    try
                    {
                        // Both reads serve only as a presence check. Reading .Value of an empty
                        // selection throws, which sends control to the catch; the strings
                        // themselves are discarded.
                        calendarView1.DateSelectionStart.Value.ToString();
                        calendarView1.DateSelectionEnd.Value.ToString();
                    }
                    catch
                    {
                        MessageBox.Show("Jeżeli dodajesz rezerwację - zaznacz okres wynajmu.\r\nJeżeli poprawiasz - zaznacz rezerwację.", "Brak zaznaczenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                }
                else
                {
                    // In table mode a null CurrentRow throws, which is reported as no vehicle
                    // chosen.
                    try
                    { if (dgvZlecenia.CurrentRow.Index < 0) { return; } }
                    catch { MessageBox.Show("Nie wybrano " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + " do rezerwacji. Dodaj kartotekę " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + "."); return; }
                }
            }


            Rezerwacja rez_dodaj = new Rezerwacja();
            // The dialog size is restored from the saved window size setting.
            rez_dodaj.Size = Properties.Settings.Default.OknoRezerwacje;

            if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista")) /*Ustawienia jeżeli rezerwacja jest tworzona z trybu Lista pojazdów lub rezerwacji*/
            {
                try
                {
                    // In list modes the start date comes from the main form's dtRezOd picker, not
                    // from any row.
                    rez_dodaj.dtRezOd.Value = dtRezOd.Value;

                    // This catch only fires if the rez_pojID setter itself throws. It then uses
                    // "0".
                    try
                    { rez_dodaj.rez_pojID = idPojazdu; }
                    catch
                    { rez_dodaj.rez_pojID = "0"; }

                    try
                    {
                        if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
                        {
                            // For the device or vehicle list, start and end both take the hour
                            // from dtWypGodzOd, so the default booking is exactly one day long.
                            rez_dodaj.dtKalOdG.Text = dtWypGodzOd.Text;
                            rez_dodaj.dtKalDoG.Text = dtWypGodzOd.Text;
                        }
                        else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                        {
                            // The opening hour is zero-padded by prefixing "0" and keeping the
                            // last five characters. Example: 8 gives "08.00" and stays "08.00"; 14
                            // gives "014.00" and becomes "14.00".
                            string a = "0" + Properties.Settings.Default.oknoWypozyczalniaCzynneOd.ToString() + ".00";
                            rez_dodaj.dtKalOdG.Text = a.Substring(a.Length - 5);
                            rez_dodaj.dtKalDoG.Text = a.Substring(a.Length - 5);
                        }

                        // The end date is start plus one day. The pickup date and hour (Odbior)
                        // mirror the end so they start out identical.
                        rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;
                    }
                    catch
                    {
                        // If any of the steps above throws, both hours fall back to "08.00" with
                        // the same one-day span. An exception in this catch goes to the outer
                        // catch, which reports that no vehicle was chosen.
                        rez_dodaj.dtKalOdG.Text = "08.00";
                        rez_dodaj.dtKalDoG.Text = "08.00";
                        rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;
                    }
                }
                catch { MessageBox.Show("Nie wybrano " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + " do rezerwacji. Dodaj kartotekę " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdu").Replace("Urządzenia", "urządzenia") + "."); return; }

            }
            else
            {
                if (calendarView1.Visible) //Jeżeli kalendarz jest widoczny to nie przypisuj uwag o terminach zajętych oraz domyślnie ustawiaj czas do i od. 
                {
                    // In calendar mode the vehicle id is the owner id parsed from the calendar's
                    // selected owner text.
                    try
                    { rez_dodaj.rez_pojID = idSanowiskoKalendarz(""); }
                    catch
                    { rez_dodaj.rez_pojID = "-99"; }

                    try
                    {
                        rez_dodaj.dtRezOd.Value = calendarView1.DateSelectionStart.Value;
                        // A selection exactly one hour long counts as a click on one slot and
                        // becomes a one-day booking starting at that hour. Example: 10:00–11:00
                        // gives "10.00"/"10.00" with the end on the next day. A longer selection
                        // copies its own end, so 10:00 Monday to 15:00 Wednesday gives
                        // "10.00"/"15.00" ending Wednesday.
                        if (calendarView1.DateSelectionStart.Value.AddHours(1) == calendarView1.DateSelectionEnd.Value)
                        {
                            // "HH" is the 24-hour hour. The selection's minutes are dropped and
                            // always written as ".00".
                            rez_dodaj.dtKalOdG.Text = calendarView1.DateSelectionStart.Value.ToString("HH") + ".00";
                            rez_dodaj.dtKalDoG.Text = calendarView1.DateSelectionStart.Value.ToString("HH") + ".00";
                            rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        }
                        else
                        {
                            rez_dodaj.dtKalOdG.Text = calendarView1.DateSelectionStart.Value.ToString("HH") + ".00";
                            rez_dodaj.dtKalDoG.Text = calendarView1.DateSelectionEnd.Value.ToString("HH") + ".00";
                            rez_dodaj.dtRezDo.Value = calendarView1.DateSelectionEnd.Value;
                        }
                        // The pickup date and hour again mirror the end, whichever branch ran.
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;
                    }
                    catch
                    {
                        rez_dodaj.dtKalOdG.Text = "08.00";
                        rez_dodaj.dtKalDoG.Text = "08.00";
                        rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;

                    }

                }
                else //Jeżeli kalendarz nie jest widoczny to przypisuj automatycznie uwagi o terminach zajętych oraz domyślnie ustawiaj czas do i od. 
                {
                    try
                    {
                        // In the day table, a cell with text already holds a reservation, so
                        // booking there is refused. A null cell throws, and the empty catch lets
                        // the handler continue.
                        if (dgvZlecenia.CurrentCell.Value.ToString() != "")
                        {
                            MessageBox.Show("Termin zajęty\r\nProsze zaznaczyć wolny termin");
                            return;
                        }
                    }
                    catch { }
                    // The start date is parsed from the column header: dashes, dots and spaces are
                    // removed, characters from index 8 onward are cut, and the rest is parsed as
                    // yyyyMMdd. This line has no try, so a header that does not yield eight date
                    // digits throws out of the handler.
                    rez_dodaj.dtRezOd.Value = DateTime.ParseExact(dgvZlecenia.Columns[dgvZlecenia.CurrentCell.ColumnIndex].HeaderText.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                    // The vehicle id comes from the row's "pojazdy" cell. "0" is used if that cell
                    // is missing or null.
                    try
                    { rez_dodaj.rez_pojID = dgvZlecenia.CurrentRow.Cells["pojazdy"].Value.ToString(); }
                    catch
                    { rez_dodaj.rez_pojID = "0"; }


                    /*Sprawdzenie czy do terminu da się wypełnić ustawienia godzinowe*/
                    try
                    {
                        // The hour is taken from the same header with dashes and spaces removed
                        // but dots kept. The first eight date characters are dropped, then four
                        // characters are removed starting at index 5. The remainder after the date
                        // must be at least nine characters long, otherwise Remove throws and the
                        // catch sets "08.00".
                        rez_dodaj.dtKalOdG.Text = dgvZlecenia.Columns[dgvZlecenia.CurrentCell.ColumnIndex].HeaderText.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8).Remove(5, 4);
                        rez_dodaj.dtKalDoG.Text = dgvZlecenia.Columns[dgvZlecenia.CurrentCell.ColumnIndex].HeaderText.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8).Remove(5, 4);
                        rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;
                    }
                    catch
                    {
                        rez_dodaj.dtKalOdG.Text = "08.00";
                        rez_dodaj.dtKalDoG.Text = "08.00";
                        rez_dodaj.dtRezDo.Value = rez_dodaj.dtRezOd.Value.AddDays(1);
                        rez_dodaj.dtRezOdbior.Value = rez_dodaj.dtRezDo.Value;
                        rez_dodaj.dtKalDoGOdbior.Text = rez_dodaj.dtKalDoG.Text;
                    }
                }
            }

            // Modal. Only an OK result triggers the table reload, so a cancelled dialog leaves the
            // view as it was.
            rez_dodaj.ShowDialog();
            if (rez_dodaj.DialogResult == DialogResult.OK)
            {
                tabela_rezerwacje(false);
            }
        }

        private void ribbonButton12_Click(object sender, EventArgs e)  ///Klienci 
        {
            // Each ribbon action is gated by uprawnieniaOdczt with its own permission code. A
            // false result shows an information box and opens nothing.
            if (uprawnieniaOdczt("91200006") == false) { System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); return; }
            kontrahenci kontrahenci = new kontrahenci();
            // The same contractor dialog serves other roles, and tryb selects the client view.
            kontrahenci.tryb = "klient";
            kontrahenci.ShowDialog();
        }

        private void ribbonButton13_Click(object sender, EventArgs e) /////Towary
        {
            if (uprawnieniaOdczt("91200007") == false) { System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); return; }
            Towary towary = new Towary();
            // The size is restored from settings before tryb picks the goods view.
            towary.Size = Properties.Settings.Default.OknoTowary;
            towary.tryb = "towary";
            towary.ShowDialog();
        }

        private void ribbonButton14_Click(object sender, EventArgs e) //USTAWIENIA
        {
            if (uprawnieniaOdczt("10000100") == false) { System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); return; }
            Ustawienia ustawienia = new Ustawienia();
            // The settings window opens modally at its saved size.
            ustawienia.Size = Properties.Settings.Default.OknoUstawienia;
            ustawienia.ShowDialog();
        }

        private void dgvZlecenia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the day table runs the same action as ribbonButton8, with null
            // sender and args.
            ribbonButton8_Click(null, null);/*Podwojny klik - operacje*/
        }

        private void dgvZlecenia_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Returns the selected reservation's id as a string, or "0" when nothing usable is
        /// selected. The incoming parameter is overwritten immediately and has no effect.
        /// </summary>
        private string wybraneID(string id)
        {
            id = "0";
            if (calendarView1.Visible == true)
            {
                try
                {
                    // First() throws on an empty selection, and the catch turns that into "0".
                    var CVTOSQLrez = calendarView1.SelectedAppointments.First();
                    if (CVTOSQLrez != null)
                    {
                        // In the calendar the reservation id is the appointment's own Id.
                        int CVTOSQL = CVTOSQLrez.Appointment.Id;
                        id = CVTOSQL.ToString();
                    }
                    else
                    {
                        id = "0";
                    }
                }
                catch
                {
                    id = "0";
                }
            }
            else
            {
                try
                {
                    string selected = "";

                    // List modes read the hidden rez_id column. The day table instead reads the
                    // cell text, where the id appears as the first token.
                    if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
                    {
                        selected = dgvZleceniaLista.CurrentRow.Cells["rez_id"].Value.ToString();
                    }
                    else
                    {
                        selected = dgvZlecenia.CurrentCell.Value.ToString();
                    }

                    string[] SQLtoDGV = selected.Split(' ');

                    // Only the first space-separated token is examined: the loop always breaks on
                    // its first pass. Example: cell text "(125) Smith" gives token "(125)", which
                    // becomes "125". A value below 1 gives "0", and a value outside the Int32
                    // range throws and also gives "0".
                    for (int n = 0; n < SQLtoDGV.Length; n = n + 1)
                    {
                        id = SQLtoDGV[n].Replace("(", "").Replace(")", "");
                        if (Convert.ToInt32(id) >= 1)
                        {
                            break;
                        }
                        else
                        {
                            id = "0";
                            break;
                        }
                    }

                }
                catch
                {
                    id = "0";
                }
            }


            // Formatting with "{0}" returns id unchanged as a string.
            return string.Format("{0}", id);
        }

        /// <summary>
        /// Loads one reservation by the id from wybraneID, fills the detail labels, then reloads
        /// the future/finished grid for the active tab and the item grid. The whole body sits in an
        /// empty catch, so any failure leaves the panel partly updated with no message.
        /// </summary>
        void szczegolyRezerwacja()
        {
            // The default filter key is the picker date plus "0000", giving the 12-digit
            // yyyyMMddHHmm form that the query below splits out of rez_start.
            string dataDoFiltra = dtRezOd.Value.ToString("yyyyMMdd") + "0000";
            try
            {
                // wybraneID is called again for the parameter and for the item grid, so the
                // selection is re-read each time.
                if (wybraneID("0") != "0")
                {
                    SqlConnection cnn;
                    cnn = new SqlConnection(polacz);

                    cnn.Open();
                    // The query runs for every tab index except 999.
                    if (tabZlecenia.SelectedIndex != 999)
                    {
                        // rez_start, rez_stop and rez_stopOdbior are stored as yyyyMMddHHmm
                        // numbers. Substrings at positions 1, 5, 7, 9 and 11 rebuild them as
                        // datetimes with style 102. dni is DATEDIFF(DAY), which counts midnights
                        // crossed, so 23:00 to 01:00 the next day gives 1. The inner join to the
                        // address table means a payer without a matching primary address returns
                        // no row.
                        string tabelawyp = @"select
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102) [start]
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) [stop]
,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,4) + substring(convert(varchar(12),rez_stopOdbior),5,2) + substring(convert(varchar(12),rez_stopOdbior),7,2)+' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),102) [odbior]
,DATEDIFF(DAY,
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102)
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) 
) dni
, *,rezs_nazwa, adr_kod+' '+adr_Miejscowosc Miasto,adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join kh__Kontrahent on kh_Id=rez_platnikid inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  left join nex_wyp__sl_rezstatus on rezs_id =rez_status where rez_id=@rezId"; //główna tabela
                        // The queries for other sqlProgram values are checked in order, and a
                        // later match replaces the earlier text. Each keeps the same aliases
                        // (adr_nazwa, adr_nip, Miasto, Ulica and the time columns) so the row
                        // reads below work for every variant.
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO") { tabelawyp = @"select
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102) [start]
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) [stop]
,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,4) + substring(convert(varchar(12),rez_stopOdbior),5,2) + substring(convert(varchar(12),rez_stopOdbior),7,2)+' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),102) [odbior]
,DATEDIFF(DAY,
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102)
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) 
) dni
,*,rezs_nazwa, podm.id kh_id,podm.NazwaSkrocona adr_nazwa,podm.NIP adr_nip, podm.Sygnatura_PelnaSygnatura kh_symbol, KodPocztowy+' '+Miejscowosc Miasto,Ulica +' '+ NrDomu + case when NrLokalu <>'' then '/'+NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id inner join [ModelDanychContainer].[Podmioty] podm on rez_platnikid=podm.id left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id    left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null   left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id   left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id   left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id   left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id   left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id   left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id  left join nex_wyp__sl_rezstatus on rezs_id =rez_status where (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and rez_id=@rezId"; }
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX") { tabelawyp = @"select
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102) [start]
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) [stop]
,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,4) + substring(convert(varchar(12),rez_stopOdbior),5,2) + substring(convert(varchar(12),rez_stopOdbior),7,2)+' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),102) [odbior]
,DATEDIFF(DAY,
convert(datetime, substring(convert(varchar(12),rez_start),1,4) + substring(convert(varchar(12),rez_start),5,2) + substring(convert(varchar(12),rez_start),7,2)+' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),102)
,convert(datetime, substring(convert(varchar(12),rez_stop),1,4) + substring(convert(varchar(12),rez_stop),5,2) + substring(convert(varchar(12),rez_stop),7,2)+' '+substring(convert(varchar(12),rez_stop),9,2)+':'+ substring(convert(varchar(12),rez_stop),11,2),102) 
) dni
,*,rezs_nazwa, kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid  left join nex_wyp__sl_rezstatus on rezs_id =rez_status where rez_id=@rezId"; } /*główna tabela z wybranym operatorem logowania*/
                        // One sqlProgram value swaps in a single NIP lookup keyed by @firma
                        // instead of the reservation.
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG") { tabelawyp = @"SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=@firma"; }

                        SqlDataAdapter da1 = new SqlDataAdapter(tabelawyp, cnn);
                        // The id is passed as a string, and SQL Server converts it when comparing
                        // with rez_id.
                        da1.SelectCommand.Parameters.AddWithValue("@rezId", wybraneID("0"));
                        // @firma comes from the WfMagFirma setting, with an empty string when that
                        // setting is null.
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG") { da1.SelectCommand.Parameters.AddWithValue("@firma", AppSettingManager.GetApplicationSettingActual("WfMagFirma") ?? ""); }
                        DataTable dt1 = new DataTable();

                        // Closing before Fill is harmless: SqlDataAdapter.Fill opens a closed
                        // connection itself and closes it again afterwards.
                        cnn.Close();

                        da1.Fill(dt1);



                        // With no rows the labels keep their previous values, because nothing is
                        // cleared on this path.
                        if (dt1.Rows.Count > 0)
                        {
                            wypSzczWypRezSymbol.Text = dt1.Rows[0]["rez_nrroz"].ToString();
                            wypSzczKhNazwa.Text = dt1.Rows[0]["adr_nazwa"].ToString();
                            // The name, street and city are stacked on separate lines in one
                            // label.
                            wypSzczKhNazwa.Text += ("\r\n" + dt1.Rows[0]["ulica"].ToString());
                            wypSzczKhNazwa.Text += ("\r\n" + dt1.Rows[0]["miasto"].ToString());
                            wypSzczKhNip.Text = dt1.Rows[0]["adr_nip"].ToString();
                            wypSzczKhSymbol.Text = dt1.Rows[0]["kh_symbol"].ToString();
                            wypSzczKhTel1.Text = dt1.Rows[0]["rez_tel"].ToString();
                            wypSzczKhEmail1.Text = dt1.Rows[0]["rez_email"].ToString();
                            wypSzczKhId.Text = dt1.Rows[0]["rez_platnikid"].ToString();
                            wypSzczWypId.Text = dt1.Rows[0]["rez_id"].ToString();
                            wypSzczWypPojId.Text = dt1.Rows[0]["poj_id"].ToString();

                            laWypSzczRezStatus.Text = "Rezerwacja nr: " + dt1.Rows[0]["rez_id"].ToString() + " \r\nStatus: " + dt1.Rows[0]["rezs_nazwa"].ToString() + " \r\nIlość czas: " + dt1.Rows[0]["dni"].ToString();
                            // Takes the first 16 characters of the culture-formatted datetime,
                            // which is date plus hours and minutes for formats such as "dd.MM.yyyy
                            // HH:mm:ss". A NULL time gives an empty string, and Substring then
                            // throws into the outer catch.
                            laWypSzczRezOd.Text = "Od:         " + dt1.Rows[0]["start"].ToString().Substring(0, 16);
                            laWypSzczRezDo.Text = "Do:         " + dt1.Rows[0]["stop"].ToString().Substring(0, 16);
                            laWypSzczRezDoOdbior.Text = "Odbiór: " + dt1.Rows[0]["odbior"].ToString().Substring(0, 16);
                            // From here on the grid filters use the reservation's raw start key
                            // instead of the picker date.
                            dataDoFiltra = dt1.Rows[0]["rez_start"].ToString();
                            // The vehicle's GPS link is kept in the button's Tag for that button
                            // to use.
                            btWypWwwGps.Tag = dt1.Rows[0]["poj_wwwGps"].ToString();

                            // The vehicle label comes from the visible selection, not the query.
                            // Each source is wrapped so that a missing column or selection only
                            // leaves the label unchanged.
                            if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
                            {
                                try { laWypSzczRezPojazd.Text = dgvZleceniaLista.CurrentRow.Cells["Marka"].Value.ToString() + " " + dgvZleceniaLista.CurrentRow.Cells["Model"].Value.ToString() + "\r\n" + dgvZleceniaLista.CurrentRow.Cells["Nr rej."].Value.ToString(); }
                                catch { }
                            }
                            else
                            {
                                // Any view setting other than "Tabela" means the calendar is
                                // shown, so the owner text is used. The table view uses the row
                                // header instead.
                                if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok != "Tabela")
                                {
                                    try { laWypSzczRezPojazd.Text = calendarView1.SelectedOwner.ToString().TrimStart(); }
                                    catch { }
                                }
                                else
                                {
                                    try { laWypSzczRezPojazd.Text = dgvZlecenia.CurrentRow.HeaderCell.Value.ToString(); }
                                    catch { }
                                }
                            }

                        }
                    }

                }
                else //Gdy nie wybrano pojedynczej wizyzyty
                {
                    // When nothing is selected the panel is blanked to its captions.
                    wypSzczWypRezSymbol.Text = "";
                    wypSzczKhNazwa.Text = "";
                    wypSzczKhNazwa.Text += "";
                    wypSzczKhNazwa.Text += "";
                    wypSzczKhNip.Text = "";
                    wypSzczKhSymbol.Text = "";
                    wypSzczKhTel1.Text = "";
                    wypSzczKhEmail1.Text = "";
                    wypSzczKhId.Text = "";
                    wypSzczWypId.Text = "";
                    wypSzczWypPojId.Text = "";
                    laWypSzczRezStatus.Text = "Rezerwacja";
                    laWypSzczRezOd.Text = "Od: ";
                    laWypSzczRezDo.Text = "Do: ";
                    laWypSzczRezDoOdbior.Text = "Odbiór: ";
                    btWypWwwGps.Tag = "";
                    // The label shows the singular noun for the configured item type.
                    try { laWypSzczRezPojazd.Text = Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Urządzenia", "Urządzenie").Replace("Samochody", "Pojazd"); }
                    catch { }
                }

                // Tab 2 loads reservations after the filter key in ascending order, and tab 3
                // loads those before it with " desc". These run even when nothing is selected,
                // using the picker-date key.
                if (tabZlecenia.SelectedIndex == 2) { rezerwacjePrzyszleZakonczone(">", dgvZleceniaPrzyszle, "", dataDoFiltra); } /*Tabela rezerwacje przyyszłe*/
                if (tabZlecenia.SelectedIndex == 3) { rezerwacjePrzyszleZakonczone("<", dgvZleceniaZakonczone, " desc", dataDoFiltra); } /*Tabela rezerwacje zakończone*/
                // The item grid reloads for every tab except index 99. With no selection it gets
                // id "0".
                if (tabZlecenia.SelectedIndex != 99) { rezerwacjePozycje(wybraneID("0"), dgvWypPozycje); } //tabela towary
            }
            catch
            {

            }
        }
    }
}
