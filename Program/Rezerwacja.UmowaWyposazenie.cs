/*
 * Handles the reservation form's rental period, extra equipment, contract and client. Date and
 * hour pickers feed ustawDatyStartStop, which packs the dates into yyyyMMddHHmm numbers in
 * dataStart, dataStop and dataOdbior, re-stamps every equipment row and re-prices it through
 * obliczDniWypozazenie. The handlers then recount nrDni in hours, days or months by the cbGodziny
 * mode and call sprawdzTermin. Equipment comes from a barcode scan or the pojazdy picker, with
 * nrCenaBrutto and nrKaucja adjusted by rbDolicz and rbOsobno. Most edits set ZmianyDokonane,
 * which blocks opening the contract until the reservation is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Program.Properties;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Web.WebView2.Core;

namespace Program
{
    public partial class Rezerwacja : Form
    {

        /// <summary>
        /// Packs the reservation start, end and return into yyyyMMddHHmm numbers by stripping the
        /// hyphens from the date text and the dot from the hour text, so a date shown as yyyy-MM-dd
        /// with hour HH.mm becomes yyyyMMddHHmm. If a text fails to convert, the catch leaves any
        /// field not yet assigned with its previous value, while the row loop below still runs with
        /// the raw strings.
        /// </summary>
        void ustawDatyStartStop()
        {
            try
            {
                dataStart = Convert.ToInt64(dtRezOd.Text.ToString().Replace("-", "") + dtKalOdG.Text.Replace(".", ""));
                dataStop = Convert.ToInt64(dtRezDo.Text.ToString().Replace("-", "") + dtKalDoG.Text.Replace(".", ""));
                dataOdbior = Convert.ToInt64(dtRezOdbior.Text.ToString().Replace("-", "") + dtKalDoGOdbior.Text.Replace(".", ""));
            }
            catch
            {

            }

            // Every equipment row is re-stamped with the reservation's own period, so editing the
            // main dates overwrites any per-row dates. The Daty and Dni cells get placeholder text
            // that obliczDniWypozazenie replaces when it recalculates the row and the column
            // totals.
            foreach (DataGridViewRow r in dgvWyposazenie.Rows)
            {
                r.Cells["Od"].Value = dtRezOd.Text.ToString().Replace("-", "") + dtKalOdG.Text.ToString().Replace(".", "");
                r.Cells["Do"].Value = dtRezDo.Text.ToString().Replace("-", "") + dtKalDoG.Text.ToString().Replace(".", "");
                r.Cells["Zwrot"].Value = dtRezOdbior.Text.ToString().Replace("-", "") + dtKalDoGOdbior.Text.ToString().Replace(".", "");
                r.Cells["Daty"].Value = "Daty";
                r.Cells["Dni"].Value = "Dni";
                obliczDniWypozazenie(r);
            }
        }



        /// <summary>
        /// Recomputes nrDni after the start date changes, in the unit chosen by cbGodziny: hours,
        /// calendar months or whole days. The recount is skipped while odczyt is true, but
        /// ZmianyDokonane is set in every case.
        /// </summary>
        private void dtRezOd_ValueChanged(object sender, EventArgs e)
        {
            ustawDatyStartStop();
            if (odczyt == false)
            {
                if (cbGodziny.Text == "godz.")
                {
                    try
                    {
                        // Hour mode counts the hours between whole dates shifted by the hour text
                        // with its ".00" suffix removed. For example, a start of 9.00 and an end
                        // of 14.00 on the following day gives 24 + 14 − 9 = 29. A non-numeric hour
                        // text, or a value outside the control's range, throws and leaves nrDni
                        // unchanged.
                        nrDni.Value = (int)(dtRezDo.Value.Date.AddHours(Convert.ToInt32(dtKalDoG.Text.Replace(".00", ""))) - dtRezOd.Value.Date.AddHours(Convert.ToInt32(dtKalOdG.Text.Replace(".00", "")))).TotalHours;
                    }
                    catch
                    {
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    var dtST_FILTERstart = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                    var dtST_FILTERstop = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day);
                    var mies = 0;
                    // Month mode advances the start by one month at a time, up to 1001 steps,
                    // until its month and year equal the end's. The number of steps is the month
                    // count, so a start in January and an end in March gives 2 whatever the day of
                    // month. If the end is in the same month as the start or earlier, no step
                    // matches and the count stays 0.
                    for (int mm = 0; mm <= 1000; mm++)
                    {
                        dtST_FILTERstart = dtST_FILTERstart.AddMonths(1);
                        if (dtST_FILTERstart.Month == dtST_FILTERstop.Month && dtST_FILTERstart.Year == dtST_FILTERstop.Year)
                        {
                            mies = mm + 1;
                            break;
                        }
                    }
                    nrDni.Value = mies;
                    // Setting a NumericUpDown's Value raises ValueChanged only when the value
                    // actually differs. The handler is therefore called directly, so its
                    // recalculation runs even when the month count is unchanged.
                    nrDni_ValueChanged(null, null);
                }
                else
                {
                    // Day mode counts whole calendar days and ignores hours. Unlike the hour
                    // branch, this assignment is not wrapped in a try, so a span outside nrDni's
                    // Minimum..Maximum throws out of the handler.
                    nrDni.Value = (int)(dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays;
                }
            }
            ZmianyDokonane = true;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false only when the given id appears in the upr_id column of the permissions
        /// table held in settings. An empty table, an id that is not listed, or any exception while
        /// reading gives true.
        /// </summary>
        bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow uprawnienia in Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (uprawnienia["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }
        /// <summary>
        /// Opens the contract dialog for a saved, unchanged reservation. The guards run in order.
        /// In the Wypożyczalnia program a new contract must be started from the main window. An
        /// unsaved new reservation, or one with pending edits, is refused. For a reservation from
        /// another branch, a false result from uprawnieniaOdczt for 91106001 stops here; otherwise
        /// the user must answer Yes, and No is the default button.
        /// </summary>
        private void btUmowaGeneruj_Click(object sender, EventArgs e)
        {
            if (Settings.Default.programWybrany == "Wypożyczalnia" && btUmowaGeneruj.Text == "Generuj umowę")
            {
                MessageBox.Show("Zapisz rezerwację, a następnie kliknij guzik \"Generuj umowę\" na oknie głównym programu Wypożyczalnia.", "Generuj umowę");
                return;
            }
            if (dodawanie)
            {
                MessageBox.Show("Umowę można generować tylko dla zapisanych rezerwacji");
                return;
            }
            if (ZmianyDokonane)
            {
                MessageBox.Show("Dokonano istotnych zmian prosze najpierw zapisać rezerwację");
                return;
            }
            //modyfikacja - uprawnienie - Sprzedaż z innego oddziału
            if (textSymbolZlec.Text.ToString() != Settings.Default.ProgramSymbolZlec)
            {
                if (!uprawnieniaOdczt("91106001"))
                {
                    MessageBox.Show("Uwaga wystawiasz Umowę z innego oddziału niż Rezerwacja\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Uwaga wystawiasz Umowę z innego oddziału niż Rezerwacja\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                // The connection is closed straight after the single lookup of the reservation
                // type, so it is not held open while the modal contract dialog is shown.
                SqlConnection DBConnectionRez = new SqlConnection(polacz);
                DBConnectionRez.Open();
                //Sprawdzanie typu rezerwacji
                SqlDataAdapter adapterAkt1 = new SqlDataAdapter("select * from nex_wyp__sl_rezrodzaj " +
                "where rezr_id=@rezr_id", DBConnectionRez);
                adapterAkt1.SelectCommand.Parameters.AddWithValue("@rezr_id", cbRodzajRez.SelectedValue.ToString());
                DataTable daneAkt1 = new DataTable();
                adapterAkt1.Fill(daneAkt1);
                DBConnectionRez.Close();
                // Without a matching reservation type row no dialog appears. Any exception in this
                // block, including a null SelectedValue or a missing rez_id cell, is ignored in
                // the same way.
                if (daneAkt1.Rows.Count > 0)
                {
                    // The contract starts in adding mode and copies the client, the reservation
                    // number and the period from this form; the invoicing date defaults to the
                    // reservation end date.
                    Umowa umowa = new Umowa();
                    umowa.dodawanie = true;
                    umowa.lbRodzajUmowy.Text = daneAkt1.Rows[0]["rezr_nazwa"].ToString();
                    umowa.lbRodzajFakturowania.Text = daneAkt1.Rows[0]["rezr_fakturowanie"].ToString();
                    umowa.lbZlecNrPelny.Text = lbZlecNrPelny.Text;
                    umowa.textIdRezerwacja.Text = dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString();

                    umowa.textKhId.Text = textKhId.Text;
                    umowa.lbSymbol.Text = lbSymbol.Text;
                    umowa.lbNazwa.Text = lbNazwa.Text;
                    umowa.lbMiasto.Text = lbMiasto.Text;
                    umowa.lbUlica.Text = lbUlica.Text;
                    umowa.lbNip.Text = lbNip.Text;

                    umowa.dtFakturowania.Value = dtRezDo.Value;
                    umowa.dtUmowaOd.Value = dtRezOd.Value;
                    umowa.dtUmowaDo.Value = dtRezDo.Value;
                    umowa.dtUmowaZwrot.Value = dtRezOdbior.Value;

                    // Any button text other than "Generuj umowę" means a contract already exists,
                    // and the button carries its number after "Umowa: ". The dialog then opens in
                    // edit mode; for example, a button reading "Umowa: 15" yields the label "Umowa
                    // nr: 15".
                    if (btUmowaGeneruj.Text != "Generuj umowę")
                    {
                        umowa.dodawanie = false;
                        umowa.lbUmowaNrPelny.Text = "Umowa nr: (AUTO)".Replace("(AUTO)", btUmowaGeneruj.Text.Replace("Umowa: ", ""));
                        umowa.textIdUmowa.Text = textUmowaId.Text;
                    }
                    umowa.ShowDialog();
                    // Runs after the modal dialog closes, whatever its result, so this form's
                    // contract state is refreshed after both saving and cancelling.
                    SprawczenieUmowy();
                }
            }
            catch
            {

            }
        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the totals shown below the prices. laSuma adds the amount to pay, the limit and
        /// the fuel charge; for example, 100 + 20 + 30 gives 150,00 under a culture with a decimal
        /// comma. laSumaFv uses the gross value after discount in place of the amount to pay. The
        /// deposit is shown as a negative figure.
        /// </summary>
        private void nrDoZaplaty_ValueChanged(object sender, EventArgs e)
        {
            ZmianyDokonane = true;
            wczytajCenyKartotekowe(false);
            laSuma.Text = (nrDoZaplaty.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laSumaFv.Text = (nrWartoscBruttoPoRazem.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laZadatek.Text = "- " + nrZadatek.Value.ToString("n2");
            multiselectRow(dgvTowary);
        }

        private void cbRodzajRez_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZmianyDokonane = true;
        }

        /// <summary>
        /// Changing either after-17 option marks the reservation as edited and re-runs
        /// sprawdzTermin over the whole reservation range, from dataStart to dataOdbior.
        /// </summary>
        private void chDoPo17_CheckedChanged(object sender, EventArgs e)
        {
            ZmianyDokonane = true;
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
        }

        private void chOdPo17_CheckedChanged(object sender, EventArgs e)
        {
            ZmianyDokonane = true;
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the contract after confirmation, with No as the default answer. While the button
        /// still reads "Generuj umowę" there is no contract, so only a warning tooltip is shown for
        /// two seconds.
        /// </summary>
        private void btUmowaUsun_Click(object sender, EventArgs e)
        {
            if (btUmowaGeneruj.Text == "Generuj umowę")
            {
                //brak umowy - nie wygenerowano
                ToolTip toolTip1 = new ToolTip()
                {
                    ToolTipTitle = "Uwaga",
                    ToolTipIcon = ToolTipIcon.Warning,
                };
                toolTip1.Show("\r\nNie wygenerowano umowy", btUmowaUsun, -50, -50, 2000);
                return;
            }
            DialogResult dr1 = MessageBox.Show("Usunąć umowę?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dr1 == DialogResult.Yes)
            {
                SqlConnection DBConnection = new SqlConnection(polacz);
                DBConnection.Open();
                try
                {
                    // The deletion goes ahead only when zlecenieClass.czyFvDoUmowy returns false
                    // for this contract id.
                    if (zlecenieClass.czyFvDoUmowy(textUmowaId.Text, "Nie można usunąć umowy.") == false)
                    {
                        // Both statements run as one batch with the same parameter: the rows in
                        // nex_wyp_umowyfv that refer to the contract are removed before the
                        // contract row in nex_wyp_umowy.
                        SqlCommand command1 = new SqlCommand("delete from nex_wyp_umowyfv where umof_idumo =@umo_id" + 
                            " delete from nex_wyp_umowy where umo_id=@umo_id", DBConnection);
                        command1.Parameters.AddWithValue("@umo_id", textUmowaId.Text);
                        command1.ExecuteNonQuery();
                        // For a form shown with ShowDialog, assigning DialogResult also closes it
                        // once the handler returns.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch
                {
                }
                // The connection is closed and SprawczenieUmowy runs whether the delete succeeded,
                // was refused or threw.
                DBConnection.Close();
                SprawczenieUmowy();
                
            }
        }

        /// <summary>
        /// Clicking the VIP label re-runs the VIP check for the client id currently on the form.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            vip();
        }

        /// <summary>
        /// Adds an equipment item by its scanned symbol when Enter is pressed; any other key just
        /// shows the barcode hint tooltip again. The symbol is trimmed and looked up in
        /// nex_wyp_pojazdy, and every outcome of an Enter press clears the box and returns focus to
        /// it for the next scan.
        /// </summary>
        private void textKodKreskowy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    SqlConnection DBConnection = new SqlConnection(polacz);
                    DBConnection.Open();
                    SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp_pojazdy " +
                    "where poj_symbol = @poj_symbol", DBConnection);
                    adapter1.SelectCommand.Parameters.AddWithValue("@poj_symbol", textKodKreskowy.Text.Trim());
                    DataTable dane1 = new DataTable();
                    adapter1.Fill(dane1);
                    DBConnection.Close();
                    // The reservation's main vehicle cannot also be added as equipment.
                    if (dane1.Rows.Count > 0 && dane1.Rows[0]["poj_id"].ToString() == textPojID.Text.ToString())
                    {
                        toolTip1.ToolTipTitle = "Wczytanie z czytnika";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Pozycja jest już wczytana. Pozycja główna.", textKodKreskowy, 0, 24, 5000);
                        textKodKreskowy.Text = "";
                        textKodKreskowy.Select();
                        return;
                    }
                    // A vehicle already present in the equipment grid is rejected, and the check
                    // also repeats the main-vehicle test. When the lookup found nothing, the loop
                    // skips every row and the not-found branch below handles the scan.
                    foreach (DataGridViewRow wyposazenies in dgvWyposazenie.Rows)
                    {
                        if (dane1.Rows.Count > 0 && (wyposazenies.Cells["pojId"].Value.ToString() == dane1.Rows[0]["poj_id"].ToString() || 
                            dane1.Rows[0]["poj_id"].ToString() == textPojID.Text.ToString()))
                        {
                            toolTip1.ToolTipTitle = "Wczytanie z czytnika";
                            toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                            toolTip1.Show("Pozycja jest już wczytana.", textKodKreskowy, 0, 24, 5000);
                            textKodKreskowy.Text = "";
                            textKodKreskowy.Select();
                            return;
                        }
                    }

                        // Only an exact single match is added; two or more rows for the same
                        // symbol get the not-found message, just as zero rows do.
                        if (dane1.Rows.Count == 1)
                    {
                        // The column order is: id 0, vehicle id, the next position number, the
                        // three packed yyyyMMddHHmm stamps, the Daty and Dni placeholders,
                        // registration, make, model, the hourly, daily and monthly gross prices, a
                        // 0, and the deposit.
                        wyposazenie.Rows.Add("0", dane1.Rows[0]["poj_id"].ToString(), 
                            (dgvWyposazenie.Rows.Count + 1).ToString(),//nr poz
                            dtRezOd.Text.ToString().Replace("-", "") + dtKalOdG.Text.ToString().Replace(".", ""),
                            dtRezDo.Text.ToString().Replace("-", "") + dtKalDoG.Text.ToString().Replace(".", ""),
                            dtRezOdbior.Text.ToString().Replace("-", "") + dtKalDoGOdbior.Text.ToString().Replace(".", ""),
                            "Daty", "Dni", dane1.Rows[0]["poj_nrrej"].ToString(),
                            dane1.Rows[0]["poj_marka"].ToString(), dane1.Rows[0]["poj_model"].ToString(),
                            dane1.Rows[0]["poj_cenaBruttoGodz"].ToString(),
                            dane1.Rows[0]["poj_cenaBrutto"].ToString(),
                            dane1.Rows[0]["poj_cenaBruttoMiesiac"].ToString(),
                            "0", dane1.Rows[0]["poj_kaucja"].ToString());
                        // With rbDolicz, the item's price for the current mode (hour, month or
                        // day) and its deposit are added to the reservation's gross price and
                        // deposit. For example, scanning two items with daily prices of 50 and 30
                        // raises nrCenaBrutto by 80.
                        if (rbDolicz.Checked == true)
                        {
                            if (cbGodziny.Text == "godz.")
                            {
                                nrCenaBrutto.Value += Convert.ToDecimal(dane1.Rows[0]["poj_cenaBruttoGodz"].ToString());
                            }
                            else if (cbGodziny.Text == "m-c")
                            {
                                nrCenaBrutto.Value += Convert.ToDecimal(dane1.Rows[0]["poj_cenaBruttoMiesiac"].ToString());
                            }
                            else
                            {
                                nrCenaBrutto.Value +=
                                    Convert.ToDecimal(dane1.Rows[0]["poj_cenaBrutto"].ToString());
                            }
                            nrKaucja.Value += Convert.ToDecimal(dane1.Rows[0]["poj_kaucja"].ToString());
                        }
                        else
                        {
                            // Otherwise the reservation price is reset to the main rate for the
                            // current mode, so equipment does not change it, and the deposit is
                            // added only when rbOsobno is checked.
                            if (cbGodziny.Text == "godz.")
                            {
                                nrCenaBrutto.Value = nrCenaBruttoGodzina.Value;
                            }
                            else if (cbGodziny.Text == "m-c")
                            {
                                nrCenaBrutto.Value = nrCenaBruttoMiesiac.Value;
                            }
                            else
                            {
                                nrCenaBrutto.Value = nrCenaBruttoDoba.Value;
                            }
                            if (rbOsobno.Checked == true)
                            {
                                nrKaucja.Value += Convert.ToDecimal(dane1.Rows[0]["poj_kaucja"].ToString());
                            }
                        }
                        textKodKreskowy.Text = "";
                        textKodKreskowy.Select();
                    }
                    else
                    {
                        toolTip1.ToolTipTitle = "Wczytanie z czytnika";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Nie znaleziono pozycji.", textKodKreskowy, 0, 24, 5000);
                        textKodKreskowy.Text = "";
                        textKodKreskowy.Select();
                    }
                }
                catch (Exception r)
                {
                    // Any database or conversion error is shown in the tooltip for twenty seconds
                    // instead of the usual five.
                    toolTip1.ToolTipTitle = "Błąd 359: Wczytanie z czytnika";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show(r.Message.ToString(), textKodKreskowy, 0, 24, 20000);
                    textKodKreskowy.Text = "";
                    textKodKreskowy.Select();
                }
                // The key is marked as handled only for Enter.
                e.Handled = true;
            }
            else
            {
                toolTip1.ToolTipTitle = "Wczytanie z czytnika";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Podaj kod kreskowy - SYMBOL.", textKodKreskowy, 0, 24, 5000);
            }
        }

        /// <summary>
        /// Opens the pojazdy picker limited to vehicles not already in this reservation and, with
        /// the available-only option, not booked elsewhere in the same period. It then adds the
        /// selected vehicles as equipment rows, priced the same way as a scanned item.
        /// </summary>
        private void btWyposazenieDodaj_Click(object sender, EventArgs e)
        {
            pojazdy pojazdy = new pojazdy();
            pojazdy.Size = Settings.Default.OknoPojazdy;
            pojazdy.btDodajZbiorczo.Visible = true;
            pojazdy.chTylkoDostepne.Visible = true;
            // The exclusion list starts with "0" so it is never empty, then lists the main vehicle
            // and each equipment row's vehicle, giving for example "0, 12, 40, 41".
            pojazdy.wybraneDoRezerwacji = "0";
            pojazdy.wybraneDoRezerwacji = pojazdy.wybraneDoRezerwacji + ", " + textPojID.Text;
            foreach (DataGridViewRow usunWnioski in dgvWyposazenie.Rows)
            {
                pojazdy.wybraneDoRezerwacji = pojazdy.wybraneDoRezerwacji + ", " + usunWnioski.Cells["pojId"].Value.ToString();
            }
            //chronione - tylko dostepne
            pojazdy.tylkoDostepne = " and poj_id not in (  select rez_pojazd from nex_wyp__rezerwacje" +
                " where (rez_start between '" + dataStart + "'" +
                " and '" + (dataOdbior - 1).ToString() + "'" +//data odb - 1
                "  or rez_stopOdbior between '" + (dataStart + 1) + "'" +//data start + 1
                " and '" + dataOdbior + "') and rez_id<>" + rez_nr + ")";
            // The filter excludes vehicles whose other reservation (rez_id other than rez_nr)
            // overlaps this one's dataStart..dataOdbior. The first subquery catches reservations
            // that start in start..return−1 or return in start+1..return. The second catches
            // reservations whose range contains start+1 or return−1, so one that encloses this
            // period is also excluded. Because of the ±1, a booking that ends exactly when this
            // one starts, or starts exactly when it returns, is not counted.
            pojazdy.tylkoDostepne = pojazdy.tylkoDostepne +
                " and poj_id not in (  select rez_pojazd from nex_wyp__rezerwacje" +
                " where ('" + (dataStart + 1) + "'" + //data start + 1
                " between rez_start and rez_stopOdbior" +
                " or  '" + (dataOdbior - 1) + "'" + //data odb - 1
                " between rez_start and rez_stopOdbior" +
                " ) and rez_id<>" + rez_nr + ") ";
            //koniec chronionych


            pojazdy.ShowDialog();
            // Each selected picker row becomes an equipment row. Prices are read as FormattedValue
            // text and converted back with the current culture, so that text must parse in the
            // same culture.
            if (pojazdy.DialogResult == DialogResult.OK)
            {
                foreach (DataGridViewRow r in pojazdy.dgvPojazdy.SelectedRows)
                {
                    wyposazenie.Rows.Add("0", r.Cells["poj_id"].Value.ToString(),
                        (dgvWyposazenie.Rows.Count + 1).ToString(),//nr poz
                        dtRezOd.Text.ToString().Replace("-", "") + dtKalOdG.Text.ToString().Replace(".", ""),
                        dtRezDo.Text.ToString().Replace("-", "") + dtKalDoG.Text.ToString().Replace(".", ""),
                        dtRezOdbior.Text.ToString().Replace("-", "") + dtKalDoGOdbior.Text.ToString().Replace(".", ""),
                        "Daty", "Dni", r.Cells["Nr rej."].Value.ToString(),
                        r.Cells["marka"].Value.ToString(),
                        r.Cells["model"].Value.ToString(),
                        r.Cells["brutto godz."].FormattedValue.ToString(),
                        r.Cells["brutto doba"].FormattedValue.ToString(),
                        r.Cells["brutto m-c"].FormattedValue.ToString(), "0",
                        r.Cells["Kaucja"].FormattedValue.ToString());

                    // The pricing rules are the same as for a scanned item, using the hourly,
                    // monthly or daily column that matches cbGodziny.
                    if (rbDolicz.Checked == true)
                    {
                        if (cbGodziny.Text == "godz.")
                        {
                            nrCenaBrutto.Value += Convert.ToDecimal(r.Cells["brutto godz."].FormattedValue.ToString());
                        }
                        else if (cbGodziny.Text == "m-c")
                        {
                            nrCenaBrutto.Value += Convert.ToDecimal(
                                    r.Cells["brutto m-c"].FormattedValue.ToString());
                        }
                        else
                        {
                            nrCenaBrutto.Value +=
                                Convert.ToDecimal(
                                    r.Cells["brutto doba"].FormattedValue.ToString());
                        }
                        nrKaucja.Value += Convert.ToDecimal(r.Cells["Kaucja"].FormattedValue.ToString());
                    }
                    else
                    {
                        if (cbGodziny.Text == "godz.")
                        {
                            nrCenaBrutto.Value = nrCenaBruttoGodzina.Value;
                        }
                        else if (cbGodziny.Text == "m-c")
                        {
                            nrCenaBrutto.Value = nrCenaBruttoMiesiac.Value;
                        }
                        else
                        {
                            nrCenaBrutto.Value = nrCenaBruttoDoba.Value;
                        }
                        if (rbOsobno.Checked == true)
                        {
                            nrKaucja.Value += Convert.ToDecimal(r.Cells["Kaucja"].FormattedValue.ToString());
                        }
                    }
                }
            }
            // The reservation-wide availability check runs even when the picker was cancelled.
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
        }

        /// <summary>
        /// Recalculates one equipment row and then the grid totals. It is called for each row by
        /// ustawDatyStartStop, and for the first row after a deletion. Daty shows the return stamp
        /// and its tooltip lists start, end and return. Dni gets hours, months or days according to
        /// the cbGodziny mode, and Suma is that count times the row's matching unit price. When
        /// odczyt is true the row is left alone and the headers get a zero total appended.
        /// </summary>
        void obliczDniWypozazenie(DataGridViewRow rDni)
        {
            decimal suma;
            suma = 0;
            decimal suma2;
            suma2 = 0;
            if (odczyt == false)
            {
                try
                {
                    // The Insert positions turn yyyyMMddHHmm into yyyy-MM-dd HH:mm: a hyphen at 4,
                    // a second hyphen at 7 (counted after the first one shifts the text), a space
                    // at 10 and a colon at 13.
                    rDni.Cells["Daty"].Value = "Zw: " + rDni.Cells["Zwrot"].Value.ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");

                    rDni.Cells["Daty"].ToolTipText = "Od: " + rDni.Cells["Od"].Value.ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + "\r\n";
                    rDni.Cells["Daty"].ToolTipText += "Do: " + rDni.Cells["Do"].Value.ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + "\r\n";
                    rDni.Cells["Daty"].ToolTipText += "Zw: " + rDni.Cells["Zwrot"].Value.ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");

                    // Only the first eight digits are parsed here, so these dates carry no time of
                    // day.
                    DateTime dtWyosaOd = new DateTime(Convert.ToInt16(rDni.Cells["Od"].Value.ToString().Substring(0, 4)),
                        Convert.ToInt16(rDni.Cells["Od"].Value.ToString().Substring(4, 2)),
                        Convert.ToInt16(rDni.Cells["Od"].Value.ToString().Substring(6, 2)));
                    DateTime dtWyosaDo = new DateTime(Convert.ToInt16(rDni.Cells["Do"].Value.ToString().Substring(0, 4)),
                        Convert.ToInt16(rDni.Cells["Do"].Value.ToString().Substring(4, 2)),
                        Convert.ToInt16(rDni.Cells["Do"].Value.ToString().Substring(6, 2)));
                    if (cbGodziny.Text == "godz.")
                    {
                        dgvWyposazenie.Columns["Dni"].HeaderText = "Godz.";
                        try
                        {
                            // Hour mode adds the hour digits at positions 8–9 to each date, so a
                            // start at 09 and an end at 14 on the following day gives 29 hours;
                            // with an hourly price of 10 the sum is 290,00. Non-breaking spaces
                            // are removed from the result because n2 can use one as the group
                            // separator in some cultures, and the totals loop must parse the text
                            // back.
                            rDni.Cells["Dni"].Value = (int)(dtWyosaDo.Date.AddHours(Convert.ToInt32(rDni.Cells["Do"].Value.ToString().Substring(8, 2))) - dtWyosaOd.Date.AddHours(Convert.ToInt32(rDni.Cells["Od"].Value.ToString().Substring(8, 2)))).TotalHours;
                            dgvWyposazenie.Columns["Suma"].HeaderText = "Suma godz.";
                            rDni.Cells["Suma"].Value = Convert.ToDecimal(Convert.ToDecimal(rDni.Cells["Godz. Brutto"].FormattedValue.ToString())
                                * Convert.ToDecimal(rDni.Cells["Dni"].FormattedValue.ToString())).ToString("n2").Replace("\u00A0", "");
                        }
                        catch
                        {
                        }
                    }
                    else if (cbGodziny.Text == "m-c")
                    {
                        // Month mode takes the form-level month count from nrDni rather than from
                        // this row's own dates.
                        rDni.Cells["Dni"].Value = nrDni.Value;
                        dgvWyposazenie.Columns["Dni"].HeaderText = "m-c";
                        dgvWyposazenie.Columns["Suma"].HeaderText = "Suma m-c";
                        rDni.Cells["Suma"].Value =
                            Convert.ToDecimal(Convert.ToDecimal(rDni.Cells["Miesiąc Brutto"].FormattedValue.ToString())
                            * Convert.ToDecimal(rDni.Cells["Dni"].FormattedValue.ToString())).ToString().Replace("\u00A0", "");
                    }
                    else
                    {
                        // Day mode counts whole calendar days between the row's dates; an end two
                        // dates after the start gives 2, and with a daily price of 40 the sum is
                        // 80.
                        rDni.Cells["Dni"].Value = (int)(dtWyosaDo.Date - dtWyosaOd.Date).TotalDays;
                        dgvWyposazenie.Columns["Dni"].HeaderText = "Dni";
                        dgvWyposazenie.Columns["Suma"].HeaderText = "Suma doba";
                        rDni.Cells["Suma"].Value =
                            Convert.ToDecimal(Convert.ToDecimal(rDni.Cells["Doba Brutto"].FormattedValue.ToString()) * Convert.ToDecimal(rDni.Cells["Dni"].FormattedValue.ToString())).ToString().Replace("\u00A0", "");
                    }
                    //Żeby ukazywała sie informacja trzeba wpisać true!
                    sprawdzTermin(true, Convert.ToInt64(rDni.Cells["Od"].Value.ToString()),
                        Convert.ToInt64(rDni.Cells["Zwrot"].Value.ToString()),
                        rDni.Cells["pojId"].Value.ToString(), rDni.Cells["rezId"].Value.ToString(), true, rDni);
                    // Resetting the Kaucja caption here, as the Suma caption is reset in each
                    // mode, lets the total below be appended to a clean caption. The totals loop
                    // adds Suma and Kaucja over all rows, not just this one.
                    dgvWyposazenie.Columns["Kaucja"].HeaderText = "Kaucja";
                    foreach (DataGridViewRow summ in dgvWyposazenie.Rows)
                    {
                        suma = suma + Convert.ToDecimal(summ.Cells["Suma"].FormattedValue.ToString());
                        suma2 = suma2 + Convert.ToDecimal(summ.Cells["Kaucja"].FormattedValue.ToString());
                    }
                }
                catch
                {
                }
            }
            // Appends the totals on a second header line, under the mode caption such as "Suma
            // doba".
            dgvWyposazenie.Columns["Suma"].HeaderText += "\r\n" + suma.ToString("n2");
            dgvWyposazenie.Columns["Kaucja"].HeaderText += "\r\n" + suma2.ToString("n2");
            // The equipment total feeds nrWartoscBruttoPoWyposazenie only when wyposazenieDolicz
            // is "osobno"; otherwise the field is set to zero. Formatting with n2 and converting
            // back rounds the sum to two decimals.
            if (wyposazenieDolicz == "osobno")
            {
                nrWartoscBruttoPoWyposazenie.Value = Convert.ToDecimal(suma.ToString("n2"));
            }
            else
            {
                nrWartoscBruttoPoWyposazenie.Value = 0;
            }
        }

        /// <summary>
        /// Removes the selected equipment rows after a Yes answer, with No as the default, then
        /// recalculates the totals through the first remaining row.
        /// </summary>
        private void btWyposazenieUsun_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr1 = MessageBox.Show("Usunąć zaznaczone rezerwacje dodatkowe?", "Usuń rezerwacje", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dr1 == DialogResult.Yes)
                {
                    foreach (DataGridViewRow rr in dgvWyposazenie.SelectedRows)
                    {
                        dgvWyposazenie.Rows.Remove(rr);
                    }
                }
                try
                {
                    // With no rows left, Rows[0] throws, and the catch writes zero totals into
                    // both headers and clears the equipment value.
                    obliczDniWypozazenie(dgvWyposazenie.Rows[0]);
                }
                catch
                {
                    dgvWyposazenie.Columns["Suma"].HeaderText = "Suma\r\n0,00";
                    dgvWyposazenie.Columns["Kaucja"].HeaderText = "Kaucja\r\n0,00";
                    nrWartoscBruttoPoWyposazenie.Value = 0;
                }

                sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
            }
            catch
            {
            }
            // This call sits outside the try, so the catalogue prices are reloaded even if
            // something above failed.
            wczytajCenyKartotekowe(false);
        }

        /// <summary>
        /// Applies the same recount as the start-date handler, followed by sprawdzTermin over the
        /// reservation range when not in read mode.
        /// </summary>
        private void dtKalOdG_SelectedIndexChanged(object sender, EventArgs e)
        {
            ustawDatyStartStop();
            if (odczyt == false)
            {
                if (cbGodziny.Text == "godz.")
                {
                    try
                    {
                        nrDni.Value = (int)(dtRezDo.Value.Date.AddHours(Convert.ToInt32(dtKalDoG.Text.Replace(".00", ""))) - dtRezOd.Value.Date.AddHours(Convert.ToInt32(dtKalOdG.Text.Replace(".00", "")))).TotalHours;
                    }
                    catch
                    {
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    // In month mode the end hour is forced to the start hour, so a monthly rental
                    // ends at the same time of day it began.
                    dtKalDoG.Text = dtKalOdG.Text;
                    var dtST_FILTERstart = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                    var dtST_FILTERstop = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day);
                    var mies = 0;
                    for (int mm = 0; mm <= 1000; mm++)
                    {
                        dtST_FILTERstart = dtST_FILTERstart.AddMonths(1);
                        if (dtST_FILTERstart.Month == dtST_FILTERstop.Month && dtST_FILTERstart.Year == dtST_FILTERstop.Year)
                        {
                            mies = mm + 1;
                            break;
                        }
                    }
                    nrDni.Value = mies;
                }
                else
                {
                    nrDni.Value = (int)(dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays;
                }

                sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
            }
        }

        /// <summary>
        /// Applies the same recount after the end hour changes, then syncs the return date before
        /// the availability check.
        /// </summary>
        private void dtKalDoG_SelectedIndexChanged(object sender, EventArgs e)
        {
            ustawDatyStartStop();
            if (odczyt == false)
            {
                if (cbGodziny.Text == "godz.")
                {
                    try
                    {
                        nrDni.Value = (int)(dtRezDo.Value.Date.AddHours(Convert.ToInt32(dtKalDoG.Text.Replace(".00", ""))) - dtRezOd.Value.Date.AddHours(Convert.ToInt32(dtKalOdG.Text.Replace(".00", "")))).TotalHours;
                    }
                    catch
                    {
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    var dtST_FILTERstart = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                    var dtST_FILTERstop = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day);
                    var mies = 0;
                    for (int mm = 0; mm <= 1000; mm++)
                    {
                        dtST_FILTERstart = dtST_FILTERstart.AddMonths(1);
                        if (dtST_FILTERstart.Month == dtST_FILTERstop.Month && dtST_FILTERstart.Year == dtST_FILTERstop.Year)
                        {
                            mies = mm + 1;
                            break;
                        }
                    }
                    nrDni.Value = mies;
                }
                else
                {
                    nrDni.Value = (int)(dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays;
                }
                // Unless a separate return date is chosen, the return date and hour follow the end
                // date and hour.
                if (chInnaDataOdbioru.Checked == false)
                {
                    dtRezOdbior.Value = dtRezDo.Value;
                    dtKalDoGOdbior.Text = dtKalDoG.Text;
                }

                sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr);
            }
        }

        private void chGodziny_CheckedChanged(object sender, EventArgs e)
        {

        }

       
        

        /// <summary>
        /// Opens the client picker, prefilled with kontrahentOnline when that is not empty. On OK
        /// it copies the chosen client into the form and loads that client's discounts and prices.
        /// </summary>
        private void btOdbiorca_Click(object sender, EventArgs e)
        {
            kontrahenci oknoKh = new kontrahenci();
            if (kontrahentOnline != "") oknoKh.symbol.Text = kontrahentOnline;
            oknoKh.ShowDialog();
            if (oknoKh.DialogResult == DialogResult.OK)
            {
                ZmianyDokonane = true;
                textKhId.Text = oknoKh.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                lbSymbol.Text = oknoKh.dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
                lbNazwa.Text = oknoKh.dgvKH.CurrentRow.Cells["nazwa"].Value.ToString();
                lbMiasto.Text = oknoKh.dgvKH.CurrentRow.Cells["miejscowosc"].Value.ToString();
                lbUlica.Text = oknoKh.dgvKH.CurrentRow.Cells["ulica"].Value.ToString();
                textTelefon.Text = oknoKh.dgvKH.CurrentRow.Cells["telefon"].Value.ToString();
                // Multi-line e-mail text is trimmed, its lines are joined with "; ", and a
                // trailing semicolon is cut, so two lines become "first; second".
                textEmail.Text = oknoKh.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Trim().Replace("\r\n", "; ").TrimEnd(';');
                lbNip.Text = oknoKh.dgvKH.CurrentRow.Cells["NIP"].Value.ToString();
                wczytajRabaty(textKhId.Text);
            }
            // The VIP check runs even after the picker is cancelled, using whatever client id the
            // form already holds.
            vip();
        }

        /// <summary>
        /// Sets the discounts for goods and services and the client's own prices from the
        /// client's card; the first two nex_wyp_rabaty rows are the goods and services discounts.
        /// </summary>
        void wczytajRabaty(string kontrahent)
        {
            // Fill opens and closes the connection itself when it is closed, which is why the
            // connection is never opened here.
            try
            {
                SqlConnection sklep = new SqlConnection(polacz);
                SqlDataAdapter sda = new SqlDataAdapter(@"select * from [nex_wyp_rabaty] where rab_khid=@kh_id order by rab_ogolny, rab_grupa ", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);
                DataTable ds = new DataTable();
                sda.Fill(ds);
                // Both discounts need at least two rows; with fewer, both are reset to zero. The
                // rab_ogolny then rab_grupa ordering decides which row counts as goods and which
                // as services.
                if (ds.Rows.Count > 1)
                {
                    nrTowary.Value = Convert.ToDecimal(ds.Rows[0]["rab_wartosc"].ToString());
                    nrUslugi.Value = Convert.ToDecimal(ds.Rows[1]["rab_wartosc"].ToString());
                    toolTip1.ToolTipTitle = "Rabaty";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Ustawiono rabaty.\r\nTowary -" + nrTowary.Value.ToString("n2") + "\r\nUsługi -" + nrUslugi.Value.ToString("n2"), btOdbiorca, btOdbiorca.Width, 0, 5000);
                }
                else
                {
                    nrTowary.Value = 0;
                    nrUslugi.Value = 0;
                }
                // The client's own prices are loaded into dgvCenyKh with the product id column
                // hidden. An exception anywhere in this method leaves the discounts and the grid
                // as far as they got.
                SqlDataAdapter sdaCeny = new SqlDataAdapter(@"SELECT tw_id, tw_symbol Symbol, tw_nazwa Nazwa,khc_cenaB [Cena brutto] ,khc_rabat [Rab.] FROM nex_wyp__KantrahenciCena inner join nex_wyp__towary on khc_twid=tw_id where khc_khid =@kh_id  order by tw_symbol", sklep);
                sdaCeny.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);
                DataTable wczytaneCenyKh = new DataTable();
                sdaCeny.Fill(wczytaneCenyKh);
                dgvCenyKh.DataSource = wczytaneCenyKh;
                dgvCenyKh.Columns["tw_id"].Visible = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks a client as VIP when, within VipDni days, they had at least VipDokumentow sales
        /// documents worth at least VipWartosc.
        /// </summary>
        void vip()
        {
            try
            {
                // The check is off when the three thresholds add up to less than 1 (for example,
                // all zero) or in the standard program; the label then reverts to the plain navy
                // "VIP".
                if (Properties.Settings.Default.VipDni + Properties.Settings.Default.VipDokumentow + Properties.Settings.Default.VipWartosc < 1 || Properties.Settings.Default.programStandard)
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "VIP";
                    return;
                }
                SqlConnection sklep = new SqlConnection(polacz);
                // The aggregate has no GROUP BY, so HAVING returns either one row or none: a row
                // appears only when the document count and the total value over the last @dni days
                // both reach their thresholds. In SQL Server, subtracting a number from GETDATE()
                // subtracts that many days.
                SqlDataAdapter sda = new SqlDataAdapter("select COUNT(dok_id) zlecen, CONVERT(DECIMAL(10,2),SUM(dok_wartoscBrutto)) wartosc from nex_wyp_dokumenty where dok_typ<1000 and dok_khid=@khid and dok_dataWystawienia >= GETDATE()-@dni having COUNT(dok_id)>=@dokumentow and SUM(dok_wartoscBrutto)>=@wartosc", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
                sda.SelectCommand.Parameters.AddWithValue("@dni", Properties.Settings.Default.VipDni);
                sda.SelectCommand.Parameters.AddWithValue("@dokumentow", Properties.Settings.Default.VipDokumentow);
                sda.SelectCommand.Parameters.AddWithValue("@wartosc", Properties.Settings.Default.VipWartosc);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                // For example, with settings of 30 days, 5 documents and 1000, a client with 6
                // documents worth 1500 in that window gets a row; the tooltip lists 6 and 1500,
                // and the label turns red.
                if (dt.Rows.Count > 0)
                {
                    toolTip1.Show("Uwaga klient VIP\r\n\r\nW ciągu ostatnich " + Properties.Settings.Default.VipDni.ToString() + " dni\r\ndokumentów: " + dt.Rows[0]["zlecen"].ToString() + "\r\no wartości: " + dt.Rows[0]["wartosc"].ToString() + " pln", btOdbiorca, 0, 0, 5000);
                    label7.ForeColor = Color.Red;
                    label7.Text = "--VIP--";
                }
                else
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "VIP";
                }
            }
            catch
            {
            }
        }
    }
}
