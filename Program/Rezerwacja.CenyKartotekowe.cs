/*
 * Handles part of a reservation form. It works out the expected rental price, separate equipment
 * value and deposit from list prices and the equipment grid, and colours the fields to show
 * whether they match. It also keeps gross and net prices in step and computes the mileage and fuel
 * surcharges that feed the total labels. It adds goods lines through picker dialogs, fills in a
 * contractor employee's details, and saves grid and window layout on close. Most value-change
 * handlers end by calling wczytajCenyKartotekowe(false) to refresh the colouring. The shared
 * odczyt flag stops paired gross/net handlers from writing back into each other.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace Program
{
    public partial class Rezerwacja : Form
    {

        /// <summary>
        /// Works out the expected price (cenaBruttoWyp), separate equipment value (wartoscBruttoPo)
        /// and deposit (kaucjaBrutto). It branches on wyposazenieDolicz and the billing unit in
        /// cbGodziny. When aktualizacja is true, the same values are also written into
        /// nrCenaBrutto, nrWartoscBruttoPoWyposazenie and nrKaucja, so the comparison at the end
        /// finds them equal. Example: mode "dolicz", unit "doba", day price 100, two equipment rows
        /// with Doba Brutto 20 and 30: the expected price is 150.
        /// </summary>
        private void wczytajCenyKartotekowe(bool aktualizacja)
        {            
            // The accumulators start at zero, so modes that never touch one of them expect the
            // matching control to hold 0. If wyposazenieDolicz matches none of the three strings,
            // all three stay 0 and the comparison still runs.
            decimal cenaBruttoWyp = 0;
            decimal wartoscBruttoPo = 0;
            decimal kaucjaBrutto = 0;
            // "dolicz" adds each equipment row's price for the chosen unit directly onto the
            // rental price.
            if (wyposazenieDolicz == "dolicz")
            {
                //jesli godzina to ...

                if (cbGodziny.Text == "godz.")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        // The control is reset to the base list price before the loop, so the loop
                        // adds onto the base and not onto a previously loaded total.
                        nrCenaBrutto.Value = nrCenaBruttoGodzina.Value;
                    }
                    cenaBruttoWyp = nrCenaBruttoGodzina.Value;
                    // Each cell's formatted text is parsed with the current culture. An empty or
                    // non-numeric cell makes Convert.ToDecimal throw FormatException, which this
                    // method does not catch.
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrCenaBrutto.Value = nrCenaBrutto.Value + Convert.ToDecimal(wyp.Cells["Godz. Brutto"].FormattedValue.ToString());
                        }
                        cenaBruttoWyp = cenaBruttoWyp + Convert.ToDecimal(wyp.Cells["Godz. Brutto"].FormattedValue.ToString());
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoMiesiac.Value;
                    }
                    cenaBruttoWyp = nrCenaBruttoMiesiac.Value;
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrCenaBrutto.Value = nrCenaBrutto.Value + Convert.ToDecimal(wyp.Cells["Miesiąc Brutto"].FormattedValue.ToString());
                        }
                        cenaBruttoWyp = cenaBruttoWyp + Convert.ToDecimal(wyp.Cells["Miesiąc Brutto"].FormattedValue.ToString());
                    }
                }
                else
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoDoba.Value;
                    }
                    cenaBruttoWyp = nrCenaBruttoDoba.Value;
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrCenaBrutto.Value = nrCenaBrutto.Value + Convert.ToDecimal(wyp.Cells["Doba Brutto"].FormattedValue.ToString());
                        }
                        cenaBruttoWyp = cenaBruttoWyp + Convert.ToDecimal(wyp.Cells["Doba Brutto"].FormattedValue.ToString());
                    }
                }
                //kaucja
                if (aktualizacja)
                {
                    // The deposit is computed the same way in every mode: the base daily deposit
                    // plus each row's Kaucja. Example: base 500 with rows 100 and 200 gives 800.
                    nrKaucja.Value = nrKaucjaDoba.Value;
                }
                kaucjaBrutto = nrKaucjaDoba.Value;
                foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                {
                    //docelowa kaucja + wyposazenie
                    if (aktualizacja)
                    {
                        nrKaucja.Value = nrKaucja.Value + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                    }
                    kaucjaBrutto = kaucjaBrutto + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                }
            }
            else if (wyposazenieDolicz == "osobno")
            {
                //jesli godzina to ...
                if (cbGodziny.Text == "godz.")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoGodzina.Value;
                        // Reset to zero before summing so that repeated loads do not keep adding
                        // onto an earlier total.
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoGodzina.Value;
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrWartoscBruttoPoWyposazenie.Value = nrWartoscBruttoPoWyposazenie.Value + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                        }
                        wartoscBruttoPo = wartoscBruttoPo + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoMiesiac.Value;
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoMiesiac.Value;
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrWartoscBruttoPoWyposazenie.Value = nrWartoscBruttoPoWyposazenie.Value + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                        }
                        wartoscBruttoPo = wartoscBruttoPo + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                    }
                }
                else
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoDoba.Value;
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoDoba.Value;
                    foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                    {
                        //docelowa cena + wyposazenie
                        if (aktualizacja)
                        {
                            nrWartoscBruttoPoWyposazenie.Value = nrWartoscBruttoPoWyposazenie.Value + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                        }
                        wartoscBruttoPo = wartoscBruttoPo + Convert.ToDecimal(wyp.Cells["suma"].FormattedValue.ToString());
                    }
                }
                //kaucja
                if (aktualizacja)
                {
                    nrKaucja.Value = nrKaucjaDoba.Value;
                }
                kaucjaBrutto = nrKaucjaDoba.Value;
                foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                {
                    //docelowa kaucja + wyposazenie
                    if (aktualizacja)
                    {
                        nrKaucja.Value = nrKaucja.Value + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                    }
                    kaucjaBrutto = kaucjaBrutto + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                }
            }
            else if (wyposazenieDolicz == "gratis")
            {
                //jesli godzina to ...
                if (cbGodziny.Text == "godz.")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        // There is no equipment loop here, so the loaded price is the bare list
                        // price for the unit.
                        nrCenaBrutto.Value = nrCenaBruttoGodzina.Value; //początkowa ręczna cena
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoGodzina.Value;
                }
                else if (cbGodziny.Text == "m-c")
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoMiesiac.Value; //początkowa ręczna cena
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoMiesiac.Value;
                }
                else
                {
                    //cena kartotekowa
                    if (aktualizacja)
                    {
                        nrCenaBrutto.Value = nrCenaBruttoDoba.Value; //początkowa ręczna cena
                        nrWartoscBruttoPoWyposazenie.Value = 0;
                    }
                    cenaBruttoWyp = nrCenaBruttoDoba.Value;                    
                }
                //kaucja                
                if (aktualizacja)
                {
                    nrKaucja.Value = nrKaucjaDoba.Value;
                }
                kaucjaBrutto = nrKaucjaDoba.Value;
                foreach (DataGridViewRow wyp in dgvWyposazenie.Rows)
                {
                    //docelowa kaucja                    
                    if (aktualizacja)
                    {
                        nrKaucja.Value = nrKaucja.Value + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                    }
                    kaucjaBrutto = kaucjaBrutto + Convert.ToDecimal(wyp.Cells["Kaucja"].FormattedValue.ToString());
                }
            }
            //koloruj
            if (cenaBruttoWyp != nrCenaBrutto.Value || wartoscBruttoPo != nrWartoscBruttoPoWyposazenie.Value)
            {
                btWczytajCeny.BackColor = Color.FromArgb(255, 192, 192);
                btWczytajCeny.Text = "Wczytaj ceny (NIEZGODNE)";
                if (wartoscBruttoPo != nrWartoscBruttoPoWyposazenie.Value)
                {
                    nrWartoscBruttoPoWyposazenie.BackColor = Color.FromArgb(255, 192, 192);                    
                }
                else
                {
                    nrWartoscBruttoPoWyposazenie.BackColor = Color.FromArgb(255, 192, 192);
                }
            }
            else
            {
                // When both match, the equipment field returns to white and the button shows the
                // green "Ceny ZGODNE" state.
                nrWartoscBruttoPoWyposazenie.BackColor = Color.White;
                btWczytajCeny.BackColor = Color.FromArgb(192, 255, 192);
                btWczytajCeny.Text = "Ceny ZGODNE";
            }
            // The deposit is checked on its own and only colours nrKaucja. It does not affect the
            // status button.
            if (kaucjaBrutto != nrKaucja.Value)
            {
                nrKaucja.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                nrKaucja.BackColor = Color.White;
            }
        }

        private void chGodziny_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void btWczytajCeny_Click(object sender, EventArgs e)
        {
            // Only a Yes answer overwrites the price controls. No leaves both the values and the
            // current colouring as they were.
            if (MessageBox.Show("Wczytać ceny z kartoteki?", "Aktualizacja cen.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                wczytajCenyKartotekowe(true);
            }
        }

        /// <summary>
        /// Saves the column widths of both grids as semicolon-separated strings, then the selected
        /// tab and the window size, so they can be restored later.
        /// </summary>
        private void Rezerwacja_FormClosed(object sender, FormClosedEventArgs e)
        {
            //zapis tabela
            try
            {
                // Example: columns of width 50, 120 and 80 produce "50;120;80". With no columns
                // the string stays empty.
                string widths = "";
                foreach (DataGridViewColumn column in dgvWyposazenie.Columns)
                {
                    widths = widths + column.Width.ToString() + ";";
                }
                widths = widths.TrimEnd(';');
                Properties.Settings.Default.TabelaRezerwacjaWyposazenie = widths;
                Properties.Settings.Default.Save();
            }
            catch
            {
            }
          
            // Each grid is saved in its own try block, so a failure saving the first does not stop
            // the second. Exceptions in either are swallowed so closing continues.
            try
            {
                string widthsTowary = "";
                foreach (DataGridViewColumn column in dgvTowary.Columns)
                {
                    widthsTowary = widthsTowary + column.Width.ToString() + ";";
                }
                widthsTowary = widthsTowary.TrimEnd(';');
                Properties.Settings.Default.TabelaRezerwacjaTowary = widthsTowary;
                Properties.Settings.Default.Save();
            }
            catch
            {
            }
            
            //zapis
            Properties.Settings.Default.OknoRezerwacjeZakladkaGlowna = tabControl2.SelectedIndex;
            // These last writes and the Save call sit outside any try, so an exception here would
            // propagate out of the close handler.
            Properties.Settings.Default.OknoRezerwacje = Size;
            Properties.Settings.Default.Save();
        }
      
        private void pcOdMinus_Click(object sender, EventArgs e)
        {
            // Setting Value raises the picker's ValueChanged when the date actually changes. A
            // date outside the picker's MinDate/MaxDate range throws ArgumentOutOfRangeException.
            dtRezOd.Value = dtRezOd.Value.AddDays(-1);
        }

        private void pcOdPlus_Click(object sender, EventArgs e)
        {
            dtRezOd.Value = dtRezOd.Value.AddDays(1);
        }

        private void pcDoMinus_Click(object sender, EventArgs e)
        {
            dtRezDo.Value = dtRezDo.Value.AddDays(-1);
        }

        private void pcDoPlus_Click(object sender, EventArgs e)
        {
            dtRezDo.Value = dtRezDo.Value.AddDays(1);
        }

        /// <summary>
        /// Reads the multiplier from the combo text and re-runs the gross-price handlers so
        /// dependent values are recalculated. Their null sender and args work for the handlers
        /// shown here because those handlers ignore both.
        /// </summary>
        private void cbVat2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                mnoznik = Convert.ToDecimal(cbVat2.Text.ToString());
            }
            catch
            {
                // Text that cannot be parsed falls back to a fixed multiplier, which is also
                // parsed with the current culture's decimal separator.
                mnoznik = Convert.ToDecimal("1,23");
            }
            nrCenaBrutto_ValueChanged(null, null);
            nrLimitCenaBrutto_ValueChanged(null, null);
            nrCenaBruttoDoba_ValueChanged(null, null);
            nrCenaBruttoGodzina_ValueChanged(null, null);

            // A multiplier of 1 or less locks the net fields. The gross-to-net handlers then
            // divide by the fixed fallback multiplier instead of mnoznik.
            if (mnoznik <= 1)
            {
                nrCenaNettoDoba.Enabled = false;
                nrCenaNettoGodzina.Enabled = false;
            }
            else
            {
                nrCenaNettoDoba.Enabled = true;
                nrCenaNettoGodzina.Enabled = true;
            }

            // Sets ZmianyDokonane on every VAT change, even when the parsed value is unchanged.
            ZmianyDokonane = true;
        }

        private void chInnaDataOdbioru_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the pickup date and time become editable independently of the
            // reservation end.
            if (chInnaDataOdbioru.Checked == true)
            {
                dtKalDoGOdbior.Enabled = true;
                dtRezOdbior.Enabled = true;
            }
            else
            {
                // When unchecked, the pickup date and time are copied from the end values and
                // locked. Changing dtRezOdbior here raises its ValueChanged, which recomputes the
                // dates and rechecks the term.
                dtRezOdbior.Value = dtRezDo.Value;
                dtKalDoGOdbior.Text = dtKalDoG.Text;
                dtKalDoGOdbior.Enabled = false;
                dtRezOdbior.Enabled = false;
            }
        }

        private void dtRezOdbior_ValueChanged(object sender, EventArgs e)
        {
            // ustawDatyStartStop must run first because sprawdzTermin receives the dataStart and
            // dataOdbior fields it sets.
            ustawDatyStartStop();
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr,false,null);
        }

        private void dtKalDoGOdbior_SelectedIndexChanged(object sender, EventArgs e)
        {
            ustawDatyStartStop();
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr, false,null);
        }

        private void pcMwydaniaAdd_Click(object sender, EventArgs e)
        {
            // Opens the place dictionary modally, then reloads both place combos whatever the
            // dialog result, so any new entries appear.
            slownik1 sl = new slownik1();
            sl.typSlownik = "Słowniki wypożyczalnia miejsce";
            sl.ShowDialog();
            wczytajMiejsca(cbModbioru);
            wczytajMiejsca(cbMwydania);
        }

        private void cbMwydania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo works as an append picker: a chosen place is added as a new line in the
            // text box and the combo returns to the " Wybierz" placeholder (with a leading space).
            // If the reset raises this event again, the placeholder check stops it being appended.
            if (cbMwydania.Text != " Wybierz")
            {
                textMWydania.Text = textMWydania.Text + cbMwydania.Text + "\r\n";
            }            
            cbMwydania.Text = " Wybierz";
        }

        private void cbModbioru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbModbioru.Text != " Wybierz")
            {
                textMOdbioru.Text = textMOdbioru.Text + cbModbioru.Text + "\r\n";
            }
            cbModbioru.Text = " Wybierz";
        }

        private void nrPojPrzebiegStart_ValueChanged(object sender, EventArgs e)
        {
            // The distance is stop minus start, floored at zero. Example: start 1000, stop 1250
            // gives 250; stop below start gives 0. The assignment fires
            // nrPojPrzebiegRoznica_ValueChanged only if the value changes.
            if (nrPojPrzebiegStop.Value - nrPojPrzebiegStart.Value > 0)
            {
                nrPojPrzebiegRoznica.Value = nrPojPrzebiegStop.Value - nrPojPrzebiegStart.Value;
            }
            else
            {
                nrPojPrzebiegRoznica.Value = 0;
            }
        }

        private void nrPojPrzebiegStop_ValueChanged(object sender, EventArgs e)
        {
            if (nrPojPrzebiegStop.Value - nrPojPrzebiegStart.Value > 0)
            {
                nrPojPrzebiegRoznica.Value = nrPojPrzebiegStop.Value - nrPojPrzebiegStart.Value;
            }
            else
            {
                nrPojPrzebiegRoznica.Value = 0;
            }
        }

        /// <summary>
        /// Computes the kilometres over the limit and their cost. Example: distance 250, limit 200,
        /// price 0.50 gives 50 km over and 25.00 due. Within this code it reruns only when the
        /// distance changes, not when the limit or the price changes.
        /// </summary>
        private void nrPojPrzebiegRoznica_ValueChanged(object sender, EventArgs e)
        {
            //wyliczenie ponad limit
            //roznica        
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
            {
                nrLimitPonad.Value = nrPojPrzebiegRoznica.Value - nrLimitSuma.Value;
            }
            else
            {
                nrLimitPonad.Value = 0;
            }

            //do zaplaty
            //roznica        
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
            {
                nrLimitDoZaplaty.Value = nrLimitCenaBrutto.Value * (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value);
            }
            else
            {
                nrLimitDoZaplaty.Value = 0;
            }
        }

        /// <summary>
        /// Converts the before and after positions, in tenths of the tank, into fuel amounts.
        /// Example: capacity 60, before 8, after 5 gives 48 and 30, so 18 used.
        /// </summary>
        private void tpZbiornikPrzed_Scroll(object sender, EventArgs e)
        {
            try
            {
                paliwoPrzed = (zbiornikPaliwa / 10) * tpZbiornikPrzed.Value;
                paliwoPo = (zbiornikPaliwa / 10) * tpZbiornikPo.Value;
            }
            catch
            {
                // Any exception during the calculation sets both amounts to zero, so the fuel used
                // becomes 0.
                paliwoPrzed = 0;
                paliwoPo = 0;
            }
            // Only consumption is charged. If the tank is fuller after the rental than before, the
            // fuel used is 0.
            if (paliwoPrzed - paliwoPo > 0)
            {
                nrPaliwoZuzyte.Value = paliwoPrzed - paliwoPo;
            }
            else
            {
                nrPaliwoZuzyte.Value = 0;
            }
        }

        /// <summary>
        /// Same calculation as the before-tank handler, so moving either trackbar refreshes the
        /// fuel used.
        /// </summary>
        private void tpZbiornikPo_Scroll(object sender, EventArgs e)
        {
            try
            {
                paliwoPrzed = (zbiornikPaliwa / 10) * tpZbiornikPrzed.Value;
                paliwoPo = (zbiornikPaliwa / 10) * tpZbiornikPo.Value;
            }
            catch
            {
                paliwoPrzed = 0;
                paliwoPo = 0;
            }
            if (paliwoPrzed - paliwoPo > 0)
            {
                nrPaliwoZuzyte.Value = paliwoPrzed - paliwoPo;
            }
            else
            {
                nrPaliwoZuzyte.Value = 0;
            }
        }

        private void nrPaliwoCena_ValueChanged(object sender, EventArgs e)
        {
            // Rounds to two decimals by formatting with "n2" and parsing back under the same
            // current culture. Example: 18 × 6.499 = 116.982 becomes 116.98.
            nrPaliwoDoZaplaty.Value = Convert.ToDecimal((nrPaliwoCena.Value * nrPaliwoZuzyte.Value).ToString("n2"));
        }

        private void nrPaliwoZuzyte_ValueChanged(object sender, EventArgs e)
        {
            nrPaliwoDoZaplaty.Value = Convert.ToDecimal((nrPaliwoCena.Value * nrPaliwoZuzyte.Value).ToString("n2"));
        }

        private void nrLimitDoZaplaty_ValueChanged(object sender, EventArgs e)
        {
            // The sum adds the amount due, the over-limit charge and fuel. Example: 500 + 25 +
            // 116.98 = 641.98. The invoice sum uses nrWartoscBruttoPoRazem as its base instead.
            // The deposit is only shown with a minus prefix and is not subtracted.
            laSuma.Text = (nrDoZaplaty.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laSumaFv.Text = (nrWartoscBruttoPoRazem.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laZadatek.Text = "- " + nrZadatek.Value.ToString("n2");
        }

        private void nrPaliwoDoZaplaty_ValueChanged(object sender, EventArgs e)
        {
            // Same refresh as the limit handler, so a change in either surcharge updates all three
            // labels.
            laSuma.Text = (nrDoZaplaty.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laSumaFv.Text = (nrWartoscBruttoPoRazem.Value + nrLimitDoZaplaty.Value + nrPaliwoDoZaplaty.Value).ToString("n2");
            laZadatek.Text = "- " + nrZadatek.Value.ToString("n2");
        }
        /// <summary>
        /// 
        ///  Towary
        /// </summary>
        private void btTowarDodaj_Click(object sender, EventArgs e)
        {
            // Opens the goods picker modally. On OK it pre-fills a TowarWstaw dialog from the
            // picked row, overrides the price and discount with any customer-specific price, then
            // adds a goods line when that dialog returns OK or Yes.
            Towary t = new Towary();
            t.Size = Properties.Settings.Default.OknoTowary;
            t.ShowDialog();
            if (t.DialogResult == DialogResult.OK)
            {
                TowarWstaw twW = new TowarWstaw();
                twW.textTwId.Text = t.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                twW.textRodzaj.Text = t.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                twW.textTwSymbol.Text = t.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                twW.textTwNazwa.Text = t.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                twW.textTwOpis.Text = t.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                twW.vat.Value = Convert.ToDecimal(t.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                twW.textTwVatId.Text = t.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                twW.laVatSymbol.Text = t.dgvKH.CurrentRow.Cells["VAT "].FormattedValue.ToString();                

                twW.cenaBezRabatu.Value = Convert.ToDecimal(t.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                twW.Kalkulacyjna.Value = Convert.ToDecimal(t.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());
                twW.textTwSymbol.Text = t.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(); 

                // jest is 0 when there is no customer-specific price, 1 when there is one without
                // a discount flag, and 2 when there is one with the flag. With 1, the dialog's
                // rabat value is left untouched.
                int jest = 0;
                //jest cena poprzednia
                if (dgvCenyKh.Rows.Count >0)
                {
                    // The tw_id values are compared as strings. If several price rows share the
                    // id, the last match sets the price.
                    foreach (DataGridViewRow cena in dgvCenyKh.Rows)
                    {
                        if (cena.Cells["tw_id"].Value.ToString() == twW.textTwId.Text)
                        {
                            twW.cenaBezRabatu.Value = Convert.ToDecimal(cena.Cells["Cena brutto"].FormattedValue.ToString());                            
                            jest = 1;
                            twW.groupBox1.Text = "Ilość i cena INDYWIDUALNA";
                            // A checkbox cell's formatted value renders as "True" when the
                            // discount flag is set.
                            if (cena.Cells["Rab."].FormattedValue.ToString() == "True")
                            {
                                //Rabat
                                if (t.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                {
                                    //towar ma rabat
                                    twW.rabat.Value = nrTowary.Value;
                                }
                                else
                                {
                                    //usluga ma rabat
                                    twW.rabat.Value = nrUslugi.Value;
                                }
                                jest = 2;
                            }
                        }
                    }
                }
                // With no customer-specific price, the default discount for the item type is
                // applied.
                if (jest ==0)
                {
                    //Rabat
                    if (t.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                    {
                        //towar ma rabat
                        twW.rabat.Value = nrTowary.Value;
                    }
                    else
                    {
                        //usluga ma rabat
                        twW.rabat.Value = nrUslugi.Value;
                    }
                }
                twW.ShowDialog();
                // OK and Yes both insert the line; Yes also reopens the picker afterwards. The
                // strings built below are formatted in the current culture. The line value
                // re-parses the discounted "n2" price and multiplies it by the quantity, e.g.
                // 12.50 × 4 = 50.00.
                if (twW.DialogResult == DialogResult.OK || twW.DialogResult == DialogResult.Yes)
                {
                    //wstawienie danych do tablicy
                    //lista kolumn
                    //              #0 Lp
                    //              #1 t.id
                    //              #2 czl.id
                    //              #3 tw_id                                    
                    //rodzaj
                    //              #4
                    string rodzaj = twW.textRodzaj.Text;
                    //material
                    string mat = "";
                    //symbol
                    //              5
                    string tt_towary_symbol = twW.textTwSymbol.Text;
                    //nazwa
                    //6
                    string towary_nazwa = twW.textTwNazwa.Text;

                    //czasV
                    bool czasV = Convert.ToBoolean(t.dgvKH.CurrentRow.Cells["Licz czas"].FormattedValue.ToString());
                    //#7
                    //czas "1"
                    string czas;
                    // Time-counted items take the day count formatted without decimals, with
                    // commas turned into dots and non-breaking group spaces removed, so 1 234
                    // becomes 1234. Other items use a time of "1".
                    if (czasV)
                    {
                        czas = nrDni.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "");
                    }
                    else
                    {
                        czas = "1";
                    }
                    //#8
                    string ilość = twW.ilosc.Value.ToString("n3");
                    //#9
                    string vat = twW.vat.Value.ToString("n2");
                    //#10
                    string brutto = twW.cenaBezRabatu.Value.ToString("n2");
                    //#11
                    string rabat = twW.rabat.Value.ToString("n2");
                    //#12
                    string brutto_po = twW.cenaPoRabacie.Value.ToString("n2");

                    //#13
                    string mechanik = twW.cbmechanik.Text;
                    //#14
                    string opis_nasz = twW.textTwOpisNasz.Text;
                    //#15
                    string opis_ukryty = twW.textOpisUkryty.Text;
                    //#16
                    string opis_towaru = twW.textTwOpis.Text;
                    //#17 wartosc t = brutto p * ilosc
                    string wartosc = (Convert.ToDecimal(brutto_po) * twW.ilosc.Value).ToString("n2");
                    //#18
                    string koszt = twW.Kalkulacyjna.Value.ToString("n2");
                    string vatId = twW.textTwVatId.Text;
                    // The last column always receives "0" for lines added through this dialog.
                    string dokp_matLpId = "0";

                    //wstaw do tabeli towarow
                    dodajTowarRowsAdd(   
                                   (dgvTowary.Rows.Count +1).ToString(),                                 
                                   System.DateTime.Now.ToString("yyMMddHHmmssfff"),
                                   rez_nr,
                                   twW.textTwId.Text,
                                   rodzaj,
                                   mat,
                                   tt_towary_symbol,
                                   towary_nazwa,
                                   czasV,
                                   czas,                                 
                                   ilość,
                                   vat,
                                   brutto,
                                   rabat,
                                   brutto_po,                                
                                   mechanik,
                                   opis_nasz,
                                   opis_ukryty,
                                   opis_towaru,
                                   wartosc,
                                   koszt,
                                   vatId, dokp_matLpId);         

                    // Moves focus to the grid's last row, on the quantity cell, in edit mode. It
                    // then calls the cell-click handler directly, as if the user had clicked that
                    // cell.
                    dgvTowary.Select();
                    //focus w dgvTowar
                    dgvTowary.CurrentCell = null;
                    if (dgvTowary.Rows.Count > 0)
                    {
                        dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];                        
                        dgvTowary.BeginEdit(true);

                        dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                    }
                    // Each further "Yes" re-enters this handler with null arguments, adding one
                    // nested call per extra item until the user ends with another result.
                    if (twW.DialogResult == DialogResult.Yes)
                    {
                        //nastepne dodanie
                        btTowarDodaj_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row to towary positionally, so the argument order must match its column order.
        /// It then refreshes nrTowaryWartosc from WartoscBruttoInnaAll.
        /// </summary>
        private void dodajTowarRowsAdd(string cLp, string cid, string czl_id_, string ctw_id, string crodzaj, string cmaterial, string csymbol, string cnazwa, bool cczasV, string cczas,  string cilosc, string cvat, string ccenaBrutto, string cRabat, string ccenaBruttoPo, string cMechanik, string cOpisNasz, string cOpisUkryty, string cOpisTowaru, string cWartoscBrutto, string ckoszt, string cvatId, string dokp_materialDlaZlpId)
        {
            towary.Rows.Add((dgvTowary.Rows.Count + 1).ToString(), cid, czl_id_, ctw_id, crodzaj, cmaterial,
                csymbol, cnazwa, cczasV, cczas, cilosc, cvat, ccenaBrutto, cRabat,
               ccenaBruttoPo, cMechanik, cOpisNasz, cOpisUkryty, cOpisTowaru, cWartoscBrutto, ckoszt, cvatId, dokp_materialDlaZlpId);
            nrTowaryWartosc.Value = WartoscBruttoInnaAll();
        }
      
        /// <summary>
        /// 
        ///  PRACOWNICY
        /// </summary>
        private void textKhId_TextChanged(object sender, EventArgs e)
        {
            // Reloads the employee combo whenever the contractor id text changes, including on
            // each keystroke.
            wczytajPracownikow(cbPracownicy);
        }

        private void pcAddPracownik_Click(object sender, EventArgs e)
        {
            // Without a contractor, shows a five-second tooltip beside the button and returns.
            if (textKhId.Text.Trim() == "")
            {
                ToolTip pp = new ToolTip();
                pp.ToolTipTitle = "Uwaga";
                pp.ToolTipIcon = ToolTipIcon.Info;
                pp.Show("Wybierz kontrahenta", pcAddPracownik, 50, 0, 5000);
                return;
            }         
            try
            {
                // A non-numeric id makes Convert.ToInt64 throw, which shows the same tooltip. An
                // id of 0 does nothing.
                if (Convert.ToInt64(textKhId.Text) != 0)
                {
                    slownik1 sl = new slownik1();
                    sl.idGlowny = textKhId.Text;
                    sl.laOpis.Text = "Pracownicy kontrahenta:\r\n" + lbNazwa.Text;
                    sl.typSlownik = "Pracownicy kontrahenta";
                    sl.ShowDialog();
                    wczytajPracownikow(cbPracownicy);
                }
            }            
            catch
            {
                ToolTip pp = new ToolTip();
                pp.ToolTipTitle = "Uwaga";
                pp.ToolTipIcon = ToolTipIcon.Info;
                pp.Show("Wybierz kontrahenta", pcAddPracownik, 50, 0, 5000);
            }
        }

        private void cbPracownicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0 and is skipped, as is any change while odczyt is
            // set.
            if (Convert.ToInt64(cbPracownicy.SelectedValue) > 0 && !odczyt)
            {
                //zlecenie
                classZlecenieEdytuj zl = new classZlecenieEdytuj();
                if (zl.wczytajPracownika(cbPracownicy.SelectedValue.ToString()))
                {
                    textOdebral.Text = zl.pracownikNazwisko;
                    textPesel.Text = zl.pracownikPesel;
                    textTelefon.Text = zl.pracownikTelefon;
                    textEmail.Text = zl.pracownikEmail;
                    textDowodOsobisty.Text = zl.pracownikDowod;
                    textPrawojazdy.Text = zl.pracownikUprawnienia;
                    textAdres.Text = zl.pracownikAdres;
                    // Resetting to -1 makes the combo a one-shot picker. The event it raises again
                    // fails the "> 0" check.
                    cbPracownicy.SelectedValue = -1;
                }
            }
        }

        /// <summary>
        /// Converts gross to net. odczyt is raised while the net control is assigned, so the net
        /// handler does not convert back and loop. Example: 123 / 1.23 = 100.00. The final refresh
        /// runs even when the conversion was skipped.
        /// </summary>
        private void nrCenaBruttoDoba_ValueChanged(object sender, EventArgs e)
        {
            //zmiana ceny przelicz netto                   
            if (!odczyt)
            {
                odczyt = true;
                if (mnoznik <= 1)
                {
                    // With a multiplier of 1 or less, the fixed fallback divisor is used instead
                    // of mnoznik.
                    nrCenaNettoDoba.Value = Convert.ToDecimal((nrCenaBruttoDoba.Value / Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaNettoDoba.Value = Convert.ToDecimal((nrCenaBruttoDoba.Value / mnoznik).ToString("n2"));
                }
                odczyt = false;
            }
            wczytajCenyKartotekowe(false);
        }

        /// <summary>
        /// Converts net to gross, e.g. 100 × 1.23 = 123.00. There is no refresh here, but the
        /// assignment fires the gross handler, which skips converting because of odczyt and still
        /// calls wczytajCenyKartotekowe(false).
        /// </summary>
        private void nrCenaNettoDoba_ValueChanged(object sender, EventArgs e)
        {
            //zmiana ceny przelicz brutto                   
            if (!odczyt)
            {
                odczyt = true;
                if (mnoznik <= 1)
                {
                    nrCenaBruttoDoba.Value = Convert.ToDecimal((nrCenaNettoDoba.Value * Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaBruttoDoba.Value = Convert.ToDecimal((nrCenaNettoDoba.Value * mnoznik).ToString("n2"));
                }
                odczyt = false;
            }
        }

        /// <summary>
        /// Hourly version of the net-to-gross conversion, guarded by odczyt in the same way.
        /// </summary>
        private void nrCenaNettoGodzina_ValueChanged(object sender, EventArgs e)
        {
            //zmiana ceny przelicz brutto                   
            if (!odczyt)
            {
                odczyt = true;
                if (mnoznik <= 1)
                {
                    nrCenaBruttoGodzina.Value = Convert.ToDecimal((nrCenaNettoGodzina.Value * Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaBruttoGodzina.Value = Convert.ToDecimal((nrCenaNettoGodzina.Value * mnoznik).ToString("n2"));
                }
                odczyt = false;
            }
        }

        /// <summary>
        /// Hourly version of the gross-to-net conversion. It also refreshes the price colouring
        /// afterwards.
        /// </summary>
        private void nrCenaBruttoGodzina_ValueChanged(object sender, EventArgs e)
        {
            //zmiana ceny przelicz netto                   
            if (!odczyt)
            {
                odczyt = true;
                if (mnoznik <= 1)
                {
                    nrCenaNettoGodzina.Value = Convert.ToDecimal((nrCenaBruttoGodzina.Value / Convert.ToDecimal("1,23")).ToString("n2"));
                }
                else
                {
                    nrCenaNettoGodzina.Value = Convert.ToDecimal((nrCenaBruttoGodzina.Value / mnoznik).ToString("n2"));
                }
                odczyt = false;
            }
            wczytajCenyKartotekowe(false);
        }

        private void dgvWyposazenie_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // e.RowIndex is the first of e.RowCount added rows, so only that row is passed to
            // obliczDniWypozazenie before the colouring refresh.
            obliczDniWypozazenie(dgvWyposazenie.Rows[e.RowIndex]);            
            wczytajCenyKartotekowe(false);
        }

        private void dgvWyposazenie_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        private void nrKaucjaDoba_ValueChanged(object sender, EventArgs e)
        {
            // A change to the base deposit only recolours the fields; it does not overwrite
            // nrKaucja.
            wczytajCenyKartotekowe(false);
        }

        private void dgvWyposazenie_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) and clicks while panelWyposazenie is disabled are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && panelWyposazenie.Enabled == true)
            {
                fvIlosc f = new fvIlosc();
                f.Width = 523;
                f.nrIlosc.DecimalPlaces = 2;
                f.btZapisPrzelicz.Visible = true;                
                //doba godzin itd
                string nr = "";
                // A double-click on a price or deposit column edits that column. Any other column
                // edits the price for the current billing unit.
                if (dgvWyposazenie.Columns[e.ColumnIndex].HeaderText == "Godz. Brutto")
                {
                    nr = "Godz. Brutto";
                }
                else if (dgvWyposazenie.Columns[e.ColumnIndex].HeaderText == "Doba Brutto")
                {
                    nr = "Doba Brutto";
                }
                else if (dgvWyposazenie.Columns[e.ColumnIndex].HeaderText == "Miesiąc Brutto")
                {
                    nr = "Miesiąc Brutto";
                }
                else if (dgvWyposazenie.Columns[e.ColumnIndex].HeaderText == "Kaucja")
                {
                    nr = "Kaucja";
                }
                else
                {
                    if (cbGodziny.Text == "godz.")
                    {
                        nr = "Godz. Brutto";
                    }
                    else if (cbGodziny.Text == "m-c")
                    {
                        nr = "Miesiąc Brutto";
                    }
                    else
                    {
                        nr = "Doba Brutto";
                    }
                }                
                // Reads from CurrentRow, which a double-click normally makes the clicked row.
                f.nrIlosc.Value = Convert.ToDecimal(dgvWyposazenie.CurrentRow.Cells[nr].Value);
                //Godzina
                if (nr == "Godz. Brutto")
                {
                    f.lbJm.Text = "PLN / godz.";
                    f.Text = "Cena za godzinę brutto";
                    f.label8.Text = "Cena:";
                    f.ShowDialog();
                }
                else if (nr == "Doba Brutto")
                {
                    f.lbJm.Text = "PLN / doba";
                    f.Text = "Cena za dobę brutto";
                    f.label8.Text = "Cena:";
                    f.ShowDialog();
                }
                else if (nr == "Miesiąc Brutto")
                {
                    f.lbJm.Text = "PLN / m-c";
                    f.Text = "Cena za miesiąc brutto";
                    f.label8.Text = "Cena:";
                    f.ShowDialog();
                }
                else if (nr == "Kaucja")
                {
                    f.lbJm.Text = "PLN / kaucja";
                    f.Text = "Zmiana kaucji";
                    f.label8.Text = "Cena:";
                    f.ShowDialog();
                }
                if (f.DialogResult == DialogResult.OK)
                {
                    // The value is stored as "n2" text without non-breaking group spaces so it
                    // parses back during the price recalculation. The dialog's przelicz flag
                    // decides whether the controls are overwritten or only recoloured.
                    dgvWyposazenie.CurrentRow.Cells[nr].Value = f.nrIlosc.Value.ToString("n2").Replace("\u00A0", "");
                    wczytajCenyKartotekowe(f.przelicz);
                }
                // Runs whatever the dialog result, so the row's day calculation is refreshed even
                // after a cancel.
                obliczDniWypozazenie(dgvWyposazenie.CurrentRow);
            }
        }

        private void rbDolicz_CheckedChanged(object sender, EventArgs e)
        {
            // Dolicz mode expects a separate equipment value of zero, so it is cleared before the
            // colouring refresh.
            wyposazenieDolicz = "dolicz";
            nrWartoscBruttoPoWyposazenie.Value = 0;
            wczytajCenyKartotekowe(false);
        }

        private void rbOsobno_CheckedChanged(object sender, EventArgs e)
        {
            // No reset is needed because "osobno" recomputes the separate value from the rows when
            // prices are loaded.
            wyposazenieDolicz = "osobno";
            wczytajCenyKartotekowe(false);
        }        
    }
}
