/*
 * Holds the form's remaining event handlers. The two date-range combo boxes turn a chosen label
 * into from/to picker values and then refresh their lists. The fiscal daily report runs an
 * external printer program with quoted arguments built by cytujArgument. The rest are small
 * handlers that pass calendar events, tab changes, grid clicks and menu items on to other form
 * methods.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each matched label sets the order from/to pickers, and the start is always set before
        /// the end is derived from it. Labels that match none of the cases leave the dates
        /// unchanged but still trigger the refresh.
        /// </summary>
        private void cbZlecZakresDat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZlecZakresDat.Text == "Dowolny")
            {
                // "Dowolny" spans from a fixed early date to the last day of the current year.
                dtZlecOd.Value = new DateTime(1999, 1, 1);
                dtZlecDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
            }

            if (cbZlecZakresDat.Text == "Bieżący miesiąc")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // One month after the first day, minus a day, gives the month's last day. For
                // February in a leap year: 1 Feb → 1 Mar → 29 Feb.
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }

            if (cbZlecZakresDat.Text == "Bieżący rok")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddYears(1).AddDays(-1);
            }

            #region miesiecami
            if (cbZlecZakresDat.Text == "Styczeń br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Luty br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 2, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Marzec br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 3, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Kwiecień br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 4, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Maj br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 5, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Czerwiec br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 6, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Lipiec br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 7, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Sierpień br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 8, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Wrzesień br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 9, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Październik br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 10, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Listopad br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 11, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZlecZakresDat.Text == "Grudzień br.")
            {
                dtZlecOd.Value = new DateTime(DateTime.Now.Year, 12, 1);
                dtZlecDo.Value = dtZlecOd.Value.AddMonths(1).AddDays(-1);
            }
            #endregion

            // The list is reloaded only when the form is not in its wczytuje loading state, so
            // setting the combo during loading does not start a query.
            if (!wczytuje)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        /// <summary>
        /// Sets the reservation from/to pickers from the chosen label, and the end picker is
        /// changed only while it is visible. The "±" entries shift the current range instead of
        /// replacing it. The search runs after every selection.
        /// </summary>
        private void cbRezZakres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRezZakres.Text == "Dowolny")
            {
                dtRezOd.Value = new DateTime(1999, 1, 1);
                dtRezDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
            }

            if (cbRezZakres.Text == "Bieżący miesiąc")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }

            if (cbRezZakres.Text == "Bieżący rok")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddYears(1).AddDays(-1);
            }

            #region miesiecami
            if (cbRezZakres.Text == "Styczeń br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Luty br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 2, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Marzec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 3, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Kwiecień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 4, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Maj br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 5, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Czerwiec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 6, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Lipiec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 7, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Sierpień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 8, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Wrzesień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 9, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Październik br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 10, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Listopad br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 11, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbRezZakres.Text == "Grudzień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 12, 1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
            }
            #endregion
            // The label has two spaces after the dash and must match exactly. When the end date is
            // the last day of its month, it is moved through the next day so it stays at a month
            // end: 30 Apr → 1 May → 1 Apr → 31 Mar, where AddMonths alone would give 30 Mar.
            if (cbRezZakres.Text == "-  miesiąc")
            {
                dtRezOd.Value = dtRezOd.Value.AddMonths(-1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezDo.Value.AddDays(1).Day == 1 ? dtRezDo.Value.AddDays(1).AddMonths(-1).AddDays(-1) : dtRezDo.Value.AddMonths(-1);
            }
            // Same month-end rule going forward: 28 Feb (non-leap) → 1 Mar → 1 Apr → 31 Mar. A
            // mid-month end such as 15 Mar simply becomes 15 Apr.
            if (cbRezZakres.Text == "+ miesiąc")
            {
                dtRezOd.Value = dtRezOd.Value.AddMonths(1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezDo.Value.AddDays(1).Day == 1 ? dtRezDo.Value.AddDays(1).AddMonths(1).AddDays(-1) : dtRezDo.Value.AddMonths(1);
            }
            // Year shifts use plain AddYears, so 29 Feb becomes 28 Feb.
            if (cbRezZakres.Text == "-  rok")
            {
                dtRezOd.Value = dtRezOd.Value.AddYears(-1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezDo.Value.AddYears(-1);
            }
            if (cbRezZakres.Text == "+ rok")
            {
                dtRezOd.Value = dtRezOd.Value.AddYears(1);
                if (dtRezDo.Visible)
                    dtRezDo.Value = dtRezDo.Value.AddYears(1);
            }
            // Unlike the order range, this runs even while the form is loading.
            btSzukaj_Click(null, null);
        }
        /// <summary>
        /// These calendar events and the timer all call scrollBarCalendarz with the same first
        /// argument and pass their own name as the second.
        /// </summary>
        private void calendarView1_SelectedOwnerChanged(object sender, DevComponents.DotNetBar.Schedule.SelectedOwnerChangedEventArgs e)
        {
            scrollBarCalendarz(3, "calendarView1_SelectedOwnerChanged");
        }

        private void calendarView1_ToolTipShowing(object sender, EventArgs e)
        {
            scrollBarCalendarz(3, "calendarView1_ToolTipShowing");
        }


        private void panelWypozyczalnia_MouseHover(object sender, EventArgs e)
        {
            scrollBarCalendarz(3, "panelWypozyczalnia_MouseHover");
        }
        private void tabZlecenia_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any error while showing reservation details is ignored, so a tab change never
                // fails.
                szczegolyRezerwacja();
            }
            catch { }
        }
        private void dgvZleceniaLista_MouseUp(object sender, MouseEventArgs e)
        {
            multiselectRow(dgvZleceniaLista);
        }
        private void timerScrollBarCalendarz_Tick(object sender, EventArgs e)
        {
            scrollBarCalendarz(3, "timerScrollBarCalendarz_Tick");
        }
        private void calendarView1_TimeLineViewScrollDateChanged(object sender, DevComponents.DotNetBar.Schedule.DateChangeEventArgs e)
        {

        }

        /// <summary>
        /// Wraps a value in double quotes for a process command line so it arrives as a single
        /// argument. A null value gives "".
        /// </summary>
        private static string cytujArgument(string wartosc)
        {
            string s = wartosc ?? "";
            // Doubles each run of backslashes that comes before a quote and escapes the quote:
            // a\"b becomes a\\\"b, and say "hi" becomes say \"hi\".
            s = System.Text.RegularExpressions.Regex.Replace(s, "(\\\\*)\"", "$1$1\\\"");
            // Trailing backslashes are doubled so they do not escape the closing quote: C:\dir\ is
            // passed as "C:\dir\\".
            s = System.Text.RegularExpressions.Regex.Replace(s, "(\\\\+)$", "$1$1");
            return "\"" + s + "\"";
        }

        /// <summary>
        /// Builds the user's initials and runs the external program for the configured fiscal
        /// printer to print the daily report. The UI thread waits until that program exits.
        /// </summary>
        private void raportDobowyFiskalnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nazwiskoImie = "";
            try
            {
                // Takes the first letter of at most the first two space-separated words, e.g. "Ab
                // Cd Ef" gives "AC". An empty word from a double space throws, and the catch keeps
                // whatever letters were already built.
                string[] iuo = global::Program.Properties.Settings.Default.programUzytkownikNazwiskoImie.Split(new string[] { " " }, StringSplitOptions.None);
                int r = 0;
                foreach (string sd in iuo)
                {
                    if (r > 1)
                        break;
                    nazwiskoImie += iuo[r].Substring(0, 1);
                    r++;
                }
            }
            catch { }
            // Polish diacritic letters are replaced with their plain ASCII letters before the
            // initials are passed on.
            nazwiskoImie = nazwiskoImie.Replace("ó", "o").Replace("Ó", "O").Replace("ę", "e").Replace("Ę", "E").Replace("ś", "s").Replace("Ś", "S").Replace("ą", "a").Replace("Ą", "A").Replace("ż", "z").Replace("Ż", "Z").Replace("ź", "z").Replace("Ź", "Z").Replace("ć", "c").Replace("Ć", "C").Replace("ń", "n").Replace("Ń", "N").Replace("ł", "l").Replace("Ł", "L");
            #region novitus
            try
            {
                // This placeholder text means no printer has been chosen.
                if (global::Program.Properties.Settings.Default.DfDrukarka == "Wybierz drukarkę fiskalną")
                {
                    MessageBox.Show("Nie wybrano drukarki fiskalnej w ustawieniach programu");
                    return;
                }
                else if (global::Program.Properties.Settings.Default.DfDrukarka == "Novitus XML online")
                {
                    System.Diagnostics.ProcessStartInfo StartInfo = new System.Diagnostics.ProcessStartInfo();
                    StartInfo.FileName = Application.StartupPath + "\\drNovitus\\novitus.exe";
                    // Both printer programs get the same four arguments: the quoted connection
                    // string, "RD", "1" and the quoted initials.
                    string Parametry = cytujArgument(global::Program.Properties.Settings.Default.connectString);
                    Parametry += " \"RD\"";
                    Parametry += " \"1\"";
                    Parametry += " " + cytujArgument(nazwiskoImie);
                    StartInfo.Arguments = Parametry;
                    System.Diagnostics.Process.Start(StartInfo).WaitForExit();
                }
                else if (global::Program.Properties.Settings.Default.DfDrukarka == "Posnet online")
                {
                    System.Diagnostics.ProcessStartInfo StartInfo = new System.Diagnostics.ProcessStartInfo();
                    StartInfo.FileName = Application.StartupPath + "\\drPosnet\\Posnet.exe";
                    string Parametry = cytujArgument(global::Program.Properties.Settings.Default.connectString);
                    Parametry += " \"RD\"";
                    Parametry += " \"1\"";
                    Parametry += " " + cytujArgument(nazwiskoImie);
                    StartInfo.Arguments = Parametry;
                    System.Diagnostics.Process.Start(StartInfo).WaitForExit();
                }
                else
                {
                    MessageBox.Show("Jeszcze nie obsługujemy raportu dobowego tej drukarki\r\nWykonaj go z Drukarki fiskalnej");
                }
            }
            catch { }
            #endregion
        }

        private void kartaProduktowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the permission against the cached denied-permission table, and stops with a
            // message if it is denied.
            if (!uprawnieniaOdczt("91200002")) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            DataGridView dg = null;
            // The order grid is picked from the selected program type.
            if (global::Program.Properties.Settings.Default.programWybrany == "SerwisGT")
                dg = dgvSerwisGt;
            else
                dg = dgvOptyk;

            zlecenieBB zBB = new zlecenieBB();
            try
            {
                zBB.idZlecenia = dg.CurrentRow.Cells["zl_id"].Value.ToString();
                // Only a positive zl_id opens the dialog. No current row or a non-numeric id
                // throws, and the catch shows the same hint tooltip.
                if (Convert.ToInt64(dg.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    zBB.ShowDialog();
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
            }
        }

        private void ustawieniaStronyWydrukToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the page-setup dialog modally.
            drukujUstawieniaStrony dus = new drukujUstawieniaStrony();
            dus.ShowDialog();
        }
    }
}
