/*
 * Handles the user actions of the visit-scheduling window. It keeps the start date, day count, end
 * date and month calendar in step, and opens the KalendarzSerwisAdd dialog to add or edit a visit
 * chosen in the grid or in the calendar view, refreshing the views afterwards unless wczytuje is
 * set. While a visit booked through the web is loaded, buWizytaDodaj stays enabled and acts as its
 * marker: the add dialog is prefilled from the matched customer and vehicle, and marking the visit
 * as read sets its status in a remote MySQL table after an internet check. A customer or vehicle
 * missing from the database can be created from the visit's data, customers through the program's
 * own form, a separately started helper process or the InsERT COM objects, as the settings choose.
 * Window size, position and day count go to user settings when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using DevComponents.DotNetBar.Schedule;
using System.Linq;
using System.Net;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;

namespace Program
{

    public partial class KalendarzSerwis : Form
    {
        /// <summary>
        /// nrDniPlus counts days inclusively. With a start on day D and a value of 7, the end
        /// becomes D plus 6 days, so the range covers seven days. A value of 1 makes the end equal
        /// to the start.
        /// </summary>
        private void nrDniPlus_ValueChanged(object sender, EventArgs e)
        {
            dtKalDo.Value = dtKalOd.Value.AddDays(Convert.ToDouble(nrDniPlus.Value - 1));
        }

        /// <summary>
        /// Keeps the month calendar's highlighted span and dtKalDo in step with a new start date,
        /// using the same inclusive day count as nrDniPlus_ValueChanged. monthCalendar1_DateChanged
        /// writes into dtKalOd, so picking a day on the calendar also runs this handler.
        /// </summary>
        private void dtKalOd_ValueChanged(object sender, EventArgs e)
        {
            monthCalendar1.SelectionStart = dtKalOd.Value;
            monthCalendar1.SelectionEnd = dtKalOd.Value.AddDays((double)Convert.ToInt16(nrDniPlus.Value - 1));
            dtKalDo.Value = dtKalOd.Value.AddDays(Convert.ToDouble(nrDniPlus.Value - 1));
        }

        /// <summary>
        /// Returns the id of the visit the user is pointing at, as a string, or "0" when none can
        /// be found. The incoming argument is overwritten at once and plays no part in the result.
        /// </summary>
        private string wybraneID(string id)
        {
            id = "0";
            // A value picked in cbSzukaj wins over both views. Otherwise the source depends on
            // whether the calendar view or the grid is visible.
            if (cbSzukaj.SelectedValue != null)
            {
                id = cbSzukaj.SelectedValue.ToString();
            } else
            {

                if (calendarView1.Visible)
                {
                    // First throws when no appointment is selected, and the catch turns that into
                    // "0".
                    try
                    {

                        var currentAppointmnet = calendarView1.SelectedAppointments.First();
                        if (currentAppointmnet != null)
                        {
                            var currentId = currentAppointmnet.Appointment.Id;
                            id = currentId.ToString();
                        }
                        else
                        {
                            id = "0";
                        }

                    }
                    catch { id = "0"; }
                }
                else
                {
                    // The grid cell text is split on spaces, and only the first token is examined
                    // because both branches break. "(123) text" yields "123". A number below 1
                    // gives "0". A first token that is not a number makes Convert.ToInt32 throw,
                    // and an empty cell's null value makes ToString throw; both end in the catch
                    // with "0".
                    try
                    {
                        string idd = dgvKalenSerwis.CurrentCell.Value.ToString();
                        var array = idd.Split(' ');

                        for (int i = 0; i < array.Length; i++)
                        {
                            id = array[i].Replace("(", "").Replace(")", "");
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
                    catch { id = "0"; }
                }

            }
            return string.Format("{0}", id);
        }

        /// <summary>
        /// Opens the add dialog for the grid slot under the cursor. It refuses occupied cells,
        /// takes the date and start time from the column name and the station from the row, and
        /// copies in the customer, vehicle and contact data when a web visit is pending. After the
        /// dialog confirms, it refreshes the grid and can mark the web visit as read.
        /// </summary>
        private void cmdNew1_Click(object sender, EventArgs e)
        {
            // A missing current row throws here. The handler treats that as a grid without
            // stations, tells the user to add them and opens nothing.
            try { if (dgvKalenSerwis.CurrentRow.Index < 0) return; } catch { MessageBox.Show("Brak stanowisk dla oddziału. Proszę dodać stanowiska."); return; }


            KalendarzSerwisAdd frm = new KalendarzSerwisAdd();


            // Any non-empty text means a booking already occupies the slot. A cell whose value is
            // null makes ToString throw, and the empty catch lets that case through as a free
            // slot.
            try
            {
                if (dgvKalenSerwis.CurrentCell.Value.ToString() != "")
                {
                    MessageBox.Show("Termin zajęty\r\nProsze zaznaczyć wolny termin");
                    return;
                }
            }
            catch { }

            // The column name carries the slot. After removing '-', '.' and spaces, its first
            // eight characters must read as yyyyMMdd; otherwise ParseExact throws, and nothing
            // catches it in this method. Start and end are set to the same day.
            frm.dtKalOd.Value = DateTime.ParseExact(dgvKalenSerwis.Columns[dgvKalenSerwis.CurrentCell.ColumnIndex].Name.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
            frm.dtKalDo.Value = DateTime.ParseExact(dgvKalenSerwis.Columns[dgvKalenSerwis.CurrentCell.ColumnIndex].Name.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
            try
            {
                // The row's "stanowisko" cell gives the station id for both the field and the
                // combo. The time text is whatever remains of the column name after its first
                // eight characters, with only '-' and spaces removed. If any step fails, the
                // station id falls back to "0" and the later assignments in the block are skipped.
                frm.rez_stanowiskoId = dgvKalenSerwis.CurrentRow.Cells["stanowisko"].Value.ToString();
                frm.cbStanowiska.SelectedValue = frm.rez_stanowiskoId;
                frm.dtKalOdG.Text = dgvKalenSerwis.Columns[dgvKalenSerwis.CurrentCell.ColumnIndex].Name.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
                frm.dtKalDoG.Text = dgvKalenSerwis.Columns[dgvKalenSerwis.CurrentCell.ColumnIndex].Name.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
            }
            catch { frm.rez_stanowiskoId = "0"; }


            // buWizytaDodaj being enabled marks that a web visit is loaded in this window, so only
            // then is its data copied. Customer and vehicle are copied only when their matched ids
            // are non-empty; otherwise the dialog keeps its own defaults for them.
            if (buWizytaDodaj.Enabled)
            {
                if (textIdKh.Text != "")
                {
                    frm.textKhId.Text = textIdKh.Text;
                    frm.lbSymbol.Text = laZnalezionoKhDaneSymbol.Text;
                    frm.lbNazwa.Text = laZnalezionoKhDaneNazwa.Text;
                }
                if (textIdPoj.Text != "")
                {
                    frm.textPojID.Text = textIdPoj.Text;
                    frm.textPojNrRej.Text = laZnalezionoPojNrrej.Text;
                    frm.textPojMarka.Text = laZnalezionoPojMarka.Text;
                    frm.textPojModel.Text = laZnalezionoPojModel.Text;
                }
                frm.rZgloszenieKlienta.Text = textUsterka.Text;
                frm.textZlTelefon.Text = textTel.Text;
                frm.textEmail.Text = textEmail.Text;
            }

            frm.kolozWizyt = kolozWizyt;

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // wczytuje guards every refresh in this file. While it is true, the reload is
                // skipped.
                if (wczytuje == false)
                {
                    tabela_rezerwacje();
                }
                // The question is offered only for a pending web visit. A yes answer needs a
                // network check first. With no connection the method returns and the button stays
                // enabled, so the question can come up again after the next add.
                if (buWizytaDodaj.Enabled == true)
                {
                    if (MessageBox.Show("Dodano wizytę z www czy zmienić status na Odczytane", "Zmiana stausu wizyty www", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (!czyJestInternet())
                        {
                            MessageBox.Show("Brak dostępu do internetu");
                            return;
                        }

                        // The button is disabled before the update, so the pending state ends even
                        // if the update below fails; the error is only shown.
                        buWizytaDodaj.Enabled = false;

                        try
                        {
                            using (MySqlConnection mySQLConn = new MySqlConnection(@"server=wizyty-db.example;database=serwis_zlecenia;uid=<db_user>;password=<db_password>; connectiontimeout = 5"))
                            {
                                mySQLConn.Open();
                                // Status 1 is the value this form writes to mark a web visit as
                                // read, keyed by the id held in textWizytaId.
                                // laWizytaOdczytana_Click runs the same statement.
                                MySqlCommand mySQLCommand = new MySqlCommand("update zl_wizyty set wi_wstatus=1 where wi_wId=@wi_wId", mySQLConn);
                                mySQLCommand.Parameters.AddWithValue("@wi_wId", this.textWizytaId.Text);
                                mySQLCommand.ExecuteNonQuery();
                                mySQLConn.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd zmiany statusu wizyty www: \r\n" + ex.Message);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the internet is reachable, in two steps. An HTTP GET to a fixed public
        /// endpoint counts as success as soon as its response stream opens. Any exception there
        /// falls back to a ping of the host in the internetPingAdres setting.
        /// </summary>
        private bool czyJestInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead("http://google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                try
                {
                    Ping myPing = new Ping();

                    string host = Properties.Settings.Default.internetPingAdres;

                    int timeout = 5500;

                    // The ping waits up to 5500 ms, but only a round trip strictly between 0 and
                    // 5000 ms counts as reachable. A failed ping reports 0 and so gives false. Any
                    // exception, such as an empty or unresolvable host, also gives false.
                    PingReply reply = myPing.Send(host, timeout);

                    if ((reply.RoundtripTime > 0) && (reply.RoundtripTime < 5000))
                        return true;
                    else
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Double-clicking a grid cell goes through the edit path, which falls back to adding a new
        /// visit when the cell holds no visit id.
        /// </summary>
        private void dgvKalenSerwis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tBtPopraw_Click(null, null);
        }

        /// <summary>
        /// Stores the day count, window position and window size in user settings so a later
        /// opening can restore them. Save writes them out at once.
        /// </summary>
        private void KalendarzSerwis_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.oknoTerminarzZakresDni = nrDniPlus.Value;
            Properties.Settings.Default.oknoTerminarzLokalizacja = this.Location;
            Properties.Settings.Default.oknoTerminarzWielkosc = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sizes the layout panel by hand to 20 pixels narrower and 150 pixels shorter than the
        /// form. Resize and ResizeEnd apply the same margins, so the panel follows the form both
        /// while dragging and when dragging ends.
        /// </summary>
        private void KalendarzSerwis_ResizeEnd(object sender, EventArgs e)
        {
            tableLayoutPanel1.Width = this.Width - 20;
            tableLayoutPanel1.Height = this.Height - 150;
        }

        private void KalendarzSerwis_Resize(object sender, EventArgs e)
        {
            tableLayoutPanel1.Width = this.Width - 20;
            tableLayoutPanel1.Height = this.Height - 150;
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only the start of the calendar selection is taken. Setting dtKalOd runs
        /// dtKalOd_ValueChanged, which rebuilds the selection end and dtKalDo from nrDniPlus, so a
        /// span dragged on the calendar is replaced by that day count.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            dtKalOd.Value = monthCalendar1.SelectionStart;
        }

        /// <summary>
        /// After the settings dialog closes, whatever its result, the form reloads and rebuilds in
        /// this order: ustawnieniaKalendarza, the calendar view for the current range,
        /// kolorWizytOdczyt, then the grid. The range strings are the date pickers' text with '-'
        /// removed.
        /// </summary>
        private void btUstawienia_Click(object sender, EventArgs e)
        {

            KalendzrzSerwisUstawienia UstawieniaRezerwacji = new KalendzrzSerwisUstawienia();
            UstawieniaRezerwacji.tryb = "kalendarzserwis";
            UstawieniaRezerwacji.kolor = kolozWizyt;
            UstawieniaRezerwacji.ShowDialog();
            if (wczytuje == false)
            {
                ustawnieniaKalendarza();
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), false);
                kolorWizytOdczyt();
                tabela_rezerwacje();
            }
        }

        /// <summary>
        /// Rebuilds both the calendar view and the grid for the range shown in the date pickers,
        /// unless loading is in progress.
        /// </summary>
        private void btOdswiez_Click(object sender, EventArgs e)
        {
            if (wczytuje == false)
            {
                tabela_rezerwacjeCalendarz(dtKalOd.Text.Replace("-", ""), dtKalDo.Text.Replace("-", ""), false);
                tabela_rezerwacje();
            }
        }

        /// <summary>
        /// Comparing the KeyData text matches only the bare key. With a modifier held, the text
        /// also names the modifier (for example "F11, Shift"), so neither branch runs. F11 opens
        /// brudnopis without blocking this form, and Escape closes this form.
        /// </summary>
        private void KalendarzSerwis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "F11") { brudnopis frm = new brudnopis(); frm.Show(); }
            if (e.KeyData.ToString() == "Escape") Close();

        }

        private void btZestawienia_Click(object sender, EventArgs e)
        {
            Zestawienia frm = new Zestawienia();
            frm.ShowDialog();
        }

        /// <summary>
        /// This button only shows a balloon hint for five seconds. A web visit is actually added by
        /// double-clicking a free slot, which reaches cmdNew1_Click through the edit path.
        /// </summary>
        private void buWizytaDodaj_Click(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "Dodaj spotkanie z www";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.IsBalloon = true;
            toolTip1.Show("Aby dodać spotkanie kliknij 2x we właściwy punkt (kwadracik) w tabeli", panelMenu, panelMenu.Width, 0, 5000);
        }

        /// <summary>
        /// If the user answers yes, the default browser opens the booking page for the configured
        /// program and purpose. The wID query value is the NIP setting followed directly by the
        /// order symbol setting. Any combination of settings other than those tested opens nothing.
        /// </summary>
        private void btJakDodac_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Aby dodać do własnej strony umawienie wizyt\r\n" +
                "podaj swojemu informatykowi \r\n" +
                "adres strony www do wklejenia w \"ifame\" \r\n" +
                "Kliknij TAK, aby umówić wizytę przez Własną stronę www\r\n\r\n" +
                "Następnie wybierz w oknie głównym informator \"Wizyty z www - NOWE\" \r\n" +
                "lub poczekaj ok. 5 min. na odpowiedni komunikat w programie.", "Jak zrobić umawianie wizyt", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        Process.Start("http://online.wizyty.example/zgloszenia/pojazdy/?wID=" + Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec);
                    if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        Process.Start("http://online.wizyty.example/zgloszenia/urzadzenia/?wID=" + Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec);
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk")
                {
                    Process.Start("http://online.wizyty.example/zgloszenia/optyk/?wID=" + Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec);
                }
            }
        }

        /// <summary>
        /// Looks for a running helper process named nexo004wpf in the current user's session. If
        /// one is found, its main window is restored and the method returns true. Any exception
        /// while listing processes returns false, which makes the caller start a new instance.
        /// </summary>
        private bool WpfCzyUruchomiony()
        {
            string wynik = "";
            try
            {
                var processes = from p in Process.GetProcesses()
                                where p.SessionId == Process.GetCurrentProcess().SessionId
                                select p;

                                

                foreach (var p in processes)
                {
                    wynik += p.ProcessName + "\r\n";
                    
                    if (p.ProcessName == "nexo004wpf")
                    {
                        ShowWindow(p.MainWindowHandle, SW_SHOWNORMAL); //0 to hide and 1 to display
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Hands a request to an already running helper through the database. The delete first
        /// removes any earlier request stored under this computer's name (nazwakomputera), so this
        /// method leaves at most one row per computer. Null arguments are stored as empty strings.
        /// The delay column is always written as "0", whatever nexo_dfOpoznienie holds.
        /// </summary>
        private void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie, string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo, string nexo_program, string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial, string nexo_subiektMagazyn, string nexo_przeznaczenie, string nexo_dfOpoznienie, string nexo_utrzymujPolaczenie)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString);
                SqlCommand command = new SqlCommand("\r\n" +
                    "delete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user\r\n" +
                    "\r\n" +
                    "INSERT INTO [nex_wyp_nexoZdarzenia]\r\n" +
                    "           ([nexo_user]\r\n" +
                    "           ,[nexo_connect]\r\n" +
                    "           ,[nexo_sqlSerwer]\r\n" +
                    "           ,[nexo_sqlBaza]\r\n" +
                    "           ,[nexo_sqlLogowanie]\r\n" +
                    "           ,[nexo_sqlLogin]\r\n" +
                    "           ,[nexo_sqlHaslo]\r\n" +
                    "           ,[nexo_subiektLogin]\r\n" +
                    "           ,[nexo_subiektHaslo]\r\n" +
                    "           ,[nexo_program]\r\n" +
                    "           ,[nexo_zdarzenie]\r\n" +
                    "           ,[nexo_idGlowne]\r\n" +
                    "           ,[nexo_subiektOddzial]\r\n" +
                    "           ,[nexo_subiektMagazyn]\r\n" +
                    "           ,[nexo_przeznaczenie]\r\n" +
                    "           ,[nexo_dfOpoznienie]\r\n" +
                    "           ,[nexo_utrzymujPolaczenie])\r\n" +
                    "     VALUES\r\n" +
                    "           (@nexo_user\r\n" +
                    "           ,@nexo_connect\r\n" +
                    "           ,@nexo_sqlSerwer\r\n" +
                    "           ,@nexo_sqlBaza\r\n" +
                    "           ,@nexo_sqlLogowanie\r\n" +
                    "           ,@nexo_sqlLogin\r\n" +
                    "           ,@nexo_sqlHaslo\r\n" +
                    "           ,@nexo_subiektLogin\r\n" +
                    "           ,@nexo_subiektHaslo\r\n" +
                    "           ,@nexo_program\r\n" +
                    "           ,@nexo_zdarzenie\r\n" +
                    "           ,@nexo_idGlowne\r\n" +
                    "           ,@nexo_subiektOddzial\r\n" +
                    "           ,@nexo_subiektMagazyn\r\n" +
                    "           ,@nexo_przeznaczenie\r\n" +
                    "           ,@nexo_dfOpoznienie\r\n" +
                    "           ,@nexo_utrzymujPolaczenie)"
                    , conn);
                command.Parameters.AddWithValue("@nexo_user", nazwakomputera ?? "");
                command.Parameters.AddWithValue("@nexo_connect", nexo_connect ?? "");
                command.Parameters.AddWithValue("@nexo_sqlSerwer", nexo_sqlSerwer ?? "");
                command.Parameters.AddWithValue("@nexo_sqlBaza", nexo_sqlBaza ?? "");
                command.Parameters.AddWithValue("@nexo_sqlLogowanie", nexo_sqlLogowanie ?? "");
                command.Parameters.AddWithValue("@nexo_sqlLogin", nexo_sqlLogin ?? "");
                command.Parameters.AddWithValue("@nexo_sqlHaslo", nexo_sqlHaslo ?? "");
                command.Parameters.AddWithValue("@nexo_subiektLogin", nexo_subiektLogin ?? "");
                command.Parameters.AddWithValue("@nexo_subiektHaslo", nexo_subiektHaslo ?? "");
                command.Parameters.AddWithValue("@nexo_program", nexo_program ?? "");
                command.Parameters.AddWithValue("@nexo_zdarzenie", nexo_zdarzenie ?? "");
                command.Parameters.AddWithValue("@nexo_idGlowne", nexo_idGlowne ?? "");
                command.Parameters.AddWithValue("@nexo_subiektOddzial", nexo_subiektOddzial ?? "");
                command.Parameters.AddWithValue("@nexo_subiektMagazyn", nexo_subiektMagazyn ?? "");
                command.Parameters.AddWithValue("@nexo_przeznaczenie", nexo_przeznaczenie ?? "");
                command.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                command.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", nexo_utrzymujPolaczenie ?? "");
                // A failed Open is swallowed, so the error surfaces from ExecuteNonQuery on the
                // closed connection. It then lands in the outer catch, which shows the generic
                // message.
                try { conn.Open(); } catch { }
                command.ExecuteNonQuery();
                try { conn.Close(); } catch { }
            }
            catch { MessageBox.Show("Błąd dodania zdarzenia do NEXO"); }

        }

        /// <summary>
        /// Creates a customer record from the web visit's data. programWspolpraca selects the
        /// route: the program's own klientAdd form, the nexo004wpf helper, or the InsERT COM
        /// objects. Every route uses the NIP text as the symbol too. Any other setting value does
        /// nothing.
        /// </summary>
        private void btWizytaKlientAdd_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                // The object initializer sets Text on the existing controls of klientAdd, filling
                // both nip and symbol from textNip.
                klientAdd frm = new klientAdd()
                {
                    nazwapelna = { Text = textNazwa.Text },
                    nip = { Text = textNip.Text },
                    symbol = { Text = textNip.Text },
                    kod = { Text = textKod.Text },
                    miejscowosc = { Text = textMiasto.Text },
                    ulica = { Text = textUlica.Text },
                    textTelefon = { Text = textTel.Text },
                    email = { Text = textEmail.Text },
                };
                frm.ShowDialog();
                return;
            }


            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {

                // Reuse of a running helper is tried only when SubiektUruchamianie is on.
                // Otherwise a fresh process is always started.
                bool czyUruchomniony = false;
                if (Properties.Settings.Default.SubiektUruchamianie) { czyUruchomniony = WpfCzyUruchomiony(); }


                if (czyUruchomniony)
                {
                    // With the helper already running, the request travels as a database row with
                    // event "dodajkontrahenta" and main id "0". The following message box holds
                    // this form until the user confirms they have finished.
                    WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                    Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "dodajkontrahenta",
                    "0", Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie,
                    Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                    MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                }

                if (!czyUruchomniony)
                {
                    try
                    {

                        // Passes the same sixteen values as WpfZdrzenie, in the same order, as
                        // command-line arguments, each wrapped in double quotes and preceded by a
                        // space. Here the delay comes from DfCzasOpoznienia, and the last flag is
                        // written as 1 or 0.
                        string argument = "";
                        argument += " \"" + Properties.Settings.Default.connectString + "\"";
                        argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                        argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                        argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                        argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                        argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                        argument += " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                        argument += " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                        argument += " \"" + Properties.Settings.Default.programWybrany + "\"";
                        argument += " \"" + "dodajkontrahenta" + "\"";
                        argument += " \"" + "0" + "\"";
                        argument += " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                        argument += " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                        argument += " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                        argument += " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                        argument += " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                        // The helper is expected in the nexo folder under the program's start-up
                        // directory. It runs with that folder as its working directory.
                        string aa = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                        Process proc = new Process();
                        proc.StartInfo.Arguments = argument;
                        proc.StartInfo.FileName = aa;
                        proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(aa);
                        proc.Start();
                        // When SubiektUruchamianie is off, this form blocks until the helper
                        // exits. When it is on, the helper is not awaited, and the user confirms
                        // with a message box instead. Any failure to start, such as a missing
                        // executable, shows the install hint.
                        if (!Properties.Settings.Default.SubiektUruchamianie) { proc.WaitForExit(); } else { MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO"); }
                    }
                    catch { MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu "); }

                }
            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {

                // Connects through the InsERT COM objects. Windows authentication is chosen only
                // when the sqlLogowanie setting is exactly "True"; otherwise the SQL login and
                // password from the application settings are set. The operator name and password
                // come from user settings.
                InsERT.GT GTObj;
                InsERT.Subiekt SubiektGT;

                GTObj = new InsERT.GT();
                GTObj.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;                // Wybierz program Subiekt GT
                GTObj.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");                      // Ustaw nazwę serwera SQL
                GTObj.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");                           // Ustaw nazwę bazy danych Subiekta GT
                if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True") GTObj.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows; else
                {
                    GTObj.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");             // Ustaw login użytkownika SQL
                    GTObj.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");  // Ustaw hasło użytkownika SQL
                }
                GTObj.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                GTObj.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;       // Podaj hasło operatora Subiekta GT
                SubiektGT = null;
                try
                {

                    // Uruchom gets two different argument pairs depending on SubiektUruchamianie.
                    // The window is then set invisible before the new record is created.
                    if (Properties.Settings.Default.SubiektUruchamianie == true ) { SubiektGT = (InsERT.Subiekt)(GTObj as InsERT._GT).Uruchom(1, 3); }
                    if (Properties.Settings.Default.SubiektUruchamianie == false) { SubiektGT = (InsERT.Subiekt)(GTObj as InsERT._GT).Uruchom(2, 4); }
                    InsERT.KontrahenciManager kontrahenciManager = null;
                    kontrahenciManager = SubiektGT.KontrahenciManager;
                    SubiektGT.Okno.Widoczne = false;
                    


                    // DodajKontrahenta starts a new record, which is filled from the web visit
                    // fields, passed to Wyswietl(true) and then closed with Zamknij. The phone
                    // number is not set in this route, unlike the klientAdd route.
                    InsERT.Kontrahent nowyKontrahent = kontrahenciManager.DodajKontrahenta();
                    nowyKontrahent.Nazwa = textNazwa.Text;
                    nowyKontrahent.NazwaPelna = textNazwa.Text;
                    nowyKontrahent.NIP = textNip.Text;
                    nowyKontrahent.Symbol = textNip.Text;
                    nowyKontrahent.KodPocztowy = textKod.Text;
                    nowyKontrahent.Miejscowosc = textMiasto.Text;
                    nowyKontrahent.Ulica = textUlica.Text;
                    nowyKontrahent.Email = textEmail.Text;
                    nowyKontrahent.Typ = 2;
                    nowyKontrahent.Wyswietl(true);
                    nowyKontrahent.Zamknij();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd dodawania: \r\n" + ex.Message);
                }
                finally
                {
                    // Zakoncz runs even after an error. If Uruchom failed, SubiektGT is still
                    // null, and the resulting exception is swallowed.
                    try
                    {
                        SubiektGT.Zakoncz();
                    }
                    catch { }
                }
            }
            
        }

        /// <summary>
        /// Opens the vehicle form in add mode with no owner (customer id "0"), prefilled from the
        /// web visit. For the "Urządzenia" purpose, the typed number goes to the VIN field and the
        /// registration field is left empty.
        /// </summary>
        private void btWizytaPojazdAdd_Click(object sender, EventArgs e)
        {
            pojazdyAdd frm = new pojazdyAdd();
            frm.dodawanie = true;
            frm.textKhId.Text = "0";
            frm.textRej.Text = textNrrej.Text;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia") { frm.textRej.Text = ""; frm.textNrVin.Text = textNrrej.Text; }
            frm.textMarka.Text = textMarka.Text;
            frm.textModel.Text = textModel.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Lets the user reject an automatic customer match made by phone or e-mail. Clearing the
        /// id and labels stops cmdNew1_Click from copying the customer, and re-enabling
        /// btWizytaKlientAdd lets a new customer be created. No is the default answer.
        /// </summary>
        private void laZnalezionoKh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy to są błędne dane?\r\n\r\n" +
                laZnalezionoKhDaneSymbol.Text + "\r\n" + laZnalezionoKhDaneNazwa.Text, "Dane sparowane po telefonie i/lub e-mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                textIdKh.Text = "";
                laZnalezionoKh.Text = "";
                laZnalezionoKhDaneSymbol.Text = "";
                laZnalezionoKhDaneNazwa.Text = "";
                btWizytaKlientAdd.Enabled = true;
            }

        }

        /// <summary>
        /// Does the same for the vehicle match. With textIdPoj empty, cmdNew1_Click leaves the
        /// dialog's vehicle fields alone.
        /// </summary>
        private void laZnalezionoPoj_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy to są błędne dane?\r\n\r\n" +
                laZnalezionoPojNrrej.Text + "\r\n" + laZnalezionoPojMarka.Text + " " + laZnalezionoPojModel.Text, "Dane sparowane po numerze", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                textIdPoj.Text = "";
                laZnalezionoPoj.Text = "";
                laZnalezionoPojNrrej.Text = "";
                laZnalezionoPojMarka.Text = "";
                laZnalezionoPojModel.Text = "";
                btWizytaPojazdAdd.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the pending web visit as read without booking it, then closes the window. Nothing
        /// happens unless a web visit is pending. Without internet the visit stays pending. A
        /// database error is shown and the window stays open, although the button is already
        /// disabled by then.
        /// </summary>
        private void laWizytaOdczytana_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Oznaczyć wizytę jako odczytaną?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (buWizytaDodaj.Enabled == true)
                {
                    if (!czyJestInternet())
                    {
                        MessageBox.Show("Brak dostępu do internetu");
                        return;
                    }
                    buWizytaDodaj.Enabled = false;

                    try
                    {
                        using (MySqlConnection mySQLConn = new MySqlConnection(@"server=wizyty-db.example;database=serwis_zlecenia;uid=<db_user>;password=<db_password>; connectiontimeout = 5"))
                        {
                            mySQLConn.Open(); ;
                            MySqlCommand mySQLCommand = new MySqlCommand("update zl_wizyty set wi_wstatus=1 where wi_wId=@wi_wId", mySQLConn);
                            mySQLCommand.Parameters.AddWithValue("@wi_wId", this.textWizytaId.Text);
                            mySQLCommand.ExecuteNonQuery();
                            mySQLConn.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd zmiany statusu wizyty www: \r\n" + ex.Message);
                        return;
                    }
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The toolbar add button follows the visible view. The grid uses cmdNew1_Click; otherwise
        /// the calendar's double-click handler is called with null arguments.
        /// </summary>
        private void tBtDodaj_Click(object sender, EventArgs e)
        {
            if (dgvKalenSerwis.Visible == true)
            {
                cmdNew1_Click(null, null);
            }
            else
            {
                calendarView1_MouseDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Opens the dialog in edit mode for the selected visit. In the grid, an id of 0 or less
        /// switches to adding a new visit instead. frm is then never shown, so its DialogResult
        /// stays None, and only cmdNew1_Click's own refresh runs.
        /// </summary>
        private void tBtPopraw_Click(object sender, EventArgs e)
        {
            KalendarzSerwisAdd frm = new KalendarzSerwisAdd();
            frm.dodawanie = false;

            if (dgvKalenSerwis.Visible == true)
            {
                frm.rez_nr = wybraneID("0");
                if (System.Convert.ToInt32(wybraneID("0")) <= 0)
                {
                    cmdNew1_Click(null, null);
                }
                else
                {
                    frm.kolozWizyt = kolozWizyt;
                    frm.ShowDialog();
                }
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (wczytuje == false)
                    {
                        tabela_rezerwacje();
                    }
                }
            }
            else
            {
                // In the calendar view, an empty selection makes First throw, and the empty catch
                // ends the method quietly. A confirmed edit refreshes both views through
                // btOdswiez_Click, not only the grid.
                try
                {
                    var currentAppointmnet = calendarView1.SelectedAppointments.First();
                    if (calendarView1.SelectedAppointments != null)
                    {
                        var appointmnetFromEvent = (DevComponents.Schedule.Model.Appointment)currentAppointmnet.Appointment;
                        var currentId = appointmnetFromEvent.Id;
                        frm.rez_nr = currentId.ToString();
                        if (System.Convert.ToInt32(frm.rez_nr) > 0)
                        {
                            frm.kolozWizyt = kolozWizyt;
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                if (wczytuje == false)
                                {
                                    btOdswiez_Click(null, null);
                                }
                            }
                        }
                    }
                }
                catch { }
            }




        }

        /// <summary>
        /// Returns false when the given id appears in the upr_id column of the
        /// programUprawnieniaTabela setting, and true otherwise. A missing or unreadable table also
        /// gives true.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        
        {
            try
            {
                foreach (DataRow r in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (r["upr_id"].ToString() == uprawnienie) { return false; }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
