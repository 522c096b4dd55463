/*
 * Lets a reservation form swap its main vehicle or device, and loads the form's lookup lists: VAT
 * rates, pick-up and return places, and staff. btPojazd_Click opens the vehicle list, limited to
 * units with no clash in the reservation window. It then copies the chosen row's details and
 * prices into the form, asks whether to take over its price and deposit, and calls sprawdzTermin
 * again. filtry reads VAT rates from a table that depends on the configured cooperation mode, then
 * fills both place combos through wczytajMiejsca. Each loader opens its own connection from the
 * connectString setting and closes it before it returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program {
    public partial class Rezerwacja : Form {

        #region Zepnij - Rozepnij Pojazd / Mod Odbioru / Mod Wydania
        /// <summary>
        /// Opens the vehicle picker and, only when it closes with OK, replaces the reservation's
        /// main unit with the chosen grid row.
        /// </summary>
        private void btPojazd_Click(object sender, EventArgs e) {
            var pojazdy = new Program.pojazdy();
            pojazdy.Size = Properties.Settings.Default.OknoPojazdy;
            pojazdy.chTylkoDostepne.Visible = true;
            // The list is seeded with "0" so that every later ID, starting with the current main
            // unit, can simply be appended with a leading ", ".
            pojazdy.wybraneDoRezerwacji = "0";
            pojazdy.wybraneDoRezerwacji = pojazdy.wybraneDoRezerwacji + ", " + textPojID.Text;
            // Also adds the pojId of each row already in dgvWyposazenie, so the picker receives
            // the main unit plus every equipment unit in this reservation.
            foreach (DataGridViewRow dRow in dgvWyposazenie.Rows) {
                pojazdy.wybraneDoRezerwacji = pojazdy.wybraneDoRezerwacji + ", " + dRow.Cells["pojId"].Value.ToString();
            }
            // Leaves out units booked by any other reservation (rez_id<>rez_nr) whose start falls
            // in [dataStart, dataOdbior-1] or whose end falls in [dataStart+1, dataOdbior]. The
            // shifted bounds let a booking that ends exactly at dataStart, or starts exactly at
            // dataOdbior, count as no clash.
            pojazdy.tylkoDostepne = " and poj_id not in (  select rez_pojazd from nex_wyp__rezerwacje where (rez_start between '" + dataStart + "' and '" + (dataOdbior - 1) + "'  or rez_stopOdbior between '" + (dataStart + 1) + "' and '" + dataOdbior + "') and rez_id<>" + rez_nr + ")";
            // Also leaves out units whose booking encloses the window, checked through its inner
            // points dataStart+1 and dataOdbior-1. With start 100 and return 105, a booking from
            // 95 to 100 passes both filters: 100 is outside 101..105, 95 is outside 100..104, and
            // neither 101 nor 104 lies within 95..100.
            pojazdy.tylkoDostepne = pojazdy.tylkoDostepne + " and poj_id not in (   select rez_pojazd from nex_wyp__rezerwacje where ('" + (dataStart + 1) + "' between rez_start and rez_stopOdbior or  '" + (dataOdbior - 1) + "' between rez_start and rez_stopOdbior ) and rez_id<>" + rez_nr + ") ";
            pojazdy.ShowDialog();
            if (pojazdy.DialogResult == DialogResult.OK) {
                ZmianyDokonane = true;
                // The dialog is not disposed after ShowDialog, so its grid's CurrentRow can still
                // be read here. Its values become the form's new main unit.
                textPojID.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
                textPojSymbol.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["symbol"].Value.ToString();
                textPojRodzaj.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["rodzaj"].Value.ToString();
                textPojNrRej.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["Nr rej."].Value.ToString();
                textPojNadwozie.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["Nadwozie"].Value.ToString();
                textPojMarka.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["marka"].Value.ToString();
                textPojModel.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["model"].Value.ToString();
                textPojPojemnosc.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["pojemność"].Value.ToString();
                textPojRokprod.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["dt. prod."].Value.ToString();
                textPojPaliwo.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["paliwo"].Value.ToString();
                textPojOsob.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["osób"].Value.ToString();
                textPojOpis.Text = pojazdy.dgvPojazdy.CurrentRow.Cells["opis"].Value.ToString();

                // Must run after the text boxes above are filled, because the caption it builds
                // reads the new registration, make and model.
                gbCeny.Text = zmianaPojazdu();
                nrCenaNettoDoba.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Netto doba"].FormattedValue.ToString());
                nrCenaBruttoDoba.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto doba"].FormattedValue.ToString());
                nrCenaNettoGodzina.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Netto godz."].FormattedValue.ToString());
                nrCenaBruttoGodzina.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto godz."].FormattedValue.ToString());
                nrCenaNettoMiesiac.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Netto m-c"].FormattedValue.ToString());
                nrCenaBruttoMiesiac.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto m-c"].FormattedValue.ToString());
                nrKaucjaDoba.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Kaucja"].FormattedValue.ToString());

                // A failed conversion of poj_zbiornik, for example an empty cell, gives a tank
                // size of 0, which disables the fuel section below.
                try {
                    zbiornikPaliwa = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["poj_zbiornik"].FormattedValue.ToString());
                }
                catch {
                    zbiornikPaliwa = 0;
                }
                if (zbiornikPaliwa > 0) {
                    gbPaliwo.Enabled = true;
                    // With a 60-litre tank, the caption ends in "zbiornik: 60L". The n0 format
                    // drops any fraction.
                    gbPaliwo.Text = "Stan paliwa przed i po - zbiornik: " + zbiornikPaliwa.ToString("n0") + "L";
                }
                else {
                    gbPaliwo.Enabled = false;
                    gbPaliwo.Text = "Stan paliwa przed i po";
                }


                // Only one of this block and the next can run, since the setting cannot equal both
                // strings. In each, the prompt is shown only for the matching setting, and prices
                // change only when the user answers Yes.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && MessageBox.Show("Zmieniono urządzenie czy zaktualicować cenę i kaucję?", "Zmiana urządzenia", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // The unit in cbGodziny picks the price column: "godz." takes the hourly gross
                    // price, "m-c" the monthly one, and any other text the daily one.
                    if (cbGodziny.Text == "godz.") {
                        nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto godz."].FormattedValue.ToString());
                    }
                    else {
                        if (cbGodziny.Text == "m-c") {
                            nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto m-c"].FormattedValue.ToString());
                        }
                        else {
                            nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto doba"].FormattedValue.ToString());
                        }
                    }
                    nrKaucja.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Kaucja"].FormattedValue.ToString());
                }

                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody" && MessageBox.Show("Zmieniono pojazd czy zaktualicować cenę i kaucję?", "Zmiana pojazu", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    if (cbGodziny.Text == "godz.") {
                        nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto godz."].FormattedValue.ToString());
                    }
                    else {
                        if (cbGodziny.Text == "m-c") {
                            nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto m-c"].FormattedValue.ToString());
                        }
                        else {
                            nrCenaBrutto.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Brutto doba"].FormattedValue.ToString());
                        }

                    }
                    nrKaucja.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Kaucja"].FormattedValue.ToString());
                    nrKaucja.Value = Convert.ToDecimal(pojazdy.dgvPojazdy.CurrentRow.Cells["Kaucja"].FormattedValue.ToString());
                }
                // Calls sprawdzTermin with the newly chosen unit ID, the same dates and this
                // reservation's number.
                sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr, false, null);
            }
        }


        #endregion

        /// <summary>
        /// Fills the six labels from settings, then loads VAT rates into both VAT combos and places
        /// into both place combos.
        /// </summary>
        private void filtry() {
            laZlPW1.Text = Properties.Settings.Default.oknoZleceniePw1;
            laZlPW2.Text = Properties.Settings.Default.oknoZleceniePw2;
            laZlPW3.Text = Properties.Settings.Default.oknoZleceniePw3;
            laZlPW4.Text = Properties.Settings.Default.oknoZleceniePw4;
            laZlPW5.Text = Properties.Settings.Default.oknoZleceniePw5;
            laZlPW6.Text = Properties.Settings.Default.oknoZleceniePw6;

            SqlConnection c = new SqlConnection(Properties.Settings.Default.connectString);c.Open();

            // The VAT source table depends on programWspolpraca. If the value matches none of the
            // three known strings, both VAT combos are disabled and keep no data source.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") {
                // The stawka column turns the rate into a gross multiplier with a comma as decimal
                // separator. For a rate column holding 23.00, (100+23)/100 gives 1.23, shown as
                // "1,23".
                SqlDataAdapter da1 = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from nex_wyp__sl_vat where vat_CzyWidoczna=1 order by vat_PozDomyslna", c);
                DataSet dts1 = new DataSet();
                da1.Fill(dts1);
                // Both combos are bound to the same DataTable in one form, so they share a single
                // binding position. Picking a symbol in cbVat moves cbVat2 to the matching
                // multiplier.
                cbVat.DataSource = dts1.Tables[0];
                cbVat2.DataSource = dts1.Tables[0];
                cbVat.DisplayMember = dts1.Tables[0].Columns["vat_Symbol"].ToString();
                cbVat.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = dts1.Tables[0].Columns["stawka"].ToString();
                cbVat2.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();

            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT") {
                SqlDataAdapter da1 = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from sl_StawkaVAT where vat_CzyWidoczna=1 order by vat_PozDomyslna", c);
                DataSet dts1 = new DataSet();
                da1.Fill(dts1);
                cbVat.DataSource = dts1.Tables[0];
                cbVat2.DataSource = dts1.Tables[0];
                cbVat.DisplayMember = dts1.Tables[0].Columns["vat_Symbol"].ToString();
                cbVat.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = dts1.Tables[0].Columns["stawka"].ToString();
                cbVat2.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();

            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO") {
                // Here the rate is stored as a fraction, so 0.23 becomes (100*0.23+100)/100 =
                // 1.23. left(…,4) cuts the text to "1,23". The Id column is converted to int
                // through varbinary so it can serve as vat_id like in the other branches.
                SqlDataAdapter da1 = new SqlDataAdapter("SELECT Convert(int, Convert(varbinary(36), [Id])) vat_id,[Symbol] vat_Symbol,left( REPLACE( convert (varchar(30),(((100*[Stawka])+100))/100,1),'.',','),4)  stawka  FROM [ModelDanychContainer].[StawkiVat] order by [NumerPorzadkowy] ", c);
                DataSet dts1 = new DataSet();
                da1.Fill(dts1);
                cbVat.DataSource = dts1.Tables[0];
                cbVat2.DataSource = dts1.Tables[0];
                cbVat.DisplayMember = dts1.Tables[0].Columns["vat_Symbol"].ToString();
                cbVat.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = dts1.Tables[0].Columns["stawka"].ToString();
                cbVat2.ValueMember = dts1.Tables[0].Columns["vat_id"].ToString();

            }
            else {
                cbVat.Enabled = false;
                cbVat2.Enabled = false;
            }


            c.Close();
            wczytajMiejsca(cbModbioru);
            wczytajMiejsca(cbMwydania);
        }
        /// <summary>
        /// Adds a placeholder row with id -1 and kolejnosc -100 ahead of the real places, so it
        /// sorts first and marks "nothing chosen". Only places whose przeznaczenie and program
        /// match the current settings are listed.
        /// </summary>
        private void wczytajMiejsca(ComboBox cb) {
            SqlConnection c = new SqlConnection(Properties.Settings.Default.connectString);c.Open();
            SqlDataAdapter da1 = new SqlDataAdapter(@"select -1 id, ' Wybierz' nazwa,-100 kolejnosc
union all 
SELECT [wypm_id] id ,[wypm_nazwa] nazwa,wypm_kolejnosc
  FROM [nex_wyp__sl_wypozyczalniaMiejsce] 
where wypm_przeznaczenie=@przeznaczenie and wypm_program=@program  order by kolejnosc, nazwa", c);
            // A null setting is passed as DBNull, because AddWithValue with a null value does not
            // send the parameter at all.
            da1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Properties.Settings.Default.programWybranyPrzeznaczenie ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@program", (object)Properties.Settings.Default.programWybrany ?? DBNull.Value);
            DataTable dts1 = new DataTable();
            da1.Fill(dts1);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right columns from the start.
            cb.DisplayMember = "nazwa";
            cb.ValueMember = "id";
            cb.DataSource = dts1;
            c.Close();
        }
        /// <summary>
        /// Loads staff for the contractor ID in textKhId through classZlecenieEdytuj. If any step
        /// throws, the combo is left empty instead of showing an error.
        /// </summary>
        private void wczytajPracownikow(ComboBox cb) {
            try {
                classZlecenieEdytuj zlecenie = new classZlecenieEdytuj();
                zlecenie.wczytajPracownicyTabela(textKhId.Text, true);
                cb.DisplayMember = "nazwa";
                cb.ValueMember = "id";
                cb.DataSource = zlecenie.pracownicyTabela;

            }
            catch {
                cb.DataSource = null;
            }
        }
        /// <summary>
        /// Builds the price group caption from the main unit's registration, make and model, plus
        /// the price unit chosen in cbGodziny. With registration AB1, make M, model N and unit
        /// "m-c", it returns "Rez. główna: AB1, M N - Ceny za miesiąc".
        /// </summary>
        private string zmianaPojazdu() {
            string strGodzina = "";
            if (cbGodziny.Text == "godz.") {
                strGodzina = "Ceny za godzinę";
            }
            else {
                if (cbGodziny.Text == "m-c") {
                    strGodzina = "Ceny za miesiąc";
                }
                else {
                    // Any text other than "godz." or "m-c" counts as daily, which matches the
                    // price choice in btPojazd_Click.
                    strGodzina = "Ceny za dobę";
                }
            }
            return "Rez. główna: " + textPojNrRej.Text + ", " + textPojMarka.Text + " " + textPojModel.Text + " - " + strGodzina;
        }
    }
}
