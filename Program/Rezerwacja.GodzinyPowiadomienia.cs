/*
 * Handles part of the reservation form's event logic. Changing the rental period unit (hours,
 * months or days) relabels the price group, enables or disables the date and count controls,
 * recomputes the period count from the start and end dates, and then calls ustawDatyStartStop. The
 * monthly gross and net price boxes convert into each other, and the shared odczyt flag stops each
 * handler from re-triggering the other. The notification buttons open a prefilled
 * powiadomienieDodaj dialog for the saved reservation. Other handlers edit the customer, prepare
 * barcode input and rebuild the reservation number while adding.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Application = System.Windows.Forms.Application;


namespace Program
{
    public partial class Rezerwacja : Form
    {
        private void cbGodziny_SelectedIndexChanged(object sender, EventArgs e)
        {
            //wczytaj ceny z kartoteki z zapytaniem
            if (odczytLoadForm == false)
            {
                // The question is asked only while odczytLoadForm is false, so setting the unit
                // while that flag is true reloads no prices.
                if (MessageBox.Show("Zmieniono typ czasu wypożyczenia, wczytać ceny z kartoteki?", "Zmiana typu czasu.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    wczytajCenyKartotekowe(true);
                }
            }


            if (cbGodziny.Text == "godz.")
            {
                // The chained Replace calls turn whichever of the other two captions is present
                // into the hour caption, so the switch works without knowing the previous unit.
                gbCeny.Text = gbCeny.Text.Replace("Ceny za dobę", "Ceny za godzinę").Replace("Ceny za m-c", "Ceny za godzinę");
                label6.Text = "Godzin";
                label40.Text = "Limit godz.:";

                // In hour mode the count box is disabled because it is derived from the dates and
                // hours below; in month mode the end-date controls are disabled instead.
                nrDni.Enabled = false;
                dtRezDo.Enabled = true;
                dtKalDoG.Enabled = true;
                pcDoMinus.Enabled = true;
                pcDoPlus.Enabled = true;
            }
            else if (cbGodziny.Text == "m-c")
            {
                gbCeny.Text = gbCeny.Text.Replace("Ceny za godzinę", "Ceny za m-c").Replace("Ceny za dobę", "Ceny za m-c");
                label6.Text = "m-c";
                label40.Text = "Limit m-c:";

                nrDni.Enabled = true;
                dtRezDo.Enabled = false;
                dtKalDoG.Enabled = false;
                pcDoMinus.Enabled = false;
                pcDoPlus.Enabled = false;
            }
            else
            {
                gbCeny.Text = gbCeny.Text.Replace("Ceny za m-c", "Ceny za dobę").Replace("Ceny za godzinę", "Ceny za dobę");
                label6.Text = "Dni";
                label40.Text = "Limit dzienny:";

                nrDni.Enabled = true;
                dtRezDo.Enabled = true;
                dtKalDoG.Enabled = true;
                pcDoMinus.Enabled = true;
                pcDoPlus.Enabled = true;
            }


            if (cbGodziny.Text == "godz.")
            {
                try
                {
                    // Only ".00" is stripped from the hour texts, e.g. day 1 "8.00" to day 2
                    // "10.00" gives 34 - 8 = 26 hours. A text such as "8.30", or a result outside
                    // nrDni's range, throws, and the empty catch leaves nrDni unchanged.
                    nrDni.Value = Convert.ToInt32((dtRezDo.Value.Date.AddHours(Convert.ToInt32(dtKalDoG.Text.Replace(".00", ""))) - dtRezOd.Value.Date.AddHours(Convert.ToInt32(dtKalOdG.Text.Replace(".00", "")))).TotalHours);
                }
                catch
                {

                }

            }
            else if (cbGodziny.Text == "m-c")
            {
                DateTime startDate = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                DateTime endDate = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day);

                int months = 0;
                // This adds one month per step, for at most 1001 steps, until the year and month
                // match the end date, ignoring the day. For example, 15 Jan to 3 Mar matches on
                // the second step, so months = 2. An end date in the start's own month or earlier
                // never matches, so months stays 0.
                for (int count = 0; count <= 1000; count++)
                {
                    startDate = startDate.AddMonths(1);
                    if (startDate.Month == endDate.Month && startDate.Year == endDate.Year)
                    {
                        months = count + 1;
                        break;
                    }
                }
                nrDni.Value = months;
            }
            else
            {
                // Whole calendar days between the two dates, e.g. the 1st to the 4th gives 3.
                nrDni.Value = Convert.ToInt32((dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays);
            }

            // Called last, after the labels, enabled states and nrDni have been updated.
            ustawDatyStartStop();
        }

        //przeliczenie netto brutto
        private void cbGodziny_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Setting the net value fires nrCenaNettoMiesiac_ValueChanged, which sees odczyt already
        /// true and returns, so the two boxes do not loop.
        /// </summary>
        private void nrCenaBruttoMiesiac_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt == false)
            {
                odczyt = true;

                if (mnoznik <= 1)
                {
                    // With mnoznik at or below 1, the factor parsed from "1,23" is used.
                    // Formatting with "n2" and parsing back rounds to two decimals in the current
                    // culture, e.g. 123 / 1.23 gives 100.00.
                    nrCenaNettoMiesiac.Value = Convert.ToDecimal((nrCenaBruttoMiesiac.Value / Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaNettoMiesiac.Value = Convert.ToDecimal((nrCenaBruttoMiesiac.Value / mnoznik).ToString("n2"));
                }

                odczyt = false;
            }
            // This runs outside the guard, so it also runs when the gross value was set by the net
            // handler.
            wczytajCenyKartotekowe(false);
        }

        private void nrCenaNettoMiesiac_ValueChanged(object sender, EventArgs e)
        {
            // The inverse of the gross handler, e.g. 100 * 1.23 gives 123.00. Setting the gross
            // box triggers that handler, which then calls wczytajCenyKartotekowe.
            if (odczyt == false)
            {
                odczyt = true;
                //przelicz brutto
                if (mnoznik <= 1)
                {
                    nrCenaBruttoMiesiac.Value = Convert.ToDecimal((nrCenaNettoMiesiac.Value * Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaBruttoMiesiac.Value = Convert.ToDecimal((nrCenaNettoMiesiac.Value * mnoznik).ToString("n2"));
                }
                odczyt = false;
            }
        }

        private void pcPowiadomieniaWyd_Click(object sender, EventArgs e)
        {
            // An unsaved reservation has no rez_id in dgvNaglowek's first row to attach the
            // notification to.
            if (dodawanie)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie rezerwacji");
                return;
            }
            try
            {
                powiadomienieDodaj frm = new powiadomienieDodaj();
                // The message holds the customer name, the phone and the reservation number
                // without its label prefix, and the vehicle registration, make and model.
                frm.textWiadomosc.Text = lbNazwa.Text + "\r\n" +
                    "tel.: " + textTelefon.Text + " " + "(REZ" + lbZlecNrPelny.Text.Replace("Rezerwacja nr: ", "") + ")" + "\r\n" +
                    textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + "\r\n";
                frm.typDokumentu = "Rezerwacja W";
                // The send time is the start date plus the start hour with dots turned into
                // colons, e.g. "8.00" becomes "8:00".
                frm.dtSend.Text = dtRezOd.Text + " " + dtKalOdG.Text.Replace(".", ":");
                frm.idDokumentu = dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString();
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                // Failures such as an empty header grid are only shown to the user.
                MessageBox.Show(ex.Message);
            }

        }

        private void pcPowiadomieniaZwrot_Click(object sender, EventArgs e)
        {
            if (dodawanie)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie rezerwacji");
                return;
            }
            try
            {
                powiadomienieDodaj frm = new powiadomienieDodaj();
                frm.textWiadomosc.Text = lbNazwa.Text + "\r\n" +
                    "tel.: " + textTelefon.Text + " " + "(REZ" + lbZlecNrPelny.Text.Replace("Rezerwacja nr: ", "") + ")" + "\r\n" +
                    textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + "\r\n";
                // Same as the start notification, but uses type "Rezerwacja O" and takes the date
                // and hour from the return (odbior) controls.
                frm.typDokumentu = "Rezerwacja O";
                frm.dtSend.Text = dtRezOdbior.Text + " " + dtKalDoGOdbior.Text.Replace(".", ":");
                frm.idDokumentu = dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString();
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        private void textKodKreskowy_TextChanged(object sender, EventArgs e)
        {
        }



        private void btCzytnik_Click(object sender, EventArgs e)
        {
            // Clearing and focusing the field lets the next scanner input replace any earlier
            // code.
            textKodKreskowy.Text = "";
            textKodKreskowy.Select();
        }

        private void Rezerwacja_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A formats as "A, Control". Nothing in this handler disables btPojazd again.
            if (e.KeyData.ToString() == "A, Control")
            {
                btPojazd.Enabled = true;
            }
        }


        private void btInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an Int64-parsable customer id continues; empty or non-numeric text returns
                // silently.
                Convert.ToInt64(textKhId.Text);
            }
            catch
            {

                return;
            }


            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd frm = new klientAdd();
                frm.edycja = true;
                frm.khid = textKhId.Text;
                frm.ShowDialog();

                // Form fields are copied back only when the dialog closes with OK.
                if (frm.DialogResult == DialogResult.OK)
                {
                    lbSymbol.Text = frm.symbol.Text.Trim();
                    lbNazwa.Text = frm.nazwapelna.Text.Trim();
                    lbMiasto.Text = frm.kod.Text.Trim() + " " + frm.miejscowosc.Text.Trim();
                    // Trim('/') drops the slash left by an empty flat number, e.g. "Polna 5/"
                    // becomes "Polna 5".
                    lbUlica.Text = (frm.ulica.Text.Trim() + " " + frm.nrdom.Text.Trim() + "/" + frm.nrlok.Text.Trim()).ToString().Trim('/');
                    textTelefon.Text = frm.textTelefon.Text.Trim().Trim();
                    textEmail.Text = frm.email.Text.Trim();
                    lbNip.Text = frm.nip.Text.Trim();
                }
                // Employees are reloaded whatever the dialog result.
                wczytajPracownikow(cbPracownicy);
            }
        }


        private void dgvTowary_MouseUp(object sender, MouseEventArgs e)
        {
            multiselectRow(dgvTowary);
        }


        private void dgvTowary_SelectionChanged(object sender, EventArgs e)
        {

        }




        private void dtZgloszenia_ValueChanged(object sender, EventArgs e)
        {
            //aktualizuj pola roku i miesiaca
            if (dodawanie == true)
            {
                // Only while adding does the date drive the month, year and number labels.
                lbMc.Text = dtZgloszenia.Value.ToString("MM");
                lbRok.Text = dtZgloszenia.Value.ToString("yyyy");

                // Resetting to "(AUTO)" first ensures the Replace always has a placeholder,
                // producing "<number>/<symbol>/MM/yyyy" instead of editing an older number.
                lbZlecNrPelny.Text = "Rezerwacja nr: (AUTO)";
                lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on explicit disposal, then lets the
            // base form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
