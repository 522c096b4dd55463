/*
 * Handles the item grid of a sales document form. It keeps the net price, gross price, discount
 * and value cells of the current row in step after each edit, resets the grid's column layout, and
 * opens product, customer and report dialogs from clicks and context menus. It also saves several
 * checkbox options to user settings as soon as they change. An edit runs in a fixed order:
 * dgvTowary_CurrentCellChanged opens the editor, dgvTowary_CellBeginEdit clears zmianyGridTowary
 * and stores the old text in przedZmiana, dgvTowary_CellValueChanged sets the flag again, and
 * dgvTowary_CellEndEdit checks the new value, runs the recalculation for that column and then
 * calls podsumowanie. The recalculation helpers read and write only the current row, so code that
 * recomputes other rows moves CurrentCell there first, as chLiczOdNetto_CheckedChanged does while
 * wczytuje is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        private void dgvInstynkt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the suggestion grid passes the chosen row to dgvInstynktDodajTowar.
            if (e.KeyData == Keys.Return)
            {
                dgvInstynktDodajTowar();
            }
            // The key text equals "Space" only for a bare space, because a modifier would add its
            // own name to the text. The space is appended to the search box, the caret moves to
            // the end and focus returns there, so typing carries on in the search.
            if (e.KeyData.ToString() == "Space")
            {
                textSzukaj.Text += " ";
                textSzukaj.Select(textSzukaj.Text.Length, 0);
                textSzukaj.Select();
            }
        }

        private void tabControl3_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void dgvTowary_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the item grid closes an open suggestion list and clears the pending
            // search text.
            if (dgvInstynkt.Visible)
            {
                dgvInstynkt.Visible = false;
                textSzukaj.Text = "";
            }
        }

        private void btOdkryjKolumny_Click(object sender, EventArgs e)
        {
            // Empties and saves the stored layout setting, then rebuilds each column's visibility,
            // format, alignment, editability and width from fixed name lists.
            Properties.Settings.Default.TabelaFVTw = "";
            Properties.Settings.Default.Save();
            foreach (DataGridViewColumn kolumna in dgvTowary.Columns)
            {
                // Alignment is reset to top-left for every column, so only the numeric columns
                // matched below end up right-aligned.
                kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                // The id columns, Vat and Koszt szt. stay hidden, and every other column is shown.
                if (kolumna.Name == "id" || kolumna.Name == "zl_id" || kolumna.Name == "tw_id" || kolumna.Name == "Vat" || kolumna.Name == "Koszt szt.")
                {
                    kolumna.Visible = false;
                }
                else
                {
                    kolumna.Visible = true;
                }
                if (kolumna.Name == "Opis nasz" || kolumna.Name == "Opis ukryty" || kolumna.Name == "Opis towaruNIE" || kolumna.Name == "Mechanik")
                {
                    kolumna.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                // These four columns get a GhostWhite background.
                if (kolumna.Name == "Ilość" || kolumna.Name == "Rabat" || kolumna.Name == "Cena Brutto Po" || kolumna.Name == "Wartość Brutto")
                {
                    kolumna.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                // Money columns show two decimals, right-aligned. Ilość is not in this list, so it
                // reaches the else branch and shows three decimals.
                if (kolumna.Name == "Vat" || kolumna.Name == "Rabat" || kolumna.Name == "Cena Netto" || kolumna.Name == "Cena Brutto" || kolumna.Name == "Cena Netto Po" || kolumna.Name == "Cena Brutto Po" || kolumna.Name == "Wartość Netto" || kolumna.Name == "Wartość Brutto" || kolumna.Name == "Koszt szt." || kolumna.Name == "Cena Netto")
                {
                    kolumna.DefaultCellStyle.Format = "n2";
                    kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (kolumna.Name == "Ilość")
                {
                    kolumna.DefaultCellStyle.Format = "n3";
                    kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Only these eight columns accept typing. The six numeric ones are the columns
                // dgvTowary_CellEndEdit recalculates. The two Opis columns are text, and the
                // blank-value check there skips headers that contain "pis".
                if (kolumna.Name == "Ilość" || kolumna.Name == "Cena Netto" || kolumna.Name == "Cena Brutto" || kolumna.Name == "Rabat" || kolumna.Name == "Cena Netto Po" || kolumna.Name == "Cena Brutto Po" || kolumna.Name == "Opis nasz" || kolumna.Name == "Opis ukryty")
                {
                    kolumna.ReadOnly = false;
                }
                else
                {
                    kolumna.ReadOnly = true;
                }
            }
            // Widths are set in a second pass, and any column that rejects a width of 80 keeps its
            // current width.
            foreach (DataGridViewColumn kolumna in dgvTowary.Columns)
            {
                try
                {
                    kolumna.Width = 80;
                }
                catch
                {
                }
            }
            dgvTowary.ClearSelection();
            dgvTowary.Refresh();
        }

        private void chPlatnoscWybor_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these option checkboxes writes its state to user settings and saves at once,
            // so no separate save step is needed.
            Properties.Settings.Default.OknoSprzedazFVPlatnoscWybor = chPlatnoscWybor.Checked;
            Properties.Settings.Default.Save();
        }

        private void chResztaMala_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.OknoSprzedazFVResztaMala = chResztaMala.Checked;
            Properties.Settings.Default.Save();
        }

        private void nrIlosc_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting the first nine characters of the control's text lets the next keystroke
            // replace the old quantity instead of appending to it.
            nrIlosc.Select(0, 9);
            nrIlosc.Select();
        }

        private void nrIlosc_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the quantity sends focus back to the search box for the next product.
            textSzukaj.Select();
        }

        private void chKolejnyParagon_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.OknoSprzedazFVKolejnyParagon = chKolejnyParagon.Checked;
            Properties.Settings.Default.Save();
        }

        private void dgvTowary_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            zmianyGridTowary = true;
        }

        private void dgvTowary_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            zmianyGridTowary = true;
            // Before a row is removed, the FIFO grid is emptied through usunDyspozycje.
            usunDyspozycje(e.Row.Index, dgvTowary);
        }

        /// <summary>
        /// Detaches dgvFifo from its data source and repaints it; any error during this is ignored.
        /// </summary>
        private void usunDyspozycje(int wiersz, DataGridView dgvRowDel)
        {
            try
            {
                dgvFifo.DataSource = null;
                dgvFifo.Refresh();
            }
            catch
            {
            }
        }

        private void dgvTowary_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void poprawTowarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A tw_id of "0" marks a one-off service, which the product editor is not opened
                // for. Any exception in this block, such as having no current row, goes to the
                // catch, which asks the user to select a product.
                if (dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString() == "0")
                {
                    toolTip1.ToolTipTitle = "Usługa jednorazowa";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Usługa jednorazowa nie podlega edycji.", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                    return;
                }
                // The editor opens in edit mode for this tw_id with both buttons and the VAT
                // choice disabled, so the row's Vat cannot change from here.
                TowarAdd okno = new TowarAdd();
                okno.button1.Enabled = false;
                okno.button2.Enabled = false;
                okno.twid = dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString();
                okno.edycja = true;
                okno.cbVat.Enabled = false;
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    // On OK only the symbol, name and description are copied back, each trimmed
                    // and with every apostrophe doubled. The row's prices are left untouched.
                    dgvTowary.CurrentRow.Cells["symbol"].Value = okno.symbol.Text.Trim().Replace("'", "''");
                    dgvTowary.CurrentRow.Cells["nazwa"].Value = okno.nazwa.Text.Trim().Replace("'", "''");
                    dgvTowary.CurrentRow.Cells["opis towaru"].Value = okno.opis.Text.Trim().Replace("'", "''");
                }
            }
            catch
            {
                toolTip1.ToolTipTitle = "Popraw towar.";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz towar.", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
            }
        }

        private void dgvTowary_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a header (row index -1) clears liczFifo.
            if (e.RowIndex < 0)
            {
                liczFifo = false;
            }
            try
            {
                // A right click first makes the clicked cell current, so the menu actions work on
                // that row. On a header, Rows[-1] throws and the catch means no menu is shown.
                if (e.Button == MouseButtons.Right)
                {
                    dgvTowary.CurrentCell = dgvTowary.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch
            {
            }
        }

        private void lbSymbol_TextChanged(object sender, EventArgs e)
        {
            // The symbol label shows a border only while it holds non-blank text.
            if (lbSymbol.Text.Trim() == "")
            {
                lbSymbol.BorderStyle = BorderStyle.None;
            }
            else
            {
                lbSymbol.BorderStyle = BorderStyle.FixedSingle;
            }
            lbSymbol.Refresh();
        }

        private void lbSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on the customer details does nothing unless textKhId holds a number.
                Convert.ToInt64(textKhId.Text);
            }
            catch
            {
                return;
            }
            // The customer editor opens only in this programWspolpraca mode; in any other mode the
            // click has no effect.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd okno = new klientAdd();
                okno.edycja = true;
                okno.khid = textKhId.Text;
                okno.ShowDialog();
                if (okno.DialogResult == DialogResult.OK)
                {
                    lbSymbol.Text = okno.symbol.Text.Trim();
                    lbNazwa.Text = okno.nazwapelna.Text.Trim();
                    lbMiasto.Text = okno.kod.Text.Trim() + " " + okno.miejscowosc.Text.Trim();
                    // Street, house number and unit are joined as "street house/unit", then
                    // slashes are trimmed from both ends. So ulica "Polna", nrdom "5" and an empty
                    // nrlok give "Polna 5", not "Polna 5/".
                    lbUlica.Text = (okno.ulica.Text.Trim() + " " + okno.nrdom.Text.Trim() + "/" + okno.nrlok.Text.Trim()).Trim('/');
                    textTelefon.Text = okno.textTelefon.Text.Trim();
                    textEmail.Text = okno.email.Text.Trim();
                    lbNip.Text = okno.nip.Text.Trim();
                }
            }
        }

        private void textTelefon_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the phone box opens the same customer editor. Passing null arguments works
            // because lbSymbol_Click never reads them.
            lbSymbol_Click(null, null);
        }

        private void ruchTowaruSprzedażToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ZestawieniaWynik()
            {
                // The report query is a stored template whose {tw_id} token is replaced with the
                // current row's product id.
                Text = "Ruch towaru: " + dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString(),
                Size = new Size(1000, 800),
                WindowState = FormWindowState.Normal,
                zapytanie = Properties.Settings.Default.ZestawienieTowarRuchTowaru.Replace("{tw_id}", dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString())
            }.ShowDialog();
        }

        private void tabPage8_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A right click on this tab page opens contextMenuStrip3 at the pointer.
                    contextMenuStrip3.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch
            {
            }
        }

        private void sprzedażzakupKlientaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report needs a non-empty customer symbol and a numeric customer id. The parsed
            // number, not the raw text, replaces the 99999999 token in the stored query.
            if (lbSymbol.Text == "")
            {
                return;
            }
            long khId;
            if (!long.TryParse(textKhId.Text, out khId))
            {
                return;
            }
            new ZestawieniaWynik()
            {
                Size = new Size(1000, 800),
                Text = "Towary kontrahenta: " + lbSymbol.Text,
                WindowState = FormWindowState.Normal,
                zapytanie = Properties.Settings.Default.ZestawienieKontrahentTowary.Replace("99999999", khId.ToString())
            }.ShowDialog();
        }

        /// <summary>
        /// Computes Wartość Brutto = Cena Brutto Po × Ilość, then Wartość Netto = Wartość Brutto ÷
        /// Vat, reading the rounded gross value back from its cell. For example, 12,30 × 2 gives
        /// 24,60, and with Vat 1,23 the net value is 20,00.
        /// </summary>
        private void fvWartosciWylicz()
        {
            // Here and in the helpers below, the catch swallows any failure, such as a blank or
            // unreadable cell or a Vat of zero. Cells written before the failure keep their new
            // values, and the later ones stay unchanged.
            try
            {
                decimal wartoscBrutto = default(decimal);
                decimal wartoscNetto = default(decimal);
                wartoscBrutto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
                // Each helper writes its result as n2 text with "." turned into "," and
                // non-breaking spaces removed. Later steps parse the cell's FormattedValue, so
                // every step works from the two-decimal figure already stored.
                dgvTowary.CurrentRow.Cells["Wartość Brutto"].Value = wartoscBrutto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                wartoscNetto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Wartość Netto"].Value = wartoscNetto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes from the net price: Cena Brutto = Cena Netto × Vat, then Cena Netto Po = Cena
        /// Netto × (1 − Rabat/100), then Cena Brutto Po = Cena Netto Po × Vat. The gross figures
        /// therefore follow the rounded net ones.
        /// </summary>
        private void fvCenaNettoZmiana()
        {
            try
            {
                decimal cenaBrutto = default(decimal);
                decimal cenaNettoPo = default(decimal);
                decimal cenaBruttoPo = default(decimal);
                cenaBrutto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Brutto"].Value = cenaBrutto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                // (Rabat + 100) / −100 + 2 equals 1 − Rabat/100. With Rabat 10 it is 110 / −100 +
                // 2 = 0,9, so a net price of 100,00 becomes 90,00.
                cenaNettoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100m) / -100m + 2m);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = cenaNettoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cenaBruttoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = cenaBruttoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes from the gross price: Cena Netto = Cena Brutto ÷ Vat, then both discounted
        /// prices using the same discount factor.
        /// </summary>
        private void fvCenaBruttoZmiana()
        {
            try
            {
                decimal cenaNetto = default(decimal);
                decimal cenaNettoPo = default(decimal);
                decimal cenaBruttoPo = default(decimal);
                cenaNetto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Netto"].Value = cenaNetto.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                // When chLiczOdNetto is checked, fvCenaNettoZmiana rebuilds Cena Brutto from the
                // rounded net price. The lines after it then recompute both discounted prices from
                // that rebuilt value. For example, a gross of 10,00 with Vat 1,23 gives a net of
                // 8,13, and the rebuilt gross is 8,13 × 1,23 = 9,9999, which rounds to 10,00.
                if (chLiczOdNetto.Checked)
                {
                    fvCenaNettoZmiana();
                }
                cenaBruttoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100m) / -100m + 2m);
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = cenaBruttoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cenaNettoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100m) / -100m + 2m);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = cenaNettoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// A discount change leaves both base prices alone and applies the factor to each one
        /// separately: Cena Brutto Po from Cena Brutto and Cena Netto Po from Cena Netto.
        /// </summary>
        private void fvRabatZmiana()
        {
            try
            {
                decimal cenaNettoPo = default(decimal);
                decimal cenaBruttoPo = default(decimal);
                cenaBruttoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100m) / -100m + 2m);
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = cenaBruttoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cenaNettoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100m) / -100m + 2m);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = cenaNettoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works backwards from an edited discounted net price: Cena Brutto Po = Cena Netto Po ×
        /// Vat, and Rabat = (Cena Netto Po ÷ Cena Netto − 1) × −100. For example, 90,00 against
        /// 100,00 gives (0,9 − 1) × −100 = 10,00. A Cena Netto of zero makes the division throw,
        /// and Rabat stays unchanged.
        /// </summary>
        private void fvCenaNettoPoZmiana()
        {
            try
            {
                decimal rabat = default(decimal);
                decimal cenaBruttoPo = default(decimal);
                cenaBruttoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = cenaBruttoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                rabat = (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) - 1m) * -100m;
                dgvTowary.CurrentRow.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works backwards from an edited discounted gross price: Cena Netto Po = Cena Brutto Po ÷
        /// Vat, then Rabat is taken from the gross pair.
        /// </summary>
        private void fvCenaBruttoPoZmiana()
        {
            try
            {
                decimal rabat = default(decimal);
                decimal cenaNettoPo = default(decimal);
                cenaNettoPo = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = cenaNettoPo.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                // When chLiczOdNetto is checked, fvCenaNettoPoZmiana rebuilds Cena Brutto Po from
                // the rounded net price and sets Rabat from the net pair. The line after it then
                // overwrites Rabat using Cena Brutto Po, which by then holds the rebuilt value.
                if (chLiczOdNetto.Checked)
                {
                    fvCenaNettoPoZmiana();
                }
                rabat = (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) - 1m) * -100m;
                dgvTowary.CurrentRow.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
            }
            catch
            {
            }
        }

        private void dgvTowary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any value change, by the user or by code, sets the flag. dgvTowary_CellEndEdit uses
            // it, after dgvTowary_CellBeginEdit has cleared it, to tell whether the edit changed
            // anything.
            zmianyGridTowary = true;
        }

        private void dgvTowary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Documents of type "14" skip all checks, the recalculation and podsumowanie.
            if (dok_typ == "14")
            {
                return;
            }
            if (!zmianyGridTowary)
            {
                return;
            }
            // wczytuje is set while chLiczOdNetto_CheckedChanged moves CurrentCell row by row, so
            // an edit that ends during that loop is not checked or recalculated here.
            if (wczytuje)
            {
                return;
            }
            // A blank value is rejected and the old text restored, except in columns whose header
            // contains "pis", which lets the description columns stay empty.
            if (dgvTowary.CurrentCell.FormattedValue.ToString().Trim() == "" && !dgvTowary.Columns[e.ColumnIndex].HeaderText.Contains("pis"))
            {
                toolTip1.ToolTipTitle = "Błąd";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("\r\nWypełnij poprawnie pole (E2) ", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                dgvTowary.CurrentCell.Value = przedZmiana;
                return;
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Ilość")
            {
                // Negative quantities are accepted only when dok_rodzaj is "-1".
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString()) < Convert.ToDecimal("0") && dok_rodzaj != "-1")
                {
                    MessageBox.Show("Tylko dodatnie ilości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                try
                {
                    // dyspozycjeDodaj runs before the values are recomputed, and any exception
                    // from it is ignored so the quantity edit still completes.
                    dyspozycjeDodaj(1, "Dodanie");
                }
                catch
                {
                }
                fvWartosciWylicz();
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto")
            {
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // The net-price chain is skipped when the text matches przedZmiana and
                // chLiczOdNetto is unchecked. The row values are recomputed in both cases.
                if (przedZmiana != dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString() || chLiczOdNetto.Checked)
                {
                    fvCenaNettoZmiana();
                }
                fvWartosciWylicz();
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto")
            {
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // Cena Brutto has no unchanged-value shortcut, so its chain always runs again.
                fvCenaBruttoZmiana();
                fvWartosciWylicz();
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Rabat")
            {
                // Rabat must lie between 0 and 99,99 inclusive. The upper bound is written with a
                // comma and parsed with the current culture.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) > Convert.ToDecimal("99,99"))
                {
                    MessageBox.Show("Rabat nie może być wyższy od 99,99");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) < Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Rabat nie może być mniejszy od 0,00");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                fvRabatZmiana();
                fvWartosciWylicz();
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto Po")
            {
                // An edited discounted net price must be above zero and no higher than Cena Netto.
                // This keeps the derived Rabat at 0 or above and below 100.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) > Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()))
                {
                    MessageBox.Show("Rabat nie może być ujemny");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) <= Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                // As with Cena Netto, the backward calculation is skipped only when the text is
                // unchanged and chLiczOdNetto is unchecked.
                if (przedZmiana != dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString() || chLiczOdNetto.Checked)
                {
                    fvCenaNettoPoZmiana();
                }
                fvWartosciWylicz();
            }
            if (dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto Po")
            {
                // The same bounds apply to the discounted gross price, measured against Cena
                // Brutto.
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) > Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()))
                {
                    MessageBox.Show("Rabat nie może być ujemny");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) <= Convert.ToDecimal("0"))
                {
                    MessageBox.Show("Tylko dodatnie wartości");
                    dgvTowary.CurrentCell.Value = przedZmiana;
                    return;
                }
                fvCenaBruttoPoZmiana();
                fvWartosciWylicz();
            }
            // podsumowanie runs after every edit that passes the checks, including edits to the
            // description columns, which have no recalculation of their own.
            podsumowanie();
        }

        private void dgvTowary_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Clearing the flag here, and letting dgvTowary_CellValueChanged set it again, is how
            // dgvTowary_CellEndEdit knows the value changed. przedZmiana keeps the old text so a
            // failed check can restore it.
            zmianyGridTowary = false;
            przedZmiana = dgvTowary.CurrentCell.Value.ToString();
        }

        private void dgvTowary_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Editable cells enter edit mode with their text selected as soon as they become
                // current, so typing replaces the value at once. A null CurrentCell, as when the
                // grid is empty, throws and is ignored.
                if (!dgvTowary.CurrentCell.ReadOnly)
                {
                    dgvTowary.BeginEdit(true);
                }
            }
            catch
            {
            }
        }

        private void dgvTowary_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked as handled in the item grid.
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
            // F8 commits the pending edit, which runs dgvTowary_CellEndEdit, and sends focus back
            // to the product search.
            if (e.KeyData == Keys.F8)
            {
                dgvTowary.EndEdit();
                textSzukaj.Select();
                textSzukaj.Focus();
                e.Handled = true;
            }
        }

        private void historiaCenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The report needs a customer symbol and a numeric customer id. In the stored query,
            // the customer id replaces 99999999 and the current row's tw_id replaces 00000000.
            if (lbSymbol.Text == "")
            {
                return;
            }
            long khId;
            if (!long.TryParse(textKhId.Text, out khId))
            {
                return;
            }
            new ZestawieniaWynik()
            {
                Size = new Size(1000, 800),
                Text = "Historia cen: " + lbSymbol.Text + " / " + dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString(),
                WindowState = FormWindowState.Normal,
                zapytanie = Properties.Settings.Default.ZestawienieTowarHistoriaCen.Replace("99999999", khId.ToString()).Replace("00000000", dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString())
            }.ShowDialog();
        }

        private void chLiczOdNetto_CheckedChanged(object sender, EventArgs e)
        {
            // The current row index is kept so the selection can be restored afterwards; with no
            // current row it stays 0.
            int wiersz = 0;
            try
            {
                wiersz = dgvTowary.CurrentRow.Index;
            }
            catch
            {
            }
            // Every row is recomputed from its net price through fvCenaNettoZmiana, whatever the
            // new checkbox state. The helpers work only on the current row, so CurrentCell is
            // moved to each row first.
            foreach (DataGridViewRow i in dgvTowary.Rows)
            {
                wczytuje = true;
                // Assigning CurrentCell throws for hidden or invalid cells, and that row is
                // skipped.
                try
                {
                    dgvTowary.CurrentCell = dgvTowary.Rows[i.Index].Cells["ilość"];
                    fvCenaNettoZmiana();
                    fvWartosciWylicz();
                }
                catch
                {
                }
                wczytuje = false;
            }
            try
            {
                // The row that was current before is made current again, and podsumowanie runs
                // once after the loop.
                dgvTowary.CurrentCell = dgvTowary.Rows[wiersz].Cells["ilość"];
            }
            catch
            {
            }
            podsumowanie();
        }

        private void fv_Resize(object sender, EventArgs e)
        {
            // Keeps panelDaty at the top of panel1, with its left edge 200 pixels from panel1's
            // right edge.
            panelDaty.Location = new Point(panel1.Width - 200, 0);
        }

        private void chLiczOdNettoZawsze_CheckedChanged(object sender, EventArgs e)
        {
            // This option is stored per document type. Types 10 and 20 share one setting, 1010 and
            // 1020 share another, and 15 and 19 each have their own. For any other type no setting
            // changes, but Save still runs.
            if (dok_typ == "10" || dok_typ == "20")
            {
                Properties.Settings.Default.OknoSprzedazLiczOdNetto10 = chLiczOdNettoZawsze.Checked;
            }
            else if (dok_typ == "15")
            {
                Properties.Settings.Default.OknoSprzedazLiczOdNetto15 = chLiczOdNettoZawsze.Checked;
            }
            else if (dok_typ == "19")
            {
                Properties.Settings.Default.OknoSprzedazLiczOdNetto19 = chLiczOdNettoZawsze.Checked;
            }
            else if (dok_typ == "1010" || dok_typ == "1020")
            {
                Properties.Settings.Default.OknoSprzedazLiczOdNetto1010 = chLiczOdNettoZawsze.Checked;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Adds one item to the list chosen by cmaterial: an empty value goes to towary, "M" goes
        /// to materialy, and any other value is dropped. The values are positional and must follow
        /// those lists' column order.
        /// </summary>
        private void dodajTowarRowsAdd(string cLp, string cid, string czl_id_, string ctw_id, string crodzaj, string cmaterial, string csymbol, string cnazwa, string cilosc, string ccenaNetto, string cvat, string cvatSymbol, string ccenaBrutto, string cRabat, string ccenaNettoPo, string ccenaBruttoPo, string cMechanik, string cOpisNasz, string cOpisUkryty, string cOpisTowaru, string cWartoscNetto, string cWartoscBrutto, string ckoszt, string cvatId, string dokp_materialDlaZlpId, string dokp_IdOjca)
        {
            if (cmaterial == "")
            {
                // The first value, the running number, is one more than the row count of the
                // matching grid; the incoming cLp is not used for it.
                towary.Rows.Add(new object[] { (dgvTowary.Rows.Count + 1).ToString(), cid, czl_id_, ctw_id, crodzaj, cmaterial, csymbol, cnazwa, cilosc, ccenaNetto, cvat, cvatSymbol, ccenaBrutto, cRabat, ccenaNettoPo, ccenaBruttoPo, cMechanik, cOpisNasz, cOpisUkryty, cOpisTowaru, cWartoscNetto, cWartoscBrutto, ckoszt, cvatId, dokp_materialDlaZlpId, dokp_IdOjca });
                return;
            }
            if (cmaterial == "M")
            {
                materialy.Rows.Add(new object[] { (dgvMaterialy.Rows.Count + 1).ToString(), cid, czl_id_, ctw_id, crodzaj, cmaterial, csymbol, cnazwa, cilosc, ccenaNetto, cvat, cvatSymbol, ccenaBrutto, cRabat, ccenaNettoPo, ccenaBruttoPo, cMechanik, cOpisNasz, cOpisUkryty, cOpisTowaru, cWartoscNetto, cWartoscBrutto, ckoszt, cvatId, dokp_materialDlaZlpId, dokp_IdOjca });
            }
        }
    }
}
