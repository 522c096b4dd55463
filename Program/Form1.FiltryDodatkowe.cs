/*
 * Event handlers on Form1 for the sales, service, optician and rental views: column-resize hints,
 * menu commands that open dialogs, product and text filters with incremental search, paired
 * number-range pickers, date-range presets and customer contact actions. Several flags are shared
 * between them. nieWykonuj limits the resize hint to a single showing, wczytuje suppresses
 * refreshes while data loads, and filtrySzukaniePrzyrostowe decides whether typing or the clear
 * icons trigger a refresh. Most actions first call uprawnieniaOdczt with a permission code and
 * stop with a message if it returns false. Refreshes go through TabelaSprzedazDokumenty,
 * TabelaOptykZlecenia or btSzukaj_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.WebView2.Core;
using System.Drawing.Printing;
using Pechkin;
using DevComponents.DotNetBar;
using System.Linq;

namespace Program
{
    public partial class Form1 : Form
    {



        /// <summary>
        /// The three grids share nieWykonuj, so once any of them shows the hint, none of them shows
        /// it again while the flag stays true.
        /// </summary>
        private void dgvSprzedazFV_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (nieWykonuj == false)
            {
                toolTip11.ToolTipTitle = "Zmiana szerokości kolumny";
                toolTip11.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
                // The hint is anchored at the right edge of the sales refresh button and
                // disappears after 3 seconds.
                toolTip11.Show("kliknij klawisz z dyskietką, aby zapisać na stałe.", btSprzedazOdswiez, btSprzedazOdswiez.Width, 0, 3000);
                nieWykonuj = true;
            }
        }

        /// <summary>
        /// Same one-time hint as for the sales grid, anchored to the service refresh button.
        /// </summary>
        private void dgvSerwisGt_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
           
            if (nieWykonuj == false)
            {
                toolTip11.ToolTipTitle = "Zmiana szerokości kolumny";
                toolTip11.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
                toolTip11.Show("kliknij klawisz z dyskietką, aby zapisać na stałe.", btOdswiez, btOdswiez.Width, 0, 3000);
                nieWykonuj = true;
            }
        }

        /// <summary>
        /// Same one-time hint, anchored to the optician refresh button.
        /// </summary>
        private void dgvOptyk_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
           
            if (nieWykonuj == false)
            {
                toolTip11.ToolTipTitle = "Zmiana szerokości kolumny";
                toolTip11.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
                toolTip11.Show("kliknij klawisz z dyskietką, aby zapisać na stałe.", btOptOdswiez, btOptOdswiez.Width, 0, 3000);
                nieWykonuj = true;
            }
        }

        private void eksportDoKsięgowościToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog; nothing is read back from it afterwards.
            exportRach log = new exportRach();
            log.ShowDialog();
        }

        private void zmieńHasłoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The new password is taken from the dialog's textBox2 only when the dialog closes
            // with OK.
            ustawieniaHaslo log = new ustawieniaHaslo();
            log.ShowDialog();

            if (log.DialogResult == DialogResult.OK)
            {
                SqlConnection cn = new SqlConnection(polacz);
                cn.Open();
                // Writes the text to rezh_haslo in the row whose rezh_id is the current user id.
                // CommandTimeout 0 means the command never times out.
                SqlCommand cmd3 = new SqlCommand(" update nex_wyp__sl_handlowcy set rezh_haslo = @haslo where rezh_id = @id", cn) { CommandTimeout = 0 };
                cmd3.Parameters.AddWithValue("@haslo", log.textBox2.Text.ToString());
                cmd3.Parameters.AddWithValue("@id", Properties.Settings.Default.programUzytkownikId);
                cmd3.ExecuteNonQuery();
                cn.Close();
                MessageBox.Show("Zmieniono hasło.");
                // Runs the user-switch handler with null arguments, so that handler must not rely
                // on sender or e.
                zmienUzytkownikaToolStripMenuItem_Click(null, null);
            }  
        }

        private void ribbonButton162_Click(object sender, EventArgs e)
        {
          
            // The manager must hold permission "000000". The dialog then works on the employee in
            // the current row of dgvMenadzer.
            if (!uprawnieniaOdczt("000000"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // If the grid has no current row or the cells are missing, the exception is
                // swallowed and no dialog opens.
                menadzerWylkuczeniaTowary log = new menadzerWylkuczeniaTowary();
                log.pracId = dgvMenadzer.CurrentRow.Cells["Id"].Value.ToString();
                log.groupBox1.Text = "Prowizje dla: " + dgvMenadzer.CurrentRow.Cells["Pracownik"].Value.ToString();
                log.ShowDialog();
            }
            catch { }
        }

        private void brudnopisF11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            brudnopis log = new brudnopis();
            // Non-modal, so each click opens a separate window.
            log.Show();
        }

        private void dearchiwizacjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the user with id "1" may run this.
            if (Properties.Settings.Default.programUzytkownikId != "1") //tylko główny nadzorca
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności. Tylko Szef.");
                return;
            }
            try
            {
                string Argument = "";
                // The whole connection string is passed as one quoted command-line argument.
                Argument = Argument + " \"" + Properties.Settings.Default.connectString + "\"";

                String sciezka = Application.StartupPath + "\\archiwizator.exe";

                System.Diagnostics.Process proc1 = new System.Diagnostics.Process();
                proc1.StartInfo.Arguments = Argument;
                proc1.StartInfo.FileName = sciezka;
                proc1.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(sciezka);
                proc1.Start();
                // Blocks the UI thread until the archiver exits. A missing executable makes Start
                // throw and shows the error message.
                proc1.WaitForExit();
            }
            catch
            {
                MessageBox.Show("Błąd wywolania dearchiwizacji");
            }
        }

        private void dodajFakturaVATMarżaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Available only while the sales program is selected.
            if (Properties.Settings.Default.programWybrany != "Sprzedaż")
            {
                MessageBox.Show("Przejdź do zakładki: Sprzedaż i ponów próbę.", "Zmień program.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // timer1 is started before the checks below, so it runs even when a later check
            // returns.
            this.timer1.Start();
            // Warns when the document's branch symbol differs from the branch the list is filtered
            // on. The default button is No.
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            if (!uprawnieniaOdczt("91300001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ribbonButtonFvMarza.Visible = true;
            fv log = new fv();
            log.Size = Properties.Settings.Default.OknoSprzedazFV;
            // dok_typ "14" is the document type handed to the invoice dialog; the window size
            // comes from settings.
            log.dok_typ = "14";
            log.Text = "Faktura VAT Marża";
            log.lbDokument.Text = "Faktura VAT Marża";
            log.ShowDialog();

            if (log.DialogResult == DialogResult.OK)
            {
                // Reloads the sales list, passing the new document's id.
                TabelaSprzedazDokumenty(log.dok_id);
                // Printing after saving is optional. After the print dialog, the details of the
                // current row are reloaded, and the list is reloaded again if printing returned
                // OK.
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                {
                    Drukuj fr = new Drukuj();
                    fr.rodzajWydruku = "Sprzedaż - Faktura VAT Marża";
                    fr.id = log.dok_id;
                    fr.ShowDialog();

                    try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); } catch { }
                    if (fr.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(log.dok_id);
                    }
                }
            }
        }

        private void ribbonButtonFvMarza_Click(object sender, EventArgs e)
        {
            // The ribbon button reuses the menu handler, whose arguments are never read.
            dodajFakturaVATMarżaToolStripMenuItem_Click(null, null);
        }

        private void dgvSzczegolySprzedaz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edycjeKartotek log = new edycjeKartotek();
            // Edits the double-clicked detail through the shared grid editor. On OK, the details
            // are reloaded for the current document, which needs a current row in dgvSprzedazFV.
            log.edycjaZ_Grida(dgvSzczegolySprzedaz, true);
            if (log.dialogResult == DialogResult.OK)
            {
                szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
        }

        private void laTowarSprzedaz_Click(object sender, EventArgs e)
        {
            // Needs permission 91200007. The chosen product symbol goes into the filter with an
            // "S#: " prefix, and that change fires the filter's TextChanged handler.
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Towary log = new Towary();
            log.Size = Properties.Settings.Default.OknoTowary;
            log.ShowDialog();
            if (log.DialogResult == DialogResult.OK)
            {
                textSprzedazTowar.Text = "S#: " + log.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // In non-incremental mode the clear icon refreshes here. In incremental mode, clearing
            // the text fires TextChanged, which refreshes when the length is 0.
            textSprzedazTowar.Text = "";
            if (wczytuje == false)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
                {
                    TabelaSprzedazDokumenty("0");
                }
            }
        }

        /// <summary>
        /// Debounces typing: more than 2 characters restarts the 750 ms timer, an empty box
        /// refreshes at once, and 1–2 characters do nothing. Incremental mode applies only when
        /// programWspolpraca has the standalone value.
        /// </summary>
        private void textSprzedazTowar_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.filtrySzukaniePrzyrostowe == true)
                {
                    if (textSprzedazTowar.Text.Length > 2)
                    {
                        timerSzukajSprzedaz.Stop();
                        timerSzukajSprzedaz.Interval = 750;
                        timerSzukajSprzedaz.Start();
                    }
                    else
                    {
                        if (textSprzedazTowar.Text.Length == 0)
                        {
                            TabelaSprzedazDokumenty("0");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The refresh that the text filters delay.
        /// </summary>
        private void timerSzukajSprzedaz_Tick(object sender, EventArgs e)
        {
            TabelaSprzedazDokumenty("0");
        }

        /// <summary>
        /// Same debounce rules as the product filter, applied to the remarks filter.
        /// </summary>
        private void textSprzedazUwagi_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.filtrySzukaniePrzyrostowe == true)
                {
                    if (textSprzedazUwagi.Text.Length > 2)
                    {
                        timerSzukajSprzedaz.Stop();
                        timerSzukajSprzedaz.Interval = 750;
                        timerSzukajSprzedaz.Start();
                    }
                    else
                    {
                        if (textSprzedazUwagi.Text.Length == 0)
                        {
                            TabelaSprzedazDokumenty("0");
                        }
                    }
                }
            }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Works like the product clear icon: it refreshes directly only when incremental
            // search is off.
            textSprzedazUwagi.Text = "";
            if (wczytuje == false)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
                {
                    TabelaSprzedazDokumenty("0");
                }
            }
        }

        /// <summary>
        /// Keeps Od ≤ Do by raising Do. For example, Od 7 with Do 5 sets Do to 7. Do's handler then
        /// fires and finds nothing to change. Positive values turn blue, negative red, and zero
        /// black.
        /// </summary>
        private void nrSprzedazOd_ValueChanged(object sender, EventArgs e)
        {
            if (nrSprzedazDo.Value < nrSprzedazOd.Value)
                nrSprzedazDo.Value = nrSprzedazOd.Value;

            if (nrSprzedazOd.Value > 0)
                nrSprzedazOd.ForeColor = System.Drawing.Color.Blue;
            else if (nrSprzedazOd.Value < 0)
                nrSprzedazOd.ForeColor = System.Drawing.Color.Red;
            else
                nrSprzedazOd.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Mirror of the handler above: it lowers Od so the range never inverts.
        /// </summary>
        private void nrSprzedazDo_ValueChanged(object sender, EventArgs e)
        {
            if (nrSprzedazOd.Value > nrSprzedazDo.Value)
                nrSprzedazOd.Value = nrSprzedazDo.Value;

            if (nrSprzedazDo.Value > 0)
                nrSprzedazDo.ForeColor = System.Drawing.Color.Blue;
            else if (nrSprzedazDo.Value < 0)
                nrSprzedazDo.ForeColor = System.Drawing.Color.Red;
            else
                nrSprzedazDo.ForeColor = System.Drawing.Color.Black;
        }

        private void laSerwisFiltrTowar_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Same permission and "S#: " prefix as the sales product picker, filling the service
            // filter.
            Towary log = new Towary();
            log.Size = Properties.Settings.Default.OknoTowary;
            log.ShowDialog();
            if (log.DialogResult == DialogResult.OK)
            {
                textSerwisFiltrTowar.Text = "S#: " + log.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }

        private void laOptykFiltrTowar_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Same picker, filling the optician filter.
            Towary log = new Towary();
            log.Size = Properties.Settings.Default.OknoTowary;
            log.ShowDialog();
            if (log.DialogResult == DialogResult.OK)
            {
                tOptykTowar.Text = "S#: " + log.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            tOptykTowar.Text = "";
            // Refreshes only when incremental search is off; otherwise the TextChanged handler
            // refreshes.
            if (Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
            {
                TabelaOptykZlecenia("0");
            }
        }

        private void tOptykTowar_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
            {
                // In incremental mode every change refreshes immediately, with no debounce and no
                // minimum length.
                if (Properties.Settings.Default.filtrySzukaniePrzyrostowe == true)
                {
                    TabelaOptykZlecenia("0");
                }
            }
        }

        private void nrOptykOd_ValueChanged(object sender, EventArgs e)
        {
            // Same Od ≤ Do rule and colouring as the sales range, here for optician numbers.
            if (nrOptykDo.Value < nrOptykOd.Value)
                nrOptykDo.Value = nrOptykOd.Value;

            if (nrOptykOd.Value > 0)
                nrOptykOd.ForeColor = System.Drawing.Color.Blue;
            else if (nrOptykOd.Value < 0)
                nrOptykOd.ForeColor = System.Drawing.Color.Red;
            else
                nrOptykOd.ForeColor = System.Drawing.Color.Black;
        }

        private void nrOptykDo_ValueChanged(object sender, EventArgs e)
        {
            // Lowers nrOptykOd so the optician range never inverts.
            if (nrOptykOd.Value > nrOptykDo.Value)
                nrOptykOd.Value = nrOptykDo.Value;

            if (nrOptykDo.Value > 0)
                nrOptykDo.ForeColor = System.Drawing.Color.Blue;
            else if (nrOptykDo.Value < 0)
                nrOptykDo.ForeColor = System.Drawing.Color.Red;
            else
                nrOptykDo.ForeColor = System.Drawing.Color.Black;
        }

        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each preset sets dtRezOd and dtRezDo, and a search runs only if a preset matched. The
        /// "33 dni" preset spans today−2 to today+31.
        /// </summary>
        private void cbWypoZakresyDat_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool aplikuj = false;

            if (cbWypoZakresyDat.Text == "Bieżacy okres 33 dni")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-2);
                dtRezDo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(31);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Bieżacy okres 16 dni")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-2);
                dtRezDo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(14);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Bieżący miesiąc")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // Reads dtRezOd just after setting it, so the start must be assigned first. The
                // first of the month plus one month minus one day gives the last day, e.g. the
                // 30th for a 30-day month.
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Bieżacy okres 7 dni")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                dtRezDo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(7);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Styczeń br.")
            {
                // Same first-plus-one-month-minus-one-day pattern, with a fixed month in the
                // current year.
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Luty br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 2, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Marzec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 3, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Kwiecień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 4, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Maj br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 5, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Czerwiec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 6, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Lipiec br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 7, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Sierpień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 8, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Wrzesień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 9, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Październik br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 10, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Listopad br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 11, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }

            if (cbWypoZakresyDat.Text == "Grudzień br.")
            {
                dtRezOd.Value = new DateTime(DateTime.Now.Year, 12, 1);
                dtRezDo.Value = dtRezOd.Value.AddMonths(1).AddDays(-1);
                aplikuj = true;
            }
            // Only a recognised preset triggers the search.
            if (aplikuj == true)
            {
                btSzukaj_Click(null, null);

            }
            // The box goes back to its prompt text, and focus moves to the orders grid.
            cbWypoZakresyDat.Text = "Wybierz zakres dat";
            dgvZlecenia.Select();

        }

        private void textSymbolKH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the search button.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                btSzukaj_Click(null, null);
            }
        }

        private void textSymbolPoj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                btSzukaj_Click(null, null);
            }
        }


        private void pictureBox11_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300066"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both values stay empty if reading the fields fails, and the mail window still opens.
            string email = "";
            string idR = "";
            try
            {
                email = wypSzczKhEmail1.Text;
                idR = wypSzczWypId.Text;
            }
            catch
            { }
            // Starting a mailto URI opens the default mail handler with the reservation number as
            // subject.
            System.Diagnostics.Process.Start("mailto:" + email + "?subject=Rezerwacja Nr: " + idR);
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // Both permissions are needed before the mail is sent.
            if (!uprawnieniaOdczt("91200025"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!uprawnieniaOdczt("91300067"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string tresc = "wiadomość";
            wyslijEmail wyslij = new wyslijEmail();
            // Sends the fixed body "wiadomość" to the customer's first email, with the reservation
            // number as subject.
            wyslij.wyslijemailKrotki(wypSzczKhEmail1.Text, "", "", "Rezerwacja Nr: " + wypSzczWypId.Text, tresc, false, true, true);
        }

        private void pictureBox13_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300065"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string tel = "";
            string zlecenieId = "";
            try
            {
                // Spaces and dashes are removed from the phone number. zlecenieId is passed as
                // "0".
                tel = wypSzczKhTel1.Text.Trim().Replace(" ", "").Replace("-", "");
                zlecenieId = "0";
            }
            catch { }
            SMSokno log = new SMSokno();
            log.textTelefon.Text = tel;
            log.zlecenieId = zlecenieId;
            // Prefills a newline followed by the user's name. Select(0, 0) puts the caret before
            // that newline, so typing goes above the signature.
            log.textWiadomosc.Text = "\r\n"+Properties.Settings.Default.programUzytkownikNazwiskoImie;
            log.textWiadomosc.Select(0, 0);
            log.textWiadomosc.Select();
            log.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes on only when the shown customer id parses as a 64-bit integer; an empty or
                // non-numeric id does nothing.
                Convert.ToInt64(wypSzczKhId.Text);
            }
            catch
            {
                return;
            }
            // Customer editing is offered only when programWspolpraca has the standalone value,
            // and the search is rerun after a save.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd log = new klientAdd();
                log.edycja = true;
                log.khid = wypSzczKhId.Text;
                log.ShowDialog();
                if (log.DialogResult == DialogResult.OK)
                {
                    btSzukaj_Click(null, null);
                }
            }
        }

        private void chWypWyposazenie_CheckedChanged(object sender, EventArgs e)
        {
            // The flag tells the next search to rebuild the reservation calendar, and the search
            // runs at once.
            budujTabelaRezerwacjaKalendarz = true;
            btSzukaj_Click(null, null);
        }
    }
}
