/*
 * Runs the main form's keyboard shortcuts and the sales document list: the shortcuts, the filter
 * controls and the ribbon buttons that open, find, sum up, message and print sales documents. Each
 * key release is sent to a handler chosen by the module stored in programWybrany. The three create
 * handlers open a modal fv dialog and, on OK, reload the list through TabelaSprzedazDokumenty; a
 * setting can add a Drukuj print dialog after that. Filter changes reload the list through
 * btSprzedazSzukaj_Click, unless the shared wczytuje flag is set while controls are filled in
 * code. Most actions first pass uprawnieniaOdczt with their own code.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
    // schowane






        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // The empty catch at the end discards any exception from a shortcut handler, so a
            // failing shortcut leaves the form unchanged and shows no message.
            try
            {
                // While blokada is true no key is handled at all, including the three shortcuts
                // that work in every module.
                if (blokada) { return; }
                // KeyData.ToString() names the key first and then its modifiers, so Ctrl+F1
                // becomes "F1, Control". The match is exact, so Ctrl+Shift+F1 ("F1, Shift,
                // Control") matches nothing. The checks are not exclusive: in the Sprzedaż module
                // Ctrl+F1 both starts the calculator here and runs ribbonButton76_Click further
                // down.
                if (e.KeyData.ToString() == "F1, Control") { Process.Start("calc.exe"); }
                if (e.KeyData.ToString() == "F11") { brudnopisF11ToolStripMenuItem_Click(null, null); }
                if (e.KeyData.ToString() == "F9") { powiadomieniaOtwórzF9ToolStripMenuItem_Click(null, null); }

                // programWybrany holds a single value, so at most one module block below runs for
                // a given key.
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {

                    if(e.KeyData.ToString()=="B, Control") { kartaProduktowToolStripMenuItem_Click(null,null); }
                    if (e.KeyData.ToString() == "Insert") { ribbonButton24_Click(null, null); }
                    if (e.KeyData.ToString() == "F3") { podgladZleceniaToolStripMenuItem_Click(null, null); }
                    if (e.KeyData.ToString() == "F5") { btSzukajZlec_Click(null, null); }
                    if (e.KeyData.ToString() == "F6") { ribbonButton27_Click(null, null); }
                    if (e.KeyData.ToString() == "F7") { ribbonButton32_Click(null, null); }
                    if (e.KeyData.ToString() == "F8") { ribbonButton44_Click(null, null); }
                    if (e.KeyData.ToString() == "T, Control") { ribbonButton29_Click(null, null); }
                    if (e.KeyData.ToString() == "K, Control") { ribbonButton28_Click(null, null); }
                    // Ctrl+P and Ctrl+U act the same. The window depends on
                    // programWybranyPrzeznaczenie; any value other than "Urządzenia" or
                    // "Samochody" makes these keys do nothing.
                    if (e.KeyData.ToString() == "P, Control" || e.KeyData.ToString() == "U, Control")
                    {
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia") { ribbonButton31_Click(null, null); }
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody") { ribbonButton30_Click(null, null); }
                    }
                }
                // Optyk and Produkcja share this block. Insert, F3, F5, Ctrl+B, Ctrl+T and Ctrl+K
                // act the same in both, while F6 and F7 pick a handler for each module.
                if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {

                    if (e.KeyData.ToString() == "B, Control") { kartaProduktowToolStripMenuItem_Click(null, null); }
                    if (e.KeyData.ToString() == "Insert") { ribbonButton73_Click_1(null, null); }
                    if (e.KeyData.ToString() == "F3") { podgladZleceniaToolStripMenuItem_Click(null, null); }
                    if (e.KeyData.ToString() == "F5") { btOptSzukaj_Click(null, null); }
                    if (e.KeyData.ToString() == "F6")
                    {
                        if (Properties.Settings.Default.programWybrany == "Optyk") { ribbonButton78_Click(null, null); }
                        else if (Properties.Settings.Default.programWybrany == "Produkcja") { ribbonButton120_Click(null, null); }
                    }
                    if (e.KeyData.ToString() == "F7")
                    {
                        if (Properties.Settings.Default.programWybrany == "Optyk") { ribbonButton79_Click(null, null); }
                        else if (Properties.Settings.Default.programWybrany == "Produkcja") { ribbonButton121_Click(null, null); }
                    }
                    if (e.KeyData.ToString() == "F8")
                    {
                        // F8 is handled only for Optyk; under Produkcja it does nothing.
                        if (Properties.Settings.Default.programWybrany == "Optyk") { ribbonButton82_Click(null, null); }
                    }
                    if (e.KeyData.ToString() == "T, Control") { ribbonButton81_Click(null, null); }
                    if (e.KeyData.ToString() == "K, Control") { ribbonButton80_Click(null, null); }
                }

                else if (Properties.Settings.Default.programWybrany == "Sprzedaż")//sprzedaż
                {
                    // In the sales module F1, F2 and F3 create an invoice, a receipt and an "Inny"
                    // document through the handlers below. This else-if chain is reached only when
                    // the module is neither Optyk nor Produkcja.
                    if (e.KeyData.ToString() == "F1") { ribbonButton47_Click(null, null); }
                    if (e.KeyData.ToString() == "F2") { ribbonButton48_Click(null, null); }
                    if (e.KeyData.ToString() == "F3") { ribbonButton49_Click(null, null); }
                    if (e.KeyData.ToString() == "F5") { btSprzedazSzukaj_Click(null,null); }
                    if (e.KeyData.ToString() == "F6") { ribbonButton65_Click(null, null); }
                    if (e.KeyData.ToString() == "F1, Control") { ribbonButton76_Click(null, null); }
                    if (e.KeyData.ToString() == "F2, Control") { ribbonButton74_Click(null, null); }
                    if (e.KeyData.ToString() == "T, Control") { ribbonButton53_Click(null, null); }
                    if (e.KeyData.ToString() == "K, Control") { ribbonButton52_Click(null, null); }
                    if (e.KeyData.ToString() == "P, Control" || e.KeyData.ToString() == "U, Control")
                    {
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia") { ribbonButton55_Click(null, null); }
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody") { ribbonButton54_Click(null, null); }
                    }
                    if (e.KeyData.ToString() == "R, Control") { ribbonButton66_Click(null, null); }

                }
                else if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")//wypozyczalnia
                {
                    // F7 switches the rental calendar's timeline period header on or off.
                    if (e.KeyData.ToString() == "F7")
                    {
                        if (this.calendarView1.TimeLineShowPeriodHeader)
                        {
                            this.calendarView1.TimeLineShowPeriodHeader = false;
                        }
                        else
                        {
                            this.calendarView1.TimeLineShowPeriodHeader = true;
                        }
                    }
                    if (e.KeyData.ToString() == "F8")
                    {
                        // F8 switches the condensed timeline between Default and SelectedResource.
                        // Any value other than Default, whatever it is, is set back to Default.
                        if (this.calendarView1.TimeLineCondensedViewVisibility == DevComponents.DotNetBar.Schedule.eCondensedViewVisibility.Default)
                        {
                            this.calendarView1.TimeLineCondensedViewVisibility = DevComponents.DotNetBar.Schedule.eCondensedViewVisibility.SelectedResource;
                        }
                        else
                        {
                            this.calendarView1.TimeLineCondensedViewVisibility = DevComponents.DotNetBar.Schedule.eCondensedViewVisibility.Default;
                        }
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Sprzedaż dodaj dokument fv
        /// </summary>
        private void ribbonButton47_Click(object sender, EventArgs e)
        {
            // timer1 starts before any check, so it runs even if the user then cancels or is
            // refused.
            timer1.Start();
            // ProgramSymbolZlec is the branch the new document is issued from, and
            // textSprzedazOddzial is the branch the list is filtered on. For example, issuing from
            // "A" while viewing "B" asks for confirmation. Button2 (No) is the default, so
            // pressing Enter cancels.
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                DialogResult dialogResult = MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + 
                    "\r\nlista zafiltrowana na oddział: "+textSprzedazOddzial.Text+"\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            // The permission check comes after the branch question, so a user can confirm the
            // branch and still be refused.
            if (!uprawnieniaOdczt("91300001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // The nested initializer lbDokument = { Text = ... } sets Text on the dialog's
            // existing label rather than replacing the label. dok_typ tells fv which document kind
            // to create, and the window size comes from the saved setting.
            fv fv1 = new fv
            {
                Size = Properties.Settings.Default.OknoSprzedazFV,
                dok_typ = "10",
                Text = "Faktura VAT",
                lbDokument = { Text = "Faktura VAT" }
            };

            fv1.ShowDialog();
            // Only an OK result reloads the list. The new dok_id is passed, which is the same kind
            // of argument btSprzedazSzukaj_Click passes for the current row.
            if (fv1.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fv1.dok_id);
                // The print dialog opens only when printing after save is turned on; otherwise the
                // reload above is the last step.
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukuj = new Drukuj
                    {
                        rodzajWydruku = "Sprzedaż - Faktura VAT",
                        id= fv1.dok_id
                    };
                    drukuj.ShowDialog();
                    try
                    {
                        // The details are reloaded for whichever grid row is current, not
                        // necessarily fv1.dok_id. With no current row the access throws, and the
                        // empty catch skips the details.
                        szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }
                    catch
                    {

                    }
                    // A second reload follows only when the print dialog returns OK.
                    if(drukuj.DialogResult==DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fv1.dok_id);
                    }
                }
            }
        }

        /// <summary>
        /// Sprzedaż szukaj
        /// </summary>
        private void btSprzedazSzukaj_Click(object sender, EventArgs e)
        {

            try
            {
                // Reloads the list with the current row's dok_id. If there is no current row, or
                // the cell is null, the exception makes it reload with "0" instead.
                TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            {
                TabelaSprzedazDokumenty("0");
            }

        }

        /// <summary>
        /// Sprzedaz szukaj czyść
        /// </summary>
        private void btSprzedazCzysc_Click(object sender, EventArgs e)
        {
            // With wczytuje true, the change handlers that check it do not reload the list as each
            // filter below is reset. The list is reloaded once at the end.
            // cbSprzedazRodzaj_SelectedIndexChanged also checks the flag, so the ribbon panels are
            // not rearranged by this reset.
            wczytuje = true;
            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
            cbSprzedazPlatnosc.Text = "Wszystkie";
            cbSprzedazPowiazanie.Text = " Powiązanie";
            cbNierozliczone.Text = "Wszystkie";
            cbSprzedazStatus.Text = "Wszystkie";
            cbSprzedazCykliczne.Text = "-----";

            textSprzedazKlient.Text = "";
            textSprzedazNr.Text = "";
            textSprzedazUwagi.Text = "";
            textSprzedazTowar.Text = "";
            // The branch filter is set back to the user's own branch. Once that is done, the
            // create handlers no longer ask the branch question.
            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

            nrSprzedazOd.Value = 0;
            nrSprzedazDo.Value = 0;
            wczytuje = false;
            TabelaSprzedazDokumenty("0");

        }

        /// <summary>
        /// Zmiana danych podmiotu
        /// </summary>
        private void danePodmiotuToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // wczytaneParametry is emptied before the owner data dialog opens.
            wczytaneParametry = "";

            // klientAdd opens in edit mode with khid "0". Its dialog result is not checked, so the
            // notification below is sent whether the user saved or cancelled.
            klientAdd drukuj = new klientAdd
            {
                Text = "Dane podmiotu",
                edycja = true,
                khid = "0"
            };

            drukuj.ShowDialog();


            // wyslijemail is called only when the internet access setting is on. It receives the
            // cooperation combo text and both module settings.
            if (Properties.Settings.Default.programDostepDoInternetu)
            {
                wyslijemail("Zmiana danych właściciela: ", cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
            }

        }

        /// <summary>
        /// Sprzedaż dwuklik w dokument
        /// </summary>
        private void dgvSprzedazFV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored. Double-clicking a row
            // runs the same handler as Enter in dgvSprzedazFV_KeyDown.
            if (e.RowIndex < 0) { return; }
            ribbonButton63_Click(null, null);
        }

        /// <summary>
        /// Sprzedaż dodaj dokument paragon
        /// </summary>
        private void ribbonButton48_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the invoice handler, using its own permission code,
            // document type and print kind.
            timer1.Start();
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                DialogResult dialogResult = MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec +
                    "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            if (!uprawnieniaOdczt("91300002"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            



            // The receipt starts with khid "5000" and the "!KLIENT TYMCZASOWY" symbol already
            // filled in, so it can be saved without choosing a customer.
            fv fv1 = new fv
            {
                Size = Properties.Settings.Default.OknoSprzedazFV,
                dok_typ = "15",
                Text = "Paragon",
                lbDokument = { Text = "Paragon" },
                textKhId = { Text = "5000" },
                lbSymbol = { Text = "!KLIENT TYMCZASOWY" }
            };

            fv1.ShowDialog();

            if (fv1.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fv1.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukuj = new Drukuj
                    {
                        rodzajWydruku = "Sprzedaż - Paragon",
                        id = fv1.dok_id
                    };
                    drukuj.ShowDialog();
                    try
                    {
                        szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }
                    catch
                    {

                    }
                    if (drukuj.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fv1.dok_id);
                    }
                }
                // When OknoSprzedazFVKolejnyParagon is set, the handler calls itself to open the
                // next receipt. This repeats until a dialog does not return OK or a check stops
                // it, and each round asks the branch question and checks permission again. Every
                // round adds a nested call.
                if (Properties.Settings.Default.OknoSprzedazFVKolejnyParagon)
                {
                    ribbonButton48_Click(null, null);
                }
            }
        }
       
        /// <summary>
        /// Sprzedaż dodaj dokument inny
        /// </summary>
        private void ribbonButton49_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the invoice handler, using its own permission code,
            // document type "19" and print kind.
            timer1.Start();
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                DialogResult dialogResult = MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec +
                   "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            if (!uprawnieniaOdczt("91300003"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }



            fv fv1 = new fv
            {
                Size = Properties.Settings.Default.OknoSprzedazFV,
                dok_typ = "19",
                Text = "Inny",
                lbDokument = { Text = "Inny" }
            };

            fv1.ShowDialog();
            if (fv1.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fv1.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukuj = new Drukuj
                    {
                        rodzajWydruku = "Sprzedaż - Sprzedaż inna",
                        id = fv1.dok_id
                    };
                    drukuj.ShowDialog();
                    try
                    {
                        szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }
                    catch
                    {

                    }
                    if (drukuj.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fv1.dok_id);
                    }
                }
            }
        }

        /// <summary>
        /// Sprzedaż rodzaj zmiana
        /// </summary>
        private void cbSprzedazRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only in the sales module and never while wczytuje is set. All four optional
            // ribbon panels are hidden first, then the ones matching the chosen kind are shown,
            // using a substring of the combo text.
            if (!wczytuje && Properties.Settings.Default.programWybrany == "Sprzedaż")
            {
                ribbonPanel9.Visible = false;
                ribbonPanel12.Visible = false;
                ribbonPanel15.Visible = false;
                ribbonPanel19.Visible = false;
                if (cbSprzedazRodzaj.Text.Contains("Zamówienia"))
                {
                    // For orders, cbNierozliczone is reset to "Wszystkie" before it is hidden, so
                    // a hidden settlement filter cannot keep narrowing the list.
                    ribbonPanel15.Visible = true;
                    cbNierozliczone.Text = "Wszystkie";
                    cbNierozliczone.Visible = false;
                    chZamNiezrealizowane.Visible = true;
                    cbSprzedazCykliczne.Visible = true;
                }
                else if (cbSprzedazRodzaj.Text.Contains("wewnętrz") || cbSprzedazRodzaj.Text.Contains("międzymag") || cbSprzedazRodzaj.Text.Contains("zewnętrz"))
                {
                    ribbonPanel19.Visible = true;
                    cbNierozliczone.Text = "Wszystkie";
                    cbNierozliczone.Visible = false;
                    chZamNiezrealizowane.Visible = false;
                    cbSprzedazCykliczne.Visible = false;
                    if (cbSprzedazRodzaj.Text.Contains("zewnętrz"))
                    {
                        ribbonButton97.Visible = false;
                        ribbonButton98.Visible = false;
                        ribbonButton148.Visible = false;
                        ribbonButton160.Visible = true;
                        ribbonButton161.Visible = true;
                        cbNierozliczone.Visible = false;
                        // For the external kind, chZamNiezrealizowane is shown again, overriding
                        // the hide a few lines above.
                        chZamNiezrealizowane.Visible = true;
                    }
                    else
                    {
                        ribbonButton97.Visible = true;
                        ribbonButton98.Visible = true;
                        ribbonButton148.Visible = true;
                        ribbonButton160.Visible = false;
                        ribbonButton161.Visible = false;
                    }
                }
                else
                {
                    ribbonPanel9.Visible = true;
                    ribbonPanel12.Visible = true;
                    cbNierozliczone.Visible = true;
                    chZamNiezrealizowane.Visible = false;
                    cbSprzedazCykliczne.Visible = false;

                }
                // The tab is hidden and shown again back to back, so it ends up visible. The list
                // is then reloaded for the new kind.
                ribbonTab5.Visible = false;
                ribbonTab5.Visible = true;
                btSprzedazSzukaj_Click(null, null);
            }
        }

        /// <summary>
        /// Sprzedaż szukaj klient kontrahenci
        /// </summary>
        private void laKlientSprzedaz_Click(object sender, EventArgs e)
        {
            // On OK, the chosen contractor's Symbol is written into the filter box. That fires
            // textSprzedazKlient_TextChanged, which handles any reload.
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            kontrahenci k_mini = new kontrahenci();
            k_mini.ShowDialog();
            if (k_mini.DialogResult == DialogResult.OK)
            {
                textSprzedazKlient.Text = k_mini.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }

        /// <summary>
        /// Sprzedaż kont czyść
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // When incremental search is on, clearing the box already makes the TextChanged
            // handler reload the list (length 0). This extra reload happens only when incremental
            // search is off, so the list is never loaded twice.
            textSprzedazKlient.Text = "";
            if (!wczytuje && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                if (!Properties.Settings.Default.filtrySzukaniePrzyrostowe)
                {
                    TabelaSprzedazDokumenty("0");
                }

            }
        }
        private void textSprzedazKlient_TextChanged(object sender, EventArgs e)
        {

            // Only in the standalone cooperation mode and with incremental search on. Typing more
            // than two characters restarts the 750 ms timerSzukajSprzedaz on each keystroke, so
            // "Kow" starts the countdown while "Ko" does nothing. Lengths one and two are ignored,
            // and an empty box reloads at once.
            if (!wczytuje && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                if (Properties.Settings.Default.filtrySzukaniePrzyrostowe)
                {
                    if (textSprzedazKlient.Text.Length > 2)
                    {
                        timerSzukajSprzedaz.Stop();
                        timerSzukajSprzedaz.Interval = 750;
                        timerSzukajSprzedaz.Start();
                        return;
                    }
                    if (textSprzedazKlient.Text.Length == 0)
                    {
                        TabelaSprzedazDokumenty("0");
                    }
                }

            }
        }
        private void textSprzedazKlient_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking an empty client box opens the contractor picker, unless the advanced client
            // checkbox is ticked.
            if (textSprzedazKlient.Text.Trim() == "")
            {
                if (!chSprzedazKlientZaawansowany.Checked)
                {
                    laKlientSprzedaz_Click(null, null);
                }
            }
        }

        /// <summary>
        /// kolorowanie tabeli sprzedaz
        /// </summary>
        private void btSprzedazKolorowanie_Click(object sender, EventArgs e)
        {

            // Toggles the saved colouring setting and shows a three-second tooltip beside the
            // button. The setting is saved, and the list is reloaded so the change shows at once.
            if (Properties.Settings.Default.tabelaSprzedazKolor)
            {
                toolTip11.ToolTipTitle = "Kolorowanie dokumentów";

                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Dokumenty nie będą kolorowane", btSprzedazKolorowanie, btSprzedazKolorowanie.Width, 0, 3000);
                Properties.Settings.Default.tabelaSprzedazKolor = false;
            }
            else
            {
                Properties.Settings.Default.tabelaSprzedazKolor = true;
                toolTip11.ToolTipTitle = "Kolorowanie dokumentów";

                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Dokumenty będą kolorowane", btSprzedazKolorowanie, btSprzedazKolorowanie.Width, 0, 3000);
            }
            Properties.Settings.Default.Save();
            btSprzedazSzukaj_Click(null, null);
        }

        private void dgvSprzedazFV_Click(object sender, EventArgs e)
        {
        }
        private void ribbonButton52_Click(object sender, EventArgs e)
        {
            // Uses the same permission code as laKlientSprzedaz_Click. Here the list opens in
            // "klient" mode only to browse, and its result is not used.
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            kontrahenci kontrahenci = new kontrahenci
            {
                tryb = "klient"
            };
            kontrahenci.ShowDialog();
        }

        /// <summary>
        /// towary
        /// </summary>
        private void ribbonButton53_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Towary drukuj = new Towary
            {
                Size = Properties.Settings.Default.OknoTowary,
                tryb = "towary"
            };
            drukuj.ShowDialog();

        }

        /// <summary>
        /// pojazdy
        /// </summary>
        private void ribbonButton54_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200008"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The vehicle list opens with chAktywny unticked and with its saved window size.
            pojazdy drukuj = new pojazdy
            {
                tryb = "pojazdy",
                chAktywny = { Checked = false },
                Size = Properties.Settings.Default.OknoPojazdy

            };
            drukuj.ShowDialog();

        }

        /// <summary>
        /// pojazdy
        /// </summary>
        private void ribbonButton55_Click(object sender, EventArgs e)
        {
            // The Urządzenia variant delegates here, so Ctrl+P and Ctrl+U open the same vehicle
            // window for either purpose.
            ribbonButton54_Click(null, null);
        }
        private void dgvSprzedazFV_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Enter matches; Shift+Enter has different KeyData. Setting Handled stops
            // the grid from treating Enter as a move to the next row after the document opens.
            if (e.KeyData == Keys.Return)
            {
                ribbonButton63_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sprzedaz czcionka
        /// </summary>
        private void btSprzedazCzcionka_Click(object sender, EventArgs e)
        {

            try
            {
                // The dialog starts with the grid's current font. Its result is not checked: after
                // Cancel, Font still holds that starting font, so the saved setting stays the
                // same. Any exception is shown, and the list is reloaded either way.
                fontDialog1.Font = dgvSprzedazFV.DefaultCellStyle.Font;
                fontDialog1.ShowDialog();
                Properties.Settings.Default.tabelaSprzedazDokumentyCzcionka = fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            btSprzedazSzukaj_Click(null, null);
        }

        /// <summary>
        /// Sprzedaż ustawienia
        /// </summary>
        private void btSprzedazUstawienia_Click(object sender, EventArgs e)
        {
            KalendzrzSerwisUstawienia drukuj = new KalendzrzSerwisUstawienia
            {
                tryb = "sprzedaz"
            };
            drukuj.ShowDialog();
            // After the settings window closes, minLewoSprzedaz_Click runs if
            // tabelaSprzedazDokumentyLewa1 is set. The list is then reloaded the same way as in
            // btSprzedazSzukaj_Click.
            if (Properties.Settings.Default.tabelaSprzedazDokumentyLewa1)
            {
                minLewoSprzedaz_Click(null, null);
            }

            try
            {
                TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            {
                TabelaSprzedazDokumenty("0");
            }
        }

        private void cbSprzedazPlatnosc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Payment, status and settlement filter changes reload the list only outside of
            // wczytuje and only in the standalone cooperation mode.
            if (!wczytuje)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
            }
        }

        private void cbSprzedazStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
            }
        }

        /// <summary>
        /// podsumuj sprzedaz
        /// </summary>
        private void ribbonButton61_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300069"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal un = 0;
            decimal ub = 0;
            decimal tn = 0;
            decimal tb = 0;
            decimal rn = 0;
            decimal rb = 0;
            decimal koszt = 0;
            decimal zysk = 0;

            // Sums the displayed text of six columns across every grid row, parsed in the current
            // culture. For example, Razem netto rows of 100,00 and 50,50 give rn = 150.50, shown
            // as 150,50 with n2.
            foreach (DataGridViewRow row in dgvSprzedazFV.Rows)
            {
                un += Convert.ToDecimal(row.Cells["Usługi netto"].FormattedValue.ToString());
                ub += Convert.ToDecimal(row.Cells["Usługi Brutto"].FormattedValue.ToString());
                tn += Convert.ToDecimal(row.Cells["Towary netto"].FormattedValue.ToString());
                tb += Convert.ToDecimal(row.Cells["Towary Brutto"].FormattedValue.ToString());
                rn += Convert.ToDecimal(row.Cells["Razem netto"].FormattedValue.ToString());
                rb += Convert.ToDecimal(row.Cells["Razem Brutto"].FormattedValue.ToString());
                // Cost and profit are added only for rows where both cells are visible, so hidden
                // cost columns leave both totals at 0.
                if (row.Cells["koszt"].Visible && row.Cells["zysk"].Visible)
                {
                    koszt += Convert.ToDecimal(row.Cells["koszt"].FormattedValue.ToString());
                    zysk += Convert.ToDecimal(row.Cells["zysk"].FormattedValue.ToString());
                }
            }


            // The placeholders in braces are plain text swapped in by Replace, not string
            // interpolation. Each total is formatted with n2, meaning two decimals and group
            // separators.
            MessageBox.Show("Usługi netto: {un} / Usługi Brutto: {ub}\r\nTowary netto: {tn} / Towary Brutto: {tb}\r\nRazem netto: {rn} / Razem Brutto: {rb}\r\n\r\nKoszt: {koszt} / Zysk: {zysk}\r\n\r\nAby skopiować tabelę do Excela\r\nkliknij w lewy górny róg tabeli i naciścij Ctrl+C".Replace("{un}", un.ToString("n2")).Replace("{ub}", ub.ToString("n2"))
.Replace("{tn}", tn.ToString("n2")).Replace("{tb}", tb.ToString("n2"))
.Replace("{rn}", rn.ToString("n2")).Replace("{rb}", rb.ToString("n2"))
.Replace("{koszt}", koszt.ToString("n2")).Replace("{zysk}", zysk.ToString("n2")), "Podsumowanie tabeli dokumenty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


        }

        /// <summary>
        /// sms
        /// </summary>
        private void ribbonButton57_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91300065"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string telefon="";
            string id="";

            try
            {
                // Phone number and id come from the current row. With no row or a null cell they
                // stay empty, and the SMS window still opens.
                telefon = dgvSprzedazFV.CurrentRow.Cells["Telefon"].Value.ToString();
                id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
            }
            catch
            {

            }
            SMSokno smsokno = new SMSokno
            {
                textTelefon = { Text = telefon },
                zlecenieId = id,
                textWiadomosc = { Text = "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie }
            };
            smsokno.textWiadomosc.Select(0, 0);
            smsokno.textWiadomosc.Select();
            smsokno.ShowDialog();

        }

        /// <summary>
        /// E-mail
        /// </summary>
        private void ribbonButton59_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91300066"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string telefon="";
            string nazwa="";
            string id="";


            try
            {
                // telefon receives the E-mail cell. The subject joins the Typ and Numer cells, for
                // example "Dokument Nr: FV 12/2".
                telefon = dgvSprzedazFV.CurrentRow.Cells["E-mail"].Value.ToString();
                nazwa = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString() + " " + dgvSprzedazFV.CurrentRow.Cells["Numer"].Value.ToString();
                id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
            }
            catch
            {

            }
            // The mailto address is opened through the shell's default mail handler. With no
            // current row the address and number are empty.
            Process.Start("mailto:" + telefon+ "?subject=Dokument Nr: " + nazwa);
        }

        /// <summary>
        /// rozliczenia 
        /// </summary>
        private void cbNierozliczone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    btSprzedazSzukaj_Click(null, null);
                }
            }

        }

        /// <summary>
        /// drukuj tabelę 
        /// </summary>
        private void ribbonButton58_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91300068"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            Drukuj drukuj = new Drukuj
            {
                rodzajWydruku = "Tabela"
            };
            // The print grid is bound to the same DataSource, so it gets the same column set.
            // Settings are then copied by column index, which relies on both grids listing their
            // columns in the same order.
            drukuj.dgvNaglowek.DataSource = dgvSprzedazFV.DataSource;
            foreach (DataGridViewColumn dgvC in dgvSprzedazFV.Columns)
            {
                drukuj.dgvNaglowek.Columns[dgvC.Index].Visible = dgvC.Visible;
                drukuj.dgvNaglowek.Columns[dgvC.Index].HeaderCell.Style.Alignment = dgvC.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[dgvC.Index].HeaderText = dgvC.HeaderText;
                drukuj.dgvNaglowek.Columns[dgvC.Index].DefaultCellStyle.Format = dgvC.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[dgvC.Index].DefaultCellStyle.Alignment = dgvC.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[dgvC.Index].DefaultCellStyle.WrapMode = dgvC.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[dgvC.Index].Width = dgvC.Width;
                // Columns narrower than 10 pixels are left out of the print even when visible on
                // screen; a 5-pixel column, for example, does not print.
                if (dgvC.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[dgvC.Index].Visible = false;
                }
            }
            drukuj.ShowDialog();
        }
    }
}
