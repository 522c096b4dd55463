/*
 * Handles the rental calendar, its filters, the notifications panel and several context-menu and
 * JPK actions on the main form. Filter controls mostly set the shared
 * budujTabelaRezerwacjaKalendarz flag and call btSzukaj_Click, so the next search rebuilds the
 * reservation view from the new criteria. The calendar view buttons store the chosen view in
 * Properties.Settings.Default and then run the same search. Many handlers check the shared
 * wczytuje flag or settings such as programWybrany and skip their work when they do not match.
 * Menu items mostly forward to existing ribbon button handlers, so those handlers hold the real
 * behaviour.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Diagnostics;
using DevComponents.DotNetBar;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using DevComponents.DotNetBar.Schedule;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Security.Principal;

namespace Program
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Double-clicking a notification row does the same as the edit button by calling its click
        /// handler.
        /// </summary>
        private void dgvPowiadomienia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pcPowiadomieniaPopraw_Click(null, null);
        }
        private void powiadomieniaOtwórzF9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the notifications before the panel is shown, so it opens with current data.
            pcPowiadomieniaOdswiez_Click(null, null);
            pcPowiadomieniaMin.Image = global::Program.Properties.Resources.load;

            // The panel opens collapsed to 100x30 in the top-right corner. With a form width of
            // 1200 its X position is 1200 - 100 - 30 = 1070, and Y is 1.
            panelPowiadomienia.Size = new Size(100, 30);
            panelPowiadomienia.Location = new Point(Width - panelPowiadomienia.Width - 30, 1);
            panelPowiadomienia.Visible = true;

            panelPowiadomienia.BringToFront();
        }
        private void powiadomieniaUstawieniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal, so the timer is only reconfigured after it closes and
            // its values are saved.
            UstawieniaAutomatycznePowiadomienia form = new UstawieniaAutomatycznePowiadomienia();
            form.ShowDialog();

            pcPowiadomieniaMin_Click(null, null);

            // PanelPowiadomieniaOdswiez is in seconds, and 0 turns automatic refresh off. For
            // example, 30 gives an interval of 1000 * 30 = 30000 ms.
            if(Properties.Settings.Default.PanelPowiadomieniaOdswiez == 0)
                timerPowiadomienia.Stop();
            else
            {
                timerPowiadomienia.Interval = 1000 * Properties.Settings.Default.PanelPowiadomieniaOdswiez;
                timerPowiadomienia.Start();
            }
        }
        /// <summary>
        /// Clicking the panel icon acts like the minimise button.
        /// </summary>
        private void pcPowiadomieniaIcon_Click(object sender, EventArgs e)
        {
            pcPowiadomieniaMin_Click(null, null);
        }
        /// <summary>
        /// Ticking or unticking the read filter reloads the list straight away.
        /// </summary>
        private void chPowiadomieniaOdczytane_MouseClick(object sender, MouseEventArgs e)
        {
            pcPowiadomieniaOdswiez_Click(null, null);
        }
        /// <summary>
        /// Postpones every selected notification by one hour. pow_data is written as a yyyyMMddHHmm
        /// number, so 14:05 becomes a value ending in 1505. Each row is updated with its own
        /// command over one shared connection. An exception in any step skips the remaining rows
        /// and the refresh, and no message is shown.
        /// </summary>
        private void pcPowiadomieniaGodzinaAdd_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString);
                conn.Open();

                foreach (DataGridViewRow r in dgvPowiadomienia.SelectedRows)
                {
                    SqlCommand cmd = new SqlCommand("update [nex_wyp_powiadomienia] set pow_data=@pow_data where pow_id=@pow_id", conn);
                    cmd.Parameters.AddWithValue("@pow_data", Convert.ToInt64(DateTime.Now.AddHours(1).ToString("yyyyMMddHHmm")));
                    cmd.Parameters.AddWithValue("@pow_id", r.Cells["pow_id"].Value.ToString());
                    cmd.ExecuteNonQuery();
                }

                conn.Close();

                // MultiSelect is switched off and back on before the grid is reloaded. It is true
                // again afterwards.
                dgvPowiadomienia.MultiSelect = false;
                dgvPowiadomienia.MultiSelect = true;

                pcPowiadomieniaOdswiez_Click(null, null);
            }
            catch
            { }
        }

        /// <summary>
        /// Switches the calendar to the timeline. Like the other view buttons, it clears the date
        /// selection, saves the dates, stores "Widok dni" and the subview name in settings, and
        /// then searches.
        /// </summary>
        private void btWypKalLiniaCzasu_Click(object sender, EventArgs e)
        {
            // The selection is cleared before the view changes, so no range from the previous view
            // is carried over.
            calendarView1.DateSelectionStart = null;
            calendarView1.DateSelectionEnd = null;

            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Linia czasu";
            Properties.Settings.Default.Save();

            calendarView1.SelectedView = eCalendarView.TimeLine;

            // Sets the timeline start and end from the month-step checkbox before searching. The
            // handler does nothing while wczytuje is true.
            chWypSkokMiesiaca_CheckedChanged(null, null);

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Day view. It follows the same sequence as the timeline button but does not set a
        /// timeline range.
        /// </summary>
        private void btWypKalDzien_Click(object sender, EventArgs e)
        {
            calendarView1.DateSelectionStart = null;
            calendarView1.DateSelectionEnd = null;

            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Dzień";
            Properties.Settings.Default.Save();

            calendarView1.SelectedView = eCalendarView.Day;

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Week view. It follows the same settings-then-search sequence.
        /// </summary>
        private void btWypKalTydzien_Click(object sender, EventArgs e)
        {
            calendarView1.DateSelectionStart = null;
            calendarView1.DateSelectionEnd = null;

            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Tydzień";
            Properties.Settings.Default.Save();

            calendarView1.SelectedView = eCalendarView.Week;

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Month view. It follows the same settings-then-search sequence.
        /// </summary>
        private void btWypKalMiesiac_Click(object sender, EventArgs e)
        {
            calendarView1.DateSelectionStart = null;
            calendarView1.DateSelectionEnd = null;

            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Miesiąc";
            Properties.Settings.Default.Save();

            calendarView1.SelectedView = eCalendarView.Month;

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Year view. It follows the same settings-then-search sequence.
        /// </summary>
        private void btWypKalRok_Click(object sender, EventArgs e)
        {
            calendarView1.DateSelectionStart = null;
            calendarView1.DateSelectionEnd = null;

            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;
            
            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Rok";
            Properties.Settings.Default.Save();

            calendarView1.SelectedView = eCalendarView.Year;

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Table mode keeps the calendar selection and SelectedView unchanged. It only stores
        /// "Tabela" as the subview and searches.
        /// </summary>
        private void btWypKalTabela_Click(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            Properties.Settings.Default.tabelaRezerwacjeTypListaWidok = "Tabela";
            Properties.Settings.Default.Save();

            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Keeps the calendar's working-hours-only display in step with the checkbox.
        /// </summary>
        private void chWypGodzRobocze_CheckedChanged(object sender, EventArgs e)
        {
            if (chWypGodzRobocze.Checked == true)
            {
                calendarView1.ShowOnlyWorkDayHours = true;
            }
            else
            {
                calendarView1.ShowOnlyWorkDayHours = false;
            }
        }
        /// <summary>
        /// Opens reservation details for a clicked item and then nudges the scrollbar three times.
        /// When the sender is not an AppointmentView, the details are loaded without any Id check.
        /// </summary>
        private void calendarView1_ItemClick(object sender, EventArgs e)
        {
            AppointmentView ais = sender as AppointmentView;
            if (ais != null)
            {
                // Only appointments with a positive Id open the details. Convert.ToInt64 throws if
                // the Id is not numeric or is outside the Int64 range.
                if (Convert.ToInt64(ais.Appointment.Id) > 0)
                    szczegolyRezerwacja();
            }
            else
            {
                szczegolyRezerwacja();
            }
            scrollBarCalendarz(3, "calendarView1_ItemClick");
        }
        /// <summary>
        /// Nudges the vertical scrollbar only when all of these hold: the rental program is
        /// selected, the calendar is visible, and both oknoWypozyczalniaScrollPosredni and
        /// oknoWypozyczalniaRokMc are on. Each pass moves the bar one step and back, so the value
        /// normally ends where it started.
        /// </summary>
        private void scrollBarCalendarz(int ileRazyScrollBarCalendarz, string ktoOstatni)
        {
            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia" && calendarView1.Visible == true && Properties.Settings.Default.oknoWypozyczalniaScrollPosredni == true)
                if(Properties.Settings.Default.oknoWypozyczalniaRokMc == true)
                {
                    int j = 0;
                    while (j < ileRazyScrollBarCalendarz)
                    {
                        j++;
                        try
                        {
                            // If the value is at the bar's minimum, lowering it throws. The catch
                            // then tries the opposite order, +1 then -1, with each step guarded
                            // separately. For example, with Value 0 and Minimum 0, the first step
                            // throws, then 0 becomes 1 and goes back to 0.
                            calendarView1.VScrollBar.Value = calendarView1.VScrollBar.Value - 1;
                            calendarView1.VScrollBar.Value = calendarView1.VScrollBar.Value + 1;
                        }
                        catch
                        {
                            try { calendarView1.VScrollBar.Value = calendarView1.VScrollBar.Value + 1; } catch { }
                            try { calendarView1.VScrollBar.Value = calendarView1.VScrollBar.Value - 1; } catch { }
                        }
                    }
                }
        }
        /// <summary>
        /// A plain click on the calendar also loads the details of the selected reservation and
        /// applies the scroll nudge.
        /// </summary>
        private void calendarView1_MouseClick(object sender, MouseEventArgs e)
        {
            szczegolyRezerwacja();
            scrollBarCalendarz(3, "calendarView1_MouseClick");
        }
        private void calendarView1_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu opens only on a right-click over an appointment that is already
            // selected. It appears at the cursor's screen position.
            if (e.Button == MouseButtons.Right)
            {
                if (sender is AppointmentView && (sender as AppointmentView).IsSelected == true)
                {
                    contextMenuWypozyczalnia.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        private void AppointmentViewMouseUp(object sender)
        {
        
        }
        /// <summary>
        /// Changes to dates and the vehicle symbol only mark the reservation view for rebuilding.
        /// No search runs until one is triggered elsewhere.
        /// </summary>
        private void dtRezOd_ValueChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
        }
        private void dtRezDo_ValueChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
        }
        private void textSymbolPoj_TextChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
        }
        /// <summary>
        /// Vehicle-type filter. It marks the view for rebuilding, searches at once, and then
        /// returns focus to whichever of the grid or calendar is visible.
        /// </summary>
        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);

            // The default entry has a leading space. Any other text, including a variant without
            // the space, is shown in blue as an active filter.
            if (cbRodzaj.Text == " Wszystkie")
                cbRodzaj.ForeColor = Color.Black;
            else
                cbRodzaj.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Body-type filter. It behaves the same way as the vehicle-type filter.
        /// </summary>
        private void cbNadwozie_SelectedIndexChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);

            if (cbNadwozie.Text == " Wszystkie")
                cbNadwozie.ForeColor = Color.Black;
            else
                cbNadwozie.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Fuel filter. It behaves the same way as the vehicle-type filter.
        /// </summary>
        private void cbPaliwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);

            if (cbPaliwo.Text == " Wszystkie")
                cbPaliwo.ForeColor = Color.Black;
            else
                cbPaliwo.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Double-clicking a calendar item runs the same action as ribbonButton8.
        /// </summary>
        private void calendarView1_ItemDoubleClick(object sender, MouseEventArgs e)
        {
            ribbonButton8_Click(null, null);
        }
        /// <summary>
        /// Sets the timeline range. Nothing happens while the form is loading (wczytuje), which
        /// also stops the programmatic checkbox setup from rebuilding the calendar.
        /// </summary>
        private void chWypSkokMiesiaca_CheckedChanged(object sender, EventArgs e)
        {
            if (wczytuje == true)
                return;

            if (chWypSkokMiesiaca.Checked)
            {
                // Month-step mode shows the whole year of dtRezOd in 15-day columns, extended by
                // tabelaRezerwacjeDoczytujPrzod months. For year Y with a setting of 2, the range
                // starts on 1 January Y. AddYears(1) gives 1 January Y+1, AddDays(-1) gives 31
                // December Y, and AddMonths(2) clamps the end to the last day of February Y+1.
                calendarView1.TimeLinePeriod = eTimeLinePeriod.Days;
                calendarView1.TimeLineInterval = 15;
                calendarView1.TimeLineViewStartDate = new DateTime(dtRezOd.Value.Year, 1, 1);
                calendarView1.TimeLineViewEndDate = calendarView1.TimeLineViewStartDate.AddYears(1).AddDays(-1).AddMonths(Convert.ToInt32(Properties.Settings.Default.tabelaRezerwacjeDoczytujPrzod));
            }
            else
            {
                // Without month steps, the range runs from the dtRezOd date to the dtRezDo date,
                // with times dropped. The end is extended by the same number of months.
                // Convert.ToInt32 throws if that setting is not numeric.
                calendarView1.TimeLineViewStartDate = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                calendarView1.TimeLineViewEndDate = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day).AddMonths(Convert.ToInt32(Properties.Settings.Default.tabelaRezerwacjeDoczytujPrzod));

                ustawnieniaKalendarza();
            }
        }
        /// <summary>
        /// The checkbox state is saved only on a user mouse click. Setting Checked from code does
        /// not persist it here.
        /// </summary>
        private void chWypSkokMiesiaca_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoWypozyczalniaCzynneSkokCoMiesiac = chWypSkokMiesiaca.Checked;
            Properties.Settings.Default.Save();
        }
        private void calendarView1_TimeLineViewStartDateChanged(object sender, DevComponents.DotNetBar.Schedule.DateChangeEventArgs e)
        {
            try
            {
                if (calendarView1.TimeLineViewStartDate < dtRezOd.Value)
                {
                    return;
                }
            }
            catch
            { return; }
        }
        private void calendarView1_TimeLineViewEndDateChanged(object sender, DevComponents.DotNetBar.Schedule.DateChangeEventArgs e)
        {
        }
        /// <summary>
        /// Saves the chosen list limit before searching, so it is restored on the next start.
        /// </summary>
        private void dtRezListaDoData_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.tabelaRezListaRezerwOgraniczenie = dtRezListaDoData.Text;
            Properties.Settings.Default.Save();
            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Price-group filter. Its default text is " Wszystkie gr.cenowe", and otherwise it follows
        /// the same flag, search, colour and focus steps as the other vehicle filters.
        /// </summary>
        private void cbWypGrCenowa_SelectedIndexChanged(object sender, EventArgs e)
        {
            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);

            if (cbWypGrCenowa.Text == " Wszystkie gr.cenowe")
                cbWypGrCenowa.ForeColor = Color.Black;
            else
                cbWypGrCenowa.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Opens the vehicle edit dialog for the vehicle of the shown reservation. If no vehicle Id
        /// is shown, an error tooltip appears next to the icon for 5000 ms instead.
        /// </summary>
        private void pcSzczWypEditPoj_Click(object sender, EventArgs e)
        {
            if (wypSzczWypPojId.Text == "")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano do rezerwacji", pcSzczWypEditPoj, pcSzczWypEditPoj.Width, 0, 5000);
            }
            else
            {
                try
                {
                    // dodawanie = false opens the dialog in edit mode for id_pojazdu. After it
                    // closes, the search reloads the list so the changes appear. Exceptions from
                    // the dialog or the reload are swallowed.
                    pojazdyAdd Add = new pojazdyAdd() { dodawanie = false, id_pojazdu = wypSzczWypPojId.Text };
                    Add.ShowDialog();

                    try
                    {
                        btSzukaj_Click(null, null);
                    }
                    catch
                    { }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Clicking the vehicle label does the same as the edit icon.
        /// </summary>
        private void laWypSzczRezPojazd_Click(object sender, EventArgs e)
        {
            pcSzczWypEditPoj_Click(null, null);
        }
        private void cbWypOddzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "---" is not a real branch. Choosing it sets the combo back to all branches and
            // returns without searching.
            if(cbWypOddzial.Text == "---")
            {
                cbWypOddzial.Text = " Wszystkie oddziały";
                return;
            }

            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);

            if (cbWypOddzial.Text == " Wszystkie oddziały")
                cbWypOddzial.ForeColor = Color.Black;
            else
                cbWypOddzial.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Reservation-kind filter. It only searches: it neither marks the view for rebuilding nor
        /// changes colour or focus.
        /// </summary>
        private void cbRezRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Status filter. It searches and colours the combo like the vehicle filters but does not
        /// set the rebuild flag.
        /// </summary>
        private void cbRezStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);

            if (cbRezStatus.Text == " Wszystkie")
                cbRezStatus.ForeColor = Color.Black;
            else
                cbRezStatus.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Contract filter. It follows the same steps as the status filter.
        /// </summary>
        private void cbWypUmowyDoRez_SelectedIndexChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);

            if (cbWypUmowyDoRez.Text == " Wszystkie")
                cbWypUmowyDoRez.ForeColor = Color.Black;
            else
                cbWypUmowyDoRez.ForeColor = Color.Blue;

            if (dgvZlecenia.Visible == true)
                dgvZlecenia.Select();
            else
                if (calendarView1.Visible == true)
                calendarView1.Select();
        }
        /// <summary>
        /// Each of these checkbox and hour filters just reruns the search.
        /// </summary>
        private void chWypDodatkoweRezerwacje_CheckedChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);
        }
        private void chWypDostepne_CheckedChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);
        }
        private void dtWypGodzOd_SelectedIndexChanged(object sender, EventArgs e)
        {
            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// Filters orders by the client of the current row. For SerwisGT it uses dgvSerwisGt, and
        /// for Optyk and Produkcja it uses dgvOptyk.
        /// </summary>
        private void zleceniaWybranegoKlientaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = null;

            if (Properties.Settings.Default.programWybrany == "SerwisGT")
                dgv = dgvSerwisGt;
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                dgv = dgvOptyk;

            // The Klient cell can hold several lines, and only the first line is used as the
            // client filter. For example, "Name\nAddress" gives "Name".
            string[] wypozyczajacyText = dgv.CurrentRow.Cells["Klient"].FormattedValue.ToString().Split('\n');

            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                tZlecKlient.Text = wypozyczajacyText[0];
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                tOptKlient.Text = wypozyczajacyText[0];
            }

            // The table is reloaded here only when incremental filtering is off. The current zl_id
            // is passed in, and "0" is used if reading it throws.
            if (Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    try
                    {
                        TabelaSerwisZlecenia(dgv.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                        TabelaSerwisZlecenia("0");
                    }
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    try
                    {
                        TabelaOptykZlecenia(dgv.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                        TabelaOptykZlecenia("0");
                    }
                }
        }
        /// <summary>
        /// A right-click first makes the clicked cell current, so the details and the menu apply to
        /// that row. A header click has RowIndex -1, so Rows[-1] throws and the catch skips the
        /// menu.
        /// </summary>
        private void dgvZleceniaLista_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    this.dgvZleceniaLista.CurrentCell = this.dgvZleceniaLista.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    szczegolyRezerwacja();

                    contextMenuWypozyczalnia.Show(MousePosition.X, MousePosition.Y);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// These context-menu items only forward to the matching ribbon button handlers.
        /// </summary>
        private void generujUmowęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton172_Click(null, null);
        }
        private void rozliczUmowęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton169_Click(null, null);
        }
        private void drukujRezerwacjęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton20_Click(null, null);
        }
        private void drukujUmowęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton23_Click(null, null);
        }
        private void powielRezerwacjęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton173_Click(null, null);
        }
        private void zmieńStatusRezerwacjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The status dialog opens only for a positive reservation Id. wybraneID is called
            // again to hand the same Id to the dialog. The list is reloaded only when the dialog
            // returns OK. Convert.ToInt32 throws if the Id is not numeric.
            if (Convert.ToInt32(wybraneID("0")) > 0)
            {
                rezerwacjaStatus form = new rezerwacjaStatus();
                form.idRezerwacji = wybraneID("0");
                form.Text = "Rezerwacja nr: " + form.idRezerwacji;
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    btSzukaj_Click(null, null);
                }
            }
        }
        /// <summary>
        /// Same right-click behaviour for the main reservations grid.
        /// </summary>
        private void dgvZlecenia_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    this.dgvZlecenia.CurrentCell = this.dgvZlecenia.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    szczegolyRezerwacja();

                    contextMenuWypozyczalnia.Show(MousePosition.X, MousePosition.Y);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Sales filters search at once only when the form is not loading and the program runs in
        /// the standalone mode named in settings.
        /// </summary>
        private void cbSprzedazWystawil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
        }
        private void cbSprzedazKategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
        }
        private void cbSprzedazPowiazanie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
        }
        /// <summary>
        /// Opens the general settings dialog in JPK mode, using the saved window size.
        /// </summary>
        private void jPKUstawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ustawienia form = new Ustawienia();
            form.Size = Properties.Settings.Default.OknoUstawienia;
            form.tryb = "JPK";
            form.ShowDialog();
        }
        /// <summary>
        /// Runs three checks before JPK_FA: permission, then PRO edition, then subscription date.
        /// Each failure shows a message and returns.
        /// </summary>
        private void jPKFAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("000000000") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            if (Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            // Both sides are yyyyMMdd numbers, so they compare in date order. Because the test is
            // strict, a subscription ending today still passes.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                return;
            }

            string arguments = "";

            // Each argument is wrapped in quotes and starts with a space, so jpk.exe receives the
            // connection string and then "JPK_FA" as two arguments.
            arguments = arguments + " \"" + Properties.Settings.Default.connectString + "\"";
            arguments = arguments + " \"JPK_FA\"";

            string path = Application.StartupPath;
            string file = path + "\\jpk" + "\\" + "jpk.exe";

            // jpk.exe is started from the jpk subfolder of the startup path, with that folder as
            // its working directory. The form does not wait for it to exit, and Start is not
            // wrapped in try/catch here.
            var proc = new Process
            {
                StartInfo =
                {
                    Arguments = arguments,
                    FileName = file,
                    WorkingDirectory = Path.GetDirectoryName(file)
                }
            };

            proc.Start();
        }
    }
}
