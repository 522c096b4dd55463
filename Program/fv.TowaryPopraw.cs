/*
 * Handles the item grids of the sales form: editing a goods or material row through the TowarWstaw
 * dialog, reacting to rows being added or removed, applying bulk discounts, quick SMS, e-mail and
 * phone actions, and keyboard shortcuts. Editing copies the current row's cells into the dialog
 * and, on OK or Yes, writes formatted values back, then recalculates prices through the fvCena*
 * methods. Added rows go through RowsAddedFifo, which may run fifo to fill dgvFifo and swap the
 * row's unit cost for the first delivery's price. The flag wczytuje suppresses row-added handling
 * during loads and bulk discounts, zmianyGridTowary marks unsaved changes, and most paths finish
 * with podsumowanie to refresh totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Program;

namespace Program
{
    /*
     * Okno sprzedazy (faktury i inne dokumenty) 
     */
    public partial class fv : Form
    {
        private void btTowarPopraw_Click(object sender, EventArgs e)
        {
            // A null CurrentRow (no current cell) throws on the next line and lands in the catch,
            // so the one message covers both "nothing selected" and any exception raised inside
            // towarPopraw.
            try
            {
                if (dgvTowary.CurrentRow.Index < 0) { return; }
                towarPopraw();
            }
            catch
            {
                MessageBox.Show("Wybierz towar do poprawy");
            }
        }

        private void btTowarUsun_Click(object sender, EventArgs e)
        {
            try
            {
               if(dgvTowary.CurrentRow.Index < 0) { return; }
               // The confirmation defaults to No (Button2), so pressing Enter on the prompt does
               // not delete.
               if (MessageBox.Show("Usunąć: " + dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // usunDyspozycje gets the index before RemoveAt runs, because after removal
                    // the same index points at the following row or is out of range.
                    usunDyspozycje(dgvTowary.CurrentRow.Index, dgvTowary);
                    dgvTowary.Rows.RemoveAt(dgvTowary.CurrentRow.Index);
                }
            }
            catch
            {
                MessageBox.Show("Wybierz towar do usunięcia");
            }
            // Runs after a confirmed delete, a refusal or a caught exception alike, so totals are
            // recomputed in every case.
            podsumowanie();
        }

        /// <summary>
        /// Opens the SMS dialog for the order's contact phone (textZlTelefon), tied to the current
        /// order through zlecenieId, and confirms a sent message with a five-second tooltip beside
        /// the icon.
        /// </summary>
        private void pcSMSszybki_Click(object sender, EventArgs e)
        {
            SMSokno SMSokno = new SMSokno();
            SMSokno.ukryty = true;
            SMSokno.zlecenieId = zl_id;
            SMSokno.textTelefon.Text = textZlTelefon.Text;
            // The message starts with a blank line followed by the user name; Select(0, 0) puts
            // the caret before that blank line, so typed text lands above the signature.
            SMSokno.textWiadomosc.Text = "\r\n" + cbUzytkownik.Text;
            SMSokno.textWiadomosc.Select(0, 0);
            SMSokno.textWiadomosc.Select();
            // ShowDialog is modal, so DialogResult is read only after the user closes the SMS
            // window.
            SMSokno.ShowDialog();
            if (SMSokno.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybki, this.pcSMSszybki.Width, 0, 5000);
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pcTelKartoteka_Click(object sender, EventArgs e)
        {
            // Copies the phone from the customer card into the order's contact phone field.
            textZlTelefon.Text = textTelefon.Text;
        }

        /// <summary>
        /// Applies FIFO costing to a newly added row of the given grid. It leaves at once during
        /// the first fill (pierwszeTabControl3 == 1), when there is no delivery grid (0 with
        /// dok_rodzaj "-1") and for type 14. Otherwise it clears dgvFifo and, for goods rows ("T")
        /// under the stated settings and document types, calls fifo with quantity, unit cost and
        /// tw_id. It then compares the first dgvFifo row's cena with ewidencyjna, for example 10,00
        /// against 8,50, and sets Koszt szt. to 8,50. The outer catch swallows every error
        /// silently.
        /// </summary>
        private void RowsAddedFifo(System.Windows.Forms.DataGridViewRowsAddedEventArgs e, DataGridView dgvAdded)
        {
            //zliczanie dostaw

            try
            {
                //pierwsze wypelnianie - przy otwarciu okna
                if (pierwszeTabControl3 == 1)
                {
                    return;
                }

                // program bez okna gridu z dostawami - brak wyswietlenia kolumny dostaw i przyciskow wyboru z dostaw
                if (pierwszeTabControl3 == 0 && dok_rodzaj == "-1")
                {
                    return;
                }


                if (dok_typ == "14") { return; }



                //skasowanie kolumny text dostaw przy dodawaniu wiersza do grida towary, materialy, usługi
                dgvFifo.DataSource = null;
                // Clearing DataSource drops deliveries left over from an earlier row, so the
                // Rows[0] read below can only see what this call's fifo produced.
                dgvFifo.Refresh();


                // liczenie FIFO
                if (!Properties.Settings.Default.programStandard && liczFifo && dgvAdded.Rows[e.RowIndex].Cells["R"].FormattedValue.ToString()=="T" && dok_typ != "1010" && 
                    dok_typ != "1020" && dok_typ != "1501" && Properties.Settings.Default.programWspolpraca== "Tryb samodzielny VeldaniaNEX")
                {
                    try
                    {
                        // Values are read through FormattedValue and Convert.ToDecimal, which
                        // parses with the current culture, so the cells must hold text in that
                        // culture's number format.
                        fifo
                            (Convert.ToDecimal(dgvAdded.Rows[e.RowIndex].Cells["ilość"].FormattedValue.ToString()),
                            Convert.ToDecimal(dgvAdded.Rows[e.RowIndex].Cells["Koszt szt."].FormattedValue.ToString()),
                            (dgvAdded.Rows[e.RowIndex].Cells["tw_id"].FormattedValue.ToString())
                            );

                        try
                        {
                            // Only the first dgvFifo row is used, the one the tooltip calls the
                            // oldest existing delivery. If fifo leaves the grid empty, Rows[0]
                            // throws and control goes to the inner catch with the cost unchanged.
                            if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                            {
                                toolTip1.ToolTipTitle = "Zmiana kosztu";
                                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy\r\nByło (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() + "\r\nZmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString(), btTowarDodaj, this.btTowarDodaj.Width, 0, 5000);
                                // Overwrites the row's unit cost with the delivery price; for
                                // example ewidencyjna 10,00 and cena 8,50 leave Koszt szt. at
                                // 8,50.
                                dgvAdded.Rows[e.RowIndex].Cells["Koszt szt."].Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                // For types 501 and 502 the net price is also set to the delivery
                                // cost, then focus is moved for quick typing of price and
                                // quantity.
                                if (dok_typ == "501" || dok_typ == "502")
                                {
                                    dgvAdded.Rows[e.RowIndex].Cells["Cena netto"].Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                    // zaktynwowanie szybkiej edycji na grid towary - wejscie kolumna cena netto i docelowo zmiana ilosci - zeby szybko wpisac 
                                    if (dgvAdded.Rows.Count > 0)
                                    {
                                        // Clearing CurrentCell first ends any edit in progress, so
                                        // the following assignment really moves focus. The cells
                                        // targeted are in the grid's last row, not necessarily the
                                        // row at e.RowIndex.
                                        dgvAdded.CurrentCell = null;
                                        dgvAdded.CurrentCell = dgvAdded.Rows[dgvAdded.Rows.Count - 1].Cells["cena netto"];
                                        dgvAdded.BeginEdit(true);
                                        // After edit mode starts on the net price, focus moves on
                                        // to the quantity cell of the same last row.
                                        dgvAdded.CurrentCell = dgvAdded.Rows[dgvAdded.Rows.Count - 1].Cells["ilość"];
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {
                            // Reached when dgvFifo has no first row or its cells do not convert to
                            // decimal; the row keeps the cost it was added with.
                            if (cbStatus.SelectedValue != "0" && cbStatus.SelectedValue != "-10" && cbStatus.SelectedValue != "-20")
                            {
                                toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                                toolTip1.Show("Nie istnieją dostawy", btTowarDodaj, this.btTowarDodaj.Width, 0, 5000);
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        // Failures inside fifo itself, or in reading the added row's cells, are
                        // shown here; podsumowanie still runs afterwards.
                        MessageBox.Show("Błąd fifo: " + x.Message);
                    }
                }

                // Runs for every row that passes the early exits, whether or not the FIFO cost was
                // applied.
                podsumowanie();

            }
            catch (Exception)
            {
            }
        }

        private void dgvTowary_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // While wczytuje is set, during loading or a bulk discount, added rows get no
            // recalculation, no FIFO and no disposition entry.
            if (wczytuje)
            {

                return;
            }
            zmianyGridTowary = true;
            // przypisanie do gridu wartosci kosztu FIFO
            dgvTowary.CurrentCell = null;
            // Moves focus to the quantity cell of the new row before prices are recalculated.
            dgvTowary.CurrentCell = dgvTowary.Rows[e.RowIndex].Cells["Ilość"];

            if (dok_typ != "14")
            {
                // chLiczOdNetto picks the base price. Each branch first reacts to the base price,
                // then to the price after discount, in that order. Type 14 skips both and keeps
                // the values set at entry.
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
            // FIFO runs after the price recalculation, so a cost it replaces is not overwritten by
            // that step.
            RowsAddedFifo(e, dgvTowary);

            // Records a disposition entry for the addition once prices and cost are settled.
            dyspozycjeDodaj(1, "Dodanie");
        }


        private void dgvMaterialy_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Unlike the goods grid, material rows are added with no wczytuje check and no price
            // recalculation. podsumowanie is called again below, so totals refresh even when
            // RowsAddedFifo returns early.
            RowsAddedFifo(e, dgvMaterialy);
            zmianyGridTowary = true;
            podsumowanie();

            dyspozycjeDodaj(1, "Dodanie");
        }


        private void dgvTowary_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // A removal flags unsaved changes and refreshes totals. The disposition entry is
            // written with the same arguments as an addition.
            zmianyGridTowary = true;
            podsumowanie();

            dyspozycjeDodaj(1, "Dodanie");
        }

        private void cbRabatNanies_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box works as an action menu: "Udziel rabatu" is the idle placeholder, and
            // any other choice opens the discount dialog for that scope.
            if (cbRabatNanies.Text != "Udziel rabatu")
            {
                Rabat Rabat = new Rabat();
                // Places the dialog 160 px left of and 110 px above the mouse pointer, so it opens
                // near the combo box that was clicked.
                Rabat.Location = new Point(Cursor.Position.X - 160, Cursor.Position.Y - 110);
                // label1 carries the chosen scope into the dialog, and the loop below reads it
                // back to decide which rows get the discount.
                Rabat.label1.Text = this.cbRabatNanies.Text;
                Rabat.ShowDialog();
                if (Rabat.DialogResult == DialogResult.OK)
                {
                    // Set for the whole loop so that dgvTowary_RowsAdded returns early while rows
                    // are being edited in bulk.
                    wczytuje = true;
                    decimal rabat = Rabat.nrRabat.Value;

                    foreach (DataGridViewRow row in dgvTowary.Rows)
                    {
                        if (Rabat.label1.Text == "Rabat na wszystko")
                        {
                            // Each row goes through a full edit cycle: make its Rabat cell
                            // current, begin edit, set the value, refresh and end edit.
                            // fvRabatZmiana therefore runs with that row current.
                            dgvTowary.CurrentCell = null;
                            dgvTowary.CurrentCell = row.Cells["Rabat"];
                            dgvTowary.BeginEdit(true);
                            // Formats the discount with two decimals and a comma separator and
                            // drops non-breaking spaces; 5 becomes "5,00".
                            row.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                            dgvTowary.RefreshEdit();
                            dgvTowary.EndEdit();

                            fvRabatZmiana();
                        }
                        else if (Rabat.label1.Text == "Rabat na usługi")
                        {
                            // The scope check sits inside the loop but fires on the first row, so
                            // in the standard program no row is changed before the method returns.
                            if (Properties.Settings.Default.programStandard)
                            {
                                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                                cbRabatNanies.Text = "Udziel rabatu";
                                podsumowanie();
                                return;
                            }
                            // Service scope covers rows of kind "U" and "J"; other rows keep their
                            // discount.
                            if (row.Cells["R"].Value.ToString() == "U" || row.Cells["R"].Value.ToString() == "J")
                            {
                                dgvTowary.CurrentCell = null;
                                dgvTowary.CurrentCell = row.Cells["Rabat"];
                                dgvTowary.BeginEdit(true);
                                row.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                                dgvTowary.RefreshEdit();
                                dgvTowary.EndEdit();

                                fvRabatZmiana();
                            }
                        }
                        else if (Rabat.label1.Text == "Rabat na towary")
                        {
                            if (Properties.Settings.Default.programStandard)
                            {
                                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                                cbRabatNanies.Text = "Udziel rabatu";
                                podsumowanie();
                                return;
                            }
                            // Goods scope covers only rows of kind "T".
                            if (row.Cells["R"].Value.ToString() == "T")
                            {
                                dgvTowary.CurrentCell = null;
                                dgvTowary.CurrentCell = row.Cells["Rabat"];
                                dgvTowary.BeginEdit(true);
                                row.Cells["Rabat"].Value = rabat.ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                                dgvTowary.RefreshEdit();
                                dgvTowary.EndEdit();

                                fvRabatZmiana();
                            }
                        }
                    }

                }
                // Reached after OK or Cancel. If setting the placeholder raises this handler
                // again, the check at the top makes that call do nothing.
                wczytuje = false;
                cbRabatNanies.Text = "Udziel rabatu";
                podsumowanie();
            }
        }

        /// <summary>
        /// Edits the current material row through the TowarWstaw dialog. It does nothing when
        /// dok_rodzaj is "-1". EndEdit commits any pending cell edit first, so the dialog is filled
        /// from committed values. On OK or Yes every column is rewritten from the dialog, but
        /// unlike towarPopraw no fvCena* recalculation follows, only podsumowanie.
        /// </summary>
        private void materialPopraw()
        {
            if (dok_rodzaj == "-1") { return; }
            dgvMaterialy.EndEdit();

            TowarWstaw TowarWstaw = new TowarWstaw();
            TowarWstaw.textTwSymbol.Text = dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            TowarWstaw.textTwId.Text = dgvMaterialy.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            TowarWstaw.textRodzaj.Text = dgvMaterialy.CurrentRow.Cells["R"].FormattedValue.ToString();
            TowarWstaw.textTwNazwa.Text = dgvMaterialy.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            TowarWstaw.textTwOpis.Text = dgvMaterialy.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            TowarWstaw.textTwOpisNasz.Text = dgvMaterialy.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            TowarWstaw.textOpisUkryty.Text = dgvMaterialy.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            TowarWstaw.mechanikWybor = dgvMaterialy.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            TowarWstaw.Kalkulacyjna.Text = dgvMaterialy.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            TowarWstaw.vat.Text = dgvMaterialy.CurrentRow.Cells["vat"].FormattedValue.ToString();
            TowarWstaw.textTwVatId.Text = dgvMaterialy.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            TowarWstaw.laVatSymbol.Text = dgvMaterialy.CurrentRow.Cells["VAT "].FormattedValue.ToString();
            TowarWstaw.ilosc.Text = dgvMaterialy.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            TowarWstaw.cenaBezRabatu.Text = dgvMaterialy.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            TowarWstaw.rabat.Text = dgvMaterialy.CurrentRow.Cells["rabat"].FormattedValue.ToString();
            // Kind "J" rows get their name and description fields unlocked in the dialog.
            if (dgvMaterialy.CurrentRow.Cells["R"].Value.ToString() == "J")
            {
                TowarWstaw.textTwNazwa.ReadOnly = false;
                TowarWstaw.textTwOpis.ReadOnly = false;
            }
            // For types 1010, 1020 and 1501 the cost field is disabled, so the value copied back
            // below is the one loaded from the row.
            if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501")
            {
                TowarWstaw.Kalkulacyjna.Enabled = false;
            }

            TowarWstaw.ShowDialog();
            if (TowarWstaw.DialogResult == DialogResult.OK || TowarWstaw.DialogResult == DialogResult.Yes)
            {
                // Gives the row a new id made from the current time, two-digit year down to
                // milliseconds, 15 digits, on every confirmed edit.
                var TwId = DateTime.Now.ToString("yyMMddHHmmssfff");
                dgvMaterialy.CurrentRow.Cells["id"].Value = TwId;
                dgvMaterialy.CurrentRow.Cells["tw_id"].Value = TowarWstaw.textTwId.Text;
                dgvMaterialy.CurrentRow.Cells["R"].Value = TowarWstaw.textRodzaj.Text;
                dgvMaterialy.CurrentRow.Cells["Symbol"].Value = TowarWstaw.textTwSymbol.Text;
                dgvMaterialy.CurrentRow.Cells["nazwa"].Value = TowarWstaw.textTwNazwa.Text;
                dgvMaterialy.CurrentRow.Cells["ilość"].Value =
                    TowarWstaw.ilosc.Value.ToString("n3").Replace("\u00A0", "");
                // Net is gross divided by vat, so vat holds a multiplier such as 1,23: gross
                // 123,00 / 1,23 = 100,00.
                dgvMaterialy.CurrentRow.Cells["cena netto"].Value =
                    (TowarWstaw.cenaBezRabatu.Value / TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["vat"].Value = TowarWstaw.vat.Value.ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["vatid"].Value = TowarWstaw.textTwVatId.Text;
                dgvMaterialy.CurrentRow.Cells["VAT "].Value = TowarWstaw.laVatSymbol.Text;
                dgvMaterialy.CurrentRow.Cells["cena brutto"].Value =
                    TowarWstaw.cenaBezRabatu.Value.ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["rabat"].Value = TowarWstaw.rabat.Value.ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["cena netto po"].Value =
                    (TowarWstaw.cenaPoRabacie.Value / TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["cena brutto po"].Value =
                    TowarWstaw.cenaPoRabacie.Value.ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["mechanik"].Value = TowarWstaw.cbmechanik.Text;
                dgvMaterialy.CurrentRow.Cells["opis nasz"].Value = TowarWstaw.textTwOpisNasz.Text;
                dgvMaterialy.CurrentRow.Cells["opis ukryty"].Value = TowarWstaw.textOpisUkryty.Text;
                dgvMaterialy.CurrentRow.Cells["opis towaru"].Value = TowarWstaw.textTwOpis.Text;
                    // The after-discount gross price is rounded to two decimals first (61,499
                    // becomes 61,50), then multiplied by quantity and divided by vat: 61,50 × 2 /
                    // 1,23 = 100,00 net.
                    dgvMaterialy.CurrentRow.Cells["wartość netto"].Value = (Convert
                        .ToDecimal(TowarWstaw.cenaPoRabacie.Value.ToString("n2")) * TowarWstaw.ilosc.Value /
                        TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                // Gross value uses the same rounded price: 61,50 × 2 = 123,00.
                dgvMaterialy.CurrentRow.Cells["wartość brutto"].Value = (Convert
                    .ToDecimal(TowarWstaw.cenaPoRabacie.Value.ToString("n2")) * TowarWstaw.ilosc.Value)
                    .ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["koszt szt."].Value =
                    (TowarWstaw.Kalkulacyjna.Value).ToString("n2").Replace("\u00A0", "");
                
            }

            podsumowanie();
        }

        /// <summary>
        /// Edits the current goods row through the TowarWstaw dialog. It follows the same steps as
        /// materialPopraw, but keeps the row id and finishes with price recalculation. For type 14
        /// the dialog title is suffixed and the net fields are overridden with the dialog's net
        /// purchase price.
        /// </summary>
        private void towarPopraw()
        {

            if (dok_rodzaj == "-1") { return; }
            dgvTowary.EndEdit();

            TowarWstaw TowarWstaw = new TowarWstaw();

            // VAT marża
            if (dok_typ == "14")
            {
                TowarWstaw.Text = TowarWstaw.Text + " - VAT marża";
            }

            // przypisanie wartości z cell zaznaczonegu do formatki poprawy pojedynczego towaru
            TowarWstaw.textTwSymbol.Text = dgvTowary.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            // FormattedValue gives the text as displayed, so the dialog parses the same formatted
            // numbers the user sees.
            TowarWstaw.textTwId.Text = dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            TowarWstaw.textRodzaj.Text = dgvTowary.CurrentRow.Cells["R"].FormattedValue.ToString();
            TowarWstaw.textTwNazwa.Text = dgvTowary.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            TowarWstaw.textTwOpis.Text = dgvTowary.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            TowarWstaw.textTwOpisNasz.Text = dgvTowary.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            TowarWstaw.textOpisUkryty.Text = dgvTowary.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            TowarWstaw.mechanikWybor = dgvTowary.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            TowarWstaw.Kalkulacyjna.Text = dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            TowarWstaw.vat.Text = dgvTowary.CurrentRow.Cells["vat"].FormattedValue.ToString();
            TowarWstaw.textTwVatId.Text = dgvTowary.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            TowarWstaw.laVatSymbol.Text = dgvTowary.CurrentRow.Cells["VAT "].FormattedValue.ToString();
            TowarWstaw.ilosc.Text = dgvTowary.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            TowarWstaw.cenaBezRabatu.Text = dgvTowary.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            TowarWstaw.rabat.Text = dgvTowary.CurrentRow.Cells["rabat"].FormattedValue.ToString();

            // dla towaru jednorazowego otwarcie edycji gdyż ze wzgledów bezpieczeństwa towar jednorazowy blokowany przed poprawą, wymaga odblokowanie edycji nazwy i opisu
            if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "J")
            {
                TowarWstaw.textTwNazwa.ReadOnly = false;
                TowarWstaw.textTwOpis.ReadOnly = false;
            }
            // blokada edycji kosztu kalkulacyjnego dla PZ i Zlecenia - bo "naliczy" to na towarze w magazynie
            if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501")
            {
                // Disabling the cost field keeps Kalkulacyjna at the value loaded from the row,
                // which is then written back unchanged.
                TowarWstaw.Kalkulacyjna.Enabled = false;
            }

            TowarWstaw.ShowDialog();
            if (TowarWstaw.DialogResult == DialogResult.OK || TowarWstaw.DialogResult == DialogResult.Yes)
            {

                // przypisanie wlasciwej wartosci z dialog do wlasciwych cell zaznaczonego rekordu 
                dgvTowary.CurrentRow.Cells["tw_id"].Value = TowarWstaw.textTwId.Text;
                dgvTowary.CurrentRow.Cells["R"].Value = TowarWstaw.textRodzaj.Text;
                dgvTowary.CurrentRow.Cells["Symbol"].Value = TowarWstaw.textTwSymbol.Text;
                dgvTowary.CurrentRow.Cells["nazwa"].Value = TowarWstaw.textTwNazwa.Text;
                // Quantity is kept to three decimals; the non-breaking group separator is removed,
                // so 1 500,000 becomes "1500,000".
                dgvTowary.CurrentRow.Cells["ilość"].Value = TowarWstaw.ilosc.Value.ToString("n3").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena netto"].Value =
                    (TowarWstaw.cenaBezRabatu.Value / TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["vat"].Value = TowarWstaw.vat.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["vatid"].Value = TowarWstaw.textTwVatId.Text;
                dgvTowary.CurrentRow.Cells["VAT "].Value = TowarWstaw.laVatSymbol.Text;
                dgvTowary.CurrentRow.Cells["cena brutto"].Value =
                    (TowarWstaw.cenaBezRabatu.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["rabat"].Value = TowarWstaw.rabat.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena netto po"].Value =
                    (TowarWstaw.cenaPoRabacie.Value / TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["cena brutto po"].Value =
                    TowarWstaw.cenaPoRabacie.Value.ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["mechanik"].Value = TowarWstaw.cbmechanik.Text;
                dgvTowary.CurrentRow.Cells["opis nasz"].Value = TowarWstaw.textTwOpisNasz.Text;
                dgvTowary.CurrentRow.Cells["opis ukryty"].Value = TowarWstaw.textOpisUkryty.Text;
                dgvTowary.CurrentRow.Cells["opis towaru"].Value = TowarWstaw.textTwOpis.Text;
                dgvTowary.CurrentRow.Cells["wartość netto"].Value = (Convert
                        .ToDecimal(TowarWstaw.cenaPoRabacie.Value.ToString("n2")) * TowarWstaw.ilosc.Value /
                        TowarWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["wartość brutto"].Value = (Convert
                    .ToDecimal(TowarWstaw.cenaPoRabacie.Value.ToString("n2")) * TowarWstaw.ilosc.Value)
                    .ToString("n2").Replace("\u00A0", "");
                dgvTowary.CurrentRow.Cells["koszt szt."].Value =
                    (TowarWstaw.Kalkulacyjna.Value).ToString("n2").Replace("\u00A0", "");

                //VAT marża wpisanie kosztu netto zakupu jako cena sprzedaży netto
                if (dok_typ == "14")
                {
                    // For type 14 the net price, net after discount and net value are replaced by
                    // cenaBezRabatuNetto, e.g. 80,00 × 3 = 240,00, and the fvCena* recalculation
                    // is skipped.
                    dgvTowary.CurrentRow.Cells["cena netto"].Value = TowarWstaw.cenaBezRabatuNetto.Value.ToString("n2").Replace("\u00A0", "");
                    dgvTowary.CurrentRow.Cells["cena netto po"].Value = TowarWstaw.cenaBezRabatuNetto.Value.ToString("n2").Replace("\u00A0", "");
                    dgvTowary.CurrentRow.Cells["wartość netto"].Value = (TowarWstaw.cenaBezRabatuNetto.Value * TowarWstaw.ilosc.Value).ToString("n2").Replace("\u00A0", "");
                }
                else
                {
                    // Other types recalculate from net or gross as chosen by chLiczOdNetto, after
                    // the dialog's values have been written to the row.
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
            }
            podsumowanie();
        }

        private void dgvTowary_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the header row. A read-only grid, as for a locked document, opens
            // no edit dialog.
            if (e.RowIndex < 0 || dgvTowary.ReadOnly)
            {
                return;
            }
            towarPopraw();
        }

        private void chDrukujKlient_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the print-after-save choice from chDrukuj in user settings and saves at once,
            // so it carries over to the next session.
            Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie = chDrukuj.Checked;
            Properties.Settings.Default.Save();
        }

        private void chInstynktIlosc_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the quick-quantity option immediately.
            Properties.Settings.Default.OknoSprzedazFVInstynktIlosc = chInstynktIlosc.Checked;
            Properties.Settings.Default.Save();
        }

        private void chInstynktIloscInnaSzt_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the alternative-unit quick-quantity option immediately.
            Properties.Settings.Default.OknoSprzedazFVInstynktIloscInnaSzt = chInstynktIloscInnaSzt.Checked;
            Properties.Settings.Default.Save();
        }

        private void pcEmail_Click(object sender, EventArgs e)
        {
            String adresEmail = "";
            String temat = "";

            try
            {
                adresEmail = this.textEmail.Text;
                temat = this.lbZlecNrPelny.Text;
            }
            catch
            {
            }
            // Starts a mailto: URI, which hands it to the default mail program with the address
            // and the full order number as subject. If reading the fields fails, both stay empty.
            System.Diagnostics.Process.Start("mailto:" + adresEmail + "?subject=" + temat);
        }
        
        /// <summary>
        /// Same as pcSMSszybki_Click, but uses the phone from the customer card (textTelefon) and
        /// shows the tooltip beside pcSMSszybkiKh.
        /// </summary>
        private void pcSMSszybkiKh_Click(object sender, EventArgs e)
        {
            SMSokno SMSokno = new SMSokno();
            SMSokno.ukryty = true;
            SMSokno.zlecenieId = zl_id;
            SMSokno.textTelefon.Text = textTelefon.Text;
            SMSokno.textWiadomosc.Text = "\r\n" + cbUzytkownik.Text;
            SMSokno.textWiadomosc.Select(0, 0);
            SMSokno.textWiadomosc.Select();
            SMSokno.ShowDialog();
            if (SMSokno.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybkiKh, this.pcSMSszybkiKh.Width, 0, 5000);
            }
        }
       
        private void pcTelKartotekaKh_Click(object sender, EventArgs e)
        {
            // Same copy as pcTelKartoteka_Click: customer-card phone into the order phone field.
            textZlTelefon.Text = textTelefon.Text;
        }

        private void pcEmailPoprzedniaWizyta_Click(object sender, EventArgs e)
        {
        }

        private void btSerwisZlecenieTowaryCzcionka_Click(object sender, EventArgs e)
        {

        }

        // ogolne okna


        private void Zlecenie_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Keys are matched by the text of KeyData, so a combination reads like "O, Control".
            // F11 opens a new non-modal brudnopis window on every press.
            if (e.KeyData.ToString() == "F11")
            {
                brudnopis brudnopis = new brudnopis();
                brudnopis.Show();
            }
            if (e.KeyData.ToString() == "O, Control")
            {
                // This handler and those called below get null sender and args, so they must not
                // read them.
                btOdbiorca_Click(null, null);
            }
            // edycja zlecenia zakonczonego
            if (e.KeyData.ToString() == "G, Control")
            {
                // Ctrl+G unlocks a locked document. It colours and disables the status box,
                // enables the editing panels and allows row deletion in both grids.
                laStatus.ForeColor = Color.OrangeRed;
                cbStatus.ForeColor = Color.OrangeRed;
                cbStatus.Enabled = false;
                groupBox3.Enabled = true;
                panel3.Enabled = true;
                dgvTowary.AllowUserToDeleteRows = true;
                dgvMaterialy.AllowUserToDeleteRows = true;
                panel10.Enabled = true;
            }

            // focus do szybkiego wyszukiwania wpisania kodu zdjetego ze skanera
            if (e.KeyData.ToString() == "F8")
            {
                // F8 clears the search box and gives it focus, ready for a scanned code.
                textSzukaj.Text = "";
                textSzukaj.SelectAll();
                textSzukaj.Select();
            }

            // skrot do przycisku zapisz i drukuj - blokada gdy blokada przycisku
            if (e.KeyData.ToString() == "Return, Control" || e.KeyData.ToString() == "F12")
            {
                // Ctrl+Enter and F12 go through btZapisz_Click only while the button is enabled,
                // so the shortcut follows the same lock.
                if (btZapisz.Enabled == true)
                {
                    btZapisz_Click(null, null);
                }
            }

            if (e.KeyData.ToString() == "F2")
            {
                // F2 acts like the add-item button.
                btTowarDodaj_Click(null, null);
            }
            if (e.KeyData.ToString() == "F3")
            {
                // F3 acts like the one-off item button.
                btJednorazowa_Click(null, null);
            }

            // Reakcja na ESC
            if (e.KeyData.ToString() == "Escape")
            {
                // A first Escape only closes the suggestion grid and clears the search text; the
                // close prompt comes only when that grid is hidden.
                if (dgvInstynkt.Visible == true)
                {
                    dgvInstynkt.Visible = false;
                    textSzukaj.Text = "";
                    return;
                }
                // No is the default button, so a stray Enter keeps the form open.
                DialogResult wynik = MessageBox.Show("Zaniechać zmian.", "Zamknij", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (wynik == DialogResult.Yes)
                {
                    Close();
                    return;
                }
            }
        }

        private void pcPrzeniesMechanika_Click(object sender, EventArgs e)
        {
            // After confirmation, the chosen performer from cbMechanik is written into the
            // Mechanik cell of every row in dgvTowary; material rows are not touched.
            if (MessageBox.Show("Zmień wykonującego na: " + cbMechanik.Text + "?", "Zmiana wykonującego", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in dgvTowary.Rows)
                {
                    row.Cells["Mechanik"].Value = cbMechanik.Text;
                }
            }
        }
    }
}
