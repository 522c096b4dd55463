/*
 * Fills the service calendar grid of KalendarzSerwis. Each service bay gets one row, each time
 * slot of each shown day gets one column, and each reservation is drawn as one spanned cell over
 * the slots it covers. Slot column names hold a date and time that, once punctuation is removed,
 * compare as numbers with zlk_start and zlk_stop. The steps must run in order: columns, then bay
 * rows with cells for those columns, then the reservation pass, which reads each row's hidden bay
 * id. The days shown come from dtKalOd and nrDniPlus, but the query range uses dtKalDo, so
 * reservations beyond the shown columns fill nothing.
 */
using DevComponents.DotNetBar.Schedule;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows;
using System.Windows.Forms;

using SpannedDataGridView;

using DevComponents.DotNetBar;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using Program.Properties;
using System.Security.Policy;
using File = System.IO.File;

namespace Program
{
    public partial class KalendarzSerwis : Form
    {
        /// <summary>
        /// Rebuilds the whole booking grid from scratch: it clears all rows and columns, adds one
        /// column per time slot for each shown day, adds one row per service bay, then fills the
        /// cells that fall inside each reservation. The current cell and scroll position are saved
        /// at the start and put back at the end, so the view stays in place after a refresh.
        /// </summary>
        void tabela_rezerwacje()
        {
            // A hidden grid is not rebuilt at all. Callers that show the grid later have to call
            // this method again to fill it.
            if (dgvKalenSerwis.Visible==false)
                return;

            // -1 means no current cell was captured. The restore step at the end checks for this
            // and skips restoring the selection.
            int kolRez =-1, wierszRez=-1;
            // These defaults only matter if the reads below fail before reaching them. Whatever
            // they end up holding is applied only when kolRez was captured as well.
            int dgvFirstVisibleColumnIndex = 0;
            int dgvFirstVisibleRowIndex=0;
            // Reading CurrentCell throws when the grid has no current cell, for example on the
            // first build. In that case the empty catch leaves the defaults: kolRez stays -1 and
            // both scroll indexes stay 0.
            try{
                // The scroll positions are read before the current cell. When the grid has no
                // current cell, these two values are still taken, but reading RowIndex on the null
                // CurrentCell then throws, kolRez stays -1, and the restore at the end ignores
                // them.
                dgvFirstVisibleRowIndex = dgvKalenSerwis.FirstDisplayedScrollingRowIndex;
                dgvFirstVisibleColumnIndex = dgvKalenSerwis.FirstDisplayedScrollingColumnIndex;
                // wierszRez and kolRez are plain grid positions, not bay ids or times. After the
                // rebuild they point at whatever row and column now sit at those positions. That
                // is the same bay and slot only if the bays, the start date, the day count and the
                // slot settings have not changed.
                wierszRez = dgvKalenSerwis.CurrentCell.RowIndex;
                kolRez = dgvKalenSerwis.CurrentCell.ColumnIndex;
            }
            catch { }
            // Rows are cleared before columns. The rows and cells are rebuilt below against the
            // new column set, so nothing from the previous layout survives.
            dgvKalenSerwis.Rows.Clear();
            // Clearing the columns also drops every cell, so spans, colours and text from the
            // previous build are all gone. A reservation that was moved or deleted since then
            // leaves nothing behind.
            dgvKalenSerwis.Columns.Clear();
            // CellBorderStyle is a grid-wide property, so it applies to every cell created below,
            // including the spanned reservation cells.
            dgvKalenSerwis.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            // The loop below runs nrDni + 1 times. Pass 0 only adds the hidden bay column. Passes
            // 1..nrDni each add one day, so nrDni is the number of days shown. Example: nrDni = 3
            // gives the start date and the two days after it.
            double nrDni = Convert.ToDouble(nrDniPlus.Value);

            //naglowki kolumn

            int licznikKol = 0;
            // licznikKol is 0 only on the first pass, which is why only that pass creates the
            // "Stanowisko" column. Every later pass adds to licznikKol, so it never triggers the
            // bay branch again.
            for (int i = 0; i <= nrDni; i++)
            {
            
                //Stanowisko

                if (licznikKol == 0)
                {
                    // This column holds the bay id for each row. It is hidden further down. Its
                    // name "Stanowisko" is what the cell-filling loop skips when it matches time
                    // columns.
                    dgvKalenSerwis.Columns.Add("Stanowisko", "Stanowisko");
                    // Each Columns.Add below is paired with one increment, so from here on
                    // licznikKol always equals Columns.Count.
                    licznikKol++;

                }
                else
                {
                    // Any exception while building a day's columns ends the whole method with a
                    // message. Columns already added stay in place, and no rows or reservations
                    // are loaded.
                    try
                    {
                        // The settings strings are matched exactly. Any other value, including one
                        // that differs only by spacing or case, shows all seven days.
                        if (Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-Pt")
                        {
                            // The start date is taken from the picker value, and .Date drops any
                            // time part before the day offset is added. Example: with a start on a
                            // Friday, pass 1 is that Friday, pass 2 the Saturday, which this block
                            // skips, and pass 3 the Sunday.
                            DateTime dataDnia = dtKalOd.Value;
                            dataDnia = dataDnia.Date;
                            // AddDays(i - 1) makes pass 1 the start date itself, because pass 0
                            // was used for the bay column.
                            dataDnia = dataDnia.Date.AddDays(i - 1);
                            var dayOfWeek = dataDnia.DayOfWeek;
                            // The English DayOfWeek name is mapped to a short label, and only the
                            // Saturday and Sunday labels are tested here. This works the same in
                            // every UI culture, because Enum.ToString always returns the English
                            // name.
                            string tt = dayOfWeek.ToString().Replace("Saturday", "(So)").Replace("Sunday", "(Nd)");
                            // A skipped day adds no columns at all, but the next pass still moves
                            // on one calendar day. Skipping a weekend therefore shortens the
                            // visible range; it does not push it further out.
                            if (tt == "(So)")
                                continue;
                        }
                        // The "Pn-Pt" setting also enters this check, so that mode drops both
                        // Saturday and Sunday. The "Pn-So" mode drops only Sunday.
                        if (Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-Pt" || Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-So")
                        {
                            // This block recomputes the same date independently of the one above.
                            // In the "Pn-Pt" mode a Saturday has already left the pass through
                            // continue, so this test only ever acts on Sunday. Example with
                            // "Pn-So", a start on a Friday and nrDni = 3: Friday and Saturday get
                            // columns and Sunday gets none, so only two days are shown.
                            DateTime dataDnia = dtKalOd.Value;
                            dataDnia = dataDnia.Date;
                            dataDnia = dataDnia.Date.AddDays(i - 1);
                            var dayOfWeek = dataDnia.DayOfWeek;
                            string tt = dayOfWeek.ToString().Replace("Saturday", "(So)").Replace("Sunday", "(Nd)");
                            // continue moves straight to the next pass, before any slot date,
                            // header or column is built for the skipped day. licznikKol is not
                            // changed by a skipped day.
                            if (tt == "(Nd)")
                                continue;
                        }
                        // Each of the blocks below computes the same date, the shown day at
                        // midnight. The only thing that differs between them is the time text
                        // appended to it.
                        DateTime dt600 = dtKalOd.Value;
                        // ToShortDateString follows the current culture. The reservation pass
                        // turns a column name into a yyyyMMddHHmm key only when that short date
                        // has the yyyy-MM-dd form. For d600 that key is yyyyMMdd0600, and it is
                        // compared with zlk_start and zlk_stop.
                        dt600 = dt600.Date;
                        dt600 = dt600.Date.AddDays(i - 1);
                        // The variable suffixes do not follow the clock time. The appended literal
                        // is what sets the slot: d600 is 06.00, d630 is 06.15, d700 is 06.30 and
                        // so on, in 15-minute steps.
                        string d600 = dt600.ToShortDateString() + " 06.00";

                        // d630 is the 06.15 quarter-hour column, added only with the exact
                        // 15-minute step. Its key ends in 0615, so a reservation that starts at
                        // 0615 opens its span in this column.
                        DateTime dt630 = dtKalOd.Value;
                        dt630 = dt630.Date;
                        dt630 = dt630.Date.AddDays(i - 1);
                        string d630 = dt630.ToShortDateString() + " 06.15";

                        // d700 holds 06.30, the half-hour column added for any step text that
                        // contains "min". Its key ends in 0630, so a reservation from 0600 to 0630
                        // on a 15-minute grid covers only d600 and d630.
                        DateTime dt700 = dtKalOd.Value;
                        dt700 = dt700.Date;
                        dt700 = dt700.Date.AddDays(i - 1);

                        string d700 = dt700.ToShortDateString() + " 06.30";

                        // d730 holds 06.45, the last quarter of the 06.xx block. A reservation
                        // that stops at 0700 still includes it, because 0645 is below the stop and
                        // the stop is exclusive.
                        DateTime dt730 = dtKalOd.Value;
                        dt730 = dt730.Date;
                        dt730 = dt730.Date.AddDays(i - 1);

                        string d730 = dt730.ToShortDateString() + " 06.45"; ;

                        // The 07.xx block: d800 is 07.00, d830 07.15, d900 07.30 and d930 07.45.
                        // It is shown only when the opening hour is 7 or earlier. Example: a
                        // reservation from 0700 to 0730 on a 15-minute grid covers d800 and d830
                        // only, because the stop is exclusive.
                        DateTime dt800 = dtKalOd.Value;
                        dt800 = dt800.Date;
                        dt800 = dt800.Date.AddDays(i - 1);

                        string d800 = dt800.ToShortDateString() + " 07.00";

                        DateTime dt830 = dtKalOd.Value;
                        dt830 = dt830.Date;
                        dt830 = dt830.Date.AddDays(i - 1);

                        string d830 = dt830.ToShortDateString() + " 07.15"; ;

                        DateTime dt900 = dtKalOd.Value;
                        dt900 = dt900.Date;
                        dt900 = dt900.Date.AddDays(i - 1);

                        string d900 = dt900.ToShortDateString() + " 07.30"; ;

                        DateTime dt930 = dtKalOd.Value;
                        dt930 = dt930.Date;
                        dt930 = dt930.Date.AddDays(i - 1);

                        string d930 = dt930.ToShortDateString() + " 07.45"; ;

                        // The 08.xx block: d1000 is 08.00, d1030 08.15, d1100 08.30 and d1130
                        // 08.45. The variable names read like 10.00 to 11.30 but carry 08.xx
                        // times, so search by the appended text rather than by the name. This
                        // block is shown when the opening hour is 8 or earlier.
                        DateTime dt1000 = dtKalOd.Value;
                        dt1000 = dt1000.Date;
                        dt1000 = dt1000.Date.AddDays(i - 1);

                        string d1000 = dt1000.ToShortDateString() + " 08.00"; ;

                        DateTime dt1030 = dtKalOd.Value;
                        dt1030 = dt1030.Date;
                        dt1030 = dt1030.Date.AddDays(i - 1);

                        string d1030 = dt1030.ToShortDateString() + " 08.15"; ;

                        DateTime dt1100 = dtKalOd.Value;
                        dt1100 = dt1100.Date;
                        dt1100 = dt1100.Date.AddDays(i - 1);

                        string d1100 = dt1100.ToShortDateString() + " 08.30"; ;

                        DateTime dt1130 = dtKalOd.Value;
                        dt1130 = dt1130.Date;
                        dt1130 = dt1130.Date.AddDays(i - 1);

                        string d1130 = dt1130.ToShortDateString() + " 08.45"; ;

                        // The 09.xx block: d1200 is 09.00, d1230 09.15, d1300 09.30 and d1330
                        // 09.45, shown when the opening hour is 9 or earlier. Example: on a grid
                        // with a "min" step other than 15 minutes, a reservation from 0900 to 1000
                        // fills d1200 and d1300, so its span is 2.
                        DateTime dt1200 = dtKalOd.Value;
                        dt1200 = dt1200.Date;
                        dt1200 = dt1200.Date.AddDays(i - 1);

                        string d1200 = dt1200.ToShortDateString() + " 09.00"; ;

                        DateTime dt1230 = dtKalOd.Value;
                        dt1230 = dt1230.Date;
                        dt1230 = dt1230.Date.AddDays(i - 1);

                        string d1230 = dt1230.ToShortDateString() + " 09.15"; ;

                        DateTime dt1300 = dtKalOd.Value;
                        dt1300 = dt1300.Date;
                        dt1300 = dt1300.Date.AddDays(i - 1);

                        string d1300 = dt1300.ToShortDateString() + " 09.30"; ;

                        DateTime dt1330 = dtKalOd.Value;
                        dt1330 = dt1330.Date;
                        dt1330 = dt1330.Date.AddDays(i - 1);

                        string d1330 = dt1330.ToShortDateString() + " 09.45"; ;

                        // The 10.xx block: d1400 is 10.00 through d1530 at 10.45, shown when the
                        // opening hour is 10 or earlier. On a 15-minute grid, a reservation that
                        // stops at 1015 covers only d1400, because d1430 has the key ending in
                        // 1015 and the stop is exclusive.
                        DateTime dt1400 = dtKalOd.Value;
                        dt1400 = dt1400.Date;
                        dt1400 = dt1400.Date.AddDays(i - 1);

                        string d1400 = dt1400.ToShortDateString() + " 10.00"; ;

                        DateTime dt1430 = dtKalOd.Value;
                        dt1430 = dt1430.Date;
                        dt1430 = dt1430.Date.AddDays(i - 1);

                        string d1430 = dt1430.ToShortDateString() + " 10.15"; ;

                        DateTime dt1500 = dtKalOd.Value;
                        dt1500 = dt1500.Date;
                        dt1500 = dt1500.Date.AddDays(i - 1);

                        string d1500 = dt1500.ToShortDateString() + " 10.30"; ;

                        DateTime dt1530 = dtKalOd.Value;
                        dt1530 = dt1530.Date;
                        dt1530 = dt1530.Date.AddDays(i - 1);

                        string d1530 = dt1530.ToShortDateString() + " 10.45"; ;

                        // The 11.xx block: d1600 is 11.00 through d1730 at 11.45. It is the last
                        // block that depends on the opening hour, so an opening hour of 12 or
                        // later hides it along with every earlier block.
                        DateTime dt1600 = dtKalOd.Value;
                        dt1600 = dt1600.Date;
                        dt1600 = dt1600.Date.AddDays(i - 1);

                        string d1600 = dt1600.ToShortDateString() + " 11.00"; ;

                        DateTime dt1630 = dtKalOd.Value;
                        dt1630 = dt1630.Date;
                        dt1630 = dt1630.Date.AddDays(i - 1);

                        string d1630 = dt1630.ToShortDateString() + " 11.15"; ;

                        DateTime dt1700 = dtKalOd.Value;
                        dt1700 = dt1700.Date;
                        dt1700 = dt1700.Date.AddDays(i - 1);

                        string d1700 = dt1700.ToShortDateString() + " 11.30"; ;

                        DateTime dt1730 = dtKalOd.Value;
                        dt1730 = dt1730.Date;
                        dt1730 = dt1730.Date.AddDays(i - 1);

                        string d1730 = dt1730.ToShortDateString() + " 11.45"; ;

                        // The 12.xx block: d1800 is 12.00, d1830 12.15, d1900 12.30 and d1930
                        // 12.45. This block and the 13.xx and 14.xx blocks are added in every
                        // configuration, so these dates are always used.
                        DateTime dt1800 = dtKalOd.Value;
                        dt1800 = dt1800.Date;
                        dt1800 = dt1800.Date.AddDays(i - 1);

                        string d1800 = dt1800.ToShortDateString() + " 12.00"; ;

                        DateTime dt1830 = dtKalOd.Value;
                        dt1830 = dt1830.Date;
                        dt1830 = dt1830.Date.AddDays(i - 1);

                        string d1830 = dt1830.ToShortDateString() + " 12.15"; ;

                        DateTime dt1900 = dtKalOd.Value;
                        dt1900 = dt1900.Date;
                        dt1900 = dt1900.Date.AddDays(i - 1);

                        string d1900 = dt1900.ToShortDateString() + " 12.30"; ;

                        DateTime dt1930 = dtKalOd.Value;
                        dt1930 = dt1930.Date;
                        dt1930 = dt1930.Date.AddDays(i - 1);

                        string d1930 = dt1930.ToShortDateString() + " 12.45"; ;

                        // The 13.xx block: d2000 is 13.00, d2030 13.15, d2100 13.30 and d2130
                        // 13.45. With a yyyy-MM-dd short date, d2100 strips to a key ending in
                        // 1330.
                        DateTime dt2000 = dtKalOd.Value;
                        dt2000 = dt2000.Date;
                        dt2000 = dt2000.Date.AddDays(i - 1);

                        string d2000 = dt2000.ToShortDateString() + " 13.00"; ;

                        DateTime dt2030 = dtKalOd.Value;
                        dt2030 = dt2030.Date;
                        dt2030 = dt2030.Date.AddDays(i - 1);

                        string d2030 = dt2030.ToShortDateString() + " 13.15"; ;

                        DateTime dt2100 = dtKalOd.Value;
                        dt2100 = dt2100.Date;
                        dt2100 = dt2100.Date.AddDays(i - 1);

                        string d2100 = dt2100.ToShortDateString() + " 13.30"; ;

                        DateTime dt2130 = dtKalOd.Value;
                        dt2130 = dt2130.Date;
                        dt2130 = dt2130.Date.AddDays(i - 1);

                        string d2130 = dt2130.ToShortDateString() + " 13.45"; ;

                        // The 14.xx block: d2200 is 14.00 through d2330 at 14.45, the last block
                        // added regardless of the closing hour. With a closing hour of 15 or less,
                        // the day's last column is d2330 on a 15-minute grid, d2300 with another
                        // "min" step, or d2200 when the step text has no "min".
                        DateTime dt2200 = dtKalOd.Value;
                        dt2200 = dt2200.Date;
                        dt2200 = dt2200.Date.AddDays(i - 1);

                        string d2200 = dt2200.ToShortDateString() + " 14.00"; ;

                        DateTime dt2230 = dtKalOd.Value;
                        dt2230 = dt2230.Date;
                        dt2230 = dt2230.Date.AddDays(i - 1);

                        string d2230 = dt2230.ToShortDateString() + " 14.15"; ;

                        DateTime dt2300 = dtKalOd.Value;
                        dt2300 = dt2300.Date;
                        dt2300 = dt2300.Date.AddDays(i - 1);

                        string d2300 = dt2300.ToShortDateString() + " 14.30"; ;

                        DateTime dt2330 = dtKalOd.Value;
                        dt2330 = dt2330.Date;
                        dt2330 = dt2330.Date.AddDays(i - 1);

                        string d2330 = dt2330.ToShortDateString() + " 14.45"; ;

                        // The 15.xx block: d2400 is 15.00, d2430 15.15, d2500 15.30 and d2530
                        // 15.45. It is added only when the closing hour is above 15.
                        DateTime dt2400 = dtKalOd.Value;
                        dt2400 = dt2400.Date;
                        dt2400 = dt2400.Date.AddDays(i - 1);

                        string d2400 = dt2400.ToShortDateString() + " 15.00"; ;

                        DateTime dt2430 = dtKalOd.Value;
                        dt2430 = dt2430.Date;
                        dt2430 = dt2430.Date.AddDays(i - 1);

                        string d2430 = dt2430.ToShortDateString() + " 15.15"; ;

                        DateTime dt2500 = dtKalOd.Value;
                        dt2500 = dt2500.Date;
                        dt2500 = dt2500.Date.AddDays(i - 1);

                        string d2500 = dt2500.ToShortDateString() + " 15.30"; ;

                        DateTime dt2530 = dtKalOd.Value;
                        dt2530 = dt2530.Date;
                        dt2530 = dt2530.Date.AddDays(i - 1);

                        string d2530 = dt2530.ToShortDateString() + " 15.45"; ;

                        // The 16.xx block: d2600 is 16.00 through d2730 at 16.45, added when the
                        // closing hour is above 16. Example: a closing hour of 17 makes this the
                        // last block, so the day ends at 16.45 on a 15-minute grid.
                        DateTime dt2600 = dtKalOd.Value;
                        dt2600 = dt2600.Date;
                        dt2600 = dt2600.Date.AddDays(i - 1);

                        string d2600 = dt2600.ToShortDateString() + " 16.00"; ;

                        DateTime dt2630 = dtKalOd.Value;
                        dt2630 = dt2630.Date;
                        dt2630 = dt2630.Date.AddDays(i - 1);

                        string d2630 = dt2630.ToShortDateString() + " 16.15"; ;

                        DateTime dt2700 = dtKalOd.Value;
                        dt2700 = dt2700.Date;
                        dt2700 = dt2700.Date.AddDays(i - 1);

                        string d2700 = dt2700.ToShortDateString() + " 16.30"; ;

                        DateTime dt2730 = dtKalOd.Value;
                        dt2730 = dt2730.Date;
                        dt2730 = dt2730.Date.AddDays(i - 1);

                        string d2730 = dt2730.ToShortDateString() + " 16.45"; ;

                        // The 17.xx block: d2800 is 17.00, d2830 17.15, d2900 17.30 and d2930
                        // 17.45, added when the closing hour is above 17.
                        DateTime dt2800 = dtKalOd.Value;
                        dt2800 = dt2800.Date;
                        dt2800 = dt2800.Date.AddDays(i - 1);

                        string d2800 = dt2800.ToShortDateString() + " 17.00"; ;

                        DateTime dt2830 = dtKalOd.Value;
                        dt2830 = dt2830.Date;
                        dt2830 = dt2830.Date.AddDays(i - 1);

                        string d2830 = dt2830.ToShortDateString() + " 17.15"; ;

                        DateTime dt2900 = dtKalOd.Value;
                        dt2900 = dt2900.Date;
                        dt2900 = dt2900.Date.AddDays(i - 1);

                        string d2900 = dt2900.ToShortDateString() + " 17.30"; ;

                        DateTime dt2930 = dtKalOd.Value;
                        dt2930 = dt2930.Date;
                        dt2930 = dt2930.Date.AddDays(i - 1);

                        string d2930 = dt2930.ToShortDateString() + " 17.45"; ;

                        // The 18.xx block: d3000 is 18.00 through d3130 at 18.45, added when the
                        // closing hour is above 18.
                        DateTime dt3000 = dtKalOd.Value;
                        dt3000 = dt3000.Date;
                        dt3000 = dt3000.Date.AddDays(i - 1);

                        string d3000 = dt3000.ToShortDateString() + " 18.00"; ;

                        DateTime dt3030 = dtKalOd.Value;
                        dt3030 = dt3030.Date;
                        dt3030 = dt3030.Date.AddDays(i - 1);

                        string d3030 = dt3030.ToShortDateString() + " 18.15"; ;

                        DateTime dt3100 = dtKalOd.Value;
                        dt3100 = dt3100.Date;
                        dt3100 = dt3100.Date.AddDays(i - 1);

                        string d3100 = dt3100.ToShortDateString() + " 18.30"; ;

                        DateTime dt3130 = dtKalOd.Value;
                        dt3130 = dt3130.Date;
                        dt3130 = dt3130.Date.AddDays(i - 1);

                        string d3130 = dt3130.ToShortDateString() + " 18.45"; ;

                        // The 19.xx block: d3200 is 19.00 through d3330 at 19.45, added when the
                        // closing hour is above 19.
                        DateTime dt3200 = dtKalOd.Value;
                        dt3200 = dt3200.Date;
                        dt3200 = dt3200.Date.AddDays(i - 1);

                        string d3200 = dt3200.ToShortDateString() + " 19.00"; ;

                        DateTime dt3230 = dtKalOd.Value;
                        dt3230 = dt3230.Date;
                        dt3230 = dt3230.Date.AddDays(i - 1);

                        string d3230 = dt3230.ToShortDateString() + " 19.15"; ;

                        DateTime dt3300 = dtKalOd.Value;
                        dt3300 = dt3300.Date;
                        dt3300 = dt3300.Date.AddDays(i - 1);

                        string d3300 = dt3300.ToShortDateString() + " 19.30"; ;

                        DateTime dt3330 = dtKalOd.Value;
                        dt3330 = dt3330.Date;
                        dt3330 = dt3330.Date.AddDays(i - 1);

                        string d3330 = dt3330.ToShortDateString() + " 19.45"; ;

                        // The 20.xx block: d3400 is 20.00, d3430 20.15, d3500 20.30 and d3530
                        // 20.45, added when the closing hour is above 20.
                        DateTime dt3400 = dtKalOd.Value;
                        dt3400 = dt3400.Date;
                        dt3400 = dt3400.Date.AddDays(i - 1);

                        string d3400 = dt3400.ToShortDateString() + " 20.00"; ;

                        DateTime dt3430 = dtKalOd.Value;
                        dt3430 = dt3430.Date;
                        dt3430 = dt3430.Date.AddDays(i - 1);

                        string d3430 = dt3430.ToShortDateString() + " 20.15"; ;

                        DateTime dt3500 = dtKalOd.Value;
                        dt3500 = dt3500.Date;
                        dt3500 = dt3500.Date.AddDays(i - 1);

                        string d3500 = dt3500.ToShortDateString() + " 20.30"; ;

                        DateTime dt3530 = dtKalOd.Value;
                        dt3530 = dt3530.Date;
                        dt3530 = dt3530.Date.AddDays(i - 1);

                        string d3530 = dt3530.ToShortDateString() + " 20.45"; ;

                        // The 21.xx block: d3600 is 21.00, d3630 21.15, d3700 21.30 and d3730
                        // 21.45. It is added only when the closing hour is above 21.
                        DateTime dt3600 = dtKalOd.Value;
                        dt3600 = dt3600.Date;
                        dt3600 = dt3600.Date.AddDays(i - 1);

                        // The last four slot names all reuse the same day value, dt3600, for the
                        // date part.
                        string d3600 = dt3600.ToShortDateString() + " 21.00"; ;
                        // Every dtNNNN variable of this pass is dtKalOd.Value.Date.AddDays(i - 1),
                        // so dt3600 holds the same day as the others. These names therefore still
                        // carry this pass's date.
                        string d3630 = dt3600.ToShortDateString() + " 21.15"; ;
                        string d3700 = dt3600.ToShortDateString() + " 21.30"; ;
                        string d3730 = dt3600.ToShortDateString() + " 21.45"; ;


                        // Header text is the short date with the current year removed, followed by
                        // a day label (Pn..Nd) and the slot time. The year is only removed when
                        // the short date starts with the year followed by "-". The column Name,
                        // set from d600 and the like, keeps the full date, because the reservation
                        // matching relies on it.
                        string dataa600 = dt600.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt600.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.00"; ;
                        // Example: with a yyyy-MM-dd short date and a Monday in the start date's
                        // year, this header reads "MM-dd (Pn) 06.15", with the month and day
                        // filled in. Headers are only shown to the user and are never parsed.
                        string dataa630 = dt630.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt630.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.15"; ;
                        string dataa700 = dt700.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt700.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.30"; ;
                        string dataa730 = dt730.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt730.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.45"; ;
                        string dataa800 = dt800.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt800.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.00"; ;
                        string dataa830 = dt830.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt830.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.15"; ;
                        string dataa900 = dt900.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt900.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.30"; ;
                        string dataa930 = dt930.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt930.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.45"; ;
                        // A day in a later year than the start date keeps its full date in the
                        // header, because only the start date's year followed by "-" is removed. A
                        // range that crosses into the next year therefore shows the new year's
                        // headers with the year in front.
                        string dataa1000 = dt1000.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1000.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.00"; ;
                        string dataa1030 = dt1030.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1030.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.15"; ;
                        string dataa1100 = dt1100.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1100.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.30"; ;
                        string dataa1130 = dt1130.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1130.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.45"; ;
                        string dataa1200 = dt1200.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1200.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.00"; ;
                        string dataa1230 = dt1230.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1230.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.15"; ;
                        string dataa1300 = dt1300.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1300.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.30"; ;
                        string dataa1330 = dt1330.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1330.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.45"; ;
                        // Each header takes its day label from its own slot variable. All of these
                        // hold the same day, so every column of one pass shows the same label in
                        // brackets.
                        string dataa1400 = dt1400.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1400.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.00"; ;
                        string dataa1430 = dt1430.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1430.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.15"; ;
                        string dataa1500 = dt1500.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1500.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.30"; ;
                        string dataa1530 = dt1530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.45"; ;
                        string dataa1600 = dt1600.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1600.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.00"; ;
                        string dataa1630 = dt1630.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1630.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.15"; ;
                        string dataa1700 = dt1700.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1700.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.30"; ;
                        string dataa1730 = dt1730.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1730.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.45"; ;
                        // This is the first header of the always-present midday block. A skipped
                        // day never reaches these lines. So in the "Pn-Pt" and "Pn-So" modes no
                        // header ever carries (Nd), and (So) appears only outside the "Pn-Pt"
                        // mode.
                        string dataa1800 = dt1800.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1800.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.00"; ;
                        string dataa1830 = dt1830.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1830.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.15"; ;
                        string dataa1900 = dt1900.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1900.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.30"; ;
                        string dataa1930 = dt1930.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt1930.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.45"; ;
                        string dataa2000 = dt2000.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2000.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.00"; ;
                        string dataa2030 = dt2030.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2030.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.15"; ;
                        string dataa2100 = dt2100.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2100.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.30"; ;
                        string dataa2130 = dt2130.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2130.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.45"; ;
                        string dataa2200 = dt2200.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2200.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.00"; ;
                        string dataa2230 = dt2230.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2230.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.15"; ;
                        string dataa2300 = dt2300.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2300.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.30"; ;
                        string dataa2330 = dt2330.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2330.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.45"; ;
                        // The late-block headers are built on every pass, even when the closing
                        // hour leaves their columns out. Building an unused string adds nothing to
                        // the grid.
                        string dataa2400 = dt2400.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2400.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.00"; ;
                        string dataa2430 = dt2430.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2430.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.15"; ;
                        string dataa2500 = dt2500.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2500.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.30"; ;
                        string dataa2530 = dt2530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.45"; ;
                        string dataa2600 = dt2600.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2600.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.00"; ;
                        string dataa2630 = dt2630.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2630.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.15"; ;
                        string dataa2700 = dt2700.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2700.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.30"; ;
                        string dataa2730 = dt2730.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2730.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.45"; ;
                        string dataa2800 = dt2800.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2800.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.00"; ;
                        string dataa2830 = dt2830.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2830.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.15"; ;
                        string dataa2900 = dt2900.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2900.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.30"; ;
                        string dataa2930 = dt2930.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt2930.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.45"; ;
                        string dataa3000 = dt3000.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3000.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.00"; ;
                        string dataa3030 = dt3030.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3030.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.15"; ;
                        string dataa3100 = dt3100.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3100.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.30"; ;
                        string dataa3130 = dt3130.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3130.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.45"; ;
                        string dataa3200 = dt3200.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3200.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.00"; ;
                        string dataa3230 = dt3230.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3230.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.15"; ;
                        string dataa3300 = dt3300.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3300.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.30"; ;
                        string dataa3330 = dt3330.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3330.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.45"; ;
                        string dataa3400 = dt3400.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3400.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.00"; ;
                        string dataa3430 = dt3430.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3430.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.15"; ;
                        string dataa3500 = dt3500.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3500.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.30"; ;
                        string dataa3530 = dt3530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.45"; ;
                        string dataa3600 = dt3600.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3600.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.00"; ;
                        // These three header texts take the date part and the day label from
                        // dt3530.
                        string dataa3630 = dt3530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.15"; ;
                        // dt3530 holds the same day as dt3600, so these three headers show the
                        // same date and label as dataa3600.
                        string dataa3700 = dt3530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.30"; ;
                        string dataa3730 = dt3530.ToShortDateString().Replace(dtKalOd.Value.Year + "-", "") + " " + dt3530.DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.45"; ;
                        // The opening hour decides which early hour blocks appear. A block for
                        // hour h (6..11) is added when the opening hour is h or earlier. The
                        // closing hour decides which late blocks appear. A block for hour h
                        // (15..21) is added only when the closing hour is greater than h, so the
                        // closing hour itself is excluded. Example: opening hour 8 and closing
                        // hour 18 give blocks from 08.00 up to and including the 17.xx slots.
                        int oken_godz_od = Settings.Default.oknoTerminarzCzynneOd;
                        // Example: opening hour 8, closing hour 18 and a 15-minute step give the
                        // blocks 08 through 17, which is ten hours and 40 columns per day. Three
                        // shown days then make 120 slot columns plus the hidden bay column. Any
                        // closing hour of 22 or more adds every block through 21.45, so those
                        // values all look the same.
                        int oken_godz_do = Settings.Default.oknoTerminarzCzynneDo;
                        // Every hour block follows the same pattern. The full-hour column is
                        // always added. The .30 column is added for any step text that contains
                        // "min". The .15 and .45 columns are added only for the exact step "skok:
                        // 15 min.". Example: a 15-minute step gives 4 columns per hour, any other
                        // "min" step gives 2, and a step without "min" gives 1.
                        if (oken_godz_od <= 6)
                        {
                            // Columns.Add(name, header) creates a text column. Its Name holds the
                            // slot key text and its HeaderText the short label. Later code finds
                            // columns only by index, by position in the column collection, or by
                            // the "Stanowisko" name.
                            dgvKalenSerwis.Columns.Add(d600, dataa600);
                            // Every slot column gets the same width from the settings, so a
                            // reservation that spans n columns takes up n of these widths.
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            // The 06.00 column is always coloured with the opening-hour green,
                            // because it is only added when the opening hour is 6 or earlier.
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            // NotSortable stops header clicks from reordering the bay rows. The
                            // rows then keep the zls_nazwa order of the bay query, and the saved
                            // row index still refers to the same position.
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            // Wrapping lets the three-line reservation text, split by CR LF, break
                            // inside the row height taken from oknoTerminarzWysokoscWierszy.
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            // Only the full-hour column of a block gets a back colour. The
                            // sub-hour columns keep the grid's default background.
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                // Within a "min" step, only this exact text enables the
                                // quarter-hour columns. A value with an extra space or different
                                // punctuation falls back to two columns per hour without any
                                // message.
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d630, dataa630);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                // Adding the columns in time order keeps each reservation's
                                // matching columns next to one another, and the span count relies
                                // on that. This half-hour column is added for every "min" step,
                                // which is why it sits outside the 15-minute checks.
                                dgvKalenSerwis.Columns.Add(d700, dataa700);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d730, dataa730);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Opening hours up to 7 reach this block, but only 7 makes it green.
                        // Example: opening hour 5 shows 06.00 in green and 07.00 in the regular
                        // colour, so the green column does not follow the opening hour below 6.
                        if (oken_godz_od <= 7)
                        {
                            dgvKalenSerwis.Columns.Add(d800, dataa800);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            // Green (#CCFFCC) marks the first hour of the configured opening time.
                            // Earlier hours that are still shown because the opening hour is lower
                            // get the regular colour (#CCFFFF).
                            if (oken_godz_od == 7)
                            {
                                // This green marks 07.00 only when the opening hour is exactly 7.
                                // A lower opening hour leaves 06.00 as the day's only green
                                // column.
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            }
                            else
                            {
                                // Among the full-hour columns, the only colour difference in a day
                                // is the single green opening column. Hours before and after it
                                // both get this regular colour.
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            }
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d830, dataa830);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                // d900 is 07.30. With a "min" step other than 15 minutes it comes
                                // straight after d800, so that grid shows only 07.00 and 07.30 in
                                // this hour.
                                dgvKalenSerwis.Columns.Add(d900, dataa900);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d930, dataa930);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Example: opening hour 8 skips the 06.xx and 07.xx blocks. The first slot
                        // of each day is then 08.00, and it is the green one.
                        if (oken_godz_od <= 8)
                        {
                            dgvKalenSerwis.Columns.Add(d1000, dataa1000);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            if (oken_godz_od == 8)
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            }
                            else
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            }


                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            // With a step text that has no "min", this hour is the single column
                            // d1000. A reservation from 0815 to 0845 then matches no column: 0800
                            // is below its start, and the next column, 0900, is not below its
                            // stop. It stays invisible.
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1030, dataa1030);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d1100, dataa1100);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1130, dataa1130);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Opening hour 9 makes 09.00 the first and green column of each day. The
                        // hours 6 to 8 are not shown, so reservations that lie entirely before
                        // 09.00 find no column to fill.
                        if (oken_godz_od <= 9)
                        {
                            dgvKalenSerwis.Columns.Add(d1200, dataa1200);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            if (oken_godz_od == 9)
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            }
                            else
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            }
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1230, dataa1230);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d1300, dataa1300);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1330, dataa1330);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Opening hour 10 hides everything from 06.00 to 09.45 and colours 10.00
                        // green. Example with a "min" step other than 15 minutes: each day starts
                        // 10.00, 10.30, 11.00, 11.30, 12.00 and so on.
                        if (oken_godz_od <= 10)
                        {
                            dgvKalenSerwis.Columns.Add(d1400, dataa1400);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            if (oken_godz_od == 10)
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            }
                            else
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            }
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1430, dataa1430);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d1500, dataa1500);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1530, dataa1530);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Opening hour 11 makes 11.00 green. An opening hour of 12 or later skips
                        // this block, and since the 12.xx block below has no green branch, the day
                        // then has no green column at all.
                        if (oken_godz_od <= 11)
                        {
                            dgvKalenSerwis.Columns.Add(d1600, dataa1600);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            if (oken_godz_od == 11)
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
                            }
                            else
                            {
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            }
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1630, dataa1630);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d1700, dataa1700);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d1730, dataa1730);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // The 12.xx through 14.xx blocks are always added, whatever the opening
                        // and closing hours are. Every day column set therefore covers at least
                        // midday to 15.00.
                        dgvKalenSerwis.Columns.Add(d1800, dataa1800);
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                        // 12.00 always gets the regular colour, even when the opening hour is 12.
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        licznikKol++;
                        // Example: on a 15-minute grid this block adds d1830 (12.15), d1900
                        // (12.30) and d1930 (12.45) after d1800. With another "min" step it adds
                        // only d1900.
                        if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                        {
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d1830, dataa1830);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                            dgvKalenSerwis.Columns.Add(d1900, dataa1900);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d1930, dataa1930);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                        }
                        // 13.00 is always present. On a grid with a "min" step other than 15
                        // minutes, a reservation from 1230 to 1330 covers d1900 and d2000, a span
                        // of 2, because the 13.30 column is not below the stop.
                        dgvKalenSerwis.Columns.Add(d2000, dataa2000);
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        licznikKol++;
                        if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                        {
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d2030, dataa2030);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                            dgvKalenSerwis.Columns.Add(d2100, dataa2100);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d2130, dataa2130);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                        }
                        // 14.00 is the last full-hour column that is present in every
                        // configuration.
                        dgvKalenSerwis.Columns.Add(d2200, dataa2200);
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        licznikKol++;
                        if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                        {
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d2230, dataa2230);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                            dgvKalenSerwis.Columns.Add(d2300, dataa2300);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                            {
                                dgvKalenSerwis.Columns.Add(d2330, dataa2330);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                            }
                        }
                        // The first closing-dependent block is 15.xx, and it needs a closing hour
                        // of at least 16. With a closing hour of 15 or less, the day ends after
                        // the 14.xx slots.
                        if (oken_godz_do > 15)
                        {
                            // Example: a closing hour of 16 adds only this 15.xx block. The day
                            // then ends at 15.45 on a 15-minute grid, or at 15.30 with another
                            // "min" step.
                            dgvKalenSerwis.Columns.Add(d2400, dataa2400);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2430, dataa2430);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d2500, dataa2500);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2530, dataa2530);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // A closing hour of exactly 17 stops after this 16.xx block.
                        if (oken_godz_do > 16)
                        {
                            dgvKalenSerwis.Columns.Add(d2600, dataa2600);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2630, dataa2630);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d2700, dataa2700);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2730, dataa2730);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // With a closing hour of 18 this is the last block, as in the worked
                        // example of opening hour 8 and closing hour 18.
                        if (oken_godz_do > 17)
                        {
                            dgvKalenSerwis.Columns.Add(d2800, dataa2800);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2830, dataa2830);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d2900, dataa2900);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d2930, dataa2930);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Adds the 18.xx block. A closing hour of 19 makes it the last one.
                        if (oken_godz_do > 18)
                        {
                            dgvKalenSerwis.Columns.Add(d3000, dataa3000);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3030, dataa3030);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d3100, dataa3100);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3130, dataa3130);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Adds the 19.xx block. With a closing hour of 20, the day ends at 19.45
                        // on a 15-minute grid.
                        if (oken_godz_do > 19)
                        {
                            dgvKalenSerwis.Columns.Add(d3200, dataa3200);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3230, dataa3230);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d3300, dataa3300);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3330, dataa3330);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // Adds 20.00 through 20.45. A closing hour of 21 ends the day with this
                        // block.
                        if (oken_godz_do > 20)
                        {
                            dgvKalenSerwis.Columns.Add(d3400, dataa3400);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3430, dataa3430);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d3500, dataa3500);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3530, dataa3530);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                        // This is the latest block. It needs a closing hour above 21, and its
                        // columns are named 21.00 through 21.45.
                        if (oken_godz_do > 21)
                        {
                            // d3600, at 21.00, is the latest full-hour column that any setting can
                            // add. No column exists for 22.00 or later, so a reservation that
                            // starts at 2200 or later finds no column in that day.
                            dgvKalenSerwis.Columns.Add(d3600, dataa3600);
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            licznikKol++;
                            if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min") == true)
                            {
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3630, dataa3630);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                                dgvKalenSerwis.Columns.Add(d3700, dataa3700);
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                licznikKol++;
                                if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
                                {
                                    dgvKalenSerwis.Columns.Add(d3730, dataa3730);
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumn;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvKalenSerwis.Columns[dgvKalenSerwis.Columns.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                    licznikKol++;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // The message only means that building a day's columns failed. The grid is
                        // left with whatever columns were added up to that point.
                        MessageBox.Show("Zbyt duży zakres dat");
                        // Refresh repaints the partial grid before returning. Hiding "Stanowisko"
                        // comes after the loop, so that column is still visible on this path, and
                        // the saved current cell and scroll position are not restored.
                        this.Refresh();
                        return;
                    }
                }


            }

            // The bay column stays in the grid as a hidden id holder. The catch covers the case
            // where it was never created, for example when building returned early or ran zero
            // passes.
            try { dgvKalenSerwis.Columns["Stanowisko"].Visible = false; }
            catch { }

            // RowTemplate only affects rows added after this line. That is why it is set before
            // the bay rows are created.
            dgvKalenSerwis.RowTemplate.Height = Settings.Default.oknoTerminarzWysokoscWierszy;
            // A fixed 200 px row header shows the bay name, which is set from the query below.
            dgvKalenSerwis.RowHeadersWidth = 200;
            // polacz is passed straight to SqlConnection as its connection string. Open has no try
            // around it, so a failed connection ends the method with the columns built and no bay
            // rows.
            SqlConnection polaczenie = new SqlConnection(polacz);
            polaczenie.Open();
            // Only bays that are not deleted and match the selected purpose, branch and program
            // are loaded, sorted by name. A null setting is sent as an empty string, which matches
            // only bays stored with an empty value.
            SqlDataAdapter stanowiska = new SqlDataAdapter("select zls_id,zls_nazwa from nex_wyp_SerStanowiska where zls_przeznaczenie =@przeznaczenie and zls_oddzial = @oddzial and zls_program=@program and zls_del=0 order by zls_nazwa", polaczenie);
            // All three settings must match. A bay stored under another purpose, branch or program
            // gets no row, so none of its reservations is shown either.
            stanowiska.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Settings.Default.programWybranyPrzeznaczenie ?? "");
            stanowiska.SelectCommand.Parameters.AddWithValue("@oddzial", Settings.Default.ProgramSymbolZlec ?? "");
            stanowiska.SelectCommand.Parameters.AddWithValue("@program", Settings.Default.programWybrany ?? "");
            DataTable dtStanowiska = new DataTable();
            // Fill uses the connection that is already open and leaves it open, which is why it is
            // closed right after.
            stanowiska.Fill(dtStanowiska);
            polaczenie.Close();


            // l_wiersz is 1-based. l_wiersz - 1 is the index of the row just added, which holds
            // because the grid had no rows before this loop.
            int l_wiersz = 1;
            // If one bay fails, the rest of the loop stops. Bays added before the failure keep
            // their rows.
            try
            {
                // An empty bay result leaves the grid with columns but no rows. The reservation
                // query still runs, and it finds nothing to fill.
                foreach (DataRow wi in dtStanowiska.Rows)
                {
                    // The first value goes into column 0, the hidden bay column, and is
                    // overwritten with the bay id a few lines below.
                    dgvKalenSerwis.Rows.Add(new Object[] { l_wiersz.ToString() });
                    // The replacement also covers column 0, so the l_wiersz value passed to
                    // Rows.Add goes away with the old cell. Only the later assignment gives the
                    // hidden column its value.
                    for (int y = 0; y < dgvKalenSerwis.Columns.Count; y++)
                    {
                        // Every cell is replaced with the spanning cell type. The reservation pass
                        // casts cells to DataGridViewTextBoxCellEx to set ColumnSpan, and that
                        // cast throws on a plain cell.
                        dgvKalenSerwis[y, dgvKalenSerwis.Rows.Count - 1] = new DataGridViewTextBoxCellEx();
                    }
                    // wi[1] is zls_nazwa and wi[0] below is zls_id, taken by position in the
                    // select list. Reordering that list would swap the row header and the hidden
                    // id.
                    dgvKalenSerwis.Rows[l_wiersz - 1].HeaderCell.Value = wi[1].ToString();
                    // Lower case "stanowisko" still finds the "Stanowisko" column, because
                    // DataGridView column lookup by name ignores case. This cell is the only link
                    // from a row back to its bay id.
                    dgvKalenSerwis.Rows[l_wiersz - 1].Cells["stanowisko"].Value = wi[0].ToString();
                    l_wiersz++;
                }
            }
            catch
            {

            }

            // This repaint shows the empty bay rows before the reservation query runs.
            dgvKalenSerwis.Refresh();
            // A closed SqlConnection can be opened again, so the same object serves the
            // reservation query after the bay query.
            polaczenie.Open();

            //pobranie zleceń z rezerwacji od wybranej daty od do
            string dataOd = Convert.ToInt64(dtKalOd.Text.Replace("-", "") + "0000").ToString();
            // Only the picker text is used, so the time part of the end date does not matter here.
            // Convert.ToInt64 throws on any other text format, and nothing in this method catches
            // that.
            string dataDo = Convert.ToInt64(dtKalDo.Text.Replace("-", "") + "2359").ToString();
            // The first half loads reservations that lie inside the range: they start after dataOd
            // and stop at or before dataDo. The second half, joined with union all, loads those
            // that cover either end of the range. A reservation that matches both halves comes
            // back twice. It then just rewrites the same cells with the same text and span.
            string sql = "select * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join kh__Kontrahent on kh_Id=zlk_platnikid left join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where zlk_start> " + dataOd + " and zlk_stop <= " + dataDo + "  and zls_oddzial=@oddzial";
            // The first half uses a strict > on zlk_start. A reservation that starts exactly at
            // dataOd, midnight of the start day, is therefore found only by this second half,
            // through "dataOd between zlk_start and zlk_stop".
            sql = sql + " union all select * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join kh__Kontrahent on kh_Id=zlk_platnikid left join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where (" + dataOd + " between zlk_start and zlk_stop or " + dataDo + " between zlk_start and zlk_stop )  and zls_oddzial=@oddzial";

            // The program setting switches between three query layouts. Each one produces an
            // adr_nazwa column, so the cell text below can read the customer name the same way
            // whichever layout was used.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
            {
                // In this layout the join to Podmioty is an inner join, so a reservation whose
                // payer is not found there is left out. The other layouts use left joins, which
                // keep it.
                sql = "select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz " +
                    "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                    "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                    "left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                    " " +
                    "inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id " +
                    " " +
                    "where zlk_start> " + dataOd + " and zlk_stop <= " + dataDo + "  and zls_oddzial=@oddzial";
                // The same two halves as the default query. Only the source of the customer name
                // and the join type differ.
                sql = sql + " union all select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz " +
                    "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                    "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                    "left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                    " " +
                    "inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id " +
                    " " +
                    "where (" + dataOd + " between zlk_start and zlk_stop or " +
                    "" + dataDo + " between zlk_start and zlk_stop )" +
                    "  and zls_oddzial=@oddzial";
            }

            // This layout takes the customer name from the program's own contractor table instead
            // of the back-office tables.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                // A payer with no matching contractor row still returns the reservation, with
                // adr_nazwa null. DBNull turns into an empty string through ToString, so the cell
                // shows no name.
                sql = "select kh_nazwa adr_nazwa, * from nex_wyp_SerKalendarz " +
                    "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                    "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                    "left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                    "left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid  and kh_symbol not like '********************' " +
                    "  " +
                    "where zlk_start> " + dataOd + " and zlk_stop <= " + dataDo + "  and zls_oddzial=@oddzial";
                sql = sql + " union all select kh_nazwa adr_nazwa, * from nex_wyp_SerKalendarz " +
                    "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid " +
                    "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id " +
                    "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id " +
                    "left join nex_wyp_pojazdy on zlk_pojazd=poj_id " +
                    "left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid  and kh_symbol not like '********************' " +
                    "  " +
                    "where (" + dataOd + " between zlk_start and zlk_stop or " + dataDo + " between zlk_start and zlk_stop )" +
                    "   and zls_oddzial=@oddzial";
            }


            // The @oddzial filter is applied to zls_oddzial, the bay's branch, so reservations
            // follow the branch of their bay.
            SqlDataAdapter w = new SqlDataAdapter(sql, polaczenie);
            // The branch is the only bound parameter. The date limits are built into the SQL text
            // as numbers.
            w.SelectCommand.Parameters.AddWithValue("@oddzial", Settings.Default.ProgramSymbolZlec ?? "");
            DataTable dtKalendarzSerwis = new DataTable();
            w.Fill(dtKalendarzSerwis);
            // The connection is closed before the matching loops. Those loops then work only on
            // the in-memory DataTable.
            polaczenie.Close();
            // Every bay row is checked against every reservation row. The cost grows with bays ×
            // reservations × columns, and each match is tested per column.
            foreach (DataGridViewRow wiersz in dgvKalenSerwis.Rows)
            {
                // Each bay row has its own catch, so if one row throws, the other rows still get
                // their reservations.
                try
                {
                    // The whole reservation table is scanned once per bay row. Reservations for
                    // other bays fail the id test and are passed over.
                    foreach (DataRow dtwiersz in dtKalendarzSerwis.Rows)
                    {
                        // A row whose hidden id cell is null throws on Value.ToString(). The catch
                        // then skips that reservation for that row only.
                        try
                        {
                            // A reservation is matched to its row through the hidden bay id,
                            // comparing both sides as strings.
                            if (dtwiersz["zlk_stanowisko"].ToString() == wiersz.Cells["stanowisko"].Value.ToString())
                            {
                                // An exception that escapes the column loop ends this
                                // reservation's pass across this row. Cells already written keep
                                // their text and any span already set.
                                try
                                {

                                    // This span state is reset for each reservation. e_kol and
                                    // e_wiersz point at the first cell of the current run of
                                    // columns, and ss_ile_kol counts how many columns that run
                                    // covers.
                                    int ss_ile_kol = 0;
                                    // s_id holds the id of the reservation whose span is open.
                                    // Because it starts empty, the first matching column always
                                    // opens a new span.
                                    string s_id = "";
                                    int e_wiersz = 0;
                                    int e_kol = 0;
                                    // Columns are walked in grid order, which is time order within
                                    // a day and day order across the grid, so a reservation's
                                    // covered slots are met from left to right.
                                    foreach (DataGridViewColumn kol in dgvKalenSerwis.Columns)
                                    {

                                        // The hidden bay column is skipped. Its name is not a date
                                        // and would make the numeric conversion fail.
                                        if (kol.Name != "Stanowisko")
                                        {
                                            // A column whose name does not turn into a number is
                                            // skipped silently, because of the empty catch.
                                            try
                                            {
                                                // Removing "-", " " and "." from a column name such
                                                // as "<date> 08.15" leaves a yyyyMMddHHmm number in
                                                // the same form as zlk_start and zlk_stop. The start
                                                // is inclusive and the stop is exclusive. Example: a
                                                // reservation from 0800 to 0900 on a 15-minute grid
                                                // fills the 08.00, 08.15, 08.30 and 08.45 columns of
                                                // that day, and not 09.00.
                                                if (Convert.ToDecimal(kol.Name.Replace("-", "").Replace(" ", "").Replace(".", "")) >= Convert.ToDecimal(dtwiersz["zlk_start"].ToString()) && Convert.ToDecimal(kol.Name.Replace("-", "").Replace(" ", "").Replace(".", "")) < Convert.ToDecimal(dtwiersz["zlk_stop"].ToString()))
                                                {
                                                    // Every covered cell gets the full text: the id and
                                                    // customer, then the vehicle, then the customer's
                                                    // request. Only the first cell shows it, because the
                                                    // span makes it cover the others.
                                                    dgvKalenSerwis.Rows[wiersz.Index].Cells[kol.Index].Value = "(" + dtwiersz["zlk_id"].ToString() + ") " + dtwiersz["adr_nazwa"].ToString() + ", tel.: " + dtwiersz["zlk_tel"].ToString() + "\r\n" + dtwiersz["poj_nrrej"].ToString() + " " + dtwiersz["poj_marka"].ToString() + " " + dtwiersz["poj_model"].ToString() + "\r\n" + dtwiersz["zlk_zgloszenieklienta"].ToString();

                                                    // The first matching column of a reservation starts
                                                    // the span and picks the colour. Every later match
                                                    // only makes the span wider.
                                                    if (s_id != dtwiersz["zlk_id"].ToString())
                                                    {
                                                        // e_kol and e_wiersz mark the cell that owns the
                                                        // span. Every covered cell gets the text, but
                                                        // colour, alignment and ColumnSpan are set only on
                                                        // this first cell.
                                                        e_kol = kol.Index;
                                                        e_wiersz = wiersz.Index;
                                                        s_id = dtwiersz["zlk_id"].ToString();
                                                        // Example: a reservation from 0800 to 0900 on a
                                                        // 15-minute grid sets ss_ile_kol to 1 at 08.00 and
                                                        // raises it to 4 by 08.45, so the first cell ends
                                                        // with ColumnSpan 4.
                                                        ss_ile_kol = 1;

                                                        // A reservation linked to an order takes its colour
                                                        // from the order status. One without an order uses
                                                        // its own stored colour.
                                                        if (dtwiersz["zl_id"].ToString() != "")
                                                        {
                                                            // Convert.ToInt16 throws on a null or empty colour.
                                                            // That exception is caught by the outer catch, so no
                                                            // colour or alignment is set on this cell, although
                                                            // the text is already written.
                                                            dgvKalenSerwis.Rows[e_wiersz].Cells[e_kol].Style.BackColor = Color.FromArgb(Convert.ToInt16(dtwiersz["zlecs_kR"].ToString()), Convert.ToInt16(dtwiersz["zlecs_kG"].ToString()), Convert.ToInt16(dtwiersz["zlecs_kB"].ToString()));

                                                        }
                                                        else
                                                        {
                                                            try
                                                            {
                                                                // If the reservation's own colour components cannot
                                                                // be converted, the catch below falls back to the
                                                                // form's kolozWizyt colour.
                                                                dgvKalenSerwis.Rows[e_wiersz].Cells[e_kol].Style.BackColor = Color.FromArgb(Convert.ToInt16(dtwiersz["zlk_kR"].ToString()), Convert.ToInt16(dtwiersz["zlk_kG"].ToString()), Convert.ToInt16(dtwiersz["zlk_kB"].ToString()));
                                                            }
                                                            catch
                                                            {

                                                                // kolozWizyt is a form member that this method does
                                                                // not set. It is used whenever a stored colour
                                                                // component cannot be converted, for example when it
                                                                // is empty, or lies outside 0..255, which
                                                                // Color.FromArgb rejects.
                                                                dgvKalenSerwis.Rows[e_wiersz].Cells[e_kol].Style.BackColor = kolozWizyt;
                                                            }
                                                        }
                                                        // Top-left alignment keeps the multi-line text
                                                        // readable when a tall cell spans several columns.
                                                        dgvKalenSerwis.Rows[e_wiersz].Cells[e_kol].Style.Alignment = DataGridViewContentAlignment.TopLeft;
                                                    }
                                                    else
                                                    {
                                                        // The count goes up for each further covered column
                                                        // in this row. Columns are visited left to right, so
                                                        // the span reaches from the first cell through the
                                                        // last covered one. This also counts across a day
                                                        // boundary if the reservation runs past the last
                                                        // slot of one day into the next.
                                                        ss_ile_kol++;
                                                    }
                                                    // The span is written again on every match, so it
                                                    // always equals the number of columns found so far
                                                    // for this reservation.
                                                    if (ss_ile_kol >= 1)
                                                    {
                                                        ((SpannedDataGridView.DataGridViewTextBoxCellEx)dgvKalenSerwis[e_kol, e_wiersz]).ColumnSpan = ss_ile_kol;
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {

                                }

                            }

                        }
                        catch (Exception ex)
                        {

                        }

                    }
                }
                catch { }
            }

            // The selection is only restored when a current cell was captured before the rebuild.
            if (kolRez > -1)
            {
                // If the saved row or column no longer exists, for example because fewer bays or
                // days are shown now, the restore is skipped without an error. The scroll position
                // is then left wherever the rebuild put it.
                try
                {
                    // The current cell is set before the scroll indexes, because setting
                    // CurrentCell can scroll the grid to show that cell. Setting the saved
                    // first-visible row and column afterwards puts the view back where it was.
                    dgvKalenSerwis.CurrentCell = dgvKalenSerwis.Rows[wierszRez].Cells[kolRez];
                    // Setting CurrentCell fails on a cell in a hidden column. The catch then also
                    // skips both scroll assignments, because all three lines share one try.
                    dgvKalenSerwis.FirstDisplayedScrollingRowIndex = dgvFirstVisibleRowIndex;
                    // If the row index assignment above throws, this line is skipped too, and only
                    // the column scroll position is lost.
                    dgvKalenSerwis.FirstDisplayedScrollingColumnIndex = dgvFirstVisibleColumnIndex;
                }
                catch { }
            }
        }
    }
}
