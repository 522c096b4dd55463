/*
 * Reads layout, hour and step settings, then rebuilds a grid in which each workstation is a column
 * and each shown time slot of each day is a row. Control moves in a fixed order: size the left
 * panel and calendar, optionally load an hourly web page, save the current cell and scroll
 * position, and clear the grid. It then loads workstations, builds the day rows, swaps every cell
 * for a spannable one, loads the bookings and paints them. One SqlConnection is opened and closed
 * twice, first for the workstation list and then for the bookings. Two pieces of data link the
 * queries to the grid: the column Name, which holds the workstation id, and each row header's
 * tooltip, which holds the full date and time. The painting step reads both of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using MySql.Data.MySqlClient;
using Program.Properties;


namespace Program {
	public partial class Form1 : Form {

		/// <summary>
		/// Rebuilds the vertical appointment grid. Each workstation becomes a column and each
		/// working time slot of each day in the selected range becomes a row. Bookings are then
		/// painted into the grid as merged cells. Earlier steps feed later ones: column names are
		/// matched against booking workstations, and row tooltips are matched against booking start
		/// and stop times.
		/// </summary>
		private void tabelaRezerwacjeTimeNEXPion ( ) {
			// The advert row is collapsed on every rebuild, and only the free edition opens it
			// again below.
			tableLayoutPanel9.RowStyles[1].Height = 0;


			// The saved width of the left column is applied only when it differs from the current
			// one. If it is no wider than one calendar plus an 8-pixel margin, it snaps to exactly
			// that and is saved back. Otherwise two or three calendars are shown side by side as
			// space allows. With a 180-pixel calendar, a width of 548 or more shows three, and a
			// width of 368 to 547 shows two.
			if (Settings.Default.tabelaTimeNEXLewa1Szerokosc != tableLayoutPanel10.ColumnStyles[0].Width ) {

				// The calendar is reset to a single month first so that kalendarz1.Width below
				// measures one calendar, not the previous layout.
				kalendarz1.CalendarDimensions = new Size(1, 1);
				// At this point kalendarz1.Width is the width of a single month, because of the
				// reset just above. For example, with a 180-pixel calendar, a saved width of 150
				// also lands in this branch and is widened to 188. The saved width is never
				// allowed to be narrower than one calendar plus its margin.
				if (Settings.Default.tabelaTimeNEXLewa1Szerokosc <= kalendarz1.Width + 8) {

					// This repeats the reset made before the test, so this branch always ends with
					// one month shown, whatever layout the calendar had before.
					kalendarz1.CalendarDimensions = new Size(1, 1);
					// ColumnStyle.Width is a float, hence the cast. The column becomes exactly one
					// calendar plus 8 pixels, for example 188 for a 180-pixel calendar.
					tableLayoutPanel10.ColumnStyles[0].Width = (float)(kalendarz1.Width + 8);


					// In this branch the detail boxes take the full calendar width. That equals
					// the column width minus 8, the same relation the other branch keeps with its
					// explicit -8.
					textTimeNEXSzczegoly0.Width= kalendarz1.Width;
					textTimeNEXSzczegoly1.Width = kalendarz1.Width;

					// Writing the snapped width back and saving it makes the outer comparison
					// equal on the next rebuild. The block is then skipped until the setting or
					// the column width changes again.
					Settings.Default.tabelaTimeNEXLewa1Szerokosc = (int)tableLayoutPanel10.ColumnStyles[0].Width;
					Settings.Default.Save();
				} else {
					// A wider saved width is applied as it is and is not rounded to a whole number
					// of calendars. Any space beyond the calendars shown is left unused by the
					// calendar control.
					tableLayoutPanel10.ColumnStyles[0].Width = Settings.Default.tabelaTimeNEXLewa1Szerokosc;

					// The detail boxes are 8 pixels narrower than the column, matching the margin
					// used in the one-calendar case.
					textTimeNEXSzczegoly0.Width = Settings.Default.tabelaTimeNEXLewa1Szerokosc-8;
					textTimeNEXSzczegoly1.Width = Settings.Default.tabelaTimeNEXLewa1Szerokosc-8;

					// The three-calendar test runs first, so the larger layout wins when both
					// would fit. With a 180-pixel calendar and a saved width of 600, 600 >= 548
					// selects three months side by side.
					if (Settings.Default.tabelaTimeNEXLewa1Szerokosc >= kalendarz1.Width *3 + 8) {
						kalendarz1.CalendarDimensions = new Size(3, 1);
					} else {
						// A width that fits neither two nor three calendars, such as 300 with a
						// 180-pixel calendar, keeps the single month set by the reset above,
						// because no other branch changes the dimensions.
						if (Settings.Default.tabelaTimeNEXLewa1Szerokosc >= kalendarz1.Width * 2 + 8) {
							kalendarz1.CalendarDimensions = new Size(2, 1);
						}
					}
				}
			}

			// The two detail boxes share the panel height left after a fixed 244 pixels. The
			// second box sits 12 pixels below the first, and its label is 11 pixels above it. The
			// second box is 33 pixels shorter to leave room for that label.
			textTimeNEXSzczegoly0.Height = (panel7.Height - 244)/2;
			// The second box is positioned from the first box's new height, so this line must run
			// after the height assignment above it. Run earlier, it would place the box using the
			// height from the previous layout.
			textTimeNEXSzczegoly1.Location=new Point(textTimeNEXSzczegoly0.Location.X, textTimeNEXSzczegoly0.Location.Y+ textTimeNEXSzczegoly0.Height + 12);
			// The label's X position is fixed at -2, and only its Y position follows the second
			// box.
			label53.Location = new Point(-2, textTimeNEXSzczegoly1.Location.Y - 11);
			// For example, a panel 644 pixels high leaves 400 after the fixed 244. That gives 200
			// for the first box and 167 for the second. A panel shorter than 244 pixels makes both
			// expressions negative.
			textTimeNEXSzczegoly1.Height = (panel7.Height - 244) / 2 -33;

			// stimeNEX is assigned only inside the branch below and is not read anywhere else in
			// the method.
			string stimeNEX;
			// The comparison is an exact, case-sensitive string match on the setting. Any other
			// value, including null, leaves the web row collapsed at height 0.
			if (Settings.Default.programFreeWersja== "free") {
				// Setting 80 pixels here overrides the collapse made at the top of the method, so
				// the web row is visible only while this setting matches.
				tableLayoutPanel9.RowStyles[1].Height = 80;
				try {
					// DateTime.Now is local time, so the page chosen follows the machine's clock
					// and can change between two rebuilds an hour apart.
					DateTime data=DateTime.Now;
					 // One page is loaded per hour of the day, named "HH.htm". For example, 14:xx
					 // loads "14.htm". Navigation failures are ignored so the grid still builds.
					 stimeNEX = data.ToString("HH")+ ".htm";
					// The empty catch covers only exceptions thrown while the call itself runs.
					// Whatever happens with the page afterwards does not affect the grid built
					// below.
					webBrTimeNEX.Navigate("https://ads.example/!ustawienia/multiprogram/reklamaTimeNEX/" + stimeNEX);

				} catch {

				}
			}



			// The current cell and scroll position are saved before the grid is cleared and
			// restored at the end. Without a current cell, CurrentCell is null, the catch leaves
			// lastDGVInd1 at -1, and nothing is restored.
			int lastDGVInd1 = -1;
			// lastDGVInd2 holds the row index and lastDGVInd1 the column index of the current
			// cell. The restore at the end of the method uses them in that order.
			int lastDGVInd2 = -1;
			// tabRzez1 and tabRzez2 hold the first displayed row and column. If reading them
			// throws, they keep their default of 0.
			int tabRzez1 = 0;
			int tabRzez2 = 0;
			try {
				// Both scroll indexes are read before CurrentCell. They are therefore already
				// saved when a null CurrentCell throws on the next lines, although they are
				// restored only when a current cell was found.
				tabRzez1 = dgvTimeNEX.FirstDisplayedScrollingRowIndex;
				tabRzez2 = dgvTimeNEX.FirstDisplayedScrollingColumnIndex;
				lastDGVInd2 = dgvTimeNEX.CurrentCell.RowIndex;
				lastDGVInd1 = dgvTimeNEX.CurrentCell.ColumnIndex;

			} catch {
				
			}

			// Rows are cleared before columns. Once both are cleared the grid holds no cells, so
			// nothing painted by an earlier rebuild survives into this one.
			dgvTimeNEX.Rows.Clear();

			dgvTimeNEX.Columns.Clear();
			// The raised border style is set again on every rebuild, so any style another part of
			// the form applied is replaced here.
			dgvTimeNEX.CellBorderStyle = DataGridViewCellBorderStyle.Raised;

			// Subtracting the two picker values keeps their time of day, so Days counts whole
			// 24-hour periods. An end earlier than the start makes Days negative. liczbaDni is
			// then 0 or less, and the day loop's only pass is the skipped first one.
			TimeSpan czas7 = dtTimeNEXDoPion.Value- dtTimeNEXOdPion.Value;

			// This is the number of calendar days including both ends, and it is the upper bound
			// of the day loop.
			int liczbaDni = czas7.Days + 1;

			try
			{
				dgvTimeNEX.Columns["Stanowisko"].Visible = false;
			}
			catch
			{
			}

			// The row template height is set before any rows are added. Each row also sets its own
			// height explicitly.
			dgvTimeNEX.RowTemplate.Height= Settings.Default.oknoTerminarzWysokoscWierszyPion;
			// The row header width is fixed at 165 pixels. It is not measured from the header text
			// or from the font set below.
			dgvTimeNEX.RowHeadersWidth = 165;
			dgvTimeNEX.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Alignment and font are set here on the default header style. Each row added later
			// also sets MiddleRight on its own header cell.
			dgvTimeNEX.RowHeadersDefaultCellStyle.Font = Settings.Default.tabelaTerminarzSerwisCzcionka;

			// polacz is the connection string held by the form. This single connection object
			// serves both the workstation query and the booking query later in the method.
			var cons = new SqlConnection(polacz);

			// Nothing in this method catches a failure to open the connection. Such an exception
			// leaves the method with the grid already cleared at this point.
			cons.Open();

			SqlDataAdapter da;


			// The ?? "" guards keep AddWithValue from receiving a null value for an unset setting.
			da = new SqlDataAdapter("select zls_id,zls_nazwa from nex_wyp_SerStanowiska where zls_przeznaczenie = @przeznaczenie and zls_oddzial = @oddzial and zls_program = @program and zls_del=0 order by zls_nazwa", cons);
			// Workstations are filtered by purpose, branch and program taken from settings, and
			// only rows with zls_del = 0 are kept. The order by zls_nazwa sets the left-to-right
			// order of the columns.
			da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Settings.Default.programWybranyPrzeznaczenie ?? "");
			da.SelectCommand.Parameters.AddWithValue("@oddzial", Settings.Default.ProgramSymbolZlec ?? "");
			da.SelectCommand.Parameters.AddWithValue("@program", Settings.Default.programWybrany ?? "");
					
			DataTable dtIdSS = new DataTable();

			// Fill loads zls_id at index 0 and zls_nazwa at index 1, and the column loop below
			// reads them by those positions.
			da.Fill(dtIdSS);

			// The connection is closed as soon as the workstation list is in memory. Nothing uses
			// it again until the booking query reopens it.
			cons.Close();


			// jj counts from 1, so jj - 1 is the index of the column just added. That index is
			// valid because the columns were cleared above and are added only in this loop.
			int jj = 1;

            try
            {
				// Without workstations there are no columns to place bookings in. The tooltip
				// points to the dictionary tab, and the method returns before any rows are built.
				// The connection is already closed at this point.
				if (dtIdSS.Rows.Count == 0) {
					// The title and icon are set on toolTip11 itself, so they stay in place for
					// any later Show call on the same tooltip.
					toolTip11.ToolTipTitle = "Uzupełnij słowniki";
					toolTip11.ToolTipIcon = ToolTipIcon.Error;
					// Show places the message 50 pixels right of and below the top-left corner of
					// laTimeNEXData and keeps it for 30000 milliseconds, which is 30 seconds.
					toolTip11.Show("\r\nBrak stanowisk pracy dla oddziału, uzupełnij stanowiska w słownikach.\r\nZakładka Ustawienia \\ Słowniki \\ Stanowiska terminarz - TimeNEX\r\n \r\n ", laTimeNEXData,50,50,30000);
					// Returning here leaves the grid with no rows and no columns, and the saved
					// current cell is not restored.
					return;
				}
                // One column is created per returned row, in name order. A workstation that is
                // renamed in the dictionary can therefore move to another position on the next
                // rebuild.
                foreach (DataRow dataRow in dtIdSS.Rows)
                {
					// The column Name is the zls_id and the header is the workstation name.
					// Bookings are matched against the Name.
					dgvTimeNEX.Columns.Add(dataRow[0].ToString(), dataRow[1].ToString());
					// Columns.Add with a name and header text already sets the header. This line
					// writes the same workstation name into the header cell again.
					dgvTimeNEX.Columns[jj - 1].HeaderCell.Value = dataRow[1].ToString();
					// Every column gets the same width from oknoTerminarzSzerokoscKolumnPion,
					// whatever the length of the workstation name.
					dgvTimeNEX.Columns[jj - 1].Width = Settings.Default.oknoTerminarzSzerokoscKolumnPion;
					// With sorting off, a header click cannot reorder rows. Rows stay in the time
					// order they were added in, which the span logic below depends on.
					dgvTimeNEX.Columns[jj - 1].SortMode = DataGridViewColumnSortMode.NotSortable;

					jj++;
				}
            }
            catch
            {
            }

			// dodaneWiersze starts at 0 and is raised once by the skipped first pass. From then on
			// it is at least 1.
			int dodaneWiersze = 0;

			// k runs from 0 to liczbaDni inclusive, but the first pass is skipped while dodaneWiersze
			// is still 0. The day offset is k - 1. A range of three calendar days gives Days = 2 and
			// liczbaDni = 3, so offsets 0, 1 and 2 are built. Because dodaneWiersze only grows, no
			// later day is skipped by this check.
			for (int k = 0; k <= liczbaDni; k++)
			{
				

				if (dodaneWiersze == 0)
				{
					dodaneWiersze++;
					continue;
				}

				// The try covers the rows of one day, but its catch returns from the whole method
				// rather than moving on to the next day.
				try
				{



					// With "dni: Pn-Pt", Saturdays are skipped here and Sundays by the next check.
					// With "dni: Pn-So", only Sundays are skipped. Any other value keeps all seven
					// days.
					if (Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-Pt") {
						// The day examined is the start picker's date plus k - 1 days, so k = 1 is
						// the start date itself and k = liczbaDni is the end date.
						DateTime dataSoNie = dtTimeNEXOdPion.Value.Date.AddDays(k - 1);
						// DayOfWeek.ToString() always yields the English name, independent of
						// culture, so the Replace mapping is reliable.
						if (dataSoNie.DayOfWeek.ToString().Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") == "(So)") { continue; }
					}
					// Skipping a day only omits its rows. A range from Friday to Monday under the
					// Pn-Pt setting therefore shows Friday's rows followed directly by Monday's.
					if (Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-Pt" || Settings.Default.oknoTerminarzCzynneDni == "dni: Pn-So") {
						DateTime dataSoNie = dtTimeNEXOdPion.Value.Date.AddDays(k - 1);
						if (dataSoNie.DayOfWeek.ToString().Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") == "(Nd)") { continue; }
					}


					// The tooltip keeps the full short date with the time as "HH.mm". The booking
					// match later parses it back into a number, so its format must stay in step
					// with the zlk_start format.
					string dt01 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 06.00";
					// Every dtNN string of one day shares the same date text and differs only in
					// the appended time. The slot's date and time are fixed here, before the
					// settings decide which slots become rows.
					string dt02 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 06.15";
					string dt03 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 06.30";
					string dt04 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 06.45";

					// dt05 to dt08 are the 07 hour. Each hour always gets four strings, whether or
					// not the step setting turns them all into rows.
					string dt05 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 07.00";
					string dt06 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 07.15";
					string dt07 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 07.30";
					string dt08 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 07.45";

					// For a full hour h, the slot index is 4 * (h - 6) + 1. For example, 08.00
					// gives 4 * 2 + 1 = 9, which is dt09.
					string dt09 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 08.00";
					string dt10 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 08.15";
					string dt11 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 08.30";
					string dt12 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 08.45";

					string dt13 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 09.00";
					string dt14 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 09.15";
					string dt15 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 09.30";
					string dt16 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 09.45";

					string dt17 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 10.00";
					string dt18 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 10.15";
					string dt19 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 10.30";
					string dt20 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 10.45";

					string dt21 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 11.00";
					string dt22 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 11.15";
					string dt23 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 11.30";
					string dt24 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 11.45";

					// dt25 is 12.00, the first of the hours 12 to 16 that are always shown. The
					// index formula gives 4 * (12 - 6) + 1 = 25.
					string dt25 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 12.00";
					string dt26 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 12.15";
					string dt27 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 12.30";
					string dt28 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 12.45";

					string dt29 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 13.00";
					string dt30 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 13.15";
					string dt31 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 13.30";
					string dt32 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 13.45";

					string dt33 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 14.00";
					string dt34 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 14.15";
					string dt35 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 14.30";
					string dt36 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 14.45";

					string dt37 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 15.00";
					string dt38 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 15.15";
					string dt39 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 15.30";
					string dt40 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 15.45";

					string dt41 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 16.00";
					string dt42 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 16.15";
					string dt43 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 16.30";
					string dt44 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 16.45";

					// dt45 to dt48 are the 17 hour, the first hour whose rows depend on the
					// closing hour.
					string dt45 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 17.00";
					string dt46 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 17.15";
					string dt47 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 17.30";
					string dt48 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 17.45";

					string dt49 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 18.00";
					string dt50 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 18.15";
					string dt51 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 18.30";
					string dt52 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 18.45";

					string dt53 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 19.00";
					string dt54 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 19.15";
					string dt55 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 19.30";
					string dt56 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 19.45";

					string dt57 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 20.00";
					string dt58 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 20.15";
					string dt59 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 20.30";
					string dt60 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 20.45";

					// dt61 to dt64 are the last hour for which strings exist. No slot is built for
					// 22.00 or later.
					string dt61 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 21.00";
					string dt62 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 21.15";
					string dt63 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 21.30";
					string dt64 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString() + " 21.45";

					// The header text is "MM-dd (Dd) HH.mm": the year and its dash are removed and
					// the English day name is mapped to a two-letter abbreviation in brackets.
					// Substring(11, 5) on later slots relies on this layout. Positions 0 to 4 hold
					// the date, 6 to 9 hold "(Pn)", and the time starts at 11. For example, "03-05
					// (Wt) 08.15" gives "08.15". A different short-date format would shift or
					// break the cut.
					string dz01 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.00";
					// dz02 repeats dz01's date and day prefix. Only the time from position 11
					// onward differs, and that is the part a sub-hour row shows.
					string dz02 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.15";
					string dz03 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.30";
					string dz04 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 06.45";

					// dz05 is the header for 07.00. Full-hour rows show the whole string, while
					// dz06 to dz08 are cut down to their time.
					string dz05 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.00";
					string dz06 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.15";
					string dz07 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.30";
					string dz08 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 07.45";

					string dz09 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.00";
					string dz10 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.15";
					string dz11 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.30";
					string dz12 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 08.45";

					string dz13 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.00";
					string dz14 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.15";
					string dz15 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.30";
					string dz16 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 09.45";

					string dz17 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.00";
					string dz18 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.15";
					string dz19 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.30";
					string dz20 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 10.45";

					string dz21 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.00";
					string dz22 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.15";
					string dz23 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.30";
					string dz24 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 11.45";

					string dz25 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.00";
					string dz26 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.15";
					string dz27 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.30";
					string dz28 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 12.45";

					string dz29 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.00";
					string dz30 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.15";
					string dz31 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.30";
					string dz32 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 13.45";

					string dz33 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.00";
					string dz34 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.15";
					string dz35 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.30";
					string dz36 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 14.45";

					string dz37 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.00";
					string dz38 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.15";
					string dz39 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.30";
					string dz40 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 15.45";

					string dz41 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.00";
					string dz42 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.15";
					string dz43 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.30";
					string dz44 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 16.45";

					string dz45 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.00";
					string dz46 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.15";
					string dz47 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.30";
					string dz48 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 17.45";

					// dz49 is 18.00. It is used by the block that runs when the closing hour gg2
					// is greater than 17.
					string dz49 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.00";
					string dz50 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.15";
					string dz51 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.30";
					string dz52 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 18.45";

					string dz53 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.00";
					string dz54 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.15";
					string dz55 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.30";
					string dz56 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 19.45";

					string dz57 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.00";
					string dz58 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.15";
					string dz59 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.30";
					string dz60 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 20.45";

					string dz61 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.00";
					string dz62 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.15";
					string dz63 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.30";
					string dz64 = dtTimeNEXOdPion.Value.Date.AddDays(k - 1).ToShortDateString().Replace(dtTimeNEXOdPion.Value.Year.ToString() + "-", "") + " " + dtTimeNEXOdPion.Value.Date.AddDays(k - 1).DayOfWeek.ToString().Replace("Monday", "(Pn)").Replace("Tuesday", "(Wt)").Replace("Wednesday", "(Śr)").Replace("Thursday", "(Cz)").Replace("Friday", "(Pt)").Replace("Saturday", "(So)").Replace("Sunday", "(Nd)") + " 21.45";


					// Both hours are read from settings once per day, but the same values apply to
					// every day in the range.
					int gg1 = Settings.Default.oknoTerminarzCzynneOd;
					// For example, gg1 = 8, gg2 = 18 and a 15-minute step give hours 08 through
					// 18: eleven hours of four rows, 44 rows per day. A 30-minute step gives 22,
					// and an hourly step gives 11.
					int gg2 = Settings.Default.oknoTerminarzCzynneDo;
					// Opening hour gg1 decides the first hour shown, from 6 to 11. Hours 12 to 16
					// are always added whatever gg1 and gg2 say. Closing hour gg2 adds hours 17 to
					// 21 only when gg2 is greater than that hour. For example, gg1 = 8 and gg2 =
					// 18 give rows from 08.00 through 17.45 on the 15-minute step.
					if (gg1 <= 6)
					{
						// Each block appends one row and then styles it through Rows.Count - 1.
						// That index is always the row just added, because rows are only ever
						// appended to the end in this loop.
						dgvTimeNEX.Rows.Add();
						// A full-hour row shows the whole dz01 text with date, day and time,
						// unlike the sub-hour rows that follow it.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz01;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						// The booking match reads the tooltip, not the header. The tooltip must
						// therefore hold the full dt string, even on rows whose header shows only
						// the time.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt01;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						// The first row of a day is tinted #CCFFCC to mark where the day starts.
						// Every other full-hour row gets #CCFFFF. At 06.00 the green tint is
						// unconditional because no earlier row exists.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");

						// WrapMode True lets the multi-line booking text, which contains CR LF
						// breaks, wrap inside the cell instead of being cut to one line.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						// dodaneWiersze only counts added rows. Beyond the first-day skip, nothing
						// reads it.
						dodaneWiersze++;
						// A step setting that contains "min" adds sub-hour rows. Exactly "skok: 15
						// min." adds the :15 and :45 rows. Any other "min" value adds only the :30
						// row. A step without "min" leaves one row per hour.
						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							// The match is exact, including the trailing dot. A value such as
							// "skok: 15 min" without the dot still contains "min", so it is
							// handled as a half-hour step.
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								// Sub-hour rows show only the time in the header, so the date and
								// day appear once per hour row. The full date and time stay in the
								// tooltip for matching.
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz02.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								// dt02 is 06.15 on this day. A booking that starts at 06.15
								// matches this row first, and its anchor cell is placed here.
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt02;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							// The half-hour row is added for any step containing "min". A
							// 15-minute step gives the order :00, :15, :30, :45, and any other
							// "min" step gives :00, :30.
							dgvTimeNEX.Rows.Add();
							// Cutting five characters at position 11 of dz03 gives "06.30", so the
							// date and day prefix is dropped from the header.
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz03.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt03;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							// This :45 row is added after :30 so that rows stay in time order. The
							// RowSpan set on a booking's first matching row covers the rows
							// directly below it, so a booking's rows must be adjacent and in
							// order.
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz04.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt04;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					// Every gg1 test is less than or equal, so an opening hour below 6, such as 5,
					// runs every block from 06 on. Nothing earlier than 06.00 is ever built.
					if (gg1 <= 7)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz05;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt05;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						// This hour is the day's first row only when the opening hour equals it,
						// so only then does it get the day-start tint.
						if (gg1 == 7) dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
						else dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								// dz06 cut at position 11 gives "07.15", the only text this row
								// shows.
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz06.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt06;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							// dz07 cut the same way gives "07.30". This row exists under any "min"
							// step.
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz07.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt07;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz08.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt08;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					// Opening hours are compared as whole hours only. The grid cannot start at
					// 08.30, because each hour block always begins with its :00 row.
					if (gg1 <= 8)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz09;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt09;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						if (gg1 == 8) dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
						else dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz10.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt10;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz11.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt11;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz12.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt12;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					// With gg1 = 9 this is the first block that runs. The day then starts with the
					// green 09.00 row, and the blocks for 06 to 08 add nothing.
					if (gg1 <= 9)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz13;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt13;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						if (gg1 == 9) dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
						else dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz14.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt14;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz15.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt15;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz16.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt16;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					if (gg1 <= 10)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz17;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt17;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						if (gg1 == 10) dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
						else dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz18.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt18;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz19.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt19;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz20.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt20;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					// Block 11 is the last one gated by gg1. From 12.00 on, rows are added
					// whatever the opening hour is.
					if (gg1 <= 11)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz21;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt21;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						if (gg1 == 11) dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFCC");
						else dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz22.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt22;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz23.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt23;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz24.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt24;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}
					}

					// This block and the ones up to 16 never use #CCFFCC. An opening hour of 12 or
					// later therefore leaves the day's first row in the ordinary hour colour, with
					// no day-start tint.
					dgvTimeNEX.Rows.Add();
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz25;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt25;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					dodaneWiersze++;

					if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
					{
						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz26.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt26;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

						dgvTimeNEX.Rows.Add();
						// The 12.30 row appears under both sub-hour steps. Only a step value
						// without "min" leaves it out.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz27.Substring(11, 5);
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt27;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz28.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt28;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

					}

					// Hours 13 to 16 ignore both gg1 and gg2. A closing hour of 14 still shows
					// rows up to 16.45.
					dgvTimeNEX.Rows.Add();
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz29;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt29;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					dodaneWiersze++;

					if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
					{
						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz30.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt30;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz31.Substring(11, 5);
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt31;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz32.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt32;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

					}

					dgvTimeNEX.Rows.Add();
					// The 14.00 row shows the full header again, so the date and day reappear at
					// every full hour.
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz33;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt33;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					dodaneWiersze++;

					if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
					{
						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz34.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt34;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz35.Substring(11, 5);
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt35;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz36.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt36;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

					}

					dgvTimeNEX.Rows.Add();
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz37;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt37;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					dodaneWiersze++;

					if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
					{
						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz38.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt38;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz39.Substring(11, 5);
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt39;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz40.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt40;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

					}

					// 16.00 to 16.45 is the last hour that is always shown. With gg2 of 16 or
					// less, the last sub-hour row of this block is the day's last row.
					dgvTimeNEX.Rows.Add();
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz41;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt41;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

					dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					dodaneWiersze++;

					if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
					{
						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz42.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt42;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz43.Substring(11, 5);
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt43;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
						{
							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz44.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt44;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;
						}

					}

					// The block for hour h runs when gg2 > h - 1, that is when gg2 >= h, so the
					// closing hour's own hour is shown. For example, gg2 = 18 adds 17.00 through
					// 17.45 here and 18.00 through 18.45 in the next block.
					if (gg2 > 16)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz45;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt45;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						// Rows from 17 on always use #CCFFFF. Only the opening hour can give a row
						// the day-start tint.
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz46.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt46;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz47.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt47;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz48.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt48;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}

					}

					// With gg2 = 17 this test fails, and the day ends after 17.45. With gg2 = 18
					// or more, the 18 hour is added.
					if (gg2 > 17)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz49;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt49;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz50.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt50;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz51.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt51;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz52.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt52;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}

					}

					// With gg2 = 19 or more the 19 hour is added. A closing hour of exactly 19
					// therefore ends the day at 19.45, or at 19.30 with a 30-minute step.
					if (gg2 > 18)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz53;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt53;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz54.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt54;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz55.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt55;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz56.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt56;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}

					}

					if (gg2 > 19)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz57;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt57;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz58.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt58;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz59.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt59;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz60.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt60;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}

					}

					// Only gg2 of 21 or more reaches this hour. Values above 21 show the same rows
					// as 21, because no block exists for later hours.
					if (gg2 > 20)
					{
						dgvTimeNEX.Rows.Add();
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz61;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt61;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");

						dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
						dodaneWiersze++;

						if (Settings.Default.oknoTerminarzCzynneSkok.Contains("min"))
						{
							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz62.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt62;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

							dgvTimeNEX.Rows.Add();
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz63.Substring(11, 5);
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt63;
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
							dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
							dodaneWiersze++;

							if (Settings.Default.oknoTerminarzCzynneSkok == "skok: 15 min.")
							{
								dgvTimeNEX.Rows.Add();
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Value = dz64.Substring(11, 5);
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].HeaderCell.ToolTipText = dt64;
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].Height = Settings.Default.oknoTerminarzWysokoscWierszyPion;
 
								dgvTimeNEX.Rows[dgvTimeNEX.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
								dodaneWiersze++;
							}

						}

					}

				}
				catch
				{
					// Any exception while building a day's rows aborts the whole rebuild. It
					// leaves a partly filled grid with no bookings painted.
					MessageBox.Show("Zbyt duży zakres dat");
					// Refresh repaints the form so that the partly filled grid is drawn once the
					// message box closes, before the method returns.
					this.Refresh();
					// Returning here skips the cell replacement, the booking query and the restore
					// of the current cell and scroll position.
					return;
				}

			}

			// Every cell is swapped for the spannable cell type once all rows exist. This has to
			// happen before values and RowSpan are set, because the painting step casts to this
			// type.
			foreach (DataGridViewRow dataGridViewRow in dgvTimeNEX.Rows)
			{
				// The grid indexer takes the column first, then the row, so i is the column and
				// dataGridViewRow.Index is the row.
				for (int i = 0; i < dgvTimeNEX.Columns.Count; ++i)
					dgvTimeNEX[i, dataGridViewRow.Index] = new SpannedDataGridView.DataGridViewTextBoxCellEx();
			}
			// Refresh repaints the grid with the new cell objects before the booking query runs.
			dgvTimeNEX.Refresh();



			// The same connection object is reopened. It was closed after the workstation query.
			cons.Open();

			// The picker text, with '-' removed and "0000" or "2359" appended, gives the
			// yyyyMMddHHmm bound. This relies on the picker showing yyyy-MM-dd. For example,
			// "yyyy-MM-dd" becomes yyyyMMdd0000 for the start and yyyyMMdd2359 for the end.
			long odPion = Convert.ToInt64(dtTimeNEXOdPion.Text.Replace("-", "") + "0000");
			// Both bounds come from the picker text, which holds the date only, so any time of day
			// in the pickers is ignored. The query always covers whole days, from 00:00 on the
			// first to 23:59 on the last.
			long doPion = Convert.ToInt64(dtTimeNEXDoPion.Text.Replace("-", "") + "2359");

			string txt4;
			

			// The first half of the union returns bookings lying wholly inside the range. The
			// second half returns bookings that contain the range start or end. A booking matching
			// both appears twice, and its second pass writes the same cells and span again.
			txt4 = "select * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join kh__Kontrahent on kh_Id=zlk_platnikid inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where zlk_start> @od and zlk_stop <= @do  and zls_oddzial=@oddzial";
			// union all, unlike union, does not remove the rows the two halves have in common.
			// That is why a booking inside both conditions comes back twice.
			txt4 = txt4 + " union all select * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join kh__Kontrahent on kh_Id=zlk_platnikid inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where (@od between zlk_start and zlk_stop or @do between zlk_start and zlk_stop )  and zls_oddzial=@oddzial";

			// The sqlProgram value selects one of three query shapes. The two tests run in order,
			// and a matching test replaces txt4 entirely rather than adding to it.
			if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
			{
				// This form reads the payer's short name from a Podmioty table and returns it
				// under the alias adr_nazwa. The cell text code below reads that same column name
				// whichever query ran.
				txt4 = "select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id  inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id  where zlk_start> @od and zlk_stop <= @do  and zls_oddzial=@oddzial";
				txt4 = txt4 + " union all select NazwaSkrocona adr_nazwa, * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id  inner join [ModelDanychContainer].[Podmioty] podm on zlk_platnikid=podm.id  where (@od between zlk_start and zlk_stop or @do between zlk_start and zlk_stop )  and zls_oddzial=@oddzial";

			}

			// When neither value matches, the first query built above stays in txt4. That query
			// defines no czas, FV or zgloszenie column, so the cell text falls back to
			// zlk_zgloszenieKlienta.
			if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
			{

				// This query form computes czas as "HH:mm - HH:mm" from the last four characters
				// of zlk_start and zlk_stop. It takes the description from zlk_zgloszenieKlienta,
				// or from zlk_w6 when that field is empty. It joins documents with dok_typ below
				// 2000 either directly or through dok_doDokId, which fills FV.
				txt4 = "select left(right(zlk_start,4),2)+':'+right(zlk_start,2)+' - '+left(right(zlk_stop,4),2)+':'+right(zlk_stop,2) czas, dok_mnem+' '+dok_nrpelny FV, kh_nazwa adr_nazwa, case when ISNULL( zlk_zgloszenieKlienta,'') ='' then zlk_w6 else zlk_zgloszenieKlienta end zgloszenie, * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid  and kh_symbol not like '********************' left join nex_wyp_dokumenty on (zlk_zlid=dok_id and dok_typ<2000)or (zlk_zlid=dok_doDokId and dok_typ<2000) where zlk_start> @od and zlk_stop <= @do  and zls_oddzial=@oddzial";
				// Both halves of the union repeat the same computed columns, because union all
				// needs both selects to return the same column list.
				txt4 = txt4 + " union all select left(right(zlk_start,4),2)+':'+right(zlk_start,2)+' - '+left(right(zlk_stop,4),2)+':'+right(zlk_stop,2) czas, dok_mnem+' '+dok_nrpelny FV, kh_nazwa adr_nazwa, case when ISNULL( zlk_zgloszenieKlienta,'') ='' then zlk_w6 else zlk_zgloszenieKlienta end zgloszenie, * from nex_wyp_SerKalendarz left join nex_wyp_SerZlecenia on zl_id=zlk_zlid left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id left join nex_wyp_pojazdy on zlk_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid  and kh_symbol not like '********************' left join nex_wyp_dokumenty on (zlk_zlid=dok_id and dok_typ<2000)or (zlk_zlid=dok_doDokId and dok_typ<2000) where (@od between zlk_start and zlk_stop or @do between zlk_start and zlk_stop )   and zls_oddzial=@oddzial";
			}


			// The bounds go in as long values, so they are compared numerically with the stored
			// yyyyMMddHHmm times.
			da = new SqlDataAdapter(txt4, cons);
			da.SelectCommand.Parameters.AddWithValue("@od", odPion);
			da.SelectCommand.Parameters.AddWithValue("@do", doPion);
			// @oddzial takes the same branch symbol as the workstation query, so bookings and
			// columns are drawn from the same branch.
			da.SelectCommand.Parameters.AddWithValue("@oddzial", Settings.Default.ProgramSymbolZlec ?? "");
			DataTable dtxx = new DataTable();

			// The connection is already open, so Fill uses it as it is and leaves it open. The
			// next line closes it.
			da.Fill(dtxx);

			cons.Close();

			// Booking placement loops over columns, then bookings, then all rows. Its cost grows
			// with the product of the three. Every level swallows exceptions, so one bad booking
			// only leaves its own cells unpainted.
			foreach (DataGridViewColumn dataGridViewColumn in dgvTimeNEX.Columns)
			{
				try {
					foreach (DataRow dataRow1 in dtxx.Rows) {
						try
						{
							// Columns were named after zls_id when they were created. This string
							// comparison is what places a booking in its workstation's column.
							if (dataRow1["zlk_stanowisko"].ToString() == dataGridViewColumn.Name.ToString()) {

								try
								{
									// jakdlugo counts the rows matched so far for the current
									// booking. indexwiersza and indexkolumny hold the anchor cell
									// that receives the colour and the span.
									int jakdlugo = 0;
									string zleiddomerkowania = "";
									int indexwiersza = 0;
									int indexkolumny = 0;




									// Every row is scanned from the top, including rows of other
									// days. A match depends only on the date and time in the
									// tooltip, not on where the row sits.
									foreach (DataGridViewRow dataGridViewRow1 in dgvTimeNEX.Rows)
									{
										try
										{
											// A row belongs to a booking when start <= slot <
											// stop, so the stop slot itself stays free. The
											// tooltip "yyyy-MM-dd 08.15" loses its '-', ' ' and
											// '.' and becomes yyyyMMdd0815, which is compared as a
											// number with zlk_start and zlk_stop in the same
											// yyyyMMddHHmm form. For example, a booking from 08.00
											// to 09.00 on the 15-minute step matches the 08.00,
											// 08.15, 08.30 and 08.45 rows, giving a span of 4.
											if (Convert.ToDecimal(dataGridViewRow1.HeaderCell.ToolTipText.Replace("-", "").Replace(" ", "").Replace(".", "")) >= Convert.ToDecimal(dataRow1["zlk_start"].ToString()) && Convert.ToDecimal(dataGridViewRow1.HeaderCell.ToolTipText.Replace("-", "").Replace(" ", "").Replace(".", "")) < Convert.ToDecimal(dataRow1["zlk_stop"].ToString())) {

												// The cell text reads the czas, FV and zgloszenie
												// columns when the query defines them; only the
												// third query above does. Each matching row
												// receives the full text.
												// Blank lines are collapsed so that empty fields do
												// not leave gaps.
												dgvTimeNEX.Rows[dataGridViewRow1.Index].Cells[dataGridViewColumn.Index].Value = ("(" + dataRow1["zlk_id"].ToString() + ") " + (dtxx.Columns.Contains("czas") ? dataRow1["czas"].ToString() : "") + ", tel.:" + dataRow1["zlk_tel"].ToString() + "\r\n" + dataRow1["adr_nazwa"].ToString() + "\r\nOpis:\r\n" + (dtxx.Columns.Contains("zgloszenie") ? dataRow1["zgloszenie"].ToString() : dataRow1["zlk_zgloszenieKlienta"].ToString()) + "\r\nUwagi:\r\n" + dataRow1["zlk_opisSerwisu"].ToString()).Replace("\r\n\r\n", "\r\n");
												// The first matching row for a booking is the anchor
												// cell that carries the colour and the RowSpan. Each
												// later matching row only lengthens the span. The
												// marker is declared inside the per-booking block,
												// so it starts empty for every booking row.
												if (zleiddomerkowania != dataRow1["zlk_id"].ToString())
												{
													// The anchor is the first matching row in grid
													// order. Because rows were added in time order, that
													// is the earliest slot inside the booking.
													indexkolumny = dataGridViewColumn.Index;
													indexwiersza = dataGridViewRow1.Index;
													zleiddomerkowania = dataRow1["zlk_id"].ToString();
													jakdlugo = 1;

													// The booking's own RGB colour is used when zlk_kR
													// is filled in; otherwise the default visit colour
													// applies. Color.FromArgb throws for components
													// outside 0 to 255. The surrounding catch then skips
													// this row of the booking.
													if(dataRow1["zlk_kR"].ToString() != "")
													dgvTimeNEX.Rows[indexwiersza].Cells[indexkolumny].Style.BackColor = Color.FromArgb(Convert.ToInt16(dataRow1["zlk_kR"].ToString()), Convert.ToInt16(dataRow1["zlk_kG"].ToString()), Convert.ToInt16(dataRow1["zlk_kB"].ToString()));
													else
														dgvTimeNEX.Rows[indexwiersza].Cells[indexkolumny].Style.BackColor= kolozWizytTimeNEX;

													// A non-empty FV (document mnemonic plus number)
													// overrides the booking colour with the invoiced
													// colour and navy text. This is how invoiced
													// bookings stand out.
													if (dtxx.Columns.Contains("FV") && dataRow1["FV"].ToString() != "") {
														dgvTimeNEX.Rows[indexwiersza].Cells[indexkolumny].Style.BackColor = kolozWizytTimeNEXParagon;
														dgvTimeNEX.Rows[indexwiersza].Cells[indexkolumny].Style.ForeColor = Color.Navy;
													}

													// TopLeft alignment starts the multi-line text at
													// the top of the merged area instead of centring it
													// across the span.
													dgvTimeNEX.Rows[indexwiersza].Cells[indexkolumny].Style.Alignment = DataGridViewContentAlignment.TopLeft;
												}
												else
												{
													// For example, a booking from 08.00 to 09.30 on a
													// 30-minute step matches 08.00, 08.30 and 09.00, so
													// jakdlugo goes 1, 2, 3 and the anchor ends with a
													// span of 3.
													jakdlugo++;
											}
												// The span is set again after every matching row, so
												// the anchor always covers all rows matched so far.
												// The cast succeeds only because every cell was
												// replaced with DataGridViewTextBoxCellEx before
												// this point.
												if (jakdlugo >= 1)
												{
													try
													{
														((SpannedDataGridView.DataGridViewTextBoxCellEx)dgvTimeNEX[indexkolumny, indexwiersza]).RowSpan = jakdlugo;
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
						catch (Exception)
						{

						}
					}
				}
				catch { }
			}

			// The saved indexes may not exist in the rebuilt grid after a range or settings
			// change. The catch then leaves the default position.
			if (lastDGVInd1 > -1) {
				try {
					// Rows[lastDGVInd2].Cells[lastDGVInd1] takes the row first, the reverse of the
					// grid indexer used earlier in the method.
					dgvTimeNEX.CurrentCell = dgvTimeNEX.Rows[lastDGVInd2].Cells[lastDGVInd1];
					// The scroll positions are set after the current cell, because assigning
					// CurrentCell can scroll the grid to bring that cell into view.
					dgvTimeNEX.FirstDisplayedScrollingRowIndex= tabRzez1;
					dgvTimeNEX.FirstDisplayedScrollingColumnIndex = tabRzez2;
				}
				catch
				{ }
			}






		}


	}
}
