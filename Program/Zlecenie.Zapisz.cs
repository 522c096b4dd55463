/*
 * Saves the service order edited in this form. The save handler first runs checks, and each can
 * stop it with a prompt, tooltip or message: margin and profit per hour, gated by settings and
 * uprawnieniaOdczt permission codes; line statuses; per-item required descriptions read from the
 * parameter table; and required fields chosen by Properties.Settings flags, with trybProsty
 * picking which duplicate control shows the hint. Only then does it write, on one connection and
 * in this order: a transactional batch replacing the goods, materials and task rows for zl_id, a
 * row-count check against the grids, the header insert or update, and a vehicle mileage refresh.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Drawing.Text;

namespace Program
{
    /// <summary>
    /// Okno zlecenie magazyn+pozycje
    /// </summary>
    public partial class Zlecenie : Form
    {
        #region Zlecenie
        /// <summary>
        /// Each early return leaves the form open with nothing written. The database is written
        /// only after every check has passed, and the form closes only after the header command has
        /// run without an exception.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Cleared first, so the flag is false whether the save then completes or stops at one
            // of the checks below.
            komunikatCzyZapisac = false;
            // Called before the profit-per-hour check below, which reads the hours held in
            // nrMech1GP to nrMech5GP.
            wczytanieCzasuPracy();
            // Header SQL text, later filled from the rNaglowekDodaj or rNaglowekPopraw template.
            string zapytanie = "";
            // A single batch for goods, materials and tasks, executed before the header.
            string zapytaniePozycje = "";
            // Per-line audit text collected while the batch is built and appended to szpieg
            // afterwards.
            string szpiegLog = "";
            // Opened only after all checks pass, then reused for the batch, the count check, the
            // header and the mileage update.
            SqlConnection connS;
            try
            {
                // Margin checks run only when the minimum margin setting is positive and the net
                // total is positive. If the net total label is not a number, Convert throws, the
                // empty catch below swallows it, and both margin checks are skipped.
                if (Properties.Settings.Default.minimalnaMarza > 0 && Convert.ToDecimal(lRazemNetto.Text) > 0)
                {
                    // Users holding this permission code get a Yes/No warning when the margin is
                    // below the minimum, and they may still save.
                    if (uprawnieniaOdczt("91210020") == true)
                    {                        
                        decimal marza = 0;
                        try
                        {
                            // Margin as a percentage of net sales: (cost / net × 100 − 100) × −1,
                            // which equals (1 − cost/net) × 100. With cost 60 and net 100: 60 −
                            // 100 = −40, and −40 × −1 gives 40 %. A cost above the net total gives
                            // a negative margin.
                            marza = (((Convert.ToDecimal(lKosztNetto.Text) / Convert.ToDecimal(lRazemNetto.Text)) * 100.0m) - 100.0m) * -1.0m;
                        }
                        catch
                        {
                            // An unreadable cost label gives 0, which is below any positive
                            // minimum, so the warning still appears.
                            marza = 0;
                        }
                        
                        // The margin percentage is compared directly with the minimalnaMarza
                        // setting.
                        if (marza < Properties.Settings.Default.minimalnaMarza)
                        {
                            // The second button (No) is the default, so pressing Enter cancels.
                            // Answering No returns before anything is written.
                            if (MessageBox.Show("Marża wynosi: " + marza.ToString("n2") + "% \r\nWartość poniżej zakładanej: " + Properties.Settings.Default.minimalnaMarza.ToString() + ",00 %\r\nZapisać?", "Niska marża", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                return;
                        }
                    }
                    // Users without this permission code cannot save a low-margin order at all.
                    // Both blocks can run in turn: a user who has the first code but lacks this
                    // one answers Yes above and is still stopped here.
                    if (uprawnieniaOdczt("91210021") == false)
                    {                        
                        decimal marza = 0;
                        try
                        {
                            // Same formula as above, computed again because the first block may
                            // not have run.
                            marza = (((Convert.ToDecimal(lKosztNetto.Text) / Convert.ToDecimal(lRazemNetto.Text)) * 100.0m) - 100.0m) * -1.0m;
                        }
                        catch
                        {
                            marza = 0;
                        }
                        
                        // The same minimum applies; here there is no option to continue.
                        if (marza < Properties.Settings.Default.minimalnaMarza)
                        {
                                // The message is information only; the return below ends the save
                                // however the box is closed.
                                MessageBox.Show("Marża wynosi: " + marza.ToString("n2") + "% \r\nWartość poniżej zakładanej: " + Properties.Settings.Default.minimalnaMarza.ToString() + ",00 %\r\nNie masz uprawnień do zapisu dokumentu", "Niska marża", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                    }
                }
            }
            catch
            {

            }

            // Profit-per-hour check: profit divided by the hours worked, compared with the
            // minimalnaRbg setting. A conversion error that reaches the outer empty catch skips
            // the check, and saving continues.
            try
            {
                // Runs only when the minimum is positive and the user holds this permission code.
                if (Properties.Settings.Default.minimalnaRbg > 0)                
                    if (uprawnieniaOdczt("91210019") == true)
                    {
                        // Requires a positive net total and a positive sum of the five hour
                        // fields. The second test also keeps czasPracy from being zero in the
                        // division below.
                        if (Convert.ToDecimal(lRazemNetto.Text) > 0)
                            if (nrMech1GP.Value + nrMech2GP.Value + nrMech3GP.Value + nrMech4GP.Value + nrMech5GP.Value > 0)
                            {
                                // rbg holds profit per hour, dc the amount still missing to reach
                                // the minimum, and zl the profit used for the calculation.
                                decimal rbg = 0;
                                decimal dc = 0;
                                decimal zl = 0;
                                // Total hours are the sum of the five per-worker hour fields.
                                decimal czasPracy = nrMech1GP.Value + nrMech2GP.Value + nrMech3GP.Value + nrMech4GP.Value + nrMech5GP.Value;
                                try
                                {
                                    // Profit defaults to the whole-order net profit label. With
                                    // minimalnaRbgTylkoUslugi set, it becomes services net minus
                                    // services cost, so goods are left out of the rate.
                                    zl = Convert.ToDecimal(lZyskNetto.Text);
                                    if (Properties.Settings.Default.minimalnaRbgTylkoUslugi == true)
                                        zl = Convert.ToDecimal(lUslugiNetto.Text) - Convert.ToDecimal(lKosztNettoUslugi.Text);
                                    // Worked example: a profit of 500 over 4 hours gives 125 per
                                    // hour. With a minimum of 150, the shortfall dc is 150 × 4 −
                                    // 500 = 100.
                                    rbg = zl / czasPracy;
                                    dc = (Properties.Settings.Default.minimalnaRbg * czasPracy) - zl;
                                }
                                catch
                                {
                                    // Any unreadable label sets all three to zero, so rbg 0 is
                                    // below the positive minimum and the prompt appears with a
                                    // shortfall of 0.
                                    rbg = 0;
                                    dc = 0;
                                    zl = 0;
                                }
                                if (rbg < Properties.Settings.Default.minimalnaRbg)
                                {
                                    // The default button is No. Answering No stops the save before
                                    // anything is written.
                                    if (MessageBox.Show("RBG wynosi: " + rbg.ToString("n2") + " zł/RBG (czas pracy: " + czasPracy.ToString("n2") + " h) \r\nWartość poniżej zakładanej: " + Properties.Settings.Default.minimalnaRbg.ToString() + " zł/RBG\r\n\r\nDo osiągnięcia celu brakuje: " + dc.ToString("n2") + " zł\r\n\r\nZapisać", "Niska RBG z wykonali zlecenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        return;
                                }
                                // A confirmation is shown only when the rate reaches the minimum
                                // and the SubiektNIP setting equals one of three fixed values. For
                                // any other value, a passing rate produces no message.
                                if (rbg >= Properties.Settings.Default.minimalnaRbg && (Properties.Settings.Default.SubiektNIP == "0000000001" || Properties.Settings.Default.SubiektNIP == "0000000002" || Properties.Settings.Default.SubiektNIP == "0000000003"))
                                {
                                    MessageBox.Show("Cel RBG osiągnięty\r\n\r\nWynik: " + rbg.ToString("n2") + " zł/RBG (czas pracy: " + czasPracy.ToString("n2") + " h)", "Cel RBG osiągnięty");
                                }

                                            
                            }
                    }
            }
            catch
            {
            }

            // Closing the order as Wykonane requires every line to agree, or the user's explicit
            // consent.
            if(cbStatus.Text == "Wykonane")
            {
                // With chMenNalProw checked, the select-all button's handler is run directly with
                // null arguments, and focus is then returned to the save button.
                if (chMenNalProw.Checked == true)
                {
                    btAkordZaznaczAll_Click(null, null);
                    btZapisz.Select();
                }
                // Walks the goods grid in display order and reports only the first line that does
                // not match.
                foreach (DataGridViewRow Row in dgvTowary.Rows)
                {
                    // An empty status passes. Yes accepts all remaining lines without further
                    // prompts; No returns before anything is written.
                    if(Row.Cells["Status"].Value.ToString() != "Wykonane" && Row.Cells["Status"].Value.ToString() != "")
                    {
                        if (MessageBox.Show("Pozycja nr " + (Row.Index + 1).ToString() + " posiada inny status niż Wykonane.\r\nCzy zapisać zlecenie ze statusem Wykonane?", "Status zlecenia Wykonane", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            break;
                        else
                            return;
                    }
                }
            }

            // Commits the cell still being edited, so its value is included in the checks and in
            // the SQL built below.
            dgvTowary.EndEdit();
            // Required descriptions: the parameter table can demand Opis nasz or Opis ukryty for
            // particular goods.
            if (dgvTowary.Rows.Count > 0)
            {
                // Any exception here, including a failed query, is swallowed by the empty catch.
                // The required-description check is then skipped and saving continues.
                try
                {
                    string tw = "";
                    foreach (DataGridViewRow Row in dgvTowary.Rows)
                    {
                        // Only lines of kind T or U are collected. Their tw_id values form a comma
                        // list with a trailing comma, for example 12,15, for two lines.
                        if (Row.Cells["R"].Value.ToString() == "T" || Row.Cells["R"].Value.ToString() == "U")
                            tw = tw + Row.Cells["tw_id"].Value.ToString() + ",";
                    }
                    // An empty list means there are no T or U lines, so no query is sent.
                    if (tw.TrimEnd(',') != "")
                    {
                        // A separate connection is used for this read only; it is opened here and
                        // closed after the fill.
                        SqlConnection ki = new SqlConnection(polacz);
                        ki.Open();
                        SqlCommand kiPolecenie = new SqlCommand();
                        kiPolecenie.Connection = ki;
                        string twParametry = "";
                        // Each id becomes its own parameter. For 12,15 the loop adds @tw0 = 12 and
                        // @tw1 = 15, and the clause reads in (@tw0,@tw1). A product on several
                        // lines is listed more than once, which an IN list accepts.
                        string[] twIdy = tw.TrimEnd(',').Split(',');
                        for (int k = 0; k < twIdy.Length; k++)
                        {
                            twParametry += "@tw" + k.ToString() + ",";
                            kiPolecenie.Parameters.AddWithValue("@tw" + k.ToString(), twIdy[k]);
                        }
                        // Reads every parameter row for the listed products.
                        kiPolecenie.CommandText = "select * from [nex_wyp__towaryParametry] where twp_twid in (" + twParametry.TrimEnd(',') + ")";
                        SqlDataAdapter ff = new SqlDataAdapter(kiPolecenie);
                        DataTable dt = new DataTable();
                        ff.Fill(dt);
                        // Closed right after filling, because the rows are already held in dt.
                        ki.Close();
                        if (dt.Rows.Count > 0)
                        {
                            // Each parameter row is matched by tw_id against every grid line, so a
                            // product that appears on several lines is checked on each of them.
                            foreach (DataRow RowP in dt.Rows)
                            {
                                foreach (DataGridViewRow Row in dgvTowary.Rows)
                                {
                                    if (RowP["twp_twid"].ToString() == Row.Cells["tw_id"].Value.ToString())
                                    {
                                        // A value of 1 in twp_opis makes Opis nasz mandatory, and
                                        // a value that is blank after trimming counts as missing.
                                        // The first missing field shows its line number (index +
                                        // 1), symbol and name, then ends the save.
                                        if (RowP["twp_opis"].ToString() == "1" && Row.Cells["Opis nasz"].Value.ToString().Trim() == "")
                                        {
                                            MessageBox.Show("Wymuszony \"Opis nasz\" do pozycji:\r\n\r\nPoz.: " + (Row.Index + 1).ToString() + ". " + Row.Cells["Symbol"].Value.ToString() + " | " + Row.Cells["Nazwa"].Value.ToString() + "\r\n\r\nUzupełnij pole - Opis nasz.", "Pole: Opis nasz - wymuszone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }

                                        // The same rule applies to twp_opisukryty and Opis ukryty.
                                        // It is checked only after Opis nasz has passed for that
                                        // line.
                                        if (RowP["twp_opisukryty"].ToString() == "1" && Row.Cells["Opis ukryty"].Value.ToString().Trim() == "")
                                        {
                                            MessageBox.Show("Wymuszony \"Opis ukryty\" do pozycji:\r\n\r\nPoz.: " + (Row.Index + 1).ToString() + ". " + Row.Cells["Symbol"].Value.ToString() + " | " + Row.Cells["Nazwa"].Value.ToString() + "\r\n\r\nUzupełnij pole - Opis ukryty.", "Pole: Opis ukryty - wymuszone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }

                                    }
                                }

                            }
                        }
                    }
                }
                catch
                {

                }
            }
            // Per-line worker check, active only when oknoZleceniePozycjaMechanikWymuszaj is set
            // and programStandard is off. A Mechanik value that is blank, or that contains the
            // five-dot placeholder, stops the save at the first such line.
            foreach (DataGridViewRow Row in dgvTowary.Rows)
            {
                if (Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj)
                    if (Row.Cells["Mechanik"].Value.ToString().Contains(".....") || Row.Cells["Mechanik"].Value.ToString().Trim() == "")
                        if (Properties.Settings.Default.programStandard == false)
                        {
                            // The tooltip stays for 5000 ms at the right edge of the visible save
                            // button: btZapisz normally, btZapiszKopia when trybProsty is set.
                            toolTip1.ToolTipTitle = "Wymagane pole";
                            toolTip1.ToolTipIcon = ToolTipIcon.Error;
                            if (trybProsty == false)
                            {
                                // Reports the line by its LP cell value, not by its grid index.
                                toolTip1.Show("Wypełnij pole " + dgvTowary.Columns["Mechanik"].HeaderText + " na pozycji: " + Row.Cells["LP"].Value.ToString(), btZapisz, btZapisz.Width, 0, 5000);
                            } else
                            {
                                toolTip1.Show("Wypełnij pole " + dgvTowary.Columns["Mechanik"].HeaderText + " na pozycji: " + Row.Cells["LP"].Value.ToString(), btZapiszKopia, btZapiszKopia.Width, 0, 5000);
                            }

                            // Stops after the first offending line; later lines are checked on the
                            // next attempt.
                            return;

                        }
            }


            // Mileage is required only when oknoZlecenieLicznikWymuszaj is on and programWybrany
            // equals the literal compared here. There is no simple-mode variant, so the hint
            // always appears under textPrzebieg.
            if (Properties.Settings.Default.oknoZlecenieLicznikWymuszaj == true && textPrzebieg.Text.Trim() == "" && Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                toolTip1.ToolTipTitle = "Pole wymagane";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Podaj stan licznika", textPrzebieg, 0, textPrzebieg.Height, 5000);

                // SelectAll followed by Select puts focus in the field with its text selected,
                // ready to type over.
                textPrzebieg.SelectAll();
                textPrzebieg.Select();
                return;
            }

            // When the setting for publishing the order on the web is on, a phone number is
            // mandatory. The emptiness test always reads textZlTelefon; trybProsty only decides
            // which control shows the hint and receives focus.
            if (Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp == true && textZlTelefon.Text.Trim() == "")
            {
                toolTip1.ToolTipTitle = "Wymagane pole telefon";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                if (trybProsty == false)
                {
                    toolTip1.Show("Zaznaczono opcję publikuj na www.\r\nDo tej funkcji konieczne jest podanie nr telefonu", textZlTelefon, textZlTelefon.Width, 0, 5000);

                    textZlTelefon.SelectAll();
                    textZlTelefon.Select();
                    return;
                } else
                {
                    toolTip1.Show("Zaznaczono opcję publikuj na www.\r\nDo tej funkcji konieczne jest podanie nr telefonu", textZlTelefonKopia, textZlTelefonKopia.Width, 0, 5000);

                    textZlTelefonKopia.SelectAll();
                    textZlTelefonKopia.Select();
                    return;
                }
            }

            // Forced phone, applied only outside programStandard. It uses the same field pair and
            // mode switch as above.
            if (Properties.Settings.Default.oknoZlecenieTelefonWymuszaj == true && textZlTelefon.Text.Trim() == "" && Properties.Settings.Default.programStandard == false)
            {
                toolTip1.ToolTipTitle = "Wypełnij pole telefon";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                if (trybProsty == false)
                {
                    toolTip1.Show("Pole wymagane.", textZlTelefon, textZlTelefon.Width, 0, 5000);

                    textZlTelefon.SelectAll();
                    textZlTelefon.Select();
                    return;
                } else
                {
                    toolTip1.Show("Pole wymagane.", textZlTelefonKopia, textZlTelefonKopia.Width, 0, 5000);
                    textZlTelefonKopia.SelectAll();
                    textZlTelefonKopia.Select();
                    return;
                }
            }

            // Forced e-mail, following the same pattern: textEmail is tested, and textEmail or
            // textEmailKopia receives the hint.
            if (Properties.Settings.Default.oknoZlecenieEmailWymuszaj == true && textEmail.Text.Trim() == "" && Properties.Settings.Default.programStandard == false)
            {
                toolTip1.ToolTipTitle = "Wypełnij pole e-mail";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                if (trybProsty == false)
                {
                    toolTip1.Show("Pole wymagane.", textEmail, textEmail.Width, 0, 5000);

                    textEmail.SelectAll();
                    textEmail.Select();
                    return;
                } else
                {
                    toolTip1.Show("Pole wymagane.", textEmailKopia, textEmailKopia.Width, 0, 5000);
                    textEmailKopia.SelectAll();
                    textEmailKopia.Select();
                    return;
                }
            }

            // Forced lead worker: the combo still showing the placeholder (ten dots, a space, ten
            // dots) counts as empty. This check is not enforced when trybProsty is set.
            if (Properties.Settings.Default.oknoZlecenieProwadzacyWymuszaj == true && cbMechanik.Text.Trim() == ".......... .........." && Properties.Settings.Default.programStandard == false && trybProsty == false)
            {
                toolTip1.ToolTipTitle = "Wypełnij pole prowadzący";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Pole wymagane.", cbMechanik, cbMechanik.Width, 0, 5000);
                cbMechanik.Select();
                return;
            }

            // Worker shares must total exactly 100 or be left at 0. For example, 60 + 30 = 90
            // blocks the save, while 60 + 40 passes.
            if (sumProc != 100 && sumProc != 0)
            {
                toolTip1.ToolTipTitle = "Błąd:";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                if (trybProsty == false)
                {
                    toolTip1.Show("Suma procentów w zakładce \"Wykonali zlecenie\" \r\nmusi równać się 100% lub 0%\r\nWypełnij poprawnie zakładkę \"Wykonali zlecenie\"", btZapisz, btZapisz.Width, 0, 5000);
                } else
                {
                    toolTip1.Show("Suma procentów w zakładce \"Wykonali zlecenie\" \r\nmusi równać się 100% lub 0%\r\nWypełnij poprawnie zakładkę \"Wykonali zlecenie\"", btZapiszKopia, btZapiszKopia.Width, 0, 5000);
                }
                return;
            }

            // With oknoZlecenieUdzialWymuszaj on, 0 % is no longer accepted either, unless the
            // gross total label reads exactly 0,00. The comparison is made on the formatted text,
            // not on a number.
            if (Properties.Settings.Default.oknoZlecenieUdzialWymuszaj == true && sumProc != 100 && lRazemBrutto.Text != "0,00" && Properties.Settings.Default.programStandard == false)
            {
                toolTip1.ToolTipTitle = "Błąd:";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                if (trybProsty == false)
                {
                    toolTip1.Show("Włączono wymuszanie udziałów\r\nWypełnij poprawnie zakładkę \"Wykonali zlecenie\"", btZapisz, btZapisz.Width, 0, 5000);
                } else
                {
                    toolTip1.Show("Włączono wymuszanie udziałów\r\nWypełnij poprawnie zakładkę \"Wykonali zlecenie\"", btZapiszKopia, btZapiszKopia.Width, 0, 5000);
                }
                return;
            }

            // Without a client symbol, the client picker is opened and the save ends. The user
            // must press save again after choosing a client.
            if (lbSymbol.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz Klienta");
                btOdbiorca_Click(null, null);
                return;
            }
            // A status is required; an empty status ends the save with a message.
            if (cbStatus.Text == "")
            {
                MessageBox.Show("Wybierz status zlecenia");
                return;
            }

            //tworzę zapytanie aktualizacji pozycji
            zapytanie = "";
            // The batch opens with BEGIN TRANSACTION and BEGIN TRY. The matching END TRY, the
            // CATCH with ROLLBACK, and the COMMIT are appended after the task rows.
            zapytaniePozycje = "begin transaction begin try ";
            // The connection stays open through the batch, the count check, the header write and
            // the mileage update.
            connS = new SqlConnection(polacz);
            connS.Open();

            // From here on, any exception, including one from the header command, is shown by the
            // catch at the end, and the form stays open.
            try
            {
               
                //--------------------------------------------------
                //Aktualizacja-Dodanie pozycji dokumentu zlecenie

                zapytaniePozycje = zapytaniePozycje + " delete from [nex_wyp_SerZleceniaPozycje] where [zlp_zlid]=" + zl_id;
                // The order's existing goods and material lines are deleted and every grid line is
                // inserted again, so the grids define the complete new state. zl_id is inserted
                // into the text unchanged.
                zapytaniePozycje = zapytaniePozycje + " delete from [nex_wyp_SerZleceniaPozycjeMaterial] where [zlp_zlid]=" + zl_id;

                // Starts the log section for goods and services.
                szpiegLog += "Pozycje zlecenia Towary i usługi:\r\n";
                // Each goods line fills the rPozycjeDodaj template. Numeric cells have the comma
                // turned into a dot and character 160, the no-break space, removed, so 1 234,50
                // becomes 1234.50. Text cells are wrapped in quotes with each quote doubled. LP is
                // rewritten from the grid order, the table column is set to Towar, and Termin
                // loses its dashes.
                foreach (DataGridViewRow Row in dgvTowary.Rows)
                {
                    zapytaniePozycje = zapytaniePozycje + " " +
                    rPozycjeDodaj.Text.Replace("<zlp_lp>", (Row.Index + 1).ToString())
                                      .Replace("<zlp_id>", Row.Cells["id"].Value.ToString())
                                      .Replace("<zlp_zlid>", zl_id)
                                      .Replace("<zlp_twid>", Row.Cells["tw_id"].Value.ToString())
                                      .Replace("<zlp_rodzaj>", "'" + Row.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_ilosc>", Row.Cells["Ilość"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaNetto>", Row.Cells["Cena Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_vat>", Row.Cells["Vat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaBrutto>", Row.Cells["Cena Brutto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_rabat>", Row.Cells["Rabat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaNettoPo>", Row.Cells["Cena Netto Po"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaBruttoPo>", Row.Cells["Cena Brutto Po"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_mechanik>", "'" + Row.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_opisNasz>", "'" + Row.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_opisUkryty>", "'" + Row.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_wartoscNetto>", Row.Cells["Wartość Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_wartoscBrutto>", Row.Cells["Wartość Brutto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_kosztNetto>", Row.Cells["Koszt szt."].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_Nazwa>", "'" + Row.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_Opis>", "'" + Row.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_Symbol>", "'" + Row.Cells["Symbol"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_vatid>", "'" + Row.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_tabela>", "'Towar'")
                                      .Replace("<zlp_materialDlaZlpId>", Row.Cells["MaterialDlaZlpId"].Value.ToString().Replace("'", "''"))
                                      .Replace("<zlp_status>", "'" + Row.Cells["Status"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_termin>", "'" + Row.Cells["Termin"].Value.ToString().Replace("-", "") + "'")
                                      .Replace("<zlp_materialMag>", "'" + Row.Cells["zlp_materialMag"].Value.ToString().Replace("'", "''") + "'")
                    ;
                    // One log line per goods line: Lp | R | Symbol | Nazwa | quantity | net price
                    // | discount | worker, with numbers normalised as in the SQL.
                    szpiegLog += Row.Cells["Lp"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["R"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Symbol"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Nazwa"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Ilość"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Cena Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Rabat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "\r\n";
                }

                // Starts the log section for materials.
                szpiegLog += "\r\nPozycje zlecenia Materiały:\r\n";
                // Materials use the same template and value handling, with the table column set to
                // Materiał. The last Replace renames nex_wyp_SerZleceniaPozycje to
                // nex_wyp_SerZleceniaPozycjeMaterial throughout the finished text, so each row
                // goes to the materials table.
                foreach (DataGridViewRow Row in dgvMaterialy.Rows)
                {
                    zapytaniePozycje = zapytaniePozycje + " " +

                    rPozycjeDodaj.Text.Replace("<zlp_lp>", (Row.Index + 1).ToString())
                                      .Replace("<zlp_id>", Row.Cells["id"].Value.ToString())
                                      .Replace("<zlp_zlid>", zl_id)
                                      .Replace("<zlp_twid>", Row.Cells["tw_id"].Value.ToString())
                                      .Replace("<zlp_rodzaj>", "'" + Row.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_ilosc>", Row.Cells["Ilość"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaNetto>", Row.Cells["Cena Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_vat>", Row.Cells["Vat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaBrutto>", Row.Cells["Cena Brutto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_rabat>", Row.Cells["Rabat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaNettoPo>", Row.Cells["Cena Netto Po"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_cenaBruttoPo>", Row.Cells["Cena Brutto Po"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_mechanik>", "'" + Row.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_opisNasz>", "'" + Row.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_opisUkryty>", "'" + Row.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_wartoscNetto>", Row.Cells["Wartość Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_wartoscBrutto>", Row.Cells["Wartość Brutto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_kosztNetto>", Row.Cells["Koszt szt."].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                                      .Replace("<zlp_Nazwa>", "'" + Row.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_Opis>", "'" + Row.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_Symbol>", "'" + Row.Cells["Symbol"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_vatid>", "'" + Row.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_tabela>", "'Materiał'")
                                      .Replace("<zlp_materialDlaZlpId>", Row.Cells["MaterialDlaZlpId"].Value.ToString().Replace("'", "''"))
                                      .Replace("<zlp_status>", "'" + Row.Cells["Status"].Value.ToString().Replace("'", "''") + "'")
                                      .Replace("<zlp_termin>", "'" + Row.Cells["Termin"].Value.ToString().Replace("-", "") + "'")
                                      .Replace("<zlp_materialMag>", "'" + Row.Cells["zlp_materialMag"].Value.ToString().Replace("'", "''") + "'")


                                      .Replace("nex_wyp_SerZleceniaPozycje", "nex_wyp_SerZleceniaPozycjeMaterial")

                    ;
                    // Materials are logged in the same column layout as goods.
                    szpiegLog += Row.Cells["Lp"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["R"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Symbol"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Nazwa"].Value.ToString().Replace("'", "''") + " | " + Row.Cells["Ilość"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Cena Netto"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Rabat"].Value.ToString().Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + " | " + Row.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "\r\n";
                }


                //--------------------------------------------------
                //Aktualizacja-Dodanie pozycji dokumentu listy zadań
                zapytaniePozycje = zapytaniePozycje + " delete from [nex_wyp_SerZleceniaCzynnosci] where [zlczy_idZl]=" + zl_id;
                // Task-list rows: all rows for the order are deleted, then one INSERT is added per
                // grid row. zlczy_idCzysD is always null, czys_id is inserted unquoted, and the
                // four text columns are quoted with their quotes doubled.
                foreach (DataGridViewRow Row in dgvListaZadan.Rows)
                {
                    zapytaniePozycje = zapytaniePozycje + @" INSERT INTO [nex_wyp_SerZleceniaCzynnosci]
           ([zlczy_idZl]
           ,[zlczy_idCzys]
           ,[zlczy_idCzysD]
           ,[zlczy_opis]
           ,[zlczy_uwagi]
           ,[zlczy_wynik]
           ,[zlczy_data])
     VALUES
           (<zlczy_idZl>
           ,<zlczy_idCzys>
           ,<zlczy_idCzysD>
           ,'<zlczy_opis>'
           ,'<zlczy_uwagi>'
           ,'<zlczy_wynik>'
           ,'<zlczy_data>')"
                                      .Replace("<zlczy_idZl>", zl_id)
                                      .Replace("<zlczy_idCzys>", Row.Cells["czys_id"].Value.ToString())
                                      .Replace("<zlczy_idCzysD>", "null")
                                      .Replace("<zlczy_opis>", Row.Cells["opis"].Value.ToString().Replace("'", "''"))
                                      .Replace("<zlczy_uwagi>", Row.Cells["uwagi"].Value.ToString().Replace("'", "''"))
                                      .Replace("<zlczy_wynik>", Row.Cells["wynik"].Value.ToString().Replace("'", "''"))
                                      .Replace("<zlczy_data>", Row.Cells["data"].Value.ToString().Replace("'", "''"))


                    ;
                }
                //--------------------------------------------------            

                //Koniec transakcji
                zapytaniePozycje = zapytaniePozycje + " end try " +
                "    begin catch " +
                "    rollback transaction " +
                "   return " +
                "    end catch " +
                " commit transaction ";
                // The whole batch runs as a single command. An error inside it is caught by the
                // T-SQL CATCH, which rolls back and returns without raising, so ExecuteNonQuery
                // still returns normally. The row-count check below is what detects that case.
                SqlCommand comm = new SqlCommand(zapytaniePozycje, connS);
                comm.ExecuteNonQuery();
                //-----------------------------------------------
                //ostatnie logi
                szpieg = szpieg + DateTime.Now.ToString() + " / " + lbZlecNrPelny.Text.ToString() + ", zalogowany: " + Properties.Settings.Default.programUzytkownikNazwiskoImie + "\r\n\r\n";
                // szpieg is appended to and never reset here, so each save adds one block. The
                // block holds a header with the time, full number and logged-in user, then dates,
                // status, type, worker names, client, vehicle, the line log and totals.
                szpieg = szpieg + "Data otwarcia: " + dtZlecOtwarcie.Value.ToString("yyyy.MM.dd") + ", data zamknięcia: " + dtZlecZamkniecie.Value.ToString("yyyy.MM.dd") + ", status: " + cbStatus.Text.ToString() + ", typ: " + cbZlecRodzaj.Text.ToString() + ", podtyp: " + cbZlecPodTyp.Text.ToString() + ", wystawił: " + cbUzytkownik.Text.Replace("'", "''") + ", prowadzący: " + cbMechanik.Text.Replace("'", "''") + "\r\n";
                szpieg = szpieg + "Klient: " + lbSymbol.Text + " / " + lbNazwa.Text.Trim().Replace("'", "''") + ", telefon: " + textZlTelefon.Text + "\r\n";

                // The vehicle line is labelled with the programWybranyPrzeznaczenie setting.
                szpieg = szpieg + Properties.Settings.Default.programWybranyPrzeznaczenie + ": " + textPojNrRej.Text + " " + textPojMarka.Text + " " + textPojModel.Text + "\r\n";

                // Adds the per-line text collected while the batch was built.
                szpieg += szpiegLog;

                // Totals use the gross labels as displayed, and a separator line ends the block.
                szpieg = szpieg + "Podsumowanie towary i usługi: usługi: " + lUslugiBrutto.Text + ", towary: " + lTowaryBrutto.Text + ", razem: " + lRazemBrutto.Text + "\r\n";
                szpieg += "------------------------------------------------------------------";                
                //-----------------------------------------------


                string poj_id = "-1";
                // Without a vehicle id, the header gets -1.
                if (textPojID.Text != "")
                    poj_id = textPojID.Text;

                // A new order uses rNaglowekDodaj; an existing one (dodawanie false) uses
                // rNaglowekPopraw. Placeholders are then replaced one by one. The order number is
                // computed in SQL as the highest zl_nr for the same year, program and symbol, plus
                // one; for example, 41 becomes 42. The full number is that value as text followed
                // by @zl_nrpelnySufiks.
                zapytanie = rNaglowekDodaj.Text;
                // Most values are inlined as quoted literals with doubled quotes, or as normalised
                // numbers. Check boxes become 1/0 or the quoted text True/False, and dates are
                // written as yyyyMMdd. The lead worker text with two spaces between the dot groups
                // is reduced to one space. Number, month, year, client, vehicle and the forty
                // dop/dol/bop/bol fields go through parameters.
                if (dodawanie == false)
                    zapytanie = rNaglowekPopraw.Text;


                //Aktualizacja - aktualizacja dokumentu Zlecenie
                zapytanie = zapytanie.Replace("<zl_id>", zl_id)
                    
                    .Replace("<zl_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie + "'")
                    .Replace("<zl_status>", cbStatus.SelectedValue.ToString())
                    .Replace("<zl_rodzaj>", cbZlecRodzaj.SelectedValue.ToString())
                    .Replace("<zl_podtyp>", cbZlecPodTyp.SelectedValue.ToString())
                    .Replace("<zl_dataOtwarcia>", "'" + dtZlecOtwarcie.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_dataZamkniecia>", "'" + dtZlecZamkniecie.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_nr>", "(select ISNULL( MAX(zl_nr),0)+1 from [nex_wyp_SerZlecenia] where zl_rok=@zl_rok and zl_program='" + Properties.Settings.Default.programWybrany.Replace("'", "''") + "' and zl_nrroz=@zl_nrroz)")
                    .Replace("<zl_nrroz>", "@zl_nrroz")
                    .Replace("<zl_mc>", "@zl_mc")
                    .Replace("<zl_rok>", "@zl_rok")
                    .Replace("<zl_nrpelny>", "(select CONVERT(varchar(10), (select ISNULL( MAX(zl_nr),0)+1 from [nex_wyp_SerZlecenia] where zl_rok=@zl_rok and zl_program='" + Properties.Settings.Default.programWybrany.Replace("'", "''") + "'  and zl_nrroz=@zl_nrroz)) +@zl_nrpelnySufiks)")
                    .Replace("<zl_khid>", "@zl_khid")
                    .Replace("<zl_pojid>", "@zl_pojid")
                    .Replace("<zl_zgloszenieklienta>", "'" + rZgloszenieKlienta.Text.Replace("'", "''") + "'")
                    .Replace("<zl_opisserwisu>", "'" + rOpisSerwisu.Text.Replace("'", "''") + "'")
                    .Replace("<zl_uwagi>", "'" + textUwagi.Text.Replace("'", "''") + "'")
                    .Replace("<zl_uwagiukryte>", "'" + textUwagiUkryte.Text.Replace("'", "''") + "'")
                    .Replace("<zl_handlowiec>", "'" + cbUzytkownik.Text.Replace("'", "''") + "'")
                    .Replace("<zl_mechanik>", "'" + cbMechanik.Text.Replace("'", "''").Replace(" ..........  ..........", ".......... ..........") + "'")
                    .Replace("<zl_telefon>", "'" + textZlTelefon.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne1>", "'" + textZlPw1.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne2>", "'" + textZlPw2.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne3>", "'" + textZlPw3.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne4>", "'" + textZlPw4.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne5>", "'" + textZlPw5.Text.Replace("'", "''") + "'")
                    .Replace("<zl_wlasne6>", "'" + textZlPw6.Text.Replace("'", "''") + "'") 
                    .Replace("<zl_dokid>", "''")
                    .Replace("<zl_doknrpelny>", "''")

                    .Replace("<zl_wartoscUslugiN>", lUslugiNetto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscUslugiB>", lUslugiBrutto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscTowaryN>", lTowaryNetto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscTowaryB>", lTowaryBrutto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscKosztN>", lKosztNetto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscKosztNtowary>", lKosztNettoTowar.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscKosztNuslugi>", lKosztNettoUslugi.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_przebieg>", "'" + textPrzebieg.Text.Replace("'", "''") + "'")
                    .Replace("<zl_mech1>", "'" + cbmechanik1.Text.Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + "'")
                    .Replace("<zl_mech2>", "'" + cbmechanik2.Text.Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + "'")
                    .Replace("<zl_mech3>", "'" + cbmechanik3.Text.Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + "'")
                    .Replace("<zl_mech4>", "'" + cbmechanik4.Text.Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + "'")
                    .Replace("<zl_mech5>", "'" + cbmechanik5.Text.Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), "") + "'")
                    .Replace("<zl_mech1proc>", nrmech1.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2proc>", nrmech2.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3proc>", nrmech3.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4proc>", nrmech4.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5proc>", nrmech5.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_mech1GodzP>", nrMech1GP.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2GodzP>", nrMech2GP.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3GodzP>", nrMech3GP.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4GodzP>", nrMech4GP.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5GodzP>", nrMech5GP.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_mech1GodzB>", nrMech1GB.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2GodzB>", nrMech2GB.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3GodzB>", nrMech3GB.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4GodzB>", nrMech4GB.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5GodzB>", nrMech5GB.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_mech1Stawka>", nrMech1Stawka.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2Stawka>", nrMech2Stawka.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3Stawka>", nrMech3Stawka.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4Stawka>", nrMech4Stawka.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5Stawka>", nrMech5Stawka.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_kolejna1data>", "'" + kolejnaDt1.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_kolejna1tresc>", "'" + kolejnaText1.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_kolejna2data>", "'" + kolejnaDt2.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_kolejna2tresc>", "'" + kolejnaText2.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_katalog>", "'" + textKatalog.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_kontrahentNazwa>", "'" + lbNazwa.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_kontrahentSymbol>", "'" + lbSymbol.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_email>", "'" + textEmail.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<zl_stanowiskoid>", cbStanowiska.SelectedValue.ToString())
                    .Replace("<zl_dostZamowione>", "'" + chTwZamowiony.Checked.ToString() + "'")
                    .Replace("<zl_dostPrzyjete>", "'" + chTwPrzyjety.Checked.ToString() + "'")
                    .Replace("<zl_dostZamowioneDt>", "'" + dtZamowienia.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_dostPrzyjeteDt>", "'" + dtPrzyjeciaFZ.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_notatka>", "'" + textHistoriaZlecenia.Text.Replace("'", "''") + "'")
                    .Replace("<zl_szpieg>", "'" + szpieg.Replace("'", "''") + "'")
                    .Replace("<zl_zamowienieUwagi>", "'" + textZamowienieUwagi.Text.Replace("'", "''") + "'")
                    .Replace("<zl_program>", "'"+Properties.Settings.Default.programWybrany+"'")

                    .Replace("<zl_dop01>", "@zl_dop01")
                    .Replace("<zl_dop02>", "@zl_dop02")
                    .Replace("<zl_dop03>", "@zl_dop03")
                    .Replace("<zl_dop04>", "@zl_dop04")
                    .Replace("<zl_dop05>", "@zl_dop05")
                    .Replace("<zl_dop06>", "@zl_dop06")
                    .Replace("<zl_dop07>", "@zl_dop07")
                    .Replace("<zl_dop08>", "@zl_dop08")
                    .Replace("<zl_dop09>", "@zl_dop09")
                    .Replace("<zl_dop10>", "@zl_dop10")
                    .Replace("<zl_dol01>", "@zl_dol01")
                    .Replace("<zl_dol02>", "@zl_dol02")
                    .Replace("<zl_dol03>", "@zl_dol03")
                    .Replace("<zl_dol04>", "@zl_dol04")
                    .Replace("<zl_dol05>", "@zl_dol05")
                    .Replace("<zl_dol06>", "@zl_dol06")
                    .Replace("<zl_dol07>", "@zl_dol07")
                    .Replace("<zl_dol08>", "@zl_dol08")
                    .Replace("<zl_dol09>", "@zl_dol09")
                    .Replace("<zl_dol10>", "@zl_dol10")
                    .Replace("<zl_bop01>", "@zl_bop01")
                    .Replace("<zl_bop02>", "@zl_bop02")
                    .Replace("<zl_bop03>", "@zl_bop03")
                    .Replace("<zl_bop04>", "@zl_bop04")
                    .Replace("<zl_bop05>", "@zl_bop05")
                    .Replace("<zl_bop06>", "@zl_bop06")
                    .Replace("<zl_bop07>", "@zl_bop07")
                    .Replace("<zl_bop08>", "@zl_bop08")
                    .Replace("<zl_bop09>", "@zl_bop09")
                    .Replace("<zl_bop10>", "@zl_bop10")
                    .Replace("<zl_bol01>", "@zl_bol01")
                    .Replace("<zl_bol02>", "@zl_bol02")
                    .Replace("<zl_bol03>", "@zl_bol03")
                    .Replace("<zl_bol04>", "@zl_bol04")
                    .Replace("<zl_bol05>", "@zl_bol05")
                    .Replace("<zl_bol06>", "@zl_bol06")
                    .Replace("<zl_bol07>", "@zl_bol07")
                    .Replace("<zl_bol08>", "@zl_bol08")
                    .Replace("<zl_bol09>", "@zl_bol09")
                    .Replace("<zl_bol10>", "@zl_bol10")
                    .Replace("<zl_katid>", cbKategoria.SelectedValue.ToString())
                    .Replace("<zl_odNetto>", chLiczOdNetto.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                    .Replace("<zl_wartoscNetto>", lRazemNetto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_wartoscBrutto>", lRazemBrutto.Text.Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_odebral>", "'" + cbOdebral.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasa>", chTrasa.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                    .Replace("<zl_trasaData>", "'" + dtTrasa.Value.ToString("yyyyMMdd") + "'")
                    .Replace("<zl_trasaKolejnosc>", nrTrasa.Value.ToString("n0").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_trasaNazwa>", "'" + textTrasaKlient.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasaMiasto>", "'" + textTrasaMiasto.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasaUlica>", "'" + textTrasaUlica.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasaPracownik>", "'" + cbTrasaPracownik.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasaUwagi>", "'" + textTrasaUwagi.Text.Replace("'", "''") + "'")
                    .Replace("<zl_trasaWspolrzedne>", "'" + textTrasaWspolrzedne.Text.Replace("'", "''") + "'")
                    .Replace("<zl_onlineZlId>", "'" + zlecenieIdOnline.Replace("'", "''") + "'")
                    .Replace("<zl_dataRozpoczecia>", "'" + dtZlecPanelZlecen.Text.Replace("'", "''") + "'")
                
                    .Replace("<zl_mech1Kg>", nrMech1KG.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2Kg>", nrMech2KG.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3Kg>", nrMech3KG.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4Kg>", nrMech4KG.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5Kg>", nrMech5KG.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    .Replace("<zl_mech1Szt>", nrMech1Szt.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech2Szt>", nrMech2Szt.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech3Szt>", nrMech3Szt.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech4Szt>", nrMech4Szt.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))
                    .Replace("<zl_mech5Szt>", nrMech5Szt.Value.ToString().Replace("'", "''").Replace(",", ".").Replace(Convert.ToChar(160).ToString(), ""))

                    ;

                // Checks the batch: it counts the stored goods and material rows for zl_id, then
                // compares the first result row with dgvTowary and the second with dgvMaterialy.
                // It runs before the header is written, so a rolled-back batch stops the save with
                // the header untouched. If the count query itself fails, the empty catch skips the
                // check.
                try
                {
                    SqlDataAdapter sqlS = new SqlDataAdapter("select COUNT(zlp_id) ile from nex_wyp_SerZleceniaPozycje where zlp_zlid=" + zl_id + " union all select COUNT(zlp_id) ile from nex_wyp_SerZleceniaPozycjeMaterial where zlp_zlid=" + zl_id, connS); 
                    DataTable dtS = new DataTable();
                    sqlS.Fill(dtS);

                    if (Convert.ToInt64(dtS.Rows[0][0].ToString()) != dgvTowary.Rows.Count)                    
                    {
                        MessageBox.Show("Uwaga!!!\r\nPonów zapis dokumentu\r\n\r\nPoważny błąd zapisu pozycji zlecenia - Towary\r\nPozycje nie zostały zapisane!!!\r\nZgłoś sytuację serwisowi programu.", "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // On a mismatch, button8 is disabled and the title-bar control box is
                        // hidden. The window then cannot be closed from there, and the entered
                        // data stays on screen for another save attempt.
                        button8.Enabled = false;
                        this.ControlBox = false;
                        return;
                    }

                    // The same comparison for the materials grid.
                    if (Convert.ToInt64(dtS.Rows[1][0].ToString()) != dgvMaterialy.Rows.Count)
                    {
                        MessageBox.Show("Uwaga!!!\r\nPonów zapis dokumentu\r\n\r\nPoważny błąd zapisu pozycji zlecenia - Materiały\r\nPozycje nie zostały zapisane!!!\r\nZgłoś sytuację serwisowi programu.", "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        button8.Enabled = false;
                        this.ControlBox = false;
                        return;
                    }
                }
                catch
                {
                }

                // The parameters added next must cover every @ name placed into the template
                // above, or execution fails.
                SqlCommand command = new SqlCommand(zapytanie, connS);
                command.Parameters.AddWithValue("@zl_nrroz", textSymbolZlec.Text);
                command.Parameters.AddWithValue("@zl_mc", lbMc.Text);
                command.Parameters.AddWithValue("@zl_rok", lbRok.Text);
                // The suffix is the label text with the Zlecenie nr: (AUTO) prefix removed;
                // everything else in the label is kept.
                command.Parameters.AddWithValue("@zl_nrpelnySufiks", lbZlecNrPelny.Text.Replace("Zlecenie nr: (AUTO)", ""));
                command.Parameters.AddWithValue("@zl_khid", textKhId.Text);
                command.Parameters.AddWithValue("@zl_pojid", poj_id);
                // Forty text values, each passed as a string, one per @zl_dop, @zl_dol, @zl_bop
                // and @zl_bol placeholder.
                command.Parameters.AddWithValue("@zl_dop01", dopsfera.Text);
                command.Parameters.AddWithValue("@zl_dop02", dopcyl.Text);
                command.Parameters.AddWithValue("@zl_dop03", dopos.Text);
                command.Parameters.AddWithValue("@zl_dop04", dopadd.Text);
                command.Parameters.AddWithValue("@zl_dop05", doppd.Text);
                command.Parameters.AddWithValue("@zl_dop06", doppryzma.Text);
                command.Parameters.AddWithValue("@zl_dop07", dopbaza.Text);
                command.Parameters.AddWithValue("@zl_dop08", dopwm.Text);
                command.Parameters.AddWithValue("@zl_dop09", dopkrzyw.Text);
                command.Parameters.AddWithValue("@zl_dop10", dopsrednica.Text);
                command.Parameters.AddWithValue("@zl_dol01", dolsfera.Text);
                command.Parameters.AddWithValue("@zl_dol02", dolcyl.Text);
                command.Parameters.AddWithValue("@zl_dol03", dolos.Text);
                command.Parameters.AddWithValue("@zl_dol04", doladd.Text);
                command.Parameters.AddWithValue("@zl_dol05", dolpd.Text);
                command.Parameters.AddWithValue("@zl_dol06", dolpryzma.Text);
                command.Parameters.AddWithValue("@zl_dol07", dolbaza.Text);
                command.Parameters.AddWithValue("@zl_dol08", dolwm.Text);
                command.Parameters.AddWithValue("@zl_dol09", dolkrzyw.Text);
                command.Parameters.AddWithValue("@zl_dol10", dolsrednica.Text);
                command.Parameters.AddWithValue("@zl_bop01", bopsfera.Text);
                command.Parameters.AddWithValue("@zl_bop02", bopcyl.Text);
                command.Parameters.AddWithValue("@zl_bop03", bopos.Text);
                command.Parameters.AddWithValue("@zl_bop04", bopadd.Text);
                command.Parameters.AddWithValue("@zl_bop05", boppd.Text);
                command.Parameters.AddWithValue("@zl_bop06", boppryzma.Text);
                command.Parameters.AddWithValue("@zl_bop07", bopbaza.Text);
                command.Parameters.AddWithValue("@zl_bop08", bopwm.Text);
                command.Parameters.AddWithValue("@zl_bop09", bopkrzyw.Text);
                command.Parameters.AddWithValue("@zl_bop10", bopsrednica.Text);
                command.Parameters.AddWithValue("@zl_bol01", bolsfera.Text);
                command.Parameters.AddWithValue("@zl_bol02", bolcyl.Text);
                command.Parameters.AddWithValue("@zl_bol03", bolos.Text);
                command.Parameters.AddWithValue("@zl_bol04", boladd.Text);
                command.Parameters.AddWithValue("@zl_bol05", bolpd.Text);
                command.Parameters.AddWithValue("@zl_bol06", bolpryzma.Text);
                command.Parameters.AddWithValue("@zl_bol07", bolbaza.Text);
                command.Parameters.AddWithValue("@zl_bol08", bolwm.Text);
                command.Parameters.AddWithValue("@zl_bol09", bolkrzyw.Text);
                command.Parameters.AddWithValue("@zl_bol10", bolsrednica.Text);
                // Writes the header. The goods, materials and tasks were already committed, so if
                // this command fails, those lines stay saved while the header is not written, and
                // the outer catch reports the error.
                command.ExecuteNonQuery();

                try
                {
                    // Sets the vehicle's mileage to the largest of its orders' zl_przebieg
                    // (non-numeric values count as 0) and its reservations' start and stop
                    // readings, rounded to a whole number. For example, orders with 120000 and
                    // abc, plus a reservation with stop 121500 and start 121000, give 121500.
                    zapytanie = ("update nex_wyp_pojazdy set poj_przebieg=\r\n" +
                                "(\r\n" +
                                "select cast(round(max(przebieg),0 ) as numeric(36,0))   przebieg from \r\n" +
                                "(\r\n" +
                                "select max( case when ISNUMERIC( zl_przebieg)=0 then 0 else zl_przebieg end) przebieg  from nex_wyp_SerZlecenia where zl_pojid={poj_id}\r\n" +
                                "union all\r\n" +
                                "select max( rez_licznikStop) from nex_wyp__rezerwacje where rez_pojazd={poj_id}\r\n"+
                                "union all\r\n" +
                                "select max( rez_licznikStart) from nex_wyp__rezerwacje where rez_pojazd={poj_id}\r\n" +
                                ") as ppp  ) where poj_id={poj_id} ")
                    .Replace("{poj_id}", "@poj_id");
                    // The same command object is reused, so its header parameters stay attached.
                    // @poj_id is added, taken from textPojID rather than from poj_id.
                    command.CommandText = zapytanie;
                    command.Parameters.AddWithValue("@poj_id", textPojID.Text);
                    // Failures are ignored by the empty catch, so the save still completes.
                    command.ExecuteNonQuery();
                } catch
                {

                }
                // Closes the connection once all statements have run.
                connS.Close();

                // Set before publishing and closing, so the caller receives OK.
                DialogResult = DialogResult.OK;
                // Web publishing happens only after the database writes have finished.
                if (chZlecenieWwwPanel.Checked == true)
                {
                    publikujNaWwwPanelZlecen();
                }
                this.Close();
            }
            catch (Exception wyjatek)
            {
                // Shows the exception text; the form stays open so the user can try again.
                MessageBox.Show("Błąd: zlecenie zapisz: \r\n" + wyjatek.Message);
            }
        }
        #endregion        
    }
}
