/*
 * Handles the buttons, keys and menu items of a print-preview form that shows a rendered HTML
 * document in webBrowser1. From that page the form can build a PDF through Pechkin, email it,
 * upload it over FTP, attach it to the document's files or export the header grid to CSV. Several
 * actions first call odswiezenieWydruku, which regenerates the preview and arms timer1; the timer
 * then sends Escape to close the modal message box opened in the meantime. User preferences and
 * per-print-type default templates are written to Properties.Settings.Default and saved at once.
 * On closing, the form records the last printout, writes its margin fields to the Internet
 * Explorer page-setup registry key and sets the default printer from drukarkaDomyslna.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar.Schedule;
using MySql.Data.MySqlClient;
using Pechkin;
using pl.certech.PosnetThermalLibrary;

namespace Program
{
    public partial class Drukuj : Form
    {
        private void btDoPdf_Click(object sender, EventArgs e)
        {
            // Regenerates the preview before reading webBrowser1, so the PDF reflects the current
            // template; the "Generuje wydruk" box is closed by timer1 after 200 ms.
            odswiezenieWydruku(200, "Generuje wydruk");
            // Permission code 10400005 gates PDF export; without it only the information box is
            // shown.
            if (this.uprawnieniaOdczt("10400005"))
            {
                if (Properties.Settings.Default.programStandard)
                {
                    MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                }
                else
                {
                    // Any exception during conversion or writing ends the handler without a
                    // message, and no file is written.
                    try
                    {
                        // Background printing plus screen media type make the converter apply the
                        // page's screen CSS and colours, as in the on-screen preview.
                        ObjectConfig cofigg = new ObjectConfig().SetPrintBackground(true).SetScreenMediaType(true);
                        // Every PDF page gets a small right-aligned footer that includes the
                        // licence NIP taken from settings.
                        cofigg.Footer.SetFontSize(3.0).SetFontName("Arial Narrow").SetRightText("ValraNex Programy branzowe dla firm: www.valranex.pl / Autor: Jan Kowalski /Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP);
                        // The page's own footer (richStopka with {licencja} filled in) is replaced
                        // by closing BODY and HTML tags, so that footer text is not repeated in
                        // the PDF body.
                        byte[] result = new SimplePechkin(new GlobalConfig()).Convert(cofigg, webBrowser1.DocumentText.Replace(richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP), "</BODY></HTML>"));
                        // The Contains check is case-sensitive, so only an uppercase <SCRIPT> tag
                        // takes this path; the active element's outer HTML is then converted and
                        // the first result is overwritten.
                        if (webBrowser1.DocumentText.Contains("<SCRIPT>"))
                        {
                            // Here the footer pattern first has a literal "</body></HTML>"
                            // removed, and the match is replaced by a single "</BODY>".
                            result = new SimplePechkin(new GlobalConfig()).Convert(cofigg, webBrowser1.Document.ActiveElement.OuterHtml.ToString().Replace(richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP).Replace("</body></HTML>", ""), "</BODY>"));
                        }
                        SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                        SaveFileDialog1.Title = "Select PDFFile";
                        SaveFileDialog1.Filter = "PDF(*.pdf)|*.pdf";
                        // The bytes reach disk only when the user confirms the dialog; cancelling
                        // discards the generated PDF.
                        if (DialogResult.OK == SaveFileDialog1.ShowDialog())
                        {
                            File.WriteAllBytes(SaveFileDialog1.FileName, result);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        private void Drukuj_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are matched by their KeyData string form; each F11 press opens a new brudnopis
            // window.
            if (e.KeyData.ToString() == "F11")
            {
                brudnopis b = new brudnopis();
                b.Show();
            }

            if (e.KeyData.ToString() == "Escape")
            {
                Close();
            }

            // "G, Control" is the string form of Ctrl+G; it reveals the template combo, its edit
            // button and the save-last-template checkbox.
            if (e.KeyData.ToString() == "G, Control")
            {
                btEdytujWzorzec.Visible = true;
                cbWzorceWydrukow.Visible = true;
                chZapisujWzorzec.Visible = true;
            }
        }

        private void liFiskalizuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                PosnetThermal qq = new PosnetThermal(PosnetThermal.KodowanieZnakow.ASCII, println: true);
                if (qq.locCzyPortOtwarty)
                {
                }

                // Opens serial port COM12 at 9600 baud, 8 data bits, no parity and one stop bit.
                qq.podlaczDoPortu("COM12", 9600, Parity.None, 8, StopBits.One);
                // Starts a receipt in FiskalnyIOddaj mode; the line count passed is the number of
                // rows in dgvPozycje.
                qq.rozpocznijParagon(PosnetThermal.TrybDzialania.FiskalnyIOddaj, dgvPozycje.Rows.Count, "0");
                // Both sale lines sent here are literal values in code; only the line count above
                // comes from the grid.
                qq.sprzedajTowar(1, "Mysz A4 Tech", "SZT", 1.0, "A", 100.0, 0.0);
                qq.sprzedajTowar(1, "Mysz A4 Tech2", "SZT", 1.0, "A", 200.0, 0.0);
                qq.zakonczParagon(0.0, 0, "CD", 0.0, 0, 0.0, 0.0, "PA/11/05", "");
                // If any earlier call throws, the catch shows the message and this call is not
                // reached.
                qq.zamknijPort();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chDrukarkaDomyslna_MouseClick(object sender, MouseEventArgs e)
        {
            // On MouseClick the checkbox has already toggled, so Checked is the new state; saving
            // at once keeps it across restarts.
            Properties.Settings.Default.oknoDrukujDrukarkaDomyslna = this.chDrukarkaDomyslna.Checked;
            Properties.Settings.Default.Save();
        }

        private void ustawWybranyWzorzecJakoDomyslnyDlaUzytkownikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna w wersji PRO.");
            }
            else
            {
                // Maps the current print type to its settings key; a type that matches no branch
                // changes nothing, yet Save and the confirmation below still run.
                if (this.rodzajWydruku == "Przechowalnia opon - klient")
                {
                    // Stores SelectedValue, the combo's value member rather than its displayed
                    // text; with nothing selected ToString throws before anything is saved.
                    Properties.Settings.Default.wzorzecPrzechowalniaoponklient = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                    if (this.rodzajWydruku == "Rezerwacja")
                {
                    Properties.Settings.Default.wzorzecRezerwacja = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                    if (this.rodzajWydruku == "Rozliczenie")
                {
                    Properties.Settings.Default.wzorzecRozliczenie = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                        if (this.rodzajWydruku == "Sprzedaż - Faktura VAT")
                {
                    Properties.Settings.Default.wzorzecSprzedazFakturaVAT = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                            if (this.rodzajWydruku == "Sprzedaż - Faktura VAT do paragonu")
                {
                    Properties.Settings.Default.wzorzecSprzedazFakturaVATparagon = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                if (this.rodzajWydruku == "Sprzedaż - Paragon")
                {
                    Properties.Settings.Default.wzorzecSprzedazParagon = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                    if (this.rodzajWydruku == "Sprzedaż - Sprzedaż inna")
                {
                    Properties.Settings.Default.wzorzecSprzedazSprzedazinna = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                        if (this.rodzajWydruku == "Magazyn - RW rozchód wewnętrzny")
                {
                    Properties.Settings.Default.wzorzecMagazynRW = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                            if (this.rodzajWydruku == "Magazyn - PW przychód wewnętrzny")
                {
                    Properties.Settings.Default.wzorzecMagazynPW = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                if (this.rodzajWydruku == "Umowa najmu")
                {
                    Properties.Settings.Default.wzorzecUmowanajmu = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                    if (this.rodzajWydruku == "Zakup - Faktura VAT")
                {
                    Properties.Settings.Default.wzorzecZakupFakturaVAT = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                        if (this.rodzajWydruku == "Zamówienia - Zamówienie do dostawcy")
                {
                    Properties.Settings.Default.wzorzecZamowieniaZamowieniedodostawcy = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                            if (this.rodzajWydruku == "Zamówienia - Zamówienie od klienta")
                {
                    Properties.Settings.Default.wzorzecZamowieniaZamowienieodklienta = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                                if (this.rodzajWydruku == "Zlecenie serwisowe - klient")
                {
                    Properties.Settings.Default.wzorzecZlecenieserwisoweklient = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                                                                    if (this.rodzajWydruku == "Zlecenie serwisowe - serwis")
                {
                    Properties.Settings.Default.wzorzecZlecenieserwisoweserwis = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                                                                        else
                                                                        if (this.rodzajWydruku == "Zlecenie optyk - klient")
                {
                    Properties.Settings.Default.wzorzecZlecenieoptykklient = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                    if (this.rodzajWydruku == "Zlecenie optyk - produkcja")
                {
                    Properties.Settings.Default.wzorzecZlecenieoptykprodukcja = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                if (this.rodzajWydruku == "Zlecenie produkcja - klient")
                {
                    Properties.Settings.Default.wzorzecZlecenieoptykklient = this.cbWzorceWydrukow.SelectedValue.ToString();
                }
                else
                    if (this.rodzajWydruku == "Zlecenie produkcja - produkcja")
                {
                    Properties.Settings.Default.wzorzecZlecenieoptykprodukcja = this.cbWzorceWydrukow.SelectedValue.ToString();
                }

                // A single Save persists whichever key the chain above changed.
                Properties.Settings.Default.Save();
                MessageBox.Show("Zapisano wzorzec: " + this.cbWzorceWydrukow.Text.ToString() + " \r\njako domyślny dla użytkownika");
            }
        }

        private void ustawZworzecDomyślnyDlaWydrukuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same type-to-key mapping as the handler above, but blanks the key instead
            // of storing the selected template.
            if (this.rodzajWydruku == "Przechowalnia opon - klient")
            {
                Properties.Settings.Default.wzorzecPrzechowalniaoponklient = "";
            }
            else
                if (this.rodzajWydruku == "Rezerwacja")
            {
                Properties.Settings.Default.wzorzecRezerwacja = "";
            }
            else
                if (this.rodzajWydruku == "Rozliczenie")
            {
                Properties.Settings.Default.wzorzecRozliczenie = "";
            }
            else
                        if (this.rodzajWydruku == "Sprzedaż - Faktura VAT")
            {
                Properties.Settings.Default.wzorzecSprzedazFakturaVAT = "";
            }
            else
                            if (this.rodzajWydruku == "Sprzedaż - Faktura VAT do paragonu")
            {
                Properties.Settings.Default.wzorzecSprzedazFakturaVATparagon = "";
            }
            else
                                if (this.rodzajWydruku == "Sprzedaż - Paragon")
            {
                Properties.Settings.Default.wzorzecSprzedazParagon = "";
            }
            else
                                    if (this.rodzajWydruku == "Sprzedaż - Sprzedaż inna")
            {
                Properties.Settings.Default.wzorzecSprzedazSprzedazinna = "";
            }
            else
                                        if (this.rodzajWydruku == "Magazyn - RW rozchód wewnętrzny")
            {
                Properties.Settings.Default.wzorzecMagazynRW = "";
            }
            else
                                            if (this.rodzajWydruku == "Magazyn - PW przychód wewnętrzny")
            {
                Properties.Settings.Default.wzorzecMagazynPW = "";
            }
            else
                                                if (this.rodzajWydruku == "Umowa najmu")
            {
                Properties.Settings.Default.wzorzecUmowanajmu = "";
            }
            else
                                                    if (this.rodzajWydruku == "Zakup - Faktura VAT")
            {
                Properties.Settings.Default.wzorzecZakupFakturaVAT = "";
            }
            else
                                                        if (this.rodzajWydruku == "Zamówienia - Zamówienie do dostawcy")
            {
                Properties.Settings.Default.wzorzecZamowieniaZamowieniedodostawcy = "";
            }
            else
                                                            if (this.rodzajWydruku == "Zamówienia - Zamówienie od klienta")
            {
                Properties.Settings.Default.wzorzecZamowieniaZamowienieodklienta = "";
            }
            else
                                                                if (this.rodzajWydruku == "Zlecenie serwisowe - klient")
            {
                Properties.Settings.Default.wzorzecZlecenieserwisoweklient = "";
            }
            else
                                                                    if (this.rodzajWydruku == "Zlecenie serwisowe - serwis")
            {
                Properties.Settings.Default.wzorzecZlecenieserwisoweserwis = "";
            }
                                                                        else
                                                                        if (this.rodzajWydruku == "Zlecenie optyk - klient")
            {
                Properties.Settings.Default.wzorzecZlecenieoptykklient = "";
            }
            else
                    if (this.rodzajWydruku == "Zlecenie optyk - produkcja")
            {
                Properties.Settings.Default.wzorzecZlecenieoptykprodukcja = "";
            }
            else
                if (this.rodzajWydruku == "Zlecenie produkcja - klient")
            {
                Properties.Settings.Default.wzorzecZlecenieoptykklient = "";
            }
            else
                    if (this.rodzajWydruku == "Zlecenie produkcja - produkcja")
            {
                Properties.Settings.Default.wzorzecZlecenieoptykprodukcja = "";
            }

            Properties.Settings.Default.Save();
            // The message names the template currently shown in the combo, even though the key is
            // cleared whatever is selected.
            MessageBox.Show("Usunięto wzorzec: " + this.cbWzorceWydrukow.Text.ToString() + " \r\njako domyślny dla użytkownika");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself first so the Escape below is sent only once per
            // arming.
            this.timer1.Enabled = false;
            // Escape goes to the focused window, which is the modal box opened by
            // odswiezenieWydruku, so that box closes without user input.
            SendKeys.Send("{ESC}");
        }

        private void chNrSeryjny_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.oknoDrukujHistoriaPoNrVin = this.chNrSeryjny.Checked;
            Properties.Settings.Default.Save();
            // Reloads the form so its data are rebuilt with the new setting.
            Drukuj_Load(null, null);
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void odswiezenieWydruku(int czasOpoznienia, string komunikat)
        {
            // Passing null sender and args re-runs the template selection handler, which rebuilds
            // the preview for the selected template.
            cbWzorceWydrukow_SelectedIndexChanged(null, null);
            this.timer1.Interval = czasOpoznienia;
            // The timer must be enabled before MessageBox.Show, because Show blocks; the tick then
            // runs inside the message box's loop and closes it.
            this.timer1.Enabled = true;
            MessageBox.Show(komunikat);
        }

        private void btPotwierdz_Click(object sender, EventArgs e)
        {
            odswiezenieWydruku(200, "Generuje wydruk");
            // Permission code 10400004 gates sending; without it only the information box appears.
            if (this.uprawnieniaOdczt("10400004"))
            {
                string temp = this.webBrowser1.DocumentText;
                if (this.webBrowser1.DocumentText.Contains("<SCRIPT>"))
                {
                    // For pages with an uppercase <SCRIPT> tag, the active element's outer HTML is
                    // used instead of DocumentText, as in the PDF export.
                    temp = this.webBrowser1.Document.ActiveElement.OuterHtml.ToString();
                }

                // The HTML is passed to zapis before sending, so that step happens even if sending
                // later fails.
                this.zapis(temp);
                // A whitespace-only address becomes empty, and the recipient string then sent is
                // just "; ".
                if (this.email.Trim() == "")
                {
                    this.email = "";
                }

                // plain stays true only when emailWiadomosc is empty; any text makes it false.
                bool plain = true;
                if (this.emailWiadomosc != "")
                {
                    plain = false;
                }

                wyslijEmail wyslijemail = new wyslijEmail();
                // The body is the message with CRLF turned into <br>, then a CRLF, then the full
                // HTML; for example "Hi\r\nBye" becomes "Hi<br>Bye" followed by the page.
                wyslijemail.wyslijemailKrotki("" + this.email + "; ", "", "", this.emailTemat, this.emailWiadomosc.Replace("\r\n", "<br>") + "\r\n" + temp, false, true, plain);
            }
            else
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btPublikacja_Click(object sender, EventArgs e)
        {
            // Needs at least one header row and a non-null zl_telefon; a phone made only of spaces
            // or line breaks stops publishing here.
            if(this.dgvNaglowek.Rows[0].Cells["zl_telefon"].Value.ToString().Replace("\r\n","").Trim()=="")
            {
                MessageBox.Show("Telefon z zleceniu jest wymagany do publikacji");                        
                return;
            }
            // Computed before the try so the catch can still report a file name if creating the
            // client fails.
            string nazwa = "zl" + this.dgvNaglowek.Rows[0].Cells["zl_nr"].FormattedValue.ToString() + this.dgvNaglowek.Rows[0].Cells["zl_telefon"].Value.ToString().Replace("\r\n", "") + ".html";
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Example: zl_nr "57" and phone "(12) 345-67" give "zl571234567.html", because
                    // spaces, dashes, slashes, backslashes, brackets and CRLF are removed;
                    // apostrophes are doubled, not removed.
                    nazwa =
                        "zl" +
                        this.dgvNaglowek.Rows[0].Cells["zl_nr"].FormattedValue.ToString() +
                        this.dgvNaglowek.Rows[0].Cells["zl_telefon"].Value.ToString().Replace("'", "''").Replace(" ", "").Replace("-", "").Replace("/", "").Replace(@"\", "").Replace("(", "").Replace(")", "").Replace("\r\n", "") +
                        ".html";
                    client.Credentials = new NetworkCredential("zlecenia", "FTP_PASSWORD");
                    // Uploads the temp file named after rodzajWydruku, so that HTML file must
                    // already exist in the temp folder, or UploadFile throws into the catch below.
                    client.UploadFile("ftp://publikacja.example/" + nazwa, WebRequestMethods.Ftp.UploadFile, Path.GetTempPath() + rodzajWydruku + ".html");
                    // A visible button means manual use, so the user is offered the page; when
                    // hidden, as in an automatic run, the form closes itself after the upload.
                    if (this.btPublikacja.Visible)
                    {
                        if (MessageBox.Show("Opublikowano pod adresem: http://www.publikacja.example/zlecenia/" + nazwa + "\r\nOtworzyć stronę www ze zleceniem?", "Publikacja na www", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            Process.Start("http://www.publikacja.example/zlecenia/" + nazwa);
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("plik: " + nazwa + "\r\n" + ex.Message);
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // With ftp set, publishing runs as soon as the page finishes loading, with no click
            // needed.
            if (this.ftp)
            {
                this.btPublikacja_Click(null, null);
            }
        }

        private void Drukuj_Click(object sender, MouseEventArgs e)
        {
        }

        private void btCsv_Click(object sender, EventArgs e)
        {
            // Exports only the header grid dgvNaglowek; the other grids on the form are not
            // included.
            csvExport csvexport = new csvExport();
            csvexport.dgv = this.dgvNaglowek;
            csvexport.exportCsv();
        }

        private void Drukuj_FormClosing(object sender, FormClosingEventArgs e)
        {  
            // Records the last printout before the registry and printer are touched, so the later
            // steps cannot stop it.
            ostatniWydrukZapisz();
            try
            {
                // CreateSubKey opens the key or creates it if absent; the WebBrowser control's
                // printing reads its margins from this key.
                RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\PageSetup");
                // Each value has its own try, so one failing write does not stop the remaining
                // margins from being written.
                try
                {
                    key.SetValue("margin_left", this.drukarkaMarginesL, RegistryValueKind.String);
                }
                catch
                {
                }

                try
                {
                    key.SetValue("margin_right", this.drukarkaMarginesP, RegistryValueKind.String);
                }
                catch
                {
                }

                try
                {
                    key.SetValue("margin_top", this.drukarkaMarginesG, RegistryValueKind.String);
                }
                catch
                {
                }

                try
                {
                    key.SetValue("margin_bottom", this.drukarkaMarginesD, RegistryValueKind.String);
                }
                catch
                {
                }

                key.Close();
            }
            catch
            {
            }

            try
            {
                // Sets the system default printer from the stored drukarkaDomyslna; any failure is
                // ignored so closing continues.
                myPrinters.SetDefaultPrinter(this.drukarkaDomyslna);
            }
            catch
            {
            }
        }

        private void Drukuj_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Stopped before Close so the tick cannot fire again while the form is closing.
            timer2.Stop();
            Close();
        }

        private void btDoPlikow_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
            }
            else
            {
                // Builds the PDF first; the path below expects the result as dokument.pdf in
                // temppath1.
                this.doPlikuPdf();
                OpenFileDialog opendialog = new OpenFileDialog();
                // The dialog is never shown; it only carries the file path into dodajPlik.
                opendialog.FileName = this.temppath1 + "dokument.pdf";
                biblioteka b = new biblioteka();

                // The description is the template name with apostrophes doubled plus a timestamp
                // in yyyy-MM-dd HH:mm format; the stored name turns slashes into dashes, so
                // "FV/1/05" becomes "FV-1-05.pdf".
                if (b.dodajPlik(this.id, this.typKartoteki, opendialog, this.rodzajWydruku, this.cbWzorceWydrukow.Text.Replace("'", "''") + " wydruk z dnia: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), this.nrDokumentu.Replace("/", "-") + ".pdf", "1") == true)
                {
                    MessageBox.Show("Dodano do plików dokumentu: " + this.nrDokumentu);
                }
            }
        }

        private void chZapisujWzorzec_MouseClick(object sender, MouseEventArgs e)
        {
            // Saved immediately, like the other checkboxes on this form, so the choice persists
            // across sessions.
            Properties.Settings.Default.oknoDrukujZapisujWzorzecOstatni = this.chZapisujWzorzec.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// An attached DataError handler stops DataGridView from showing its default error dialog,
        /// so bad cell values fail silently in this grid and the three below.
        /// </summary>
        private void dgvNaglowek_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvDodatkowa1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvDodatkowa2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvDodatkowa3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void btScreen_Click(object sender, EventArgs e)
        {
         // Sends Alt+PrintScreen, which copies the active window to the clipboard.
         SendKeys.Send("%{PrtSc}");
            ToolTip tip = new ToolTip();
            tip.ToolTipTitle = "Print Screen";
            tip.ToolTipIcon = ToolTipIcon.Info;
            // The tooltip appears 50 pixels right of and below btScreen's corner and disappears
            // after 3000 ms.
            tip.Show("Skopiowano do schowka.", btScreen, 50, 50, 3000);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
