/*
 * Runs the SMS and e-mail tab of the main window: test sends, balance checks, search refreshes,
 * grid highlighting, and saving checkbox and window settings. The cbCentrumSMS text picks the
 * route for a test SMS. Route "0" goes through the SMSApi client. Route "1" reads a server list
 * over HTTP and passes the first address and port to wyslijVeldaniaNexNow. That method reads the
 * remaining count from a per-login account file, writes "number|text" to a TCP endpoint with
 * retries, then uploads the reduced count by FTP. The haslo member is set by wyslijVeldaniaNexNow
 * and reused by stanKontaVeldaniaNex to build the same account file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net;//do ftp
using Microsoft.Win32;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net.Mail;

using System.Net.Sockets;

namespace program
{
    public partial class Form1 : Form
    {
        #region sms i email
        /// <summary>
        /// The Enabled check means toggling the box while it is disabled shows no message.
        /// </summary>
        private void chTestSMS_CheckedChanged(object sender, EventArgs e)
        {
            if (chTestSMS.Checked == true && chTestSMS.Enabled == true)
            {
                MessageBox.Show("Poczta zostanie wysłana tylko do nadawcy na nr: " + textTelSMS.Text);
            }
            if (chTestSMS.Checked == false && chTestSMS.Enabled == true)
            {
                MessageBox.Show(" Poczta zostanie wysłana tylko do wszystkich");
            }
        }

        private void btTestSMS_Click(object sender, EventArgs e)
        {
            // Routes "0" and "1" are handled by separate ifs, so any other text in cbCentrumSMS
            // sends nothing and shows nothing.
            if (cbCentrumSMS.Text == "0")
            {
               
                try
                {
                    // The API account name is the box text with "nex" put in front, while route
                    // "1" removes every "nex" from the same text.
                    SMSApi.Api.Client c = new SMSApi.Api.Client("nex" + textLoginSMS.Text.Trim());
                     c.SetPasswordRAW(textHasloSMS.Text);
                    
                    SMSApi.Api.SMSFactory sms = new SMSApi.Api.SMSFactory(c);

                    // Dashes and spaces are removed from the number before sending, and the sender
                    // name comes from the ECOsms setting.
                    sms.ActionSend().SetText("Test wiadomości SMS wezwań do zapłaty www.dostawca.example").SetTo(textTelSMS.Text.ToString().Replace("-", "").Replace(" ", "")).SetSender(Properties.Settings.Default.ECOsms).Execute();
                    MessageBox.Show("Wysłano SMS proszę czekać na wiadomość");
                }
                catch (SMSApi.Api.ActionException exp)
                {
                    MessageBox.Show(exp.Message);
                }
                catch (SMSApi.Api.ClientException ec)
                {
                    // An authorization failure is recognised by its message text and shown as a
                    // short message; other client errors are shown unchanged.
                    if (ec.Message.Contains("Authorization failed")) MessageBox.Show("Błąd autoryzacji");
                    else MessageBox.Show(ec.Message);
                }
                catch (SMSApi.Api.HostException eh)
                {
                    MessageBox.Show(eh.Message);
                }
                catch (SMSApi.Api.ProxyException ep)
                {
                    MessageBox.Show(ep.Message);
                }
                catch (Exception err)
                {
                    
                    MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }

            if (cbCentrumSMS.Text == "1")
            {
                try
                {
                    WebRequest request = WebRequest.Create("http://files.dostawca.example/smsCentrum/serwer/serwer1.txt");
                    request.Credentials = CredentialCache.DefaultCredentials;
                    request.Proxy = null;
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Console.WriteLine(response.StatusDescription);
                    Stream dataStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(dataStream);
                    // The split accepts both CRLF and LF endings and only the first line is used.
                    // A line without ';' makes dane[1] throw, and the empty catch below then ends
                    // the click silently.
                    string[] serwery = reader.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                    string[] dane = serwery[0].Split(';');
                    string adres = dane[0];
                    string port = dane[1];
                    // The port text must parse as an integer. The result of the send (port1 or 0)
                    // is not used here.
                    wyslijVeldaniaNexNow(adres, Convert.ToInt32(port), textTelSMS.Text, "Wiadomość testowa NewsNEX");
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Returns the positive integer the endpoint replied with, or 0 when the account check, the
        /// connection or the reply fails. It shows its own message boxes and tool tips, so callers
        /// need not report errors.
        /// </summary>
        public int wyslijVeldaniaNexNow(string adresIpSmartfona, int port, string numerTelefonu, string wiadomosc)
        {
            // licznik holds the remaining SMS count read from the account file; after a send it is
            // lowered by the number of parts the message uses.
            int licznik = 0;
            try
            {
                // The stripped password is joined to the login to form the account file name, here
                // and later in stanKontaVeldaniaNex through the shared haslo.
                haslo = textHasloSMS.Text.Replace("!", "").Replace("@", "").Replace("#", "").Replace("$", "").Replace("%", "").Replace("^", "").Replace("&", "").Replace("*", "").Replace("(", "").Replace(")", "").Replace("|", "").Replace("?", "").Replace("\\", "").Replace("/", "").Replace("?", "").Replace(".", "").Replace(",", "");
                // File name example: login "nex42" and password "a.b!" give "42ab.txt".
                WebRequest request = WebRequest.Create("http://files.dostawca.example/smsCentrum/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                // Five-second limit. Any failure here, including a first line that is not a
                // number, lands in the catch and returns 0.
                request.Timeout = 5000;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string test = reader.ReadLine();
                licznik = Convert.ToInt32(test);
                reader.Close();
                dataStream.Close();
                response.Close();
                // Below 100 the user is warned but sending continues; below 1 it also stops. For
                // example, 50 warns and sends, while 0 shows both messages and returns 0.
                if (licznik < 100) MessageBox.Show("Niski stan konta SMS. Pozostało: " + licznik);
                if (licznik < 1)
                {
                    MessageBox.Show("Brak SMS, doładuj konto");
                    return 0;
                }
            }
            catch
            {
                MessageBox.Show("Brak dostępu do internetu\r\nlub\r\nBrak konta SMS, załóż konto SMS");
                return 0;
            }
            // port1 stays -1 unless the endpoint replies with a number; any value <= 0 is later
            // treated as not sent.
            int port1 = -1;
            try
            {
                bool wyslano = false;
                // Up to 10 attempts, with a 10-second sleep after each failure, so an unreachable
                // endpoint holds this thread for over 100 seconds.
                for (int j = 0; j < 10; j++)
                {
                    // Repaints the form between attempts, since the loop runs on the calling
                    // thread.
                    Refresh();
                    try
                    {

                        TcpClient client = new TcpClient();
                        client.ReceiveTimeout = 10000;
                        client.Connect(adresIpSmartfona, port);
                        Stream stream = client.GetStream();

                        UTF8Encoding encoder = new UTF8Encoding();

                        // Payload is the number, a '|', then the text with every '|' removed so
                        // the separator stays the only one, e.g. "500600700|Hello".
                        byte[] bytesToSend = encoder.GetBytes(numerTelefonu + "|" + wiadomosc.Replace("|", ""));

                        stream.Write(bytesToSend, 0, bytesToSend.Length);
                        // Set right after the write, so a later timeout or a reply that is not a
                        // number breaks the loop instead of sending the message again.
                        wyslano = true;

                        byte[] bytesToRead = new byte[100];
                        int bytes = stream.Read(bytesToRead, 0, 100);

                        // Each reply byte becomes one char, and the result must parse as an int,
                        // or the catch runs.
                        string test = "";
                        for (int i = 0; i < bytes; i++)
                        {
                            test += Convert.ToChar(bytesToRead[i]);
                        }
                        port1 = int.Parse(test);
                        client.Close();
                        break;

                    }
                    catch
                    {
                        if (wyslano) break;
                        Thread.Sleep(10000);
                    }

                }

                // Same account file name as the one read at the start of this method.
                string plik = textLoginSMS.Text.Replace("nex", "") + haslo + ".txt";
                try
                {
                    // With no positive reply the method stops here and the remote count is left
                    // unchanged.
                    if (port1 <= 0)
                    {
                        toolTip1.ToolTipTitle = "SMS";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Nie wysłano SMS błąd 802", btWyslij, btWyslij.Width, 0, 5000);
                        return 0;
                    }



                    WebClient clientFtp = new WebClient();
                    try
                    {
                        //wyliczenie ilości wysłanych sms w zależności od znaków
                        if (Regex.IsMatch(wiadomosc, "ą|ć|ę|ł|ń|ó|ś|ź|ż|Ą|Ć|Ę|Ł|Ń|Ó|Ś|Ź|Ż"))
                        {
                            // With any Polish diacritic the charge grows in steps of about 65
                            // characters: under 70 costs 1, under 134 costs 2, and from 1046 on it
                            // is capped at 17. For example, a 150-character message containing 'ą'
                            // costs 3, because 150 < 201.
                            if (wiadomosc.Length < 70) licznik -= 1;
                            else if (wiadomosc.Length < 134) licznik -= 2;
                            else if (wiadomosc.Length < 201) licznik -= 3;
                            else if (wiadomosc.Length < 266) licznik -= 4;
                            else if (wiadomosc.Length < 331) licznik -= 5;
                            else if (wiadomosc.Length < 396) licznik -= 6;
                            else if (wiadomosc.Length < 461) licznik -= 7;
                            else if (wiadomosc.Length < 526) licznik -= 8;
                            else if (wiadomosc.Length < 591) licznik -= 9;
                            else if (wiadomosc.Length < 656) licznik -= 10;
                            else if (wiadomosc.Length < 721) licznik -= 11;
                            else if (wiadomosc.Length < 786) licznik -= 12;
                            else if (wiadomosc.Length < 851) licznik -= 13;
                            else if (wiadomosc.Length < 916) licznik -= 14;
                            else if (wiadomosc.Length < 981) licznik -= 15;
                            else if (wiadomosc.Length < 1046) licznik -= 16;
                            else licznik -= 17;
                        }
                        else
                        {
                            // Without diacritics under 161 costs 1, then each step adds about 153
                            // characters, capped at 8 from 1071 on; a 150-character plain message
                            // costs 1.
                            if (wiadomosc.Length < 161) licznik -= 1;
                            else if (wiadomosc.Length < 306) licznik -= 2;
                            else if (wiadomosc.Length < 459) licznik -= 3;
                            else if (wiadomosc.Length < 612) licznik -= 4;
                            else if (wiadomosc.Length < 765) licznik -= 5;
                            else if (wiadomosc.Length < 918) licznik -= 6;
                            else if (wiadomosc.Length < 1071) licznik -= 7;
                            else licznik -= 8;
                        }
                        clientFtp.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                        // The upload below reads Path.GetTempPath() + plik, so zapis has to have
                        // written the new count there first.
                        zapis(licznik.ToString(), plik);

                        // Replaces the remote account file with the lowered count, which the next
                        // call of this method reads back as licznik.
                        clientFtp.UploadFile("ftp://files.dostawca.example/klienci/" + plik, WebRequestMethods.Ftp.UploadFile, System.IO.Path.GetTempPath() + plik);


                        toolTip1.ToolTipTitle = "SMS";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        // The success tip is anchored on btTestSMS, while the failure tips in this
                        // method are anchored on btWyslij.
                        toolTip1.Show("Wysłano wiadomość SMS", btTestSMS, btTestSMS.Width, 0, 5000);

                    }
                    finally
                    {
                        if (clientFtp != null)
                            ((IDisposable)clientFtp).Dispose();
                    }
                }
                catch (Exception error)
                {
                    // Count or upload errors are reported here, but the method still returns port1
                    // because the message was already sent.
                    MessageBox.Show("Błąd sms 810 wysłania wiadomość SMS plik: " + plik + "\r\n" + error.Message);
                }


            }
            catch (Exception error)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Błąd sms 801 wysłania wiadomość SMS\r\n" + error.Message, btWyslij, btWyslij.Width, 0, 5000);


                // Errors that reach this outer catch also end with 0.
                return 0;
            }

            return port1;
        }
        #endregion
        private void btSzukajNAL_Click(object sender, EventArgs e)
        {
            btLista_Click(null, null);
        }
        private void textSzukajNAL_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied search box reloads the list; typing does not filter as you go.
            if (textSzukajNAL.Text.Length == 0) btLista_Click(null, null);

        }
        private void btSzukajEmail_Click(object sender, EventArgs e)
        {
            wiadomosci(WiadomosciFiltr);
        }
        private void textSzukajEmail_TextChanged(object sender, EventArgs e)
        {
            // As with the list search, only clearing the box reloads the e-mail messages.
            if (textSzukajEmail.Text.Length == 0)
                wiadomosci(WiadomosciFiltr);

        }
        private void btSzukajSMS_Click(object sender, EventArgs e)
        {
            wiadomosciSMS(WiadomosciFiltrSMS);
        }
        private void textSzukajSMS_TextChanged(object sender, EventArgs e)
        {
        }
        private void chKFS_MouseClick(object sender, MouseEventArgs e)
        {
            // The setting is saved at once, then the list is rebuilt.
            Properties.Settings.Default.odejmujKFS = chKFS.Checked;

            Properties.Settings.Default.Save();
            btLista_Click(null, null);
        }
        /// <summary>
        /// Marks missing contacts: e-mail cells that read "Brak e-maila" or are empty turn tomato,
        /// and phone cells that read "Brak lub zły tel." or are empty turn green-yellow. Each check
        /// has its own empty catch, so a missing column or a null value only skips that cell.
        /// </summary>
        private void kolorowanieZlemeile(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                try
                {
                    if (row.Cells["e-mail"].Value.ToString() == "Brak e-maila" || row.Cells["E-mail"].Value.ToString() == "") row.Cells["e-mail"].Style.BackColor = Color.Tomato;
                }
                catch { }
                try
                {
                    if (row.Cells["telefon"].Value.ToString() == "Brak lub zły tel." || row.Cells["telefon"].Value.ToString() == "") row.Cells["telefon"].Style.BackColor = Color.GreenYellow;
                }
                catch { }
            }
        }
        /// <summary>
        /// The same highlighting runs again after every sort in all three grids.
        /// </summary>
        private void dgvNaglowki_Sorted(object sender, EventArgs e)
        {
            kolorowanieZlemeile(dgvNaglowki);
        }
        private void dgvWiadomosciSMS_Sorted(object sender, EventArgs e)
        {
            kolorowanieZlemeile(dgvWiadomosciSMS);
        }
        private void dgvWiadomosci_Sorted(object sender, EventArgs e)
        {
            kolorowanieZlemeile(dgvWiadomosci);
        }
        private void btNowaWiadomosc_Click(object sender, EventArgs e)
        {
            // The chooser dialog sets rodzaj. Any value other than "email" or "sms" skips creating
            // a message, but both lists are still refreshed.
            string typ = "";
            emailczySMS email = new emailczySMS();
            email.ShowDialog();
            if (email.rodzaj == "email") typ = "email";
            if (email.rodzaj == "sms") typ = "sms";
            if (typ == "email" || typ == "sms")
            {
                NowaWiadomosc nowa = new NowaWiadomosc();
                // The id is the current time down to the second; the trailing "ms" format adds
                // minute and second again.
                nowa.id = DateTime.Now.ToString("yyyyMMddHHmmssms");
                nowa.Text = "Nowa wiadomość zbiorcza: " + typ;
                nowa.typ = typ;
                // The dialog gets the same connection string so it can update the row inserted
                // below.
                nowa.polacz = ZrobTestConnString();
                SqlConnection sqlCon = new SqlConnection(ZrobTestConnString());
                sqlCon.Open();
                // Inserts a blank template row with only sz_id and sz_typ set, before the dialog
                // opens; NowaWiadomosc later fills it in by sz_id.
                string zapytaniesql = "INSERT INTO  [nex_email_szablony] ([sz_id] ,[sz_status],sz_typ ,[sz_priorytet] ,[sz_dni],sz_dniDO ,[sz_nazwa],sz_temat,[sz_wiadomosc],[sz_inne1] ,[sz_inne2] ,[sz_inne3] ,[sz_inne4]) VALUES(@id,'',@typ,'','','','','','','','','','' )";

                SqlCommand dodajList = new SqlCommand(zapytaniesql, sqlCon);
                dodajList.Parameters.AddWithValue("@id", nowa.id);
                dodajList.Parameters.AddWithValue("@typ", typ);
                dodajList.ExecuteNonQuery();

                sqlCon.Close();

                // The dialog is modal, so the lists below refresh only after it closes.
                nowa.ShowDialog();
            }
            wiadomosci(WiadomosciFiltr);
            wiadomosciSMS(WiadomosciFiltrSMS);
        }
        private void chMojeSMS_Click(object sender, EventArgs e)
        {
            wiadomosciSMS(WiadomosciFiltrSMS);
        }
        private void chMojeEmail_MouseClick(object sender, MouseEventArgs e)
        {
            wiadomosci(WiadomosciFiltr);
        }
        private void liKupSMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://dostawca.example/sklep-n/pakiety-sms");
        }
        private void liKupSMS2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (cbCentrumSMS.Text == "0")
            {
                try
                {
                    SMSApi.Api.Client c = new SMSApi.Api.Client("nex" + textLoginSMS.Text.Trim());
                     c.SetPasswordRAW(textHasloSMS.Text);
                    SMSApi.Api.UserFactory sms = new SMSApi.Api.UserFactory(c);
                    SMSApi.Api.Response.Credits rezultat = sms.ActionGetCredits().Execute();
                    // Displays the returned points divided by a fixed 0.065 instead of the raw
                    // figure.
                    MessageBox.Show("Pozostało: " + (rezultat.Points / 0.065)); 
                }
                catch (SMSApi.Api.ActionException exp)
                {
                    MessageBox.Show(exp.Message);
                }
                catch (SMSApi.Api.ClientException ec)
                {
                    if (ec.Message.Contains("Authorization failed"))
                        MessageBox.Show("błąd autoryzacji");
                    else
                        MessageBox.Show(ec.Message);
                }
                catch (SMSApi.Api.HostException eh)
                {
                    MessageBox.Show(eh.Message);
                }
                catch (SMSApi.Api.ProxyException ep)
                {
                    MessageBox.Show(ep.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            if (cbCentrumSMS.Text == "1")
            {
                // Route "1" reads the count from the account file instead of the API.
                stanKontaVeldaniaNex();
            }
        }
        /// <summary>
        /// Shows the first line of the account file as the remaining count. The name uses whatever
        /// haslo currently holds, as last set by wyslijVeldaniaNexNow.
        /// </summary>
        private void stanKontaVeldaniaNex()
        {
            try
            {
                WebRequest request = WebRequest.Create("http://files.dostawca.example/smsCentrum/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                request.Timeout = 5000;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string test = reader.ReadLine();
                int licznik = Convert.ToInt32(test);
                reader.Close();
                dataStream.Close();
                response.Close();

                MessageBox.Show("Stan konta SMS. Pozostało: " + licznik);
            }
            catch
            {
                // Any failure, including a line that is not a number, shows the no-account
                // message.
                MessageBox.Show("Brak konta SMS, załóż konto SMS");
            }
        }
        private void liStanSMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://dostawca.example/sklep-n/pakiety-sms");
        }
        private void liZaznaczPozycje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            zaznacz(dgvPozycje);
        }
        private void liOdznaczPozycje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            odznacz(dgvPozycje);
        }
        /// <summary>
        /// For WF-MAG, fills cbFirmaWfmag from the FIRMA table, selects the saved WfMagFirma and
        /// turns off chSkype. Any other choice disables the company box and enables chSkype again.
        /// The choice is assigned to settings even if the query fails, but it is not saved here.
        /// </summary>
        private void cbWspolpraca_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbWspolpraca.Text == "WF-MAG")
                {
                    cbFirmaWfmag.Enabled = true;
                    chSkype.Enabled = false;
                    chSkype.Checked = false;
                    SqlConnection polaczenie = new SqlConnection(ZrobTestConnString());
                    polaczenie.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter("SELECT ID_FIRMY id,NAZWA nazwa FROM FIRMA  ", polaczenie))
                    {
                        var dt = new DataTable();
                        // A CommandTimeout of 0 lets the query wait without limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(dt);
                        // The value and display members are set before DataSource, so the binding
                        // uses them from the start.
                        cbFirmaWfmag.ValueMember = "id";
                        cbFirmaWfmag.DisplayMember = "nazwa";
                        cbFirmaWfmag.DataSource = dt;
                        cbFirmaWfmag.SelectedValue = Properties.Settings.Default.WfMagFirma;
                    }
                }
                else
                {
                    cbFirmaWfmag.Enabled = false;
                    chSkype.Enabled = true;
                }
            }
            catch { }
            Properties.Settings.Default.wspolpraca = cbWspolpraca.Text;
        }
        private void chZlyEmail_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chZlyTel_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void chZlyEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Both flags are stored from either checkbox's click, so the saved pair always matches
            // the two boxes.
            Properties.Settings.Default.zlyEmail = chZlyEmail.Checked;
            Properties.Settings.Default.zlyTelefon = chZlyTel.Checked;
            Properties.Settings.Default.Save();

        }
        private void chZlyTel_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.zlyEmail = chZlyEmail.Checked;
            Properties.Settings.Default.zlyTelefon = chZlyTel.Checked;
            Properties.Settings.Default.Save();
        }
        private void chEmailHandlowy_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.emailHandlowyWezwania = chEmailHandlowy.Checked;
            Properties.Settings.Default.Save();
            btLista_Click(null, null);
        }
        /// <summary>
        /// In full-screen mode the tab control fills the form; otherwise it is sized from the
        /// window with fixed margins. For example, a 1000x800 window gives 967x343, and the two
        /// grids and rBlad then get 826x276.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (trybAuto == "pelnyekran")
                tabControl2.Dock = DockStyle.Fill;
            else
                tabControl2.Size = new Size(Width - 3 - 30, Height - 387 - 70);
            dgvWiadomosci.Size = new Size(tabControl2.Width - 126 - 15, tabControl2.Height - 32 - 35);
            dgvWiadomosciSMS.Size = new Size(tabControl2.Width - 126 - 15, tabControl2.Height - 32 - 35);
            rBlad.Size = new Size(tabControl2.Width - 126 - 15, tabControl2.Height - 32 - 35);
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Position and size are saved only when trybAuto is empty, so automatic or full-screen
            // runs leave the stored layout unchanged.
            if (trybAuto == "")
            {
                Properties.Settings.Default.locaton = Location;
                Properties.Settings.Default.h = Height;
                Properties.Settings.Default.w = Width;
                Properties.Settings.Default.Save();
            }

        }

        private void chZam_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.zamowienia = chZam.Checked;
            Properties.Settings.Default.Save();
            btLista_Click(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Releases the designer components before the base form is disposed.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
