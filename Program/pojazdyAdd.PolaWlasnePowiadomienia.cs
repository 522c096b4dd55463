/*
 * Event handlers for a vehicle form. They keep the monthly gross and net prices in step through
 * the divisor mnoznik, move the warranty date when the acquisition date changes, and filter and
 * edit a custom-field grid through a floating drop-down list. Other handlers pick a panel colour
 * and open a notification dialog prefilled from the vehicle's fields. The shared flag odczyt stops
 * the price and date handlers from reacting while it is true, so values set by code do not
 * cascade. Notification handlers refuse to run while dodawanie is true.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class pojazdyAdd : Form
    {
        private void dgvZakupFull_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the grid and false are passed; the clicked cell in e is not used.
            edycjeKartotek edK = new edycjeKartotek();
            edK.edycjaZ_Grida(dgvZakupFull, false);
        }

        /// <summary>
        /// An empty handler still counts as handling the event, so the DataGridView does not show
        /// its default error dialog when a photo cell value cannot be displayed.
        /// </summary>
        private void dgvFoto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }

        private void nrCenaBruttoMiesiac_ValueChanged(object sender, EventArgs e)
        {
            // Net is gross divided by mnoznik: with mnoznik 2, a gross of 100 gives a net of 50.
            if (!odczyt)
            {
                try
                {
                    // Raising odczyt before the assignment makes nrCenaNettoMiesiac_ValueChanged
                    // return at once, so it does not write a product back into this control.
                    odczyt = true;
                    nrCenaNettoMiesiac.Value = nrCenaBruttoMiesiac.Value / mnoznik;
                    odczyt = false;
                }
                catch
                {
                    // The assignment throws when the result falls outside the net control's
                    // Minimum..Maximum, or when mnoznik is zero. The flag is reset here so later
                    // edits still sync.
                    odczyt = false;
                    MessageBox.Show("Wartość daty musi być dodatnia");
                }
            }
        }

        private void nrCenaNettoMiesiac_ValueChanged(object sender, EventArgs e)
        {
            // Inverse of nrCenaBruttoMiesiac_ValueChanged: gross is net times mnoznik, so 50
            // becomes 100 with mnoznik 2. It uses the same odczyt guard and reset.
            if (!odczyt)
            {
                try
                {
                    odczyt = true;
                    nrCenaBruttoMiesiac.Value = nrCenaNettoMiesiac.Value * mnoznik;
                    odczyt = false;
                }
                catch
                {
                    odczyt = false;
                    MessageBox.Show("Wartość daty musi być dodatnia");
                }
            }
        }

        private void dtNabycia_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while odczyt is true, so a warranty date set by code is not overwritten.
            if (odczyt == false)
            {
                // The warranty ends the day before the second anniversary: the 10th gives the 9th
                // of the same month two years later. From 29 February, AddYears gives 28 February,
                // so the result is the 27th.
                dtGwarancja.Value = dtNabycia.Value.AddYears(2).AddDays(-1);
                // A new ToolTip is created on each change and shown for 5000 ms beside the right
                // edge of the warranty picker.
                ToolTip _tt = new ToolTip();
                _tt.ToolTipTitle = "Info";
                _tt.ToolTipIcon = ToolTipIcon.Info;
                _tt.Show("Zaktualizowano datę gwarancji", dtGwarancja, dtGwarancja.Width, 0, 5000);
            }
        }

        private void chPolaWlasneAll_CheckedChanged(object sender, EventArgs e)
        {
            DataView dvPosortowane;
            string rowfilter;

            // Unchecked shows only rows with st=1; checked shows every row of polaWlasneDT. Each
            // toggle binds a fresh DataView.
            if (chPolaWlasneAll.Checked == false)
            {
                dvPosortowane = new DataView(polaWlasneDT); rowfilter = "st=1 ";
                dvPosortowane.RowFilter = rowfilter;
                dgvPolaWlasne.DataSource = dvPosortowane;
            }
            else
            {
                dvPosortowane = new DataView(polaWlasneDT);
                dgvPolaWlasne.DataSource = dvPosortowane;
            }
        }

        private void cbPolaWlasne_DropDownClosed(object sender, EventArgs e)
        {
            // A non-empty choice goes into the current cell. ST becomes 1, which lets the row pass
            // the st=1 filter above. The combo is hidden in every case.
            if (cbPolaWlasne.Text != "")
            {
                dgvPolaWlasne.CurrentCell.Value = cbPolaWlasne.Text;                
                dgvPolaWlasne.CurrentRow.Cells["ST"].Value = 1;
            }
            cbPolaWlasne.Visible = false;
        }

        private void cbPolaWlasne_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvPolaWlasne_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception below, such as a missing column or a null cell, is swallowed by the
            // empty catch.
            try
            {
                // Acts only on clicks in the Wartość column of a data row (RowIndex -1 is the
                // header) while the combo is hidden. Any other click hides and closes it.
                if (e.ColumnIndex == dgvPolaWlasne.Columns["Wartość"].Index
                    && cbPolaWlasne.Visible == false && e.RowIndex > -1)
                {
                    DataView dtview = new DataView(polaWlasneWybor);                    
                    // The current row's pws_id is inserted unquoted into the filter expression.
                    // The matching options are then copied into a separate table.
                    string rowfilter = @"pws_id=" + dgvPolaWlasne.CurrentRow.Cells["pws_id"].Value.ToString();
                    dtview.RowFilter = rowfilter;
                    DataTable dt = new DataTable();
                    dt = dtview.ToTable();

                    // CZYSZCZE COMBOBOX
                    cbPolaWlasne.ValueMember = null;
                    cbPolaWlasne.DisplayMember = null;
                    // DataSource must be null before Items.Clear, because Items cannot be changed
                    // while a data source is bound.
                    cbPolaWlasne.DataSource = null;
                    cbPolaWlasne.ValueMember = "id";
                    cbPolaWlasne.DisplayMember = "nazwa";
                    cbPolaWlasne.Items.Clear();

                    // The list is offered only when options exist and column K is not "False";
                    // otherwise nothing is shown.
                    if (dt.Rows.Count > 0 && dgvPolaWlasne.CurrentRow.Cells["K"].Value.ToString() != "False")
                    {
                        // DODAJ DO CMBOBEBOX                        
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Column 0 of each option row becomes a plain item, with no binding.
                            cbPolaWlasne.Items.Add(dt.Rows[i][0]);
                        }

                        // USTAW POLA VISIBLE
                        Controls.Add(cbPolaWlasne);
                        cbPolaWlasne.Font = new System.Drawing.Font("Microsoft Sans Serif", 
                            9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                        cbPolaWlasne.DropDownWidth = 200;
                        cbPolaWlasne.BringToFront();
                        cbPolaWlasne.Visible = false;
                        // The mouse position is converted by subtracting the form's location, then
                        // moved 40 pixels up.
                        cbPolaWlasne.Location = new Point(Control.MousePosition.X - this.Location.X, 
                            Control.MousePosition.Y - this.Location.Y - 40);
                        cbPolaWlasne.DropDownStyle = ComboBoxStyle.DropDownList;
                        // The combo is made visible so DroppedDown can open the list, then hidden
                        // again. The choice is stored in cbPolaWlasne_DropDownClosed.
                        cbPolaWlasne.Visible = true;
                        cbPolaWlasne.DroppedDown = true;
                        cbPolaWlasne.Visible = false;

                    }
                }
                else
                {
                    cbPolaWlasne.Visible = false;
                    cbPolaWlasne.DroppedDown = false; ;
                }
            }
            catch
            { }
        }

        private void dgvPolaWlasne_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any non-empty value typed by hand also marks the row with ST 1.
            if (dgvPolaWlasne.CurrentRow.Cells["Wartość"].Value.ToString() != "")
            {
                dgvPolaWlasne.CurrentRow.Cells["ST"].Value = 1;
            }
        }        

        private void pcUzupelnijModel_Click(object sender, EventArgs e)
        {
            uzupelnij(false);
        }

        private void panelKolor_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog starts from the panel's current colour. Only OK copies the choice to both
            // panel and label29; Cancel changes nothing.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.FullOpen = true;
            MyDialog.Color = panelKolor.BackColor;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                panelKolor.BackColor = MyDialog.Color;
                label29.BackColor = MyDialog.Color;
            }
        }

        private void pcPowiadomieniaOc_Click(object sender, EventArgs e)
        {
            // While dodawanie is true, the message is shown and no dialog opens.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                // The send time is the picker's display text plus " 08:00".
                pow.dtSend.Text = dtUbezpieczenie.Text + " 08:00";
                // First line: registration, make, model and VIN. Second line: the date and
                // label13's text with every colon removed.
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " "
                    + textModel.Text + " " + textNrVin.Text + "\r\n"
                    + dtUbezpieczenie.Text + " " + label13.Text.Replace(":", "") + "\r\n";
                // The suffix D1 ties the notification to dtUbezpieczenie. The other date handlers
                // use D2 to D5, and each one passes id_pojazdu.
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " D1";
                pow.idDokumentu = id_pojazdu;
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pcPowiadomieniaAc_Click(object sender, EventArgs e)
        {
            // Same flow as pcPowiadomieniaOc_Click, using dtUbezpieczenieAc, label44 and suffix
            // D2.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                pow.dtSend.Text = dtUbezpieczenieAc.Text + " 08:00";
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " "
                    + textModel.Text + " " + textNrVin.Text + "\r\n"
                    + dtUbezpieczenieAc.Text + " " + label44.Text.Replace(":", "") + "\r\n";
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " D2";
                pow.idDokumentu = id_pojazdu;
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pcPowiadomieniaPot_Click(object sender, EventArgs e)
        {
            // Same flow, using dtPrzegladTechniczny, label8 and suffix D3.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                pow.dtSend.Text = dtPrzegladTechniczny.Text + " 08:00";
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " "
                    + textModel.Text + " " + textNrVin.Text + "\r\n"
                    + dtPrzegladTechniczny.Text + " " + label8.Text.Replace(":", "") + "\r\n";
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " D3";
                pow.idDokumentu = id_pojazdu;
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pcPowiadomieniaPod_Click(object sender, EventArgs e)
        {
            // Same flow, using dtPrzegladOkresowy, label9 and suffix D4.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                pow.dtSend.Text = dtPrzegladOkresowy.Text + " 08:00";
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " "
                    + textModel.Text + " " + textNrVin.Text + "\r\n"
                    + dtPrzegladOkresowy.Text + " " + label9.Text.Replace(":", "") + "\r\n";
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " D4";
                pow.idDokumentu = id_pojazdu;
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pcPowiadomieniaGw_Click(object sender, EventArgs e)
        {
            // Same flow, using dtGwarancja, label25 and suffix D5.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                pow.dtSend.Text = dtGwarancja.Text + " 08:00";
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " "
                    + textModel.Text + " " + textNrVin.Text + "\r\n"
                    + dtGwarancja.Text + " " + label25.Text.Replace(":", "") + "\r\n";
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " D5";
                pow.idDokumentu = id_pojazdu;
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pcPowiadomieniaNp_Click(object sender, EventArgs e)
        {
            // Unlike the dated handlers, this one sets no send time and adds no date line.
            if (dodawanie == true)
            {
                MessageBox.Show("Dodawanie do powiadomień możliwe po zapisie zlecenia");
                return;
            }
            try
            {
                powiadomienieDodaj pow = new powiadomienieDodaj();
                pow.textWiadomosc.Text = textRej.Text + " " + textMarka.Text + " " + textModel.Text + " " + textNrVin.Text + "\r\n";
                pow.typDokumentu = Properties.Settings.Default.programWybranyPrzeznaczenie + " NP";
                // The id "-1" with suffix NP is passed in place of id_pojazdu, so the notification
                // is not tied to this vehicle's id.
                pow.idDokumentu = "-1";
                pow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, before the base
            // Form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
