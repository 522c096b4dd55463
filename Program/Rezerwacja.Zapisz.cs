/*
 * Saves a rental reservation from the form to SQL Server in one transaction. The save button
 * handler validates the form fields, dates, term availability and equipment rows, and returns
 * early on the first failure. It then fills the insert template in rGtInsert, or the update
 * template in rGtUpdate when editing, with escaped form values. It appends one child reservation
 * insert per equipment row, linked through rez_idOjca, deletes and re-inserts the goods positions,
 * and runs the whole script as one batch. A vehicle mileage refresh runs in the same transaction
 * before the commit, then an optional website synchronization follows and the form closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pechkin;
using System.Drawing.Printing;
using System.Net.Mail;
using MySql.Data.MySqlClient;

namespace Program
{
    public partial class Rezerwacja : Form
    {

        /// <summary>
        /// Validation runs in a fixed order. Every check that fails returns before the connection
        /// opens, so nothing is written until all of them pass. Once the connection is open, the
        /// term check and the equipment conflict check can still stop the save, and only then does
        /// the transactional write begin.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            // All three hour pickers must hold text. An empty string in any one of them stops the
            // save.
            if (dtKalOdG.Text == "" || dtKalDoG.Text == "" || dtKalDoGOdbior.Text == "")
            {
                MessageBox.Show("Wybierz godziny rezerwacji i odbioru.");
                return;
            }

            
            // sprawdzeniePrzegladów runs before the vehicle check below, so it is called even when
            // textPojID is empty or "-99". Its return value is not used here.
            sprawdzeniePrzegladów(textPojID.Text);

            // Trimmed empty text and the value "-99" are both treated as no vehicle chosen.
            if (textPojID.Text.Trim() == "" || textPojID.Text.Trim() == "-99")
            {
                MessageBox.Show("Wybierz pojazd");
                return; 
            }

            if (textKhId.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz kontrahenta");
                // After the message, the contractor button handler is invoked with a null sender
                // and null args, and the save still stops, so the user has to press save again.
                btOdbiorca_Click(null, null);
                return; 
            }

            

            // lbSymbol must also be non-blank, so a contractor without a symbol blocks the save
            // even when textKhId is filled.
            if (lbSymbol.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz Klienta z symbolem");
                return; 
            }

            // A vehicle id of "0" is accepted only when the equipment grid or the goods grid has
            // at least one row. With both grids empty there is nothing to store.
            if(textPojID.Text == "0" && dgvWyposazenie.Rows.Count ==0 && dgvTowary.Rows.Count== 0)
            {
                MessageBox.Show("Rezerwacja nie zawiera pozycji, nie można jej zapisać.");
                return;
            }

            //-------------------------------
            // Sprawdznenie dat

            if(dataStart >= dataStop)
            {
                // dataStart must be strictly before dataStop. Equal values are rejected as a
                // zero-length rental.
                MessageBox.Show("Zakres wynajmu musi być dodatni. Zła data zwrotu.");
                return; 
            }
            // The pickup moment dataOdbior is checked against the same start, independently of
            // dataStop.
            if (dataStart >= dataOdbior)
            {
                MessageBox.Show("Zakres wynajmu musi być dodatni. Zła inna data Odbioru.");
                return;
            }

            // Dashes are stripped from both date texts and the rest is compared as a 64-bit
            // integer. This orders correctly when the text is year, month, day with fixed widths.
            // When the unit is "doba" and the end date is not later than the start date, the
            // rental is shorter than one day and is rejected. Convert.ToInt64 throws if any other
            // non-digit character remains, and this line sits outside the try block.
            if(Convert.ToInt64( dtRezOd.Text.ToString().Replace("-","")) >= Convert.ToInt64(dtRezDo.Text.ToString().Replace("-","")) && cbGodziny.Text=="doba")
            {
                MessageBox.Show("Czas rezerwacji jest mniejszy niż doba, zmień rezerwację na godziny.");
                return;
            }



            // The phone becomes mandatory only when the oknoZlecenieTelefonWymuszaj setting is on
            // and programStandard is off. A phone made only of whitespace counts as empty.
            if (Properties.Settings.Default.oknoZlecenieTelefonWymuszaj == true && textTelefon.Text.Trim()=="" 
               && Properties.Settings.Default.programStandard == false)
            {
                toolTip1.ToolTipTitle = "Wypełnij pole telefon";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                // The tooltip appears at the right edge of the field for 5000 ms. The field text
                // is then selected and focused so the user can type straight away.
                toolTip1.Show("Pole wymagane.", textTelefon, textTelefon.Width, 0, 5000);
                textTelefon.SelectAll();
                textTelefon.Select();

                return; 
            }
            // Same rule as the phone check, driven by the oknoZlecenieEmailWymuszaj setting.
            if (Properties.Settings.Default.oknoZlecenieEmailWymuszaj == true && textEmail.Text.Trim() == ""
              && Properties.Settings.Default.programStandard == false)
            {
                toolTip1.ToolTipTitle = "Wypełnij pole e-mail";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Pole wymagane.", textEmail, textEmail.Width, 0, 5000);
                textEmail.SelectAll();
                textEmail.Select();
                return; 
            }



            // The connection opens before the term check. Every early return from here until the
            // try block closes it explicitly, because the finally block below only covers the
            // transactional part.
            SqlConnection cs = new SqlConnection(polacz);

            cs.Open();

            // sprawdzTermin receives the start, the pickup moment, the vehicle id and rez_nr. A
            // false result ends the save with nothing written.
            if (!sprawdzTermin(false, dataStart, dataOdbior, textPojID.Text, rez_nr, false,null))
            {
                cs.Close();
                return;
            }

            // An equipment row whose Lp cell text starts with "Błąd" marks a term conflict. Any
            // one such row blocks the save.
            foreach(DataGridViewRow row in dgvWyposazenie.Rows)
            {
                if (row.Cells["Lp"].Value.ToString().StartsWith("Błąd") == true)
                {
                    // The message is shown once, and the save stops at the first conflicting row.
                    MessageBox.Show("Zajęte teminy rezerwacji tabeli wyposażenie.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cs.Close();
                    return;
                }
            }


          


            // Everything from the id lookup to the mileage update shares this transaction, so a
            // failure at any step rolls back the header, the child rows and the positions
            // together.
            SqlTransaction tr = cs.BeginTransaction();

            try
            {


              
                // One command object bound to the connection and the transaction is reused for the
                // id lookup, the main batch and the mileage refresh.
                SqlCommand zapytanieSql = new SqlCommand("", cs, tr);
                // The next header id is the current maximum rez_id plus one. On an empty table
                // ISNULL turns the missing maximum into 0, giving 1. Example: a maximum of 41
                // gives 42.
                zapytanieSql.CommandText = "select ISNULL( MAX(rez_id),0)+1 from [nex_wyp__rezerwacje]";

                // maxIdRezerwacji is a form field, so the computed id stays available to the rest
                // of the form after this handler.
                maxIdRezerwacji = Convert.ToInt32(zapytanieSql.ExecuteScalar());
                // lsIDPrzeniesienie is the parent id written into the child equipment rows and the
                // goods positions. In edit mode it is replaced by the existing rez_id.
                string lsIDPrzeniesienie = maxIdRezerwacji.ToString();
                
                string nlstring;
                nlstring = "\r\n";

                // Each <rez_...> placeholder is replaced. Text is wrapped in single quotes with
                // embedded quotes doubled. Decimals are formatted n0, n1 or n2, commas become dots
                // and non-breaking spaces are dropped. With a non-breaking-space group separator
                // and a comma decimal, 1234.5 formatted n2 gives "1 234,50" and ends as 1234.50.
                // rez_nr reuses the new id, and rez_nrpelny is the id followed by the
                // lbZlecNrPelny text without its AUTO caption. The units map godz. to 1, doba to 0
                // and m-c to 2, and the @@##$$ marker is removed.
                string wyko =rGtInsert.Text.Replace("<rez_id>", maxIdRezerwacji.ToString()).Replace("<rez_przeznaczenie>", "'"+Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("'", "''")+"'")
                    .Replace("<rez_start>", dataStart.ToString()).Replace("<rez_stop>", dataStop.ToString())
                    .Replace("<rez_dni>", nrDni.Value.ToString("n0").Replace(",", ".").Replace("\u00A0",""))
                     .Replace("<rez_pojazd>", liczbaSql(textPojID.Text))
                    .Replace("<rez_status>", "'" + cbStatusRez.SelectedValue.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_rodzaj>", "'" + cbRodzajRez.SelectedValue.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_nr>", maxIdRezerwacji.ToString())
                    .Replace("<rez_nrroz>", "'" + textSymbolZlec.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_mc>", "'"+lbMc.Text.ToString().Replace("'", "''")+"'")
                    .Replace("<rez_rok>", "'" + lbRok.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_nrpelny>", "'" + (maxIdRezerwacji.ToString() + lbZlecNrPelny.Text.Replace("Rezerwacja nr: (AUTO)","")).Replace("'", "''") + "'")
                    .Replace("<rez_data_wpisu>", "'" + dtZgloszenia.Text.ToString().Replace("-", "").Replace("'", "''") + "'")
                    .Replace("<rez_platnikid>", liczbaSql(textKhId.Text))
                    .Replace("<rez_cenanetto>", nrCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "")).Replace("<rez_cenabrutto>", nrCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_rabat>", nrRabat.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).Replace("<rez_zadatek>", nrZadatek.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_kaucja>", nrKaucja.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limit>", nrLimitDzienny.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limitcenanetto>", nrLimitCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limitcenabrutto>", nrLimitCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_opis>", "'" + textUwagi.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_handlowiec>", "'" + cbHandlowiec.Text.Replace("'", "''") + "'")
                    .Replace("<rez_mWydania>", "'" + textMWydania.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_mOdbioru>", "'" + textMOdbioru.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_licznikStart>", nrPojPrzebiegStart.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_licznikStop>", nrPojPrzebiegStop.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_odebral>", "'" + textOdebral.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_tel>", "'" + textTelefon.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_email>", "'" + textEmail.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_sms>", "''")
                    .Replace("<rez_inne1>", "''")
                    .Replace("<rez_inne2>", "''")
                    .Replace("<rez_inne3>", "''")
                    .Replace("<rez_inne4>", "''")
                    .Replace("<rez_cenanettopo>", nrCenaNettoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenabruttopo>", nrCenaBruttoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscnettopo>", nrWartoscNettoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscbruttopo>", nrWartoscBruttoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_dozaplaty>", nrDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                     .Replace("<rez_pesel>", "'"+textPesel.Text.Trim().Replace("'", "''")+"'")
                    .Replace("<rez_prawojazdy>", "'" + textPrawojazdy.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_dowodosobisty>", "'" + textDowodOsobisty.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_del>", "0")
                    .Replace("<rez_idOjca>", "0")
                    .Replace("<rez_godziny>", liczbaSql(cbGodziny.Text.ToString().Replace("godz.","1").Replace("doba","0").Replace("m-c","2")))
                    .Replace("<rez_zlId>", rez_zlId)
                    .Replace("<rez_vat>", liczbaSql(cbVat2.Text.Replace(",", ".")))
                    .Replace("<rez_vatid>", liczbaSql(cbVat.SelectedValue.ToString()))
                    .Replace("<rez_stopOdbior>", dataOdbior.ToString())
                       .Replace("<rez_limitDoZaplaty>", nrLimitDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_zbiornikPrzed>", tpZbiornikPrzed.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_zbiornikPo>", tpZbiornikPo.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoCena>", nrPaliwoCena.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoZuzyte>", nrPaliwoZuzyte.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoDoZaplaty>", nrPaliwoDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoDzienNow>", nrCenaBruttoDoba.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoGodzinaNow>", nrCenaBruttoGodzina.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoMiesiacNow>", nrCenaBruttoMiesiac.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaKaucjaNow>", nrKaucjaDoba.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wyposazenieDolicz>", "'"+ wyposazenieDolicz.ToString().Replace("'", "''")+"'")
                    .Replace("<rez_wartoscNettoPoRazem>", nrWartoscNettoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscBruttoPoRazem>", nrWartoscBruttoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_adres>", "'" + textAdres.Text.ToString().Replace("'","''") + "'")
                      .Replace("<rez_wlasne1>", "'" + textZlPw1.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne2>", "'" + textZlPw2.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne3>", "'" + textZlPw3.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne4>", "'" + textZlPw4.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne5>", "'" + textZlPw5.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne6>", "'" + textZlPw6.Text.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_reprezentant>", "'" + textReprezentant.Text.ToString().Replace("'", "''") + "'")
                      .Replace("<rez_uwagiUkryte>", "'" + textUwagiUkryte.Text.ToString().Replace("'", "''") + "'")
                    .Replace("@@##$$", "");

                // The script starts with a line break followed by the header statement.
                string wykonywanie = nlstring;
                wykonywanie = wykonywanie + wyko;
                // Rows whose rez_idOjca equals the header id are removed after the header
                // statement and before the child inserts appended later. Old child rows of this
                // reservation go, and the new ones survive.
                wykonywanie=wykonywanie + "\r\n delete from nex_wyp__rezerwacje where rez_idOjca=" + lsIDPrzeniesienie;

                // When dodawanie is false an existing reservation is being edited, and the script
                // built above is replaced by an update.
                if (dodawanie == false)
                    {
                    string nlstring2;
                    nlstring2 = " \r\n";
                    // The update template from rGtUpdate is keyed by rez_id from the first row of
                    // dgvNaglowek and filled with the same value mapping as the insert.
                    // dgvNaglowek must have at least one row at this point.
                    string wyko2 = rGtUpdate.Text.Replace("<rez_id>", liczbaSql(dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString()))
                    .Replace("<rez_start>", dataStart.ToString()).Replace("<rez_stop>", dataStop.ToString())
                    .Replace("<rez_dni>", nrDni.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", ""))
                     .Replace("<rez_pojazd>", liczbaSql(textPojID.Text))
                    .Replace("<rez_status>", "'" + cbStatusRez.SelectedValue.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_rodzaj>", "'" + cbRodzajRez.SelectedValue.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_data_wpisu>", "'" + dtZgloszenia.Text.ToString().Replace("-", "").Replace("'", "''") + "'")
                    .Replace("<rez_platnikid>", liczbaSql(textKhId.Text))
                    .Replace("<rez_cenanetto>", nrCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", "")).Replace("<rez_cenabrutto>", nrCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_rabat>", nrRabat.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "")).Replace("<rez_zadatek>", nrZadatek.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_kaucja>", nrKaucja.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limit>", nrLimitDzienny.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limitcenanetto>", nrLimitCenaNetto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_limitcenabrutto>", nrLimitCenaBrutto.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_opis>", "'" + textUwagi.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_handlowiec>", "'" + cbHandlowiec.Text.Replace("'", "''") + "'")
                    .Replace("<rez_mWydania>", "'" + textMWydania.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_mOdbioru>", "'" + textMOdbioru.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_licznikStart>", nrPojPrzebiegStart.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_licznikStop>", nrPojPrzebiegStop.Value.ToString("n1").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_odebral>", "'" + textOdebral.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_tel>", "'" + textTelefon.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_email>", "'" + textEmail.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_sms>", "''")
                    .Replace("<rez_inne1>", "''")
                    .Replace("<rez_inne2>", "''")
                    .Replace("<rez_inne3>", "''")
                    .Replace("<rez_inne4>", "''")
                    .Replace("<rez_cenanettopo>", nrCenaNettoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenabruttopo>", nrCenaBruttoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscnettopo>", nrWartoscNettoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscbruttopo>", nrWartoscBruttoPo.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_dozaplaty>", nrDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                     .Replace("<rez_pesel>", "'" + textPesel.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_prawojazdy>", "'" + textPrawojazdy.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_dowodosobisty>", "'" + textDowodOsobisty.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_del>", "0")
                    .Replace("<rez_idOjca>", "0")
                    .Replace("<rez_godziny>", liczbaSql(cbGodziny.Text.ToString().Replace("godz.", "1").Replace("doba", "0").Replace("m-c", "2")))
                    .Replace("<rez_vat>", liczbaSql(cbVat2.Text.Replace(",", ".")))
                    .Replace("<rez_vatid>", liczbaSql(cbVat.SelectedValue.ToString()))
                    .Replace("<rez_stopOdbior>", dataOdbior.ToString())
                       .Replace("<rez_limitDoZaplaty>", nrLimitDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_zbiornikPrzed>", tpZbiornikPrzed.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_zbiornikPo>", tpZbiornikPo.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoCena>", nrPaliwoCena.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoZuzyte>", nrPaliwoZuzyte.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_paliwoDoZaplaty>", nrPaliwoDoZaplaty.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoDzienNow>", nrCenaBruttoDoba.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoGodzinaNow>", nrCenaBruttoGodzina.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaBruttoMiesiacNow>", nrCenaBruttoMiesiac.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_cenaKaucjaNow>", nrKaucjaDoba.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<rez_wyposazenieDolicz>", "'" + wyposazenieDolicz.ToString().Replace("'", "''") + "'")
                      .Replace("<rez_wartoscNettoPoRazem>", nrWartoscNettoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscBruttoPoRazem>", nrWartoscBruttoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                     .Replace("<rez_adres>", "'" + textAdres.Text.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_wlasne1>", "'" + textZlPw1.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne2>", "'" + textZlPw2.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne3>", "'" + textZlPw3.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne4>", "'" + textZlPw4.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne5>", "'" + textZlPw5.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne6>", "'" + textZlPw6.Text.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_reprezentant>", "'" + textReprezentant.Text.ToString().Replace("'", "''") + "'")
                      .Replace("<rez_uwagiUkryte>", "'" + textUwagiUkryte.Text.ToString().Replace("'", "''") + "'")
                     .Replace("@@##$$", "");

                    // This is an assignment, not a concatenation, so the header insert built
                    // earlier is dropped in edit mode.
                    wykonywanie = nlstring2 + wyko2;
                    // Child rows of the existing reservation are deleted by its rez_id, again
                    // ahead of the child inserts.
                    wykonywanie = wykonywanie + "\r\n delete from nex_wyp__rezerwacje where rez_idOjca=" + liczbaSql(dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString());
                    // From here on, children and goods positions link to the existing id rather
                    // than to the newly computed maximum.
                    lsIDPrzeniesienie = liczbaSql(dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString());
                }


                

                // Each equipment row becomes its own child reservation in the same table as the
                // header, linked back through rez_idOjca.
                foreach (DataGridViewRow dgr in dgvWyposazenie.Rows)
                {
                  
                    //sprawdzenie czy który jest rozliczany godzinowo. 
                    Decimal cenaJednostki = 0;
                    // The unit price column follows the billing unit. godz. reads Godz. Brutto,
                    // m-c reads Miesiąc Brutto, and any other unit, doba included, reads Doba
                    // Brutto.
                    if (cbGodziny.Text == "godz.")
                    {
                        // FormattedValue is parsed by Convert.ToDecimal under the current culture.
                        // A cell that cannot be parsed throws, and the catch below rolls back.
                        cenaJednostki = Convert.ToDecimal(dgr.Cells["Godz. Brutto"].FormattedValue.ToString());
                    }

                    else if (cbGodziny.Text == "m-c")
                    {
                        cenaJednostki = Convert.ToDecimal(dgr.Cells["Miesiąc Brutto"].FormattedValue.ToString());
                    }
                    else
                    {
                        cenaJednostki = Convert.ToDecimal(dgr.Cells["Doba Brutto"].FormattedValue.ToString());
                    }

                    // Suma is the gross row total used for the value columns.
                    Decimal suma = Convert.ToDecimal(dgr.Cells["Suma"].FormattedValue.ToString());

                    // Net figures are the gross figures divided by mnoznik, rounded to two places
                    // by formatting with n2 and parsing back. For example, with mnoznik 2 a unit
                    // price of 150 gives 75.00.
                    string cenaNetto = Convert.ToDecimal((cenaJednostki / mnoznik).ToString("n2")).ToString("n2");
                    // Gross unit price and gross total are only formatted to two decimals, without
                    // division.
                    string cenaBrutto = cenaJednostki.ToString("n2");
                    string wartoscNetto = Convert.ToDecimal((suma / mnoznik).ToString("n2")).ToString("n2");
                    string wartoscBrutto = suma.ToString("n2");

                    string wykonywanie2;
                    // wykonywanie2 snapshots the script so far, and the new insert is appended to
                    // it below, so the statements accumulate in row order.
                    wykonywanie2 = wykonywanie;
                    string nlstring2;
                    nlstring2 = "\r\n";
                    // Child rows take rez_id from a MAX+1 subquery evaluated when the statement
                    // runs, so each insert gets the next id after the header and the earlier
                    // children. Dates, days, vehicle, deposit and the day, hour and month prices
                    // come from the row's cells through liczbaSql. Numbering fields are null,
                    // while discount, limits, meters, fuel and rez_zlId are fixed at 0. rez_idOjca
                    // carries lsIDPrzeniesienie.
                    string wyko2 = rGtInsert.Text
                        .Replace("<rez_id>", "(select ISNULL( MAX(rez_id),0)+1 from [nex_wyp__rezerwacje])")
                        .Replace("<rez_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("'", "''") + "'")
                        .Replace("<rez_start>", liczbaSql(dgr.Cells["Od"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rez_stop>", liczbaSql(dgr.Cells["Do"].FormattedValue.ToString().Replace(",",".").Replace("\u00A0", "")))
                        .Replace("<rez_dni>", liczbaSql(dgr.Cells["Dni"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0","")))
                        .Replace("<rez_pojazd>", liczbaSql(dgr.Cells["pojId"].Value.ToString()))
                        .Replace("<rez_status>", "'" + cbStatusRez.SelectedValue.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_rodzaj>", "'" + cbRodzajRez.SelectedValue.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_nr>","null")
                        .Replace("<rez_nrroz>", "'" + textSymbolZlec.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_mc>", "null")
                        .Replace("<rez_rok>", "null")
                        .Replace("<rez_nrpelny>", "null")
                        .Replace("<rez_data_wpisu>", "'" + dtZgloszenia.Text.ToString().Replace("-", "").Replace("'", "''") + "'")
                        .Replace("<rez_platnikid>", liczbaSql(textKhId.Text))
                        .Replace("<rez_cenanetto>", cenaNetto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_cenabrutto>", cenaBrutto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_rabat>", "0")
                        .Replace("<rez_zadatek>", "0")
                        .Replace("<rez_kaucja>", liczbaSql(dgr.Cells["Kaucja"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0","")))
                        .Replace("<rez_limit>", "0")
                        .Replace("<rez_limitcenanetto>", "0")
                        .Replace("<rez_limitcenabrutto>", "0")
                        .Replace("<rez_opis>", "'" + textUwagi.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_handlowiec>", "'" + cbHandlowiec.Text.Replace("'", "''") + "'")
                        .Replace("<rez_mWydania>", "'" + textMWydania.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_mOdbioru>", "'" + textMOdbioru.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_licznikStart>", "0")
                        .Replace("<rez_licznikStop>", "0")
                        .Replace("<rez_odebral>", "'" + textOdebral.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_tel>", "'" + textTelefon.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_email>", "'" + textEmail.Text.ToString().Replace("'", "''") + "'")
                        .Replace("<rez_sms>", "''")
                        .Replace("<rez_inne1>", "''")
                        .Replace("<rez_inne2>", "''")
                        .Replace("<rez_inne3>", "''")
                        .Replace("<rez_inne4>", "''")
                        .Replace("<rez_cenanettopo>", cenaNetto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_cenabruttopo>", cenaBrutto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_wartoscnettopo>", wartoscNetto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_wartoscbruttopo>", wartoscBrutto.Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rez_dozaplaty>","0")
                      .Replace("<rez_pesel>", "'" + textPesel.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_prawojazdy>", "'" + textPrawojazdy.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_dowodosobisty>", "'" + textDowodOsobisty.Text.Trim().Replace("'", "''") + "'")
                    .Replace("<rez_del>", "0")
                    .Replace("<rez_idOjca>", lsIDPrzeniesienie)
                    .Replace("<rez_godziny>", liczbaSql(cbGodziny.Text.ToString().Replace("godz.", "1").Replace("doba", "0").Replace("m-c", "2")))
                    .Replace("<rez_zlId>", "0")
                    .Replace("<rez_vat>", liczbaSql(cbVat2.Text.Replace(",", ".")))
                    .Replace("<rez_vatid>", liczbaSql(cbVat.SelectedValue.ToString()))
                    .Replace("<rez_stopOdbior>", liczbaSql(dgr.Cells["Zwrot"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                    .Replace("<rez_limitDoZaplaty>", "0")
                    .Replace("<rez_zbiornikPrzed>", "0")
                    .Replace("<rez_zbiornikPo>", "0")
                    .Replace("<rez_paliwoCena>", "0")
                    .Replace("<rez_paliwoZuzyte>", "0")
                    .Replace("<rez_paliwoDoZaplaty>", "0")
                    .Replace("<rez_cenaBruttoDzienNow>", liczbaSql(dgr.Cells["Doba Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                    .Replace("<rez_cenaBruttoGodzinaNow>", liczbaSql(dgr.Cells["Godz. Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                    .Replace("<rez_cenaBruttoMiesiacNow>", liczbaSql(dgr.Cells["Miesiąc Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                    .Replace("<rez_cenaKaucjaNow>", liczbaSql(dgr.Cells["Kaucja"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                    .Replace("<rez_wyposazenieDolicz>", "'" + wyposazenieDolicz.ToString().Replace("'", "''") + "'")
                      .Replace("<rez_wartoscNettoPoRazem>", nrWartoscNettoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                    .Replace("<rez_wartoscBruttoPoRazem>", nrWartoscBruttoPoRazem.Value.ToString("n2").Replace(",", ".").Replace("\u00A0", ""))
                     .Replace("<rez_adres>", "'" + textAdres.Text.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_wlasne1>", "'" + textZlPw1.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne2>", "'" + textZlPw2.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne3>", "'" + textZlPw3.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne4>", "'" + textZlPw4.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne5>", "'" + textZlPw5.Text.ToString().Replace("'", "''") + "'")
                    .Replace("<rez_wlasne6>", "'" + textZlPw6.Text.ToString().Replace("'", "''") + "'")
                     .Replace("<rez_reprezentant>", "'" + textReprezentant.Text.ToString().Replace("'", "''") + "'")
                      .Replace("<rez_uwagiUkryte>", "'" + textUwagiUkryte.Text.ToString().Replace("'", "''") + "'")
                    .Replace("@@##$$", "");

                    // Appends this row's insert after a line break.
                    wykonywanie = wykonywanie2 + nlstring2 + wyko2;
                }

                // Existing goods positions are deleted by rez_nr before the new ones are inserted.
                // The statement begins with only a space, so it follows the previous statement on
                // the same line.
                wykonywanie = wykonywanie + " delete from [nex_wyp__rezerwacjePozycje] where [rezp_rezid]=" + rez_nr;

                foreach (DataGridViewRow dgv in dgvTowary.Rows)
                {
                    // rezp_lp is the grid index plus one, so the first row is 1, and rezp_rezid is
                    // lsIDPrzeniesienie. The Licz checkbox text True or False becomes 1 or 0. Net
                    // price, net price after discount and net value are written as 0, while the
                    // gross figures, the discount and the cost come from the row. Text cells are
                    // quoted with single quotes doubled.
                    string wyko2 = " \r\nINSERT INTO [nex_wyp__rezerwacjePozycje]\r\n           ([rezp_id]\r\n           ,[rezp_rezid]\r\n           ,[rezp_twid]\r\n           ,[rezp_rodzaj]\r\n           ,[rezp_licz]\r\n           ,[rezp_czas]\r\n           ,[rezp_ilosc]\r\n           ,[rezp_cenaNetto]\r\n           ,[rezp_vat]\r\n           ,[rezp_cenaBrutto]\r\n           ,[rezp_rabat]\r\n           ,[rezp_cenaNettoPo]\r\n           ,[rezp_cenaBruttoPo]\r\n           ,[rezp_mechanik]\r\n           ,[rezp_opisNasz]\r\n           ,[rezp_opisUkryty]\r\n           ,[rezp_wartoscNetto]\r\n           ,[rezp_wartoscBrutto]\r\n           ,[rezp_kosztNetto]\r\n           ,[rezp_Symbol]\r\n           ,[rezp_Nazwa]\r\n           ,[rezp_Opis]\r\n           ,[rezp_vatid]\r\n           ,[rezp_lp]\r\n           ,[rezp_Material]\r\n           ,[rezp_materialDlaZlpId])\r\n     VALUES\r\n           (<rezp_id>\r\n           ,<rezp_rezid>\r\n           ,<rezp_twid>\r\n           ,<rezp_rodzaj>\r\n           ,<rezp_licz>\r\n           ,<rezp_czas>\r\n           ,<rezp_ilosc>\r\n           ,<rezp_cenaNetto>\r\n           ,<rezp_vat>\r\n           ,<rezp_cenaBrutto>\r\n           ,<rezp_rabat>\r\n           ,<rezp_cenaNettoPo>\r\n           ,<rezp_cenaBruttoPo>\r\n           ,<rezp_mechanik>\r\n           ,<rezp_opisNasz>\r\n           ,<rezp_opisUkryty>\r\n           ,<rezp_wartoscNetto>\r\n           ,<rezp_wartoscBrutto>\r\n           ,<rezp_kosztNetto>\r\n           ,<rezp_Symbol>\r\n           ,<rezp_Nazwa>\r\n           ,<rezp_Opis>\r\n           ,<rezp_vatid>\r\n           ,<rezp_lp>\r\n           ,<rezp_Material>\r\n           ,<rezp_materialDlaZlpId>) ".Replace("<rezp_lp>",(dgv.Index+1).ToString())
                        .Replace("<rezp_id>",liczbaSql(dgv.Cells["id"].Value.ToString()))
                        .Replace("<rezp_rezid>", lsIDPrzeniesienie)
                        .Replace("<rezp_twid>", liczbaSql(dgv.Cells["tw_id"].Value.ToString()))
                        .Replace("<rezp_rodzaj>", "'" + dgv.Cells["R"].Value.ToString().Replace("'","''") + "'")
                        .Replace("<rezp_licz>", liczbaSql(dgv.Cells["Licz"].FormattedValue.ToString().Replace("True","1").Replace("False", "0")))
                        .Replace("<rezp_czas>", liczbaSql(dgv.Cells["Czas"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0","")))
                        .Replace("<rezp_ilosc>", liczbaSql(dgv.Cells["Ilość"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_cenaNetto>", "0".Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rezp_vat>", liczbaSql(dgv.Cells["Vat"].Value.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_cenaBrutto>", liczbaSql(dgv.Cells["Cena Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_rabat>", liczbaSql(dgv.Cells["Rabat"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_cenaNettoPo>", "0".Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rezp_cenaBruttoPo>", liczbaSql(dgv.Cells["Cena Brutto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_mechanik>", "'" + dgv.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_opisNasz>", "'" + dgv.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_opisUkryty>", "'" + dgv.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_wartoscNetto>", "0".Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<rezp_wartoscBrutto>", liczbaSql(dgv.Cells["Wartość Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_kosztNetto>", liczbaSql(dgv.Cells["Koszt szt."].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "")))
                        .Replace("<rezp_Symbol>", "'" + dgv.Cells["Symbol"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_Nazwa>", "'" + dgv.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_Opis>", "'" + dgv.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_vatid>", "'" + dgv.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<rezp_Material>","''")
                        .Replace("<rezp_materialDlaZlpId>","0");
                    // Each goods row appends one INSERT into nex_wyp__rezerwacjePozycje.
                    wykonywanie = wykonywanie + wyko2;
                }

                // The whole script runs as one batch in a single ExecuteNonQuery. Any SQL error
                // raises an exception, and the catch below rolls everything back.
                zapytanieSql.CommandText = wykonywanie;
                zapytanieSql.ExecuteNonQuery();


                //=========Uaktualnienie przebieg pojazdu
                try
                {
                    // The vehicle mileage becomes the largest of three maxima, rounded to one
                    // decimal. The first is the service-order readings for the vehicle, with
                    // commas turned into dots and non-numeric text counted as 0. The other two are
                    // the highest end and start meter readings from its reservations. This runs
                    // after the main batch in the same transaction, so it sees the values just
                    // written.
                    string wyko2 = "update nex_wyp_pojazdy set poj_przebieg=\r\n(\r\nselect cast(round(max(przebieg),1 ) as numeric(36,1))   przebieg from \r\n(\r\nselect max( case when ISNUMERIC( replace(zl_przebieg,',','.' ))=0 then 0 else CAST(replace(zl_przebieg,',','.' ) AS money)  end) przebieg  from nex_wyp_SerZlecenia where zl_pojid={poj_id}\r\nunion all\r\nselect max( rez_licznikStop) from nex_wyp__rezerwacje where rez_pojazd={poj_id}\r\nunion all\r\nselect max( rez_licznikStart) from nex_wyp__rezerwacje where rez_pojazd={poj_id}\r\n) as ppp  ) where poj_id={poj_id} ".Replace("{poj_id}", liczbaSql(textPojID.Text));
                    zapytanieSql.CommandText = wyko2;
                    // Any error from this refresh is swallowed, so the save still proceeds to the
                    // commit.
                    zapytanieSql.ExecuteNonQuery();
                }
                catch
                {

                }


                // The commit happens before the website synchronization, so a synchronization
                // failure leaves the saved reservation in place.
                tr.Commit();

                try
                {
                    // The synchronization object is created on every save, but rezerwacje(true) is
                    // called only when the wypozyczalniaSynchronizacjaAutomat setting is on.
                    ustawieniaWwwSynchronizacja o = new ustawieniaWwwSynchronizacja();
                    if (Properties.Settings.Default.wypozyczalniaSynchronizacjaAutomat == true)
                    {
                        o.rezerwacje(true);

                        // A fresh ToolTip instance is used here instead of toolTip1.
                        ToolTip toolTip12 = new ToolTip();
                        toolTip12.ToolTipTitle = "Info";
                        toolTip12.ToolTipIcon = ToolTipIcon.Info;
                        // The tooltip shows o.wykonano as the count of updated or added records,
                        // next to the save button for 5000 ms.
                        toolTip12.Show("Zaktualizowano lub dodano: " + o.wykonano.ToString() + " rekordów", this.btZapisz, btZapisz.Width, 0, 5000);
                    }


                }
                catch (Exception ee)
                {
                    // Synchronization errors are only shown. The form still closes with OK.
                    MessageBox.Show("Synchronizacja rezerwacji automat:" + ee.Message); 
                }
                // OK tells the caller the reservation was saved, and Close follows immediately.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ee)
            {
                // Rollback undoes every statement of the batch and the mileage update. The message
                // shows the exception text, and the form stays open.
                tr.Rollback();
                MessageBox.Show(ee.Message);
                return;
            }


            finally
            {
                // Runs on both the success path and the rollback path, so the connection is closed
                // once the transactional part ends either way.
                cs.Close();
            }
        }

        /// <summary>
        /// Checks that the text is a plain invariant-culture decimal before it is spliced into SQL.
        /// Leading and trailing whitespace, a leading sign and a dot decimal point are accepted.
        /// Thousands separators, exponents, commas and empty text fail. Example: "-12.5" passes
        /// through as is, while "1,5" or "" throws.
        /// </summary>
        private static string liczbaSql(string wartosc)
        {
            decimal liczba;
            if (!decimal.TryParse(wartosc, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out liczba))
            {
                // The FormatException goes to the caller. Inside the save transaction it lands in
                // the catch that rolls back and shows this message.
                throw new FormatException("Nieprawidłowa wartość liczbowa: " + wartosc);
            }
            // Returns the input text rather than the parsed decimal, so the SQL receives exactly
            // what the caller passed, surrounding whitespace included.
            return wartosc;
        }

    }
}
