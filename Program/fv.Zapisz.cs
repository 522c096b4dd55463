/*
 * Saves the document being edited on this form when the save button is clicked. The handler first
 * runs a chain of checks and dialogs, any of which can stop the save and leave the form open. It
 * then builds T-SQL batches by filling the placeholders in template text held by form controls:
 * rPozycjeDodaj, rNaglowekDodaj or rNaglowekPopraw, rZapiszRozliczenia and rMaterialyDoTowarow. It
 * runs them in a fixed order on one connection: positions, a row-count check, header with
 * settlements, parent links and VAT register, then follow-up updates. Shared form state such as
 * dok_id, dok_typ, dok_rodzaj, dodawanie, zl_id and the payment controls drives every branch.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        /// <summary>
        /// Each early return leaves the form open, but changes made before it stay: the adjusted
        /// due date, dok_status1/dok_status2, and payment amounts reduced by the advance. The user
        /// can then click save again. Only a run that reaches the end sets DialogResult to OK and
        /// closes the form. Any exception thrown after the save connection is opened is caught and
        /// reported by the handler at the bottom.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            // dyspozycjeSprawdzStanMagazynowy sits on the left of &&, so it is called on every
            // click. Its false result stops the save only when the programUzytkownikPilnujStan
            // setting is on. With the setting off, the result is ignored.
            if (dyspozycjeSprawdzStanMagazynowy() == false && Properties.Settings.Default.programUzytkownikPilnujStan == true)
            {
                return;
            }
            // Both calls run before any validation. The checkbox handler is invoked directly with
            // null sender and event arguments rather than through a UI event.
            sprawdzJpkGTUAutomat(true, false, dok_id);
            chFZk_CheckedChanged(null, null);

            // Short-circuit order matters here: sprawdzMpp is called only for a new document that
            // has at least one goods row and reczneMpp set to false. A Cancel from it aborts the
            // save.
            if (dodawanie && reczneMpp == false && dgvTowary.Rows.Count > 0 && sprawdzMpp() == DialogResult.Cancel)
            {
                return;

            }

            // dok_status1 always takes the selected status. dok_status2 is used only for the
            // mirror header of a type 502 document. It becomes "0" when the selected value is "10"
            // and otherwise equals dok_status1. For example, selecting "10" gives "10"/"0", and
            // selecting "3" gives "3"/"3".
            if (Convert.ToString(cbStatus.SelectedValue) == "10")
            {
                dok_status1 = cbStatus.SelectedValue.ToString();
                dok_status2 = "0";
            }
            else
            {
                dok_status1 = cbStatus.SelectedValue.ToString();
                dok_status2 = cbStatus.SelectedValue.ToString();
            }

            // Only the date parts are compared. A due date earlier than the issue date is silently
            // moved to the issue date and a tooltip explains the change. This does not stop the
            // save.
            if (dtPlatnoscTermin.Value.Date < dtFvWystawienia.Value.Date)
            {
                dtPlatnoscTermin.Value = dtFvWystawienia.Value;
                toolTip1.ToolTipTitle = "Zmieniono termin płatności";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Termin zapłaty musi być równy lub większy od daty wystawienia", dtPlatnoscTermin, dtPlatnoscTermin.Width, 0, 5000);
            }

            // Filled only when advances are applied in the fvZadatki dialog below. It holds an
            // extra update statement that is appended inside the positions transaction, so it
            // commits or rolls back together with the positions.
            string rPrzeplywGotowkiDodaj = "";

            // EndEdit commits a cell that is still being edited, so the typed value is what
            // podsumowanie and the position loops below read from the grid.
            dgvTowary.EndEdit();
            zmianyGridTowary = true;
            podsumowanie();

            // When chMenNalProw is checked, the select-all handler is run and focus is moved back
            // to the save button before saving continues.
            if (chMenNalProw.Checked)
            {
                btAkordZaznaczAll_Click(null, null);
                btZapisz.Select();
            }

            // A type 502 document needs a target branch in cbMmDoOdzialu. That branch must differ
            // from the program's own ProgramSymbolZlec and must not be the "---------" entry.
            if (dok_typ == "502")
            {
                if (Properties.Settings.Default.ProgramSymbolZlec == cbMmDoOdzialu.Text || cbMmDoOdzialu.Text == "---------")
                {
                    toolTip1.ToolTipTitle = "Błąd:";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Oddział docelowy musi być inny niż źródłowy", cbMmDoOdzialu, cbMmDoOdzialu.Width, 0, 5000);
                    return;
                }
            }

            if (dgvTowary.Rows.Count > 0)
            {
                // For these types, rows whose R cell is "T" or "U" are checked against the
                // nex_wyp__towaryParametry table for required descriptions. Any exception inside
                // the block, such as a null cell value or a query error, ends the check silently
                // and saving continues.
                if (dok_typ == "10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "2010" || dok_typ == "501" || dok_typ == "20")
                {
                    try
                    {
                        // Builds a comma-separated id list for the IN clause. For example, rows
                        // with tw_id 5 (R "T"), 7 (R "U") and 9 (R "S") give "5,7,", which is
                        // trimmed to "5,7". An empty list skips the query.
                        string twId_zMaterialem = "";
                        foreach (DataGridViewRow r in dgvTowary.Rows)
                        {
                            if (r.Cells["R"].Value.ToString() == "T" || r.Cells["R"].Value.ToString() == "U")
                            {
                                twId_zMaterialem = twId_zMaterialem + r.Cells["tw_id"].Value.ToString() + ",";
                            }
                        }

                        if (twId_zMaterialem.TrimEnd(',') != "")
                        {
                            // This short-lived connection is opened and closed only for the
                            // parameter lookup. It is separate from polaczenieZapis, which is used
                            // for the save itself.
                            SqlConnection c = new SqlConnection(polacz);
                            c.Open();
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from [nex_wyp__towaryParametry] where twp_twid in (" + twId_zMaterialem.TrimEnd(',') + ")", c);
                            DataTable dt = new DataTable();
                            adapter.Fill(dt);
                            c.Close();

                            if (dt.Rows.Count > 0)
                            {
                                // Every parameter row is matched against every grid row by
                                // comparing tw_id as text. The first grid row with a required but
                                // blank (after Trim) "Opis nasz" or "Opis ukryty" shows a message
                                // naming its 1-based position, symbol and name, and aborts the
                                // save.
                                foreach (DataRow eachRow in dt.Rows)
                                {
                                    foreach (DataGridViewRow r in dgvTowary.Rows)
                                    {
                                        if (eachRow["twp_twid"].ToString() == r.Cells["tw_id"].Value.ToString())
                                        {
                                            if (eachRow["twp_opis"].ToString() == "1" && r.Cells["Opis nasz"].Value.ToString().Trim() == "")
                                            {
                                                MessageBox.Show("Wymuszony \"Opis nasz\" do pozycji:\r\n"
                                                    + "\r\n"
                                                    + "Poz.: " + ((r.Index) + 1).ToString() + ". " + r.Cells["Symbol"].Value.ToString() + " | " + r.Cells["Nazwa"].Value.ToString()
                                                    + "\r\n"
                                                    + "\r\n"
                                                    + "Uzupełnij pole - Opis nasz.", @"Pole: Opis nasz - wymuszone",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                                return;
                                            }

                                            if (eachRow["twp_opisukryty"].ToString() == "1" && r.Cells["Opis ukryty"].Value.ToString().Trim() == "")
                                            {
                                                MessageBox.Show("Wymuszony \"Opis ukryty\" do pozycji:\r\n"
                                                    + "\r\n"
                                                    + "Poz.: " + ((r.Index) + 1).ToString() + ". " + r.Cells["Symbol"].Value.ToString() + " | " + r.Cells["Nazwa"].Value.ToString()
                                                    + "\r\n"
                                                    + "\r\n"
                                                    + "Uzupełnij pole - Opis ukryty.", @"Pole: Opis ukryty - wymuszone",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception) { }
                }
            }

            // The percentages on the "Wykonali zlecenie" tab must total exactly 100 or be all
            // zero. For example, 60 + 40 passes, 60 alone fails, and no entries (0) passes.
            if (sumProc != 100 && sumProc != 0)
            {
                toolTip1.ToolTipTitle = "Błąd:";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Suma procentów w zakładce \"Wykonali zlecenie\" \r\nmusi równać się 100% lub 0%\r\nWypełnij poprawnie zakładkę \"Wykonali zlecenie\"", btZapisz, btZapisz.Width, 0, 5000);
                return;
            }

            // The original number is required only while its textbox is visible. Whitespace-only
            // input counts as empty, and focus is moved to the box.
            if (textNrOryginalu.Visible == true && textNrOryginalu.Text.Trim() == "")
            {
                toolTip1.ToolTipTitle = "Błąd:";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Podaj nr oryginału", textNrOryginalu, textNrOryginalu.Width, 0, 5000);
                textNrOryginalu.Select();
                return;
            }

            // Convert.ToInt16 throws for a non-numeric dok_typ or one above 32767. At this point
            // the code is outside any try block, so such a failure escapes the handler. Types
            // above 999 are refused for new documents when programStandard is on, unless
            // programWybrany has the one value excluded in the condition.
            if (System.Convert.ToInt16(dok_typ) > 999 && Properties.Settings.Default.programStandard == true && dodawanie == true && Properties.Settings.Default.programWybrany != "RestoNEX")
            {
                MessageBox.Show("Opcje: \r\nZamówienia, Zakupy, Stany magazynowe\r\ndostępne w wersji PRO modułu Sprzedaż.");
                return;
            }

            bool zadatek = false;
            // lRazemBrutto's text is parsed with the current culture. The flag is true when the
            // gross total is below the advance already applied in nrPlatnoscZaplaconoZadatek.
            if (Convert.ToDecimal(lRazemBrutto.Text.ToString()) < nrPlatnoscZaplaconoZadatek.Value)
            {
                zadatek = true;
            }


            // Without a selected client, the client picker is opened and the save stops, so the
            // user has to click save again after choosing.
            if (lbSymbol.Text.Trim() == "")
            {
                MessageBox.Show("Wybierz Klienta");
                btOdbiorca_Click(null, null);
                return;
            }

            // The multiple-payment mode cannot be combined with a document mnemonic that contains
            // "kr" anywhere in it.
            if (wieleFormPlatnosci == true && typMnemonik.Contains("kr"))
            {
                MessageBox.Show("Zmień formę płatności na inną niż: Wiele form płatności");
                return;
            }

            //sprawdzanie zadatku

            if (dok_typ == "10" || dok_typ == "15" || dok_typ == "19")
            {
                // For types 10, 15 and 19, the code looks for this client's rows in
                // nex_wyp_rozliczenia with ro_zadatek=1 and ro_kierunek=1 whose ro_dokid points to
                // no existing document. If any exist, the user is asked whether to apply them.
                // Answering No continues the save without applying them, and any error in this
                // block is ignored.
                try
                {
                    SqlConnection c = new SqlConnection(polacz);
                    c.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp_rozliczenia where ro_zadatek=1 and ro_kierunek=1 and ro_dokid not in (select dok_id from nex_wyp_dokumenty)" +
                        "and ro_khid=@khid ", c);
                    adapter.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    c.Close();
                    if (dt.Rows.Count > 0)
                    {
                        if (MessageBox.Show(@"Uwaga!!!" + "\r\n" + @"Istnieją nierozliczone zadatki czy rozliczyć?", "Zadatki", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // maxKwota is the gross total minus the advance already applied. For
                            // example, a total of 500.00 with 100.00 applied limits the dialog to
                            // 400.00.
                            fvZadatki fvZadatki = new fvZadatki();
                            fvZadatki.khid =textKhId.Text;
                            fvZadatki.maxKwota= Convert.ToDecimal(lRazemBrutto.Text.ToString()) - nrPlatnoscZaplaconoZadatek.Value;
                            fvZadatki.Size = Properties.Settings.Default.OknoRaportKasowyZadatki;
                            fvZadatki.ShowDialog();
                            if (fvZadatki.DialogResult == DialogResult.OK)
                            {

                                // The dialog's laZadatkiRozlicz label is parsed and added to the
                                // applied advance. Its laID label supplies the ro_id list whose
                                // rows are re-pointed to this dok_id, but only when the positions
                                // batch runs. Closing the dialog without OK aborts the save.
                                nrPlatnoscZaplaconoZadatek.Value = nrPlatnoscZaplaconoZadatek.Value + Convert.ToDecimal(fvZadatki.laZadatkiRozlicz.Text);
                                rPrzeplywGotowkiDodaj = "\r\n update nex_wyp_rozliczenia set ro_dokid=" + dok_id + "  where ro_id in(" + fvZadatki.laID.Text + ") \r\n";
                            }
                            else
                            {
                                return;
                            }
                        }

                    }
                }
                catch (Exception) { }




                // The applied advance is taken off the amount that matches the payment form text;
                // the first matching substring wins. Cash reduces the cash paid amount. A transfer
                // or multiple-payment form reduces the amount remaining. A card reduces the card
                // amount. For example, cash 300.00 with a 100.00 advance leaves 200.00 to be
                // stored.
                if (cbPlatnosc.Text.Contains("Gotówka"))
                {
                    nrPlatnoscZaplacono.Value = nrPlatnoscZaplacono.Value - nrPlatnoscZaplaconoZadatek.Value;
                }
                else if (cbPlatnosc.Text.Contains("Przelew") || cbPlatnosc.Text.Contains("Wiele"))
                {
                    nrPlatnoscPozostaje.Value = nrPlatnoscPozostaje.Value - nrPlatnoscZaplaconoZadatek.Value;
                }
                else if (cbPlatnosc.Text.Contains("Karta"))
                {
                    nrPlatnoscZaplaconoKarta.Value = nrPlatnoscZaplaconoKarta.Value - nrPlatnoscZaplaconoZadatek.Value;
                }



                // For a new document with chPlatnoscWybor checked, and only for the cash, card or
                // multiple-payment forms, the payment form can be changed in fvPlatnosc. OK copies
                // its choice back. Any other result keeps the current form and the save continues.
                if (dodawanie && chPlatnoscWybor.Checked == true)
                {
                    if (cbPlatnosc.Text == "Gotówka" || cbPlatnosc.Text == "Karta płatnicza" || cbPlatnosc.Text.Contains("Wiele") == true)
                    {
                        fvPlatnosc fvPlatnosc = new fvPlatnosc();
                        fvPlatnosc.cbPlatnosc.Text = cbPlatnosc.Text;
                        fvPlatnosc.ShowDialog();
                        if (fvPlatnosc.DialogResult == DialogResult.OK)
                        {
                            cbPlatnosc.Text = fvPlatnosc.cbPlatnosc.Text;
                        }
                    }

                }

                // For new cash documents with chResztaMala checked, and dok_rodzaj other than
                // "-1", fvResztaMala opens with the cash amount filled in. Anything but OK aborts
                // the save.
                if (cbPlatnosc.Text == "Gotówka" && chResztaMala.Checked == true && dodawanie == true && dok_rodzaj != "-1")
                {
                    fvResztaMala fvResztaMala = new fvResztaMala();
                    fvResztaMala.nrGotowka.Value = nrPlatnoscZaplacono.Value;
                    // Selecting the first nine characters of nrIlosc and giving it focus lets the
                    // user overwrite the quantity by typing straight away.
                    fvResztaMala.nrIlosc.Select(0, 9);
                    fvResztaMala.nrIlosc.Select();
                    fvResztaMala.ShowDialog();
                    if (fvResztaMala.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // These locals share their names with the form's template controls. Inside this
            // method, this.rPozycjeDodaj and this.rNaglowekDodaj refer to the controls, and the
            // bare names refer to the strings being built.
            string rNaglowekDodaj = "";
            string rPozycjeDodaj = "begin transaction begin try ";


            // This single connection carries every statement of the save from here on. It is
            // closed on the duplicate-number cancel path and after the material step.
            SqlConnection polaczenieZapis = new SqlConnection(polacz);
            polaczenieZapis.Open();

            #region sprawdź nr oryginału

            // For types 1010, 1020 and 1501, when adding with an original number entered, other
            // documents with the same number are looked for. Spaces are removed on both sides
            // first, so "AB 12" matches a stored "AB12". The document's own dok_id is excluded.
            // The dialog defaults to No, which closes the connection and aborts. Errors here are
            // ignored.
            try
            {
                if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501")
                {
                    if (textNrOryginalu.Text != "" && dodawanie == true)
                    {
                        SqlDataAdapter adapter = new SqlDataAdapter("select dok_nrOryginalu from nex_wyp_dokumenty where REPLACE(dok_nrOryginalu,' ','')=@nrOryginalu and dok_id<>" + dok_id, polaczenieZapis);
                        adapter.SelectCommand.Parameters.AddWithValue("@nrOryginalu", textNrOryginalu.Text.Replace(" ", ""));
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            if (MessageBox.Show(@"Istnieje dokumnet o takim nr: " + textNrOryginalu.Text + "\r\n Czy dodać ponownie?", "Sprawdzenie nr oryginału", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                polaczenieZapis.Close();
                                return;
                            }
                        }

                    }
                }

            }
            catch { }

            #endregion

            #region zapisz pozycje

            // Everything from here to the final Close runs inside this try. Any exception jumps to
            // the message at the bottom, and statements already executed stay in the database.
            try
            {
                // Saving positions replaces them all: the document's existing rows are deleted
                // first, then every grid row is inserted again. An edit therefore never updates
                // positions one by one.
                rPozycjeDodaj += " delete from [nex_wyp_dokumentyPozycje] where [dokp_dokid]=" + dok_id;



                foreach (DataGridViewRow d in dgvTowary.Rows)
                {

                    // One insert per row is made from the position template. dokp_lp is the
                    // 1-based row index. Numbers come from the displayed FormattedValue, with the
                    // comma turned into a dot and non-breaking spaces removed, so a display of "1
                    // 234,50" becomes 1234.50. Text values are wrapped in single quotes with
                    // embedded quotes doubled. Vat is read from the raw Value instead.
                    rPozycjeDodaj += " " + this.rPozycjeDodaj.Text
                        .Replace("<dokp_lp>", (d.Index + 1).ToString())
                        .Replace("<dokp_id>", d.Cells["id"].Value.ToString())
                        .Replace("<dokp_dokid>", dok_id)
                        .Replace("<dokp_twid>", d.Cells["tw_id"].Value.ToString())
                        .Replace("<dokp_rodzaj>", "'" + d.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_material>", "'" + d.Cells["Mat."].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_ilosc>", d.Cells["Ilość"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaNetto>", d.Cells["Cena Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_vat>", d.Cells["Vat"].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaBrutto>", d.Cells["Cena Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_rabat>", d.Cells["Rabat"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaNettoPo>", d.Cells["Cena Netto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaBruttoPo>", d.Cells["Cena Brutto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_mechanik>", "'" + d.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_opisNasz>", "'" + d.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_opisUkryty>", "'" + d.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_wartoscNetto>", d.Cells["Wartość Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_wartoscBrutto>", d.Cells["Wartość Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_kosztNetto>", d.Cells["Koszt szt."].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_Nazwa>", "'" + d.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_Opis>", "'" + d.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_vatid>", "'" + d.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_materialDlaZlpId>", "'" + d.Cells["dokp_materialDlaZlpId"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_idOjca>", "'" + d.Cells["dokp_IdOjca"].Value.ToString().Replace("'", "''") + "'");
                }
                // A type 502 document also stores a second copy of its goods rows under the
                // negated document id and negated position ids. For example, dok_id 42 and
                // position id 7 are stored as dokp_dokid -42 and dokp_id -7. The copy's own delete
                // uses "=-42", so an edit also replaces the mirrored rows.
                if (dok_typ == "502")
                {
                    rPozycjeDodaj += " delete from [nex_wyp_dokumentyPozycje] where [dokp_dokid]=-" + dok_id;
                    foreach (DataGridViewRow d in dgvTowary.Rows)
                    {

                        rPozycjeDodaj += " " + this.rPozycjeDodaj.Text
                            .Replace("<dokp_lp>", (d.Index + 1).ToString())
                            .Replace("<dokp_id>", "-" + d.Cells["id"].Value.ToString())
                            .Replace("<dokp_dokid>", "-" + dok_id)
                            .Replace("<dokp_twid>", d.Cells["tw_id"].Value.ToString())
                            .Replace("<dokp_rodzaj>", "'" + d.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_material>", "'" + d.Cells["Mat."].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_ilosc>", d.Cells["Ilość"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_cenaNetto>", d.Cells["Cena Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_vat>", d.Cells["Vat"].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_cenaBrutto>", d.Cells["Cena Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_rabat>", d.Cells["Rabat"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_cenaNettoPo>", d.Cells["Cena Netto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_cenaBruttoPo>", d.Cells["Cena Brutto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_mechanik>", "'" + d.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_opisNasz>", "'" + d.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_opisUkryty>", "'" + d.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_wartoscNetto>", d.Cells["Wartość Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_wartoscBrutto>", d.Cells["Wartość Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_kosztNetto>", d.Cells["Koszt szt."].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<dokp_Nazwa>", "'" + d.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_Opis>", "'" + d.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_vatid>", "'" + d.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_materialDlaZlpId>", "'" + d.Cells["dokp_materialDlaZlpId"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<dokp_idOjca>", "'" + d.Cells["dokp_IdOjca"].Value.ToString().Replace("'", "''") + "'");
                    }
                }
                //POZYCJE MATERIAŁY


                foreach (DataGridViewRow d in dgvMaterialy.Rows)
                {

                    // Material rows are appended with the same template and the same dok_id. Their
                    // dokp_lp numbering starts again at 1, and "Koszt szt." is read from Value
                    // rather than FormattedValue.
                    rPozycjeDodaj += " " + this.rPozycjeDodaj.Text
                    .Replace("<dokp_lp>", (d.Index + 1).ToString())
                        .Replace("<dokp_id>", d.Cells["id"].Value.ToString())
                        .Replace("<dokp_dokid>", dok_id)
                        .Replace("<dokp_twid>", d.Cells["tw_id"].Value.ToString())
                        .Replace("<dokp_rodzaj>", "'" + d.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_material>", "'" + d.Cells["Mat."].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_ilosc>", d.Cells["Ilość"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaNetto>", d.Cells["Cena Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_vat>", d.Cells["Vat"].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaBrutto>", d.Cells["Cena Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_rabat>", d.Cells["Rabat"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaNettoPo>", d.Cells["Cena Netto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_cenaBruttoPo>", d.Cells["Cena Brutto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_mechanik>", "'" + d.Cells["Mechanik"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_opisNasz>", "'" + d.Cells["Opis nasz"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_opisUkryty>", "'" + d.Cells["Opis ukryty"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_wartoscNetto>", d.Cells["Wartość Netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_wartoscBrutto>", d.Cells["Wartość Brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_kosztNetto>", d.Cells["Koszt szt."].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<dokp_Nazwa>", "'" + d.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_Opis>", "'" + d.Cells["Opis towaru"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_vatid>", "'" + d.Cells["vatid"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_materialDlaZlpId>", "'" + d.Cells["dokp_materialDlaZlpId"].Value.ToString().Replace("'", "''") + "'")
                        .Replace("<dokp_idOjca>", "'" + d.Cells["dokp_IdOjca"].Value.ToString().Replace("'", "''") + "'");
                }

                //POZYCJE MATERIAŁY KONIEC
                rPozycjeDodaj += rPrzeplywGotowkiDodaj;

                // The whole positions batch, including any advance re-linking, runs as one
                // transaction. On error, the T-SQL CATCH rolls back and RETURN ends the batch.
                // Because the error is handled inside the batch, ExecuteNonQuery does not throw
                // for it. The row count below is what detects that the positions were not saved.
                rPozycjeDodaj += " end try " +
                   " begin catch " +
                   " rollback transaction " +
                   "return " +
                   "end catch " +
                   "commit transaction ";
                SqlCommand polecenie = new SqlCommand(rPozycjeDodaj, polaczenieZapis);
                polecenie.ExecuteNonQuery();
                try
                {
                    // The number of stored rows for this dok_id must equal the goods rows plus the
                    // material rows. The negative-id mirror rows of type 502 fall outside this
                    // count. On a mismatch, the save stops before the header is written. button8
                    // and the title-bar control box are then disabled, leaving save as the way
                    // forward. A failure of the check itself is ignored.
                    SqlDataAdapter adapter = new SqlDataAdapter("select COUNT(dokp_id) ile from [nex_wyp_dokumentyPozycje] where dokp_dokid=" + dok_id, polaczenieZapis);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    if (Convert.ToInt64(dt.Rows[0][0].ToString()) != dgvTowary.Rows.Count + dgvMaterialy.Rows.Count)
                    {
                        MessageBox.Show("Uwaga!!!\r\nPonów zapis dokumentu\r\n" + "\r\n" +
                            "Poważny błąd zapisu pozycji zlecenia - Towary i materiały\r\n" +
                            "Pozycje nie zostały zapisane!!!\r\n" +
                            "Zgłoś sytuację serwisowi programu.",
                       "Błąd zapisu dokumentu",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        button8.Enabled = false;
                        this.ControlBox = false;
                        return;
                    }

                }
                catch { }

                #endregion


                // The checkbox states are turned into the literal 0/1 text that the header
                // template expects for its flag columns.
                string fv_liczOdNetto = "0";
                if (chLiczOdNetto.Checked)
                {
                    fv_liczOdNetto = "1";
                }

                string dok_metodaPlatMpp = "0";
                if (chMpp.Checked)
                {
                    dok_metodaPlatMpp = "1";
                }

                string gtu_automat = "0";
                if (chJpkGtuAutomat.Checked)
                {
                    gtu_automat = "1";
                }

                string podtyp = "0";
                if (chFZk.Checked)
                {
                    podtyp = "1";
                }
                // For type 502, the form fields zl_id and zl_numer are overwritten, so the
                // header's dok_doDokId points to the mirror document (for example, -42) and
                // dok_doDokNrPelny holds the target branch name.
                if (dok_typ=="502")
                {
                    zl_id = "-" + dok_id;
                    zl_numer = cbMmDoOdzialu.Text;
                }
                //NAGŁÓWEK DOKUMENTU
                rNaglowekDodaj = this.rNaglowekDodaj.Text;
                // New documents use the rNaglowekDodaj template and existing ones use
                // rNaglowekPopraw. Which placeholders are actually used depends on the template
                // text.
                if (dodawanie == false) { rNaglowekDodaj = rNaglowekPopraw.Text; }
                // dok_nr is computed on the server as the highest dok_nr plus one for the same
                // year, dok_nrroz, type and kind; with no earlier rows, ISNULL makes it 1.
                // dok_nrpelny prepends that same number to lbZlecNrPelny with "Nr: (AUTO)"
                // removed. For example, a maximum of 41 and a label of "Nr: (AUTO)/X" give 42 and
                // "42/X". Dates are written as yyyyMMdd strings.
                string rDodajNaglowek = rNaglowekDodaj
                   .Replace("<dok_id>", dok_id)
                   .Replace("<dok_mnem>", "'" + typMnemonik + "'")
                   .Replace("<dok_typ>", dok_typ)
                   .Replace("<dok_podtyp>", podtyp)
                   .Replace("<dok_status>", dok_status1)
                   .Replace("<dok_rodzaj>", dok_rodzaj)
                   .Replace("<dok_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie + "'")
                   .Replace("<dok_dataWystawienia>", "'" + dtFvWystawienia.Value.ToString("yyyyMMdd") + "'")
                   .Replace("<dok_dataOtrzymania>", "'" + dtFvZakonczenia.Value.ToString("yyyyMMdd") + "'")
                   .Replace("<dok_nr>", "(select ISNULL( MAX(dok_nr),0)+1 from [nex_wyp_dokumenty] where dok_rok='" + lbRok.Text + "' and dok_nrroz='" + textSymbolZlec.Text.Replace("'", "''") + "' and dok_typ=" + dok_typ + " and dok_rodzaj=" + dok_rodzaj + ")")
                   .Replace("<dok_nrroz>", "'" + textSymbolZlec.Text.Replace("'", "''") + "'")
                   .Replace("<dok_mc>", "'" + lbMc.Text + "'")
                   .Replace("<dok_rok>", "'" + lbRok.Text + "'")
                   .Replace("<dok_nrpelny>", "(select CONVERT(varchar(10), (select ISNULL( MAX(dok_nr),0)+1 from [nex_wyp_dokumenty] where dok_rok='" + lbRok.Text + "' and dok_nrroz='" + textSymbolZlec.Text.Replace("'", "''") + "' and dok_typ=" + dok_typ + " and dok_rodzaj=" + dok_rodzaj + ")) +'" + lbZlecNrPelny.Text.Replace("Nr: (AUTO)", "").Replace("'", "''") + "')")
                   .Replace("<dok_khid>", "'" + textKhId.Text.Replace("'", "''") + "'")
                   .Replace("<dok_pojid>", textPojId.Text)
                   .Replace("<dok_zgloszenieklienta>", "''")
                   .Replace("<dok_opisserwisu>", "''")
                   .Replace("<dok_uwagi>", "'" + textUwagi.Text.Replace("'", "''") + "'")
                   .Replace("<dok_uwagiukryte>", "'" + textUwagiUkryte.Text.Replace("'", "''") + "'")
                   .Replace("<dok_handlowiec>", "'" + cbUzytkownik.Text.Replace("'", "''") + "'")
                   .Replace("<dok_mechanik>", "'" + cbMechanik.Text.Replace("'", "''") + "'")
                   .Replace("<dok_telefon>", "'" + textZlTelefon.Text.Replace("'", "''") + "'")
                   .Replace("<dok_email>", "'" + textEmail.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne1>", "'" + textZlPw1.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne2>", "'" + textZlPw2.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne3>", "'" + textZlPw3.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne4>", "'" + textZlPw4.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne5>", "'" + textZlPw5.Text.Replace("'", "''") + "'")
                   .Replace("<dok_wlasne6>", "'" + textZlPw6.Text.Replace("'", "''") + "'")
                   .Replace("<dok_doDokId>", zl_id)
                   .Replace("<dok_doDokNrPelny>", "'" + zl_numer.Replace("'", "''") + "'")
                   .Replace("<dok_wartoscUslugiN>", lUslugiNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscUslugiB>", lUslugiBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscTowaryN>", lTowaryNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscTowaryB>", lTowaryBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscKosztN>", lKosztNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscKosztNtowary>", lKosztNettoTowar.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscKosztNuslugi>", lKosztNettoUslugi.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_zaplaconoForma>", "'"+ cbPlatnosc.Text.ToString().Replace("'", "''") + "'")
                   .Replace("<dok_zaplaconoGotowka>", nrPlatnoscZaplacono.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_zaplaconoGotowkaPo>", nrPlatnoscZaplaconoGotowkaPo.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_zaplaconoKarta>", nrPlatnoscZaplaconoKarta.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_zaplaconoPrzelew>", nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_zaplaconoPrzelewTermin>", "'" + dtPlatnoscTermin.Value.ToString("yyyyMMdd") + "'")
                   .Replace("<dok_odebral>", "'" + cbOdebral.Text.Trim().Replace("'", "''") + "'")
                   .Replace("<dok_uwagiZlecenie>", "'" + textUwagiZlecenie.Text.Trim().Replace("'", "''") + "'")
                   .Replace("<dok_nrOryginalu>", "'" + textNrOryginalu.Text.Trim().Replace("'", "''") + "'")
                   .Replace("<dok_odNetto>", fv_liczOdNetto)
                   .Replace("<dok_stolik>", stolik)
                   .Replace("<dok_katid>", cbKategoria.SelectedValue.ToString())
                   .Replace("<dok_wartoscNetto>", lRazemNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_wartoscBrutto>", lRazemBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                   .Replace("<dok_cykliczna>", "'" + cbCykliczna.Text.Trim().Replace("'", "''") + "'")
                   .Replace("<dok_OdbiorcaNazwa>", "'" + textOdbiorca2.Text.Trim().Replace("'", "''") + "'")
                   .Replace("<dok_OdbiorcaKhId>", textKhId2.Text.Trim().Replace("'", "''"))
                   .Replace("<dok_MPP>", dok_metodaPlatMpp)
                   .Replace("<dok_JpkGTU>", gtu_automat)
                   .Replace("<dok_vatRodzaj>", cbVatRodzaj.SelectedValue.ToString());
                // The mirror header template is appended to the already filled header and Replace
                // runs over the combined text. The first header no longer contains placeholders,
                // so only the appended copy changes. The mirror gets the negated id, type 1502,
                // mnemonic 'MMp' and dok_status2. Its numbering uses the target branch and type
                // 1502. It points back to dok_id, and dok_cykliczna is fixed to 'Nigdy'.
                if (dok_typ == "502")
                {
                    rDodajNaglowek += " \r\n";

                    if (dodawanie == true) {
                        rDodajNaglowek += this.rNaglowekDodaj.Text;
                    }
                    if (dodawanie == false) { rDodajNaglowek += rNaglowekPopraw.Text; }
                    string rPrzeniesDoAkceptacji = rDodajNaglowek
                      .Replace("<dok_id>", "-" + dok_id)
                      .Replace("<dok_mnem>", "'MMp'")
                      .Replace("<dok_typ>", "1502")
                      .Replace("<dok_podtyp>", podtyp)
                      .Replace("<dok_status>", dok_status2)
                      .Replace("<dok_rodzaj>", dok_rodzaj)
                      .Replace("<dok_przeznaczenie>", "'" + Properties.Settings.Default.programWybranyPrzeznaczenie + "'")
                      .Replace("<dok_dataWystawienia>", "'" + dtFvWystawienia.Value.ToString("yyyyMMdd") + "'")
                      .Replace("<dok_dataOtrzymania>", "'" + dtFvZakonczenia.Value.ToString("yyyyMMdd") + "'")
                      .Replace("<dok_nr>", "(select ISNULL( MAX(dok_nr),0)+1 from [nex_wyp_dokumenty] where dok_rok='" + lbRok.Text + "' and dok_nrroz='" + cbMmDoOdzialu.Text.Replace("'", "''") + "' and dok_typ= 1502 and dok_rodzaj=" + dok_rodzaj + ")")
                      .Replace("<dok_nrroz>", "'" + cbMmDoOdzialu.Text.Replace("'", "''") + "'")
                      .Replace("<dok_mc>", "'" + lbMc.Text + "'")
                      .Replace("<dok_rok>", "'" + lbRok.Text + "'")
                      .Replace("<dok_nrpelny>", "(select CONVERT(varchar(10), (select ISNULL( MAX(dok_nr),0)+1 from [nex_wyp_dokumenty] where dok_rok='" + lbRok.Text + "' and dok_nrroz='" + cbMmDoOdzialu.Text.Replace("'", "''") + "' and dok_typ= 1502 and dok_rodzaj=" + dok_rodzaj + ")) +'" + lbZlecNrPelny.Text.Replace("Nr: (AUTO)", "").Replace(textSymbolZlec.Text,cbMmDoOdzialu.Text).Replace("'", "''") + "')")
                      .Replace("<dok_khid>", "'" + textKhId.Text.Replace("'", "''") + "'")
                      .Replace("<dok_pojid>", textPojId.Text)
                      .Replace("<dok_zgloszenieklienta>", "''")
                      .Replace("<dok_opisserwisu>", "''")
                      .Replace("<dok_uwagi>", "'" + textUwagi.Text.Replace("'", "''") + "'")
                      .Replace("<dok_uwagiukryte>", "'" + textUwagiUkryte.Text.Replace("'", "''") + "'")
                      .Replace("<dok_handlowiec>", "'" + cbUzytkownik.Text.Replace("'", "''") + "'")
                      .Replace("<dok_mechanik>", "'" + cbMechanik.Text.Replace("'", "''") + "'")
                      .Replace("<dok_telefon>", "'" + textZlTelefon.Text.Replace("'", "''") + "'")
                      .Replace("<dok_email>", "'" + textEmail.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne1>", "'" + textZlPw1.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne2>", "'" + textZlPw2.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne3>", "'" + textZlPw3.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne4>", "'" + textZlPw4.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne5>", "'" + textZlPw5.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wlasne6>", "'" + textZlPw6.Text.Replace("'", "''") + "'")
                      .Replace("<dok_doDokId>", dok_id)
                      .Replace("<dok_doDokNrPelny>", "'" + textSymbolZlec.Text.Replace("'", "''") + "'")
                      .Replace("<dok_wartoscUslugiN>", lUslugiNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscUslugiB>", lUslugiBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscTowaryN>", lTowaryNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscTowaryB>", lTowaryBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscKosztN>", lKosztNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscKosztNtowary>", lKosztNettoTowar.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscKosztNuslugi>", lKosztNettoUslugi.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_zaplaconoForma>", "'" + cbPlatnosc.Text.ToString().Replace("'", "''") + "'")
                      .Replace("<dok_zaplaconoGotowka>", nrPlatnoscZaplacono.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_zaplaconoGotowkaPo>", nrPlatnoscZaplaconoGotowkaPo.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_zaplaconoKarta>", nrPlatnoscZaplaconoKarta.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_zaplaconoPrzelew>", nrPlatnoscZaplaconoPrzelew.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_zaplaconoPrzelewTermin>", "'" + dtPlatnoscTermin.Value.ToString("yyyyMMdd") + "'")
                      .Replace("<dok_odebral>", "'" + cbOdebral.Text.Trim().Replace("'", "''") + "'")
                      .Replace("<dok_uwagiZlecenie>", "'" + textUwagiZlecenie.Text.Trim().Replace("'", "''") + "'")
                      .Replace("<dok_nrOryginalu>", "'" + textNrOryginalu.Text.Trim().Replace("'", "''") + "'")
                      .Replace("<dok_odNetto>", fv_liczOdNetto)
                      .Replace("<dok_stolik>", stolik)
                       .Replace("<dok_katid>", cbKategoria.SelectedValue.ToString())
                      .Replace("<dok_wartoscNetto>", lRazemNetto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_wartoscBrutto>", lRazemBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                      .Replace("<dok_cykliczna>", "'Nigdy'")
                      .Replace("<dok_OdbiorcaNazwa>", "'" + textOdbiorca2.Text.Trim().Replace("'", "''") + "'")
                      .Replace("<dok_OdbiorcaKhId>", textKhId2.Text.Trim().Replace("'", "''"))
                      .Replace("<dok_MPP>", dok_metodaPlatMpp)
                      .Replace("<dok_JpkGTU>", gtu_automat)
                      .Replace("<dok_vatRodzaj>", cbVatRodzaj.SelectedValue.ToString());
                    rDodajNaglowek = rPrzeniesDoAkceptacji;
                }

                // These are the ro_typ values written below for the cash row (100) and the card
                // row (300). They also select which existing rows the numbering reuses.
                string zaplata = "100";
                string zaplataKarta = "300";

                // Settlement rows are written only for types below 2000, leaving out 501, 502,
                // 1501, 1502, 20 and 1020. Convert.ToInt16 again requires dok_typ to be numeric.
                if (Convert.ToInt16(dok_typ) < 2000 && dok_typ != "1501" && dok_typ != "501" && dok_typ != "1502" && dok_typ != "502" && dok_typ != "20" && dok_typ != "1020")
                { 
                        //ROZLICZENIA
                        rDodajNaglowek = rDodajNaglowek + " declare @nr int " +
                            " set @nr = isnull((select ro_nr from [nex_wyp_rozliczenia] where ro_typ in (" + zaplata + ") and ro_typ2=1 and ro_kierunek=" + ro_kierunek + " and ro_dokid=" + dok_id + "),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia " +
                            "where  ro_typ+(ro_kierunek)=" + zaplata + "+(" + ro_kierunek + ")  and ro_rok=" + dtFvWystawienia.Value.ToString("yyyy") + " and ro_nrRoz='" + Properties.Settings.Default.ProgramSymbolZlec + "')) ";
                        // @nrKarta works the same way for the card row. Both variables are read
                        // before the delete that follows; otherwise, the existing numbers would
                        // already be gone and a new number would be assigned on every save.
                        rDodajNaglowek = rDodajNaglowek + " declare @nrKarta int " +
                            " set @nrKarta = isnull((select ro_nr from [nex_wyp_rozliczenia] where ro_typ in (" + zaplataKarta + ") and ro_typ2=1 and ro_kierunek=" + ro_kierunek + " and ro_dokid=" + dok_id + "),(select ISNULL( MAX(ro_nr),0)+1 from nex_wyp_rozliczenia " +
                            "where  ro_typ+(ro_kierunek)=" + zaplataKarta + "+(" + ro_kierunek + ")  and ro_rok=" + dtFvWystawienia.Value.ToString("yyyy") + " and ro_nrRoz='" + Properties.Settings.Default.ProgramSymbolZlec + "')) ";
                        //usuń stare rozliczenia
                        rDodajNaglowek = rDodajNaglowek + " delete from [nex_wyp_rozliczenia] where ro_typ in (100,300) and ro_typ2=1 and ro_kierunek=" + ro_kierunek + " and ro_dokid=" + dok_id;


                        rDodajNaglowek = rDodajNaglowek + " ";


                        // A cash settlement row is added only when the cash amount is non-zero.
                        // ro_id is the table's maximum plus one. ro_nrpelny becomes
                        // "@nr/symbol/MM/yyyy", for example "18/A/MM/yyyy". ro_wartoscPierwotna
                        // holds the gross total and ro_splata the cash paid. The title stays 'nie
                        // uaktualniono' until it is rewritten after the header is saved, and the
                        // template's "koniec" marker is removed.
                        if (nrPlatnoscZaplacono.Value != 0)
                        {

                            rDodajNaglowek = rDodajNaglowek + rZapiszRozliczenia.Text
                                  .Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                                  .Replace("<ro_nr>", " @nr")
                                  .Replace("<ro_nrRoz>", "'" + Properties.Settings.Default.ProgramSymbolZlec + "'")
                                  .Replace("<ro_mc>", "'" + dtFvWystawienia.Value.ToString("MM") + "'")
                                  .Replace("<ro_rok>", "'" + dtFvWystawienia.Value.ToString("yyyy") + "'")
                                  .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),@nr)+'/" + Properties.Settings.Default.ProgramSymbolZlec + "/" + dtFvWystawienia.Value.ToString("MM") + "/" + dtFvWystawienia.Value.ToString("yyyy") + "' )")
                                  .Replace("<ro_khid>", textKhId.Text)
                                  .Replace("<ro_dokid>", dok_id).Replace("<ro_uwagi>", "''")
                                  .Replace("<ro_data>", "'" + dtFvWystawienia.Value.ToString("yyyyMMdd") + "'")
                                  .Replace("<ro_terminPlatnosci>", "'" + dtPlatnoscTermin.Value.ToString("yyyyMMdd") + "'")
                                  .Replace("<ro_typ>", "100")
                                  .Replace("<ro_typNazwa>", "'Gotówka'")
                                  .Replace("<ro_wartoscPierwotna>", lRazemBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                                  .Replace("<ro_splata>", nrPlatnoscZaplacono.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                                  .Replace("<ro_kierunek>", ro_kierunek)
                                  .Replace("<ro_tytulem>", "'nie uaktualniono'")
                                  .Replace("<ro_typ2>", "1")
                                  .Replace("<ro_typ2Nazwa>", "''")
                                  .Replace("<ro_wystawil>", "'" + cbUzytkownik.Text.Replace("'", "''") + "'")
                                  .Replace("<ro_odebral>", "'" + cbOdebral.Text.Replace("'", "''") + "'")
                                  .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                                  .Replace("koniec", "");
                        }
                        // The card row mirrors the cash row, with ro_typ 300, @nrKarta and the
                        // card amount. It is added only when that amount is non-zero, so a
                        // document paid by card alone gets no cash row.
                        if (nrPlatnoscZaplaconoKarta.Value != 0)
                        {
                            rDodajNaglowek = rDodajNaglowek + rZapiszRozliczenia.Text
                                  .Replace("<ro_id>", " (select ISNULL( MAX(ro_id),0)+1 from nex_wyp_rozliczenia) ")
                                  .Replace("<ro_nr>", " @nrKarta")
                                  .Replace("<ro_nrRoz>", "'" + Properties.Settings.Default.ProgramSymbolZlec + "'")
                                  .Replace("<ro_mc>", "'" + dtFvWystawienia.Value.ToString("MM") + "'")
                                  .Replace("<ro_rok>", "'" + dtFvWystawienia.Value.ToString("yyyy") + "'")
                                  .Replace("<ro_nrpelny>", "( select ''+CONVERT(varchar(10),@nrKarta)+'/" + Properties.Settings.Default.ProgramSymbolZlec + "/" + dtFvWystawienia.Value.ToString("MM") + "/" + dtFvWystawienia.Value.ToString("yyyy") + "' )")
                                  .Replace("<ro_khid>", textKhId.Text)
                                  .Replace("<ro_dokid>", dok_id).Replace("<ro_uwagi>", "''")
                                  .Replace("<ro_data>", "'" + dtFvWystawienia.Value.ToString("yyyyMMdd") + "'")
                                  .Replace("<ro_terminPlatnosci>", "'" + dtPlatnoscTermin.Value.ToString("yyyyMMdd") + "'")
                                  .Replace("<ro_typ>", "300")
                                  .Replace("<ro_typNazwa>", "'Karta'")
                                  .Replace("<ro_wartoscPierwotna>", lRazemBrutto.Text.Replace(",", ".").Replace("\u00A0", ""))
                                  .Replace("<ro_splata>", nrPlatnoscZaplaconoKarta.Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                                  .Replace("<ro_kierunek>", ro_kierunek)
                                  .Replace("<ro_tytulem>", "'nie uaktualniono'")
                                  .Replace("<ro_typ2>", "1")
                                  .Replace("<ro_typ2Nazwa>", "''")
                                  .Replace("<ro_wystawil>", "'" + cbUzytkownik.Text.Replace("'", "''") + "'")
                                  .Replace("<ro_odebral>", "'" + cbOdebral.Text.Replace("'", "''") + "'")
                                  .Replace("<ro_katid>", cbKategoria.SelectedValue.ToString())
                                  .Replace("koniec", "");
                        }
          
                }
                // Documents listed in zl_idy get this document as their parent. The two statements
                // after it clean the whole table, not just this document: any parent id that is
                // null or points to a missing document is reset to -1, and its parent number is
                // cleared.
                rDodajNaglowek += "\r\n";
                rDodajNaglowek = rDodajNaglowek+ @" update [nex_wyp_dokumenty] set [dok_ojciecId] = " + dok_id + " where dok_id in(" + zl_idy + ")";
                rDodajNaglowek += " update [nex_wyp_dokumenty] set [dok_ojciecId] = -1  where  (dok_ojciecId is null or dok_ojciecId not in (select dok_id from nex_wyp_dokumenty )) and dok_ojciecId<>-1 ";
                rDodajNaglowek += " update [nex_wyp_dokumenty] set [dok_ojciecNumer]='' where  (dok_ojciecNumer is null  or dok_ojciecId not in (select dok_id from nex_wyp_dokumenty )) and [dok_ojciecNumer]<>''";
                rDodajNaglowek += "\r\n";

                // VAT register rows are replaced the same way as positions: delete everything for
                // dok_id, then insert one row per dgvVat row, using the same comma-to-dot number
                // conversion.
                rDodajNaglowek = rDodajNaglowek + @" delete from nex_wyp_rejVat where rvat_dokid=" + dok_id;
                rDodajNaglowek += "\r\n";
               
                foreach (DataGridViewRow d in dgvVat.Rows)
                {
                    rDodajNaglowek += (@"INSERT INTO [dbo].[nex_wyp_rejVat]
           ([rvat_dokId]
           ,[rvat_vatId]
           ,[rvat_procent]
           ,[rvat_netto]
           ,[rvat_vat]
           ,[rvat_brutto])
     VALUES
           (<rvat_dokId>
           ,<rvat_vatId>
           ,<rvat_procent>
           ,<rvat_netto>
           ,<rvat_vat>
           ,<rvat_brutto>)")
     .Replace("<rvat_dokId>", dok_id)
     .Replace("<rvat_vatId>", d.Cells["vatid"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
     .Replace("<rvat_procent>", d.Cells["procent"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
     .Replace("<rvat_netto>", d.Cells["netto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
     .Replace("<rvat_vat>", d.Cells["vat"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""))
     .Replace("<rvat_brutto>", d.Cells["brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""));
                }

                // The header, settlements, parent links, VAT register and the text returned by
                // zapiszJpkGTU go to the server as one batch. No explicit transaction is added
                // around it here.
                SqlCommand polecenie1 = new SqlCommand(rDodajNaglowek+zapiszJpkGTU(), polaczenieZapis);
                polecenie1.ExecuteNonQuery();

                // Titles are written only after the header exists, because they read dok_mnem and
                // the number that the server assigned. For type 1010 the original number is used
                // instead of dok_nrpelny. For example, mnemonic "FV", number "42/X" and a payment
                // of 150.00 give "FV 42/X (150.00)".
                if (Convert.ToInt16(dok_typ) < 2000)
                {
                    SqlCommand uaktualnienieTytulu = new SqlCommand("update nex_wyp_rozliczenia set ro_tytulem = (select dok_mnem + ' ' + case when dok_typ=1010 then dok_nrOryginalu else dok_nrpelny end  from nex_wyp_dokumenty where dok_id =" + dok_id + " )+ ' ('+CONVERT(varchar(20), ro_splata, 0) +')'  where ro_typ in (100,300) and ro_typ2=1 and ro_dokid =" + dok_id, polaczenieZapis);
                    uaktualnienieTytulu.ExecuteNonQuery();
                }
                // The order of the two updates matters. The close date is set to today only while
                // the order's status is not yet the 'W' status, so a re-save keeps the first close
                // date. The second update then links the document and sets that status.
                if (zeZlecenia == true)
                {

                    string aktualizujZlecenie = " update nex_wyp_SerZlecenia set  zl_datazamkniecia=CONVERT(date, getdate())  where zl_status<> (select zlecs_id from nex_wyp__sl_zlecStatus where  zlecs_symbol= 'W' and zlecs_przeznaczenie='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "') and zl_id=" + zl_id;
                    aktualizujZlecenie = aktualizujZlecenie + " update nex_wyp_SerZlecenia set zl_dokid='" + dok_id + "' , zl_status=(select zlecs_id from nex_wyp__sl_zlecStatus where zlecs_symbol= 'W' and zlecs_przeznaczenie='" + Properties.Settings.Default.programWybranyPrzeznaczenie + "')  where zl_id=" + zl_id;
                    SqlCommand aktualizujZleceniePolecenie = new SqlCommand(aktualizujZlecenie, polaczenieZapis);
                    aktualizujZleceniePolecenie.ExecuteNonQuery();
                }

                //AKTUALIZUJ CENY EWIDENCYJNE TOWARÓW

                if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501")
                {
                    // zDokumentuTyp is compared with "PZv " including its trailing space. On Yes,
                    // each product on this document gets, as its register price, the highest net
                    // price after discount across its lines. For example, lines at 10.00 and 12.50
                    // give 12.50.
                    if (dok_rodzaj == "0" && zDokumentuTyp != "PZv ")
                    {
                        if (MessageBox.Show("Zaktualizować ceny ewidencyjne (zakupu) na towarach?", "Aktualizacja ceny ewidencyjnej", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            SqlCommand aktualizujCeneObrotowa = new SqlCommand("update nex_wyp__towary set tw_cenaNettoEwidencyjna = (select  MAX(dokp_cenaNettoPo)  from nex_wyp_dokumenty inner join nex_wyp_dokumentyPozycje on dokp_dokid=dok_id where tw_id=dokp_twid and dok_id=" + dok_id + " group by dokp_twid) where tw_id in (select dokp_twid from nex_wyp_dokumentyPozycje where dokp_dokid=" + dok_id + ") ", polaczenieZapis);
                            aktualizujCeneObrotowa.ExecuteNonQuery();
                        }
                    }
                }
                // The material consumption decision is made here. New documents always qualify.
                // For edits, the programAktualizajaMaterialow setting is searched for a token:
                // (++) yes, (--) no, (+-) only when the issue date is today, (+?) yes when today
                // and otherwise ask. No token means no. A checked chMaterialyPytanie then
                // overrides all of this with its own question.
                if (dok_typ == "10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "20")
                {
                    bool exWykonajRozchod = false;
                    try
                    {
                        if (dodawanie == true)
                        {
                            exWykonajRozchod = true;
                        }
                        else if (Properties.Settings.Default.programAktualizajaMaterialow.Contains(@"(++)") == true)
                        {
                            exWykonajRozchod = true;
                        }
                        else if (Properties.Settings.Default.programAktualizajaMaterialow.Contains(@"(--)") == true)
                        {
                            exWykonajRozchod = false;
                        }
                        else if (Properties.Settings.Default.programAktualizajaMaterialow.Contains(@"(+-)") == true)
                        {
                            if (dtFvWystawienia.Value.Date == DateTime.Now.Date)
                            {
                                exWykonajRozchod = true;
                            }
                            else
                            {
                                exWykonajRozchod = false;
                            }
                        }
                        else if (Properties.Settings.Default.programAktualizajaMaterialow.Contains(@"(+?)") == true)
                        {
                            if (dtFvWystawienia.Value.Date == DateTime.Now.Date)
                            {
                                exWykonajRozchod = true;
                            }
                            else if (MessageBox.Show("Wybrana opcja: " + Properties.Settings.Default.programAktualizajaMaterialow + "" + "\r\n"
                            + "\r\n" + @"Dokument z dnia wcześniejszego." + "\r\n" +
                            @"Czy zaktualizować rozchód materiałów w oparciu o towary?", "Aktualizacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                exWykonajRozchod = true;
                            }
                            else
                            {
                                exWykonajRozchod = false;
                            }
                        }



                        if (chMaterialyPytanie.Checked == true)
                        {
                            if (MessageBox.Show("Wybrana opcja: " + Properties.Settings.Default.programAktualizajaMaterialow + "" + "\r\n"
                            + "\r\n" + @"Czy zaktualizować rozchód materiałów w oparciu o towary?", "Aktualizacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                exWykonajRozchod = true;
                            }
                            else
                            {
                                exWykonajRozchod = false;
                            }
                        }
                        if (exWykonajRozchod == true)
                        {
                            // Rows previously generated from goods carry "(z Towarów)" in
                            // dokp_opisUkryty. They are deleted before the rMaterialyDoTowarow
                            // template runs with {dok_id} filled in, so repeated saves replace
                            // these rows instead of adding duplicates. Errors are reported, but
                            // the save still completes.
                            SqlCommand usunMaterialyDokumentu = new SqlCommand("delete from nex_wyp_dokumentyPozycje where dokp_dokid=  {dok_id}  and dokp_opisUkryty like '%(z Towarów)%'".Replace("{dok_id}", dok_id), polaczenieZapis);
                            usunMaterialyDokumentu.ExecuteNonQuery();

                            SqlCommand rozchodListaMaterialow = new SqlCommand(rMaterialyDoTowarow.Text.Replace("{dok_id}", dok_id), polaczenieZapis);
                            rozchodListaMaterialow.ExecuteNonQuery();
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Błąd zapisu materiałów z tabeli towary" + exc.Message);
                    }


                }
                // The connection is closed before web publishing and the settlement dialog, which
                // do not use it.
                polaczenieZapis.Close();              

                // Publishing runs only for type 2010 documents that have at least one goods row
                // and have chPublikujWww checked.
                if (dok_typ == "2010" && dgvTowary.Rows.Count > 0 && chPublikujWww.Checked == true)
                {
                    publikujNaWwwPanelZlecen();
                }
                // Success is recorded before the optional settlement dialog, so the document
                // counts as saved even when that dialog is cancelled.
                this.DialogResult = DialogResult.OK;

                // Only new documents in multiple-payment mode whose mnemonic is in this list open
                // fvRozlicz, with the issue date as the settlement date. Cancelling only shows a
                // reminder to settle later.
                if (wieleFormPlatnosci == true && dodawanie == true)
                {
                    if (typMnemonik == "FV" || typMnemonik == "PA" || typMnemonik == "SI" || typMnemonik == "FZ" || typMnemonik == "FZk" || typMnemonik == "FVkr" || typMnemonik == "PAkr" || typMnemonik == "SIkr" || typMnemonik == "FZkr" || typMnemonik == "FZkkr" || typMnemonik == "FVM")
                    {
                        fvRozlicz frm = new fvRozlicz();
                        frm.dok_id = dok_id;
                        frm.wieleForm = wieleFormPlatnosci;
                        frm.dtDataRozliczenia.Value = dtFvWystawienia.Value;
                        frm.Size = Properties.Settings.Default.OknoFvRozlicz;
                        frm.ShowDialog();
                        if (frm.DialogResult != DialogResult.OK)
                        {
                            MessageBox.Show("Nie rozliczono dokumentu, rozlicz dokument po zapisie");
                        }
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {


                // Any exception in the save sequence, including number parsing or SQL text built
                // with culture-formatted numbers, ends here. The message suggests resetting the
                // regional settings in the Windows Control Panel, and the form stays open.
                MessageBox.Show("Błąd: Dokument zapisz: \r\n" + ex.Message + "\r\n" + "Zacznij od zresetowania ustawień regionalnych w Panelu sterowania:" + "\r\n" + "Panel Seterowania\\Region i język\\Ustawienia dodatkowe\\kliknij \"Resetuj\" na wszystkich kartach");
                return;
            }
        }
    }
}
