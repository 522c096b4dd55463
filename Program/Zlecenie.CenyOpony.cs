/*
 * Handles the line-item editing and tyre-storage parts of the order form. When a price cell in
 * dgvTowary is edited, the value is checked, and on rejection the cell is reset to the value kept
 * in przedZmiana. Accepted edits recompute the related price and discount cells, then call
 * fvWartosciWylicz, and finally podsumowanie. Tyre-storage records are loaded into dgvOponyMale
 * for the vehicle id in textPojID, and reloaded after the add and edit dialogs close. Adding a
 * material opens a product picker and a line dialog. For stocked goods it first calls fifo, which
 * fills dgvFifo, and the top row of dgvFifo can replace the line's cost before the line is
 * appended to materialy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Zlecenie : Form
    {
        #region Events
        /// <summary>
        /// Validates the edited cell by its header text and sends it to the matching recalculation.
        /// Each rejection restores przedZmiana and returns before podsumowanie, so the totals are
        /// refreshed only for accepted edits.
        /// </summary>
        private void dgvTowary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A blank cell is refused in every column except those whose header contains "pis",
            // which may be left empty.
            if (dgvTowary.CurrentCell.FormattedValue.ToString().Trim() == "" && !dgvTowary.Columns[e.ColumnIndex].HeaderText.Contains("pis"))
            {
                MessageBox.Show("Wypełnij poprawnie pole.");
                // Writing przedZmiana back into the cell undoes the edit, so the row keeps its
                // last accepted value.
                dgvTowary.CurrentCell.Value = przedZmiana;
                return;
            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Ilość")
            {
                // Zero is accepted and only a negative quantity is refused; a quantity change
                // needs no price recalculation, only new line values.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie ilości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                fvWartosciWylicz();
            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto")
            {
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // The dependent cells are recomputed only when the net price actually differs from
                // the value before the edit, or when chLiczOdNetto forces recalculation from net.
                // Re-confirming the same value then leaves a manually set gross price alone.
                if (przedZmiana != dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString() || chLiczOdNetto.Checked)
                {
                    fvCenaNettoZmiana();
                }
                fvWartosciWylicz();

            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto")
            {
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // Unlike the net branch, a gross edit always recomputes, even when the value is
                // unchanged.
                fvCenaBruttoZmiana();
                fvWartosciWylicz();
            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Rabat")
            {
                // The discount is a percentage kept between 0 and 99,99 inclusive, so a discounted
                // price can never reach zero.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) > Convert.ToDecimal("99,99"))
                {
                    MessageBox.Show("Rabat nie może być wyższy od 99,99");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                else if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Rabat nie może być mniejszy od 0,00");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                fvRabatZmiana();
                fvWartosciWylicz();
            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto Po")
            {
                // A discounted net price above the list net price would mean a negative discount,
                // so it is refused. Equal prices are allowed and give a 0,00 discount.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) > Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()))
                {
                    MessageBox.Show("Rabat nie może być ujemny");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                else if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) <= Convert.ToDecimal("0"))
                {
                    // Here zero is refused as well (<= 0), unlike the quantity and list-price
                    // checks, which only refuse negatives.
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // Same rule as the list net price: recompute only on a real change or when
                // chLiczOdNetto is checked.
                if (przedZmiana != dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString() || chLiczOdNetto.Checked)
                {
                    fvCenaNettoPoZmiana();
                }
                fvWartosciWylicz();

            }
            //zabezpiecznie przed ujemnymi wartościami
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto Po")
            {
                // Gross counterpart of the net rule: the discounted gross must not exceed the list
                // gross and must be above zero.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) > Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()))
                {
                    MessageBox.Show("Rabat nie może być ujemny");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                else if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) <= Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                fvCenaBruttoPoZmiana();
                fvWartosciWylicz();
            }
            // Reached only when the edit passed every check, or when the column has no validation
            // branch.
            podsumowanie();
        }
        /// <summary>
        /// Derives the discounted gross price and the discount percent from the discounted net
        /// price. The Vat cell is used as a multiplier. Example: Netto Po 80,00, Vat 1,23, Netto
        /// 100,00 gives Brutto Po 98,40 and Rabat (80/100 − 1) × −100 = 20,00. Any exception, such
        /// as a zero list net price or an unparsable cell, is swallowed, and cells already written
        /// stay changed.
        /// </summary>
        private void fvCenaNettoPoZmiana()
        {
            try
            {
                Decimal rabat = 0;
                Decimal cenaBrutto = 0;
                cenaBrutto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                // Formats to two decimals, turns dots into commas and removes non-breaking spaces,
                // which some cultures use as group separators. The cell text then parses again
                // with Convert.ToDecimal in the comma-decimal format these cells use.
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = cenaBrutto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                // Discount = (1 − discounted/list) × 100, written as (ratio − 1) × −100. A ratio
                // of 0,85 gives 15,00.
                rabat = ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString())) - 1) * -100;
                dgvTowary.CurrentRow.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            { }
        }
        /// <summary>
        /// Reverse of fvCenaNettoPoZmiana: gets the discounted net price by dividing the discounted
        /// gross by the Vat multiplier, then the discount from the gross pair. Example: Brutto Po
        /// 123,00 / Vat 1,23 gives Netto Po 100,00; with Brutto 150,00 the discount is (123/150 −
        /// 1) × −100 = 18,00.
        /// </summary>
        private void fvCenaBruttoPoZmiana()
        {
            try
            {
                Decimal rabat = 0;
                Decimal cenaNetto = 0;
                cenaNetto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = cenaNetto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                // With chLiczOdNetto checked, the rounded net price is pushed back through the net
                // routine. That rewrites Brutto Po from the rounded net, and the next line then
                // reads this rewritten gross.
                if (chLiczOdNetto.Checked) { fvCenaNettoPoZmiana(); }
                // Runs after the optional net recalculation, so the gross-based discount always
                // overwrites the net-based one that fvCenaNettoPoZmiana wrote.
                rabat = ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString())) - 1) * -100;
                dgvTowary.CurrentRow.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            { }
        }
        /// <summary>
        /// Marks the line grid as changed on every cell move, replays the click handler for the new
        /// cell, and opens the cell for editing straight away. Typing then replaces the content
        /// without an extra click.
        /// </summary>
        private void dgvTowary_CurrentCellChanged(object sender, EventArgs e)
        {
            zmianyGridTowary = true;
            try
            {
                // The click replay has its own try, so a failure there does not stop BeginEdit.
                // The outer catch absorbs failures such as a null CurrentCell when the grid has no
                // selection.
                try
                {
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                }
                catch { }
                // Read-only cells are skipped, because BeginEdit on them would have no editable
                // content.
                if (!dgvTowary.CurrentCell.ReadOnly)
                {
                    dgvTowary.BeginEdit(true);
                }
            }
            catch { }
        }
        /// <summary>
        /// Opens a price-history report for the current customer and the selected line's product.
        /// It does nothing when lbSymbol is empty.
        /// </summary>
        private void historiaCenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbSymbol.Text == "")
            { return; }
            else
            {
                string khId = textKhId.Text;
                string twId = dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString();
                // Both ids go into the query as text, not as parameters, so they are accepted only
                // when blank or parsable as a long integer. Anything else ends the method
                // silently.
                if (!liczbaLubPuste(khId) || !liczbaLubPuste(twId))
                { return; }
                // The report query comes from a setting; its two numeric markers are replaced by
                // the customer id and the product id, in that order.
                new ZestawieniaWynik()
                {
                    Size = new System.Drawing.Size(1000, 800),
                    Text = "Historia cen: " + lbSymbol.Text.ToString() + " / " + dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString(),
                    WindowState = FormWindowState.Normal,
                    zapytanie = global::Program.Properties.Settings.Default.ZestawienieTowarHistoriaCen.Replace("99999999", khId).Replace("00000000", twId)
                }.ShowDialog();
            };
        }
        /// <summary>
        /// Returns true for blank or whitespace-only text and for anything long.TryParse accepts.
        /// For example, "", "  ", "123" and "-5" pass, while "12a" and "1,5" fail.
        /// </summary>
        private static bool liczbaLubPuste(string s)
        {
            long n;
            return s.Trim() == "" || long.TryParse(s, out n);
        }
        /// <summary>
        /// Totals one column across all rows and writes the total into the column header as a
        /// second line. If any row fails to convert, for example a blank cell, the total becomes 0
        /// and the loop stops, so the header shows 0,00 rather than a partial sum.
        /// </summary>
        private void suma(int odlewej, DataGridViewColumn c, DataGridView d)
        {
            Decimal suma = 0;
            foreach (DataGridViewRow row in d.Rows) // Loop over the rows.
            {
                try
                {
                    suma = suma + Convert.ToDecimal(row.Cells[c.Name].FormattedValue.ToString());
                }
                catch
                {
                    suma = 0;
                    break;
                }
            }
            // Keeps only the first header line before appending the new total. Repeated reloads
            // therefore replace the old total instead of stacking them, for example
            // "Opon\r\n12,00" becomes "Opon\r\n" plus the new sum.
            string w = c.HeaderText.Split('\r', '\n').FirstOrDefault();
            c.HeaderText = w + "\r\n" + suma.ToString("n2");
        }
        #endregion
        #region Opony
        /// <summary>
        /// Reloads the tyre-storage list for the vehicle in textPojID. The other handlers also call
        /// it with null arguments to refresh the list after a dialog.
        /// </summary>
        private void textPojID_TextChanged(object sender, EventArgs e)
        {
            // Runs only when the program-purpose setting equals "Samochody"; in every other mode
            // the tyre list is never filled.
            if (global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie != "Samochody")
            {
                return;
            }
            try
            {
                if (textPojID.Text == "")
                { return; }
                // The filter clause replaces the "--{where}" marker in the query text held by
                // rOponyMale. The vehicle id is bound as @pojId, not pasted into the text.
                string w = " and zlo_pojid=@pojId";
                using (SqlConnection polaczenie = new SqlConnection(polacz))
                {
                polaczenie.Open();
                SqlDataAdapter da = new SqlDataAdapter(rOponyMale.Text.ToString().Replace("--{where}", w), polaczenie);
                da.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvOponyMale.DataSource = dt;
                // Column widths come from a semicolon-separated setting, matched by column index.
                // The first missing or non-numeric entry stops the loop, and later columns keep
                // their default widths.
                String[] szer = global::Program.Properties.Settings.Default.OknoZlecenieOponyTabela.Split(new char[] { ';' });
                foreach (DataGridViewColumn c in dgvOponyMale.Columns)
                {
                    try
                    {
                        c.Width = (int)Convert.ToInt16(szer[c.Index]);
                    }
                    catch
                    { break; }
                }
                // Rows are coloured by status before the column formatting below is applied.
                kolorowaniePrzyjec();
                foreach (DataGridViewColumn c in dgvOponyMale.Columns)
                {
                    if (c.Name == "Lokalizacja")
                    {
                        c.DefaultCellStyle.BackColor = Color.GhostWhite;
                    }
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    // Money columns show two decimals and get a column total in the header. Hidden
                    // columns are not totalled.
                    if (c.Name == "C.Przechowywania" || c.Name == "C.Wymiany" || c.Name == "Wart.opon")
                    {
                        c.DefaultCellStyle.Format = "n2";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        if (c.Visible) suma(0, c, dgvOponyMale);
                        c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                    }
                    if (c.Name == "Opon")
                    {
                        c.DefaultCellStyle.Format = "n0";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        if (c.Visible) suma(0, c, dgvOponyMale);
                        c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                    }
                    // zlo_id stays in the data source because the edit, double-click and print
                    // handlers read it from the current row; it is only hidden from view.
                    if (c.Name == "zlo_id")
                    {
                        c.Visible = false;
                    }
                    if (c.Name == "Klient" || c.Name == "Uwagi" || c.Name == "Opis towaruNIE" || c.Name == "Mechanik")
                    {
                        c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                    if (c.Name == "Wartość")
                    {
                        c.DefaultCellStyle.Format = "n2";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    }
                }
                }
            }
            catch (System.Exception w)
            {
                MessageBox.Show(w.Message);
            }
        }
        #endregion
        /// <summary>
        /// Opens the tyre-storage add dialog pre-filled with this order's customer and vehicle
        /// fields. The customer and vehicle picker buttons are disabled, so the new record stays
        /// tied to them.
        /// </summary>
        private void btOponyDodaj_Click(object sender, EventArgs e)
        {
            new oponyZlecenieAdd()
            {
                textKhId = { Text = textKhId.Text },
                lbSymbol = { Text = lbSymbol.Text },
                lbNazwa = { Text = lbNazwa.Text },
                lbUlica = { Text = lbUlica.Text },
                lbMiasto = { Text = lbMiasto.Text },
                lbNip = { Text = lbNip.Text },
                textTelefon = { Text = textTelefon.Text.Trim() },
                textZlTelefon = { Text = textZlTelefon.Text },
                textEmail = { Text = textEmail.Text },
                textPojID = { Text = textPojID.Text },
                textPojMarka = { Text = textPojMarka.Text },
                textPojModel = { Text = textPojModel.Text },
                textPojNrRej = { Text = textPojNrRej.Text },
                textPojVin = { Text = textPojVin.Text },
                textPojPojemnosc = { Text = textPojPojemnosc.Text },
                textMoc = { Text = textMoc.Text },
                textPojW2 = { Text = textPojW2.Text },
                textPojRokprod = { Text = textPojRokprod.Text },
                textPojPaliwo = { Text = textPojPaliwo.Text },
                textPojW3 = { Text = textPojW3.Text },
                textPojW1 = { Text = textPojW1.Text },
                textPojW4 = { Text = textPojW4.Text },
                btOdbiorca = { Enabled = false },
                btPojazd = { Enabled = false }
            }.ShowDialog();

            // Refreshes the list whatever the dialog result was, including cancel.
            textPojID_TextChanged(null, null);
        }
        /// <summary>
        /// Opens the selected tyre record in edit mode. It checks that a row is selected and that
        /// the user holds the permission code passed to uprawnieniaOdczt.
        /// </summary>
        private void btOponyPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row this line throws. The catch below then shows the "select an
                // order" tooltip, so that tooltip covers every failure in this method.
                if (dgvOponyMale.CurrentRow.Index < 0 || dgvOponyMale.CurrentCell.ColumnIndex < 0)
                { return; }
                if (!uprawnieniaOdczt("91210010"))
                {
                    new ToolTip()
                    {
                        ToolTipTitle = "Uwaga",
                        ToolTipIcon = ToolTipIcon.Warning
                    }
                 .Show(string.Format("\r\n{0}", "Nie masz uprawnień do poprawy dokumentu"), btOponyPopraw, 50, 50, 3000);
                    return;
                }

                // Setting dodawanie to false together with the record id zlo_Id opens the shared
                // add/edit dialog on an existing record.
                var fr = new oponyZlecenieAdd()
                {
                    dodawanie = false,
                    zlo_Id = dgvOponyMale.CurrentRow.Cells["zlo_id"].Value.ToString()
                };
                fr.ShowDialog();
                // Only an OK result reloads the list; a cancelled edit leaves it unchanged.
                if (fr.DialogResult == DialogResult.OK)
                {
                    textPojID_TextChanged(null, null);
                }
            }
            catch
            {
                new ToolTip()
                {
                    ToolTipTitle = "Zaznacz wiersz",
                    ToolTipIcon = ToolTipIcon.Warning
                }
                    .Show(string.Format("\r\n{0}", "Proszę zaznaczyć zlecenie"), btOponyPopraw, 50, 50, 3000);
            }
        }
        /// <summary>
        /// Prints the customer tyre-storage document for the selected record.
        /// </summary>
        private void btOponyDrukuj_Click(object sender, EventArgs e)
        {
            Drukuj form = new Drukuj();
            form.rodzajWydruku = "Przechowalnia opon - klient";
            try
            {
                form.id = dgvOponyMale.CurrentRow.Cells["zlo_id"].Value.ToString();
                // Printing needs an id that parses as an unsigned integer greater than zero. A
                // zero id shows the tooltip, and an unparsable or missing id reaches the catch and
                // shows the same tooltip.
                if (Convert.ToUInt64(dgvOponyMale.CurrentRow.Cells["zlo_id"].Value.ToString()) > 0)
                {
                    form.ShowDialog();
                }
                else
                {
                    new ToolTip() { ToolTipTitle = "Zaznacz zlecenie", ToolTipIcon = ToolTipIcon.Warning }
                           .Show(string.Format("\r\n{0}", "Proszę zaznaczyć zlecenie"), btOponyDrukuj, 50, 50, 3000);
                }
            }
            catch
            {
                new ToolTip() { ToolTipTitle = "Zaznacz zlecenie", ToolTipIcon = ToolTipIcon.Warning }
                       .Show(string.Format("\r\n{0}", "Proszę zaznaczyć zlecenie"), btOponyDrukuj, 50, 50, 3000);
            }
        }
        /// <summary>
        /// A double-click behaves exactly like the edit button, including the permission check.
        /// </summary>
        private void dgvOponyMale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btOponyPopraw_Click(null, null);
        }
        /// <summary>
        /// Sets each tyre row's background from its ST status code: "P", "WC" and "W" each get
        /// their own colour. Rows with any other code keep their existing style.
        /// </summary>
        private void kolorowaniePrzyjec()
        {
            Color naMagazynie = System.Drawing.ColorTranslator.FromHtml("#c2bcbd");
            Color gotowe = System.Drawing.ColorTranslator.FromHtml("#efffe5");
            try
            {
                foreach (DataGridViewRow row in dgvOponyMale.Rows)
                {
                    // If the ST column is missing or a value is null, the exception ends the whole
                    // loop, and rows after that point stay uncoloured.
                    if (row.Cells["ST"].Value.ToString() == "P")
                    {
                        row.DefaultCellStyle.BackColor = gotowe;
                    }
                    else if (row.Cells["ST"].Value.ToString() == "WC")
                    {
                        row.DefaultCellStyle.BackColor = naMagazynie;
                    }
                    else if (row.Cells["ST"].Value.ToString() == "W")
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Only shows a message when programStandard is true. The checkbox state is not changed
        /// here.
        /// </summary>
        private void chKolorujBraki_MouseClick(object sender, MouseEventArgs e)
        {
            if (global::Program.Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO", "Program w wersji Standard");
            }
        }
        /// <summary>
        /// Limits keyboard input to control keys, digits, comma, plus and minus. A dot is refused,
        /// so decimals must be typed with a comma.
        /// </summary>
        private void dopsfera_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                &&
                (!Char.IsDigit(e.KeyChar) &&
                  e.KeyChar != ',' && e.KeyChar != '+' && e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Builds the FIFO cost queue for one product in the order's warehouse (textSymbolZlec) and
        /// shows it in dgvFifo. Current stock is matched against receipts from newest to oldest, so
        /// the remaining units are assigned to the latest deliveries. Every exception, including
        /// empty results, is swallowed and can leave dgvFifo without data.
        /// </summary>
        private void fifo(decimal ileSprzedac, decimal ewidencyjna, string towar)
        {
            try
            {
                DataTable dtfifo = new DataTable();
                using (SqlConnection polaczenie = new SqlConnection(polacz))
                {
                polaczenie.Open();
                // Stock = sum of st_stan minus the sum of reservations from nex_wyp_dyspozycje.
                // The union with "select 0" makes that sum 0 instead of NULL when there are no
                // reservations. The two money variables and the percent returned alongside are
                // always 0.
                SqlDataAdapter adapter = new SqlDataAdapter(
                    " declare @towar int set @towar = @pTowar " +
                    " declare @magazyn varchar(10) set @magazyn = @pMagazyn "
                    + "  declare @stan money set @stan= (select sum(st_stan)-(" +
                    "  select sum(dyspozycja) dyspozycja from ( " +
                    "select 0 dyspozycja " +
                    " union all " +
                    " select ISNULL( dy_ilosc,0) from nex_wyp_dyspozycje where dy_twid=st_twId and dy_mag=@magazyn)as dy) Stan " +
                    " from v_stan where isnull(st_mag,'')=@magazyn and  st_twId=@towar group by st_twId,st_mag) "
                    + "declare @dostawy money set @dostawy=0 " + "declare @proc money set @proc = 0 "
                    + "select @stan stan,@dostawy dostawy,@proc procent "
                    , polaczenie);
                adapter.SelectCommand.Parameters.AddWithValue("@pTowar", towar);
                adapter.SelectCommand.Parameters.AddWithValue("@pMagazyn", textSymbolZlec.Text);
                adapter.Fill(dtfifo);

                // When no stock row exists, stan comes back NULL, the empty string fails to
                // convert, and the catch ends the method silently.
                Decimal stan = Convert.ToDecimal(dtfifo.Rows[0]["stan"].ToString());
                // With the stock-guard setting on, a request larger than the available stock
                // returns early, leaving dgvFifo as the caller left it.
                if (global::Program.Properties.Settings.Default.programUzytkownikPilnujStan)
                {
                    if (stan < ileSprzedac) return;
                }
                DataTable dtff = new DataTable();
                // Receipts with positive quantity, newest first (by receive date, then document
                // number, then line id), as the walk below needs.
                SqlDataAdapter ad = new SqlDataAdapter(
               " declare @towar int set @towar = @pTowar " +
               " declare @magazyn varchar(10) set @magazyn = @pMagazyn " +
             "  select ru_dokdataOtrzymania dok_dataOtrzymania, ru_dokmnem+ ru_doknrpelny dok_nrpelny, ru_doknrOryginalu dok_nrOryginalu, ru_doknr nr, ru_twid id,  ru_ilosc ilosc ,ru_fifo dokp_cenaNettopo , ru_dokmag mag  " +
              " from v_ruchtowaru where ru_ilosc>0 and ru_dokmag=@magazyn and ru_twid=@towar order by dok_dataOtrzymania desc ,ru_doknr desc ,ru_dokpid desc"
             , polaczenie);
                ad.SelectCommand.Parameters.AddWithValue("@pTowar", towar);
                ad.SelectCommand.Parameters.AddWithValue("@pMagazyn", textSymbolZlec.Text);
                ad.Fill(dtff);
                polaczenie.Close();
                Decimal ilosc = 0;

                DataTable dt = new DataTable();
                dt.Columns.Add("lp", typeof(double));
                dt.Columns.Add("data", typeof(string));
                dt.Columns.Add("nrDok", typeof(string));
                dt.Columns.Add("nrOr", typeof(string));
                dt.Columns.Add("ilosc", typeof(double));
                dt.Columns.Add("cena", typeof(double));
                dt.Columns.Add("ewidencyjna", typeof(double));
                double x = 0;


                // Accumulates receipt quantities until they cover the stock; the last row takes
                // only what is left. Example: stock 7, receipts 5, 4, 3 give lp 1 with 5 units and
                // lp 2 with 4 + (7 − 9) = 2 units, and the loop stops. x numbers the rows in query
                // order.
                foreach (DataRow row in dtff.Rows)
                {
                    x++;
                    ilosc = ilosc + Convert.ToDecimal(row["ilosc"].ToString());
                    if (ilosc < stan)
                    {
                        dt.Rows.Add(x, row["dok_dataotrzymania"].ToString(), row["dok_nrpelny"].ToString(), row["dok_nroryginalu"].ToString(), Convert.ToDecimal(row["ilosc"].ToString()), Convert.ToDecimal(row["dokp_cenaNettopo"].ToString()), ewidencyjna);
                    }
                    else if (ilosc >= stan)
                    {
                        dt.Rows.Add(x, row["dok_dataotrzymania"].ToString(), row["dok_nrpelny"].ToString(), row["dok_nroryginalu"].ToString(), (Convert.ToDecimal(row["ilosc"].ToString()) + (stan - ilosc)), Convert.ToDecimal(row["dokp_cenaNettopo"].ToString()), ewidencyjna);
                        break;
                    }
                }
                dt.DefaultView.Sort = "lp desc";
                // Drops rows whose quantity is 0 or less. With zero stock the first row is trimmed
                // to 0, the sequence becomes empty, and CopyToDataTable throws on an empty source,
                // so dgvFifo stays empty.
                DataTable dtss = dt.AsEnumerable().Where(r => r.Field<double>("ilosc") > 0).CopyToDataTable();
                dtss.DefaultView.Sort = "lp desc";
                // The view is sorted by lp descending, so the oldest delivery that still has units
                // is at the top. Callers read Rows[0] as that delivery.
                dgvFifo.DataSource = dtss;
                dgvFifo.Columns["lp"].HeaderText = "Lp.";
                dgvFifo.Columns["data"].HeaderText = "Data";
                dgvFifo.Columns["nrDok"].HeaderText = "Nr dok.";
                dgvFifo.Columns["ilosc"].HeaderText = "Ilość";
                dgvFifo.Columns["cena"].HeaderText = "Cena zakupu";
                dgvFifo.Columns["ewidencyjna"].HeaderText = "Cena ewidencyjna";
                dgvFifo.Columns["ilosc"].DefaultCellStyle.Format = "n3";
                dgvFifo.Columns["cena"].DefaultCellStyle.Format = "n2";
                dgvFifo.Columns["ewidencyjna"].DefaultCellStyle.Format = "n2";
                }
            }
            catch (Exception)
            { }
        }
        #region Materiały
        /// <summary>
        /// Adds a material line: pick a product, optionally take its cost from the FIFO queue,
        /// apply individual prices and discounts, confirm in TowarWstaw, then append to materialy.
        /// </summary>
        private void btMaterialTowarDodaj_Click(object sender, EventArgs e)
        {
            // Commits any pending edit in the line grid first, so podsumowanie and
            // materialyDoTowarow see current values.
            dgvTowary.EndEdit();
            // When materialyDoTowarow returns true, adding materials here is refused and the user
            // is sent to the recipe in the products list.
            if (materialyDoTowarow() == true)
            {
                MessageBox.Show("Użyłeś receptury do towarów, dodaj składniki z pozycji listy towary i usługi - receptura");
                return;
            }
            Towary form = new Towary();
            form.Size = global::Program.Properties.Settings.Default.OknoTowary;
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                zmianyGridTowary = true;
                TowarWstaw towar = new TowarWstaw();
                towar.textTwId.Text = form.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                towar.textRodzaj.Text = form.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                towar.textTwSymbol.Text = form.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                towar.textTwNazwa.Text = form.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                towar.textTwOpis.Text = form.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                towar.vat.Value = Convert.ToDecimal(form.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                towar.textTwVatId.Text = form.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                towar.cenaBezRabatu.Value = Convert.ToDecimal(form.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                towar.Kalkulacyjna.Value = Convert.ToDecimal(form.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());
                // Clears the previous queue, so a product that skips or fails the FIFO lookup is
                // not matched against another product's deliveries.
                dgvFifo.DataSource = null;
                dgvFifo.Refresh();

                // FIFO costing runs only when programStandard is false, liczFifo is set, the
                // product kind R is "T", and the cooperation setting equals one specific mode
                // string.
                if (global::Program.Properties.Settings.Default.programStandard == false && liczFifo && form.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T" && global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    try
                    {
                        // Asks for one unit, so with the stock-guard setting on, only a product
                        // with no available stock skips the lookup.
                        fifo(1, Convert.ToDecimal(form.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString()), towar.textTwId.Text);
                        try
                        {
                            // If the oldest remaining delivery's purchase price differs from the
                            // book price, that price becomes the line's cost and the user is told
                            // both values. When dgvFifo has no rows, Rows[0] throws and the "no
                            // deliveries" tooltip is shown.
                            if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                            {
                                toolTip1.ToolTipTitle = "Zmiana kosztu";
                                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy" + "\r\n" +
                                "Było (ewidencyjna)" + ": " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() + "\r\n" +
                                "Zmieniono na" + ": " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString(),
                                btTowarDodaj,
                                btTowarDodaj.Width, 0, 5000);
                                towar.Kalkulacyjna.Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                towar.label2.Text = "Cena z FIFO:";
                            }
                        }
                        catch (Exception)
                        {
                            toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                            toolTip1.ToolTipIcon = ToolTipIcon.Error;
                            toolTip1.Show("Nie istnieją dostawy",
                                btTowarDodaj,
                                btTowarDodaj.Width, 0, 5000);
                        }
                    }
                    catch (Exception w)
                    {
                        MessageBox.Show(string.Format("{0}{1}", "Błąd fifo: ", w.Message));
                    }
                }
                towar.textTwSymbol.Text = form.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                int sta = 0;
                // Individual customer prices override the picker's gross price for a matching
                // tw_id. If several rows match, the last one wins, because the loop does not stop.
                if (dgvCenyKh.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvCenyKh.Rows)
                    {
                        if (row.Cells["tw_id"].Value.ToString() == towar.textTwId.Text)
                        {
                            towar.cenaBezRabatu.Value = Convert.ToDecimal(row.Cells["Cena brutto"].FormattedValue.ToString());
                            sta = 1;
                            towar.groupBox1.Text = "Ilość i cena INDYWIDUALNA";
                            // sta records what was applied: 0 means no individual price, 1 means
                            // an individual price without a discount, and 2 means an individual
                            // price with the default discount. With sta 1, the rabat control keeps
                            // the value TowarWstaw starts with.
                            if (row.Cells["Rab."].FormattedValue.ToString() == "True")
                            {
                                if (form.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                {
                                    towar.rabat.Value = nrTowary.Value;
                                }
                                else
                                {
                                    towar.rabat.Value = nrUslugi.Value;
                                }
                                sta = 2;
                            }
                        }
                    }
                }
                // Without an individual price, the default discount applies: nrTowary for goods (R
                // "T") and nrUslugi for everything else.
                if (sta == 0)
                {
                    if (form.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                    {
                        towar.rabat.Value = nrTowary.Value;
                    }
                    else
                    {
                        towar.rabat.Value = nrUslugi.Value;
                    }
                }
                towar.ShowDialog();
                // OK and Yes both add the line; Yes also reopens the picker afterwards for the
                // next item.
                if (towar.DialogResult == DialogResult.OK || towar.DialogResult == DialogResult.Yes)
                {
                    // The display id is the row count plus one. The identifier is a timestamp down
                    // to milliseconds, for example "250102143005123".
                    string materialyGrid_Id = (dgvMaterialy.Rows.Count + 1).ToString();
                    string materialyGrid_Identyfikator = System.DateTime.Now.ToString("yyMMddHHmmssfff");
                    string materialyGrid_zlId = zl_id;
                    string materialyGrid_twId = towar.textTwId.Text;
                    string materialyGrid_twRodzaj = towar.textRodzaj.Text;
                    string materialyGrid_twSymbol = towar.textTwSymbol.Text;
                    string materialyGrid_twNazwa = towar.textTwNazwa.Text;
                    string materialyGrid_twVat;
                    string materialyGrid_ilosc;
                    string materialyGrid_cenaNetto;

                    materialyGrid_twVat = towar.vat.Value.ToString("n2");
                    materialyGrid_ilosc = towar.ilosc.Value.ToString("n3");
                    // The list net price is derived from the gross price by dividing by the Vat
                    // multiplier. For example, 123,00 / 1,23 gives 100,00.
                    materialyGrid_cenaNetto = (towar.cenaBezRabatu.Value / towar.vat.Value).ToString("n2");

                    string materialyGrid_cenaBrutto;
                    string materialyGrid_rabat;
                    string materialyGrid_cenaPoRabacieNetto;
                    string materialyGrid_cenaPoRabacieBrutto;
                    string materialyGrid_mechanik;
                    string materialyGrid_twOpisNasz;
                    string materialyGrid_UkrytyOpis;
                    string materialyGrid_Opis;
                    string materialyGrid_wartoscNetto;
                    string materialyGrid_wartoscBrutto;
                    string materialyGrid_cenaEwidencyjna;
                    string materialyGrid_twVatid = towar.textTwVatId.Text;
                    materialyGrid_cenaBrutto = towar.cenaBezRabatu.Value.ToString("n2");
                    materialyGrid_rabat = towar.rabat.Value.ToString("n2");
                    materialyGrid_cenaPoRabacieNetto = (towar.cenaPoRabacie.Value / towar.vat.Value).ToString("n2");
                    materialyGrid_cenaPoRabacieBrutto = towar.cenaPoRabacie.Value.ToString("n2");
                    materialyGrid_mechanik = towar.cbmechanik.Text;
                    materialyGrid_twOpisNasz = towar.textTwOpisNasz.Text;
                    materialyGrid_UkrytyOpis = towar.textOpisUkryty.Text;
                    materialyGrid_Opis = towar.textTwOpis.Text;
                    // Line values start from the rounded discounted gross string. Example: 123,00
                    // × 2 units gives 246,00 gross, and 246,00 / 1,23 gives 200,00 net.
                    materialyGrid_wartoscNetto = (Convert.ToDecimal(materialyGrid_cenaPoRabacieBrutto) * towar.ilosc.Value / towar.vat.Value).ToString("n2");
                    materialyGrid_wartoscBrutto = (Convert.ToDecimal(materialyGrid_cenaPoRabacieBrutto) * towar.ilosc.Value).ToString("n2");
                    materialyGrid_cenaEwidencyjna = towar.Kalkulacyjna.Value.ToString("n2");
                    string materialyGrid_slo_id = "0";
                    // A product already in the materials grid needs confirmation unless its kind
                    // is "J". The default button is No, so pressing Enter skips the duplicate.
                    bool mok = true;
                    foreach (DataGridViewRow row in dgvMaterialy.Rows)
                    {
                        if (row.Cells["Symbol"].Value.ToString() == materialyGrid_twSymbol && materialyGrid_twRodzaj != "J")
                        {
                            if (MessageBox.Show("Towar istnieje w materiałach czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            { mok = false; }
                            break;
                        }
                    }
                    if (mok == true)
                    {
                        // The values are positional and must follow the column order of materialy.
                        // slo_id "0" marks a row not yet linked to a stored record.
                        materialy.Rows.Add(materialyGrid_Id, materialyGrid_Identyfikator, materialyGrid_zlId, materialyGrid_twId, materialyGrid_twRodzaj, materialyGrid_twSymbol, materialyGrid_twNazwa, materialyGrid_ilosc, materialyGrid_cenaNetto, materialyGrid_twVat, materialyGrid_cenaBrutto, materialyGrid_rabat, materialyGrid_cenaPoRabacieNetto, materialyGrid_cenaPoRabacieBrutto, materialyGrid_mechanik, materialyGrid_twOpisNasz, materialyGrid_UkrytyOpis, materialyGrid_Opis, materialyGrid_wartoscNetto, materialyGrid_wartoscBrutto, materialyGrid_cenaEwidencyjna, materialyGrid_twVatid, materialyGrid_slo_id);
                        materialy.Select();
                    }
                    // The recursive call adds one more item and calls podsumowanie itself; the
                    // call after this block then runs again on the way back.
                    if (towar.DialogResult == DialogResult.Yes)
                    {
                        btMaterialTowarDodaj_Click(null, null);
                    }
                }
            }
            // Runs after cancel too, but not after the recipe check's early return.
            podsumowanie();
        }
        /// <summary>
        /// Opens the current material row for editing. Any failure, such as a missing current row,
        /// is ignored.
        /// </summary>
        private void dgvMaterialy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
                materialPopraw();
            }
            catch { }
        }
        #endregion
    }
}
