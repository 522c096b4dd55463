/*
 * Handlers for the materials part of a document form: items are picked in a Towary dialog,
 * completed in a TowarWstaw dialog and passed to dodajTowarRowsAdd. Before that dialog opens, a
 * customer price from dgvCenyKh, a discount from nrTowary or nrUslugi, and an optional FIFO cost
 * from dgvFifo may replace the catalog values. One-off lines can be entered, and the materials
 * totals can become one one-off service line in dgvTowary. A three-column button grid,
 * dgvTowaryExpress, is filled from SQL queries in Express, Grupy or Grupy towary mode; clicking a
 * product feeds its barcode to the search box. The mode is kept in the text of laTrybExpress.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        #region Materiały
        /// <summary>
        /// Opens editing of the current materials row through materialPopraw. When the grid has no
        /// current row, CurrentRow is null, and the exception lands in the catch that asks the user
        /// to pick an item.
        /// </summary>
        private void btMaterialPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                // This check only covers a negative index; a null CurrentRow throws instead and is
                // handled by the catch below.
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
                materialPopraw();
            }
            catch
            {
                MessageBox.Show("Wybierz towar do poprawy");
            }
        }

        /// <summary>
        /// Counts tab changes in pierwszeTabControl3. When the tab index is 2 and dgvJpkGtu already
        /// has a data source, it re-runs sprawdzJpkGTUAutomat for the open document dok_id.
        /// </summary>
        private void tabControl3_Selecting(object sender, TabControlCancelEventArgs e)
        {
            pierwszeTabControl3 += 1;
            if (tabControl3.SelectedIndex == 2 && dgvJpkGtu.DataSource != null)
            {
                // For document types other than 10, 15, 19 and 14, tableLayoutPanel3 is hidden
                // before the check runs. Nothing in this handler shows it again.
                if (dok_typ != "10" && dok_typ != "15" && dok_typ != "19" && dok_typ != "14")
                {
                    tableLayoutPanel3.Visible = false;
                }
                sprawdzJpkGTUAutomat(true, false, dok_id);
            }
        }

        /// <summary>
        /// Full add flow: pick a product, pre-fill TowarWstaw, choose the price, discount and cost,
        /// show the dialog, then build the row values and add them. A Yes result adds the row and
        /// starts the flow again, and podsumowanie runs at the end even when a dialog is cancelled.
        /// </summary>
        private void btMaterialTowarDodaj_Click(object sender, EventArgs e)
        {
            pierwszeTabControl3 += 1;
            // liczFifo is a shared field; setting it here lets the FIFO branch below run for this
            // item.
            liczFifo = true;
            Towary forma_towary = new Towary();
            forma_towary.Size = Properties.Settings.Default.OknoTowary;
            forma_towary.ShowDialog();
            if (forma_towary.DialogResult == DialogResult.OK)
            {
                TowarWstaw forma_wstaw = new TowarWstaw();
                // Every value is read by column name from the picker's current row, so the Towary
                // grid must expose each of these columns; a missing name makes the indexer throw.
                forma_wstaw.textTwId.Text = forma_towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                forma_wstaw.textRodzaj.Text = forma_towary.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                forma_wstaw.textTwSymbol.Text = forma_towary.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                forma_wstaw.textTwNazwa.Text = forma_towary.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                forma_wstaw.textTwOpis.Text = forma_towary.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                // vat is a gross-to-net divisor rather than a percentage, as the net price below
                // is gross divided by vat. For example, gross 123.00 with vat 1.23 gives net
                // 100.00.
                forma_wstaw.vat.Value = Convert.ToDecimal(forma_towary.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                forma_wstaw.textTwVatId.Text = forma_towary.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                // The column name "VAT " with a trailing space is a different column from "vat"
                // above, and it supplies the displayed rate symbol.
                forma_wstaw.laVatSymbol.Text = forma_towary.dgvKH.CurrentRow.Cells["VAT "].FormattedValue.ToString();
                forma_wstaw.cenaBezRabatu.Value = Convert.ToDecimal(forma_towary.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                forma_wstaw.Kalkulacyjna.Value = Convert.ToDecimal(forma_towary.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());
                // Customer prices and default discounts apply only to document types 10, 15, 19,
                // 2010 and 20; other types keep the catalog price and the dialog's default
                // discount.
                if ((dok_typ == "10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "2010" || dok_typ == "20"))
                {
                    // rab records the outcome of the search: 0 means no customer price was found,
                    // 1 means a customer price was found without its discount flag, and 2 means it
                    // was found with the flag set.
                    int rab = 0;
                    if (dgvCenyKh.Rows.Count > 0)
                    {
                        // The loop does not stop at the first match, so if several rows share the
                        // tw_id, the last matching row sets the price and the group box caption.
                        foreach (DataGridViewRow dgvRCCcenyKH in dgvCenyKh.Rows)
                        {
                            if (dgvRCCcenyKH.Cells["tw_id"].Value.ToString() == forma_wstaw.textTwId.Text)
                            {
                                forma_wstaw.cenaBezRabatu.Value = Convert.ToDecimal(dgvRCCcenyKH.Cells["Cena brutto"].FormattedValue.ToString());
                                rab = 1;
                                forma_wstaw.groupBox1.Text = "Ilość i cena INDYWIDUALNA";
                                // The discount flag is read through its formatted value, which is
                                // compared with the text "True".
                                if (dgvRCCcenyKH.Cells["Rab."].FormattedValue.ToString() == "True")
                                {
                                    // Kind "T" takes the goods discount nrTowary; any other kind
                                    // takes the services discount nrUslugi.
                                    if (forma_towary.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                    {
                                        forma_wstaw.rabat.Value = nrTowary.Value;
                                    }
                                    else
                                    {
                                        forma_wstaw.rabat.Value = nrUslugi.Value;
                                    }
                                    rab = 2;
                                }
                            }
                        }
                    }
                    // Only a product with no customer row gets the default discount here. With rab
                    // equal to 1, the customer price is used and rabat keeps whatever TowarWstaw
                    // starts with.
                    if (rab == 0)
                    {
                        if (forma_towary.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                        {
                            forma_wstaw.rabat.Value = nrTowary.Value;
                        }
                        else
                        {
                            forma_wstaw.rabat.Value = nrUslugi.Value;
                        }
                    }
                }
                // dgvFifo is cleared so that Rows[0] below cannot show data left over from the
                // previous product.
                dgvFifo.DataSource = null;
                dgvFifo.Refresh();
                // FIFO costing runs only when the program is not the standard edition, liczFifo is
                // set, the item kind is "T", the document type is not 1010, 1020 or 1501, and the
                // cooperation setting equals the given mode text.
                if (!Properties.Settings.Default.programStandard && liczFifo && forma_towary.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T" &&
                    dok_typ != "1010" && dok_typ != "1020" && dok_typ != "1501" && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    try
                    {
                        // fifo gets the catalog cost and the product id; the cost check that
                        // follows reads only from dgvFifo.
                        fifo(1, Convert.ToDecimal(forma_towary.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString()), forma_wstaw.textTwId.Text);
                        try
                        {
                            // When the oldest delivery's price differs from the recorded cost, the
                            // cost is replaced. For example, ewidencyjna 10.00 and cena 8.50 set
                            // Kalkulacyjna to 8.50, and a five-second tooltip shows both values.
                            if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                            {
                                toolTip1.ToolTipTitle = "Zmiana kosztu";
                                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy" +
                                    "\r\nByło (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() +
                                    "\r\nZmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()
                                    , btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                                forma_wstaw.Kalkulacyjna.Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                forma_wstaw.label2.Text = "Cena z FIFO:";
                            }
                        }
                        catch (Exception)
                        {
                            // An empty dgvFifo makes Rows[0] throw and ends up here; Kalkulacyjna
                            // then keeps the catalog cost.
                            toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                            toolTip1.ToolTipIcon = ToolTipIcon.Error;
                            toolTip1.Show("Nie istnieją dostawy", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                        }
                    }
                    catch (Exception ex) { MessageBox.Show("Błąd fifo: " + ex.Message); }
                }
                forma_wstaw.textTwSymbol.Text = forma_towary.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                // For types 1010, 1020 and 1501, the net price starts at the cost, and the cost
                // field is locked so the two stay equal.
                if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501")
                {
                    forma_wstaw.cenaBezRabatuNetto.Value = forma_wstaw.Kalkulacyjna.Value;
                    forma_wstaw.Kalkulacyjna.Enabled = false;
                }
                forma_wstaw.ShowDialog();
                // OK adds one row. Yes adds it and then reopens the whole flow through the
                // recursive call below.
                if ((forma_wstaw.DialogResult == DialogResult.OK || forma_wstaw.DialogResult == DialogResult.Yes))
                {
                    // lp is the next position number. gid is local time formatted to 15 digits
                    // down to the millisecond, so two rows added in the same millisecond get the
                    // same gid.
                    string lp = (dgvMaterialy.Rows.Count + 1).ToString();
                    string gid = DateTime.Now.ToString("yyMMddHHmmssfff");
                    string dok_id_1 = this.dok_id;
                    string tw_id = forma_wstaw.textTwId.Text;
                    string rodzaj = forma_wstaw.textRodzaj.Text;
                    string mat_usl = "M";
                    string symbol = forma_wstaw.textTwSymbol.Text;
                    string nazwa = forma_wstaw.textTwNazwa.Text;
                    // All values are passed as culture-formatted strings: quantity with three
                    // decimals, money and rates with two.
                    string vat = forma_wstaw.vat.Value.ToString("n2");
                    string vatSymbol = forma_wstaw.laVatSymbol.Text;
                    string ilosc = forma_wstaw.ilosc.Value.ToString("n3");
                    // Net prices divide the gross price by vat; a vat value of 0 would throw
                    // DivideByZeroException.
                    string cena = (forma_wstaw.cenaBezRabatu.Value / forma_wstaw.vat.Value).ToString("n2");
                    string cenaBrutto = forma_wstaw.cenaBezRabatu.Value.ToString("n2");
                    string rabat = forma_wstaw.rabat.Value.ToString("n2");
                    string cenaRabNetto = (forma_wstaw.cenaPoRabacie.Value / forma_wstaw.vat.Value).ToString("n2");
                    string cenaRabBrutto = forma_wstaw.cenaPoRabacie.Value.ToString("n2");
                    string mechanik = forma_wstaw.cbmechanik.Text;
                    string opis = forma_wstaw.textTwOpisNasz.Text;
                    string opisUkryty = forma_wstaw.textOpisUkryty.Text;
                    string opisDodatkowy = forma_wstaw.textTwOpis.Text;
                    // Values are computed from the rounded gross string parsed back. For example,
                    // cenaPoRabacie 12.346 becomes 12.35, so a quantity of 3 gives 37.05 gross and
                    // 37.05 / 1.23 = 30.12 net.
                    string wartoscNetto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value / forma_wstaw.vat.Value).ToString("n2");
                    string wartoscBrutto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value).ToString("n2");
                    string kalkulacyjna = forma_wstaw.Kalkulacyjna.Value.ToString("n2");
                    string vatId = forma_wstaw.textTwVatId.Text;
                    bool add_row = true;
                    // Every existing row with the same Symbol triggers its own prompt, and kind
                    // "J" never does. Any single No cancels the add, and a later Yes does not undo
                    // it.
                    foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                    {
                        if (dr.Cells["Symbol"].Value.ToString() == symbol && rodzaj != "J")
                        {
                            if (MessageBox.Show("Towar istnieje w dokumencie, czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                add_row = false;
                            }
                        }
                    }
                    if (add_row)
                    {
                        dodajTowarRowsAdd(lp, gid, dok_id_1, tw_id, rodzaj, mat_usl, symbol, nazwa, ilosc,
                           cena, vat, vatSymbol, cenaBrutto, rabat, cenaRabNetto, cenaRabBrutto, mechanik, opis, opisUkryty,
                           opisDodatkowy, wartoscNetto, wartoscBrutto, kalkulacyjna, vatId, "0", "0");
                        // CurrentCell is cleared before the new row's quantity cell is set, and
                        // the cell-click handler is then called directly, as if the user had
                        // clicked that cell.
                        dgvMaterialy.Select();
                        dgvMaterialy.CurrentCell = null;
                        if (dgvMaterialy.Rows.Count > 0)
                        {
                            dgvMaterialy.CurrentCell = dgvMaterialy.Rows[dgvMaterialy.Rows.Count - 1].Cells["ilość"];
                            dgvMaterialy_CellClick(dgvMaterialy, new DataGridViewCellEventArgs(dgvMaterialy.CurrentCell.ColumnIndex, dgvMaterialy.CurrentRow.Index));
                        }
                    }
                    if (forma_wstaw.DialogResult == DialogResult.Yes)
                    {
                        // Each Yes nests another call, so podsumowanie also runs once as each
                        // nested call returns.
                        btMaterialTowarDodaj_Click(null, null);
                    }
                }
            }
            podsumowanie();
        }
        /// <summary>
        /// Deleting with the keyboard calls usunDyspozycje while the row still exists, so its index
        /// still points at the row being removed.
        /// </summary>
        private void dgvMaterialy_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            usunDyspozycje(e.Row.Index, dgvMaterialy);
        }
        /// <summary>
        /// Adds a free-text one-off line with product id 0, kind "J" and VAT id 1000. The name and
        /// description fields stay editable, and the price and cost start at 0.
        /// </summary>
        private void btMaterialJednorazowa_Click(object sender, EventArgs e)
        {
            TowarWstaw forma_wstaw = new TowarWstaw();
            forma_wstaw.textTwId.Text = "0";
            forma_wstaw.textRodzaj.Text = "J";
            forma_wstaw.textTwSymbol.Text = "Usługa jednorazowa";
            // The rate is written with a comma as "1,23" and parsed by Convert.ToDecimal under the
            // current culture.
            forma_wstaw.vat.Value = Convert.ToDecimal("1,23");
            forma_wstaw.textTwVatId.Text = "1000";
            forma_wstaw.cenaBezRabatu.Value = 0;
            forma_wstaw.Kalkulacyjna.Value = 0;
            forma_wstaw.textTwOpis.ReadOnly = false;
            forma_wstaw.textTwNazwa.ReadOnly = false;
            forma_wstaw.ShowDialog();
            if (forma_wstaw.DialogResult == DialogResult.OK || forma_wstaw.DialogResult == DialogResult.Yes)
            {
                // The kind "J" set above skips the duplicate prompt below unless textRodzaj is
                // changed in the dialog.
                string lp = (dgvTowary.Rows.Count + 1).ToString();
                string gid = DateTime.Now.ToString("yyMMddHHmmssfff");
                string dok_id1 = this.dok_id;
                string tw_id = forma_wstaw.textTwId.Text;
                string rodzaj = forma_wstaw.textRodzaj.Text;
                string mat_usl = "M";
                string symbol = forma_wstaw.textTwSymbol.Text;
                string nazwa = forma_wstaw.textTwNazwa.Text;
                string ilosc = forma_wstaw.ilosc.Value.ToString("n3");
                string cena = (forma_wstaw.cenaBezRabatu.Value / forma_wstaw.vat.Value).ToString("n2");
                string vat = forma_wstaw.vat.Value.ToString("n2");
                string cenaBrutto = forma_wstaw.cenaBezRabatu.Value.ToString("n2");
                string rabat = forma_wstaw.rabat.Value.ToString("n2");
                string cenaRabNetto = (forma_wstaw.cenaPoRabacie.Value / forma_wstaw.vat.Value).ToString("n2");
                string cenaRabBrutto = forma_wstaw.cenaPoRabacie.Value.ToString("n2");
                string mechanik = forma_wstaw.cbmechanik.Text;
                string opis = forma_wstaw.textTwOpisNasz.Text;
                string opisUkryty = forma_wstaw.textOpisUkryty.Text;
                string opisDodatkowy = forma_wstaw.textTwOpis.Text;
                string wartoscNetto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value / forma_wstaw.vat.Value).ToString("n2");
                string wartoscBrutto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value).ToString("n2");
                string kalkulacyjna = forma_wstaw.Kalkulacyjna.Value.ToString("n2");
                string vatId = forma_wstaw.textTwVatId.Text.ToString();
                // This path takes the rate symbol from the dialog's cbVat combo box, not from
                // laVatSymbol as the catalog path does.
                string vatSymbol = forma_wstaw.cbVat.Text;
                bool add_row = true;
                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {
                    if (dr.Cells["Symbol"].Value.ToString() == symbol && rodzaj != "J")
                    {
                        if (MessageBox.Show("Towar istnieje w dokumencie, czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            add_row = false;
                        }
                    }
                }
                if (add_row)
                {
                    dodajTowarRowsAdd(lp, gid, dok_id1, tw_id, rodzaj, mat_usl, symbol, nazwa, ilosc,
                        cena, vat, vatSymbol, cenaBrutto, rabat, cenaRabNetto, cenaRabBrutto, mechanik, opis, opisUkryty,
                        opisDodatkowy, wartoscNetto, wartoscBrutto, kalkulacyjna, vatId, "0", "0");
                }
            }
        }
        /// <summary>
        /// Runs for user deletions and for RemoveAt alike. It marks the grid as changed, recomputes
        /// the totals and calls dyspozycjeDodaj.
        /// </summary>
        private void dgvMaterialy_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            zmianyGridTowary = true;
            podsumowanie();
            dyspozycjeDodaj(1, "Dodanie");
        }
        /// <summary>
        /// The user must confirm, with the symbol shown. usunDyspozycje is called before RemoveAt
        /// so that it sees the row at its current index.
        /// </summary>
        private void btMaterialUsun_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
                if (MessageBox.Show("Usunąć: " + dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    usunDyspozycje(dgvMaterialy.CurrentRow.Index, dgvMaterialy);
                    dgvMaterialy.Rows.RemoveAt(dgvMaterialy.CurrentRow.Index);
                }
            }
            catch
            {
                MessageBox.Show("Wybierz towar do usunięcia");
            }
        }
        /// <summary>
        /// Double-clicks on the header, where RowIndex is -1, are ignored, and so is any
        /// double-click while the grid is read-only. Otherwise the row is edited and
        /// dyspozycjeDodaj is called.
        /// </summary>
        private void dgvMaterialy_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || dgvMaterialy.ReadOnly)
            {
                return;
            }
            materialPopraw();
            dyspozycjeDodaj(1, "Dodanie");
        }
        /// <summary>
        /// Turns the materials totals into one one-off service line. The gross price comes from
        /// lRazemBruttoMaterial and the cost from lKosztNettoMaterial, and "(Materiały)" in the
        /// hidden description lets a later run find the line again.
        /// </summary>
        private void btMaterialDoTowarow_Click(object sender, EventArgs e)
        {
            string opisUkryty = "(Materiały)";
            string nazwa = "";
            string vatid = "1000";
            // The VAT id is 1000 unless the vatMaterialwUsluge setting is non-empty.
            if (Properties.Settings.Default.vatMaterialwUsluge != "")
            {
                vatid = Properties.Settings.Default.vatMaterialwUsluge;
            }
            // If an earlier materials service exists, Yes removes it and reuses its hidden
            // description, name and VAT id. No ends the whole method, and podsumowanie is not
            // called.
            foreach (DataGridViewRow dr in dgvTowary.Rows)
            {
                if (dr.Cells["Opis ukryty"].Value.ToString().Contains("(Materiały)"))
                {
                    if (MessageBox.Show("Wypisano już usługę z materiałów: " + dr.Cells["nazwa"].Value.ToString() + "\r\nCzy zaktualizować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        opisUkryty = dr.Cells["Opis ukryty"].Value.ToString();
                        nazwa = dr.Cells["nazwa"].Value.ToString();
                        vatid = dr.Cells["vatid"].Value.ToString();
                        dgvTowary.Rows.RemoveAt(dr.Index);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            TowarWstaw forma_wstaw = new TowarWstaw();
            forma_wstaw.textTwId.Text = "0";
            forma_wstaw.textRodzaj.Text = "J";
            forma_wstaw.textTwSymbol.Text = "Usługa jednorazowa";
            forma_wstaw.vat.Value = Convert.ToDecimal("1,23");
            forma_wstaw.textTwVatId.Text = vatid;
            // Both totals are parsed from label text with the current culture, so the labels must
            // hold plain numbers.
            forma_wstaw.cenaBezRabatu.Value = Convert.ToDecimal(lRazemBruttoMaterial.Text);
            forma_wstaw.textTwNazwa.Text = nazwa;
            forma_wstaw.textOpisUkryty.Text = opisUkryty;
            forma_wstaw.Kalkulacyjna.Value = Convert.ToDecimal(lKosztNettoMaterial.Text);
            forma_wstaw.textTwOpis.ReadOnly = false;
            forma_wstaw.textTwNazwa.ReadOnly = false;
            forma_wstaw.ShowDialog();
            if (forma_wstaw.DialogResult == DialogResult.OK || forma_wstaw.DialogResult == DialogResult.Yes)
            {
                string lp = (dgvTowary.Rows.Count + 1).ToString();
                string gid = DateTime.Now.ToString("yyMMddHHmmssfff");
                string dok_id1 = this.dok_id;
                string tw_id = forma_wstaw.textTwId.Text;
                string rodzaj = forma_wstaw.textRodzaj.Text;
                // mat_usl is left empty here, while lines entered as materials use "M".
                string mat_usl = "";
                string symbol = forma_wstaw.textTwSymbol.Text;
                string nazwa1 = forma_wstaw.textTwNazwa.Text;
                string ilosc = forma_wstaw.ilosc.Value.ToString("n3");
                string cena = (forma_wstaw.cenaBezRabatu.Value / forma_wstaw.vat.Value).ToString("n2");
                string vat = forma_wstaw.vat.Value.ToString("n2");
                string cenaBrutto = forma_wstaw.cenaBezRabatu.Value.ToString("n2");
                string rabat = forma_wstaw.rabat.Value.ToString("n2");
                string cenaRabNetto = (forma_wstaw.cenaPoRabacie.Value / forma_wstaw.vat.Value).ToString("n2");
                string cenaRabBrutto = forma_wstaw.cenaPoRabacie.Value.ToString("n2");
                string mechanik = forma_wstaw.cbmechanik.Text;
                string opis = forma_wstaw.textTwOpisNasz.Text;
                string opisUkryty1 = forma_wstaw.textOpisUkryty.Text;
                string opisDodatkowy = forma_wstaw.textTwOpis.Text;
                string wartoscNetto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value / forma_wstaw.vat.Value).ToString("n2");
                string wartoscBrutto = (Convert.ToDecimal(cenaRabBrutto) * forma_wstaw.ilosc.Value).ToString("n2");
                string kalkulacyjna = forma_wstaw.Kalkulacyjna.Value.ToString("n2");
                string vatId = forma_wstaw.textTwVatId.Text.ToString();
                string vatSymbol = forma_wstaw.cbVat.Text;
                bool add_row = true;
                foreach (DataGridViewRow dr in dgvTowary.Rows)
                {
                    if (dr.Cells["Symbol"].Value.ToString() == symbol && rodzaj != "J")
                    {
                        if (MessageBox.Show("Towar istnieje w dokumencie, czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            add_row = false;
                        }
                    }
                }
                if (add_row)
                {
                    dodajTowarRowsAdd(lp, gid, dok_id1, tw_id, rodzaj, mat_usl, symbol, nazwa1, ilosc,
                        cena, vat, vatSymbol, cenaBrutto, rabat, cenaRabNetto, cenaRabBrutto, mechanik, opis, opisUkryty1,
                        opisDodatkowy, wartoscNetto, wartoscBrutto, kalkulacyjna, vatId, "0", "0");
                    // After the add, focus moves to the last dgvTowary row's quantity cell and
                    // opens it for editing with its text selected, and the cell-click handler runs
                    // as if the cell had been clicked.
                    dgvTowary.Select();
                    dgvTowary.CurrentCell = null;
                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                    dgvTowary.BeginEdit(true);
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                }
                // Yes continues with the goods add dialog of btTowarDodaj_Click, not with the
                // materials one.
                if (forma_wstaw.DialogResult == DialogResult.Yes)
                {
                    btTowarDodaj_Click(null, null);
                }
            }
            podsumowanie();
        }
        /// <summary>
        /// Needs a selected customer id. The customer discount dialog gets that id, and
        /// wczytajRabaty reloads the discounts after the dialog closes, whatever its result.
        /// </summary>
        private void btRabatKlient_Click(object sender, EventArgs e)
        {
            if (textKhId.Text == "")
            {
                MessageBox.Show("Nie wybrano kontrahenta");
                return;
            }
            kontrahenciRabat k = new kontrahenciRabat();
            k.khid = textKhId.Text;
            k.ShowDialog();
            wczytajRabaty(textKhId.Text);
        }
        #endregion Materiały

        /// <summary>
        /// Switches typMnemonik between FZ and FZk, or between FZkr and FZkkr. Any other mnemonic
        /// unchecks and hides the box; this raises the event at most once more, and that second
        /// pass changes nothing.
        /// </summary>
        private void chFZk_CheckedChanged(object sender, EventArgs e)
        {
            if (typMnemonik == "FZ" || typMnemonik == "FZk")
            {
                if (chFZk.Checked)
                {
                    typMnemonik = "FZk";
                }
                else
                {
                    typMnemonik = "FZ";
                }
            }
            else if (typMnemonik == "FZkr" || typMnemonik == "FZkkr")
            {
                if (chFZk.Checked)
                {
                    typMnemonik = "FZkkr";
                }
                else
                {
                    typMnemonik = "FZkr";
                }
            }
            else
            {
                chFZk.Checked = false;
                chFZk.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the express grid over the right half of dgvTowary, sets its font from the saved
        /// setting, adds three button columns and fills them from a query chosen by
        /// laTrybExpress.Text.
        /// </summary>
        private void towaryExpress()
        {
            dgvTowaryExpress.Rows.Clear();
            dgvTowaryExpress.Columns.Clear();
            dgvTowaryExpress.Visible = true;
            // For example, a dgvTowary 800 by 400 at (10, 20) gives a grid 400 by 375 at (405,
            // 25).
            dgvTowaryExpress.Width = dgvTowary.Width / 2;
            dgvTowaryExpress.Height = dgvTowary.Height - 25;
            dgvTowaryExpress.Location = new Point(dgvTowary.Location.X - 5 + dgvTowary.Width / 2, dgvTowary.Location.Y + 5);
            dgvTowaryExpress.Refresh();
            dgvTowaryExpress.RowsDefaultCellStyle.Font = global::Program.Properties.Settings.Default.TabelaSprzedazExpressCzcionka;
            // The columns were cleared a few lines above, so this block always runs.
            if (dgvTowaryExpress.Columns.Count == 0)
            {
                DataGridViewButtonColumn btcol = new DataGridViewButtonColumn();
                dgvTowaryExpress.Columns.Add(btcol);
                btcol = new DataGridViewButtonColumn();
                dgvTowaryExpress.Columns.Add(btcol);
                btcol = new DataGridViewButtonColumn();
                dgvTowaryExpress.Columns.Add(btcol);
                dgvTowaryExpress.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvTowaryExpress.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvTowaryExpress.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                SqlConnection cs = new SqlConnection(polacz);
                cs.Open();
                SqlDataAdapter dap = new SqlDataAdapter("", cs);
                if (laTrybExpress.Text == "Express")
                {
                    // Express mode lists symbols of active express products whose tw_marza is null
                    // or 0, ordered by priority and then by symbol.
                    dap = new SqlDataAdapter("select tw_symbol from nex_wyp__towary where tw_express=1 and tw_aktywny=1 and isnull(tw_marza,0) = 0  order by tw_expressPriorytet,tw_symbol ", cs);
                }
                else if (laTrybExpress.Text == "Grupy")
                {
                    // Grupy mode lists each active group once, skipping group names that contain
                    // "(x)".
                    dap = new SqlDataAdapter("select tw_grupa from nex_wyp__towary where tw_aktywny=1 and tw_grupa not like '%(x)%'  group by tw_grupa  order by tw_grupa  ", cs);
                }
                else if (laTrybExpress.Text == "Grupy towary")
                {
                    // Grupy towary mode puts a " << Powrót >>" entry on top of the symbols of the
                    // group named in btTowaryGrupa.Text, and the ORDER BY sorts the combined list
                    // by nazwa.
                    dap = new SqlDataAdapter(@"select ' << Powrót >>' nazwa union all 
                 select tw_symbol from nex_wyp__towary where tw_grupa = @grupa and tw_aktywny=1  and isnull(tw_marza,0) = 0 order by nazwa   ", cs);
                    dap.SelectCommand.Parameters.AddWithValue("@grupa", btTowaryGrupa.Text);
                }
                DataTable dt = new DataTable();
                dap.Fill(dt);
                cs.Close();
                // Packs the single-column result into rows of three: ii is the next slot from 1 to
                // 3, and t0 to t2 hold the values. Seven results give the rows (1,2,3), (4,5,6)
                // and (7); a partial row is added only when poz reaches the last result.
                int poz = 0;
                int ii = 1;
                string t0 = "";
                string t1 = "";
                string t2 = "";
                foreach (DataRow rowxx in dt.Rows)
                {
                    if (ii == 1)
                    {
                        t0 = dt.Rows[poz][0].ToString();
                        ii++;
                        if ((poz + 1) == dt.Rows.Count)
                        {
                            dgvTowaryExpress.Rows.Add(new object[] {
                        t0});
                        }
                    }
                    else if (ii == 2)
                    {
                        t1 = dt.Rows[poz][0].ToString();
                        ii++;
                        if ((poz + 1) == dt.Rows.Count)
                        {
                            dgvTowaryExpress.Rows.Add(new object[] {
                        t0,
                        t1});
                        }
                    }
                    else if (ii == 3)
                    {
                        t2 = dt.Rows[poz][0].ToString();
                        ii++;
                        dgvTowaryExpress.Rows.Add(new object[] {
                        t0,
                        t1,
                        t2});
                        ii = 1;

                    }
                    else
                    {
                        ii = 1;
                    }
                    poz++;
                }
                dgvTowaryExpress.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvTowaryExpress.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvTowaryExpress.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }
        /// <summary>
        /// In the standard edition, unless programWybrany is RestoNEX, only a message about the PRO
        /// version is shown. Otherwise the click depends on the mode kept in laTrybExpress.
        /// </summary>
        private void dgvTowaryExpress_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Properties.Settings.Default.programStandard && Properties.Settings.Default.programWybrany != "RestoNEX")
            {
                MessageBox.Show("Opcje: \r\nTowary Expresowe\r\ndostępne w wersji PRO modułu Sprzedaż.");
                return;
            }
            if (laTrybExpress.Text == "Express" || laTrybExpress.Text == "Grupy towary")
            {
                try
                {
                    // The back entry returns from a group's products to the group list.
                    if (dgvTowaryExpress.CurrentCell.Value.ToString() == " << Powrót >>")
                    {
                        btTowaryGrupa.Text = "Grupy";
                        laTrybExpress.Text = "Grupy";
                        towaryExpress();
                    }
                    else
                    {
                        SqlConnection cs = new SqlConnection(polacz);
                        cs.Open();
                        // Uses tw_kodkreskowy1 when it is set. Otherwise it joins the fixed digit
                        // string and tw_id and keeps the last 13 characters; for tw_id 42 the code
                        // ends in "42", preceded by the last 11 digits of that string.
                        SqlDataAdapter dap = new SqlDataAdapter("select case when isnull(tw_kodkreskowy1,'')!='' then tw_kodkreskowy1 else right('54678235943500000'+REPLACE(STR(tw_id),' ',''),13) end from nex_wyp__towary where tw_symbol=@symbol", cs);
                        dap.SelectCommand.Parameters.AddWithValue("@symbol", dgvTowaryExpress.CurrentCell.Value.ToString());
                        DataTable dt = new DataTable();
                        dap.Fill(dt);
                        cs.Close();
                        // A null result reads as an empty string here. A symbol with no row makes
                        // Rows[0] throw, and the empty catch ignores it without a message.
                        if (dt.Rows[0][0].ToString() == "")
                        {
                            MessageBox.Show("Wypełnij w katrotece kod kreskowy");
                        }
                        else
                        {
                            textSzukaj.Text = dt.Rows[0][0].ToString();
                            textSzukaj.Focus();
                            // The Enter key goes to the focused search box, so its key handling
                            // runs the search for the code.
                            SendKeys.Send("{ENTER}");
                        }
                    }
                }
                catch
                {
                }
            }
            else if (laTrybExpress.Text == "Grupy")
            {
                // Clicking a group stores its name in the button text, which the next query reads
                // as @grupa.
                laTrybExpress.Text = "Grupy towary";
                btTowaryGrupa.Text = dgvTowaryExpress.CurrentCell.Value.ToString();
                towaryExpress();
            }
        }
        /// <summary>
        /// Toggles the grid in Grupy mode. Hiding it also resets the button caption to "Grupy", and
        /// showing it colours the grid like the button.
        /// </summary>
        private void btTowaryGrupa_Click(object sender, EventArgs e)
        {
            laTrybExpress.Text = "Grupy";
            if (dgvTowaryExpress.Visible)
            {
                dgvTowaryExpress.Visible = false;
                btTowaryGrupa.Text = "Grupy";
            }
            else
            {
                dgvTowaryExpress.BackgroundColor = btTowaryGrupa.BackColor;
                towaryExpress();
            }
        }
        /// <summary>
        /// Toggles the grid in Express mode, the same way as the group button.
        /// </summary>
        private void btTowaryExpress_Click(object sender, EventArgs e)
        {
            laTrybExpress.Text = "Express";
            if (dgvTowaryExpress.Visible)
            {
                dgvTowaryExpress.Visible = false;
                btTowaryGrupa.Text = "Grupy";
            }
            else
            {
                dgvTowaryExpress.BackgroundColor = btTowaryExpress.BackColor;
                towaryExpress();
            }
        }
        /// <summary>
        /// Leaving the grid calls the Express toggle; because the grid is visible, this hides it
        /// and sets the mode to Express.
        /// </summary>
        private void dgvTowaryExpress_MouseLeave(object sender, EventArgs e)
        {
            btTowaryExpress_Click(null, null);
        }
        /// <summary>
        /// Saves the chosen table font to the settings. A cancelled dialog keeps the font it was
        /// given, so the current font is saved again, and the tooltip asks for the order to be
        /// saved and reopened.
        /// </summary>
        private void laCzcionkaTabeli_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = dgvTowary.DefaultCellStyle.Font;
                fontDialog1.ShowDialog();
                global::Program.Properties.Settings.Default.TabelaSprzedazTwCzcionka = fontDialog1.Font;
                global::Program.Properties.Settings.Default.Save();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            toolTip1.ToolTipTitle = "Zmieniono czcionkę tabeli";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("\r\nZapisz zlecenie i ponownie je otwórz", laCzcionkaTabeli, laCzcionkaTabeli.Width, 0, 10000);
        }
        /// <summary>
        /// The saved express font is applied the next time towaryExpress rebuilds the grid.
        /// </summary>
        private void laCzcionkaExpress_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = global::Program.Properties.Settings.Default.TabelaSprzedazExpressCzcionka;
                fontDialog1.ShowDialog();
                global::Program.Properties.Settings.Default.TabelaSprzedazExpressCzcionka = fontDialog1.Font;
                global::Program.Properties.Settings.Default.Save();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            toolTip1.ToolTipTitle = "Zmieniono czcionkę Express";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("\r\n", laCzcionkaExpress, laCzcionkaExpress.Width, 0, 10000);
        }
        /// <summary>
        /// Runs the same handler as a click on lbSymbol.
        /// </summary>
        private void btInfo_Click(object sender, EventArgs e)
        {
            lbSymbol_Click(null, null);
        }
        private void label7_Click(object sender, EventArgs e)
        {
            vip();
        }
        /// <summary>
        /// Shows the current programAktualizajaMaterialow setting; nothing is changed here.
        /// </summary>
        private void laMaterialySpytaj_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Wybrana opcja aktualizacji materiałów: " + global::Program.Properties.Settings.Default.programAktualizajaMaterialow + "\r\nInne opcje dostępne w ustawieniach.",
                "Aktualizacja materiałów", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
