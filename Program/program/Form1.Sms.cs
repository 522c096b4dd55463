/*
 * Sends payment-demand text messages built from rows of the SMS message grid, and manages that
 * grid. Each send path fills the row's template placeholders and normalises the phone number. When
 * test mode is ticked, the test number from textTelSMS replaces the row's number. The text then
 * goes out through one of three channels: an FTP drop with its own credit balance file, the SMSApi
 * client, or the credit-aware _client. Afterwards the message (and in two channels its schedule
 * row) is marked sent in the database, or on failure only the attempt counters are raised. The
 * click handlers pick the channel from cbCentrumSMS, skip rows flagged as lacking a template or
 * phone, and reload the grid through wiadomosciSMS with the stored filter afterwards.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Threading;
using System.Net.Mail;


using SMSApi.Api;
using SMSApi.Api.Action;
using SMSApi.Api.Response;
using NET.SMSAPI;


namespace program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one row through the FTP drop channel. It reads the credit balance over HTTP,
        /// writes the message to a temp file named after phone, login and time, and uploads it. It
        /// then subtracts the estimated segment count, uploads the new balance file and marks the
        /// row sent. wyslano is a copy, so the increment inside only feeds the progress text; the
        /// caller keeps its own count.
        /// </summary>
        private void wyslijWezwaniaVeldaniaNexFtp(DataGridViewRow r, int wyslano)
        {
            // -999 stands for a balance that was never read.
            int stanKonta = -999;

            // Placeholders are replaced one after another in the template text. The amount loses
            // its non-breaking spaces, so "1 234,50" becomes "1234,50". The date uses the cell's
            // displayed format rather than its raw value. A null cell among these throws here,
            // outside any try, so the exception reaches the caller.
            string mess = r.Cells["wia_wiadomosc"].Value.ToString().Replace("{WartoscRazem}", r.Cells["Do zapłaty"].Value.ToString().Replace("\u00A0", "")).Replace(
                            "{WartoscPierwotnaRazem}", r.Cells["wia_dozaplatypierwotna"].Value.ToString()).Replace("{Nr}", r.Cells["wia_id"].Value.ToString()).Replace(
                            "{DataWystawienia}", r.Cells["dodano"].FormattedValue.ToString()).Replace("{Platnik}", r.Cells["Nazwa"].Value.ToString()).Replace(
                            "{Miasto}", r.Cells["miasto"].Value.ToString()).Replace("{Ulica}", r.Cells["ulica"].Value.ToString());

            // Any failure while fetching or parsing the balance (timeout, HTTP error, a
            // non-numeric first line) lands in the catch below and stops this row with the "no
            // account" message.
            try
            {
                //Pobranie informacji o stanie konta sms
                WebRequest req = WebRequest.Create("http://files.sender.example/smsCentrum/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                req.Credentials = CredentialCache.DefaultCredentials;
                req.Proxy = null;
                // The 5000 ms timeout bounds how long the UI thread waits on the balance request.
                req.Timeout = 5000;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Console.WriteLine(response.StatusDescription);
                Stream dataStream = response.GetResponseStream();

                StreamReader reader = new StreamReader(dataStream);
                // Only the first line of the response is read, and it must hold a plain integer
                // for Convert.ToInt32.
                string responseFromServer = reader.ReadLine();

                stanKonta = Convert.ToInt32(responseFromServer);
                reader.Close();
                dataStream.Close();
                response.Close();

                // Below 100 the user is only warned and the send goes on; below 1 it stops.
                // Example: 40 warns and sends, while 0 shows both messages and returns.
                if (stanKonta < 100)
                { MessageBox.Show("Niski stan konta SMS. Pozostało: " + stanKonta);  }
                if (stanKonta < 1)
                {   MessageBox.Show("Brak SMS, doładuj konto");  return;   }
            }
            catch
            {
                MessageBox.Show("Brak konta SMS, załóż konto SMS");
                return;
            }

                // Pauses the calling thread for two seconds before sending; since this runs from a
                // click handler, the form does not respond meanwhile.
                System.Threading.Thread.Sleep(2000);

                // The timestamp goes to the second and becomes part of the upload file name, so
                // two sends to one number in the same second yield the same name.
                string data = DateTime.Now.ToString("yyyyMMddHHmmss"); //data dzisiejsza
                // Strips dashes, spaces and parentheses, so "(51) 23-45" becomes "51 2345" without
                // the space, i.e. "512345".
                string numerTel = r.Cells["telefon"].Value.ToString().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                if (chTestSMS.Checked)  //jeśli tryb testowy to wysyła na numer Testowy
                {   numerTel = textTelSMS.Text.Trim().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", ""); }

                //walidacja numeru telefonu
                if (!Regex.IsMatch(numerTel, @"^(50|51|53|57|60|66|69|72|73|78|79|88)"))
                {
                    // The regex only checks that the number starts with one of the listed
                    // two-digit prefixes. A number written with a country code or plus sign in
                    // front fails. Such a row is reported in rBlad and skipped without any
                    // database change.
                    toolTip1.ToolTipTitle = "SMS";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Zły numer telefonu, to nie jest telefon komórkowy: " + numerTel, this.label40, this.label40.Width, 0, 3000);
                    rBlad.Text += "Zły numer telefonu , to nie jest telefon komórkowy: " + numerTel + "\r\n";
                    return;
                }


                if (stanKonta < -998)
                { MessageBox.Show("Nie odczytano stanu konta SMS, ponów próbę."); return; }

                //wyślij SMS
                string filename = numerTel + "." + textLoginSMS.Text.Replace("nex", "") + "." + data + "." + "N"; //nazwa pliku
                // The name is phone.login.timestamp.N, with "nex" removed from the login. Line
                // breaks are removed because a multi-line cell or login would otherwise end up
                // inside the FTP path.
                filename = filename.Replace("\r\n", "");

                // The upload below reads Path.GetTempPath() plus this name, so it relies on this
                // call having written that file first.
                zapis(mess, filename);

                try
                {
                    // Everything from the upload to the database update sits in one try. If any
                    // step throws, the catch only raises the attempt counters, even when the
                    // message file was already uploaded.
                    using (WebClient upload = new WebClient())
                    {

                    upload.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                    // STOR puts the file into the remote send-queue folder under the same name.
                    upload.UploadFile("ftp://files.sender.example/dowyslania/" + filename, "STOR", System.IO.Path.GetTempPath() + filename);

                    // A text containing any of the listed Polish diacritics, lower or upper case,
                    // is charged by the shorter per-segment limits below; any other text uses the
                    // longer limits in the else branch.
                    if (Regex.IsMatch(mess, @"ą|ć|ę|ł|ń|ó|ś|ź|ż|Ą|Ć|Ę|Ł|Ń|Ó|Ś|Ź|Ż"))
                    {
                        // Cut-offs are 70, 134, then every 65 characters up to 1046, and anything
                        // longer is charged 17. Example: a 150-character text with "ł" is not
                        // under 134 but is under 201, so 3 credits are taken.
                        if (mess.Length < 70) //1 sms
                        {
                            stanKonta = stanKonta - 1;
                        }
                        else
                            if (mess.Length < 134)     //do 134 znaków - 2 sms
                        {
                            stanKonta = stanKonta - 2;
                        }
                        else
                            if (mess.Length < 201)     //do 201 znaków - 3 sms
                        {
                            stanKonta = stanKonta - 3;
                        }
                        else
                            if (mess.Length < 266)     //do 266 znaków - 4 sms
                        {
                            stanKonta = stanKonta - 4;
                        }
                        else
                            if (mess.Length < 331)    //do 331 znaków - 5 sms
                        {
                            stanKonta = stanKonta - 5;
                        }
                        else
                            if (mess.Length < 396)     //do 396 znaków - 6 sms
                        {
                            stanKonta = stanKonta - 6;
                        }
                        else
                            if (mess.Length < 461)     //do 461 znaków - 7 sms
                        {
                            stanKonta = stanKonta - 7;
                        }
                        else
                            if (mess.Length < 526)     //do 526 znaków - 8 sms
                        {
                            stanKonta = stanKonta - 8;
                        }
                        else
                            if (mess.Length < 591)     //do 591 znaków - 9 sms
                        {
                            stanKonta = stanKonta - 9;
                        }
                        else
                            if (mess.Length < 656)     //do 656 znaków - 10 sms
                        {
                            stanKonta = stanKonta - 10;
                        }
                        else
                            if (mess.Length < 721)     //do 721 znaków - 11 sms
                        {
                            stanKonta = stanKonta - 11;
                        }
                        else
                            if (mess.Length < 786)     //do 786 znaków - 12 sms
                        {
                            stanKonta = stanKonta - 12;
                        }
                        else
                            if (mess.Length < 851)     //do 851 znaków - 13 sms
                        {
                            stanKonta = stanKonta - 13;
                        }
                        else
                            if (mess.Length < 916)     //do 916 znaków - 14 sms
                        {
                            stanKonta = stanKonta - 14;
                        }
                        else
                            if (mess.Length < 981)     //do 981 znaków - 15 sms
                        {
                            stanKonta = stanKonta - 15;
                        }
                        else
                            if (mess.Length < 1046)     //do 1046 znaków - 16 sms
                        {
                            stanKonta = stanKonta - 16;
                        }
                        else
                        {
                            stanKonta = stanKonta - 17;
                        }

                    }
                    else
                    {
                        // Plain-text cut-offs are 161, 306, then every 153 characters up to 1071,
                        // and longer texts are charged 8. Example: 160 characters costs 1 credit
                        // and 300 characters costs 2.
                        if (mess.Length < 161) //1 sms
                        {
                            stanKonta = stanKonta - 1;
                        }
                        else
                            if (mess.Length < 306)     //do 306 znaków - 2 sms
                            {
                                stanKonta = stanKonta - 2;
                            }
                            else
                                if (mess.Length < 459)     //do 459 znaków - 3 sms
                                {
                                    stanKonta = stanKonta - 3;
                                }
                                else
                                    if (mess.Length < 612)     //do 612 znaków - 4 sms
                                    {
                                        stanKonta = stanKonta - 4;
                                    }
                                    else
                                        if (mess.Length < 765)     //do 765 znaków - 5 sms
                                        {
                                            stanKonta = stanKonta - 5;
                                        }
                                        else
                                            if (mess.Length < 918)     //do 918 znaków - 6 sms
                                            {
                                                stanKonta = stanKonta - 6;
                                            }
                                            else
                                                if (mess.Length < 1071)     //do 1071 znaków - 7 sms
                                                {
                                                    stanKonta = stanKonta - 7;
                                                }
                                                else
                                                {
                                                    stanKonta = stanKonta - 8;
                                                }
                    }


                    //aktualizacja aktualnego stanu konta
                    zapis(stanKonta.ToString(), textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                    // The reduced balance is written to a temp file named like the remote balance
                    // file and uploaded over it, so the next balance read starts from this value.
                    upload.UploadFile("ftp://files.sender.example/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt", "STOR", System.IO.Path.GetTempPath() + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");

                    //Pobranie informacji o stanie konta sms
                    try
                    {
                        // Reads the balance back to see whether the upload took effect.
                        WebRequest req = WebRequest.Create("http://files.sender.example/smsCentrum/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                        req.Credentials = CredentialCache.DefaultCredentials;
                        req.Proxy = null;
                        req.Timeout = 5000;
                        HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                        Console.WriteLine(response.StatusDescription);
                        Stream dataStream = response.GetResponseStream();

                        StreamReader reader = new StreamReader(dataStream);
                        string responseFromServer = reader.ReadLine();

                        int stanKonta2 = Convert.ToInt32(responseFromServer);
                        reader.Close();
                        dataStream.Close();
                        response.Close();

                        // If the served value differs, or the read-back fails (catch below), the
                        // computed balance is written and uploaded once more. That second upload
                        // is not checked again.
                        if (stanKonta2 != stanKonta)
                        {
                            //aktualizacja aktualnego stanu konta, lipny stan konta...
                            zapis(stanKonta.ToString(), textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                            upload.UploadFile("ftp://files.sender.example/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt", "STOR", System.IO.Path.GetTempPath() + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                        }
                    }
                    catch
                    {
                        //aktualizacja aktualnego stanu konta
                        zapis(stanKonta.ToString(), textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                        upload.UploadFile("ftp://files.sender.example/klienci/" + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt", "STOR", System.IO.Path.GetTempPath() + textLoginSMS.Text.Replace("nex", "") + haslo + ".txt");
                    }
                    


                    ///wyslano sms zmień datę wysyłki na dzisiejszą
                    wyslano++;
                    // A new progress dialog is built for each message. It shows the running count
                    // against the grid's row count and, only in interactive mode (trybAuto empty),
                    // blocks until it is closed.
                    postep okienko4 = new postep();
                    okienko4.Text = "Wysłano: " + wyslano.ToString() + " z " + this.dgvWiadomosciSMS.Rows.Count.ToString();
                    btWyslijSMS.Text = wyslano.ToString() + "/" + this.dgvWiadomosciSMS.Rows.Count.ToString();
                    this.Refresh();
                    okienko4.lb1.Text = wyslano.ToString();
                    okienko4.lb2.Text = dgvWiadomosci.Rows.Count.ToString();
                    if (trybAuto == "")
                    { okienko4.ShowDialog(); }

                    // A new connection is opened for each message and closed after the update.
                    SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                    cXXX.Open();

                    DateTime a = DateTime.Now;
                    string w = a.ToString("yyyyMMdd");
                    string data1 = "" + w;

                    string st = "W";
                    // One batch of two statements. It sets status W, today's date as yyyyMMdd text
                    // and one more attempt on the message row. It does the same on the schedule
                    // row whose hs_id plus 1000000 equals wia_id, so wia_id 1000042 matches hs_id
                    // 42.
                    string sql1XXX = "  update  [nex_email_wiadomosci] set   [wia_status] ='" + st + "',[wia_dataWyslania]='" + data1 + "',[wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id " +
                        " update  nex_wyp_harmonogramSMS set   [hs_status] ='" + st + "',[hs_datawyslania]='" + data1 + "',[hs_prob] = [hs_prob]+1 where hs_id+1000000=@wia_id";
                    SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                    myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                    myCommand1XXX.ExecuteNonQuery();
                    cXXX.Close();
                    }
               } catch(Exception ex) //nie udało się połączyć z ftp lub inny wyjątek
                {
                    // On failure, the file name and error text go to rBlad and to a short tooltip
                    // beside label40.
                    rBlad.Text += "\r\n--Błąd wysyłki SMS -plik: " + filename + "\r\n" + ex.Message;
                    toolTip1.ToolTipTitle = "Błąd SMS";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Błąd wysyłki SMS -plik: " + filename + "\r\n" + ex.Message, this.label40, this.label40.Width, 0, 1000);

                    SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                    cXXX.Open();

                    // Failure only raises the attempt counters of the message and its schedule
                    // row; status and send date stay as they were.
                    string sql1XXX = "  update  [nex_email_wiadomosci] set  [wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id " +
                        " update  [nex_wyp_harmonogramSMS] set  [hs_prob] = [hs_prob]+1 where hs_id+1000000=@wia_id";
     
                    SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                    myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                    myCommand1XXX.ExecuteNonQuery();
                    cXXX.Close();
                }
        }

        /// <summary>
        /// Sends one row through the SMSApi library. It builds the same text and number as the FTP
        /// path, logs in with "nex" put before the login box text and the raw password, and sends
        /// with the sender name from textECOsms. It then marks the row sent. No balance is checked
        /// here; problems surface as library exceptions.
        /// </summary>
        private void wyslijWezwaniaSMSApi(DataGridViewRow r, int wyslano)
        {
            //wyślij istniejące wezwania do zatwierdzonych firm

            //SMSApi ustawienia *****************************************************
            try
            {
                string mess = r.Cells["wia_wiadomosc"].Value.ToString().Replace("{WartoscRazem}", r.Cells["Do zapłaty"].Value.ToString().Replace("\u00A0", "")).Replace(
                                "{WartoscPierwotnaRazem}", r.Cells["wia_dozaplatypierwotna"].Value.ToString()).Replace("{Nr}", r.Cells["wia_id"].Value.ToString()).Replace(
                                "{DataWystawienia}", r.Cells["dodano"].FormattedValue.ToString()).Replace("{Platnik}", r.Cells["Nazwa"].Value.ToString()).Replace(
                                "{Miasto}", r.Cells["miasto"].Value.ToString()).Replace("{Ulica}", r.Cells["ulica"].Value.ToString());

                // Same normalisation and test-number swap as the FTP path, but this channel has no
                // mobile-prefix check.
                string numerTel = r.Cells["telefon"].Value.ToString().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                if (chTestSMS.Checked)  //jeśli tryb testowy to wysyła na numer Testowy
                { numerTel = textTelSMS.Text.Trim().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", ""); }

                ///SMSapi 
                SMSApi.Api.Client client = new SMSApi.Api.Client("nex" + textLoginSMS.Text);
                // The password from the text box is passed as is to SetPasswordRAW.
                client.SetPasswordRAW(textHasloSMS.Text);
                SMSApi.Api.SMSFactory actionFactory = new SMSApi.Api.SMSFactory(client);

                // Execute throws on failure, so reaching the next line means the call returned
                // without an exception.
                actionFactory
                            .ActionSend()
                            .SetText(mess.ToString())
                            .SetTo(numerTel.ToString().Replace("-", "").Replace(" ", ""))
                            .SetSender(textECOsms.Text)

                        .Execute();

                // The local copy of the count only feeds the progress dialog and button caption
                // below.
                wyslano++;
                postep okienko4 = new postep();
                okienko4.Text = "Wysłano: " + wyslano.ToString() + " z " + this.dgvWiadomosciSMS.Rows.Count.ToString();
                btWyslijSMS.Text = wyslano.ToString() + "/" + this.dgvWiadomosciSMS.Rows.Count.ToString();
                this.Refresh();
                okienko4.lb1.Text = wyslano.ToString();
                okienko4.lb2.Text = dgvWiadomosci.Rows.Count.ToString();
                if (trybAuto == "")
                { okienko4.ShowDialog(); }

                // update
                ///wyslano email zmień datę wysyłki na dzisiejszą

                SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                cXXX.Open();

                DateTime a = DateTime.Now;
                string w = a.ToString("yyyyMMdd");
                string data1 = "" + w;

                string st = "W";
                // Same two-table update as the FTP path: status W, today's yyyyMMdd date and one
                // more attempt on the message and on the schedule row with hs_id plus 1000000
                // equal to wia_id.
                string sql1XXX = "  update  [nex_email_wiadomosci] set   [wia_status] ='" + st + "',[wia_dataWyslania]='" + data1 + "',[wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id " +
                        " update  nex_wyp_harmonogramSMS set   [hs_status] ='" + st + "',[hs_datawyslania]='" + data1 + "',[hs_prob] = [hs_prob]+1 where hs_id+1000000=@wia_id";
                SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                myCommand1XXX.ExecuteNonQuery();
                cXXX.Close();
            }
            catch (SMSApi.Api.ActionException e) {
                // The library's action, client, host and proxy exceptions are only shown in
                // interactive mode. They leave the database untouched, so the attempt counters are
                // not raised for them.
                if (trybAuto == "")
                { MessageBox.Show(e.Message); }
            }
            catch (SMSApi.Api.ClientException e) { 
                if (trybAuto == "")
                    { 
                        // An authorisation failure is recognised by its message text and shown as
                        // a short Polish notice; other client errors show the library message.
                        if(e.Message.Contains("Authorization failed")){
                            MessageBox.Show("błąd autoryzacji");
                        }
                            else{ MessageBox.Show(e.Message);
                            }
                     } 
            }
            catch (SMSApi.Api.HostException e) {
                if (trybAuto == "")
                { MessageBox.Show(e.Message); }
            }
            catch (SMSApi.Api.ProxyException e) {
                if (trybAuto == "")
                { MessageBox.Show(e.Message); }
            }
            catch (Exception e) //nie udało się połączyć z ftp lub inny wyjątek
            {
                // Any other exception raises both attempt counters. That includes one thrown by
                // the status update after the API call returned. The error is added to rBlad only
                // in interactive mode.
                SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                cXXX.Open();

                string sql1XXX = "  update  [nex_email_wiadomosci] set  [wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id " +
                    " update  [nex_wyp_harmonogramSMS] set  [hs_prob] = [hs_prob]+1 where hs_id+1000000=@wia_id";

                SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                myCommand1XXX.ExecuteNonQuery();
                cXXX.Close();

                if (trybAuto == "")
                {
                    rBlad.Text += "\r\n--Błąd wysyłki SMS - API\r\n" + e.Message;
                    toolTip1.ToolTipTitle = "Błąd SMS";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Błąd wysyłki SMS - API zapisany w zakładce błąd ", this.label40, this.label40.Width, 0, 1000);
                }
            }
        }

        /// <summary>
        /// Sends one row through _client. It reads the credit balance, warns when it is low and
        /// asks the client how many segments the text needs. It refuses to send when credits are
        /// short; otherwise it sends and records the result. Only the message table is updated
        /// here; schedule rows are left alone.
        /// </summary>
        private void wyslijWezwaniaSMS(DataGridViewRow r, int wyslano)
        {
            //wyślij istniejące wezwania do zatwierdzonych firm

                string mess = r.Cells["wia_wiadomosc"].Value.ToString().Replace("{WartoscRazem}", r.Cells["Do zapłaty"].Value.ToString().Replace("\u00A0", "")).Replace(
                                "{WartoscPierwotnaRazem}", r.Cells["wia_dozaplatypierwotna"].Value.ToString()).Replace("{Nr}", r.Cells["wia_id"].Value.ToString()).Replace(
                                "{DataWystawienia}", r.Cells["dodano"].FormattedValue.ToString()).Replace("{Platnik}", r.Cells["Nazwa"].Value.ToString()).Replace(
                                "{Miasto}", r.Cells["miasto"].Value.ToString()).Replace("{Ulica}", r.Cells["ulica"].Value.ToString());

                /// Sprawdzenie stanu konta

              _client.RegistrationData=new RegistrationData {
                    UserName =  program.Properties.Settings.Default.loginSMS,
                    Password=program.Properties.Settings.Default.hasloSMS
                    };

                // The balance is read with the login and password saved in application settings,
                // not the text boxes the other channels use. The checks below treat -1 as no
                // account.
                Int32 stanKonta = Convert.ToInt32(_client.GetCredits());

                if (stanKonta > 100)
                { System.Diagnostics.Debug.WriteLine(stanKonta); }

                // A balance from 0 to 100 shows the low-credit warning and -1 shows the
                // missing-account warning; neither stops the send by itself.
                if (stanKonta <= 100 && stanKonta > -1)
                {
                    System.Windows.Forms.MessageBox.Show("Uwaga niski stan SMS!!!\r\nPozostało : " + stanKonta + " Pojedynczych SMS\r\nZapraszamy na www.store.sender.example menu Pakiety SMS\r\nlub tel.: 500 100 200", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                if (stanKonta == -1)
                    {
                    System.Windows.Forms.MessageBox.Show("Błąd ustawień SMS brak konta\r\nZapraszamy na www.store.sender.example menu Pakiety SMS\r\nlub tel.: 500 100 200", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                }

                //numer telefonu
                string numerTel = r.Cells["telefon"].Value.ToString().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                // Same number normalisation and test-number swap as the other channels.
                if (chTestSMS.Checked)  //jeśli tryb testowy to wysyła na numer Testowy
                { numerTel = textTelSMS.Text.Trim().Replace("-", "").Replace(" ", "").Replace(" ", "").Replace("(", "").Replace(")", ""); }


                /// Wysyłanie SMS
               var item =new SMSItem {
                    Message = mess,
                    Phone = numerTel
                };

               

               // RetrieveLength's result is compared below as a segment count.
               var length =_client.RetrieveLength(item.Message.ToString());
               

               // More than 3 segments only warns; the send still goes ahead if credits allow.
               if (Convert.ToInt16(length) > 3)
               {
                   System.Windows.Forms.MessageBox.Show("Uwaga długość wiadomości wygenerowałaby " + length + " SMS,\r\n\r\n max długość może generować 3 sms proszę skrócić długość wiadomości i/lub pozbawiśc go polskich znaków\r\npolskie znaki generują dłuższe wiadomości\r\nwięcej info w zakładce Aktualności/Pakiety SMS lub na www.store.sender.example zakładka Pakiety SMS\r\n\r\n");
               }

               // The send is refused when credits are fewer than segments, e.g. 2 credits for a
               // 3-segment text. A balance of -1 always returns here when the text needs at least
               // one segment.
               if (stanKonta < Convert.ToInt16(length))
               {

                   System.Windows.Forms.MessageBox.Show("Stan konta za mały do wysłania SMS\r\nZapraszamy na www.store.sender.example menu Pakiety SMS\r\nlub tel.: 500 100 200", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                   return;
               } else {

                   var items = new List<SMSItem> { item };
                   List<SMSItem> sent;
                   try
                   {

                       // Credentials from settings are set again right before sending.
                       _client.RegistrationData = new RegistrationData
                       {
                           UserName = program.Properties.Settings.Default.loginSMS,
                           Password = program.Properties.Settings.Default.hasloSMS
                       }; 

                       // Only one item is sent, and each returned item reports IsSent.
                       sent = _client.SendSms(items);

                       //Sprawdzenie poprawności wysyłki

                       foreach (var sms in sent)
                       {
                           // The first unsent item raises only the attempt counter, shows a
                           // warning and returns without marking the row sent or showing progress.
                           if (!sms.IsSent)
                           {

                               SqlConnection cXXX1 = new SqlConnection(ZrobTestConnString());
                               cXXX1.Open();

                               string sql1XXX1 = "  update  [nex_email_wiadomosci] set  [wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id";
                               SqlCommand myCommand1XXX1 = new SqlCommand(sql1XXX1, cXXX1);
                               myCommand1XXX1.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                               myCommand1XXX1.ExecuteNonQuery();
                               cXXX1.Close();

                               MessageBox.Show("Nie udało się wysłać wiadomości", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                               return;
                           }
                       }

                       wyslano++;
                       postep okienko4 = new postep();
                       okienko4.Text = "Wysłano: " + wyslano.ToString() + " z " + this.dgvWiadomosciSMS.Rows.Count.ToString();
                       btWyslijSMS.Text = wyslano.ToString() + "/" + this.dgvWiadomosciSMS.Rows.Count.ToString();
                       this.Refresh();
                       okienko4.lb1.Text = wyslano.ToString();
                       okienko4.lb2.Text = dgvWiadomosci.Rows.Count.ToString();
                       if (trybAuto == "")
                       { okienko4.ShowDialog(); }

                       // update
                       ///wyslano email zmień datę wysyłki na dzisiejszą

                       SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                       cXXX.Open();

                       DateTime a = DateTime.Now;
                       string w = a.ToString("yyyyMMdd");
                       string data1 = "" + w;

                       string st = "W";
                       // On success the message row gets status W, today's yyyyMMdd date and one
                       // more attempt.
                       string sql1XXX = "  update  [nex_email_wiadomosci] set   [wia_status] ='" + st + "',[wia_dataWyslania]='" + data1 + "',[wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id";
                       SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                       myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                       myCommand1XXX.ExecuteNonQuery();
                       cXXX.Close();
                   }
                   catch (Exception e) //nie udało się połączyć z ftp lub inny wyjątek
                   {
                       // Any exception during sending or the update raises the attempt counter and
                       // shows the error; an exception from this update itself leaves the method.
                       SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                       cXXX.Open();

                       string sql1XXX = "  update  [nex_email_wiadomosci] set  [wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id";
                       SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                       myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                       myCommand1XXX.ExecuteNonQuery();
                       cXXX.Close();

                       MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   }

               }

    }
        /// <summary>
        /// Sends every row of the "nowe" list. The grid is reloaded first, so only the current
        /// unsent set is walked. Rows are skipped when the subject says no template exists, or when
        /// the phone cell holds the error text or is empty.
        /// </summary>
        private void btWyslijSMS_Click(object sender, EventArgs e)
        {
            int wyslano = 0;
            wiadomosciSMS("nowe");
                foreach (DataGridViewRow r in dgvWiadomosciSMS.Rows)
                {
                    if (r.Cells["temat"].Value.ToString() != "Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana" && r.Cells["telefon"].Value.ToString() != "Brak lub zły tel." && r.Cells["telefon"].Value.ToString() != "") 
                    {

                        // "0" selects SMSApi and "1" the FTP drop. Any other value sends nothing,
                        // yet the counter still advances.
                        if (cbCentrumSMS.Text == "0")
                         { wyslijWezwaniaSMSApi(r, wyslano);}
                            else if (cbCentrumSMS.Text == "1")
                        { wyslijWezwaniaVeldaniaNexFtp(r,wyslano); }
                        // The callee receives wyslano by value, so this increment is what advances
                        // the count shown for the next row.
                        wyslano++;
                    }
                }

            // Reloads the "nowe" view so the grid reflects the statuses just written.
            WiadomosciFiltrSMS = "nowe";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }
        private void dgvNaglowki_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row and column clicks carry index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The dialog's rodzaj picks the email or the SMS creation handler; any other value
                // does nothing.
                emailczySMS a = new emailczySMS();
                a.ShowDialog();
                if (a.rodzaj == "email")
                { button3_Click(null, null); }
               if (a.rodzaj == "sms")
               { btUtworzSMSjeden_Click(null, null); }
            }

        }

        /// <summary>
        /// tabelaDokumentowRecznie is set only around the chosen creation handler and cleared
        /// afterwards.
        /// </summary>
        private void liWypiszZaznaczonym_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //dodaj do wysyłki
            tabelaDokumentowRecznie = true;
            emailczySMS a = new emailczySMS();
            a.ShowDialog();
            if (a.rodzaj == "email")
            { button3_Click(null, null); }
            if (a.rodzaj == "sms")
            { btUtworzSMSjeden_Click(null, null); }

            tabelaDokumentowRecznie = false;
        }

        /// <summary>
        /// Creates an SMS message for every ticked company in dgvNaglowki, then reloads both the
        /// email and the SMS lists with the "nowe" filter.
        /// </summary>
        private void btUtworzSMSzaznaczone_Click(object sender, EventArgs e)
        {
            int zaznaczoneWiersze = 0;
            foreach (DataGridViewRow r in dgvNaglowki.Rows)
            {
                // The tick is compared as the string "True"; a null cell value throws here.
                if (r.Cells["Wybrane"].Value.ToString() == "True")
                {
                    dodajWezwanie(r, "sms");
                    zaznaczoneWiersze++;
                }
            }
            // With nothing ticked only a prompt is shown, and both lists are still reloaded.
            if (zaznaczoneWiersze == 0) { MessageBox.Show("Zaznacz firmy którym wygenerować wezwania"); }
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);
            WiadomosciFiltrSMS = "nowe";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        /// <summary>
        /// The preview fills the same placeholders as sending, plus {TabelaDokumentow} from
        /// wia_dokumenty. The window title shows phone and subject. It reads CurrentRow rather than
        /// the clicked row index.
        /// </summary>
        private void dgvWiadomosciSMS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Podgląd podgladWiad = new Podgląd();
            string doc = dgvWiadomosciSMS.CurrentRow.Cells["wia_wiadomosc"].Value.ToString().Replace("{TabelaDokumentow}", dgvWiadomosciSMS.CurrentRow.Cells["wia_dokumenty"].Value.ToString()).Replace(
                                "{WartoscRazem}", dgvWiadomosciSMS.CurrentRow.Cells["Do zapłaty"].Value.ToString().Replace("\u00A0", "")).Replace(
                                "{WartoscPierwotnaRazem}", dgvWiadomosciSMS.CurrentRow.Cells["wia_dozaplatypierwotna"].Value.ToString()).Replace(
                                "{Nr}", dgvWiadomosciSMS.CurrentRow.Cells["wia_id"].Value.ToString()).Replace(
                                "{DataWystawienia}", dgvWiadomosciSMS.CurrentRow.Cells["dodano"].FormattedValue.ToString()).Replace(
                                "{Platnik}", dgvWiadomosciSMS.CurrentRow.Cells["Nazwa"].Value.ToString()).Replace(
                                "{Miasto}", dgvWiadomosciSMS.CurrentRow.Cells["miasto"].Value.ToString()).Replace(
                                "{Ulica}", dgvWiadomosciSMS.CurrentRow.Cells["ulica"].Value.ToString());

            podgladWiad.dokument = doc;
            podgladWiad.Text = "Tel: " + dgvWiadomosciSMS.CurrentRow.Cells["telefon"].Value.ToString() + " / Temat: " + dgvWiadomosciSMS.CurrentRow.Cells["temat"].Value.ToString();
            podgladWiad.ShowDialog();
        }

        /// <summary>
        /// The filter buttons store their value in WiadomosciFiltrSMS before reloading, so later
        /// reloads (after deletion, for example) keep the chosen view.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            WiadomosciFiltrSMS = "nowe";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            WiadomosciFiltrSMS = "wyslane";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            WiadomosciFiltrSMS = "all";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            WiadomosciFiltrSMS = "przyszle";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        /// <summary>
        /// Deletes each ticked message together with its schedule row (hs_id plus 1000000 equal to
        /// wia_id), one connection per row, then reloads the stored filter.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvWiadomosciSMS.Rows)
            {
                if (r.Cells["Wybrane"].Value.ToString() == "True")
                {
                    SqlConnection cXXX = new SqlConnection(ZrobTestConnString());
                    cXXX.Open();

                    string sql1XXX = "delete from [nex_email_wiadomosci] where wia_id=@wia_id  ";
                    sql1XXX += "delete from [nex_wyp_harmonogramSMS] where hs_id+1000000=@wia_id  ";


                    SqlCommand myCommand1XXX = new SqlCommand(sql1XXX, cXXX);
                    myCommand1XXX.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                    myCommand1XXX.ExecuteNonQuery();
                    cXXX.Close();
                }
            }

            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            zaznacz(dgvWiadomosciSMS);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            odznacz(dgvWiadomosciSMS);
        }

        /// <summary>
        /// Sends only ticked rows, and only while the "nowe" view is shown. The grid is not
        /// reloaded before the loop, so the ticks survive; the same skip rules and channel choice
        /// apply as for sending all.
        /// </summary>
        private void btWyslijSMSWybrane_Click(object sender, EventArgs e)
        {
            if (WiadomosciFiltrSMS != "nowe")
            { MessageBox.Show("Przejdź do folderu \"Do wysłania\" i tam zaznacz wiadomości"); return; }

            int wyslano = 0;
            foreach (DataGridViewRow r in dgvWiadomosciSMS.Rows)
            {
                if (r.Cells["Wybrane"].Value.ToString() == "True" && r.Cells["temat"].Value.ToString() != "Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana" && r.Cells["telefon"].Value.ToString() != "Brak lub zły tel." && r.Cells["telefon"].Value.ToString() != "") 
                {

                    if (cbCentrumSMS.Text == "0")
                    { wyslijWezwaniaSMSApi(r, wyslano); }
                    else if (cbCentrumSMS.Text == "1")
                    { wyslijWezwaniaVeldaniaNexFtp(r,wyslano); }
                     
                    // Advances the count here because the send methods change only their own copy.
                    wyslano++;
                }
            }

            WiadomosciFiltrSMS = "nowe";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }

        /// <summary>
        /// Creates an SMS message for the current company row and switches the SMS list to "nowe".
        /// </summary>
        private void btUtworzSMSjeden_Click(object sender, EventArgs e)
        {
            dodajWezwanie(dgvNaglowki.CurrentRow, "sms");
             WiadomosciFiltrSMS = "nowe";
            wiadomosciSMS(WiadomosciFiltrSMS);
        }
    }
}
