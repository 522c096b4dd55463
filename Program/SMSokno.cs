/*
 * Sends one SMS from a form that pre-fills a message from stored templates and records each send
 * in the history column of a chosen document row. The form load picks credentials from the
 * application settings and strips punctuation from the password in one mode. Each send then goes
 * down one of three paths chosen by the SMScentrum setting and the chosen send time: the SMSApi
 * client library, a direct TCP exchange followed by FTP uploads, or an FTP drop for delayed
 * sending. The two non-library paths share the stanSMS field. Each reads the balance over HTTP
 * first, then lowers it by a message-length-based count and uploads the new figure as a text file.
 * Every successful path ends in historiaSMS and, when ukryty is set, closes the form with
 * DialogResult.OK.
 */
using SMSApi.Api;
using SMSApi.Api.Action;
using SMSApi.Api.Response;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;



namespace Program
{
    public partial class SMSokno : Form
    {   
        /// <summary>
        /// Connection string read once at construction and used by historiaSMS and
        /// btHistoria_Click; szablony reads the setting again directly.
        /// </summary>
        private string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Account login, password and sender name; SMSokno_Load always overwrites all three, so
        /// values set by a caller before showing the form are lost.
        /// </summary>
        public string user = "";
        public string haslo = "";
        public string wysylajacy = "";
        /// <summary>
        /// Key of the record whose SMS history is written and shown; empty means no document, which
        /// disables the history button and makes historiaSMS do nothing.
        /// </summary>
        public string zlecenieId = "";
        /// <summary>
        /// Balance read by the HTTP check and then lowered by the charge table before being
        /// uploaded back; shared by both send paths and the balance button.
        /// </summary>
        int stanSMS;
        ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// When true, any successful send ends the dialog with DialogResult.OK instead of leaving
        /// the form open for another message.
        /// </summary>
        public bool ukryty;

        public SMSokno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form shows: fills the template list, builds the title from whether
        /// a document is set and from the SMScentrum value, then fixes the credentials every send
        /// path uses.
        /// </summary>
        private void SMSokno_Load(object sender, EventArgs e)
        {
            szablony();
            // With no document the history button is disabled, so btHistoria_Click never runs its
            // query with an empty key.
            if (zlecenieId == "")
            {
                this.Text = this.Text + " - Nie wskazano dokumenu";
                btHistoria.Enabled = false;
            }
            if(zlecenieId != "")
            {
                this.Text = this.Text + " do wybranego dokumentu";
            }
            
            this.Text = this.Text + " (" + Properties.Settings.Default.SMScentrum + ")";

            // Outside demo mode the login is the literal prefix plus the configured tax number;
            // the send paths later remove that prefix again to build file names.
            if (!Properties.Settings.Default.Demo)
            {
                user = "nex" + Properties.Settings.Default.SubiektNIP;
                haslo = Properties.Settings.Default.SMShaslo;
                wysylajacy = Properties.Settings.Default.SMSwysylajacy;
            }
            else
            {
                user = "demo_multi";
                haslo = "<DEMO_PASSWORD>";
                wysylajacy = "ECO";
            }

            // Only in mode "1" does the password lose these punctuation characters, and that
            // stripped form is what the balance URL and the uploaded balance file name are built
            // from; the "?" removal appears twice with no extra effect.
            if (Properties.Settings.Default.SMScentrum == "1")
            {
                haslo = haslo.Replace("!", "").Replace("@", "").Replace("#", "").Replace("$", "").Replace("%", "")
                    .Replace("^", "").Replace("&", "").Replace("*", "").Replace("(", "").Replace(")", "")
                    .Replace("|", "").Replace("?", "").Replace("\\", "").Replace("/", "").Replace("?", "").Replace(".", "").Replace(",","");
            }          
        }

