/*
 * Handlers for the vehicle add/edit form cover several areas. The photo grid is loaded from
 * nex_wyp_pojazdyFoto and its column widths are saved to and restored from settings. A 2D
 * registration-document scan typed into fz is decoded into the vehicle fields. Net and gross
 * hourly prices are kept in step through the odczyt guard. The extra-prices grid gets add, edit
 * and delete actions with duplicate checks. Make and model are filled in from earlier vehicles.
 * The sales and purchase document grids are built for a date range. Many checkbox handlers write
 * their state straight to Properties.Settings and save it at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class pojazdyAdd : Form
    {
        /// <summary>
        /// Reloads the photo grid for one vehicle and reapplies its styling and saved widths; the
        /// edit and delete handlers call it again after a change so the grid shows the database
        /// state.
        /// </summary>
        private void TabelaFoto(string idPojazdu)
        {
            SqlConnection sqlcon = new SqlConnection(polacz);
            sqlcon.Open();
            // Only rows whose pojf_rodzaj is 'poj' and that belong to this vehicle are listed,
            // ordered by name; pojf_id is fetched so edit, delete and open can find the row, then
            // hidden below.
            SqlDataAdapter sqlda = new SqlDataAdapter("select  pojf_id,pojf_nazwa Nazwa,pojf_opis Opis,pojf_image Zdjęcie, pojf_plik Plik,pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj='poj' and pojf_idpoj=@idpoj order by pojf_nazwa", sqlcon);
            sqlda.SelectCommand.Parameters.AddWithValue("@idpoj", idPojazdu);
            DataTable dt = new DataTable();
            sqlda.Fill(dt);
            dgvFoto.DataSource = dt;
            // The connection is closed once Fill has copied the rows, so the grid works only from
            // the detached DataTable.
            sqlcon.Close();
            // Mono generates no column for a byte[] field: the picture column is added by hand.
            if (dgvFoto.Columns["Zdjęcie"] == null) dgvFoto.Columns.Add(new DataGridViewImageColumn { Name = "Zdjęcie", DataPropertyName = "Zdjęcie" });
            ((DataGridViewImageColumn)dgvFoto.Columns["Zdjęcie"]).ImageLayout = DataGridViewImageCellLayout.Zoom;
            // The 50-pixel template height applies to rows created after this point, giving the
            // zoomed thumbnails room.
            dgvFoto.RowTemplate.Height = 50;
            // Every column gets wrapping and top-left alignment first, so the number formats set
            // afterwards only override it for the columns they name.
            foreach (DataGridViewColumn c in dgvFoto.Columns)
            {
                c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                if (c.Name == "pojf_id")
                {
                    c.Visible = false;
                }
                if (c.Name == "Netto" || c.Name == "Brutto" || c.Name == "Kaucja")
                {
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (c.Name == "Przeg. Licznik")
                {
                    c.DefaultCellStyle.Format = "n0";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (c.Name == "Stan")
                {
                    c.DefaultCellStyle.Format = "n3";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // The saved widths are a ';'-separated list matched to columns by position, as written
            // by label23_Click; a list saved with another column order sets the wrong widths.
            string[] szer = Properties.Settings.Default.TabelaPojazdyFoto.Split(';');
            foreach (DataGridViewColumn c in dgvFoto.Columns)
            {
                try
                {
                    // A missing entry (fewer widths than columns) or a value that is not a number
                    // or exceeds Int16 throws here.
                    c.Width = Convert.ToInt16(szer[c.Index]);
                }
                catch
                {
                    // The first failure ends the method, so that column and all later ones keep
                    // their default widths while earlier ones keep the saved ones.
                    return;
                }
            }
        }
        /// <summary>
        /// A stored file that is no picture (or none) shows as an empty picture cell: Mono's image
        /// column throws while painting it instead of raising DataError as on Windows. The service
        /// order's files grid (Zlecenie.dgvFoto) uses it too.
        /// </summary>
        internal static void dgvFoto_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Other columns keep the grid's normal formatting, because the handler leaves without
            // touching e.
            if (((DataGridView)sender).Columns[e.ColumnIndex].Name != "Zdjęcie") return;
            // The cell value must be the stored byte array; a null or non-image value makes the
            // cast or FromStream throw and ends in the catch.
            try { e.Value = System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])e.Value)); }
            catch { e.Value = null; }
            // Marking the value as formatted stops the grid from trying to convert the raw bytes
            // itself.
            e.FormattingApplied = true;
        }
        /// <summary>
        /// Saves the photo grid's current column widths as a ';'-separated list in column order,
        /// the format TabelaFoto reads back; nothing is saved when the grid has no columns.
        /// </summary>
        private void label23_Click(object sender, EventArgs e)
        {
            if (dgvFoto.Columns.Count >= 1)
            {
                try
                {
                    string sz = "";
                    foreach (DataGridViewColumn c in dgvFoto.Columns)
                    {
                        sz += c.Width.ToString() + ";";
                    }
                    // Only the trailing separator is trimmed, so three columns of widths 80, 120
                    // and 60 are saved as "80;120;60".
                    sz = sz.TrimEnd(';');
                    Properties.Settings.Default.TabelaPojazdyFoto = sz;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
        }

        private void dgvFoto_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
           Properties.Settings.Default.TabelaPojazdyFotoWys = "130";
           Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Opens the photo edit dialog prefilled from the selected row and reloads the grid when it
        /// closes with OK; any exception, such as no selected row or a null cell, is ignored.
        /// </summary>
        private void btFotoPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj bb = new bibliotekaDodaj();
                // The row id tells the dialog which stored photo record it edits.
                bb.idZdjecia = dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString();
                bb.textfotosciezka.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                bb.laPlik.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                bb.textFotonazwa.Text = dgvFoto.CurrentRow.Cells["Nazwa"].Value.ToString();
                bb.textFotoopis.Text = dgvFoto.CurrentRow.Cells["Opis"].Value.ToString();
                bb.ShowDialog();
                if (bb.DialogResult == DialogResult.OK)
                {
                    TabelaFoto(id_pojazdu);
                }

            }
            catch { }
        }

        /// <summary>
        /// Deletes the selected photo record after a Yes/No question whose default is No, then
        /// reloads the grid; with no row selected the exception is swallowed and nothing happens.
        /// </summary>
        private void btFotoUsun_Click(object sender, EventArgs e)
        {
           
            try
            {
                if (MessageBox.Show($"Usunąć plik : {dgvFoto.CurrentRow.Cells["Nazwa"].Value.ToString()}?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SqlConnection sqlcon = new SqlConnection(polacz);
                    sqlcon.Open();
                    SqlCommand cmd = new SqlCommand("delete from nex_wyp_pojazdyFoto  where pojf_id= @id", sqlcon);
                    // The row is deleted by pojf_id only, so the vehicle id is not needed here.
                    cmd.Parameters.AddWithValue("@id", dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString());
                    cmd.ExecuteNonQuery();
                    sqlcon.Close();
                    TabelaFoto(id_pojazdu);
                }
            }
            catch { }
        }


        private void dgvFoto_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void chGenerujSymbolPojazd_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoPojazdGenerujSymbol = chGenerujSymbolPojazd.Checked;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// A double click on a data cell passes the current row's photo id to
        /// biblioteka.odczytajPlik; clicks on header cells carry a negative index and are skipped.
        /// </summary>
        private void dgvFoto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                biblioteka bb = new biblioteka();
                bb.odczytajPlik(dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString());
            }
        }

        /// <summary>
        /// The next five handlers upper-case a typed character only while the box is empty or
        /// whitespace, so only the first letter is forced to capitals.
        /// </summary>
        private void textMarka_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textMarka.Text.Trim().Length == 0)
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void textModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textModel.Text.Trim().Length == 0)
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void cbRodzaj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cbRodzaj.Text.Trim().Length == 0)
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void cbNadwozie_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cbNadwozie.Text.Trim().Length == 0)
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void textPojemnosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textPojemnosc.Text.Trim().Length == 0)
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// The checkbox state is stored at once, so it survives the next opening of the form
        /// without a separate save step.
        /// </summary>
        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoPojazdGenerujPlomba = checkBox1.Checked;
            Properties.Settings.Default.Save();
        }

        private void liCzytnik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btCzytnik_Click(null, null);
        }

        /// <summary>
        /// Receives the scan of the 2D code, which arrives as keystrokes in fz; each key-up bumps
        /// the counter shown in the link label, and Return marks the end of the code.
        /// </summary>
        private void fz_KeyUp(object sender, KeyEventArgs e)
        {
            liczcacadu++;
            liCzytnik.Text = "Czytnik 2D Stan: Przetwarzam proszę czekać " + liczcacadu.ToString();
            if (e.KeyData == Keys.Return)
            {
                try
                {
                    dowody.PolishCarRegistrationDecoder p = new dowody.PolishCarRegistrationDecoder();
                    string wynik="";
                    // Decoding is tried on the full text, then with 1, 2 and up to 21 trailing
                    // characters cut off, keeping the first result that decodes without an
                    // exception.
                    for (int i = 0; i < 22; i++)
                    {
                        try
                        {
                            // When i is larger than the text length, Remove throws, and the
                            // attempt counts as a failed one.
                            wynik = p.decode(fz.Text.Remove(fz.Text.Length - i, i));
                            break;
                        }
                        catch
                        { }
                    }
                    // If no attempt succeeded, wynik is still empty, Split gives one element and
                    // the first index below throws; the outer catch then shows that message.
                    string[] slowo = wynik.Split('|');
                    // The decoded text is split on '|', and fixed positions go to the form fields.
                    textRej.Text = slowo[7];
                    textMarka.Text = slowo[8];
                    textModel.Text = slowo[12];
                    textNrVin.Text = slowo[13];
                    textRokprod.Text = slowo[56];
                    cbRodzaj.Text = slowo[54];
                    cbPaliwo.Text = slowo[50];
                    // Units are appended to the decoded numbers, so a value of 1598 shows as "1598
                    // cm3".
                    textPojemnosc.Text = slowo[48] + " cm3";
                    textMoc.Text = slowo[49] + " kW";                    
                    try
                    {
                        // A count that cannot be converted, or that lies outside the control's
                        // range, sets the number of seats to 0 instead of aborting the fill.
                        nrIloscOsob.Value = Convert.ToInt16(slowo[52]);
                    }
                    catch
                    {
                        nrIloscOsob.Value = 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The reset runs whether decoding worked or not: the label is restored, focus
                // moves to the save button and fz is cleared for the next scan.
                liCzytnik.Text = "Wczytaj dane z czytnika 2D";
                bt_zapisz.Select();
                fz.Text = "";
                // caps was set by btCzytnik_Click when it turned Caps Lock off, so pressing the
                // key again here restores the user's original state.
                if (caps)
                {
                    keybd_event((byte)Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | 0, (UIntPtr)0);
                    keybd_event((byte)Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (UIntPtr)0);
                }
            }
        }

        private void chSamochodyAddPodpowidz_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.OknoPojazdyAddPodpowiedz = chSamochodyAddPodpowidz.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Prepares a scan: Caps Lock is switched off (and remembered in caps) before the code is
        /// typed in, then fz is cleared and focused, and a three-second tooltip appears above the
        /// button.
        /// </summary>
        private void btCzytnik_Click(object sender, EventArgs e)
        {
            caps = false;
            if (Control.IsKeyLocked(Keys.CapsLock))
            {
                // A key-down followed by a key-up is one press of Caps Lock, which toggles it.
                keybd_event((byte)Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | 0, (UIntPtr)0);
                keybd_event((byte)Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (UIntPtr)0);
                caps = true;
            }
            // The Caps Lock change happens before this edition check, so it has already taken
            // effect when the method returns here.
            if (Properties.Settings.Default.programStandard==true)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }
            fz.Text = "";
            liCzytnik.Text = "Czytnik 2D: Stan: Gotowy.";
            // The counter shown by fz_KeyUp starts from zero for each new scan.
            liczcacadu = 0;
            fz.Select();
            ToolTip bae = new ToolTip();
            bae.ToolTipTitle = "Czytnik 2D - Gotowy";
            bae.ToolTipIcon = ToolTipIcon.Info;
            bae.Show("Czekam na kod z dowodu rejestracyjnego", btCzytnik, 0, -30, 3000);
        }

        private void chUzupelnijSzukaniem_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoPojazdUzupelnijSzukanym = chUzupelnijSzukaniem.Checked;
            Properties.Settings.Default.Save();
        }

        private void fz_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each change of the customer id text reloads the customer data, which includes the value
        /// set by btOdbiorca_Click.
        /// </summary>
        private void textKhId_TextChanged(object sender, EventArgs e)
        {
            wczytajKlienta(textKhId.Text);
        }

        /// <summary>
        /// Lets the user pick a customer only with the permission code checked below; writing the
        /// chosen kh_id into textKhId starts the load through textKhId_TextChanged.
        /// </summary>
        private void btOdbiorca_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            kontrahenci kh = new kontrahenci();
            kh.ShowDialog();
            if (kh.DialogResult == DialogResult.OK)
            {
                textKhId.Text = kh.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
            }
        }

        /// <summary>
        /// Opens the customer edit dialog only when textKhId holds a whole number and the
        /// cooperation setting matches the one tested below; on OK the address and contact fields
        /// are refreshed from the dialog.
        /// </summary>
        private void btInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // The conversion is only a test: an empty or non-numeric id throws and the method
                // leaves.
                Convert.ToInt64(textKhId.Text);
            }
            catch
            {
                return;
            }
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd ca = new klientAdd();
                ca.edycja = true;
                ca.khid = textKhId.Text;
                ca.ShowDialog();
                if (ca.DialogResult == DialogResult.OK)
                {
                    lbSymbol.Text = ca.symbol.Text.Trim();
                    lbNazwa.Text = ca.nazwapelna.Text.Trim();
                    lbMiasto.Text = ca.kod.Text.Trim() + " " + ca.miejscowosc.Text.Trim();
                    // Leading and trailing slashes are trimmed, so an empty flat number turns
                    // "Long 5/" into "Long 5" instead of leaving a dangling slash.
                    lbUlica.Text = (ca.ulica.Text.Trim() + " " + ca.nrdom.Text.Trim() + "/" + ca.nrlok.Text.Trim()).ToString().Trim('/');
                    textTelefon.Text = ca.textTelefon.Text.Trim().Trim();
                    textEmail.Text = ca.email.Text.Trim();
                    lbNip.Text = ca.nip.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Opens the SMS window for this customer's phone with zlecenieId "0", and shows a
        /// confirmation tooltip for five seconds when it returns OK.
        /// </summary>
        private void pcSMSszybkiKh_Click(object sender, EventArgs e)
        {
            SMSokno ss = new SMSokno();
            ss.ukryty = true;
            ss.zlecenieId = "0";
            ss.textTelefon.Text = textTelefon.Text.Trim();
            // The text starts with a line break before the user's name, and the selection set next
            // puts the caret at the very start, so typing goes above that signature.
            ss.textWiadomosc.Text = "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            ss.textWiadomosc.Select(0, 0);
            ss.textWiadomosc.Select();
            ss.ShowDialog();
            if (ss.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybkiKh, pcSMSszybkiKh.Width, 0, 5000);
            }
        }

        private void chAktywny_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switching active on enables both dependent boxes and ticks the web one; switching it off
        /// disables and clears both, so an inactive vehicle never keeps them ticked.
        /// </summary>
        private void chAktywny_MouseClick(object sender, MouseEventArgs e)
        {
            if (chAktywny.Checked == true)
            {
                chAktywnyWyposazenie.Enabled = true;
                chAktywnyWww.Enabled = true;
                chAktywnyWww.Checked = true;
            }
            else
            {
                chAktywnyWyposazenie.Enabled = false;
                chAktywnyWyposazenie.Checked = false;
                chAktywnyWww.Enabled = false;
                chAktywnyWww.Checked = false;
            }
        }

     
        /// <summary>
        /// Net and gross prices update each other; odczyt is set while the other control is written
        /// so its ValueChanged handler does nothing and the pair does not loop back and forth.
        /// </summary>
        private void nrCenaNettoGodzina_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt == false)
            {
                try
                {
                    odczyt = true;
                    // With mnoznik at 1.23, for example, a net price of 100.00 gives a gross price
                    // of 123.00.
                    nrCenaBruttoGodzina.Value = nrCenaNettoGodzina.Value * mnoznik;
                    odczyt = false;
                }
                catch
                {
                    // When the result is outside the other control's range, setting Value throws;
                    // the flag is reset here so later edits still sync.
                    odczyt = false;
                    MessageBox.Show("Wartość daty musi być dodatnia");
                }
            }
        }

        private void nrCenaBruttoGodzina_ValueChanged(object sender, EventArgs e)
        {
            if (odczyt == false)
            {
                try
                {
                    odczyt = true;
                    // The reverse direction divides, so with mnoznik at 1.23 a gross price of
                    // 123.00 gives a net price of 100.00.
                    nrCenaNettoGodzina.Value = nrCenaBruttoGodzina.Value / mnoznik;
                    odczyt = false;
                }
                catch
                {
                    odczyt = false;
                    MessageBox.Show("Wartość daty musi być dodatnia");
                }
            }
        }

        /// <summary>
        /// The address text is handed to the shell to open; if it cannot be started, the exception
        /// is dropped without a message.
        /// </summary>
        private void btWwwGps_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(textWwwGps.Text.Trim());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads a stored report query (record 2020001) and shows it in the result window limited
        /// to this vehicle; the handler below does the same with record 2020002 and a different
        /// title.
        /// </summary>
        private void btKosztyWylicz_Click(object sender, EventArgs e)
        {
            SqlConnection c = new SqlConnection(polacz);
            c.Open();
            SqlDataAdapter sda = new SqlDataAdapter($"SELECT [zlz_tresc]   FROM  [nex_wyp_Zestawienia] where zlz_id=2020001 ", c);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            c.Close();
            ZestawieniaWynik okno = new ZestawieniaWynik();
            okno.Size = new System.Drawing.Size(1000, 800);
            okno.Text = $"Historia rezerwacji Główne: {textRej.Text} {textMarka.Text} {textModel.Text}";
            okno.WindowState = FormWindowState.Normal;
            // The stored text carries a filter marker that is commented out; replacing it with a
            // live "and poj_id=" condition limits the report to id_pojazdu; if the record is
            // missing, Rows[0] throws.
            okno.zapytanie = (dt.Rows[0][0]).ToString().Replace("--and poj_id=150", $"and poj_id={id_pojazdu}");
            okno.ShowDialog();
        }

        private void btKosztyWyliczWszystkie_Click(object sender, EventArgs e)
        {
            SqlConnection c = new SqlConnection(polacz);
            c.Open();
            SqlDataAdapter sda = new SqlDataAdapter($"SELECT [zlz_tresc]   FROM  [nex_wyp_Zestawienia] where zlz_id=2020002 ", c);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            c.Close();
            ZestawieniaWynik okno = new ZestawieniaWynik();
            okno.Size = new System.Drawing.Size(1000, 800);
            okno.Text = $"Historia rezerwacji Wszystkie: {textRej.Text} {textMarka.Text} {textModel.Text}";
            okno.WindowState = FormWindowState.Normal;
            // The same marker replacement limits this second report to the current vehicle.
            okno.zapytanie = (dt.Rows[0][0]).ToString().Replace("--and poj_id=150", $"and poj_id={id_pojazdu}");
            okno.ShowDialog();
        }

        private void pcPrzeniesOc_Click(object sender, EventArgs e)
        {
            dtUbezpieczenieAc.Value = dtUbezpieczenie.Value;
        }

        private void textNrVin_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Sets every date on the form to now and computes the warranty from the purchase date.
        /// </summary>
        private void dtDzis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtUbezpieczenie.Value = DateTime.Now;
            dtUbezpieczenieAc.Value = DateTime.Now;
            dtPrzegladTechniczny.Value = DateTime.Now;
            dtPrzegladOkresowy.Value = DateTime.Now;
            dtNabycia.Value = DateTime.Now;
            // The warranty ends one day short of two years after purchase, so a purchase on the
            // 10th gives the 9th of the same month two years later.
            dtGwarancja.Value = dtNabycia.Value.AddYears(2).AddDays(-1);
        }

        private void dtDzisOc_Click(object sender, EventArgs e)
        {
            dtUbezpieczenie.Value = DateTime.Now;
        }

        private void dtDzisAc_Click(object sender, EventArgs e)
        {
            dtUbezpieczenieAc.Value = DateTime.Now;
        }

        private void dtDzisTech_Click(object sender, EventArgs e)
        {
            dtPrzegladTechniczny.Value = DateTime.Now;
        }

        private void dtDzisOkres_Click(object sender, EventArgs e)
        {
            dtPrzegladOkresowy.Value = DateTime.Now;
        }

        private void dtDzisNabycie_Click(object sender, EventArgs e)
        {
            dtNabycia.Value = DateTime.Now;
        }

        private void dtDzisGwar_Click(object sender, EventArgs e)
        {
            // This uses whatever purchase date is shown, not today, so the purchase date should be
            // set before it.
            dtGwarancja.Value = dtNabycia.Value.AddYears(2).AddDays(-1);
        }

        /// <summary>
        /// Looks up earlier vehicles to suggest field values: by registration number when poNazwie
        /// is true, otherwise by model; the most frequent grouping is offered in a Yes/No box and
        /// copied into the form on Yes.
        /// </summary>
        private void uzupelnij(bool poNazwie)
        {
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna w wersji PRO");
                return;
            }
            SqlConnection sqlcon = new SqlConnection(polacz);
            sqlcon.Open();
            string zapytanie = @"
select poj_marka,poj_model,poj_rodzaj,poj_nadwozie, count(poj_nrrej) Ile from nex_wyp_pojazdy where poj_nrrej=@nazwa
group by poj_marka,poj_model,poj_rodzaj,poj_nadwozie
order by ile desc
";
            if (poNazwie == false)
            {
                zapytanie = @"
select poj_nrrej,poj_marka,poj_model,poj_rodzaj,poj_nadwozie, count(poj_nrrej) Ile from nex_wyp_pojazdy where poj_model=@model
group by  poj_nrrej,poj_marka,poj_model,poj_rodzaj,poj_nadwozie
order by ile desc
";
            }

            SqlDataAdapter sda = new SqlDataAdapter(zapytanie, sqlcon);
            // Both parameters are always added, though each query text uses only one of them.
            sda.SelectCommand.Parameters.AddWithValue("@nazwa", textRej.Text.Trim());
            sda.SelectCommand.Parameters.AddWithValue("@model", textModel.Text.Trim());
            DataTable wyniki = new DataTable();
            sda.Fill(wyniki);
            sqlcon.Close();
            // Only the first row, the grouping with the highest count, is offered; with no match
            // nothing is shown.
            if (wyniki.Rows.Count > 0)
            {
                if (MessageBox.Show($"Marka: {wyniki.Rows[0]["poj_marka"]}\r\nModel: {wyniki.Rows[0]["poj_model"]}\r\nGrupa: {wyniki.Rows[0]["poj_rodzaj"]}\r\nRodzaj: {wyniki.Rows[0]["poj_nadwozie"]}\r\nWypełnić?",
                    "Znaleziono: " +
                    wyniki.Rows[0]["Ile"] + " wyniki: " + textRej.Text.Trim(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (poNazwie)
                    {
                        textMarka.Text = wyniki.Rows[0]["poj_marka"].ToString();
                        textModel.Text = wyniki.Rows[0]["poj_model"].ToString();
                        cbRodzaj.Text = wyniki.Rows[0]["poj_rodzaj"].ToString();
                        cbNadwozie.Text = wyniki.Rows[0]["poj_nadwozie"].ToString();
                    }
                    else
                    {
                        // The registration is copied only when the purpose setting matches and the
                        // box is still empty, so a typed number is never overwritten.
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && textRej.Text == "")
                        {
                            textRej.Text = wyniki.Rows[0]["poj_nrrej"].ToString();
                        }
                        textMarka.Text = wyniki.Rows[0]["poj_marka"].ToString();                      
                        cbRodzaj.Text = wyniki.Rows[0]["poj_rodzaj"].ToString();
                        cbNadwozie.Text = wyniki.Rows[0]["poj_nadwozie"].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Leaving the registration box runs the lookup automatically only when auto-fill is
        /// ticked, the form is adding a vehicle, more than three characters were typed, the purpose
        /// setting matches and the edition is not the standard one.
        /// </summary>
        private void textRej_Leave(object sender, EventArgs e)
        {
            if (chUzupelniaj.Checked && dodawanie && textRej.Text.Length>3 && Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && !Properties.Settings.Default.programStandard)
            {
                uzupelnij(true);
            }
        }

        private void pcUzupelnij_Click(object sender, EventArgs e)
        {
            uzupelnij(true);
        }
        private void chUzupelniaj_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoPojazdUzupelniaj = chUzupelniaj.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Adds an extra price row after the dialog closes with OK, refusing a type and count pair
        /// that is already in the grid, then re-sorts the grid by its first column.
        /// </summary>
        private void btInneCenyAdd_Click(object sender, EventArgs e)
        {
            pojazdyAddCeny pa = new pojazdyAddCeny();
            pa.comboBox1.Text = "Doba";
            pa.ShowDialog();
            if (pa.DialogResult == DialogResult.OK)
            {
                foreach (DataGridViewRow r in dgvInneCeny.Rows)
                {
                    // Duplicates are found by the same type text and the same whole-number count,
                    // so "Doba" 3 twice is rejected while "Doba" 3 and "Godz." 3 are both allowed.
                    if (pa.comboBox1.Text == r.Cells["typ"].Value.ToString() && Convert.ToInt32(pa.numericUpDown1.Value) == Convert.ToInt32(r.Cells["Ilość"].FormattedValue.ToString()))
                    {
                        MessageBox.Show("Istnieje parametr dla tego okresu.", "Uwaga");
                        return;
                    }
                }
                // Lp is the sort key: any type other than "Godz." starts at 10000 and "Godz."
                // starts at 20000, so "Doba" 3 gives 10003 and "Godz." 5 gives 20005, which sorts
                // all day rows before all hour rows, each ordered by count.
                int lp = 10000;
                if (pa.comboBox1.Text== "Godz.")
                {
                    lp = 20000;
                }
                inneCeny.Rows.Add(lp+Convert.ToInt32(pa.numericUpDown1.Value.ToString("n0")), Convert.ToInt32(pa.numericUpDown1.Value), pa.comboBox1.Text, pa.nrCenaBrutto.Value);              
            }
            // The sort runs even when the dialog was cancelled; a failure is ignored and leaves
            // the order as it was.
            try
            {
                dgvInneCeny.Sort(dgvInneCeny.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
            catch { }

        }

        /// <summary>
        /// Edits the selected extra price row in the same dialog, with the same duplicate rule and
        /// Lp key as the add handler; an exception anywhere, such as no row selected, shows a
        /// selection message.
        /// </summary>
        private void btInneCenyPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                pojazdyAddCeny pa = new pojazdyAddCeny();
                // odczyt is cleared on the dialog before the values are set, unlike in the add
                // handler.
                pa.odczyt = false;
                pa.nrCenaBrutto.Value = Convert.ToDecimal(dgvInneCeny.CurrentRow.Cells["Cena brutto"].Value.ToString());               
                pa.numericUpDown1.Value = Convert.ToDecimal(dgvInneCeny.CurrentRow.Cells["Ilość"].Value.ToString());
                pa.comboBox1.Text = dgvInneCeny.CurrentRow.Cells["Typ"].Value.ToString();               
                pa.ShowDialog();
                if (pa.DialogResult == DialogResult.OK)
                {
                    foreach (DataGridViewRow r in dgvInneCeny.Rows)
                    {
                        // The row being edited is left out of the comparison, so saving it with
                        // its own type and count is not taken as a duplicate.
                        if (pa.comboBox1.Text == r.Cells["typ"].Value.ToString() && Convert.ToInt32(pa.numericUpDown1.Value) == Convert.ToInt32(r.Cells["Ilość"].FormattedValue.ToString()) && r.Index!= dgvInneCeny.CurrentRow.Index)
                        {
                            MessageBox.Show("Istnieje parametr dla tego okresu.", "Uwaga");
                            return;
                        }
                    }                  
                    int lp = 10000;
                    if (pa.comboBox1.Text == "Godz.")
                    {
                        lp = 20000;
                    }                    
                    // Lp is recomputed because the type or count may have changed, and the sort
                    // below moves the row to its new place.
                    dgvInneCeny.CurrentRow.Cells["Lp"].Value = lp + Convert.ToInt32(pa.numericUpDown1.Value.ToString("n0"));
                    dgvInneCeny.CurrentRow.Cells["Ilość"].Value = Convert.ToInt32(pa.numericUpDown1.Value);
                    dgvInneCeny.CurrentRow.Cells["Typ"].Value = pa.comboBox1.Text;
                    dgvInneCeny.CurrentRow.Cells["Cena brutto"].Value = pa.nrCenaBrutto.Value;
                }
            }
            catch
            {
                MessageBox.Show("Wypierz pozycję do edycji.", "Popraw");
            }
            try
            {
                dgvInneCeny.Sort(dgvInneCeny.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
            catch { }
        }

        /// <summary>
        /// Removes the selected row from the grid; with no current row the exception is caught and
        /// a selection message is shown.
        /// </summary>
        private void btInneCenyUsun_Click(object sender, EventArgs e)
        {
            try
            {
                dgvInneCeny.Rows.RemoveAt(dgvInneCeny.CurrentRow.Index);
            }
            catch
            {
                MessageBox.Show("Wypierz pozycję do usunięcia.", "Usuń");
            }
        }

        private void dgvInneCeny_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btInneCenyPopraw_Click(null, null);
        }

        /// <summary>
        /// Adds up a column's displayed values and appends the total to its header on a new line,
        /// so 100.00 and 23.50 give "Netto" followed by 123.5.
        /// </summary>
        private void suma(DataGridViewColumn c, DataGridView dgv)
        {
            decimal f = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                try
                {
                    // Empty cells are skipped and do not break the sum.
                    if (r.Cells[c.Name].FormattedValue.ToString() != "")
                    {
                        f += Convert.ToDecimal(r.Cells[c.Name].FormattedValue.ToString());
                    }
                }
                catch
                {
                    // One value that does not convert resets the total to 0 and stops, so the
                    // header shows 0 instead of a partial sum.
                    f = 0;
                    break;
                }
            }
            // The header text is extended, not replaced; it does not accumulate over reloads
            // because TabelaSprzedazFull first clears DataSource, which rebuilds the columns with
            // fresh headers.
            c.HeaderText = c.HeaderText + "\r\n" + f;

        }
        /// <summary>
        /// Fills one document grid with documents of the listed types for this vehicle and date
        /// range, then styles the columns and adds totals to the amount headers; any failure hides
        /// the sales group box.
        /// </summary>
        private void TabelaSprzedazFull(DataGridView dgv, string zakresOd, string zakresDo, string mnemonik)
        {
            try
            {
                // Clearing the source first drops the old generated columns along with their
                // headers and their appended totals.
                dgv.DataSource = null;
                SqlConnection sqlcon = new SqlConnection(polacz);
                sqlcon.Open();
                // mnemonik is inserted as a ready-quoted list of type codes such as "'FV','PA'",
                // while the dates, purpose and vehicle id go in as parameters.
                string zapytanie = $"select dok_id,dok_dataWystawienia Data, dok_mnem+' '+dok_nrpelny Numer, kh_nazwa Klient, dok_wartoscNetto Netto,dok_wartoscBrutto Brutto  from nex_wyp_dokumenty inner join nex_wyp__kontrahenci on dok_khid=kh_id where dok_dataWystawienia between @od and @do and dok_mnem in ({mnemonik}) and dok_przeznaczenie =@przeznaczenie and dok_pojid=@idpoj order by dok_dataWystawienia desc,Numer desc";
                if (Properties.Settings.Default.programStandard == true)
                {
                    // In the standard edition, the query becomes a single notice row, so the grid
                    // shows only that message.
                    zapytanie = "select 'Dostępne w wersji PRO' Uwaga";
                }
                SqlDataAdapter sqlda = new SqlDataAdapter(zapytanie, sqlcon);
                sqlda.SelectCommand.Parameters.AddWithValue("@od", zakresOd);
                sqlda.SelectCommand.Parameters.AddWithValue("@do", zakresDo);
                // A null purpose setting is passed as an empty string.
                sqlda.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                sqlda.SelectCommand.Parameters.AddWithValue("@idpoj", id_pojazdu);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);
                dgv.DataSource = dt;
                sqlcon.Close();
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    if (c.Name == "dok_id")
                    {
                        c.Visible = false;
                    }
                    if (c.Name == "Netto" || c.Name == "Brutto" || c.Name == "Kaucja")
                    {
                        c.DefaultCellStyle.Format = "n2";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        // Totals are added only for the amount columns, after their "n2" format is
                        // set, since suma reads the formatted values.
                        suma(c, dgv);
                    }
                    if (c.Name == "Data")
                    {
                        c.Width = 100;
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    }
                    if (c.Name == "Klient")
                    {
                        c.Width = 300;
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    }
                    if (c.Name == "Przeg. Licznik")
                    {
                        c.DefaultCellStyle.Format = "n0";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    }
                    if (c.Name == "Stan")
                    {
                        c.DefaultCellStyle.Format = "n3";
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    }
                }
            }
            catch (Exception )
            {
                gbSprzedaz.Visible = false;                 
            }
        }

        /// <summary>
        /// Opening the tab at index 1 recomputes both document grids with the current date range.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                laSprzWylicz_Click(null, null);
            }
        }

        private void laSprzWylicz_Click(object sender, EventArgs e)
        {
            laSprzWylicz.Select();
            // Dates are passed as yyyyMMdd text; the same range feeds the sales grid here and the
            // purchase grid below, each with its own list of document types.
            TabelaSprzedazFull(dgvSprzedazFull, dtSprzOd.Value.ToString("yyyyMMdd"), dtSprzDo.Value.ToString("yyyyMMdd"), "'FV','PA','SI','PW','FVkr','PAkr','SIkr'");
            TabelaSprzedazFull(dgvZakupFull, dtSprzOd.Value.ToString("yyyyMMdd"), dtSprzDo.Value.ToString("yyyyMMdd"), "'FZ','FZk','FZkr','FZkkr','RW'");
        }

        /// <summary>
        /// A double click hands the sales grid to edycjeKartotek.edycjaZ_Grida with false as its
        /// second argument.
        /// </summary>
        private void dgvSprzedazFull_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edycjeKartotek ed = new edycjeKartotek();
            ed.edycjaZ_Grida(dgvSprzedazFull,false);
        }
    }
}
