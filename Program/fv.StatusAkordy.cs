/*
 * Event handlers for one document form cover the status combo, commission entry for goods rows,
 * recomputing stored sale prices in SQL Server, and choosing the contact person, vehicle and
 * second recipient. The handlers share the form's state: the dodawanie flag blocks actions that
 * need a saved document and relaxes the vehicle permission check, the polacz connection string is
 * used for direct queries, and the single toolTip1 reports results next to the control that
 * started them. The markup checkbox and the price button cooperate through nrNarzut, where -1
 * means keep each item's stored markup. Text changes in hidden id fields such as textPojId and
 * textKhId2 drive label refreshes, so setting those fields is how other handlers update the view.
 */
using System;
using System.Globalization;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Program
{
    public partial class fv
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always gets its Dispose call, whether or not components was created.
            base.Dispose(disposing);
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each status value gets its own colour on both the label and the combo. The two
            // negative values stand for conversions and lock the document.
            if (cbStatus.SelectedValue == "1")
            {
                laStatus.ForeColor = Color.Green;
                cbStatus.ForeColor = Color.Green;
            }
            else if (cbStatus.SelectedValue == "0")
            {
                laStatus.ForeColor = Color.Red;
                cbStatus.ForeColor = Color.Red;
            }
            else if (cbStatus.SelectedValue == "10")
            {
                laStatus.ForeColor = Color.OrangeRed;
                cbStatus.ForeColor = Color.OrangeRed;
            }
            else if (cbStatus.SelectedValue == "-10")  //zmiana na FV
            {

                // The -10 status is accepted only when zDokumentuTyp is exactly "WZv " (trailing
                // space included); otherwise the combo is forced back to "1". Assigning
                // SelectedValue re-raises this handler, so the nested run colours the controls and
                // makes its own dyspozycjeDodaj calls before this run continues.
                if (zDokumentuTyp != "WZv ")
                {
                    toolTip1.ToolTipTitle = "Uwaga";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Nie można wybrać tego statusu zmieniono na Wykonany\r\n", this.cbStatus, cbStatus.Width, 0, 5000);
                    cbStatus.SelectedValue = "1";
                }
                else
                {
                    laStatus.ForeColor = Color.OrangeRed;
                    cbStatus.ForeColor = Color.OrangeRed;
                    // An accepted conversion disables the combo itself, so the status cannot be
                    // changed back from this form, and freezes the header panels and both item
                    // grids.
                    cbStatus.Enabled = false;
                    groupBox3.Enabled = false;
                    panel3.Enabled = false;
                    dgvTowary.ReadOnly = true;
                    dgvTowary.AllowUserToDeleteRows = false;
                    dgvMaterialy.ReadOnly = true;
                    dgvMaterialy.AllowUserToDeleteRows = false;
                    panel10.Enabled = false;
                }
            }
            else if (cbStatus.SelectedValue == "-20")  //zmiana na PZ
            {

                // The same rule applies to -20, which needs zDokumentuTyp to be exactly "PZv ".
                if (zDokumentuTyp != "PZv ")
                {
                    toolTip1.ToolTipTitle = "Uwaga";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Nie można wybrać tego statusu zmieniono na Wykonany\r\n", this.cbStatus, cbStatus.Width, 0, 5000);
                    cbStatus.SelectedValue = "1";
                }
                else
                {
                    laStatus.ForeColor = Color.OrangeRed;
                    cbStatus.ForeColor = Color.OrangeRed;
                    cbStatus.Enabled = false;
                    groupBox3.Enabled = false;
                    panel3.Enabled = false;
                    dgvTowary.ReadOnly = true;
                    dgvTowary.AllowUserToDeleteRows = false;
                    dgvMaterialy.ReadOnly = true;
                    dgvMaterialy.AllowUserToDeleteRows = false;
                    panel10.Enabled = false;
                }
            }
            // For a document that already exists, a -1 "Wycofanie" call comes before the +1
            // "Dodanie" call. For a new document, only the "Dodanie" call is made.
            if (dodawanie == false)
            {
                dyspozycjeDodaj(-1, "Wycofanie");
            }
            dyspozycjeDodaj(1, "Dodanie");
        }

        private void dtPlatnoscTermin_ValueChanged(object sender, EventArgs e)
        {
            // The picked due date is kept in terminWczytany, so the stored value follows every
            // change of the picker.
            terminWczytany = dtPlatnoscTermin.Value;
        }
        private void btAkordDodaj_Click(object sender, EventArgs e)
        {
            // Commission entries refer to the document's row ids, so they are refused until the
            // document has been saved.
            if (dodawanie == true)
            {
                toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Najpierw zapisz dokument.", this.btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                return;
            }
            // The count of selected goods rows picks the path. With one row, the dialog runs
            // interactively. With more than one, czyAuto becomes "Auto" and every dialog gets that
            // mode. With none, only a warning is shown.
            int zaznaczonyWierszTow = 0;
            string czyAuto = "";
            //sprawdz zaznaczony
            foreach (DataGridViewRow r in dgvTowary.SelectedRows)
            {
                zaznaczonyWierszTow++;
                if (zaznaczonyWierszTow > 1)
                {
                    czyAuto = "Auto";
                }
            }
            if (zaznaczonyWierszTow == 1)
            {
                // The single-row path reads dgvTowary.CurrentRow, not the selected row, so it
                // depends on the current row being the selected one.
                menadzerPoprawAkord oknoAkord = new menadzerPoprawAkord();
                oknoAkord.mechanik = dgvTowary.CurrentRow.Cells["Mechanik"].Value.ToString();
                oknoAkord.laRodzaj.Text = dgvTowary.CurrentRow.Cells["R"].Value.ToString();
                oknoAkord.textNazwa.Text = dgvTowary.CurrentRow.Cells["Nazwa"].Value.ToString()
                    + " (" + dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString()
                    + "zł x " + dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString()
                    + "=" + dgvTowary.CurrentRow.Cells["Wartość Netto"].FormattedValue.ToString() + ")";
                oknoAkord.textOpis.Text = typMnemonik + lbZlecNrPelny.Text.Replace("Nr:", "");
                // Quantity and price are parsed from the formatted cell text with the current
                // culture, so the formats must round-trip under that culture.
                oknoAkord.akIlosc = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
                // The commission base per unit is the net sale price minus the unit cost. For
                // example, 120 net with a cost of 80 gives akCena 40.
                oknoAkord.akCena = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString())
                    - Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString());
                oknoAkord.dtZlecOtwarcie.Value = dtFvWystawienia.Value;
                oknoAkord.dokId = dgvTowary.CurrentRow.Cells["zl_id"].FormattedValue.ToString();
                oknoAkord.dokTyp = "2";
                oknoAkord.dokPozId = dgvTowary.CurrentRow.Cells["id"].FormattedValue.ToString();
                oknoAkord.dokTwId = dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
                oknoAkord.dokPozTyp = "1";
                oknoAkord.tryb = czyAuto;
                oknoAkord.ShowDialog();
                if (oknoAkord.DialogResult == DialogResult.OK)
                {
                    toolTip1.ToolTipTitle = "Nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Naniesiono prowizję", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }
                else
                {
                    toolTip1.ToolTipTitle = "Nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("NIE Naniesiono prowizji", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }

            }
            else //zaznaczonoWiele
            if (zaznaczonyWierszTow > 1)
            {
                // In batch mode, one dialog is created per selected row. Its DialogResult is never
                // checked, so the closing message does not say how many rows succeeded.
                foreach (DataGridViewRow r in dgvTowary.SelectedRows)
                {
                    //wykonaj
                    menadzerPoprawAkord oknoAkord = new menadzerPoprawAkord();
                    oknoAkord.mechanik = r.Cells["Mechanik"].Value.ToString();
                    oknoAkord.laRodzaj.Text = r.Cells["R"].Value.ToString();
                    oknoAkord.textNazwa.Text = r.Cells["Nazwa"].Value.ToString()
                        + " (" + r.Cells["cena netto po"].FormattedValue.ToString()
                        + "zł x " + r.Cells["Ilość"].FormattedValue.ToString()
                        + "=" + r.Cells["Wartość Netto"].FormattedValue.ToString() + ")";
                    oknoAkord.textOpis.Text = typMnemonik + lbZlecNrPelny.Text.Replace("Nr:", "");
                    oknoAkord.akIlosc = Convert.ToDecimal(r.Cells["Ilość"].FormattedValue.ToString());
                    oknoAkord.akCena = Convert.ToDecimal(r.Cells["cena netto po"].FormattedValue.ToString())
                         - Convert.ToDecimal(r.Cells["Koszt szt."].FormattedValue.ToString());
                    oknoAkord.dtZlecOtwarcie.Value = dtFvWystawienia.Value;
                    oknoAkord.dokId = r.Cells["zl_id"].FormattedValue.ToString();
                    oknoAkord.dokTyp = "2";
                    oknoAkord.dokPozId = r.Cells["id"].FormattedValue.ToString();
                    oknoAkord.dokTwId = r.Cells["tw_id"].FormattedValue.ToString();
                    oknoAkord.dokPozTyp = "1";
                    oknoAkord.tryb = czyAuto;
                    oknoAkord.ShowDialog();
                }

                toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Zkończono nanoszenie prowizji", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
            }
            else
            {
                toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Brak pozycji w zleceniu.", this.btAkordDodaj, btAkordDodaj.Width, 0, 5000);
            }
        }

        private void btAkordZaznaczAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Selecting every row forces the batch path of btAkordDodaj_Click. Focus and the
                // current cell are then moved to the quantity column of the last row.
                dgvTowary.SelectAll();
                btAkordDodaj_Click(null, null);
                dgvTowary.Select();
                // CurrentCell is cleared first so that the assignment below counts as a new cell
                // even if the grid was already there.
                dgvTowary.CurrentCell = null;
                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
            }
            catch { }
        }

        private void dgvCenyKh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a customer price row runs the same action as the btRabatKlient
            // button.
            btRabatKlient_Click(null, null);
        }

        private void dgvMaterialy_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any edit in the materials grid raises zmianyGridTowary.
            zmianyGridTowary = true;
        }

        private void btWyliczCenySprzedazy_Click(object sender, EventArgs e)
        {

            // The price recalculation is blocked in the standard edition of the program.
            if (global::Program.Properties.Settings.Default.programStandard == true)
            {
                toolTip1.ToolTipTitle = "Wyliczanie cen";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Dostępne w wersji PRO.", this.btWyliczCenySprzedazy, btWyliczCenySprzedazy.Width, 0, 5000);
                return;
            }
            // One connection is opened for all selected rows and closed after the loop.
            SqlConnection polaczenie = new SqlConnection(polacz);
            polaczenie.Open();

            int zmieniliCeny = 0;
            foreach (DataGridViewRow r in dgvTowary.SelectedRows)
            {
                // Rows whose R column is "J" are skipped and are not counted.
                if (r.Cells["R"].Value.ToString() != "J")
                {
                    try
                    {
                        // Formatted numbers are normalised before parsing: comma becomes a dot and
                        // non-breaking spaces are removed. For example, "1 234,50" with a
                        // non-breaking group separator parses as 1234.50 under the invariant
                        // culture.
                        decimal twId = decimal.Parse(r.Cells["tw_id"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""), CultureInfo.InvariantCulture);
                        // A markup of -1, set by chNarzut, leaves tw_narzut in the database
                        // untouched. Any value of 0 or more is written to the item and also saved
                        // as the default markup for later documents.
                        if (nrNarzut.Value >= 0)
                        {
                            SqlCommand narzutCmd = new SqlCommand(" " +
                            "\r\n update [nex_wyp__towary] set tw_narzut= @narzut   where tw_id=@tw_id"
                            , polaczenie);
                            narzutCmd.Parameters.AddWithValue("@narzut", nrNarzut.Value);
                            narzutCmd.Parameters.AddWithValue("@tw_id", twId);
                            narzutCmd.ExecuteNonQuery();


                            //zapisz narzut
                            global::Program.Properties.Settings.Default.domyslnyNarzut = nrNarzut.Value;
                            global::Program.Properties.Settings.Default.Save();
                        }

                        //wylicz cene detaliczną(Brutto i netto)
                        SqlCommand cenyCmd = new SqlCommand(" " +
                            "\r\n update [nex_wyp__towary] set tw_cenaNettoEwidencyjna= @zakup   where tw_id=@tw_id" +
                            "\r\nupdate [nex_wyp__towary] set tw_cenaBrutto= round(@cena *((isnull(tw_narzut,0)+100)/100),2)   where tw_id=@tw_id and isnull(tw_narzut,0) >=0" +
                            "\r\n  " +
                            "\r\n  update [nex_wyp__towary] set tw_cenaNetto= round(@cena *((isnull(tw_narzut,0)+100)/100) / ((vat_stawka+100)/100),2)  from nex_wyp__sl_vat where tw_vatid=vat_id and tw_id=@tw_id and isnull(tw_narzut,0) >=0"
                            , polaczenie);
                        cenyCmd.Parameters.AddWithValue("@tw_id", twId);
                        cenyCmd.Parameters.AddWithValue("@cena", decimal.Parse(r.Cells["Cena Brutto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""), CultureInfo.InvariantCulture));
                        cenyCmd.Parameters.AddWithValue("@zakup", decimal.Parse(r.Cells["Cena Netto Po"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", ""), CultureInfo.InvariantCulture));
                        cenyCmd.ExecuteNonQuery();


                        // Only rows whose statements all ran without an exception are counted. A
                        // failing row shows its error and the loop moves on.
                        zmieniliCeny++;
                    }
                    catch (Exception ert)
                    {
                        MessageBox.Show("Błąd: Zmiana cen\r\n" + ert.Message);
                    }
                }
            }
            polaczenie.Close();
            toolTip1.ToolTipTitle = "Wyliczanie cen";
            toolTip1.ToolTipIcon = ToolTipIcon.Warning;
            toolTip1.Show("Zakończono\r\nZmieniono: " + zmieniliCeny.ToString()
                + " kartotek.", this.btWyliczCenySprzedazy, btWyliczCenySprzedazy.Width, 0, 5000);
        }

        private void chNarzut_CheckedChanged(object sender, EventArgs e)
        {
            // Minimum is lowered before Value becomes -1, because NumericUpDown rejects a value
            // below its minimum. The -1 then tells the price recalculation to keep each item's
            // stored markup.
            if (chNarzut.Checked == true)
            {
                nrNarzut.Minimum = -1;
                nrNarzut.Visible = false;
                nrNarzut.Value = -1;
                chNarzut.Text = "Utrzymaj poprzedni narzut";
            }
            else
            {
                // Raising the minimum back to 0 lifts the -1 value to 0 before the saved default
                // markup is loaded.
                nrNarzut.Minimum = 0;
                nrNarzut.Visible = true;
                nrNarzut.Value = global::Program.Properties.Settings.Default.domyslnyNarzut;
                chNarzut.Text = "Narzut %";
            }
        }

        private void textKhId_TextChanged(object sender, EventArgs e)
        {
            // The contact list in cbOdebral depends on the contractor, so it is reloaded whenever
            // the contractor id text changes.
            wczytajPracownikow(cbOdebral);
        }

        private void cbOdebral_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Contact details are copied only for a real selected id, outside loading (wczytuje),
            // and while WybranyOdebral is empty. Convert.ToInt64 throws if SelectedValue is not
            // numeric.
            if (Convert.ToInt64(cbOdebral.SelectedValue) > 0 && wczytuje == false && WybranyOdebral == "")
            {
                //pobierz dane wybranego pracownika
                classZlecenieEdytuj edPrac = new classZlecenieEdytuj();
                if (edPrac.wczytajPracownika(cbOdebral.SelectedValue.ToString()) == true)
                {
                    // A phone number that is already filled in and different is replaced only
                    // after the user confirms, and the dialog defaults to "No". An empty or
                    // identical field is simply overwritten.
                    if (textZlTelefon.Text.Trim() != "" && textZlTelefon.Text != edPrac.pracownikTelefon)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Zmiana nr tel. z: "
                            + textZlTelefon.Text + " na "
                            + edPrac.pracownikTelefon
                            + "\r\nWczytać telefon wybranego pracownika?",
                            "Zmień telefon", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                        {
                            textZlTelefon.Text = edPrac.pracownikTelefon;
                        }
                    }
                    else
                    {
                        textZlTelefon.Text = edPrac.pracownikTelefon;
                    }

                    // The e-mail field follows the same confirm-before-overwrite rule as the
                    // phone.
                    if (textEmail.Text.Trim() != "" && textEmail.Text != edPrac.pracownikEmail)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Zmiana e-mail z: "
                            + textEmail.Text + " na "
                            + edPrac.pracownikEmail
                            + "\r\nWczytać e-mail wybranego pracownika?",
                            "Zmień email", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                        {
                            textEmail.Text = edPrac.pracownikEmail;
                        }
                    }
                    else
                    {
                        textEmail.Text = edPrac.pracownikEmail;
                    }
                }
            }
        }

        private void btOdebralAdd_Click(object sender, EventArgs e)
        {
            // This local ToolTip hides the form's toolTip1, so a new tooltip object is created for
            // each warning.
            if (textKhId.Text.Trim() == "")
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz kontrahenta", btOdebralAdd, 50, 0, 5000);
                return;
            }
            try
            {
                // A non-numeric contractor id throws and lands in the catch, which shows the same
                // warning. An id of 0 does nothing.
                if (Convert.ToInt64(textKhId.Text) != 0)
                {
                    slownik1 okno = new slownik1();
                    okno.idGlowny = textKhId.Text;
                    okno.laOpis.Text = "Pracownicy kontrahenta:\r\n" + lbNazwa.Text;
                    okno.typSlownik = "Pracownicy kontrahenta";
                    okno.ShowDialog();
                    // The combo text is saved before the reload and restored after it, so the
                    // chosen contact survives refreshing the list from the dictionary.
                    String odebralaDto = cbOdebral.Text;
                    wczytajPracownikow(cbOdebral);
                    cbOdebral.Text = odebralaDto;
                }
            }
            catch
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz kontrahenta", btOdebralAdd, 50, 0, 5000);
            }
        }

        private void textPojId_TextChanged(object sender, EventArgs e)
        {
            // "-100" is the "no vehicle" marker set by laPojUsun_Click, and it resets both labels
            // without querying.
            if (textPojId.Text == "-100")
            {
                laPojNrRej.Text = "Nie wybrano";
                laPojMarkaModel.Text = "Nie wybrano";
                return;
            }
            // Each change of the id opens a new connection and looks up the vehicle. An id with no
            // matching row shows "Nie wybrano" like the marker does.
            SqlConnection polaczPoj = new SqlConnection(polacz);
            polaczPoj.Open();
            SqlDataAdapter daPoj = new SqlDataAdapter("select * from [nex_wyp_pojazdy] where poj_id=@poj_id", polaczPoj);
            daPoj.SelectCommand.Parameters.AddWithValue("@poj_id", textPojId.Text);
            DataTable dtPoj = new DataTable();
            daPoj.Fill(dtPoj);
            polaczPoj.Close();
            if (dtPoj.Rows.Count > 0)
            {
                laPojNrRej.Text = dtPoj.Rows[0]["poj_nrrej"].ToString();
                laPojMarkaModel.Text = dtPoj.Rows[0]["poj_marka"].ToString() + " " + dtPoj.Rows[0]["poj_model"].ToString();
            }
            else
            {
                laPojNrRej.Text = "Nie wybrano";
                laPojMarkaModel.Text = "Nie wybrano";
            }

        }

        private void btPojazd_Click(object sender, EventArgs e)
        {
            // The vehicle permission is checked only when editing an existing document. While
            // adding, the picker is always allowed.
            if (uprawnieniaOdczt("91210003") == false && dodawanie == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności");
                return;
            }
            oknoPojazdy.Size = global::Program.Properties.Settings.Default.OknoPojazdy;
            oknoPojazdy.ShowDialog();
            if (oknoPojazdy.DialogResult == DialogResult.OK)
            {
                // Setting textPojId raises its TextChanged handler, which fills the registration
                // and make/model labels.
                textPojId.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
            }
        }

        private void laPojUsun_Click(object sender, EventArgs e)
        {
            textPojId.Text = "-100";
        }

        private void btPojEdit_Click(object sender, EventArgs e)
        {
            // Both an empty id and the "-100" marker count as no vehicle chosen.
            if (textPojId.Text == "" || textPojId.Text == "-100")
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Wybierz " + btPojEdit.Text, btPojEdit, btPojEdit.Width, 0, 5000);
                return;
            }
            try
            {
                // The vehicle opens in edit mode. Exceptions from the dialog are swallowed.
                pojazdyAdd otworz = new pojazdyAdd();
                otworz.dodawanie = false;
                otworz.id_pojazdu = textPojId.Text;
                otworz.ShowDialog();
            }
            catch { }

        }
        private void btOdbiorca2_Click(object sender, EventArgs e)
        {
            oknoKh.ShowDialog();
            if (oknoKh.DialogResult == DialogResult.OK)
            {
                textKhId2.Text = oknoKh.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                // The recipient block is built as lines of name, town with street, and NIP. The
                // text is non-empty, so textOdbiorca2_TextChanged keeps the new textKhId2.
                textOdbiorca2.Text = "Odbiorca: " + oknoKh.dgvKH.CurrentRow.Cells["kh_NazwaPelna"].Value.ToString() + "\r\n";
                textOdbiorca2.Text += oknoKh.dgvKH.CurrentRow.Cells["miejscowosc"].Value.ToString() + ", ";
                textOdbiorca2.Text += oknoKh.dgvKH.CurrentRow.Cells["ulica"].Value.ToString() + "\r\n";
                textOdbiorca2.Text += "NIP: " + oknoKh.dgvKH.CurrentRow.Cells["NIP"].Value.ToString() + "\r\n";
            }
            // The picker is replaced by a new instance after every use, so the next open starts
            // without the previous search or selection.
            oknoKh = new kontrahenci();
            textSzukaj.Select();
        }

        private void textOdbiorca2_TextChanged(object sender, EventArgs e)
        {
            if (textOdbiorca2.Text.Trim() == "")
            {
                // Clearing the recipient text sets the id field to the literal text "null", not to
                // an empty string.
                textKhId2.Text = "null";
            }
        }
        private void chMpp_MouseClick(object sender, MouseEventArgs e)
        {
            // Only mouse clicks set reczneMpp; changes made from code or the keyboard do not raise
            // MouseClick.
            reczneMpp = true;
        }

        private void chJpkGtuAutomat_CheckedChanged(object sender, EventArgs e)
        {
            if (chJpkGtuAutomat.Checked)
            {
                // In automatic mode, column X is read-only so the GTU marks cannot be edited by
                // hand.
                dgvJpkGtu.Columns["X"].ReadOnly = true;
            }
            else
            {
                dgvJpkGtu.Columns["X"].ReadOnly = false;
            }

            // The GTU marks are re-evaluated for dok_id only when the grid already has a data
            // source.
            if (dgvJpkGtu.DataSource != null)
            {
                sprawdzJpkGTUAutomat(true, false, dok_id);
            }
        }
    }
}
