/*
 * Event handlers for a service scheduling form that show booked visits either as a grid
 * (dgvKalenSerwis) or in a DevComponents calendar (calendarView1), and let the user delete, print,
 * create, edit, move and search visits stored in the SQL Server table nex_wyp_SerKalendarz. Every
 * handler that acts on "the selected visit" reads it from the grid when the grid is visible and
 * otherwise from the calendar's first selected appointment. The shared flag wczytuje marks a load
 * in progress; handlers check it before reloading (btOdswiez_Click or tabela_rezerwacjeCalendarz),
 * and the search sets it so that rebinding its result list does not move the date range. The
 * chosen view is saved in user settings each time it changes, and the date pickers dtKalOd and
 * dtKalDo set the period that gets reloaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Data.SqlClient;
using DevComponents.Schedule.Model;
using MySql.Data.MySqlClient;

namespace Program
{
    public partial class KalendarzSerwis : Form
    {
        /// <summary>
        /// Deletes one visit after a permission check and a Yes/No confirmation whose default
        /// button is No, so pressing Enter cancels.
        /// </summary>
        private void tBtUsun_Click(object sender, EventArgs e)
        {
            // Any user whose permissions fail this code check gets only a three-second warning
            // tooltip, and nothing is deleted.
            if (!uprawnieniaOdczt("91299103"))
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Brak uprawnień do usuwania wizyty.", cbSzukaj, 50, 50, 3000);
                return;
            }

            // "0" stays the id when nothing is selected; the dialog then keeps its No default and
            // the delete is skipped.
            string zleceId = "0";
            DialogResult dialog = DialogResult.No;
            if (dgvKalenSerwis.Visible)
            {
                dialog = MessageBox.Show("Usunąć wizytę: " + wybraneID("0") + "?", "Usuń wizytę", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);
                zleceId = wybraneID("0");
            }
            else
            {
                try
                {
                    // First() throws when the calendar has no selection; the empty catch then
                    // leaves dialog at No, so nothing is asked or deleted.
                    DevComponents.DotNetBar.Schedule.AppointmentView getView = (DevComponents.DotNetBar.Schedule.AppointmentView)calendarView1.SelectedAppointments.First();
                    if (calendarView1.SelectedAppointments != null)
                    {
                        DevComponents.Schedule.Model.Appointment ap = getView.Appointment;
                        dialog = MessageBox.Show("Usunąć wizytę: " + ap.Id.ToString() + "?", "Usuń wizytę", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        zleceId = ap.Id.ToString();
                    }
                }
                catch
                {
                }
             
            }
            // The delete is keyed on zlk_id only, so the row goes away regardless of its station
            // or date; database errors are swallowed and the refresh still runs.
            if (dialog == DialogResult.Yes)
            {
                SqlConnection cnn = new SqlConnection(polacz);
                cnn.Open();
                try
                {
                    var polecenie = new SqlCommand("delete from [nex_wyp_SerKalendarz] where zlk_id=@id", cnn);
                    polecenie.Parameters.AddWithValue("@id", zleceId);
                    polecenie.ExecuteNonQuery();
                }
                catch
                {

                }
                cnn.Close();
                if (!wczytuje)
                {
                    btOdswiez_Click(null, null);
                }
            }
            else
            {

            }
            

        }
        /// <summary>
        /// Switches to the table view, saves "Tabela" as the preferred view and reloads the data.
        /// Unlike the calendar view buttons, this reload does not check wczytuje.
        /// </summary>
        private void tBtGrid_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzWidok = "Tabela";
            Properties.Settings.Default.Save();

            calendarView1.Visible = false;
            dgvKalenSerwis.Visible = true;
            btOdswiez_Click(null, null);
        }
        /// <summary>
        /// Switches the calendar to the timeline view, saves it as the preferred view and reloads
        /// the calendar for the current date range.
        /// </summary>
        private void tBtCalTimeLine_Click(object sender, EventArgs e)
        {
            // The layout is set before the view is selected: a 200-pixel horizontal tab for each
            // owner and rows stretched to fill the height.
            calendarView1.TimeLineMultiUserTabWidth = 200;
            calendarView1.TimeLineMultiUserTabOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            calendarView1.TimeLineStretchRowHeight = true;

            Properties.Settings.Default.oknoTerminarzWidok = "Linia czasu";
            Properties.Settings.Default.Save();
            dgvKalenSerwis.Visible = false;
            calendarView1.Visible = true;
            calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.TimeLine;
            // During a load the reload is skipped because the loader fills the calendar itself;
            // the dashes in the picker text are removed before the dates are passed on.
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
            }
        }
        /// <summary>
        /// Day view; the same pattern as the timeline handler: save the view name, hide the grid,
        /// select the view and reload unless a load is running.
        /// </summary>
        private void tBtCalDzien_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzWidok = "Dzień";
            Properties.Settings.Default.Save();
            dgvKalenSerwis.Visible = false;
            calendarView1.Visible = true;
            calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Day;
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
            }
        }
        /// <summary>
        /// Week view, handled in the same way as the day view.
        /// </summary>
        private void tBtCalTydzien_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzWidok = "Tydzień";
            Properties.Settings.Default.Save();
            dgvKalenSerwis.Visible = false;
            calendarView1.Visible = true;
            calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Week;
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
            }
        }
        /// <summary>
        /// Month view, handled in the same way as the day view.
        /// </summary>
        private void tBtCalMiesiac_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzWidok = "Miesiąc";
            Properties.Settings.Default.Save();
            dgvKalenSerwis.Visible = false;
            calendarView1.Visible = true;
            calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Month;
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
            }
        }
        /// <summary>
        /// Year view, handled in the same way as the day view.
        /// </summary>
        private void tBtCalRok_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzWidok = "Rok";
            Properties.Settings.Default.Save();
            dgvKalenSerwis.Visible = false;
            calendarView1.Visible = true;
            calendarView1.SelectedView = DevComponents.DotNetBar.Schedule.eCalendarView.Year;
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
            }
        }
        /// <summary>
        /// Keeps the end date locked to the start date plus the number of days chosen in nrDniPlus,
        /// then reloads both the calendar and the table.
        /// </summary>
        private void dtKalDo_ValueChanged(object sender, EventArgs e)
        {
            // The month calendar is marked from the picker values as they are on entry, before
            // dtKalDo is recalculated on the next line.
            monthCalendar1.SelectionStart = dtKalOd.Value;
            monthCalendar1.SelectionEnd = dtKalDo.Value;
            // The end date always comes from nrDniPlus, so a manual change is overwritten; for
            // example, 7 days counted from day D gives D+6, and 1 day gives D itself.
            dtKalDo.Value = dtKalOd.Value.AddDays(Convert.ToDouble(nrDniPlus.Value - 1M));
            if (!wczytuje)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), true);
                tabela_rezerwacje();
            }
        }

        /// <summary>
        /// A double-click on an empty slot opens the add form prefilled with the selected time
        /// range and station, plus customer data from a web booking when one is pending.
        /// </summary>
        private void calendarView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string stanowisko = "0";
            try
            {
                // The station id is taken as the text after the last "[" in the owner's name, with
                // "]" removed; for example "Lift 2 [5]" splits into "Lift 2 " and "5]", which
                // gives "5". If there is no owner or an error occurs, "0" is used.
                string[] owner = calendarView1.SelectedOwner.ToString().Split('[');
                foreach (string q in owner)
                {
                    stanowisko = q.Replace("[", "").Replace("]", "");
                }
            }
            catch
            {
                stanowisko = "0";
            }
            // An owner whose id is -99 is not a bookable station, so the double-click is ignored.
            if (stanowisko == "-99")
            {
                return;
            }

            KalendarzSerwisAdd okno = new KalendarzSerwisAdd();
            try
            {
                // When there is no time selection, .Value throws and the form is never shown.
                okno.dtKalOd.Value = calendarView1.DateSelectionStart.Value;
                okno.dtKalDo.Value = calendarView1.DateSelectionEnd.Value;
            }
            catch
            {
                return;
            }


            try
            {
                okno.rez_stanowiskoId = stanowisko;
                okno.cbStanowiska.SelectedValue = okno.rez_stanowiskoId;
                // The start and end times are passed as "HH.mm" text; for example 09:30 becomes
                // "09.30".
                okno.dtKalOdG.Text = calendarView1.DateSelectionStart.Value.ToString("HH") + "." + calendarView1.DateSelectionStart.Value.ToString("mm");
                okno.dtKalDoG.Text = calendarView1.DateSelectionEnd.Value.ToString("HH") + "." + calendarView1.DateSelectionEnd.Value.ToString("mm");
            }
            catch
            {
                okno.rez_stanowiskoId = "0";
            }

            // buWizytaDodaj being enabled is used as the sign that a web visit is loaded; its
            // customer, vehicle, fault description, phone and e-mail are copied into the new
            // visit.
            if (buWizytaDodaj.Enabled)
            {
                if (textIdKh.Text != "")
                {
                    okno.textKhId.Text = textIdKh.Text;
                    okno.lbSymbol.Text = laZnalezionoKhDaneSymbol.Text;
                    okno.lbNazwa.Text = laZnalezionoKhDaneNazwa.Text;
                }
                if (textIdPoj.Text != "")
                {
                    okno.textPojID.Text = textIdPoj.Text;
                    okno.textPojNrRej.Text = laZnalezionoPojNrrej.Text;
                    okno.textPojMarka.Text = laZnalezionoPojMarka.Text;
                    okno.textPojModel.Text = laZnalezionoPojModel.Text;
                }
                okno.rZgloszenieKlienta.Text = textUsterka.Text;
                okno.textZlTelefon.Text = textTel.Text;
                okno.textEmail.Text = textEmail.Text;
            }
            // The form is given kolozWizyt before it is opened.
            okno.kolozWizyt = kolozWizyt;
            okno.ShowDialog();
            if (okno.DialogResult == DialogResult.OK)
            {
                if (!wczytuje)
                {
                    btOdswiez_Click(null, null);
                }
                // After a web visit has been booked, the user can mark it as read in the MySQL
                // database that holds web bookings.
                if (buWizytaDodaj.Enabled)
                {
                    if (MessageBox.Show("Dodano wizytę z www czy zmienić status na Odczytane", "Zmiana stausu wizyty www", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // czyJestInternet is checked before opening the MySQL connection; with no
                        // connection the user only sees a message.
                        if (!czyJestInternet())
                        {
                            MessageBox.Show("Brak dostępu do internetu");
                            
                        }
                        else
                        {
                            // The button is disabled before the update, so this web visit is no
                            // longer treated as pending even if the update below fails.
                            buWizytaDodaj.Enabled = false;
                            string connectString = "server=db.example;database=serwis_zlecenia;uid=" + "serwis_user" + ";password=" + "<password>; connectiontimeout = 5";
                            MySqlConnection mySQLConnection = new MySqlConnection(connectString);
                            mySQLConnection.Open();
                            try
                            {
                                var polecenie = new MySqlCommand("", mySQLConnection);
                                // Sets wi_wstatus to 1 for the web visit whose id is in
                                // textWizytaId; any error is shown to the user and the connection
                                // is closed in finally.
                                polecenie = new MySqlCommand("update zl_wizyty set wi_wstatus=1 where wi_wId=@id", mySQLConnection);
                                polecenie.Parameters.AddWithValue("@id", textWizytaId.Text);
                                polecenie.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                mySQLConnection.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double-click on an existing appointment opens the same form in edit mode (dodawanie =
        /// false) for that visit's id.
        /// </summary>
        private void calendarView1_ItemDoubleClick(object sender, MouseEventArgs e)
        {
            KalendarzSerwisAdd okno = new KalendarzSerwisAdd();
            okno.dodawanie = false;
            DevComponents.DotNetBar.Schedule.AppointmentView itemSchedul = sender as DevComponents.DotNetBar.Schedule.AppointmentView;
            if (itemSchedul != null)
            {
                DevComponents.Schedule.Model.Appointment ap = itemSchedul.Appointment;
                okno.rez_nr = ap.Id.ToString();
                // Only positive ids open the editor; the form loads the visit itself from rez_nr.
                if (Convert.ToInt32(okno.rez_nr) > 0)
                {
                    okno.kolozWizyt = kolozWizyt;
                    okno.ShowDialog();
                    if (okno.DialogResult == DialogResult.OK)
                    {
                        if (!wczytuje)
                        {
                            btOdswiez_Click(null, null);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Picking dates on the month calendar is passed on to the handler for a changed date.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            monthCalendar1_DateChanged(null, null);
        }

        /// <summary>
        /// Runs after an appointment has been dragged or resized in the calendar; the user confirms
        /// the new time, and it is saved or reverted.
        /// </summary>
        private void calendarView1_AppointmentViewChanged(object sender, DevComponents.DotNetBar.Schedule.AppointmentViewChangedEventArgs e)
        {
            // The first selected appointment is taken as the one that was moved.
            DevComponents.DotNetBar.Schedule.AppointmentView itemSchedul = (DevComponents.DotNetBar.Schedule.AppointmentView)calendarView1.SelectedAppointments.First();
            if (itemSchedul != null)
            {
                DevComponents.Schedule.Model.Appointment ap = itemSchedul.Appointment;
                

                if (MessageBox.Show("Zmieniłeś termin wizyty nr: " + ap.Id.ToString() + "\r\n\r\nZapisać zmiany?", "Zmiana terminu wizyty", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // When the setting that checks availability is on, a move that overlaps
                    // another visit on the same station is refused and the calendar is reloaded to
                    // show the stored time again.
                    if (Properties.Settings.Default.oknoTerminarzSprawdzajZajetosc)
                    {
                        if (!sprawdzTermin(ap.Id.ToString(), ap.StartTime.ToString("yyyyMMddHHmm"),ap.EndTime.ToString("yyyyMMddHHmm")))
                        {
                            btOdswiez_Click(null, null);
                            return;
                        }
                    }



                    try
                    {
                        // This update uses connectString from the settings, while the other
                        // queries here use polacz.
                        SqlConnection cnn = new SqlConnection(Properties.Settings.Default.connectString);
                        SqlCommand polecenieSQL = new SqlCommand("update [nex_wyp_SerKalendarz] set [zlk_start]=@start, [zlk_stop]=@stop where zlk_id=@id", cnn);
                        // Start and stop are stored as fixed-width yyyyMMddHHmm text; for example
                        // 9:05 on a given day ends in "0905".
                        polecenieSQL.Parameters.AddWithValue("@start", ap.StartTime.ToString("yyyyMMddHHmm"));
                        polecenieSQL.Parameters.AddWithValue("@stop", ap.EndTime.ToString("yyyyMMddHHmm"));
                        polecenieSQL.Parameters.AddWithValue("@id", ap.Id.ToString());
                        try
                        {
                            cnn.Open();
                        }
                        catch
                        {

                        }

                        // Errors from Open are swallowed here, so a connection failure surfaces
                        // only when this line throws, which the outer catch reports.
                        polecenieSQL.ExecuteNonQuery();
                        try
                        {
                            cnn.Close();
                        }
                        catch
                        {

                        }

                    }
                    catch
                    {
                        MessageBox.Show("Błąd zmiany terminu wizyty.");
                    }

                }
                    // The reload runs whether or not the user confirmed, so answering No puts the
                    // appointment back at its stored time.
                    btOdswiez_Click(null,null);
            }
            
            
        }

        /// <summary>
        /// Returns false, after telling the user which visit is in the way, when another visit on
        /// the selected station overlaps the requested period; otherwise it returns true.
        /// </summary>
        private bool sprawdzTermin(string idWizyty,string dataStart,string dataStop)
        {
            try
            {
                // The station is read from the calendar's selected owner using the same text after
                // the last "[" as on double-click.
                string stanowisko = "0";
                try
                {
                    string[] owner = calendarView1.SelectedOwner.ToString().Split('[');
                    foreach (string q in owner)
                    {
                        stanowisko = q.Replace("[", "").Replace("]", "");
                    }
                }
                catch
                {
                    stanowisko = "0";
                }

                SqlConnection cnn = new SqlConnection(polacz);
                cnn.Open();
                // Two periods overlap when the existing stop is after the new start and the
                // existing start is before the new stop; fixed-width yyyyMMddHHmm stamps sort in
                // time order. For example 09:00–10:00 clashes with 09:30–11:00, but not with
                // 10:00–11:00, because 1000 < 1000 is false. The visit's own row is excluded by
                // its id.
                SqlDataAdapter adapter = new SqlDataAdapter("select * from ( select * from [nex_wyp_SerKalendarz] where  zlk_stop> @dataStart  and zlk_stanowisko =@stanowisko and zlk_id <>@idWizyty ) as gg where zlk_start< @dataStop ", cnn);
                adapter.SelectCommand.Parameters.AddWithValue("@dataStart", dataStart);
                adapter.SelectCommand.Parameters.AddWithValue("@stanowisko", stanowisko);
                adapter.SelectCommand.Parameters.AddWithValue("@idWizyty", idWizyty);
                adapter.SelectCommand.Parameters.AddWithValue("@dataStop", dataStop);
                DataTable tabela1 = new DataTable();
                adapter.Fill(tabela1);
                cnn.Close();
                // Only the first conflicting row is reported, with its id and its raw start and
                // stop stamps.
                if (tabela1.Rows.Count > 0)
                {
                    MessageBox.Show("Nie można zmienić terminu wizyty.\r\nTermin zajęty przez wizytę nr: " + tabela1.Rows[0]["zlk_id"].ToString() + "\r\nokres: " + tabela1.Rows[0]["zlk_start"].ToString() + " / " + tabela1.Rows[0]["zlk_stop"].ToString());
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any error, including a failed connection, counts as free, so the move then goes
                // ahead.
                return true;
                
            }
        }

        /// <summary>
        /// Searches visits of the current branch (ProgramSymbolZlec) by customer, vehicle or VIN
        /// text, and lists the matches, newest first, in the cbSzukaj drop-down.
        /// </summary>
        private void pcSzukaj_Click(object sender, EventArgs e)
        {

            // wczytuje stays true while the combo box is rebound, so cbSzukaj_SelectedIndexChanged
            // does not move the start date; finally clears it even after an error.
            wczytuje = true;
            try
            {
            if (textSzukaj.Text.Trim() != "")
            {
                SqlConnection cnn = new SqlConnection(polacz);
                cnn.Open();
                // Each result shows its start as "yyyy-mm-dd hh:mi": T-SQL substring from 0 with
                // length 9 returns the first 8 digits (the date), and positions 9–10 and 11–12
                // supply the hour and minute. Style 25 trimmed to 16 characters drops the seconds.
                // The plate follows in brackets ("Brak" if there is none), then the customer name.
                // The searchable fields are joined three times, so terms entered in a different
                // order can still match across the copies.
                SqlDataAdapter adapter = new SqlDataAdapter(@"select zlk_id id
,
 left (
convert(nvarchar(MAX), 
CONVERT(datetime,
substring(cast(zlk_start as varchar),0,9) +' '+substring(cast(zlk_start as varchar),9,2)+':'+substring(cast(zlk_start as varchar),11,2)
,110
) 
, 25),16)
 +' (' + replace(isnull(poj_nrrej,'Brak'),' Towary, usługi, wyposażenie','Brak')+') '+zlk_kontrahentNazwa start  
 from nex_wyp_SerKalendarz left join nex_wyp_pojazdy on zlk_pojazd=poj_id
 inner join nex_wyp_SerStanowiska  on zlk_stanowisko=zls_id

where zls_oddzial=@oddzial 
and 
zlk_kontrahentNazwa+zlk_kontrahentSymbol+replace( isnull(poj_nrrej,''),' ','')+isnull(poj_marka,'')+isnull(poj_model,'')+isnull(poj_vin,'')
+zlk_kontrahentNazwa+zlk_kontrahentSymbol+replace( isnull(poj_nrrej,''),' ','')+isnull(poj_marka,'')+isnull(poj_model,'')+isnull(poj_vin,'')
+zlk_kontrahentNazwa+zlk_kontrahentSymbol+replace( isnull(poj_nrrej,''),' ','')+isnull(poj_marka,'')+isnull(poj_model,'')+isnull(poj_vin,'')
 like '%' + @szukaj + '%'
order by zlk_start desc ", cnn);
                // Spaces become wildcards, so "abc 123" is matched as '%abc%123%': both words, in
                // that order, with anything between them.
                adapter.SelectCommand.Parameters.AddWithValue("@szukaj", textSzukaj.Text.Trim().Replace(" ", "%"));
                // A null branch symbol is passed as an empty string.
                adapter.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                DataTable tabela1 = new DataTable();
                try
                {
                    adapter.Fill(tabela1);
                }
                finally
                {
                    cnn.Close();
                }
                // The list is shown and dropped open only when there are matches; an empty result
                // or empty search text unbinds and hides it.
                if (tabela1.Rows.Count > 0)
                {
                    cbSzukaj.Visible = true;
                    cbSzukaj.DataSource = tabela1;
                    cbSzukaj.DisplayMember = "start";
                    cbSzukaj.ValueMember = "id";
                    cbSzukaj.DroppedDown = true;
                    
                }
                else
                {

                    cbSzukaj.DataSource = null;
                    cbSzukaj.Visible = false;
                }

            }
            else
            {
                cbSzukaj.DataSource = null;
                cbSzukaj.Visible = false;
                
            }
            }
            finally
            {
                wczytuje = false;
            }
        }

        /// <summary>
        /// Clears the search, which hides the result list, and moves the start date back to today.
        /// </summary>
        private void pcCzysc_Click(object sender, EventArgs e)
        {
            textSzukaj.Text = "";
            pcSzukaj_Click(null, null);
            dtKalOd.Value = DateTime.Today;
            
        }

        /// <summary>
        /// Selecting a search result moves the start date to that visit's day; the first 10
        /// characters of the display text are the "yyyy-mm-dd" date built by the query.
        /// </summary>
        private void cbSzukaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!wczytuje)
                {
                    // Text that cannot be parsed as a date, or is shorter than 10 characters,
                    // throws and is ignored.
                    dtKalOd.Text = cbSzukaj.Text.ToString().Substring(0, 10);
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Opens the print window for the selected visit, found in the same way as for delete, with
        /// the print type "Terminarz".
        /// </summary>
        private void tBtDrukuj_Click(object sender, EventArgs e)
        {
            string zleceId = "0";
            if (dgvKalenSerwis.Visible)
            {
                zleceId = wybraneID("0");
                
            }
            else
            {
                try
                {
                    DevComponents.DotNetBar.Schedule.AppointmentView getView = (DevComponents.DotNetBar.Schedule.AppointmentView)calendarView1.SelectedAppointments.First();
                    if (calendarView1.SelectedAppointments != null)
                    {
                        DevComponents.Schedule.Model.Appointment ap = getView.Appointment;
                        zleceId = ap.Id.ToString();
                    }
                }
                catch
                {

                }
            }

            // The window is only shown for a positive numeric id.
            Drukuj wydrWszystkieDane = new Drukuj();
            wydrWszystkieDane.rodzajWydruku = "Terminarz";
            try
            {
                wydrWszystkieDane.id = zleceId;
                // "0" (nothing selected) shows the "select a visit" tooltip; a non-numeric id
                // throws and shows the "select an order" tooltip instead.
                if (Convert.ToInt64(wydrWszystkieDane.id) > 0)
                {
                    wydrWszystkieDane.ShowDialog();
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz wizytę";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć wizytę", cbSzukaj, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", cbSzukaj, 50, 50, 3000);

            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when it is disposed
        /// explicitly rather than finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
