/*
 * Handlers for the Rezerwacja form that keep the goods grid, the Kaucja and Zadatek amounts,
 * contract printing and the window layout in step. Goods are edited through a TowarWstaw dialog
 * whose values are written back into dgvTowary as formatted strings. WartoscBruttoInnaAll then
 * recomputes every row's value and the grid total into nrTowaryWartosc, whose ValueChanged
 * forwards to nrCenaBrutto_ValueChanged. The Kaucja and Zadatek dialogs are each followed by a
 * query on nex_wyp_rozliczenia that locks the matching amount field once payments exist. Most
 * actions take the reservation id from the rez_id cell in the first row of dgvNaglowek.
 */
namespace Program
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Rezerwacja : Form
    {
        /// <summary>
        /// CheckedChanged is raised both when the button becomes checked and when it becomes
        /// unchecked, and this handler does not test Checked, so it runs in both cases. Zeroing
        /// nrWartoscBruttoPoWyposazenie raises that control's ValueChanged when the value actually
        /// changes, which reaches nrCenaBrutto_ValueChanged before the catalogue prices are
        /// reloaded.
        /// </summary>
        private void rbGratis_CheckedChanged(object sender, EventArgs e)
        {
            this.wyposazenieDolicz = "gratis";
            this.nrWartoscBruttoPoWyposazenie.Value = new Decimal();
            this.wczytajCenyKartotekowe(false);
        }

        /// <summary>
        /// Marking every key as handled in KeyDown stops the grid's own keyboard processing, such
        /// as navigation and editing keys, for dgvWyposazenie.
        /// </summary>
        private void dgvWyposazenie_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void nrWartoscBruttoPo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nrWartoscNettoPo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nrCenaBruttoPo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Routes a change of the equipment value into the same handler as a price change, so
        /// totals that depend on it are refreshed.
        /// </summary>
        private void nrWartoscBruttoPoWyposazenie_ValueChanged(object sender, EventArgs e)
        {
            this.nrCenaBrutto_ValueChanged(null, null);
        }

        /// <summary>
        /// The button caption doubles as state: while btUmowaGeneruj still reads "Generuj umowę" no
        /// contract exists, and a two-second warning tooltip is shown next to btUmowaUsun instead
        /// of printing.
        /// </summary>
        private void btDrukujUmowa_Click(object sender, EventArgs e)
        {
            if (this.btUmowaGeneruj.Text == "Generuj umowę")
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Uwaga";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                toolTip.Show("\r\nNie wygenerowano umowy", (IWin32Window) this.btUmowaUsun, -50, -50, 2000);
            }
            else
            {
                Drukuj drukuj = new Drukuj();
                drukuj.rodzajWydruku = "Umowa najmu";
                // The id is assigned before the check, but the print dialog is only shown for a
                // positive id. A non-numeric value makes Convert.ToInt32 throw here.
                drukuj.id = this.dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString();
                if (Convert.ToInt32(this.dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString()) <= 0)
                    return;
                drukuj.ShowDialog();
            }
        }

        /// <summary>
        /// laSumaFv, laSuma and label15 each highlight the labels that feed into them. Each
        /// MouseLeave handler must reset exactly the labels its MouseHover partner coloured, or a
        /// label stays orange.
        /// </summary>
        private void laSumaFv_MouseHover(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Orange;
            this.label27.BackColor = Color.Orange;
            this.label31.BackColor = Color.Orange;
        }

        private void laSumaFv_MouseLeave(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Transparent;
            this.label27.BackColor = Color.Transparent;
            this.label31.BackColor = Color.Transparent;
        }

        private void laSuma_MouseHover(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Orange;
            this.label27.BackColor = Color.Orange;
            this.label31.BackColor = Color.Orange;
            this.label14.BackColor = Color.Orange;
        }

        private void laSuma_MouseLeave(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Transparent;
            this.label27.BackColor = Color.Transparent;
            this.label31.BackColor = Color.Transparent;
            this.label14.BackColor = Color.Transparent;
        }

        private void label15_MouseHover(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Orange;
            this.label14.BackColor = Color.Orange;
        }

        private void label15_MouseLeave(object sender, EventArgs e)
        {
            this.label29.BackColor = Color.Transparent;
            this.label14.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Only an OK result from the contractor picker changes anything. ZmianyDokonane is set to
        /// mark the form as edited. The representative box gets the selected row's full name on the
        /// first line and "Nip: " followed by the NIP on the second.
        /// </summary>
        private void laReprezentantWybierz_Click(object sender, EventArgs e)
        {
            kontrahenci kontrahenci = new kontrahenci();
            kontrahenci.ShowDialog();
            if (kontrahenci.DialogResult != DialogResult.OK)
                return;
            this.ZmianyDokonane = true;
            this.textReprezentant.Text = kontrahenci.dgvKH.CurrentRow.Cells["nazwa pełna"].Value.ToString() + "\r\n";
            TextBox textReprezentant = this.textReprezentant;
            textReprezentant.Text = textReprezentant.Text + "Nip: " + kontrahenci.dgvKH.CurrentRow.Cells["NIP"].Value.ToString();
        }  

        private void btPojEdit_Click(object sender, EventArgs e)
        {
            // An empty id or "-100" both count as no vehicle selected. The error tooltip appears
            // to the right of the button for five seconds.
            if (this.textPojID.Text == "" || this.textPojID.Text == "-100")
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Uwaga";
                toolTip.ToolTipIcon = ToolTipIcon.Error;
                toolTip.Show("Wybierz " + this.btPojEdit.Text, (IWin32Window) this.btPojEdit, this.btPojEdit.Width, 0, 5000);
            }
            else
            {
                try
                {
                    // dodawanie = false opens the vehicle dialog in edit mode for the current id.
                    // Any exception from building or showing it is swallowed.
                    pojazdyAdd pojazdyAdd = new pojazdyAdd();
                    pojazdyAdd.dodawanie = false;
                    pojazdyAdd.id_pojazdu = this.textPojID.Text;
                    pojazdyAdd.ShowDialog();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs only while the Zadatek icon is visible. It sums ro_splata over rows flagged
        /// ro_zadatek=1 for this reservation, with ISNULL turning "no rows" into 0. A positive sum
        /// is shown and the field is locked so the amount cannot be retyped; otherwise the field
        /// stays editable. Any failure re-enables the field, including a failed connection, a
        /// missing header row, or a sum beyond the control's range.
        /// </summary>
        private void sprawdzenieZadatkow()
        {
            if (!this.pcZadatek.Visible)
                return;
            try
            {
                SqlConnection sqlConnection = new SqlConnection(this.polacz);
                sqlConnection.Open();
                SqlDataAdapter selectCommand = new SqlDataAdapter("SELECT isnull(sum([ro_splata]),0) zadatek  FROM [nex_wyp_rozliczenia] where ro_zadatek=1 and ro_zlid = @zlid", sqlConnection);
                selectCommand.SelectCommand.Parameters.AddWithValue("@zlid", this.dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString());
                DataTable dataSet = new DataTable();
                selectCommand.Fill(dataSet);
                sqlConnection.Close();
                if (Convert.ToDecimal(dataSet.Rows[0][0].ToString()) > 0M)
                {
                    this.nrZadatek.Enabled = false;
                    this.nrZadatek.Value = Convert.ToDecimal(dataSet.Rows[0][0].ToString());
                }
                else
                    this.nrZadatek.Enabled = true;
            }
            catch
            {
                this.nrZadatek.Enabled = true;
            }
        }

        /// <summary>
        /// Works the same way as sprawdzenieZadatkow but for Kaucja. It sums only rows with
        /// ro_kierunek=1 and ro_zadatek=0, so Zadatek payments are excluded. For example, payments
        /// of 500 and 300 lock nrKaucja at 800.
        /// </summary>
        private void sprawdzenieKaucji()
        {
            if (!this.pcKaucja.Visible)
                return;
            try
            {
                SqlConnection sqlConnection = new SqlConnection(this.polacz);
                sqlConnection.Open();
                SqlDataAdapter selectCommand = new SqlDataAdapter("SELECT isnull(sum([ro_splata]),0)  FROM [nex_wyp_rozliczenia] where  ro_kierunek=1 and  ro_zadatek=0 and ro_zlid = @zlid", sqlConnection);
                selectCommand.SelectCommand.Parameters.AddWithValue("@zlid", this.dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString());
                DataTable dataSet = new DataTable();
                selectCommand.Fill(dataSet);
                sqlConnection.Close();
                if (Convert.ToDecimal(dataSet.Rows[0][0].ToString()) > 0M)
                {
                    this.nrKaucja.Value = Convert.ToDecimal(dataSet.Rows[0][0].ToString());
                    this.nrKaucja.Enabled = false;
                }
                else
                    this.nrKaucja.Enabled = true;
            }
            catch
            {
                this.nrKaucja.Enabled = true;
            }
        }

        /// <summary>
        /// A Kaucja needs a saved reservation, so it is refused while dodawanie is set. When the
        /// reservation's branch symbol differs from the configured ProgramSymbolZlec, the user must
        /// hold permission "91106001" and then confirm a prompt whose default button is No.
        /// </summary>
        private void pcKaucja_Click(object sender, EventArgs e)
        {
            if (this.dodawanie)
            {
                MessageBox.Show("Kaucję można generować tylko dla zapisanych rezerwacji");
            }
            else
            {
                if (this.textSymbolZlec.Text.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                {
                    if (!this.uprawnieniaOdczt("91106001"))
                    {
                        MessageBox.Show("Uwaga wystawiasz Kaucję z innego oddziału niż Rezerwacja\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show("Uwaga wystawiasz Kaucję z innego oddziału niż Rezerwacja\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                rezerwacjaKaucja rezerwacjaKaucja = new rezerwacjaKaucja();
                rezerwacjaKaucja.khId = this.textKhId.Text;
                // The title appends the contract button caption with "Generuj umowę" removed, so
                // while no contract exists the suffix is empty.
                rezerwacjaKaucja.tytulem = "Kaucja do: " + this.lbZlecNrPelny.Text + " " + this.btUmowaGeneruj.Text.Replace("Generuj umowę", "");
                rezerwacjaKaucja.nrKaucja.Value = this.nrKaucja.Value;
                rezerwacjaKaucja.zlId = this.dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString();
                rezerwacjaKaucja.ShowDialog();
                // Re-queried after the modal dialog closes, so a Kaucja recorded there immediately
                // locks nrKaucja.
                this.sprawdzenieKaucji();
            }
        }

        /// <summary>
        /// Applies the same saved-reservation and branch checks as pcKaucja_Click. The current
        /// nrZadatek value is passed as the dialog's upper limit, and its OK button starts
        /// disabled.
        /// </summary>
        private void pcZadatek_Click(object sender, EventArgs e)
        {
            if (this.dodawanie)
            {
                MessageBox.Show("Zadatek można generować tylko dla zapisanych rezerwacji");
            }
            else
            {
                if (this.textSymbolZlec.Text.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                {
                    if (!this.uprawnieniaOdczt("91106001"))
                    {
                        MessageBox.Show("Uwaga wystawiasz Zadatek z innego oddziału niż Rezerwacja\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show("Uwaga wystawiasz Zadatek z innego oddziału niż Rezerwacja\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                fvZadatki fvZadatki = new fvZadatki();
                fvZadatki.dodawanieZadatkow = true;
                fvZadatki.khid = this.textKhId.Text;
                fvZadatki.maxKwota = Convert.ToDecimal(this.nrZadatek.Value);
                fvZadatki.zlecenieSerwisoweId = this.rez_nr;
                fvZadatki.zlecenieSerwisoweNrPelny = "Zadatek do: " + this.lbZlecNrPelny.Text + " " + this.btUmowaGeneruj.Text.Replace("Generuj umowę", "");
                fvZadatki.btOk.Enabled = false;
                fvZadatki.Size = Properties.Settings.Default.OknoRaportKasowyZadatki;
                fvZadatki.ShowDialog();
                // Refreshes the Zadatek lock state from the database after the dialog closes.
                this.sprawdzenieZadatkow();
            }
        }

        private void dgvTowary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Stores the cell text before editing so CellEndEdit can restore it when the new value is
        /// rejected.
        /// </summary>
        private void dgvTowary_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.zmianyGridTowary = false;
            this.przedZmiana = this.dgvTowary.CurrentCell.Value.ToString();
        }

        /// <summary>
        /// Matches by Contains because suma appends the running total to the header text. A
        /// selection of more than one row switches the header to the selection sum; otherwise it
        /// shows the sum of all rows. multiSelect records which of the two is displayed.
        /// </summary>
        private void multiselectRow(DataGridView gdv)
        {
            try
            {
                foreach (DataGridViewColumn column in (BaseCollection) gdv.Columns)
                {
                    if (column.Visible && column.HeaderText.Contains("Wartość Brutto"))
                    {
                        if (gdv.SelectedRows.Count > 1)
                            this.suma(true, column, gdv, true, true);
                        else
                            this.suma(true, column, gdv, false, true);
                    }
                }
                this.multiSelect = gdv.SelectedRows.Count <= 1 ? false : true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums the column's formatted cell text over the selected rows (blue header) or over all
        /// rows (black header). The first cell that does not convert resets the sum to 0 and stops
        /// the loop.
        /// </summary>
        private void suma(bool odPrawej, DataGridViewColumn c, DataGridView d, bool multiselect, bool wNowejLini)
        {
            Decimal num = new Decimal();
            if (multiselect)
            {
                foreach (DataGridViewRow selectedRow in (BaseCollection) d.SelectedRows)
                {
                    try
                    {
                        num += Convert.ToDecimal(selectedRow.Cells[c.Name].FormattedValue.ToString());
                    }
                    catch
                    {
                        num = new Decimal();
                        break;
                    }
                }
                // Header ForeColor takes effect only when the grid does not use visual styles for
                // headers.
                d.EnableHeadersVisualStyles = false;
                c.HeaderCell.Style.ForeColor = Color.Blue;
            }
            else
            {
                foreach (DataGridViewRow row in d.Rows)
                {
                    try
                    {
                        num += Convert.ToDecimal(row.Cells[c.Name].FormattedValue.ToString());
                    }
                    catch
                    {
                        num = new Decimal();
                        break;
                    }
                }
                d.EnableHeadersVisualStyles = false;
                c.HeaderCell.Style.ForeColor = Color.Black;
            }
            // Keeping only the text before the first line break strips any previously appended
            // sum, so repeated calls do not accumulate. For example, "Wartość Brutto\r\n150,00"
            // becomes "Wartość Brutto" followed by the new sum on a new line when wNowejLini is
            // true.
            string str = ((IEnumerable<string>) c.HeaderText.Split(new char[2]
            {
                '\r',
                '\n'
            })).FirstOrDefault<string>();
            c.HeaderText = !wNowejLini ? str + " " + num.ToString("n2") : str + "\r\n" + num.ToString("n2");
            c.ToolTipText = c.HeaderText;
            if (!odPrawej)
                return;
            c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopRight;
        }

        private void dgvTowary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The check applies only to the six numeric price and quantity columns. Any of them
            // that turns negative is restored to the text captured in CellBeginEdit. Text that
            // does not parse as a number is restored the same way.
            Decimal wartosc;
            if (!(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Ilość") && !(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto") && !(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto") && !(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Rabat") && !(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Netto Po") && !(this.dgvTowary.Columns[e.ColumnIndex].HeaderText == "Cena Brutto Po") || Decimal.TryParse(this.dgvTowary.CurrentCell.FormattedValue.ToString(), out wartosc) && wartosc >= 0M)
                return;
            MessageBox.Show("Tylko dodatnie ilości");
            this.dgvTowary.CurrentCell.Value = (object) this.przedZmiana;
        }

        /// <summary>
        /// When the grid is empty, CurrentRow is null and the exception lands in the catch.
        /// Exceptions thrown inside towarPopraw also end in the same "select a product" message.
        /// </summary>
        private void btTowarPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTowary.CurrentRow.Index < 0)
                    return;
                this.towarPopraw();
            }
            catch
            {
                MessageBox.Show("Wybierz towar do poprawy");
            }
        }

        private void towarPopraw()
        {
            // Commits any in-progress cell edit first, so the dialog is filled from the committed
            // values.
            this.dgvTowary.EndEdit();
            TowarWstaw towarWstaw = new TowarWstaw();
            towarWstaw.textTwSymbol.Text = this.dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            towarWstaw.textTwId.Text = this.dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            towarWstaw.textRodzaj.Text = this.dgvTowary.CurrentRow.Cells["R"].FormattedValue.ToString();
            towarWstaw.textTwNazwa.Text = this.dgvTowary.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            towarWstaw.textTwOpis.Text = this.dgvTowary.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            towarWstaw.textTwOpisNasz.Text = this.dgvTowary.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            towarWstaw.textOpisUkryty.Text = this.dgvTowary.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            towarWstaw.mechanikWybor = this.dgvTowary.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            towarWstaw.Kalkulacyjna.Text = this.dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            towarWstaw.vat.Text = this.dgvTowary.CurrentRow.Cells["vat"].FormattedValue.ToString();
            towarWstaw.textTwVatId.Text = this.dgvTowary.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            towarWstaw.ilosc.Text = this.dgvTowary.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            towarWstaw.cenaBezRabatu.Text = this.dgvTowary.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            towarWstaw.rabat.Text = this.dgvTowary.CurrentRow.Cells["rabat"].FormattedValue.ToString();
            // Rows of kind "J", the one-off entries created by btJednorazowa_Click, get editable
            // name and description fields.
            if (this.dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "J")
            {
                towarWstaw.textTwNazwa.ReadOnly = false;
                towarWstaw.textTwOpis.ReadOnly = false;
            }
            towarWstaw.ShowDialog();
            // Both OK and Yes write the dialog back into the row. Quantity is formatted to three
            // decimals and money to two. Non-breaking spaces are removed because cultures whose
            // group separator is a non-breaking space produce text such as "1 234,50", which would
            // not re-parse cleanly.
            if (towarWstaw.DialogResult == DialogResult.OK || towarWstaw.DialogResult == DialogResult.Yes)
            {
                this.dgvTowary.CurrentRow.Cells["tw_id"].Value = (object) towarWstaw.textTwId.Text;
                this.dgvTowary.CurrentRow.Cells["R"].Value = (object) towarWstaw.textRodzaj.Text;
                this.dgvTowary.CurrentRow.Cells["Symbol"].Value = (object) towarWstaw.textTwSymbol.Text;
                this.dgvTowary.CurrentRow.Cells["nazwa"].Value = (object) towarWstaw.textTwNazwa.Text;
                this.dgvTowary.CurrentRow.Cells["ilość"].Value = (object) towarWstaw.ilosc.Value.ToString("n3").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["vat"].Value = (object) towarWstaw.vat.Value.ToString("n2").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["vatid"].Value = (object) towarWstaw.textTwVatId.Text;
                this.dgvTowary.CurrentRow.Cells["cena brutto"].Value = (object) towarWstaw.cenaBezRabatu.Value.ToString("n2").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["rabat"].Value = (object) towarWstaw.rabat.Value.ToString("n2").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["cena brutto po"].Value = (object) towarWstaw.cenaPoRabacie.Value.ToString("n2").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["mechanik"].Value = (object) towarWstaw.cbmechanik.Text;
                this.dgvTowary.CurrentRow.Cells["opis nasz"].Value = (object) towarWstaw.textTwOpisNasz.Text;
                this.dgvTowary.CurrentRow.Cells["opis ukryty"].Value = (object) towarWstaw.textOpisUkryty.Text;
                this.dgvTowary.CurrentRow.Cells["opis towaru"].Value = (object) towarWstaw.textTwOpis.Text;
                // Rounds the discounted price to two decimals before multiplying by quantity. For
                // example, 12,345 becomes 12,35, and with a quantity of 2 the result is 24,70.
                this.dgvTowary.CurrentRow.Cells["wartość brutto"].Value = (object) (Convert.ToDecimal(towarWstaw.cenaPoRabacie.Value.ToString("n2")) * towarWstaw.ilosc.Value).ToString("n2").Replace("\u00A0", "");
                this.dgvTowary.CurrentRow.Cells["koszt szt."].Value = (object) towarWstaw.Kalkulacyjna.Value.ToString("n2").Replace("\u00A0", "");
            }
            // Runs whatever the dialog result was. It rewrites every row's Wartość Brutto as Czas
            // × Ilość × Cena Brutto Po, so the value written above is replaced. A non-numeric cell
            // in any row makes it throw.
            this.nrTowaryWartosc.Value = this.WartoscBruttoInnaAll();
        }

        /// <summary>
        /// The total adds up the already rounded per-row strings, so it always equals the sum of
        /// the displayed row values. For example, rows giving 3×2×50 = 300,00 and 1×1×19,99 = 19,99
        /// total 319,99.
        /// </summary>
        private decimal WartoscBruttoInnaAll()
        {
            Decimal num = new Decimal();
            foreach (DataGridViewRow row in this.dgvTowary.Rows)
            {
                num += Convert.ToDecimal(this.WartoscBruttoInna(Convert.ToDecimal(row.Cells["Czas"].FormattedValue.ToString()), Convert.ToDecimal(row.Cells["Ilość"].FormattedValue.ToString()), Convert.ToDecimal(row.Cells["Cena Brutto Po"].FormattedValue.ToString())));
                row.Cells["Wartość Brutto"].Value = (object) this.WartoscBruttoInna(Convert.ToDecimal(row.Cells["Czas"].FormattedValue.ToString()), Convert.ToDecimal(row.Cells["Ilość"].FormattedValue.ToString()), Convert.ToDecimal(row.Cells["Cena Brutto Po"].FormattedValue.ToString()));
            }
            return num;
        }

        private string WartoscBruttoInna(Decimal czas, Decimal ilosc, Decimal cenaBrutto)
        {
            // The result is formatted to two decimals, with "." forced to "," and non-breaking
            // spaces removed.
            return Convert.ToString((czas * ilosc * cenaBrutto).ToString("n2")).Replace(".", ",").Replace("\u00A0", "");
        }

        /// <summary>
        /// The multiplier (Rabat + 100) / -100 + 2 equals 1 − Rabat/100. For example, Rabat 10
        /// gives 0,9, so Cena Brutto 200 yields Cena Brutto Po 180,00. Net is handled the same way.
        /// Any conversion failure leaves both cells unchanged.
        /// </summary>
        private void fvRabatZmiana()
        {
            try
            {
                DataGridViewRow currentRow1 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell1 = currentRow1.Cells["Cena Brutto Po"];
                Decimal num1 = Convert.ToDecimal(currentRow1.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(this.dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100M) / -100M + 2M);
                string str1 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell1.Value = (object) str1;
                DataGridViewRow currentRow2 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell2 = currentRow2.Cells["Cena Netto Po"];
                num1 = Convert.ToDecimal(currentRow2.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(this.dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100M) / -100M + 2M);
                string str2 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell2.Value = (object) str2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Vat holds a multiplier such as 1,23, not a percentage: Cena Brutto 123 ÷ 1,23 gives Cena
        /// Netto 100,00. The discounted prices are then recomputed with the same 1 − Rabat/100
        /// factor used in fvRabatZmiana. The Cena Netto Po step reads the Cena Netto value written
        /// just before it.
        /// </summary>
        private void fvCenaBruttoZmiana()
        {
            try
            {
                DataGridViewRow currentRow1 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell1 = currentRow1.Cells["Cena Netto"];
                Decimal num1 = Convert.ToDecimal(currentRow1.Cells["Cena Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(currentRow1.Cells["Vat"].FormattedValue.ToString());
                string str1 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell1.Value = (object) str1;
                DataGridViewRow currentRow2 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell2 = currentRow2.Cells["Cena Brutto Po"];
                num1 = Convert.ToDecimal(currentRow2.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(currentRow2.Cells["Rabat"].FormattedValue.ToString()) + 100M) / -100M + 2M);
                string str2 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell2.Value = (object) str2;
                DataGridViewRow currentRow3 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell3 = currentRow3.Cells["Cena Netto Po"];
                num1 = Convert.ToDecimal(currentRow3.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(currentRow3.Cells["Rabat"].FormattedValue.ToString()) + 100M) / -100M + 2M);
                string str3 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell3.Value = (object) str3;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works backwards from the discounted price. Rabat = (Po / Brutto − 1) × −100, so 180
        /// against 200 gives 10,00, the inverse of fvRabatZmiana. A Cena Brutto of 0 throws on
        /// division and is swallowed, leaving the cells as they were.
        /// </summary>
        private void fvCenaBruttoPoZmiana()
        {
            try
            {
                DataGridViewRow currentRow1 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell1 = currentRow1.Cells["Cena Netto Po"];
                Decimal num1 = Convert.ToDecimal(currentRow1.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(currentRow1.Cells["Vat"].FormattedValue.ToString());
                string str1 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell1.Value = (object) str1;
                DataGridViewRow currentRow2 = this.dgvTowary.CurrentRow;
                DataGridViewCell cell2 = currentRow2.Cells["Rabat"];
                num1 = (Convert.ToDecimal(currentRow2.Cells["Cena Brutto Po"].FormattedValue.ToString()) / Convert.ToDecimal(currentRow2.Cells["Cena Brutto"].FormattedValue.ToString()) - 1M) * -100M;
                string str2 = num1.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                cell2.Value = (object) str2;
            }
            catch
            {
            }
        }

        private void btJednorazowa_Click(object sender, EventArgs e)
        {
            // Prefills the dialog for a one-off service: id "0", kind "J", VAT multiplier 1,23
            // with vat id "1000", and zero prices. Name and description are left editable.
            TowarWstaw towarWstaw = new TowarWstaw();
            towarWstaw.textTwId.Text = "0";
            towarWstaw.textRodzaj.Text = "J";
            towarWstaw.textTwSymbol.Text = "Usługa jednorazowa";
            towarWstaw.vat.Value = Convert.ToDecimal("1,23");
            towarWstaw.textTwVatId.Text = "1000";
            towarWstaw.cenaBezRabatu.Value = 0M;
            towarWstaw.Kalkulacyjna.Value = 0M;
            towarWstaw.textTwOpis.ReadOnly = false;
            towarWstaw.textTwNazwa.ReadOnly = false;
            towarWstaw.ShowDialog();
            if (towarWstaw.DialogResult != DialogResult.OK && towarWstaw.DialogResult != DialogResult.Yes)
                return;
            // The new row's ordinal is the current row count plus one. str2 is the current time
            // down to milliseconds in yyMMddHHmmssfff form.
            string str1 = (this.dgvTowary.Rows.Count + 1).ToString();
            string str2 = DateTime.Now.ToString("yyMMddHHmmssfff");
            string str3 = this.rez_nr;
            string str4 = towarWstaw.textTwId.Text;
            string str5 = towarWstaw.textRodzaj.Text;
            string str6 = "";
            string str7 = towarWstaw.textTwSymbol.Text;
            string str8 = towarWstaw.textTwNazwa.Text;
            string str9 = towarWstaw.vat.Value.ToString("n2");
            string str10 = towarWstaw.ilosc.Value.ToString("n3");
            string str11 = towarWstaw.cenaBezRabatu.Value.ToString("n2");
            string str12 = towarWstaw.rabat.Value.ToString("n2");
            string str13 = towarWstaw.cenaPoRabacie.Value.ToString("n2");
            string str14 = towarWstaw.cbmechanik.Text;
            string str15 = towarWstaw.textTwOpisNasz.Text;
            string str16 = towarWstaw.textOpisUkryty.Text;
            string str17 = towarWstaw.textTwOpis.Text;
            // Row value is the two-decimal discounted price times quantity, matching the
            // calculation in towarPopraw.
            string str18 = (Convert.ToDecimal(str13) * towarWstaw.ilosc.Value).ToString("n2");
            string str19 = towarWstaw.Kalkulacyjna.Value.ToString("n2");
            string str20 = towarWstaw.textTwVatId.Text.ToString();
            this.dodajTowarRowsAdd(str1, str2, str3, str4, str5, str6, str7, str8, false, "1", str10, str9, str11, str12, str13, str14, str15, str16, str17, str18, str19, str20, "0");
            this.dgvTowary.Select();
            // Clearing CurrentCell first makes the assignment below a real cell change. Focus then
            // lands in edit mode on the new last row's quantity cell.
            this.dgvTowary.CurrentCell = (DataGridViewCell) null;
            this.dgvTowary.CurrentCell = this.dgvTowary.Rows[this.dgvTowary.Rows.Count - 1].Cells["ilość"];
            this.dgvTowary.BeginEdit(true);
            this.dgvTowary_CellClick((object) this.dgvTowary, new DataGridViewCellEventArgs(this.dgvTowary.CurrentCell.ColumnIndex, this.dgvTowary.CurrentRow.Index));
            // A Yes result additionally runs btTowarDodaj_Click right after the one-off row is
            // added.
            if (towarWstaw.DialogResult != DialogResult.Yes)
                return;
            this.btTowarDodaj_Click(null, null);
        }

        /// <summary>
        /// Forwards a change of the goods total to nrCenaBrutto_ValueChanged so dependent figures
        /// are recomputed.
        /// </summary>
        private void nrTowaryWartosc_ValueChanged(object sender, EventArgs e)
        {
            this.nrCenaBrutto_ValueChanged(null, null);
        }

        private void dgvTowary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btTowarPopraw_Click(null, null);
        }

        private void btTowarUsun_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTowary.CurrentRow.Index < 0)
                    return;
                // Removal needs a Yes on a prompt whose default is No. An empty grid throws on
                // CurrentRow and shows the "select" message instead.
                if (MessageBox.Show("Usunąć: " + this.dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    this.dgvTowary.Rows.RemoveAt(this.dgvTowary.CurrentRow.Index);
            }
            catch
            {
                MessageBox.Show("Wybierz towar do usunięcia");
            }
            // Sits outside the try, so the total is recomputed whether or not a row was removed.
            this.nrTowaryWartosc.Value = this.WartoscBruttoInnaAll();
        }

        private void textPojID_TextChanged(object sender, EventArgs e)
        {
            this.czyBezPojazdu(this.textPojID.Text);
        }

        /// <summary>
        /// Above 1240 px of form width, gbCeny widens to 699 and gbLimity is placed 5 px to its
        /// right. gbPaliwo then follows gbPodsumowanie, the price labels use their full captions,
        /// and textUwagi grows to 462 + gbPodsumowanie width + 5. Narrower forms use fixed
        /// positions and abbreviated captions. panelZapisz2 is always moved onto panelZapisz's
        /// position.
        /// </summary>
        private void duzeOkno()
        {
            if (this.Width > 1240)
            {
                this.btWczytajCeny.Location = new Point(269, 108);
                this.gbCeny.Size = new Size(699, 132);
                this.gbLimity.Location = new Point(this.gbCeny.Location.X + this.gbCeny.Width + 5, 3);
                this.gbPodsumowanie.Location = new Point(733, 134);
                this.gbPaliwo.Location = new Point(this.gbPodsumowanie.Location.X + this.gbPodsumowanie.Width + 5, 134);
                this.label42.Text = "Cena Netto po Rab.";
                this.label38.Text = "Cena Brutto po Rab.";
                this.label41.Text = "Wart. Netto po Rab.";
                this.label37.Text = "Wart. Brutto po Rab.";
                this.panelZapisz.Location = new Point(this.gbPaliwo.Location.X, 235);
                this.textUwagi.Size = new Size(462 + this.gbPodsumowanie.Width + 5, 60);
            }
            else
            {
                this.btWczytajCeny.Location = new Point(269, 108);
                this.gbCeny.Size = new Size(462, 132);
                this.gbLimity.Location = new Point(733, 3);
                this.gbPodsumowanie.Location = new Point(496, 134);
                this.gbPaliwo.Location = new Point(733, 134);
                this.label42.Text = "C.N. po R.";
                this.label38.Text = "C.B. po R.";
                this.label41.Text = "W.N. po R.";
                this.label37.Text = "W.B. po R.";
                this.textUwagi.Size = new Size(462, 60);
                this.panelZapisz.Location = new Point(731, 235);
            }
            this.panelZapisz2.Location = this.panelZapisz.Location;
        }

        /// <summary>
        /// Resize also fires on maximize and restore, where ResizeEnd is not raised, so both events
        /// apply the layout.
        /// </summary>
        private void Rezerwacja_Resize(object sender, EventArgs e)
        {
            this.duzeOkno();
        }

        private void Rezerwacja_ResizeEnd(object sender, EventArgs e)
        {
            this.duzeOkno();
        }
    }
}
