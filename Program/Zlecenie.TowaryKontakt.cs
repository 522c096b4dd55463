/*
 * Handles the order form's line-item grids, their running totals and the contact actions for the
 * order's customer. The totals pass walks dgvTowary, splits rows by the R column into goods ("T")
 * and everything else, adds up net and gross values and unit cost times quantity, writes the
 * results to labels and then repeats the work for dgvMaterialy. Row edits, deletions and additions
 * in dgvTowary set zmianyGridTowary and call podsumowanie, and the bulk discount combo rewrites
 * the Rabat cell of matching rows. Contact actions fill the SMS window from status templates kept
 * in the application settings, open a mail link, or copy the phone number or e-mail from the
 * customer's most recent earlier order in nex_wyp_SerZlecenia. Five share spinners are kept as
 * whole numbers and totalled against 100%.
 */
namespace Program
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Computes the dgvTowary totals and then calls podsumowanieMaterialy, so both summary
        /// panels are refreshed together. Each value is read from a cell's FormattedValue string
        /// and parsed with Convert.ToDecimal under the current culture. Text that does not parse
        /// throws, and nothing here catches it.
        /// </summary>
        private void podsumowanieStare()
        {
            kolorowanieBraki();

            // netto and brutto take rows whose R is "T". The Usluga pair takes every other R
            // value. koszt, wyliczTowar and wyliczUsluga each sum unit cost times quantity, but
            // each uses its own rule for which rows count.
            decimal netto = 0m;
            decimal brutto = 0m;
            decimal nettoUsluga = 0m;
            decimal bruttoUsluga = 0m;
            decimal sumanetto = 0m;
            decimal sumabrutto = 0m;
            decimal koszt = 0m;
            decimal wyliczTowar = 0m;
            decimal wyliczUsluga = 0m;

            foreach (DataGridViewRow row in dgvTowary.Rows)
            {
                // Rows whose name cell formats to an empty string, such as a blank entry row, are
                // skipped entirely, so none of their cells is parsed.
                if (row.Cells["nazwa"].FormattedValue.ToString() != "")
                {
                    // Rows whose hidden description contains the marker text are left out of the
                    // overall cost, yet their sale values are still summed below.
                    if (!row.Cells["Opis ukryty"].Value.ToString().Contains("(Materiałyeee)"))
                    {
                        koszt += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                    }

                    if (row.Cells["R"].Value.ToString() == "T")
                    {
                        netto += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        brutto += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        // The goods cost takes every "T" row, with no marker check, so it can be
                        // larger than the goods share of koszt.
                        wyliczTowar += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                    }
                    else
                    {
                        nettoUsluga += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        bruttoUsluga += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        // The service cost uses the same marker rule as koszt, so marker rows add
                        // to neither figure.
                        if (!row.Cells["Opis ukryty"].Value.ToString().Contains("(Materiałyeee)"))
                        {
                            wyliczUsluga += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                        }
                    }
                }
            }

            // Example: a "T" row with net 100, unit cost 40 and quantity 2, plus a "U" row with
            // net 50 and unit cost 0, give sumanetto 150 and koszt 80, so the profit label shows
            // 70.00.
            sumanetto = netto + nettoUsluga;
            sumabrutto = brutto + bruttoUsluga;

            // "n2" formats with two decimals and the current culture's group separator, so these
            // labels are for display only.
            lTowaryNetto.Text = netto.ToString("n2");
            lTowaryBrutto.Text = brutto.ToString("n2");
            lUslugiNetto.Text = nettoUsluga.ToString("n2");
            lUslugiBrutto.Text = bruttoUsluga.ToString("n2");
            lRazemNetto.Text = sumanetto.ToString("n2");
            lRazemBrutto.Text = sumabrutto.ToString("n2");
            lKosztNetto.Text = koszt.ToString("n2");
            lKosztNettoTowar.Text = wyliczTowar.ToString("n2");
            lKosztNettoUslugi.Text = wyliczUsluga.ToString("n2");
            lZyskNetto.Text = (sumanetto - koszt).ToString("n2");

            // Material totals are always recomputed after the goods totals, so one call refreshes
            // both panels.
            podsumowanieMaterialy();
        }

        /// <summary>
        /// Does the same goods and services split as the grid totals, but over dgvMaterialy. There
        /// is no marker check here, so every named row's unit cost times quantity goes into koszt,
        /// and profit is the combined net minus that cost.
        /// </summary>
        private void podsumowanieMaterialy()
        {
            decimal netto = 0m;
            decimal brutto = 0m;
            decimal nettoUsluga = 0m;
            decimal bruttoUsluga = 0m;
            decimal sumanetto = 0m;
            decimal sumabrutto = 0m;
            decimal koszt = 0m;

            foreach (DataGridViewRow row in dgvMaterialy.Rows)
            {
                if (row.Cells["nazwa"].FormattedValue.ToString() != "")
                {
                    koszt += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());

                    if (row.Cells["R"].Value.ToString() == "T")
                    {
                        netto += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        brutto += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                    }
                    else
                    {
                        nettoUsluga += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        bruttoUsluga += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                    }
                }
            }

            sumanetto = netto + nettoUsluga;
            sumabrutto = brutto + bruttoUsluga;

            lTowaryNettoMaterial.Text = netto.ToString("n2");
            lTowaryBruttoMaterial.Text = brutto.ToString("n2");
            lUslugiNettoMaterial.Text = nettoUsluga.ToString("n2");
            lUslugiBruttoMaterial.Text = bruttoUsluga.ToString("n2");
            lRazemNettoMaterial.Text = sumanetto.ToString("n2");
            lRazemBruttoMaterial.Text = sumabrutto.ToString("n2");
            lKosztNettoMaterial.Text = koszt.ToString("n2");
            lZyskNettoMaterial.Text = (sumanetto - koszt).ToString("n2");
        }

        /// <summary>
        /// Opens the edit dialog for the selected goods row.
        /// </summary>
        private void btTowarPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                // When no row is selected, CurrentRow is null and the property access throws. The
                // empty catch swallows that error, and it also swallows any error raised inside
                // towarPopraw.
                if (dgvTowary.CurrentRow.Index < 0)
                {
                    return;
                }

                towarPopraw();
            }
            catch
            { }
        }

        /// <summary>
        /// Removes the selected goods row after the user confirms. The change flag is set before
        /// the checks, so it stays true even if nothing is removed.
        /// </summary>
        private void btTowarUsun_Click(object sender, EventArgs e)
        {
            zmianyGridTowary = true;
            try
            {
                // A null CurrentRow throws here and leads to the early return in the catch.
                if (dgvTowary.CurrentRow.Index < 0)
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            // The confirmation names the row by its Symbol cell, and the second button (No) is the
            // default.
            if (MessageBox.Show("Usunąć: " + dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The grid raises UserDeletingRow only for deletions made by the user in the grid,
                // so the handler is called by hand here. That way the same per-row logic runs when
                // deleting through the button.
                dgvTowary_UserDeletingRow(dgvTowary, new DataGridViewRowCancelEventArgs(dgvTowary.CurrentRow));
                // Removing the row raises RowsRemoved, and that handler also calls podsumowanie.
                dgvTowary.Rows.RemoveAt(dgvTowary.CurrentRow.Index);
            }

            // Runs whether or not the row was removed.
            podsumowanie();
        }

        /// <summary>
        /// Opens the SMS window addressed to the order's phone number, with the message pre-filled
        /// as a line break followed by the selected user's name.
        /// </summary>
        private void pcSMSszybki_Click(object sender, EventArgs e)
        {
            SMSokno sms = new SMSokno
            {
                ukryty = true,
                zlecenieId = this.zl_id,
                textTelefon = { Text = this.textZlTelefon.Text.Trim() },
                textWiadomosc = { Text = "\r\n" + this.cbUzytkownik.Text }
            };

            // A zero-length selection at position 0 puts the caret before that line break, so
            // typed text goes above the name. The second Select gives the box focus.
            sms.textWiadomosc.Select(0, 0);
            sms.textWiadomosc.Select();
            sms.ShowDialog();
            // The confirmation tooltip appears only when the SMS window closes with OK.
            if (sms.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybki, pcSMSszybki.Width, 0, 5000);
            }
        }

        /// <summary>
        /// komunikatCzyZapisac is cleared before Close, so the closing logic sees it as false for
        /// this exit.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            komunikatCzyZapisac = false;
            base.Close();
        }

        /// <summary>
        /// Replaces the order's phone number with the trimmed phone number from the customer's
        /// record.
        /// </summary>
        private void pcTelKartoteka_Click(object sender, EventArgs e)
        {
            textZlTelefon.Text = textTelefon.Text.Trim();
        }

        /// <summary>
        /// Marks the grid as changed and shows the message stored for the item, if any. Only
        /// e.RowIndex, the first of the added rows, is looked up. An empty tw_id cell throws on
        /// ToString, and the empty catch skips the message in that case.
        /// </summary>
        private void dgvTowary_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            zmianyGridTowary = true;
            try
            {
                String idTowaruKomunikatu = dgvTowary.Rows[e.RowIndex].Cells["tw_id"].Value.ToString();
                komunikatPoDodaniu(idTowaruKomunikatu);
            }
            catch
            { }

            podsumowanie();
        }

        /// <summary>
        /// Looks up the item's parameters by tw_id and shows twp_komunikat. It uses a message box
        /// when twp_komunikatOkno reads "True", which is how a SQL bit column converts to a string,
        /// and a 3-second tooltip by the add button otherwise.
        /// </summary>
        private void komunikatPoDodaniu(String idTowaruKomunikatu)
        {
            // No message is shown while the flag wczytuje is set, so adding rows during loading
            // does not pop up anything.
            if (wczytuje)
            {
                return;
            }

            try
            {
                SqlConnection polaczenie = new SqlConnection(polacz);
                polaczenie.Open();
                SqlDataAdapter daQuery = new SqlDataAdapter("SELECT twp_komunikat" +
                    ",twp_komunikatOkno " +
                    "  FROM [nex_wyp__towaryParametry] where twp_twid=@twid", polaczenie);
                // The id is passed as a parameter, not placed into the SQL text.
                daQuery.SelectCommand.Parameters.AddWithValue("@twid", idTowaruKomunikatu);
                DataTable zapytanie = new DataTable();
                daQuery.Fill(zapytanie);
                polaczenie.Close();

                // If the item has no parameter row, Rows[0] throws and the empty catch below ends
                // the method silently. A message that is blank after trimming shows nothing.
                if (zapytanie.Rows[0]["twp_komunikat"].ToString().Trim() != "")
                {
                    if (zapytanie.Rows[0]["twp_komunikatOkno"].ToString() == "True")
                    {
                        MessageBox.Show(zapytanie.Rows[0]["twp_komunikat"].ToString(), "Komunikat po dodaniu pozycji", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // A new ToolTip is created on each call, separate from the form's toolTip1.
                    ToolTip toolTip1 = new ToolTip()
                    {
                        ToolTipTitle = "Komunikat po dodaniu pozycji",
                        ToolTipIcon = ToolTipIcon.Info
                    };
                    toolTip1.Show("\r\n" + zapytanie.Rows[0]["twp_komunikat"].ToString(), this.btTowarDodaj, 50, 50, 3000);
                    return;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Any removal, by the button or by the user in the grid, marks the grid as changed and
        /// recomputes the totals.
        /// </summary>
        private void dgvTowary_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            zmianyGridTowary = true;
            podsumowanie();
        }

        /// <summary>
        /// The combo works as a command list. Choosing an option other than "Udziel rabatu" applies
        /// one discount to the matching dgvTowary rows. The combo is then set back to "Udziel
        /// rabatu". That may raise this event again, but with that text neither branch does
        /// anything.
        /// </summary>
        private void cbRabatNanies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The discount is only allowed from the "Towary i usługi" tab. The check compares the
            // tab's caption text.
            if (tabControl3.SelectedTab.Text != "Towary i usługi" && cbRabatNanies.Text != "Udziel rabatu")
            {
                MessageBox.Show("Przejdź na zakładkę \"Towary i usługi\" aby udzielić rabatu.",
                    "Rabat zbiorczy",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                cbRabatNanies.Text = "Udziel rabatu";
                podsumowanie();
                return;
            }

            if (cbRabatNanies.Text != "Udziel rabatu")
            {
                // The discount dialog is placed 160 px left of and 110 px above the mouse pointer.
                // The chosen option is passed through its label.
                Rabat rabatZbiorczy = new Rabat
                {
                    Location = new System.Drawing.Point(Cursor.Position.X - 160, Cursor.Position.Y - 110)
                };
                rabatZbiorczy.label1.Text = cbRabatNanies.Text;
                rabatZbiorczy.ShowDialog();

                if (rabatZbiorczy.DialogResult == DialogResult.OK)
                {
                    // One discount value from the dialog is used for every matching row.
                    decimal rabat = rabatZbiorczy.nrRabat.Value;
                    foreach (DataGridViewRow item in (IEnumerable)dgvTowary.Rows)
                    {
                        if (rabatZbiorczy.label1.Text == "Rabat na wszystko")
                        {
                            if (!dgvTowary.Columns["Rabat"].Visible)
                            {
                                dgvTowary.Columns["Rabat"].Visible = true;
                                dgvTowary.Columns["Rabat"].Width = 50;
                            }
                            // The current cell is cleared and then set to this row's Rabat cell,
                            // so each row in turn becomes the grid's current row before its cell
                            // is edited.
                            dgvTowary.CurrentCell = null;
                            dgvTowary.CurrentCell = item.Cells["Rabat"];
                            dgvTowary.BeginEdit(true);
                            // Example: 1234.5 formats as "1 234,50" in a culture that groups
                            // digits with a non-breaking space. The replacements turn that into
                            // "1234,50", and in a culture that uses a dot as the decimal
                            // separator, 7.5 becomes "7,50".
                            item.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                            dgvTowary.EndEdit();
                            fvRabatZmiana();
                            fvWartosciWylicz();
                        }
                        else if (rabatZbiorczy.label1.Text == "Rabat na usługi")
                        {
                            // In the standard edition this check runs on the first row, before any
                            // cell has been edited. The discount is refused, the combo is reset
                            // and the method returns.
                            if (Properties.Settings.Default.programStandard)
                            {
                                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                                cbRabatNanies.Text = "Udziel rabatu";
                                podsumowanie();
                                return;
                            }

                            // Services are the rows whose R is "U" or "J". Rows marked "T" are
                            // goods, handled in the next branch.
                            if (item.Cells["R"].Value.ToString() == "U" || item.Cells["R"].Value.ToString() == "J")
                            {
                                if (!dgvTowary.Columns["Rabat"].Visible)
                                {
                                    dgvTowary.Columns["Rabat"].Visible = true;
                                    dgvTowary.Columns["Rabat"].Width = 50;
                                }
                                dgvTowary.CurrentCell = null;
                                dgvTowary.CurrentCell = item.Cells["Rabat"];
                                dgvTowary.BeginEdit(true);
                                item.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                                dgvTowary.EndEdit();
                                fvRabatZmiana();
                                fvWartosciWylicz();
                            }
                        }
                        else if (rabatZbiorczy.label1.Text == "Rabat na towary")
                        {
                            if (Properties.Settings.Default.programStandard)
                            {
                                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                                cbRabatNanies.Text = "Udziel rabatu";
                                podsumowanie();
                                return;
                            }

                            if (item.Cells["R"].Value.ToString() == "T")
                            {
                                if (!dgvTowary.Columns["Rabat"].Visible)
                                {
                                    dgvTowary.Columns["Rabat"].Visible = true;
                                    dgvTowary.Columns["Rabat"].Width = 50;
                                }
                                dgvTowary.CurrentCell = null;
                                dgvTowary.CurrentCell = item.Cells["Rabat"];
                                dgvTowary.BeginEdit(true);
                                item.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                                dgvTowary.EndEdit();
                                fvRabatZmiana();
                                fvWartosciWylicz();
                            }
                        }
                    }
                }
                // Reached after the dialog closes with any result, so the combo is always reset
                // and the totals recomputed.
                cbRabatNanies.Text = "Udziel rabatu";
                podsumowanie();
            }
        }

        /// <summary>
        /// Copies the selected cbMechanik name into the Mechanik cell of every row in the grid on
        /// the active tab.
        /// </summary>
        private void pcPrzeniesMechanika_Click(object sender, EventArgs e)
        {
            // When the setting that forces a person to be chosen is on, a combo text containing
            // "....." blocks the copy, but only outside the standard edition.
            if (Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj == true)
            {
                if (cbMechanik.Text.Contains("....."))
                {
                    if (!Properties.Settings.Default.programStandard)
                    {
                        toolTip1.ToolTipTitle = "Wybierz prowadzącego";
                        toolTip1.ToolTipIcon = ToolTipIcon.Error;
                        toolTip1.Show("Pole wymagane.", this.cbMechanik, this.cbMechanik.Width, 0, 5000);
                        return;
                    }
                }
            }

            if (MessageBox.Show("Zmień wykonującego na: " + cbMechanik.Text + "?",
                "Zmiana wykonującego",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The Materiały tab updates dgvMaterialy. Any other tab updates dgvTowary.
                if (tabControl3.SelectedTab.Text == "Materiały")
                {
                    foreach (DataGridViewRow item in dgvMaterialy.Rows)
                    {
                        item.Cells["Mechanik"].Value = cbMechanik.Text;
                    }
                }
                else
                {
                    foreach (DataGridViewRow item in dgvTowary.Rows)
                    {
                        item.Cells["Mechanik"].Value = cbMechanik.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current dgvTowary row into a TowarWstaw dialog and writes the edited values
        /// back when the dialog closes with OK or Yes. The totals are recomputed either way.
        /// </summary>
        private void towarPopraw()
        {
            TowarWstaw okno = new TowarWstaw();
            okno.textTwSymbol.Text = dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            okno.textTwId.Text = dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            okno.textRodzaj.Text = dgvTowary.CurrentRow.Cells["R"].FormattedValue.ToString();
            okno.textTwNazwa.Text = dgvTowary.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            okno.textTwOpis.Text = dgvTowary.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            okno.textTwOpisNasz.Text = dgvTowary.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            okno.textOpisUkryty.Text = dgvTowary.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            okno.mechanikWybor = dgvTowary.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            okno.Kalkulacyjna.Text = dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            okno.vat.Text = dgvTowary.CurrentRow.Cells["vat"].FormattedValue.ToString();
            okno.textTwVatId.Text = dgvTowary.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            okno.ilosc.Text = dgvTowary.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            okno.cenaBezRabatu.Text = dgvTowary.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            okno.rabat.Text = dgvTowary.CurrentRow.Cells["rabat"].FormattedValue.ToString();
            // Only rows of kind "J" let the user edit the name and item description in the dialog.
            if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "J")
            {
                okno.textTwNazwa.ReadOnly = false;
                okno.textTwOpis.ReadOnly = false;
            }
            okno.ShowDialog();

            if (okno.DialogResult == DialogResult.OK || okno.DialogResult == DialogResult.Yes)
            {
                zmianyGridTowary = true;
                dgvTowary.CurrentRow.Cells["tw_id"].Value = okno.textTwId.Text;
                dgvTowary.CurrentRow.Cells["R"].Value = okno.textRodzaj.Text;
                dgvTowary.CurrentRow.Cells["Symbol"].Value = okno.textTwSymbol.Text;
                dgvTowary.CurrentRow.Cells["nazwa"].Value = okno.textTwNazwa.Text;
                dgvTowary.CurrentRow.Cells["ilość"].Value = okno.ilosc.Value.ToString("n3").Replace("\u00A0", "");
                // vat is used as a divisor on gross prices, so it holds a factor rather than a
                // percentage. Example: gross 123.00 with vat 1.23 gives net 100.00.
                dgvTowary.CurrentRow.Cells["cena netto"].Value = (okno.cenaBezRabatu.Value / okno.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["vat"].Value = okno.vat.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena brutto"].Value = okno.cenaBezRabatu.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["rabat"].Value = okno.rabat.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena netto po"].Value = (okno.cenaPoRabacie.Value / okno.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena brutto po"].Value = okno.cenaPoRabacie.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["mechanik"].Value = okno.cbmechanik.Text;
                dgvTowary.CurrentRow.Cells["opis nasz"].Value = okno.textTwOpisNasz.Text;
                dgvTowary.CurrentRow.Cells["opis ukryty"].Value = okno.textOpisUkryty.Text;
                dgvTowary.CurrentRow.Cells["opis towaru"].Value = okno.textTwOpis.Text;
                // The discounted gross price is first rounded to two decimals through a string
                // round-trip, then multiplied by quantity. Example: price 24.60, quantity 2, vat
                // 1.23 give gross value 49.20 and net value 40.00.
                dgvTowary.CurrentRow.Cells["wartość netto"].Value = ((Convert.ToDecimal(okno.cenaPoRabacie.Value.ToString("n2")) * okno.ilosc.Value) / okno.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["wartość brutto"].Value = ((Convert.ToDecimal(okno.cenaPoRabacie.Value.ToString("n2")) * okno.ilosc.Value)).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["vatid"].Value = okno.textTwVatId.Text;
                dgvTowary.CurrentRow.Cells["koszt szt."].Value = okno.Kalkulacyjna.Value.ToString("n2").Replace("\u00A0", "");
                // The checkbox decides whether prices are then recomputed starting from the net or
                // the gross values.
                if (chLiczOdNetto.Checked)
                {
                    fvCenaNettoZmiana();
                    fvCenaNettoPoZmiana();
                }
                else
                {
                    fvCenaBruttoZmiana();
                    fvCenaBruttoPoZmiana();
                }
            }

            podsumowanie();
        }

        /// <summary>
        /// Double-clicking a column header has RowIndex -1 and is ignored. A double click on any
        /// data cell opens the edit dialog.
        /// </summary>
        private void dgvTowary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            towarPopraw();
        }

        /// <summary>
        /// Opens the SMS window pre-filled from the settings template for the current order status.
        /// A status not listed below leaves the message empty.
        /// </summary>
        private void pcSMSzlec_Click(object sender, EventArgs e)
        {
            SMSokno smsoknoZmiana = new SMSokno
            {
                ukryty = true,
                zlecenieId = this.zl_id,
                textTelefon = { Text = this.textZlTelefon.Text.Trim() }
            };

            string wiadomoscZlecenie = "";
            if (cbStatus.Text == "Otwarte")
            {
                wiadomoscZlecenie = Properties.Settings.Default.SMSstatusZlOtwarte;
            }
            else if (cbStatus.Text == "Otwarte na serwisie")
            {
                wiadomoscZlecenie = Properties.Settings.Default.SMSstatusZlOtwarteNaSerwisie;
            }
            else if (cbStatus.Text == "Wykonane")
            {
                wiadomoscZlecenie = Properties.Settings.Default.SMSstatusZlWykonane;
            }
            else if (cbStatus.Text == "Zawieszone")
            {
                wiadomoscZlecenie = Properties.Settings.Default.SMSstatusZlZawieszone;
            }
            else if (cbStatus.Text == "Anulowane")
            {
                wiadomoscZlecenie = Properties.Settings.Default.SMSstatusZlAnulowane;
            }
            // Placeholders in the template are replaced with the order's values. The order number
            // is the number label's text with its "Zlecenie nr: " prefix removed, and
            // {wartoscbrutto} takes the gross total label as shown.
            smsoknoZmiana.textWiadomosc.Text = wiadomoscZlecenie
                .Replace("{nrzlecenia}", lbZlecNrPelny.Text.Replace("Zlecenie nr: ", ""))
                .Replace("{wartoscbrutto}", this.lRazemBrutto.Text)
                .Replace("{wystawil}", this.cbUzytkownik.Text)
                .Replace("{zalogowany}", Properties.Settings.Default.programUzytkownikNazwiskoImie)
                .Replace("{nrzlecenia}", this.lbZlecNrPelny.Text.Replace("Zlecenie nr: ", ""))
                .Replace("{PW1}", this.textZlPw1.Text)
                .Replace("{PW2}", this.textZlPw2.Text)
                .Replace("{PW3}", this.textZlPw3.Text)
                .Replace("{PW4}", this.textZlPw4.Text)
                .Replace("{PW5}", this.textZlPw5.Text)
                .Replace("{PW6}", this.textZlPw6.Text)
                .Replace("{prowadzacy}", this.cbMechanik.Text);
            // Focus goes to the send button, so pressing Enter sends the prepared text.
            smsoknoZmiana.btWyslij.Select();
            smsoknoZmiana.ShowDialog();
            if (smsoknoZmiana.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSzlec, pcSMSzlec.Width, 0, 5000);
            }
        }

        /// <summary>
        /// The print option is saved to user settings as soon as it changes, so it carries over to
        /// the next order.
        /// </summary>
        private void chDrukujKlient_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoZlecenieDrukujKlient = this.chDrukujKlient.Checked;
            Properties.Settings.Default.Save();
        }

        private void chDrukujSerwis_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoZlecenieDrukujSerwis = this.chDrukujSerwis.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rounds the share value to a whole number (decimal.Round rounds halves to even, so 2.5
        /// becomes 2), then updates the total. Assigning a value equal to the current one does not
        /// raise ValueChanged again, so this does not loop. The same pattern applies to all five
        /// spinners.
        /// </summary>
        private void nrmech1_ValueChanged(object sender, EventArgs e)
        {
            nrmech1.Value = decimal.Round(nrmech1.Value, 0);
            try
            {
                suma();
            }
            catch
            { }
        }

        private void nrmech2_ValueChanged(object sender, EventArgs e)
        {
            nrmech2.Value = decimal.Round(nrmech2.Value, 0);
            try
            {
                suma();
            }
            catch
            { }
        }

        private void nrmech3_ValueChanged(object sender, EventArgs e)
        {
            nrmech3.Value = decimal.Round(nrmech3.Value, 0);
            try
            {
                suma();
            }
            catch
            { }
        }

        private void nrmech4_ValueChanged(object sender, EventArgs e)
        {
            nrmech4.Value = decimal.Round(nrmech4.Value, 0);
            try
            {
                suma();
            }
            catch
            { }
        }

        private void nrmech5_ValueChanged(object sender, EventArgs e)
        {
            nrmech5.Value = decimal.Round(nrmech5.Value, 0);
            try
            {
                suma();
            }
            catch
            { }
        }

        /// <summary>
        /// Adds up the five shares into sumProc and shows both the total and the remainder up to
        /// 100. Example: 30 + 30 + 20 + 0 + 0 shows "80%" and "Brakuje: 20%". A total of 120 shows
        /// "Brakuje: -20%".
        /// </summary>
        private void suma()
        {
            sumProc = nrmech1.Value + nrmech2.Value + nrmech3.Value + nrmech4.Value + nrmech5.Value;
            lbSumaProcent.Text = sumProc.ToString("n0") + "%";
            this.lbProcentBrak.Text = "Brakuje: " + (new decimal(100) - sumProc).ToString("n0") + "%";
        }

        /// <summary>
        /// Opens the zgloszenia dialog, then reloads the cbZgloszenia list from the database
        /// whatever the dialog result, so edits made there show up at once.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            zgloszenia okno = new zgloszenia();
            okno.ShowDialog();

            SqlConnection db = new SqlConnection(polacz);
            db.Open();
            // Only descriptions with no target or with target 'klient' are listed, sorted by text.
            SqlDataAdapter dvdquery = new SqlDataAdapter("select " +
                                                            "zwz_id id," +
                                                            "zwz_opis nazwa " +
                                                            " from nex_wyp_zgloszeniaopis " + "where (zwz_cel is null or zwz_cel='klient') " + " order by zwz_opis ", db);
            DataTable zglTable = new DataTable();
            dvdquery.Fill(zglTable);
            // ValueMember and DisplayMember are set before DataSource, so binding uses the right
            // columns from the start.
            this.cbZgloszenia.ValueMember = "id";
            this.cbZgloszenia.DisplayMember = "nazwa";
            this.cbZgloszenia.DataSource = zglTable;
            db.Close();
        }

        /// <summary>
        /// Opens the system's default mail handler through a mailto link, using the order's e-mail
        /// address and the order number label as the subject.
        /// </summary>
        private void pcEmail_Click(object sender, EventArgs e)
        {
            string _email = "";
            string temat = "";
            try
            {
                _email = this.textEmail.Text;
                temat = this.lbZlecNrPelny.Text;
            }
            catch
            { }
            Process.Start("mailto:" + _email + "?subject=" + temat);
        }

        /// <summary>
        /// Fills the order phone from the customer's most recent earlier order that has a phone
        /// number. A vehicle must be chosen unless the program variant is Optyk or Produkcja, and a
        /// customer must always be chosen. When kontrahentOnline is set, nothing is looked up.
        /// </summary>
        private void przepiszTelOstatnieZlecenie()
        {
            if (textPojID.Text == "" || textPojID.Text == "0")
            {
                if (Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja")
                { 
                    toolTip1.ToolTipTitle = "Uwaga";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Wybierz " + btPojazd.Text, this.btPojazd, this.btPojazd.Width, 0, 5000);
                    return;
                }
            }
            if (textKhId.Text == "" || textKhId.Text == "0")
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz klienta", this.btOdbiorca, this.btOdbiorca.Width, 0, 5000);
                return;
            }

            if (kontrahentOnline != "")
            {
                return;
            }
            SqlConnection db = new SqlConnection(polacz);
            db.Open();
            // "Most recent" means the highest zl_nr. Orders with an empty phone are excluded, so
            // the newest order that has a number wins.
            string filtrPojazd = "select zl_telefon, * from nex_wyp_SerZlecenia " +
                                                             "where zl_khid=@khid" +
                                                            " and zl_pojid=@pojid" +
                                                            " and zl_telefon<>'' " +
                                                            " order by zl_nr desc";
            // The Optyk and Produkcja variants match on the customer only, ignoring the vehicle.
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                filtrPojazd = "select zl_telefon, * from nex_wyp_SerZlecenia " +
                                                             "where zl_khid=@khid" +
                                                             " and zl_telefon<>'' " +
                                                             " order by zl_nr desc";
            }
            SqlDataAdapter dvdquery = new SqlDataAdapter(filtrPojazd, db);
            dvdquery.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
            // @pojid is added in both cases. The customer-only query simply does not reference it.
            dvdquery.SelectCommand.Parameters.AddWithValue("@pojid", textPojID.Text);

            DataTable zlecTable = new DataTable();
            dvdquery.Fill(zlecTable);
            db.Close();

            // With no matching order, the phone from the customer's record is used instead, and a
            // tooltip says so.
            if (zlecTable.Rows.Count == 0)
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("To jest pierwsza wizyta, wstawiam telefon z kartoteki", this.textZlTelefon, this.textZlTelefon.Width, 0, 5000);
                textZlTelefon.Text = textTelefon.Text.Trim();
                return;
            }

            textZlTelefon.Text = zlecTable.Rows[0]["zl_telefon"].ToString().Trim();
        }

        /// <summary>
        /// Works like the phone lookup, but reads zl_email. When no earlier order has an e-mail, it
        /// only shows a tooltip and leaves textEmail unchanged.
        /// </summary>
        private void przepiszEmailOstatnieZlecenie()
        {
            if (textPojID.Text == "" || textPojID.Text == "0")
            {
                if (Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja")
                {
                    toolTip1.ToolTipTitle = "Uwaga";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Wybierz " + btPojazd.Text, this.btPojazd, this.btPojazd.Width, 0, 5000);
                    return;
                }
            }
            if (textKhId.Text == "" || textKhId.Text == "0")
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz klienta", this.btOdbiorca, this.btOdbiorca.Width, 0, 5000);
                return;
            }

            if (kontrahentOnline != "")
            {
                return;
            }
            SqlConnection db = new SqlConnection(polacz);
            db.Open();
            string filtrPojazd = "select zl_email, * from nex_wyp_SerZlecenia " +
                                                             "where zl_khid=@khid" +
                                                            " and zl_pojid=@pojid" +
                                                            " and zl_email<>'' " +
                                                            " order by zl_nr desc";
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                filtrPojazd = "select zl_email, * from nex_wyp_SerZlecenia " +
                                                             "where zl_khid=@khid" +
                                                             " and zl_email<>'' " +
                                                             " order by zl_nr desc";
            }
            SqlDataAdapter dvdquery = new SqlDataAdapter(filtrPojazd, db);
            dvdquery.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
            dvdquery.SelectCommand.Parameters.AddWithValue("@pojid", textPojID.Text);

            DataTable zlecTable = new DataTable();
            dvdquery.Fill(zlecTable);
            db.Close();

            if (zlecTable.Rows.Count == 0)
            {

                this.toolTip1.ToolTipTitle = "Uwaga";
                this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
                this.toolTip1.Show("To jest pierwsza wizyta", this.textEmail, this.textEmail.Width, 0, 5000);
                return;
            }

            // The e-mail is copied without trimming, unlike the phone number.
            textEmail.Text = zlecTable.Rows[0]["zl_email"].ToString();
        }

        /// <summary>
        /// Fills the order phone from the customer's previous visit.
        /// </summary>
        private void pcTelPoprzedniaWizyta_Click(object sender, EventArgs e)
        {
            przepiszTelOstatnieZlecenie();
        }
    }
}
