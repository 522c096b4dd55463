/*
 * Fills and colours two reservation views on the form: the dgvZleceniaLista grid and the
 * calendarView1 schedule. kolorowanieRezerwaceLista walks the grid rows and sets background
 * colours from cell values. tabela_rezerwacjeKalendarz works out a date range from the current
 * view mode, loads the filtered vehicles as calendar owners and loads the reservations that
 * overlap the range. It then adds each reservation through dodajWizyteKalendarz and reselects the
 * reservation that was selected before. The form fields budujTabelaRezerwacjaKalendarz,
 * dobudowanychOvners and scrollStart carry state between calls, and the owner-key text built in
 * two places must match exactly.
 */
namespace Program
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Colours every row of dgvZleceniaLista. Each block below has its own empty catch, so a
        /// missing column, a null cell value (ToString on null throws) or a bad number only skips
        /// that block for that row and the rest still run.
        /// </summary>
        private void kolorowanieRezerwaceLista()
        {
            // Blocks run in order, so the whole-row colour is set first and the single-cell
            // colours that follow draw over it.
            foreach (System.Windows.Forms.DataGridViewRow row in dgvZleceniaLista.Rows)
            {
                try
                {
                    // A poj_kolor other than #FFFFFF becomes the row colour. Otherwise rows
                    // alternate: integer division compared with decimal division is equal only for
                    // even indexes, so index 4 gives 2 == 2 and gets #F7FBFC, while index 3 gives
                    // 1 vs 1.5 and gets #FFFFFF.
                    if (row.Cells["poj_kolor"].Value.ToString() != "#FFFFFF")
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml(row.Cells["poj_kolor"].Value.ToString());
                    }
                    else { if ((decimal)(row.Index / 2) == System.Convert.ToDecimal(row.Index) / 2) { row.DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F7FBFC"); } else { row.DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF"); } }
                }
                catch { }

                try
                {
                    // When the status text is not empty, the status cell is painted from the
                    // rezs_kR/kG/kB cells, and so is the Rezerwacja cell if it has text. A
                    // component outside 0–255 makes FromArgb throw, and the catch leaves both
                    // cells unpainted.
                    if (row.Cells["Rez. status"].Value.ToString() != "")
                    {
                        row.Cells["Rez. status"].Style.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt16(row.Cells["rezs_kR"].Value.ToString()), System.Convert.ToInt16(row.Cells["rezs_kG"].Value.ToString()), System.Convert.ToInt16(row.Cells["rezs_kB"].Value.ToString()));
                        if ((row.Cells["Rezerwacja"].Value.ToString() != ""))
                        {
                            row.Cells["Rezerwacja"].Style.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt16(row.Cells["rezs_kR"].Value.ToString()), System.Convert.ToInt16(row.Cells["rezs_kG"].Value.ToString()), System.Convert.ToInt16(row.Cells["rezs_kB"].Value.ToString()));
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // Hidden columns and rows holding 1999-01-01 are skipped. Removing the dashes
                    // turns yyyy-MM-dd into an eight-digit number that sorts in calendar order, so
                    // it can be compared with today plus 3 or 30 days in yyyyMMdd form: dark red
                    // when under three days away or already past, light red when under thirty days
                    // away.
                    if (row.Cells["Ubezpieczenie"].Visible && row.Cells["Ubezpieczenie"].Value.ToString() != "1999-01-01")
                    {
                        if (System.Convert.ToInt64(row.Cells["Ubezpieczenie"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(3).ToString("yyyyMMdd")))
                        { row.Cells["Ubezpieczenie"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff6666"); }
                        else { if (System.Convert.ToInt64(row.Cells["Ubezpieczenie"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(30).ToString("yyyyMMdd"))) { row.Cells["Ubezpieczenie"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffcccc"); } }
                    }
                }
                catch { }
                try
                {
                    // Same three-day and thirty-day rule as the Ubezpieczenie block, applied to
                    // the Przegląd techniczny column.
                    if (row.Cells["Przegląd techniczny"].Visible && row.Cells["Przegląd techniczny"].Value.ToString() != "1999-01-01")
                    {
                        if (System.Convert.ToInt64(row.Cells["Przegląd techniczny"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(3).ToString("yyyyMMdd")))
                        { row.Cells["Przegląd techniczny"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff6666"); }
                        else { if (System.Convert.ToInt64(row.Cells["Przegląd techniczny"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(30).ToString("yyyyMMdd"))) { row.Cells["Przegląd techniczny"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffcccc"); } }
                    }
                }
                catch { }
                try
                {
                    // Same three-day and thirty-day rule again, applied to the Przegląd okresowy
                    // column.
                    if (row.Cells["Przegląd okresowy"].Visible && row.Cells["Przegląd okresowy"].Value.ToString() != "1999-01-01")
                    {
                        if (System.Convert.ToInt64(row.Cells["Przegląd okresowy"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(3).ToString("yyyyMMdd")))
                        { row.Cells["Przegląd okresowy"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff6666"); }
                        else { if (System.Convert.ToInt64(row.Cells["Przegląd okresowy"].Value.ToString().Replace("-", "")) < System.Convert.ToInt64(System.DateTime.Now.AddDays(30).ToString("yyyyMMdd"))) { row.Cells["Przegląd okresowy"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffcccc"); } }
                    }
                }
                catch { }
                try
                {
                    // Non-breaking spaces and a trailing ",0000" are stripped so a value such as
                    // "12 345,0000" becomes 12345. A result of "0" is skipped. The cell turns dark
                    // red when that number is below Stan licznika.
                    if ((row.Cells["Przegląd licznik"].Visible && row.Cells["Przegląd licznik"].Value.ToString().Replace("\u00A0", "").Replace(",0000", "") != "0"))
                    {
                        if (System.Convert.ToInt64(row.Cells["Przegląd licznik"].Value.ToString().Replace("\u00A0", "").Replace(",0000", "")) < System.Convert.ToInt64(row.Cells["Stan licznika"].Value.ToString().Replace("-", "")))
                        { row.Cells["Przegląd licznik"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff6666"); }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Rebuilds the schedule. For every named view mode, the dataStart and dataStop arguments
        /// are overwritten from the calendar or the date pickers. The passed-in values are used
        /// only when tabelaRezerwacjeTypListaWidok matches none of the modes. Every early return
        /// skips the final reset of budujTabelaRezerwacjaKalendarz, so the next call rebuilds
        /// again.
        /// </summary>
        private void tabela_rezerwacjeKalendarz(string dataStart, string dataStop)
        {
            // A hidden calendar leaves all state untouched, including the rebuild flag.
            if (!calendarView1.Visible) { return; }
            // Keeps the currently selected reservation id so the same appointment can be selected
            // again after the appointments are recreated.
            string wybranyID = wybraneID("0");
            // Keeps the current timeline scroll position so a plain refresh does not jump. It is
            // replaced below only when a full rebuild is requested.
            try { scrollStart = calendarView1.TimeLineViewScrollStartDate; } catch { }

            // Mirrors the working-hours checkbox onto the calendar on every call.
            if (chWypGodzRobocze.Checked)
            {
                calendarView1.ShowOnlyWorkDayHours = true;
            }
            else
            {
                calendarView1.ShowOnlyWorkDayHours = false;
            }
            // --------------------------------------------
            // ------------- Linia czasu ------------------
            // --------------------------------------------

            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Linia czasu")
            {
                //wyświetl skok miesiąca
                chWypSkokMiesiaca_CheckedChanged(null, null);

                // The scroll target is moved only on a rebuild. Without the month jump it is the
                // opening hour oknoWypozyczalniaCzynneOd on the dtRezOd day; with the month jump
                // it is midnight on 1 January of that year.
                if (budujTabelaRezerwacjaKalendarz == true)
                {
                    if (!chWypSkokMiesiaca.Checked) { if (dtRezOd.Value.Date == System.DateTime.Now.Date) { scrollStart = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0, 0); } else { scrollStart = new System.DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day, Properties.Settings.Default.oknoWypozyczalniaCzynneOd, 0, 0); } }
                    else { scrollStart = new System.DateTime(dtRezOd.Value.Year, 1, 1, 0, 0, 0); }
                }
                // The timeline loads a margin of whole months around the pickers. For example,
                // tabelaRezerwacjeDoczytujTyl 2 and tabelaRezerwacjeDoczytujPrzod 3 load from two
                // months before dtRezOd to three months after dtRezDo.
                dataStart = dtRezOd.Value.AddMonths(Properties.Settings.Default.tabelaRezerwacjeDoczytujTyl * -1).ToString("yyyyMMdd");
                dataStop = dtRezDo.Value.AddMonths(Properties.Settings.Default.tabelaRezerwacjeDoczytujPrzod).ToString("yyyyMMdd");
            }
            // --------------------------------------------
            // ------------- Dzień ------------------------
            // --------------------------------------------
            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Dzień")
            {
                // Padding owners are added only in timeline mode, so the count is reset here and
                // in the week, month and year modes.
                dobudowanychOvners = 0;
                if (budujTabelaRezerwacjaKalendarz == true)
                {
                    calendarView1.DayViewDate = dtRezOd.Value;
                }
                // The day view both starts and ends on its displayed day. When no rebuild is
                // requested, the calendar's own date is kept rather than the picker.
                dataStart = calendarView1.DayViewDate.ToString("yyyyMMdd");
                dataStop = calendarView1.DayViewDate.ToString("yyyyMMdd");
            }
            // --------------------------------------------
            // ------------- Tydzień ----------------------
            // --------------------------------------------
            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tydzień")
            {
                dobudowanychOvners = 0;
                if (budujTabelaRezerwacjaKalendarz == true)
                {
                    calendarView1.WeekViewStartDate = dtRezOd.Value;
                    // Adding six days makes the week seven days long, counting both ends.
                    calendarView1.WeekViewEndDate = calendarView1.WeekViewStartDate.AddDays(6);
                }
                dataStart = calendarView1.WeekViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.WeekViewEndDate.ToString("yyyyMMdd");
            }
            // --------------------------------------------
            // ------------- Miesiąc ----------------------
            // --------------------------------------------
            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Miesiąc")
            {
                dobudowanychOvners = 0;
                if (budujTabelaRezerwacjaKalendarz == true)
                {
                    calendarView1.MonthViewStartDate = new System.DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, 1);
                    // The month range runs from the 1st to the 1st of the next month, so
                    // reservations touching that next day are also loaded.
                    calendarView1.MonthViewEndDate = calendarView1.MonthViewStartDate.AddMonths(1);
                }
                dataStart = calendarView1.MonthViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.MonthViewEndDate.ToString("yyyyMMdd");
            }
            // --------------------------------------------
            // ------------- Rok --------------------------
            // --------------------------------------------
            if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Rok")
            {
                dobudowanychOvners = 0;
                // Unlike the other modes, the year range is always reset from the picker. Starting
                // on the 1st of a month, it ends on the last day of the month before, one year
                // later.
                calendarView1.YearViewStartDate = new System.DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, 1);
                calendarView1.YearViewEndDate = calendarView1.YearViewStartDate.AddYears(1).AddDays(-1);
                dataStart = calendarView1.YearViewStartDate.ToString("yyyyMMdd");
                dataStop = calendarView1.YearViewEndDate.ToString("yyyyMMdd");
            }

            // This connection serves the two vehicle queries, is closed, and is opened again for
            // the reservation query.
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(polacz);
            sqlConn.Open();
            string sqlWhereFiltr = " ";
            // An option whose text is exactly the "all" entry adds no condition. Every chosen text
            // has apostrophes doubled before being put in quotes.
            if (cbRodzaj.Text != " Wszystkie") { sqlWhereFiltr = sqlWhereFiltr + " and poj_rodzaj='" + cbRodzaj.Text.Replace("'", "''") + "' "; }
            if (cbNadwozie.Text != " Wszystkie") { sqlWhereFiltr = sqlWhereFiltr + " and poj_nadwozie='" + cbNadwozie.Text.Replace("'", "''") + "' "; }
            if (cbPaliwo.Text != " Wszystkie") { sqlWhereFiltr = sqlWhereFiltr + " and poj_paliwo='" + cbPaliwo.Text.Replace("'", "''") + "' "; }
            if (cbWypGrCenowa.Text != " Wszystkie gr.cenowe") { sqlWhereFiltr = sqlWhereFiltr + " and poj_grupacenowa='" + cbWypGrCenowa.Text.Replace("'", "''") + "' "; }
            // A branch filter also keeps vehicles whose poj_oddzial is 'Dowolny'.
            if (cbWypOddzial.Text != " Wszystkie oddziały") { sqlWhereFiltr = sqlWhereFiltr + " and (poj_oddzial='" + cbWypOddzial.Text.Replace("'", "''") + "' or poj_oddzial='Dowolny') "; }

            if (textSymbolPoj.Text.Trim() != "")
            {
                // Text starting with "S#: " is an exact symbol match after the prefix is removed.
                if (textSymbolPoj.Text.Trim().StartsWith("S#: "))
                {
                    sqlWhereFiltr = sqlWhereFiltr + " and poj_symbol='" + textSymbolPoj.Text.Trim().Replace("S#: ", "").Replace("'", "''") + "' ";
                }
                else
                {
                    // Spaces become % wildcards and the label is repeated three times. Because of
                    // the repeat, words can match in a different order: "nrrej marka" matches the
                    // nrrej of one copy followed by the marka of the next.
                    sqlWhereFiltr = sqlWhereFiltr + " and poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '" +
                                                  "+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')+' '" +
                                                  "+poj_symbol+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_nrrej,'')" +
                                                  " like '%" + textSymbolPoj.Text.Trim().Replace(" ", "%").Replace("'", "''") + "%' ";
                }
            }
            // Always restricts the list to the current programWybranyPrzeznaczenie. The same
            // setting later picks the label column and the empty-list message.
            sqlWhereFiltr = sqlWhereFiltr + " and poj_przeznaczenie = '" + Properties.Settings.Default.programWybranyPrzeznaczenie + "' ";
            if (chWypWyposazenie.Checked == false)
            {
                // Vehicles flagged with poj_aktywnyWyposazenie are hidden unless the checkbox is
                // ticked.
                sqlWhereFiltr = sqlWhereFiltr + " and isnull(poj_aktywnyWyposazenie,0) = 0 ";
            }
            // The <where> token marks where the collected filters are put in later. The top(N)
            // text is also searched for and removed later, so its exact spelling matters.
            string sqlWhere = "select top(" + Properties.Settings.Default.tabelaRezerwacjePojazdyMax.ToString() + ")" +
                                              "  poj_id,poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej" +
                                              " from nex_wyp_pojazdy" +
                                              " where poj_Aktywny=1 and poj_marka+ poj_model+ poj_nrrej<>'' <where>" +
                                              " order by poj_priorytet, poj_marka+ poj_model+ poj_nrrej ";
            // The sort change is a plain text replace. It works only while the order-by text here
            // matches the search string character for character.
            if (Properties.Settings.Default.oknoWypozyczalniaSortujPoNazwie == true)
            { sqlWhere = sqlWhere.Replace("order by poj_priorytet, poj_marka+ poj_model+ poj_nrrej", "order by poj_priorytet, poj_nrrej"); }
            // For Urządzenia the whole query is replaced with one that puts poj_symbol in the
            // label and the sort, so it repeats its own sort replace.
            if ((Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia"))
            {
                sqlWhere = "select top(" + Properties.Settings.Default.tabelaRezerwacjePojazdyMax.ToString() + ")" +
                                                  "  poj_id,poj_symbol+' '+poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej" +
                                                  " from nex_wyp_pojazdy" +
                                                  " where poj_Aktywny=1 and poj_symbol+poj_marka+ poj_model+ poj_nrrej<>'' <where>" +
                                                  " order by poj_priorytet, poj_symbol+poj_marka+ poj_model+ poj_nrrej";
                if (Properties.Settings.Default.oknoWypozyczalniaSortujPoNazwie == true)
                { sqlWhere = sqlWhere.Replace("order by poj_priorytet, poj_symbol+poj_marka+ poj_model+ poj_nrrej", "order by poj_priorytet, poj_nrrej"); }
            }
            // With the checkbox ticked, vehicles are dropped if any reservation starts before the
            // From day and ends after the To day. Removing dashes from the picker text gives
            // yyyyMMdd, and the "0000" and "9999" suffixes compare it against the whole day in the
            // stored yyyyMMddHHmm text.
            if (chWypDostepne.Checked == true)
            {
                sqlWhereFiltr = sqlWhereFiltr + " and poj_id not in (SELECT [rez_pojazd] FROM [nex_wyp__rezerwacje] where" +
                    " rez_start < '" + dtRezOd.Text.Replace("-", "") + "0000' and rez_stop > '" + dtRezDo.Text.Replace("-", "") + "9999' ) ";
            }
            // Put in last, so the filter from the checkbox above is included.
            sqlWhere = sqlWhere.Replace("<where>", sqlWhereFiltr);
            // ------------------pojazdy do obsiania--------------

            System.Data.SqlClient.SqlDataAdapter zapytanie = new System.Data.SqlClient.SqlDataAdapter(sqlWhere.Replace("top(" + Properties.Settings.Default.tabelaRezerwacjePojazdyMax.ToString() + ")", ""), sqlConn);
            System.Data.DataTable tabela = new System.Data.DataTable();
            zapytanie.Fill(tabela);
            string pojazdyAll = tabela.Rows.Count.ToString();

            // The second query keeps the top(N) limit and supplies the owners that are actually
            // displayed.
            System.Data.SqlClient.SqlDataAdapter zapytanie1 = new System.Data.SqlClient.SqlDataAdapter(sqlWhere, sqlConn);
            tabela = new System.Data.DataTable();
            zapytanie1.Fill(tabela);
            sqlConn.Close();
            // Starting from -99 keeps the IN list valid even when no vehicle is returned.
            string sql1 = "-99";
            foreach (System.Data.DataRow row in tabela.Rows)
            {
                sql1 = sql1 + "," + row["poj_id"].ToString();
            }
            sql1 = " and poj_id in (" + sql1 + ") ";

            // Owners are rebuilt when forced, or when the real owner count (displayed minus
            // padding) differs from the loaded vehicles. Clearing appointments here keeps them
            // from pointing at removed owners.
            if (budujTabelaRezerwacjaKalendarz == true || calendarView1.DisplayedOwners.Count - dobudowanychOvners != tabela.Rows.Count)
            {
                dobudowanychOvners = 0;
                calendarView1.CalendarModel.Appointments.Clear();
                calendarView1.DisplayedOwners.Clear();
                foreach (System.Data.DataRow row in tabela.Rows)
                {
                    // The owner key is the label wrapped in line breaks with the id as " *[id]" at
                    // the end. dodajWizyteKalendarz receives the same layout as OwnerKey, and the
                    // two must stay identical or appointments find no row.
                    calendarView1.DisplayedOwners.Add("\r\n" + row[1].ToString() + "\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[" + row[0].ToString() + "]");
                }
            }
            calendarView1.Enabled = true;
            // With no owners the calendar is disabled and emptied, a message depending on
            // programWybranyPrzeznaczenie is shown, and the method returns.
            if (calendarView1.DisplayedOwners.Count == 0)
            {
                calendarView1.Enabled = false;
                calendarView1.CalendarModel.Appointments.Clear();
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                { System.Windows.Forms.MessageBox.Show("Brak pojazdów do wyświetlenia. "); }
                else { System.Windows.Forms.MessageBox.Show("Brak urządzeń do wyświetlenia. "); }
                return;
            }
            else
            {
                // Shows displayed real owners over all matches. For example, a limit of 50 with 80
                // matches shows "50/80".
                ribbonPanel4.Text = "Kartoteki: " + (calendarView1.DisplayedOwners.Count - dobudowanychOvners).ToString() + "/" + pojazdyAll;
                // The panel turns light red when fewer owners are shown than vehicles were loaded,
                // and light blue otherwise.
                if (calendarView1.DisplayedOwners.Count < tabela.Rows.Count)
                {
                    panelWypozyczalnia.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                }
                else
                {
                    panelWypozyczalnia.BackColor = System.Drawing.Color.FromArgb(217, 231, 247);
                }
                // Restricts reservations to the loaded vehicle ids. Reservations with rez_pojazd 0
                // are excluded.
                string sqlFiltr = " and rez_pojazd<>0 " + sql1;
                // Status and type filters use the combo's SelectedValue unquoted, so they are
                // compared as numbers.
                if (cbRezStatus.Text != " Wszystkie") { sqlFiltr = sqlFiltr + " and rez_status=" + cbRezStatus.SelectedValue.ToString() + " "; }
                if (cbRezRodzaj.Text != " Wszystkie") { sqlFiltr = sqlFiltr + " and rez_rodzaj=" + cbRezRodzaj.SelectedValue.ToString() + " "; }
                if (textSymbolKH.Text.Trim() != "")
                {
                    // The customer column depends on the sqlProgram setting. A setting matching
                    // none of these values adds no customer filter.
                    if (textSymbolKH.Text.Trim().StartsWith("S#: "))
                    {
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt GT lub Rewizor GT") { sqlFiltr = sqlFiltr + " and kh_symbol='" + textSymbolKH.Text.Trim().Replace("S#: ", "").Replace("'", "''") + "' "; }
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX") { sqlFiltr = sqlFiltr + " and kh_symbol='" + textSymbolKH.Text.Trim().Replace("S#: ", "").Replace("'", "''") + "' "; }
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO") { sqlFiltr = sqlFiltr + " and podm.Sygnatura_PelnaSygnatura='" + textSymbolKH.Text.Trim().Replace("S#: ", "").Replace("'", "''") + "' "; }
                    }
                    else
                    {
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt GT lub Rewizor GT") { sqlFiltr = sqlFiltr + " and adr_Nazwa like '%" + textSymbolKH.Text.Trim().Replace(" ", "%").Replace("'", "''") + "%' "; }
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX") { sqlFiltr = sqlFiltr + " and kh_nazwa like '%" + textSymbolKH.Text.Trim().Replace(" ", "%").Replace("'", "''") + "%' "; }
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO") { sqlFiltr = sqlFiltr + " and NazwaSkrocona like '%" + textSymbolKH.Text.Trim().Replace(" ", "%").Replace("'", "''") + "%' "; }
                    }
                }
                #region Sql --------------
                // The connection was closed after the vehicle queries, so it is opened again. A
                // failure here is swallowed.
                try { sqlConn.Open(); } catch { }
                // rezRodzaj is '(D)' for a reservation with a parent and '(G)' otherwise. rezIdnO
                // is the parent id when present, so child entries show and reselect under the
                // parent's number. The subquery removes reservations lying wholly before dataStart
                // or wholly after dataStop, which keeps every one that overlaps the range. The
                // inner join with kh_zablokowany<>1 drops reservations whose payer is blocked or
                // has no address of type 1.
                string sqlOrder = "  select poj_symbol+' '+poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [urzadzenieNazwa], "+
                    "poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [pojazdNazwa], "+
                    "case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, * "+
             "from nex_wyp__rezerwacje "+
            "left join nex_wyp__sl_rezstatus on rez_status=rezs_id " +
            " left join nex_wyp_pojazdy on rez_pojazd=poj_id " +
            "left join kh__Kontrahent on kh_Id=rez_platnikid " +
             "inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************' " +
            " where rez_id not in ( " +
                "select rez_id from nex_wyp__rezerwacje where " +
               " (rez_start<" + dataStart.Replace("-", "") + "0000 and rez_stopOdbior<" + dataStart.Replace("-", "") + "0000) or" +
                "(rez_start>" + dataStop.Replace("-", "") + "9999 and rez_stopOdbior>" + dataStop.Replace("-", "") + "9999)) " + sqlFiltr;
                // For this sqlProgram value the customer data comes from other tables, and
                // NazwaSkrocona is aliased to adr_Nazwa. The row lookup below finds adr_nazwa in
                // every branch because DataRow name lookup ignores case.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    sqlOrder = " select poj_symbol+' '+poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [urzadzenieNazwa], "+
                        "poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [pojazdNazwa], " +
                        " case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, "+
                        " NazwaSkrocona adr_Nazwa,* "+
                 "from nex_wyp__rezerwacje rez "+
                 "left join nex_wyp__sl_rezstatus on rez_status=rezs_id " +
                " left join nex_wyp_pojazdy on rez_pojazd=poj_id " +
                 "  inner join [ModelDanychContainer].[Podmioty] podm on rez.rez_platnikid=podm.id "+
                "left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id "+
                "left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id "+
                "   left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id " +
                " and PodmiotAdresuPodstawowego_Id is not null " +
                "   left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id " +
                "  left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id " +
                "  left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id " +
                "  left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id " +
                "  left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id " +
                "  left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3" +
                " and email.Podmiot_Id=podm.id " +
                " where (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and rez_id not in ( " +
                                  "select rez_id from nex_wyp__rezerwacje where " +
                                 " (rez_start<" + dataStart.Replace("-", "") + "0000 and rez_stopOdbior<" + dataStart.Replace("-", "") + "0000) or" +
                                  "(rez_start>" + dataStop.Replace("-", "") + "9999 and rez_stopOdbior>" + dataStop.Replace("-", "") + "9999)) " + sqlFiltr;
                }
                // For this sqlProgram value the payer comes from nex_wyp__kontrahenci with a left
                // join, so reservations without a payer are kept.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    sqlOrder = " select poj_symbol+' '+poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [urzadzenieNazwa], "+
                        "poj_marka+' '+ poj_model+ CHAR(13)+CHAR(10) + poj_nrrej [pojazdNazwa], "+
                        "case when rez_idOjca!=0 then '(D)' else '(G)' end rezRodzaj, case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO,"+
                        " kh_nazwa adr_nazwa,* " +
                    "from nex_wyp__rezerwacje "+
               " left join nex_wyp__sl_rezstatus on rez_status=rezs_id " +
               " left join nex_wyp_pojazdy on rez_pojazd=poj_id " +
                " left join nex_wyp__kontrahenci on kh_Id=rez_platnikid " +
                " where " +
                " rez_id not in ( " +
                                 "select rez_id from nex_wyp__rezerwacje where " +
                                " (rez_start<" + dataStart.Replace("-", "") + "0000 and rez_stopOdbior<" + dataStart.Replace("-", "") + "0000) or" +
                                 "(rez_start>" + dataStop.Replace("-", "") + "9999 and rez_stopOdbior>" + dataStop.Replace("-", "") + "9999)) " + sqlFiltr;
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    sqlOrder = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }
                // Fill opens and closes the connection itself if it is closed, so the query still
                // runs even when the Open above failed.
                System.Data.SqlClient.SqlDataAdapter zapytanieWizyt = new System.Data.SqlClient.SqlDataAdapter(sqlOrder, sqlConn);
                System.Data.DataTable tabelaWizyt = new System.Data.DataTable();
                zapytanieWizyt.Fill(tabelaWizyt);
                sqlConn.Close();
                #endregion
                // A confirmation is asked only for a full timeline rebuild with more than 1000
                // owners plus reservations. The default button is No, and choosing it returns
                // while the old appointments are still in place.
                if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Linia czasu" &&
                    budujTabelaRezerwacjaKalendarz == true && calendarView1.DisplayedOwners.Count + tabelaWizyt.Rows.Count > 1000)
                {
                    if (System.Windows.Forms.MessageBox.Show("Suma wpisów przekracza 1000" + "\r\n" + "Ilość " + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("Samochody", "pojazdów").Replace("Urządzenia", "urządzeń") + ": " + calendarView1.DisplayedOwners.Count.ToString() + "\r\n" + "Ilość rezerwacji: " + tabelaWizyt.Rows.Count.ToString() + "\r\n" + "\r\n" + "Czy kontynuować", "Duża ilość danych", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) { return; }
                }
                // Appointments are cleared again, because the owners may have been kept from the
                // previous call.
                calendarView1.CalendarModel.Appointments.Clear();
                try
                {
                    foreach (System.Data.DataRow row in tabelaWizyt.Rows)
                    {
                        // rez_start and rez_stopOdbior are stored as yyyyMMddHHmm text. ParseExact
                        // throws on any other shape, and the inner catch reports that reservation
                        // and goes on with the next.
                        string PattFormat = "yyyyMMddHHmm";
                        string godzinaStart = row["rez_start"].ToString();
                        string godzinaStop = row["rez_stopOdbior"].ToString();
                        // The owner part of the key must be built from the same label column used
                        // for the owners: pojazdNazwa normally, urzadzenieNazwa for Urządzenia.
                        string identyfikatorRozliczenia = row["pojazdNazwa"].ToString();
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            identyfikatorRozliczenia = row["urzadzenieNazwa"].ToString();
                        }
                        try
                        {
                            dodajWizyteKalendarz(System.DateTime.ParseExact(godzinaStart, PattFormat, null),
                            System.DateTime.ParseExact(godzinaStop, PattFormat, null),
                            "(" + row["rezIdnO"].ToString() + ") " + row["rezRodzaj"].ToString() + " " + row["adr_nazwa"].ToString() + "\r\n" + row["rez_odebral"].ToString() + ", tel.: " + row["rez_tel"].ToString(),
                            "\r\n" + identyfikatorRozliczenia + "\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[" + row["rez_pojazd"].ToString() + "]",
                            row["rez_status"].ToString(),
                            System.Convert.ToInt32(row["rezIdnO"].ToString()));
                        }
                        catch (System.Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show("Błąd wyświetlenia rezerwacji" + row["rezIdnO"].ToString() + " " + ex.Message);
                        }
                    }
                    // An exception outside the inner try ends the loop, and the empty catch also
                    // skips this counter text.
                    Operacje.Text = "Rezerwacje: " + dataStart + "-" + dataStop + "/" + tabelaWizyt.Rows.Count.ToString();
                }
                catch
                { }
                try
                {
                    //----- ulatwienie oglądania
                    for (int i = 0; i < 10; i++)                    {
                        // Up to ten blank owners are added while the calendar is taller than
                        // oknoWypozyczalniaWysokoscWierszy times (owners + 1). For example, height
                        // 600, row height 50 and 8 owners adds three: 450, 500 and 550 are below
                        // 600, and 600 is not.
                        if (Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Linia czasu" &&
                        calendarView1.Height > Properties.Settings.Default.oknoWypozyczalniaWysokoscWierszy * (calendarView1.DisplayedOwners.Count + 1))
                        {
                            // Padding owners are counted in dobudowanychOvners so the owner-count
                            // comparison on the next call leaves them out.
                            calendarView1.DisplayedOwners.Add("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n *[-99]");
                            dobudowanychOvners = dobudowanychOvners + 1;
                        }
                        else
                        { break; }
                    }
                }
                catch { }
                try
                {
                    // Restores the saved or newly chosen scroll start before searching for the
                    // previous selection.
                    calendarView1.TimeLineViewScrollStartDate = scrollStart;
                    System.DateTime resdayKoniec = calendarView1.TimeLineViewEndDate;
                    // Each day of the timeline is searched for the saved id. A match sets the
                    // owner, marks the appointment, moves resday to the end and breaks, so both
                    // loops stop at the first match. A non-numeric saved id throws here, and the
                    // catch also skips szczegolyRezerwacja.
                    for (System.DateTime resday = calendarView1.TimeLineViewStartDate; resday <= resdayKoniec; resday = resday.AddDays(1))
                    {
                        foreach (DevComponents.Schedule.Model.Appointment wizyta in calendarView1.CalendarModel.GetDay(resday).Appointments)
                        {
                            if (wizyta.Id == System.Convert.ToInt32(wybranyID))
                            {
                                try { calendarView1.SelectedOwner = wizyta.OwnerKey; } catch { }

                                wizyta.IsSelected = true;
                                resday = resdayKoniec;
                                scrollBarCalendarz(3, "Zaznacz");
                                break;
                            }
                        }
                    }
                    // Runs after the search whether or not a match was found.
                    szczegolyRezerwacja();
                }
                catch { }
            }
            // Cleared only on paths that reach the end, so later calls reuse owners unless the
            // vehicle count changes.
            budujTabelaRezerwacjaKalendarz = false;
        }
        /// <summary>
        /// Adds one appointment to calendarView1. Its OwnerKey must equal a DisplayedOwners entry.
        /// The subject gets the start and end as "yyyy-MM-dd HH:mm" text added on a new line, and
        /// the tooltip repeats the subject. The rez_status text is used as the category colour key,
        /// and every appointment added here is locked.
        /// </summary>
        private void dodajWizyteKalendarz(System.DateTime dataStart, System.DateTime dataStop, string temat, string user, string kolorCategory, int id)
        {
            DevComponents.Schedule.Model.Appointment appointment = new DevComponents.Schedule.Model.Appointment();
            appointment.Id = id;
            appointment.OwnerKey = user;
            appointment.Subject = temat + "\r\n" + dataStart.ToString("yyyy-MM-dd HH:mm") + " - " + dataStop.ToString("yyyy-MM-dd HH:mm");
            appointment.StartTime = dataStart;
            appointment.EndTime = dataStop;
            appointment.CategoryColor = kolorCategory;
            appointment.TimeMarkedAs = DevComponents.Schedule.Model.Appointment.CategoryBlue;
            appointment.Tooltip = appointment.Subject;
            appointment.Locked = true;
            calendarView1.CalendarModel.Appointments.Add(appointment);
        }
    }
}
