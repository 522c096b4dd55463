/*
 * Handles a service order's attached photos and files, its notes history, the price arithmetic of
 * the item grid, and a set of button, link and keyboard handlers on the Zlecenie form. Photos are
 * rows of nex_wyp_pojazdyFoto of kind 'zlecSerw' keyed by zl_id. They are added or edited through
 * the bibliotekaDodaj dialog or removed with a direct DELETE, and every successful change reloads
 * the grid through TabelaFoto. Long text fields are edited in a larger ZlecenieHistoria dialog and
 * written back with apostrophes removed. The fv* methods recompute the dependent price cells of
 * the current dgvTowary row from Cena Netto, Cena Brutto, Rabat, Ilość and Vat. Folders, the grid
 * font and the day offset chosen by the user are saved to Settings.Default as soon as they change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Web;
using Microsoft.Web.WebView2.Core;
using Program.Properties;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Linq.Expressions;

namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Loads the photo and file rows of one service order into dgvFoto, styles the columns and
        /// then applies saved column widths; it is called again after every add, edit or delete so
        /// the grid always reflects the table.
        /// </summary>
        private void TabelaFoto(string idZlecenia)
        {

            SqlConnection conn = new SqlConnection(polacz);

            conn.Open();


            // The aliases Nazwa, Opis, Zdjęcie, Plik and the raw pojf_id become the grid column
            // names that the edit, delete and double-click handlers read by name, so renaming an
            // alias breaks those handlers too.
            SqlDataAdapter sda = new SqlDataAdapter("select  pojf_id,pojf_nazwa Nazwa,pojf_opis Opis,pojf_image Zdjęcie,pojf_plik Plik, pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj='zlecSerw' and pojf_idpoj=@idZlecenia order by pojf_nazwa", conn);
            // A null id is sent as DBNull; under default SQL NULL comparison "pojf_idpoj = NULL"
            // matches nothing, so the grid ends up empty rather than failing.
            sda.SelectCommand.Parameters.AddWithValue("@idZlecenia", (object)idZlecenia ?? DBNull.Value);

            DataTable data = new DataTable();
            sda.Fill(data);
            // The data is fully buffered in the DataTable by Fill, so the connection can be closed
            // before binding.
            conn.Close();

            // The grid builds its columns from the DataTable at this point, so the cast and column
            // lookups below depend on the aliases used in the query.
            // Mono leaves byte[] out of the columns it generates; the photo column is made here as .NET makes it.
            if (dgvFoto.Columns["Zdjęcie"] == null) dgvFoto.Columns.Add(new DataGridViewImageColumn { Name = "Zdjęcie", DataPropertyName = "Zdjęcie" });
            dgvFoto.DataSource = data;

            ((DataGridViewImageColumn)dgvFoto.Columns["Zdjęcie"]).ImageLayout = DataGridViewImageCellLayout.Zoom;


            dgvFoto.RowTemplate.Height = 50;
            foreach (DataGridViewColumn clm in dgvFoto.Columns)
            {
                clm.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                // The id column stays in the grid so handlers can read Cells["pojf_id"], but it is
                // hidden from the user.
                if (clm.Name == "pojf_id") { clm.Visible = false; }

                if ((clm.Name == "Netto") || (clm.Name == "Brutto") || (clm.Name == "Kaucja"))
                {
                    clm.DefaultCellStyle.Format = "n2";
                    clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                if (clm.Name == "Przeg. Licznik")
                {
                    clm.DefaultCellStyle.Format = "n0";
                    clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                if (clm.Name == "Stan")
                {
                    clm.DefaultCellStyle.Format = "n3";
                    clm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }

            // TabelaZlecenieFoto holds widths separated by ';', matched to columns by position,
            // hidden columns included; "0;150;200" gives pojf_id 0, Nazwa 150 and Opis 200.
            string[] tabela_szerokosci = Settings.Default.TabelaZlecenieFoto.Split(';');

            foreach (DataGridViewColumn column in dgvFoto.Columns)
            {
                // When the setting has fewer entries than there are columns, or an entry is not a
                // number, the exception ends the whole method, so later columns keep their
                // automatic widths; with "0;150" the third column stops the loop.
                try
                {
                    column.Width = Convert.ToInt16(tabela_szerokosci[column.Index]);
                }
                catch
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Opens the add dialog for a new photo or file attached to this order and reloads the grid
        /// if it returns OK.
        /// </summary>
        private void btFotoDodaj_Click(object sender, EventArgs e)
        {
            // While dodawanie is set the order has no saved zl_id yet, so there is nothing to
            // attach files to and the user is told to save first.
            if (dodawanie)
            {
                MessageBox.Show("Pliki i zdjęcia dostępne po zapisaniu zlecenia");
                return;
            }
            try
            {
                bibliotekaDodaj bd = new bibliotekaDodaj();
                bd.idKartoteki = zl_id;
                // The kind "zlecSerw" must match the pojf_rodzaj filter in TabelaFoto, otherwise
                // the added row would not show in this grid.
                bd.typKartoteki = "zlecSerw";
                // The order's full number is offered as the default photo name.
                bd.textFotonazwa.Text = lbZlecNrPelny.Text;
                bd.ShowDialog();
                if (bd.DialogResult == DialogResult.OK)
                {
                    TabelaFoto(zl_id);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("błąd dodania foto: " + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Opens the same dialog in edit mode, prefilled from the selected grid row, and reloads
        /// the grid on OK.
        /// </summary>
        private void btFotoPopraw_Click(object sender, EventArgs e)
        {
            // With no selected row CurrentRow is null, and the resulting exception is swallowed,
            // so the click silently does nothing.
            try
            {
                bibliotekaDodaj bd = new bibliotekaDodaj();
                // The dialog receives the row's pojf_id, which selects the existing record to
                // update.
                bd.idZdjecia = dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString();
                bd.textfotosciezka.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                bd.laPlik.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                bd.textFotonazwa.Text = dgvFoto.CurrentRow.Cells["Nazwa"].Value.ToString();
                bd.textFotoopis.Text = dgvFoto.CurrentRow.Cells["Opis"].Value.ToString();
                bd.ShowDialog();
                if (bd.DialogResult == DialogResult.OK)
                {
                    TabelaFoto(zl_id);
                }
            }
            catch
            {
                return;
            }
        }

        private void dgvFoto_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation and deletes the selected photo row from the database, then reloads
        /// the grid.
        /// </summary>
        private void btFotoUsun_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 (No) is the default button, so pressing Enter on the prompt does not
                // delete.
                if (MessageBox.Show("Usunąć zdjęcie : " + dgvFoto.CurrentRow.Cells["Nazwa"].Value.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SqlConnection conn = new SqlConnection(polacz);

                    conn.Open();

                    SqlCommand cmd3 = new SqlCommand("delete from nex_wyp_pojazdyFoto  where pojf_id= @pojf_id", conn);
                    // The id is read from the hidden pojf_id column, whose name comes from the
                    // select in TabelaFoto.
                    cmd3.Parameters.AddWithValue("@pojf_id", dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString());
                    cmd3.ExecuteNonQuery();


                    conn.Close();
                    TabelaFoto(zl_id);
                }
            }
            catch
            {
                // Any failure, including having no selected row or a database error, ends the
                // handler without a message.
                return;
            }

        }

        private void dgvFoto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on header cells report index -1 and are ignored; otherwise the stored
            // file of the current row is opened through biblioteka.odczytajPlik.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                biblioteka bi = new biblioteka();
                bi.odczytajPlik(dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString());
            }
        }

        private void panel4_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a folder, shows it in webKatalog and remembers it as the last used
        /// folder.
        /// </summary>
        private void liKatalog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            using (var fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Wybierz katalog";
                // The dialog starts at the folder remembered from the previous pick.
                fbd.SelectedPath = Settings.Default.oknoZlecenieKatalogOstatni;
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string pliki = fbd.SelectedPath;
                    // The text box shows the new path even if navigation then fails.
                    textKatalog.Text = pliki;
                    try
                    {
                        // The path is turned into a file Uri for the browser control; if that
                        // throws, the return skips saving, so only folders that opened are
                        // remembered.
                        webKatalog.Navigate(new Uri(textKatalog.Text.ToString()));
                        Settings.Default.oknoZlecenieKatalogOstatni = pliki;
                        Settings.Default.Save();
                    }
                    catch
                    {
                        return;
                    }
                }
            }

        }   

        /// <summary>
        /// Same flow as liKatalog_LinkClicked, but reads and stores the default folder setting
        /// instead of the last used one.
        /// </summary>
        private void liKatalogDomyslny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Wybierz katalog";
                fbd.SelectedPath = Settings.Default.oknoZlecenieKatalogDomyslny;
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string pliki = fbd.SelectedPath;
                    textKatalog.Text = pliki;
                    try
                    {
                        webKatalog.Navigate(new Uri(textKatalog.Text.ToString()));
                        Settings.Default.oknoZlecenieKatalogDomyslny = pliki;
                        Settings.Default.Save();
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Saves whether the default folder should be loaded; MouseClick runs after the click has
        /// toggled Checked, so the new state is stored, while toggling with the keyboard does not
        /// raise MouseClick.
        /// </summary>
        private void chKatalogDomyslny_MouseClick(object sender, MouseEventArgs e)
        {
            Settings.Default.oknoZlecenieKatalogDomyslnyWczytaj = chKatalogDomyslny.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Opens a quick SMS window for the contractor's phone, linked to this order, and shows a
        /// 5-second tooltip when it closes with OK.
        /// </summary>
        private void pcSMSszybkiKh_Click(object sender, EventArgs e)
        {
            SMSokno s1 = new SMSokno();
            s1.ukryty = true;
            s1.zlecenieId = zl_id;
            s1.textTelefon.Text = textTelefon.Text.Trim();
            // The message begins with an empty line followed by the current user's name, and the
            // caret is put at position 0 so the typed text goes above that signature.
            s1.textWiadomosc.Text = "\r\n" + cbUzytkownik.Text;
            s1.textWiadomosc.Select(0, 0);
            s1.textWiadomosc.Select();
            s1.ShowDialog();
            if (s1.DialogResult == DialogResult.OK)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS", pcSMSszybkiKh, pcSMSszybkiKh.Width, 0, 5000);
            }
        }

        private void pcTelKartotekaKh_Click(object sender, EventArgs e)
        {
            // Copies the contractor's phone number into the order's own phone field.
            textZlTelefon.Text = textTelefon.Text.Trim();
        }

        private void pcEmailPoprzedniaWizyta_Click(object sender, EventArgs e)
        {
            przepiszEmailOstatnieZlecenie();
        }

        /// <summary>
        /// Opens the repair history printout of the vehicle chosen on the order.
        /// </summary>
        private void btHistoria_Click(object sender, EventArgs e)
        {
            // An empty or "0" vehicle id means no vehicle is chosen, so a tooltip beside the
            // vehicle button asks for one, using that button's caption.
            if (textPojID.Text == "" || textPojID.Text == "0")
            {
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wybierz " + btPojazd.Text, btPojazd, btPojazd.Width, 0, 5000);
                return;
            }
            try
            {
                Drukuj dd = new Drukuj();
                dd.rodzajWydruku = "Historia napraw";
                dd.id = textPojID.Text;
                dd.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets the user choose the font of the item grid and saves it to settings; the grid itself
        /// is not restyled here, which is why the tooltip asks to save and reopen the order.
        /// </summary>
        private void btSerwisZlecenieTowaryCzcionka_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = dgvTowary.DefaultCellStyle.Font;
                // If the dialog is cancelled, Font still holds the grid's current font, so saving
                // it changes nothing.
                fontDialog1.ShowDialog();
                Settings.Default.TabelaZlecenieTwCzcionka = fontDialog1.Font;
                Settings.Default.Save();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            toolTip1.ToolTipTitle = "Zmieniono czcionkę tabeli";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("\r\nZapisz zlecenie i ponownie je otwórz", btSerwisZlecenieTowaryCzcionka, btSerwisZlecenieTowaryCzcionka.Width, 0, 10000);
        }

        /// <summary>
        /// Form-level keyboard shortcuts, matched on the string form of KeyData, so Ctrl+O arrives
        /// as "O, Control"; a combination with an extra modifier such as "O, Shift, Control"
        /// matches no branch.
        /// </summary>
        private void Zlecenie_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 opens the brudnopis window without blocking the order form.
            if (e.KeyData.ToString() == "F11")
            {
                brudnopis br = new brudnopis();
                br.Show();

            }
            if (e.KeyData.ToString() == "O, Control")
            {
                btOdbiorca_Click(null, null);

            }
            // Ctrl+G re-enables the save button and restores its caption.
            if (e.KeyData.ToString() == "G, Control")
            {
                btZapisz.Enabled = true;
                btZapisz.Text = "Zapisz";
            }
            if (e.KeyData.ToString() == "U, Control" || e.KeyData.ToString() == "P, Control")
            {
                btPojazd_Click(null, null);
            }

            // Ctrl+Enter and F12 save only when the save button is enabled, so a shortcut cannot
            // run a save the form has disabled.
            if (e.KeyData.ToString() == "Return, Control" || e.KeyData.ToString() == "F12")
            {
                if (btZapisz.Enabled)
                    btZapisz_Click(null, null);
            }

            if (e.KeyData.ToString() == "F2")
            {
                btTowarDodaj_Click(null, null);
            }
            if (e.KeyData.ToString() == "F3")
            {
                // F3 runs the handler only when its button is enabled.
                if (btJednorazowa.Enabled)
                    btJednorazowa_Click(null, null);
            }


            if (e.KeyData.ToString() == "F9")
            {
                btCzytnik_Click(null, null);
            }

            // F7 and F8 both run pcInstynkt_Click, first setting chStan to unchecked for F7 or
            // checked for F8.
            if (e.KeyData.ToString() == "F7")
            {
                chStan.Checked = false;
                pcInstynkt_Click(null, null);
            }

            if (e.KeyData.ToString() == "F8")
            {
                chStan.Checked = true;
                pcInstynkt_Click(null, null);
            }



            if (e.KeyData.ToString() == "Escape")
            {
                // When button8 is disabled, Escape shows an error asking to save again and keeps
                // the form open; in every other case it closes the form.
                if (!button8.Enabled) { MessageBox.Show("Uwaga!!!\r\nPonów zapis dokumentu\r\n\r\nPoważny błąd zapisu pozycji zlecenia\r\nPozycje nie zostały zapisane!!!\r\nZgłoś sytuację serwisowi programu.", "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                if (!btZapisz.Enabled)
                {
                    Close();
                    return;
                }
                Close();


            }
        }

        /// <summary>
        /// Adds the chosen predefined description to the service description text, then puts the
        /// combo back on its " Wybierz" entry so the next pick is a fresh choice.
        /// </summary>
        private void cbZgloszeniaSerwis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The " Wybierz" text (with a leading space) is the placeholder and is never copied;
            // an empty description is replaced, a non-empty one gets the pick on a new line, so
            // "A" plus pick "B" becomes "A\r\nB".
            if ((rOpisSerwisu.Text.Trim() == "") && (cbZgloszeniaSerwis.Text != " Wybierz"))
            {
                rOpisSerwisu.Text = "";
                rOpisSerwisu.Text = cbZgloszeniaSerwis.Text.ToString();
            }
            else if (cbZgloszeniaSerwis.Text != " Wybierz")
            {
                rOpisSerwisu.Text = rOpisSerwisu.Text + "\r\n" + cbZgloszeniaSerwis.Text.ToString();
            }
            cbZgloszeniaSerwis.Text = " Wybierz";
        }

        /// <summary>
        /// Opens the editor of predefined descriptions in service mode and then reloads the combo
        /// list whatever the dialog returned, so changes show at once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            zgloszenia z1 = new zgloszenia();
            z1.serwis = true;
            z1.ShowDialog();
            SqlConnection conn = new SqlConnection(polacz);

            conn.Open();


            // Only descriptions with no target or with target 'serwis' are offered, sorted by
            // text; the aliases id and nazwa are the value and display members set below.
            SqlDataAdapter sda = new SqlDataAdapter("select zwz_id id,zwz_opis nazwa  from nex_wyp_zgloszeniaopis where (zwz_cel is null or zwz_cel='serwis') order by zwz_opis ", conn);

            DataTable data = new DataTable();
            sda.Fill(data);
            cbZgloszeniaSerwis.ValueMember = "id";
            cbZgloszeniaSerwis.DisplayMember = "nazwa";
            cbZgloszeniaSerwis.DataSource = data;

            conn.Close();

        }

        /// <summary>
        /// Adds a new note to the top of the history, so the newest entry comes first.
        /// </summary>
        private void btHistoriaDodaj_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria z1 = new ZlecenieHistoria();
            z1.ShowDialog();
            if (z1.DialogResult == DialogResult.OK)
            {
                // Each entry is "date - text / user name" followed by a dashed separator line and
                // the previous history; apostrophes in the new text are removed.
                textHistoriaZlecenia.Text = z1.dateTimePicker1.Text + " - " + z1.textBox1.Text.Replace("'", "") + " / " + Settings.Default.programUzytkownikNazwiskoImie + "\r\n------------------------------------------------------------------------------------------------------------\r\n" + textHistoriaZlecenia.Text;
            }
        }

        /// <summary>
        /// Lets a user holding the edit permission code rewrite the whole history as one text.
        /// </summary>
        private void btHistoriaEdytuj_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91210006"))
            {
                MessageBox.Show("Nie masz uprawnień do edycji historii notatek");
                return;
            }
            ZlecenieHistoria z1 = new ZlecenieHistoria();
            z1.Text = "Edycja";
            z1.btZapisz.Text = "Popraw";
            z1.textBox1.Text = textHistoriaZlecenia.Text;
            z1.ShowDialog();
            if (z1.DialogResult == DialogResult.OK)
            {
                // The edited text replaces the history with apostrophes removed and a line break
                // added at the end.
                textHistoriaZlecenia.Text = z1.textBox1.Text.Replace("'", "") + "\r\n"; ;

            }
        }

        /// <summary>
        /// Enables the order date only while the item is marked as ordered and resets that date to
        /// now on every click, checking or unchecking.
        /// </summary>
        private void chTwZamowiony_MouseClick(object sender, MouseEventArgs e)
        {
            dtZamowienia.Enabled = chTwZamowiony.Checked;
            dtZamowienia.Value = DateTime.Now;
            if (chTwZamowiony.Checked)
            {
                // Checking sets the sub-type to "Oczekujący na części", unchecking sets it to
                // "Brak"; a failure to set the checked value is ignored.
                try { cbZlecPodTyp.Text = "Oczekujący na części"; }
                catch { }
            }
            else
            {
                cbZlecPodTyp.Text = "Brak";
            }
            // dla wybranej firmy zamówienie towaru zmienia status na czeka
            if (!wczytuje)
                if ((Settings.Default.SubiektNIP == "8441836803") && (chTwZamowiony.Checked))
            {
                    try { cbStatus.Text = "Czeka"; }
                    catch { }
            }
        }

        /// <summary>
        /// Enables the receipt date only while the item is marked as received and resets it to now
        /// on every click.
        /// </summary>
        private void chTwPrzyjety_MouseClick(object sender, MouseEventArgs e)
        {
            dtPrzyjeciaFZ.Enabled = chTwPrzyjety.Checked;
            dtPrzyjeciaFZ.Value = DateTime.Now;
        }

        /// <summary>
        /// Opens the client's report in the larger editor without a date and writes the edited text
        /// back on OK.
        /// </summary>
        private void btMaxZgloszenieKlient_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria z1 = new ZlecenieHistoria();
            z1.Text = "Edycja";
            z1.dateTimePicker1.Visible = false;
            z1.btZapisz.Text = "Popraw";
            // Bare "\n" line breaks are turned into "\r\n" so the dialog's text box shows them as
            // separate lines.
            z1.textBox1.Text = rZgloszenieKlienta.Text.Replace("\n", "\r\n");
            z1.ShowDialog();
            if (z1.DialogResult == DialogResult.OK)
            {
                // Apostrophes are removed from the text written back.
                rZgloszenieKlienta.Text = z1.textBox1.Text.Replace("'", "");
            }

        }

        /// <summary>
        /// Same as the client report editor, but for the service description field.
        /// </summary>
        private void btMaxOpisSerwis_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria z1 = new ZlecenieHistoria();
            z1.Text = "Edycja";
            z1.dateTimePicker1.Visible = false;
            z1.btZapisz.Text = "Popraw";
            z1.textBox1.Text = rOpisSerwisu.Text.Replace("\n", "\r\n"); ;
            z1.ShowDialog();
            if (z1.DialogResult == DialogResult.OK)
            {
                rOpisSerwisu.Text = z1.textBox1.Text.Replace("'", "");
            }
        }

        /// <summary>
        /// Shows the notes history in the large window for reading only: the save button is
        /// disabled and the dialog result is not used.
        /// </summary>
        private void btMaxNotatki_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria z1 = new ZlecenieHistoria();
            z1.Text = "Podgląd";
            z1.dateTimePicker1.Visible = false;
            z1.btZapisz.Text = "Popraw";
            z1.btZapisz.Enabled = false;
            z1.textBox1.Text = textHistoriaZlecenia.Text;
            z1.ShowDialog();
            
        }

        /// <summary>
        /// The day offset is saved to settings on every value change.
        /// </summary>
        private void nrDniPlus_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.oknoZlecenieDniPlus = (int)nrDniPlus.Value;
            Settings.Default.Save();
        }

        private void Zlecenie_Activated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the service calendar at the first follow-up date, only for users holding the
        /// permission code checked here.
        /// </summary>
        private void btKolejna1Term_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200009"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            KalendarzSerwis kl1 = new KalendarzSerwis();
            kl1.dtKalOd.Value = kolejnaDt1.Value;
            kl1.ShowDialog();
        }

        /// <summary>
        /// Opens a new booking for the first follow-up date, with start and end on that day at
        /// "08.00" and the workstation chosen on the order.
        /// </summary>
        private void btKolejna1Wizyta_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91210009"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            KalendarzSerwisAdd dwd1 = new KalendarzSerwisAdd();
            dwd1.dtKalOd.Value = kolejnaDt1.Value;
            dwd1.dtKalDo.Value = kolejnaDt1.Value;
            try
            {
                dwd1.dtKalOdG.Text = "08.00";
                dwd1.dtKalDoG.Text = "08.00";
                // With no workstation selected SelectedValue is null and ToString throws; the
                // catch below shows this as a booking error instead of opening the dialog.
                dwd1.rez_stanowiskoId = cbStanowiska.SelectedValue.ToString();
                dwd1.cbStanowiska.SelectedValue = dwd1.rez_stanowiskoId;

                dwd1.ShowDialog();              
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd wywołania umówienia wizyty.\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same as btKolejna1Term_Click, but for the second follow-up date.
        /// </summary>
        private void btKolejna2Term_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200009"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            KalendarzSerwis kl2 = new KalendarzSerwis();
            kl2.dtKalOd.Value = kolejnaDt2.Value;
            kl2.ShowDialog();
        }

        /// <summary>
        /// Same as btKolejna1Wizyta_Click, but for the second follow-up date.
        /// </summary>
        private void btKolejna2Wizyta_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91210009"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            KalendarzSerwisAdd dwd2 = new KalendarzSerwisAdd();
            dwd2.dtKalOd.Value = kolejnaDt2.Value;
            dwd2.dtKalDo.Value = kolejnaDt2.Value;
            try
            {
                dwd2.dtKalOdG.Text = "08.00";
                dwd2.dtKalDoG.Text = "08.00";
                dwd2.rez_stanowiskoId = cbStanowiska.SelectedValue.ToString();
                dwd2.cbStanowiska.SelectedValue = dwd2.rez_stanowiskoId;

                dwd2.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd wywołania umówienia wizyty.\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// The border is shown only when the symbol has text, so an empty label stays invisible.
        /// </summary>
        private void lbSymbol_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Opens the contractor editor from the symbol label and copies the edited data back into
        /// the order's contractor labels.
        /// </summary>
        private void lbSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // Only runs when textKhId holds a whole number, i.e. a contractor is set;
                // otherwise the click does nothing.
                Convert.ToInt64(textKhId.Text);
            }
            catch
            {
                return;
            }

            // Editing is offered only when programWspolpraca has this exact value; in any other
            // mode the click does nothing.
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                klientAdd k1 = new klientAdd();
                k1.edycja = true;
                k1.khid = textKhId.Text;
                k1.ShowDialog();
                if (k1.DialogResult == DialogResult.OK)
                {
                    lbSymbol.Text = k1.symbol.Text.Trim();
                    lbNazwa.Text = k1.nazwapelna.Text.Trim();
                    lbMiasto.Text = k1.kod.Text.Trim() + " " + k1.miejscowosc.Text.Trim();
                    // Street, house and flat are joined with '/' and outer slashes trimmed:
                    // "Polna", "5", "" gives "Polna 5/" then "Polna 5", while flat "3" gives
                    // "Polna 5/3".
                    lbUlica.Text = (k1.ulica.Text.Trim() + " " + k1.nrdom.Text.Trim() + "/" + k1.nrlok.Text.Trim()).ToString().Trim('/');
                    textTelefon.Text = k1.textTelefon.Text.Trim().Trim();
                    textEmail.Text = k1.email.Text.Trim();
                    lbNip.Text = k1.nip.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Clears textInstynkt on every click and makes the clicked cell current, so the context
        /// menu acts on the row under the pointer.
        /// </summary>
        private void dgvTowary_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            textInstynkt.Text = "";
            try
            {

            // A click on a header has index -1 and throws here; the empty catch turns that into no
            // action.
            dgvTowary.CurrentCell = dgvTowary.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (e.Button == MouseButtons.Right)
            {
                if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edits the catalogue item behind the selected grid row and copies its new symbol, name
        /// and description into the row.
        /// </summary>
        private void edytujTowarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A tw_id of "0" marks a one-off service with no catalogue record, so there is
                // nothing to edit.
                if (dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString() == "0")
                {
                    toolTip1.ToolTipTitle = "Usługa jednorazowa";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Usługa jednorazowa nie podlega edycji.", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                    return;
                }

                TowarAdd t1 = new TowarAdd();
                t1.button1.Enabled = false;
                t1.button2.Enabled = false;
                t1.twid = dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString();
                t1.edycja = true;
                // Two buttons and the VAT choice are disabled in the dialog, so the row's rate and
                // the grid prices stay as they are.
                t1.cbVat.Enabled = false;
                t1.ShowDialog();

                if (t1.DialogResult == DialogResult.OK)
                {
                    // Apostrophes are doubled in the text written to the row cells.
                    dgvTowary.CurrentRow.Cells["symbol"].Value = t1.symbol.Text.Trim().Replace("'", "''");
                    dgvTowary.CurrentRow.Cells["nazwa"].Value = t1.nazwa.Text.Trim().Replace("'", "''");
                    dgvTowary.CurrentRow.Cells["opis towaru"].Value = t1.opis.Text.Trim().Replace("'", "''");
                }
            }
            catch
            {
                toolTip1.ToolTipTitle = "Popraw towar.";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz towar.", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                return;
            }

        }

        private void textTelefon_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Shows the stock movement of the selected item using the query stored in settings.
        /// </summary>
        private void ruchTowaruSprzedażToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string kwerenda = Settings.Default.ZestawienieTowarRuchTowaru;
            ZestawieniaWynik zw2 = new ZestawieniaWynik();
            zw2.Text = "Ruch towaru: " + dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString();
            zw2.Size = new Size(1000, 800);
            zw2.WindowState = FormWindowState.Normal;
            // The "{tw_id}" placeholder in the stored query is replaced with the selected row's
            // item id before the query is handed to the result window.
            zw2.zapytanie = kwerenda.Replace("{tw_id}", dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString());
            zw2.ShowDialog();

        }

        /// <summary>
        /// A right click on this tab shows contextMenuStrip3, only when programWspolpraca has this
        /// exact value.
        /// </summary>
        private void tabPage8_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if(Settings.Default.programWspolpraca=="Tryb samodzielny VeldaniaNEX")
                    contextMenuStrip3.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the items of the order's contractor using the query stored in settings; nothing
        /// happens while no contractor symbol is shown.
        /// </summary>
        private void sprzedażzakupKlientaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbSymbol.Text == "") return;

            string kwerenda = Settings.Default.ZestawienieKontrahentTowary;
            ZestawieniaWynik zw2 = new ZestawieniaWynik();
            zw2.Size = new Size(1000, 800);
            zw2.Text = "Towary kontrahenta: " + lbSymbol.Text.ToString();
            zw2.WindowState = FormWindowState.Normal;
            // The literal 99999999 in the stored query is replaced with the contractor id from
            // textKhId.
            zw2.zapytanie = kwerenda.Replace("99999999", textKhId.Text);
            zw2.ShowDialog();
        }

        //Wyliczenia wartości i końcówek

        private void fvWartosciWylicz()
        {
            // Recomputes the current row's values: gross value = gross price after discount ×
            // quantity, and net value = gross value / Vat, with Vat used as a multiplier, so 12,30
            // × 2 = 24,60 gross and 24,60 / 1,23 = 20,00 net.
            try
            {
                decimal da1 = 0;
                decimal da2 = 0;

                // Values are parsed from the cells' formatted text using the current culture; a
                // parse failure or division by zero is swallowed, leaving the cells unchanged.
                da1 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
                // Results are formatted with "n2", '.' is replaced with ',', and non-breaking
                // spaces that "n2" may put in as group separators are removed, so 1234,5 is
                // written as "1234,50".
                dgvTowary.CurrentRow.Cells["Wartość Brutto"].Value = (da1).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                // The net value is derived from the rounded gross value just written, not from the
                // unrounded product.
                da2 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Wartość Netto"].Value = (da2).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after a net price change: gross price = net × Vat, and both prices after discount
        /// are recomputed.
        /// </summary>
        private void fvCenaNettoZmiana()
        {
            try
            {
                decimal da1 = 0;
                decimal da2 = 0;
                decimal da3 = 0;


                da1 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Brutto"].Value = (da1).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                // The discount factor (Rabat + 100) / -100 + 2 equals 1 - Rabat/100; for Rabat 10
                // it is 110 / -100 + 2 = 0,9, so net 100,00 becomes 90,00.
                da2 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100) / -100 + 2);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = (da2).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                // The gross price after discount is taken from the rounded net price after
                // discount, so the gross figures follow from the net ones.
                da3 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = (da3).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs after a gross price change: net price = gross / Vat, then both prices after
        /// discount are recomputed from the cells.
        /// </summary>
        private void fvCenaBruttoZmiana()
        {
            try
            {
                decimal da1 = 0;
                decimal da2 = 0;
                decimal da3 = 0;

                da1 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Vat"].FormattedValue.ToString());
                dgvTowary.CurrentRow.Cells["Cena Netto"].Value = (da1).ToString("n2").Replace(".", ",").Replace("\u00A0", "");
                // When chLiczOdNetto is checked, fvCenaNettoZmiana rewrites Cena Brutto from the
                // rounded net price, so the steps below read that rewritten gross price.
                if (chLiczOdNetto.Checked) { fvCenaNettoZmiana(); }

                // The same 1 - Rabat/100 factor is applied to gross and net separately; gross
                // 123,00 with Rabat 10 gives 110,70.
                da3 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100) / -100 + 2);
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = (da3).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                da2 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100) / -100 + 2);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = (da2).ToString("n2").Replace(".", ",").Replace("\u00A0", "");


            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs after a discount change: applies the 1 - Rabat/100 factor to the current gross and
        /// net prices; Rabat 0 leaves both unchanged and Rabat 100 gives 0,00.
        /// </summary>
        private void fvRabatZmiana()
        {
            try
            {
                decimal da1 = 0;
                decimal da2 = 0;



                da1 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Brutto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100) / -100 + 2);
                dgvTowary.CurrentRow.Cells["Cena Brutto Po"].Value = (da1).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

                da2 = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Cena Netto"].FormattedValue.ToString()) * ((Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Rabat"].FormattedValue.ToString()) + 100) / -100 + 2);
                dgvTowary.CurrentRow.Cells["Cena Netto Po"].Value = (da2).ToString("n2").Replace(".", ",").Replace("\u00A0", "");

            }
            catch
            {
            }
        }

        /// <summary>
        /// When an edit starts, clears zmianyGridTowary and stores the cell's text before the edit
        /// in przedZmiana.
        /// </summary>
        private void dgvTowary_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            zmianyGridTowary = false;
            przedZmiana = dgvTowary.CurrentCell.Value.ToString();
        }
    }
}
