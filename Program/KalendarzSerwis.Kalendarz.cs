/*
 * Refreshes a scheduling calendar of service visits. It works out a date range from the active
 * view type stored in settings, loads the current branch's service stations as calendar rows, then
 * loads the visits inside or across that range and adds each one through dodajWizyteKalendarz.
 * Rows and visits are matched only by an owner key string built the same way in both places: the
 * station name padded with line breaks, ending in the station id in brackets. After loading, it
 * restores the timeline scroll position, reselects the previously chosen visit and, in timeline
 * view, pads the grid with empty rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using System.Runtime.Serialization.Json;
using Microsoft.Web.WebView2.Core;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;

namespace Program
{
    public partial class KalendarzSerwis : Form
    {
        /// <summary>
        /// When buduj is true, the view's own range is first reset from the date pickers; otherwise
        /// the range the control already shows is kept. Whichever view name matches the setting
        /// replaces dataStart and dataStop with that view's range, so the arguments are used as
        /// given only when the setting matches none of the five names.
        /// </summary>
        private void tabela_rezerwacjeCalendarz(string dataStart, string dataStop, bool buduj)
        {
            // Nothing is loaded while the control is hidden, so a refresh at that moment leaves
            // the old rows and visits in place.
            if (!calendarView1.Visible)
                return;
            // Id of the visit chosen before the refresh, kept so the same visit can be selected
            // again once the appointments are rebuilt; it must parse as an integer at the reselect
            // step.
            string zaznaczoneID = wybraneID("0");

            // Fallback scroll position, kept when reading the control's current timeline scroll
            // date throws.
            DateTime scrollData = new DateTime(1990, 1, 1, 1, 1, 1);
            try { scrollData = calendarView1.TimeLineViewScrollStartDate; } catch { }
            calendarView1.Font = Properties.Settings.Default.tabelaTerminarzSerwisCzcionka;
            // Timeline: on rebuild the scroll goes to the configured opening hour on the first
            // shown day, and the loaded range is widened to one month before the start and three
            // months after the end.
            if (Properties.Settings.Default.oknoTerminarzWidok == "Linia czasu")
            {
                if (buduj)
                {
                    calendarView1.TimeLineViewStartDate = dtKalOd.Value;
                    calendarView1.TimeLineViewEndDate = dtKalDo.Value;
                    if (dtKalOd.Value.Date == DateTime.Now.Date)
                        scrollData = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Properties.Settings.Default.oknoTerminarzCzynneOd, 0, 0);
                    else
                        scrollData = new DateTime(dtKalOd.Value.Year, dtKalOd.Value.Month, dtKalOd.Value.Day, Properties.Settings.Default.oknoTerminarzCzynneOd, 0, 0);
                }
                dataStart = calendarView1.TimeLineViewStartDate.AddMonths(-1).ToString("yyyyMMdd");
                dataStop = calendarView1.TimeLineViewEndDate.AddMonths(3).ToString("yyyyMMdd");
            }
            // Day view loads a single day; start and stop are the same day, and the stop is
            // widened to 23:59 below.
            if (Properties.Settings.Default.oknoTerminarzWidok == "Dzień")
            {
                if (buduj)
                {

                    calendarView1.DayViewDate = dtKalOd.Value;
                }
                dataStart = calendarView1.DayViewDate.ToString("yyyyMMdd");
                dataStop = calendarView1.DayViewDate.ToString("yyyyMMdd");
            }
            // Week view always spans seven days: the picked day plus six.
            if (Properties.Settings.Default.oknoTerminarzWidok == "Tydzień")
            {
                if (buduj)
                {
                    calendarView1.WeekViewStartDate = dtKalOd.Value;
                    calendarView1.WeekViewEndDate = dtKalOd.Value.AddDays(6);
                }
                dataStart = calendarView1.WeekViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.WeekViewEndDate.ToString("yyyyMMdd");
            }
            // Month view starts on the first of the picked month and ends on the first of the next
            // month, so that next first day is loaded as well.
            if (Properties.Settings.Default.oknoTerminarzWidok == "Miesiąc")
            {
                if (buduj)
                {
                    calendarView1.MonthViewStartDate = new DateTime(dtKalOd.Value.Year, dtKalOd.Value.Month, 1);
                    calendarView1.MonthViewEndDate = calendarView1.MonthViewStartDate.AddMonths(1);
                }
                dataStart = calendarView1.MonthViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.MonthViewEndDate.ToString("yyyyMMdd");
            }
            // Year view runs from the first of the picked month to the day before the same month a
            // year later, twelve whole months.
            if (Properties.Settings.Default.oknoTerminarzWidok == "Rok")
            {
                if (buduj)
                {
                    calendarView1.YearViewStartDate = new DateTime(dtKalOd.Value.Year, dtKalOd.Value.Month, 1);
                    calendarView1.YearViewEndDate = calendarView1.YearViewStartDate.AddYears(1).AddDays(-1);
                }
                dataStart = calendarView1.YearViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.YearViewEndDate.ToString("yyyyMMdd");
            }

            SqlConnection conn = new SqlConnection(polacz);

            conn.Open();
            // Stations of the configured purpose, branch and program that are not deleted, sorted
            // by name; each becomes one calendar row.
            SqlDataAdapter adapter = new SqlDataAdapter("select zls_id, zls_nazwa from nex_wyp_SerStanowiska where zls_przeznaczenie = @przeznaczenie and zls_oddzial = @oddzial and zls_program = @program and zls_del=0 order by zls_nazwa", conn);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
            adapter.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec);
            adapter.SelectCommand.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
            DataTable tabelaTymczasowaStanowiska = new DataTable();

            adapter.Fill(tabelaTymczasowaStanowiska);
            conn.Close();
            calendarView1.DisplayedOwners.Clear();
            try
            {
                foreach (DataRow r1 in tabelaTymczasowaStanowiska.Rows)
                {
                    // The owner key must match, character for character, the OwnerKey passed to
                    // dodajWizyteKalendarz below, or a station's visits do not land on its row;
                    // the trailing id keeps stations with equal names apart.
                    if (calendarView1.DisplayedOwners.Count< tabelaTymczasowaStanowiska.Rows.Count)
                    calendarView1.DisplayedOwners.Add("\r\n" + r1[1].ToString() + "\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[" + r1[0].ToString() + "]");
                }
            }
            catch { }
            // With no stations the control is disabled and the user is asked to fill in the
            // station dictionary, but loading of visits still goes on.
            calendarView1.Enabled = true;
            if (calendarView1.DisplayedOwners.Count == 0)
            {
                calendarView1.Enabled = false;
                MessageBox.Show("Brak stanowisk do wyświetlenia, uzupełnij słownik stanowisk.");
            }
            conn.Open();

            // Bounds use the same numeric yyyyMMddHHmm form as zlk_start and zlk_stop. Dashes are
            // removed, then a day D becomes D0000 for the start and D2359 for the stop, so the
            // whole last day is included.
            long startZakresu = Convert.ToInt64(dataStart.Replace("-", "") + "0000");
            long stopZakresu = Convert.ToInt64(dataStop.Replace("-", "") + "2359");

            // The first half takes visits lying within the range (starting after @start, ending by
            // @stop); the second adds visits that cover either bound. The inner join on stations
            // with the branch filter keeps only this branch's stations, while the left joins let
            // visits without an order, vehicle or payer still appear.
            string zapytanieSQL = "select * from nex_wyp_SerKalendarz " +
                " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                " left join kh__Kontrahent on kh_Id=zlk_platnikid " +
                " left join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************' " +
                " where zlk_start> @start " +
                "and zlk_stop <= @stop " +
                " and zls_oddzial=@oddzial";
            zapytanieSQL = zapytanieSQL + " union all select * from nex_wyp_SerKalendarz " +
                " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
            " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
            " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
            " left join kh__Kontrahent on kh_Id=zlk_platnikid " +
            " left join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************' " +
                " where (@start between zlk_start and zlk_stop " +
                "or @stop between zlk_start and zlk_stop ) " +
                " and zls_oddzial=@oddzial";

            // For this sqlProgram value the payer comes from another table through an inner join,
            // so visits whose payer id has no match there are not returned. Its short name is
            // aliased as adr_nazwa, so the row reading below stays the same.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
            {
                zapytanieSQL = "select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz " +
                    " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                " inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id " +
                " where zlk_start> @start " +
                "and zlk_stop <= @stop " +
                " and zls_oddzial=@oddzial";

                zapytanieSQL = zapytanieSQL + " union all select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz " +
                    " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                " inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id " +
                " where (@start between zlk_start and zlk_stop " +
                "or @stop between zlk_start and zlk_stop ) " +
                " and zls_oddzial=@oddzial";
            }

            // Same shape, but with a left join on the program's own contractor table, its name
            // aliased as adr_nazwa.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                zapytanieSQL = "select kh_nazwa adr_nazwa, * from nex_wyp_SerKalendarz " +
                    " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                " left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid and kh_symbol not like '********************' " +
                " where zlk_start> @start " +
                "and zlk_stop <= @stop " +
                " and zls_oddzial=@oddzial";

                zapytanieSQL = zapytanieSQL + " union all select kh_nazwa adr_nazwa, * from nex_wyp_SerKalendarz " +
                    " left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    " left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                " inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                " left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                " left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid and kh_symbol not like '********************' " +
                " where (@start between zlk_start and zlk_stop " +
                "or @stop between zlk_start and zlk_stop ) " +
                " and zls_oddzial=@oddzial";

            }

            SqlDataAdapter adapter2 = new SqlDataAdapter(zapytanieSQL, conn);
            // Bounds are bound as long values so they compare numerically with the stored
            // twelve-digit times.
            adapter2.SelectCommand.Parameters.AddWithValue("@start", startZakresu);
            adapter2.SelectCommand.Parameters.AddWithValue("@stop", stopZakresu);
            adapter2.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec);
            DataTable tabelaTymczasowaWizyty = new DataTable();

            adapter2.Fill(tabelaTymczasowaWizyty);
            conn.Close();

            // Existing appointments are removed first, so a refresh does not show them twice.
            calendarView1.CalendarModel.Appointments.Clear();
            // One try wraps the whole loop: a row that fails to convert or parse stops the loop,
            // leaving only the visits added before it.
            try
            {
                foreach (DataRow r in tabelaTymczasowaWizyty.Rows)
                {
                    string color = "brak";
                    // An empty zl_status means the left join found no order. The visit then gets
                    // its own color category, named after its id and built from its stored red,
                    // green and blue values, each of which must lie in 0–255. Visits linked to an
                    // order use a category key of status, kind and subtype joined by commas.
                    if (r["zl_status"].ToString() == "")
                    {
                        Color color1 = Color.FromArgb(Convert.ToInt16(r["zlk_kR"].ToString()), Convert.ToInt16(r["zlk_kG"].ToString()), Convert.ToInt16(r["zlk_kB"].ToString()));
                        calendarView1.CategoryColors.Add(new AppointmentCategoryColor(r["zlk_id"].ToString(), Color.Black, Color.Black, new ColorDef(color1)));
                        color = r["zlk_id"].ToString();
                    }
                    else
                        color = r["zl_status"].ToString() + "," + r["zl_rodzaj"].ToString() + "," + r["zl_podtyp"].ToString();

                    string pattern = "yyyyMMddHHmm";
                    string dataStart1 = r["zlk_start"].ToString();
                    string dataStop1 = r["zlk_stop"].ToString();
                    // Start and stop must be exactly twelve digits in yyyyMMddHHmm. The subject
                    // lists id in brackets, payer name and phone, then registration, make and
                    // model, then the client's reported problem, each group on its own line.
                    dodajWizyteKalendarz(DateTime.ParseExact(dataStart1, pattern, null), DateTime.ParseExact(dataStop1, pattern, null), "(" + r["zlk_id"].ToString() + ") " + r["adr_nazwa"].ToString() + ", tel.: " + r["zlk_tel"].ToString() + "\r\n" + r["poj_nrrej"].ToString() + " " + r["poj_marka"].ToString() + " " + r["poj_model"].ToString() + "\r\n" + r["zlk_zgloszenieklienta"].ToString(), "\r\n" + r["zls_Nazwa"].ToString() + "\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[" + r["zls_id"].ToString() + "]", color, Convert.ToInt32(r["zlk_id"].ToString()));
                }
            }
            catch { }
            try
            {
                // Scroll returns to the position saved at the start, or to the opening hour set
                // during a rebuild.
                calendarView1.TimeLineViewScrollStartDate = scrollData;
                DateTime startDate = calendarView1.TimeLineViewStartDate;
                DateTime endDate = calendarView1.TimeLineViewEndDate;
                // Walks each day of the timeline range looking for the saved id. Setting dt to
                // endDate ends the outer loop after the current day, because the next step moves
                // dt past endDate.
                for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
                {
                    foreach (Appointment a in calendarView1.CalendarModel.GetDay(dt).Appointments)
                    {
                        if (a.Id == Convert.ToInt32(zaznaczoneID))
                        {
                            a.IsSelected = true;
                            dt = endDate;
                        }
                    }
                }
            }
            catch { }
            // In timeline view, up to ten empty rows keyed *[-99] are added while the control is
            // taller than the row height times one more than the current row count.
            try//tworzenie wolnego miejsca
            {
                int range = 10;
                for (int i = 0; i < range; i++)
                    if (Properties.Settings.Default.oknoTerminarzWidok == "Linia czasu")
                    {
                        // Example: height 600, row height 50 and five stations add rows at counts
                        // 5 through 10 (300 up to 550, all below 600) and stop at 11, since 600 is
                        // not greater than 600, giving six empty rows.
                        if (calendarView1.Height > (Properties.Settings.Default.oknoTerminarzWysokoscWierszy) * (calendarView1.DisplayedOwners.Count + 1))
                            calendarView1.DisplayedOwners.Add("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[-99]");
                        else
                            break;

                    }
            }
            catch { }
        }

        /// <summary>
        /// Builds one appointment from a loaded visit. Its id, owner key and category key decide
        /// which row it sits on, its color, and how the reselect step finds it again; the tooltip
        /// repeats the subject.
        /// </summary>
        private void dodajWizyteKalendarz(DateTime dataStart, DateTime dataStop, string temat, string user, string kolorCategory, int id)
        {
            Appointment newApp = new Appointment();
            newApp.Id = id;
            newApp.OwnerKey = user;
            newApp.Subject = temat;
            newApp.StartTime = dataStart;
            newApp.EndTime = dataStop;
            newApp.CategoryColor = kolorCategory;
            newApp.TimeMarkedAs = Appointment.TimerMarkerBusy;
            newApp.Tooltip = newApp.Subject;
            // Unless the setting that allows changing dates is on, the appointment is marked
            // Locked in the control.
            if (!Properties.Settings.Default.oknoTerminarzZmianaTerminu)
            {
                newApp.Locked = true;
            }

            calendarView1.CalendarModel.Appointments.Add(newApp);
        }
    }
}
