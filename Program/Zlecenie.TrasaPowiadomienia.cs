/*
 * Event handlers for the order form that fill the route section from the customer and mechanic
 * fields, look up coordinates through a modal dialog, keep paired text boxes mirrored, total
 * per-mechanic counters, copy one group of fields onto another, and open dialogs for
 * notifications, attached files, tyre records and remark editing. Handlers often call each other
 * directly with null arguments: ticking the route checkbox can copy the customer, and copying the
 * customer always starts the coordinate lookup. The notification handlers read the form's
 * dodawanie flag and zl_id, and refuse to run while dodawanie is true.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Timers;
using Pechkin;

namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Opens the day-count dialog with both order dates, placed 30 px right and 100 px down
        /// from the form's corner (a form at 200,150 gives 230,250); only on OK does the closing
        /// date take the calendar's first selected day.
        /// </summary>
        private void dtDzisOc_Click(object sender, EventArgs e)
        {
            // An opening date later than the closing date leaves nothing to count, so the dialog
            // is not shown.
            if (dtZlecOtwarcie.Value > dtZlecZamkniecie.Value) return;
            ileDni ile = new ileDni();
            ile.dataStart = dtZlecOtwarcie.Value;
            ile.dataStop = dtZlecZamkniecie.Value;
            ile.Location = new Point(this.Location.X + 30, this.Location.Y + 100);
            ile.ShowDialog();
            if (ile.DialogResult == DialogResult.OK)
            {
                dtZlecZamkniecie.Value = ile.monthCalendar1.SelectionStart;
            }
        }

        /// <summary>
        /// Copies the customer's name, city and street into the route fields and then runs the
        /// coordinate lookup, so every copy opens the geolocation dialog.
        /// </summary>
        private void pcTrasaPrzepiszOdbiorce_Click(object sender, EventArgs e)
        {
            textTrasaKlient.Text = lbNazwa.Text;
            textTrasaMiasto.Text = lbMiasto.Text;
            textTrasaUlica.Text = lbUlica.Text;
            pcTrasaZnajdzWspolrzedne_Click(null, null);
        }

        private void pcTrasaPrzepiszProwadzacy_Click(object sender, EventArgs e)
        {
            cbTrasaPracownik.Text = cbMechanik.Text;
        }

        /// <summary>
        /// The route date is the opening date when that lies in the future, otherwise the current
        /// time: an order opening tomorrow is routed tomorrow, one opened yesterday is routed now.
        /// </summary>
        private void chTrasa_MouseClick(object sender, MouseEventArgs e)
        {
            if (dtZlecOtwarcie.Value > DateTime.Now)
            {
                dtTrasa.Value = dtZlecOtwarcie.Value;
            }
            else
            {
                dtTrasa.Value = DateTime.Now;
            }
            // The customer is copied only when the route customer is blank after trimming, so text
            // typed by hand is kept.
            if (textTrasaKlient.Text.Trim() == "")
            {
                pcTrasaPrzepiszOdbiorce_Click(null, null);
            }
            // Combo text containing six dots is treated as no employee chosen, and only then is
            // the order's mechanic copied in.
            if (cbTrasaPracownik.Text.Contains("......"))
            {
                pcTrasaPrzepiszProwadzacy_Click(null, null);
            }
        }

        /// <summary>
        /// Setting Checked in code raises no MouseClick, so the route handler is called directly to
        /// fill the date, customer and employee before the tooltip reads them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            chTrasa.Checked = true;
            chTrasa_MouseClick(null, null);
            ToolTip tip = new ToolTip();
            tip.ToolTipTitle = "Dodano do trasy";
            tip.ToolTipIcon = ToolTipIcon.Info;
            // The confirmation appears at the picture box's top-left corner for 3000 ms; a new
            // ToolTip object is created on every click.
            tip.Show("Dodano do trasy na dzień: " + dtTrasa.Value.ToString("yyyy-MM-dd") + "\r\ndla pracownika: " + cbTrasaPracownik.Text, this.pictureBox1, 0, 0, 3000);
        }

        /// <summary>
        /// Geocodes "street, city" from the trimmed route fields and handles three outcomes of the
        /// dialog: OK, No, and any other result such as closing it.
        /// </summary>
        private void pcTrasaZnajdzWspolrzedne_Click(object sender, EventArgs e)
        {
            lokalizacjaWV2 adres = new lokalizacjaWV2(textTrasaUlica.Text.Trim() + ", " + textTrasaMiasto.Text.Trim());
            adres.ShowDialog();
            if (adres.DialogResult == DialogResult.OK)
            {
                // Parentheses are stripped from the returned text, so "(52.1, 21.0)" is stored as
                // "52.1, 21.0"; return skips the failure branches.
                textTrasaWspolrzedne.Text = adres.adresWspolrzedne.Replace("(", "").Replace(")", "");
                return;
            }
            // No means the lookup ran but found nothing; the coordinates are cleared and the
            // dialog's text is shown without parentheses.
            if (adres.DialogResult == DialogResult.No)
            {
                textTrasaWspolrzedne.Text = "";
                MessageBox.Show("Nie znaleziono: " + adres.adresWspolrzedne.Replace("(", "").Replace(")", ""));
                return;
            }
            // Any other result also clears the coordinates, and the message ends with the result's
            // enum name.
            textTrasaWspolrzedne.Text = "";
            MessageBox.Show("Nic nie znaleziono, czas minął." + adres.DialogResult.ToString());
        }

        /// <summary>
        /// Each text box and its Kopia partner copy into each other on every change; the echo stops
        /// because a TextBox raises no TextChanged when given its current text.
        /// </summary>
        private void textZlPw1Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw1.Text = textZlPw1Kopia.Text;
        }

        private void textZlPw1_TextChanged(object sender, EventArgs e)
        {
            textZlPw1Kopia.Text = textZlPw1.Text;
        }

        /// <summary>
        /// The second save button delegates to the main save handler, so both buttons save the same
        /// way.
        /// </summary>
        private void btZapiszKopia_Click(object sender, EventArgs e)
        {
            btZapisz_Click(null, null);
        }

        private void laTrybProsty_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Aby domyślnie wywołać tryb prosty,\r\n przejdź do Słowniki/Personel\r\n i w uprawnieniach użytkownika odznacz parametr:\r\n\r\n(Tryb prosty) Wypisz nowe zlecenie w Trybie pełnym\r\n(Tryb prosty) Edytuj zlecenia w Trybie pełnym.", "Tryb prosty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void textZlPw2Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw2.Text = textZlPw2Kopia.Text;
        }

        private void textZlPw2_TextChanged(object sender, EventArgs e)
        {
            textZlPw2Kopia.Text = textZlPw2.Text;
        }

        private void textZlPw3Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw3.Text = textZlPw3Kopia.Text;
        }

        private void textZlPw3_TextChanged(object sender, EventArgs e)
        {
            textZlPw3Kopia.Text = textZlPw3.Text;
        }

        private void textZlPw4Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw4.Text = textZlPw4Kopia.Text;
        }

        private void textZlPw4_TextChanged(object sender, EventArgs e)
        {
            textZlPw4Kopia.Text = textZlPw4.Text;
        }

        private void textZlPw5Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw5.Text = textZlPw5Kopia.Text;
        }

        private void textZlPw5_TextChanged(object sender, EventArgs e)
        {
            textZlPw5Kopia.Text = textZlPw5.Text;
        }

        private void textZlPw6Kopia_TextChanged(object sender, EventArgs e)
        {
            textZlPw6.Text = textZlPw6Kopia.Text;
        }

        private void textZlPw6_TextChanged(object sender, EventArgs e)
        {
            textZlPw6Kopia.Text = textZlPw6.Text;
        }

        private void textUwagiKopia_TextChanged(object sender, EventArgs e)
        {
            textUwagi.Text = textUwagiKopia.Text;
        }

        private void textUwagi_TextChanged(object sender, EventArgs e)
        {
            textUwagiKopia.Text = textUwagi.Text;
        }

        private void textUwagiUkryteKopia_TextChanged(object sender, EventArgs e)
        {
            textUwagiUkryte.Text = textUwagiUkryteKopia.Text;
        }

        private void textUwagiUkryte_TextChanged(object sender, EventArgs e)
        {
            textUwagiUkryteKopia.Text = textUwagiUkryte.Text;
        }

        private void textZlTelefonKopia_TextChanged(object sender, EventArgs e)
        {
            textZlTelefon.Text = textZlTelefonKopia.Text;
        }

        private void textZlTelefon_TextChanged(object sender, EventArgs e)
        {
            textZlTelefonKopia.Text = textZlTelefon.Text;
        }

        private void textEmailKopia_TextChanged(object sender, EventArgs e)
        {
            textEmail.Text = textEmailKopia.Text;
        }

        private void textEmail_TextChanged(object sender, EventArgs e)
        {
            textEmailKopia.Text = textEmail.Text;
        }

        /// <summary>
        /// The history copy is one-way: no handler in this file writes the Kopia box back.
        /// </summary>
        private void textHistoriaZlecenia_TextChanged(object sender, EventArgs e)
        {
            textHistoriaZleceniaKopia.Text = textHistoriaZlecenia.Text;
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid showing its default error
        /// dialog for a bad cell value.
        /// </summary>
        private void dgvFoto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Opens the file library for the selected item row, keyed by the record type "zlecSerwPoz"
        /// and the row's id, with its name and description passed in.
        /// </summary>
        private void btPlikiPozycja_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaPliki biblioteka = new bibliotekaPliki();
                biblioteka.rodzajKartoteki = "zlecSerwPoz";
                biblioteka.idKartoteki = dgvTowary.CurrentRow.Cells["id"].Value.ToString();
                biblioteka.nazwa = dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString();
                biblioteka.opis = dgvTowary.CurrentRow.Cells["opis nasz"].Value.ToString();
                biblioteka.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Forces the checkbox on while wczytanieCzasuPracy runs, then restores the user's previous
        /// setting.
        /// </summary>
        private void btWczytajEcp_Click(object sender, EventArgs e)
        {
            bool przed = chWczytajEcp.Checked;
            chWczytajEcp.Checked = true;
            wczytanieCzasuPracy();
            chWczytajEcp.Checked = przed;
        }

        private void nrMech1GP_ValueChanged(object sender, EventArgs e)
        {
            // The total is recomputed from all five counters, not adjusted by a delta, so any of
            // them changing gives the right sum: 1.5 + 2 + 0 + 0 + 0.5 = 4. A sum above the
            // total's Maximum makes NumericUpDown throw.
            nrMechGPSuma.Value = nrMech1GP.Value + nrMech2GP.Value + nrMech3GP.Value + nrMech4GP.Value + nrMech5GP.Value;
        }

        private void nrMech1GB_ValueChanged(object sender, EventArgs e)
        {
            nrMechGBSuma.Value = nrMech1GB.Value + nrMech2GB.Value + nrMech3GB.Value + nrMech4GB.Value + nrMech5GB.Value;
        }

        private void pcPowiadomienia_Click(object sender, EventArgs e)
        {
            // A new, unsaved order has no stable id to link a notification to, so the dialog is
            // refused while dodawanie is true.
            if (dodawanie) { MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia"); return; }
            try
            {
                powiadomienieDodaj powiadom = new powiadomienieDodaj();
                // The message holds the name, phone, "(ZL" plus the order number with the
                // "Zlecenie nr: " prefix removed, for example "(ZL123/A)", then registration,
                // make, model and VIN.
                powiadom.textWiadomosc.Text = lbNazwa.Text + "\r\ntel.: " + textZlTelefon.Text + " (ZL" + lbZlecNrPelny.Text.Replace("Zlecenie nr: ", "") + ")\r\n" + textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + " " + textPojVin.Text + "\r\n";
                powiadom.typDokumentu = "Zlecenie PO";
                powiadom.idDokumentu = zl_id;
                powiadom.ShowDialog();
            }
            catch (Exception ex2)
            {
                // Errors from building or showing the dialog are shown as a message rather than
                // propagated.
                MessageBox.Show(ex2.Message);
            }
        }

        private void btPowiadomienie1_Click(object sender, EventArgs e)
        {
            if (dodawanie) { MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia"); return; }
            try
            {
                powiadomienieDodaj powiadom = new powiadomienieDodaj();
                // The send time is the first follow-up date with 08:00 appended, and the follow-up
                // text is added after the vehicle line.
                powiadom.dtSend.Text = kolejnaDt1.Text + " 08:00";
                powiadom.textWiadomosc.Text = lbNazwa.Text + "\r\ntel.: " + textZlTelefon.Text + " (ZL" + lbZlecNrPelny.Text.Replace("Zlecenie nr: ", "") + ")\r\n" + textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + " " + textPojVin.Text + "\r\n" + kolejnaText1.Text + "\r\n";
                powiadom.typDokumentu = "Zlecenie K1";
                powiadom.idDokumentu = zl_id;
                powiadom.ShowDialog();
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        private void btPowiadomienie2_Click(object sender, EventArgs e)
        {
            if (dodawanie) { MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia"); return; }
            try
            {
                powiadomienieDodaj powiadom = new powiadomienieDodaj();
                // Same as the first follow-up, using the second follow-up date and text and type
                // "Zlecenie K2".
                powiadom.dtSend.Text = kolejnaDt2.Text + " 08:00";
                powiadom.textWiadomosc.Text = lbNazwa.Text + "\r\ntel.: " + textZlTelefon.Text + " (ZL" + lbZlecNrPelny.Text.Replace("Zlecenie nr: ", "") + ")\r\n" + textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + " " + textPojVin.Text + "\r\n" + kolejnaText2.Text + "\r\n";
                powiadom.typDokumentu = "Zlecenie K2";
                powiadom.idDokumentu = zl_id;
                powiadom.ShowDialog();
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        private void pcPowiadomienieNP_Click(object sender, EventArgs e)
        {
            if (dodawanie) { MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia"); return; }
            try
            {
                powiadomienieDodaj powiadom = new powiadomienieDodaj();
                powiadom.textWiadomosc.Text = lbNazwa.Text + "\r\ntel.: " + textZlTelefon.Text + " (ZL" + lbZlecNrPelny.Text.Replace("Zlecenie nr: ", "") + ")\r\n" + textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + " " + textPojVin.Text + "\r\n";
                powiadom.typDokumentu = "Zlecenie NP";
                // Unlike the other notification types, this one is stored with document id "-1"
                // instead of zl_id, but is still blocked until the order is saved.
                powiadom.idDokumentu = "-1";
                powiadom.ShowDialog();
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        /// <summary>
        /// Copies ten values from the dop-prefixed boxes into the dol-prefixed boxes, paired by the
        /// same suffix.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            doladd.Text = dopadd.Text;
            dolbaza.Text = dopbaza.Text;
            dolcyl.Text = dopcyl.Text;
            dolkrzyw.Text = dopkrzyw.Text;
            dolos.Text = dopos.Text;
            dolpd.Text = doppd.Text;
            dolpryzma.Text = doppryzma.Text;
            dolsfera.Text = dopsfera.Text;
            dolsrednica.Text = dopsrednica.Text;
            dolwm.Text = dopwm.Text;
        }

        /// <summary>
        /// The same ten-field copy for the bop-prefixed boxes into the bol-prefixed ones.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            boladd.Text = bopadd.Text;
            bolbaza.Text = bopbaza.Text;
            bolcyl.Text = bopcyl.Text;
            bolkrzyw.Text = bopkrzyw.Text;
            bolos.Text = bopos.Text;
            bolpd.Text = boppd.Text;
            bolpryzma.Text = boppryzma.Text;
            bolsfera.Text = bopsfera.Text;
            bolsrednica.Text = bopsrednica.Text;
            bolwm.Text = bopwm.Text;
        }

        private void btOponyPowiel_Click(object sender, EventArgs e)
        {
            try
            {
                // A null current row throws here, and the catch below turns that into the "select
                // a row" tooltip.
                if (this.dgvOponyMale.CurrentRow.Index < 0 || this.dgvOponyMale.CurrentCell.ColumnIndex < 0)
                {
                    return;
                }
                // Duplicating needs the permission code 91210010; without it a warning is shown
                // beside the edit button and nothing opens.
                if (!uprawnieniaOdczt("91210010"))
                {
                    ToolTip tip = new ToolTip();
                    tip.ToolTipTitle = "Uwaga";
                    tip.ToolTipIcon = ToolTipIcon.Warning;
                    tip.Show("\r\nNie masz uprawnień do poprawy dokumentu", this.btOponyPopraw, 50, 50, 3000);
                }
                else
                {
                    oponyZlecenieAdd oponyZlecenieAdd = new oponyZlecenieAdd();
                    // The tyre dialog opens on the selected record's zlo_id in duplicate mode, not
                    // add mode.
                    oponyZlecenieAdd.dodawanie = false;
                    oponyZlecenieAdd.zlo_Id = this.dgvOponyMale.CurrentRow.Cells["zlo_id"].Value.ToString();
                    oponyZlecenieAdd.powiel = true;
                    oponyZlecenieAdd.ShowDialog();
                    if (oponyZlecenieAdd.DialogResult == DialogResult.OK)
                    {
                        // After a confirmed duplicate, the vehicle id change handler is run again
                        // directly.
                        textPojID_TextChanged(null, null);
                    }
                }
            }
            catch
            {
                ToolTip tip2 = new ToolTip();
                tip2.ToolTipTitle = "Zaznacz wiersz";
                tip2.ToolTipIcon = ToolTipIcon.Warning;
                tip2.Show("\r\nProszę zaznaczyć zlecenie", this.btOponyPopraw, 50, 50, 3000);
            }
        }

        private void nrMech1KG_ValueChanged(object sender, EventArgs e)
        {
            // Same full recomputation for the kilogram counters, bound by the total's Maximum.
            nrMechKGsuma.Value = nrMech1KG.Value + nrMech2KG.Value + nrMech3KG.Value + nrMech4KG.Value + nrMech5KG.Value;
        }

        private void nrMech1Szt_ValueChanged(object sender, EventArgs e)
        {
            // Same full recomputation for the piece counters.
            nrMechSztSuma.Value = nrMech1Szt.Value + nrMech2Szt.Value + nrMech3Szt.Value + nrMech4Szt.Value + nrMech5Szt.Value;
        }

        /// <summary>
        /// Double-clicking the phone box runs the same handler as clicking the symbol label.
        /// </summary>
        private void textTelefon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            lbSymbol_Click(null, null);
        }

        /// <summary>
        /// Double-clicking the make opens the vehicle card through its button's handler.
        /// </summary>
        private void textPojMarka_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btPojazdKarta_Click(null, null);
        }

        /// <summary>
        /// Reuses the history dialog as a plain editor: retitled, date picker hidden, button
        /// relabelled, and filled with the current remarks.
        /// </summary>
        private void label17_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Edycja";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.textBox1.Text = textUwagi.Text;
            ZlecenieHistoria.ShowDialog();
            if (ZlecenieHistoria.DialogResult == DialogResult.OK)
            {
                // The edited text comes back only on OK and with every apostrophe removed, so
                // "it's" becomes "its"; cancelling leaves the remarks unchanged.
                textUwagi.Text = ZlecenieHistoria.textBox1.Text.Replace("'", "");
            }
        }

        /// <summary>
        /// Same editor flow for the hidden remarks, also dropping apostrophes on OK.
        /// </summary>
        private void label18_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria ZlecenieHistoria = new ZlecenieHistoria();
            ZlecenieHistoria.Text = "Edycja";
            ZlecenieHistoria.dateTimePicker1.Visible = false;
            ZlecenieHistoria.btZapisz.Text = "Popraw";
            ZlecenieHistoria.textBox1.Text = textUwagiUkryte.Text;
            ZlecenieHistoria.ShowDialog();
            if (ZlecenieHistoria.DialogResult == DialogResult.OK)
            {
                textUwagiUkryte.Text = ZlecenieHistoria.textBox1.Text.Replace("'", "");
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, while the base form is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