        /// <summary>
        /// Loads every template row sorted by name into the combo box: the name is shown and the
        /// text is the value. Any failure, such as an unreachable database, is swallowed and leaves
        /// the list as it was.
        /// </summary>
        void szablony() {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenie.Open();

                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__sl_SMS order by sms_nazwa", polaczenie);
                DataTable tabela = new DataTable();
                adapter.Fill(tabela);

                // ValueMember and DisplayMember are set before DataSource so the binding uses
                // these columns from the start.
                cbSzablonSMS.ValueMember = "sms_tresc";
                cbSzablonSMS.DisplayMember = "sms_nazwa";
                cbSzablonSMS.DataSource = tabela;
                polaczenie.Close();
            }
            catch { }
        }
        /// <summary>
        /// Cleans the number, writes it back to the box and dispatches by SMScentrum: "0" goes
        /// through the library, "1" through the TCP or FTP path. Any other value sends nothing and
        /// shows nothing.
        /// </summary>
        private void btWyslij_Click(object sender, EventArgs e)
        {
            // Removes dashes and spaces so the prefix check and the file names see digits only,
            // e.g. "501-234 567" becomes "501234567"; the second "-" replace finds nothing left.
            textTelefon.Text = textTelefon.Text.Trim().Replace("-", "").Replace(" ", "").Replace("-", "");
            if (Properties.Settings.Default.SMScentrum == "0")
            {
                wyslijApi();
            }
            if (Properties.Settings.Default.SMScentrum == "1") {

                // Resets the attempt counter and repaints at once, because the TCP loop below
                // blocks the UI thread and would otherwise show stale text.
                laLicznik.Text = "0";
                this.Refresh();

                // The pattern is anchored at the start, so the number must begin with one of the
                // listed two-digit prefixes: "501234567" passes, while "+48501234567" and
                // "48501234567" are rejected with the tooltip.
                if (!Regex.IsMatch(textTelefon.Text.Trim(), "^(50|51|53|57|60|66|69|72|73|78|79|88)"))
                {
                    toolTip1.ToolTipTitle = "SMS";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Zły numer telefonu, to nie jest telefon komórkowy." //opis
                        , (IWin32Window)this.btWyslij
                        , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                        , 5000);//czas wyswietlania
                }
                else
                {
                    // A send time now or in the past goes out immediately over TCP; a future time
                    // is left as a file for later pickup over FTP.
                    if (dtSend.Value <= DateTime.Now)
                    {
                        // The message is trimmed, non-breaking spaces are removed and Windows line
                        // breaks become "\n" before sending. The port setting is narrowed to a
                        // 16-bit value first, so a setting outside that range throws here, outside
                        // any try block.
                        wyslijValraNexNow(Properties.Settings.Default.SmsSerwer, Convert.ToInt16(Properties.Settings.Default.SmsSerwerPort0)
                        , textTelefon.Text.Trim().Replace("\r\n", "\n"), textWiadomosc.Text.Trim().Replace("\u00A0", "").Replace("\r\n", "\n"));
                    }
                    else
                    {
                        wyslijValraNexFtp();
                    }
                }
            }        
        }

        /// <summary>
        /// Writes the text as UTF-16 to the user's temp folder under the given name. GetTempPath
        /// ends with a separator, so plain concatenation forms a valid path. On failure it shows a
        /// message and returns normally, so callers carry on to the upload.
        /// </summary>
        void zapis(string trescSMS ,string plik)
        {
            try
            {
                File.WriteAllText(Path.GetTempPath() + plik,trescSMS, Encoding.GetEncoding("unicode"));                
            }
            catch
            {
               MessageBox.Show("Bład zapisu wiadomości do pliku e237 " + Path.GetTempPath().ToString());
            }
        }

        /// <summary>
        /// Sends one message immediately and returns the integer reply read back over TCP, or 0
        /// when the balance check, the reply or the upload step fails. A positive reply triggers
        /// the balance upload, the copy upload and the history entry.
        /// </summary>
        public int wyslijValraNexNow(string adresIpSmartfona, int port, string numerTelefonu, string wiadomosc)
        {
            //stan konta
            try
            {
                // The balance lives in a text file named by the login without its prefix followed
                // by the password. Its first line must parse as an integer; anything else lands in
                // the catch and aborts the send.
                WebRequest request = WebRequest.Create("http://sms-host.example/smsCentrum/klienci/" 
                    + user.Replace("nex", "") + haslo + ".txt");
                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                request.Timeout = 5000;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);

                Stream l_oDataStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(l_oDataStream);
                string odp = sr.ReadLine();
                stanSMS = Convert.ToInt32(odp);
                sr.Close();

                l_oDataStream.Close();
                response.Close();

                // Under 100 only warns and continues; under 1 aborts. A balance of 50 shows the
                // warning and still sends, while 0 shows both messages and returns 0.
                if (stanSMS < 100)
                {
                    MessageBox.Show("Niski stan konta SMS. Pozostało: " + stanSMS);
                }

                if (stanSMS < 1)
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

            // Stays -1 when every attempt fails before writing, which fails the "> 0" check below
            // and leads to the "802" tooltip.
            int response0 = -1;
            try
            {
                // Up to ten connection attempts, with the counter label showing the current try so
                // the user can watch progress during the blocking calls.
                for (int z = 0; z < 10; z++)
                {
                    laLicznik.Text = (z + 1).ToString();
                    bool zapisano = false;
                    this.Refresh();

                    try
                    {
                        // A fresh client per attempt; ReceiveTimeout comes from settings and
                        // bounds how long Read waits for the reply.
                        TcpClient client = new TcpClient();
                        client.ReceiveTimeout = Properties.Settings.Default.SmsTimeOut;
                        client.Connect(adresIpSmartfona, port);
                        NetworkStream stream = client.GetStream();
                        // Payload is "number|message" in UTF-8; pipes are stripped from the
                        // message so the only separator is the one after the number.
                        var contentData = new UTF8Encoding().GetBytes(numerTelefonu + "|" + wiadomosc.Replace("|", ""));
                        stream.Write(contentData, 0, contentData.Length);
                        // Marks that the message has left; from here on a failure must not cause
                        // another attempt, or the same SMS could go out twice.
                        zapisano = true;
                        var responseData = new byte[100];
                        // Reads at most 100 bytes in one call and maps each byte to a char, so the
                        // reply is treated as single-byte text. A reply of "1" gives 1, while an
                        // empty or non-numeric reply makes int.Parse throw.
                        var bytes = stream.Read(responseData, 0, responseData.Length);
                        string r = "";
                        for (int i = 0; i < bytes; i++)
                        {
                            r += Convert.ToChar(responseData[i]).ToString();
                        }
                        response0 = int.Parse(r);
                        client.Close();
                        break;
                    }
                    catch
                    {
                        // After a successful write any failure, such as a timeout or a bad reply,
                        // ends the loop with response0 still -1; only failures before the write
                        // sleep for the configured pause and retry.
                        if (zapisano) break;
                        Thread.Sleep(Properties.Settings.Default.SmsPause);
                    }
                }
                // Same balance file name as the HTTP check, used both for the local temp file and
                // for the upload target.
                string tm = user.Replace("nex","") + haslo + ".txt";
                try
                {
                    if (response0 > 0)
                    {

                        using (var client = new WebClient())
                        {
                            // Any Polish diacritic switches to the shorter per-part limits of the
                            // first table; the title gets "_" or "-" appended on every send,
                            // marking which table was used.
                            if (Regex.IsMatch(textWiadomosc.Text, "ą|ć|ę|ł|ń|ó|ś|ź|ż|Ą|Ć|Ę|Ł|Ń|Ó|Ś|Ź|Ż"))
                            {
                                this.Text = this.Text + "_";
                                // Units charged rise with length, with cut-offs at 70, 134, then
                                // every 65 characters up to 1046, after which 17 is charged. A
                                // 100-character text with "ą" costs 2, and exactly 70 characters
                                // already costs 2.
                                if (textWiadomosc.Text.Length < 70)
                                {
                                    stanSMS = stanSMS - 1;
                                }
                                else if (textWiadomosc.Text.Length < 134)
                                {
                                    stanSMS = stanSMS - 2;
                                }
                                else if (textWiadomosc.Text.Length < 201)
                                {
                                    stanSMS = stanSMS - 3;
                                }
                                else if (textWiadomosc.Text.Length < 266)
                                {
                                    stanSMS = stanSMS - 4;
                                }
                                else if (textWiadomosc.Text.Length < 331)
                                {
                                    stanSMS = stanSMS - 5;
                                }
                                else if (textWiadomosc.Text.Length < 396)
                                {
                                    stanSMS = stanSMS - 6;
                                }
                                else if (textWiadomosc.Text.Length < 461)
                                {
                                    stanSMS = stanSMS - 7;
                                }
                                else if (textWiadomosc.Text.Length < 526)
                                {
                                    stanSMS = stanSMS - 8;
                                }
                                else if (textWiadomosc.Text.Length < 591)
                                {
                                    stanSMS = stanSMS - 9;
                                }
                                else if (textWiadomosc.Text.Length < 656)
                                {
                                    stanSMS = stanSMS - 10;
                                }
                                else if (textWiadomosc.Text.Length < 721)
                                {
                                    stanSMS = stanSMS - 11;
                                }
                                else if (textWiadomosc.Text.Length < 786)
                                {
                                    stanSMS = stanSMS - 12;
                                }
                                else if (textWiadomosc.Text.Length < 851)
                                {
                                    stanSMS = stanSMS - 13;
                                }
                                else if (textWiadomosc.Text.Length < 916)
                                {
                                    stanSMS = stanSMS - 14;
                                }
                                else if (textWiadomosc.Text.Length < 981)
                                {
                                    stanSMS = stanSMS - 15;
                                }
                                else if (textWiadomosc.Text.Length < 1046)
                                {
                                    stanSMS = stanSMS - 16;
                                }
                                else
                                {
                                    stanSMS = stanSMS - 17;
                                }
                            }
                            else
                            {
                                this.Text = this.Text + "-";
                                // Cut-offs at 161, 306, then every 153 characters up to 1071, with
                                // 8 for anything longer. 160 characters cost 1, 161 cost 2, and
                                // 300 cost 2.
                                if (textWiadomosc.Text.Length < 161)
                                {
                                    stanSMS = stanSMS - 1;
                                }
                                else if (textWiadomosc.Text.Length < 306)
                                {
                                    stanSMS = stanSMS - 2;
                                }
                                else if (textWiadomosc.Text.Length < 459)
                                {
                                    stanSMS = stanSMS - 3;
                                }
                                else if (textWiadomosc.Text.Length < 612)
                                {
                                    stanSMS = stanSMS - 4;
                                }
                                else if (textWiadomosc.Text.Length < 765)
                                {
                                    stanSMS = stanSMS - 5;
                                }
                                else if (textWiadomosc.Text.Length < 918)
                                {
                                    stanSMS = stanSMS - 6;
                                }
                                else if (textWiadomosc.Text.Length < 1071)
                                {
                                    stanSMS = stanSMS - 7;
                                }
                                else
                                {
                                    stanSMS = stanSMS - 8;
                                }
                            }

                            //zmiana stanu SMS
                            client.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                            // The lowered balance is written to the temp file first, because
                            // UploadFile sends an existing local file, then that file replaces the
                            // remote balance.
                            zapis(stanSMS.ToString(), tm);
                                
                            client.UploadFile("ftp://sms-host.example/klienci/" + tm, WebRequestMethods.Ftp.UploadFile
                            , Path.GetTempPath()+tm);


                            // The record file is named number.login.timestamp.N, with the send
                            // time to the second, e.g. "501234567.<login>.20240101120000.N"; the
                            // message text is saved and uploaded under that name.
                            string data = dtSend.Value.ToString("yyyyMMddHHmmss");
                            tm = textTelefon.Text.Trim() + "." + user.Replace("nex", "") + "." + data + ".N";
                            zapis(textWiadomosc.Text, tm);

                            client.UploadFile("ftp://sms-host.example/wyslane_online/" + tm, WebRequestMethods.Ftp.UploadFile
                                , Path.GetTempPath()+tm);

                            laLicznik.Text = "Wysłano";
                            this.Refresh();

                            historiaSMS();
                            toolTip1.ToolTipTitle = "SMS";
                            toolTip1.ToolTipIcon = ToolTipIcon.Info;
                            toolTip1.Show("Wysłano wiadomość SMS" //opis
                                , (IWin32Window)this.btWyslij
                                , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                                , 5000);//czas wyswietlania

                            // Resets the picker so the next message defaults to immediate sending
                            // rather than reusing a past or future time.
                            dtSend.Value = DateTime.Now;
                            if (ukryty)
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }

                        }
                    }
                    else
                    {
                        toolTip1.ToolTipTitle = "SMS";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Nie wysłano SMS błąd 802" //opis
                            , (IWin32Window)this.btWyslij
                            , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                            , 5000);//czas wyswietlania
                        // A reply of zero or less, including -1 from failed attempts, charges
                        // nothing and writes no history.
                        return 0;
                    }
                }
                catch (Exception e1)
                {
                    // Upload or history errors after a positive reply are only reported; the
                    // method still returns that positive reply below.
                    MessageBox.Show("Błąd sms 810 wysłania wiadomość SMS plik: " + tm + "\r\n" + e1.Message);
                }

            }
            catch (Exception e)
            {
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Błąd sms 801 wysłania wiadomość SMS\r\n" + e.Message //opis
                    , (IWin32Window)this.btWyslij
                    , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                    , 5000);//czas wyswietlania
                return 0;
            }

            return response0;

        }

        /// <summary>
        /// Queues a message for later sending: checks the balance over HTTP, uploads the message
        /// file named with the chosen time, then lowers and uploads the balance as in the immediate
        /// path. There is no TCP exchange or reply check.
        /// </summary>
        void wyslijValraNexFtp()
        {
            //stan konta
            try
            {
                WebRequest request = WebRequest.Create("http://sms-host.example/smsCentrum/klienci/" 
                    + user.Replace("nex", "") + haslo + ".txt");
                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                request.Timeout = 5000;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);

                Stream l_oDataStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(l_oDataStream);
                string odp = sr.ReadLine();
                stanSMS = Convert.ToInt32(odp);
                sr.Close();

                l_oDataStream.Close();
                response.Close();

                if (stanSMS < 100)
                {
                    MessageBox.Show("Niski stan konta SMS. Pozostało: " + stanSMS);
                }

                if (stanSMS < 1)
                {
                    MessageBox.Show("Brak SMS, doładuj konto");
                    // Same thresholds as the immediate path: below 1 stops before any file is
                    // written.
                    return;
                }

            }
            catch
            {
                MessageBox.Show("Brak konta SMS, załóż konto SMS");
                return;
            }

            // The timestamp in the name is the future send time picked in dtSend, which is how the
            // queued file carries its schedule.
            string data = dtSend.Value.ToString("yyyyMMddHHmmss");
            string tm = textTelefon.Text.Trim() + "." + user.Replace("nex", "") + "." + data + ".N"; 
            zapis(textWiadomosc.Text.Replace("\u00A0", ""), tm);

            try
            {
                using (var client = new WebClient())
                {
                    
                    client.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                    // The message file is uploaded before the balance is lowered, so a failure in
                    // the balance upload leaves the message queued but the balance unchanged.
                    client.UploadFile("ftp://sms-host.example/dowyslania/" + tm, WebRequestMethods.Ftp.UploadFile,
                    Path.GetTempPath()+tm);
                    
                    // Same charge tables as in wyslijValraNexNow, applied to the text as it is in
                    // the box, with non-breaking spaces still counted.
                    if (Regex.IsMatch(textWiadomosc.Text, "ą|ć|ę|ł|ń|ó|ś|ź|ż|Ą|Ć|Ę|Ł|Ń|Ó|Ś|Ź|Ż"))
                    {
                        this.Text = this.Text + "_";
                        if (textWiadomosc.Text.Length < 70)
                        {
                            stanSMS = stanSMS - 1;
                        }
                        else if (textWiadomosc.Text.Length < 134)
                        {
                            stanSMS = stanSMS - 2;
                        }
                        else if (textWiadomosc.Text.Length < 201)
                        {
                            stanSMS = stanSMS - 3;
                        }
                        else if (textWiadomosc.Text.Length < 266)
                        {
                            stanSMS = stanSMS - 4;
                        }
                        else if (textWiadomosc.Text.Length < 331)
                        {
                            stanSMS = stanSMS - 5;
                        }
                        else if (textWiadomosc.Text.Length < 396)
                        {
                            stanSMS = stanSMS - 6;
                        }
                        else if (textWiadomosc.Text.Length < 461)
                        {
                            stanSMS = stanSMS - 7;
                        }
                        else if (textWiadomosc.Text.Length < 526)
                        {
                            stanSMS = stanSMS - 8;
                        }
                        else if (textWiadomosc.Text.Length < 591)
                        {
                            stanSMS = stanSMS - 9;
                        }
                        else if (textWiadomosc.Text.Length < 656)
                        {
                            stanSMS = stanSMS - 10;
                        }
                        else if (textWiadomosc.Text.Length < 721)
                        {
                            stanSMS = stanSMS - 11;
                        }
                        else if (textWiadomosc.Text.Length < 786)
                        {
                            stanSMS = stanSMS - 12;
                        }
                        else if (textWiadomosc.Text.Length < 851)
                        {
                            stanSMS = stanSMS - 13;
                        }
                        else if (textWiadomosc.Text.Length < 916)
                        {
                            stanSMS = stanSMS - 14;
                        }
                        else if (textWiadomosc.Text.Length < 981)
                        {
                            stanSMS = stanSMS - 15;
                        }
                        else if (textWiadomosc.Text.Length < 1046)
                        {
                            stanSMS = stanSMS - 16;
                        }
                        else
                        {
                            stanSMS = stanSMS - 17;
                        }
                    }
                    else
                    {
                        this.Text = this.Text + "-";
                        if (textWiadomosc.Text.Length < 161)
                        {
                            stanSMS = stanSMS - 1;
                        }
                        else if (textWiadomosc.Text.Length < 306)
                        {
                            stanSMS = stanSMS - 2;
                        }
                        else if (textWiadomosc.Text.Length < 459)
                        {
                            stanSMS = stanSMS - 3;
                        }
                        else if (textWiadomosc.Text.Length < 612)
                        {
                            stanSMS = stanSMS - 4;
                        }
                        else if (textWiadomosc.Text.Length < 765)
                        {
                            stanSMS = stanSMS - 5;
                        }
                        else if (textWiadomosc.Text.Length < 918)
                        {
                            stanSMS = stanSMS - 6;
                        }
                        else if (textWiadomosc.Text.Length < 1071)
                        {
                            stanSMS = stanSMS - 7;
                        }
                        else
                        {
                            stanSMS = stanSMS - 8;
                        }
                    }

                    //zmiana stanu SMS
                    zapis(stanSMS.ToString(), user.Replace("nex", "") + haslo + ".txt");                        
                    client.UploadFile("ftp://sms-host.example/klienci/" + user.Replace("nex", "") + haslo + ".txt", WebRequestMethods.Ftp.UploadFile,
                    Path.GetTempPath() + user.Replace("nex", "") + haslo + ".txt");

                    historiaSMS();
                    toolTip1.ToolTipTitle = "SMS";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Wysłano wiadomość SMS (bufor)" //opis
                        , (IWin32Window)this.btWyslij
                        , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                        , 5000);//czas wyswietlania

                    dtSend.Value = DateTime.Now;
                    if (ukryty)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                }
            }
            catch(Exception e)
            {
                // Any write or upload failure is shown with the file name; no history is written
                // and the form stays open.
                MessageBox.Show("plik: " + tm + "\r\n" + e.Message);
            }


        }

        /// <summary>
        /// Library path: sends with the picker time as the scheduled date, then asks for the
        /// remaining credits and warns when the converted figure is under 100.
        /// </summary>
        void wyslijApi()
        {
            try
            {
                // SetPasswordRAW passes the password without further processing; the mode "1"
                // punctuation stripping never applies on this path.
                Client client = new Client(user);
                client.SetPasswordRAW(haslo);

                new SMSFactory(client)
                .ActionSend()
                .SetText(textWiadomosc.Text.ToString().Replace("\u00A0", ""))
                .SetTo(textTelefon.Text.ToString().Replace("-", "").Replace(" ", ""))
                .SetSender(wysylajacy)
                .SetDateSent(dtSend.Value)
                .Execute();

                // Credits are read only after a successful send, so a failed send skips both the
                // warning and the history entry.
                var response = new UserFactory(client)
                    .ActionGetCredits()
                    .Execute();
                // Both branches divide the points by the same factor, so the sender name does not
                // change the figure shown.
                if (wysylajacy == "ECO")
                {
                    if (response.Points / 0.065 < 100)
                    {
                        MessageBox.Show("Niski stan konta SMS. Pozostało: " + (response.Points / 0.065));
                    }
                }else
                {
                    if (response.Points / 0.065 < 100)
                    {
                        MessageBox.Show("Niski stan konta SMS. Pozostało: " + (response.Points / 0.065));
                    }
                }
                historiaSMS();
                toolTip1.ToolTipTitle = "SMS";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Wysłano wiadomość SMS" //opis
                    , (IWin32Window)this.btWyslij
                    , this.btWyslij.Width, 0//pozycja wzgledem przycisku z ktorym powiazane jest 'podpowiadanie'
                    , 5000);//czas wyswietlania

                if (ukryty)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }


            }
            catch (ActionException error) // Errors concerning Action/Request 
            {
                MessageBox.Show(error.Message);
            }

            catch (ClientException error) //throws when incorrect authorize
            {
                // An authorization failure gets a short local message; other client errors show
                // the library text unchanged.
                if(error.Message.Contains("Authorization failed"))
                {
                    MessageBox.Show("błąd autoryzacji");
                }else
                {
                    MessageBox.Show(error.Message);
                }
            }

            catch (HostException error) //throws when there is HTTP error
            {
                MessageBox.Show(error.Message);
            }

            catch (ProxyException error) // throws when proxy parameters are incorrect or current provider's proxies are unavailable
            {
                MessageBox.Show(error.Message);
            }
        
        }

        /// <summary>
        /// Appends a line such as "SMS: 2024.01.31 14:05:09 - text tel.:501234567" plus a line
        /// break to the history column of one record. The table is chosen by programWybrany, and
        /// service orders are the default. Does nothing without a document key and swallows any
        /// database error.
        /// </summary>
        void historiaSMS()
        {
            if (zlecenieId != "")
            {
                try
                {
                    SqlConnection polaczenie = new SqlConnection(polacz);
                    polaczenie.Open();

                    // Styles 102 and 108 give yyyy.mm.dd and hh:mi:ss. isnull lets the first entry
                    // append to a NULL column, and the C# "\r\n" places a real line break inside
                    // the SQL literal.
                    string update = " update nex_wyp_SerZlecenia set zl_smshist =isnull(zl_smshist,'')+ 'SMS: '+ CONVERT(VARCHAR(10),GETDATE(),102)+' '"+
                    "+CONVERT(VARCHAR(8),GETDATE(),108)+' - ' + @tresc + ' tel.:' + @tel + '\r\n' where zl_id=@id";

                    // Each setting value switches to another table and key column; a value
                    // matching neither branch keeps the service-order statement.
                    if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                    {
                        update = " update nex_wyp__rezerwacje set rez_smshist =isnull(rez_smshist,'')+'SMS: '+ CONVERT(VARCHAR(10),GETDATE(),102)+' '" +
"+CONVERT(VARCHAR(8),GETDATE(),108)+' - ' + @tresc + ' tel.:' + @tel + '\r\n' where rez_nr=@id";
                    }
                    if (Properties.Settings.Default.programWybrany == "Sprzedaż" || Properties.Settings.Default.programWybrany == "TimeNEX")
                    {
                        update = " update nex_wyp_dokumenty set dok_smshist =isnull(dok_smshist,'')+'SMS: '+ CONVERT(VARCHAR(10),GETDATE(),102)+' '" +
"+CONVERT(VARCHAR(8),GETDATE(),108)+' - ' + @tresc + ' tel.:' + @tel + '\r\n' where dok_id=@id";
                    }

                    // Text, number and key travel as parameters, so quotes in the message do not
                    // break the statement. The number is cleaned of dashes and spaces the same way
                    // as on send.
                    SqlCommand polecenie = new SqlCommand(update, polaczenie);
                    polecenie.Parameters.AddWithValue("@tresc", textWiadomosc.Text);
                    polecenie.Parameters.AddWithValue("@tel", textTelefon.Text.Replace("-", "").Replace(" ", ""));
                    polecenie.Parameters.AddWithValue("@id", zlecenieId);
                    polecenie.ExecuteNonQuery();

                    polaczenie.Close();
                }
                catch 
                {
                }
            }
        }

        /// <summary>
        /// Shows the accumulated history for the current record from the same table that
        /// historiaSMS writes to. "Brak Historii" appears unless exactly one row matches. Database
        /// errors here are not caught.
        /// </summary>
        private void btHistoria_Click(object sender, EventArgs e)
        {
            SqlConnection polaczenie1 = new SqlConnection(polacz);
            polaczenie1.Open();

            string select = "select zl_smshist from nex_wyp_SerZlecenia where zl_id = @id";
            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
            {
                select = "select rez_smshist from nex_wyp__rezerwacje where rez_nr =@id";
            }
            if (Properties.Settings.Default.programWybrany == "Sprzedaż" || Properties.Settings.Default.programWybrany == "TimeNEX")
            {
                select = "select dok_smshist from nex_wyp_dokumenty where dok_id =@id";
            }

            SqlDataAdapter adapter = new SqlDataAdapter(select, polaczenie1);
            adapter.SelectCommand.Parameters.AddWithValue("@id", zlecenieId);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);

            polaczenie1.Close();
            string s = "Brak Historii";
            if (tabela.Rows.Count == 1)
            {
                // A matching row with a NULL column becomes an empty string and shows an empty
                // box.
                s = tabela.Rows[0][0].ToString();
            }
            MessageBox.Show(s);
        }

        /// <summary>
        /// Dispatches on SMScentrum like the send button; other values do nothing.
        /// </summary>
        private void btStanSMS_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.SMScentrum == "0")
            {
                stanKontaApi();
            }
            if (Properties.Settings.Default.SMScentrum == "1")
            {
                stanKontaValraNex();
            }
        }

        /// <summary>
        /// Reads and shows the balance file the send paths check and update; any failure, including
        /// a non-integer first line, shows the missing-account message with the exception text.
        /// </summary>
        void stanKontaValraNex()
        {
            try
            {
                WebRequest request = WebRequest.Create("http://sms-host.example/smsCentrum/klienci/" 
                    + user.Replace("nex","") + haslo + ".txt");
                Uri myurl = request.RequestUri;
                string website = myurl.AbsoluteUri;
                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                request.Timeout = 5000;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);

                Stream l_oDataStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(l_oDataStream);
                string odp = sr.ReadLine();
                stanSMS = Convert.ToInt32(odp);
                sr.Close();

                l_oDataStream.Close();
                response.Close();

                MessageBox.Show("Stan konta SMS. Pozostało: " + stanSMS);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Brak konta SMS, załóż konto SMS\r\n\r\n"+ ex.Message);
                return;
            }
        }

        /// <summary>
        /// Shows the library credits divided by the same factor used after sending; errors are
        /// reported by the same exception types as wyslijApi.
        /// </summary>
        void stanKontaApi()
        {
            try
            {
                Client client = new Client(user);
                client.SetPasswordRAW(haslo);
                var response = new UserFactory(client)
                    .ActionGetCredits()
                    .Execute();
                if (wysylajacy == "ECO")
                {
                    MessageBox.Show("Pozostało: " + (response.Points / 0.065));
                }else
                {
                    MessageBox.Show("Pozostało: " + (response.Points / 0.065));
                }

            }
            catch (ActionException error) // Errors concerning Action/Request 
            {
                MessageBox.Show(error.Message);
            }

            catch (ClientException error) //throws when incorrect authorize
            {
                if (error.Message.Contains("Authorization failed"))
                {
                    MessageBox.Show("błąd autoryzacji");
                }
                else
                {
                    MessageBox.Show(error.Message);
                }
            }

            catch (HostException error) //throws when there is HTTP error
            {
                MessageBox.Show(error.Message);
            }

            catch (ProxyException error) // throws when proxy parameters are incorrect or current provider's proxies are unavailable
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Shows the live character count on the send button, e.g. "Wyślij\r\n(42)" for 42
        /// characters; it counts raw characters, not charged parts.
        /// </summary>
        private void textWiadomosc_TextChanged(object sender, EventArgs e)
        {
            btWyslij.Text = "Wyślij\r\n(" + textWiadomosc.Text.Length.ToString() + ")";
        }

        /// <summary>
        /// Opens the template editor modally and reloads the list afterwards, so added or renamed
        /// templates appear at once.
        /// </summary>
        private void btSlownikSMS_Click(object sender, EventArgs e)
        {
            new slownik1() { typSlownik = "Szablony SMS" }.ShowDialog();
            szablony();
        }

        /// <summary>
        /// Puts the chosen template text in front of the current message rather than replacing it,
        /// so picking two templates stacks both; an empty template text changes nothing.
        /// </summary>
        private void cbSzablonSMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSzablonSMS.SelectedValue.ToString() != "")
            {
                textWiadomosc.Text = cbSzablonSMS.SelectedValue.ToString() + textWiadomosc.Text;
            }
   
        }

        /// <summary>
        /// Trims as the user types; writing the trimmed value back raises the event once more, and
        /// that second pass finds nothing to trim.
        /// </summary>
        private void textTelefon_TextChanged(object sender, EventArgs e)
        {
            textTelefon.Text = textTelefon.Text.ToString().Trim();
        }
    }
}
