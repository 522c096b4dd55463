/*
 * Looks up firms in the public business registry by NIP through a WCF client, and hands the chosen
 * firm's details back to the form that opened this dialog. The constructor opens the channel, logs
 * in and keeps the session id. Every later service call attaches that id as a "sid" HTTP header
 * inside its own OperationContextScope. A search checks the captcha answer and fills the list box
 * and the klient table from the search XML. Choosing a row calls pobierz_dane, which fetches the
 * full report for that row's type and silos and overwrites that row and the d_ fields. The add
 * button sets DialogResult and closes the form, and closing logs out and closes the channel, so
 * the session ends with the form.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Program
{
    /// <summary>
    /// Dialog that searches the business registry by NIP, lists the matches and loads the full
    /// report for the chosen one. Results are left in the public d_ fields and the klient table,
    /// and DialogResult OK signals that they are ready.
    /// </summary>
    public class GUS : Form
    {
        /// <summary>
        /// Session id from the login, set once in the constructor and reused by every call until
        /// FormClosing passes it to the logout.
        /// </summary>
        public string sesja_id;

        /// <summary>
        /// Service client created and opened in the constructor and closed in FormClosing. Calls go
        /// through its InnerChannel so that a scope can attach the sid header to each one.
        /// </summary>
        public ServiceReferenceGUS.UslugaBIRzewnPublClient bri1;

        /// <summary>
        /// One row per match from the last search. Columns: 0 Regon, 1 name, 2 voivodeship, 3
        /// county, 4 commune, 5 town, 6 postcode, 7 street, 8 Typ, 9 SilosID, 10 short name, 11
        /// NIP, 12 post town, 13 building no., 14 unit no., 15 phone, 16 e-mail.
        /// </summary>
        public string[,] klient;

        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox txtResult;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// The NIP entry. Its text is read for the search, and it is also stored as the NIP in
        /// klient for person reports and in d_NIP for every report type.
        /// </summary>
        public System.Windows.Forms.TextBox textBox2;

        /// <summary>
        /// These hold the most recently loaded report and stay empty strings if none was loaded
        /// before OK.
        /// </summary>
        public string d_nazwa = "";
        /// <summary>
        /// Only a report load for type F with silos 1 or 2, or for type P, overwrites a d_ field.
        /// Selecting a row with any other combination keeps the values of the previous report.
        /// </summary>
        public string d_adSiedzWojewodztwo_Nazwa = "";
        public string d_adSiedzPowiat_Nazwa = "";
        public string d_adSiedzGmina_Nazwa = "";
        public string d_adSiedzMiejscowosc_Nazwa = "";
        public string d_adSiedzKodPocztowy = "";
        public string d_adSiedzUlica_Nazwa = "";
        public string d_Typ = "";
        public string d_SilosID = "";
        public string d_nazwaSkrocona = "";
        public string d_NIP = "";
        public string d_adSiedzMiejscowoscPoczty_Nazwa = "";
        public string d_adSiedzNumerNieruchomosci = "";
        public string d_adSiedzNumerLokalu = "";
        public string d_numerTelefonu = "";
        public string d_adresEmail = "";


        public GUS()
        {
            // The controls must exist before pobierz_capcha, at the end of the constructor, writes
            // into pictureBox1 or disables button2 and textBox1.
            this.InitializeComponent();

            // This setting is process-wide and must be set before the channel opens, so the HTTPS
            // endpoint is reached over TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Transport mode means HTTPS with no client HTTP credential. MTOM encoding is set on
            // the binding so the client reads and writes messages in that format.
            WSHttpBinding myBinding = new System.ServiceModel.WSHttpBinding();
            myBinding.Security.Mode = SecurityMode.Transport;
            (myBinding).Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            myBinding.MessageEncoding = WSMessageEncoding.Mtom;
            EndpointAddress EndPoint = new EndpointAddress("https://wyszukiwarkaregon.stat.gov.pl/wsBIR/UslugaBIRzewnPubl.svc");
            // Passing the binding as dynamic defers the choice of client constructor overload to
            // run time.
            dynamic binding = myBinding;
            bri1 = new ServiceReferenceGUS.UslugaBIRzewnPublClient(binding, EndPoint);

            // Open and login run without a try, so a network or login failure throws out of the
            // constructor to whoever creates the form. Only the captcha fetch below catches its
            // own errors.
            bri1.Open();

            // The session id returned here must go in the "sid" HTTP header of every later call.
            // Logout at closing ends it.
            sesja_id = bri1.Zaloguj("YOUR_GUS_API_KEY");

            pobierz_capcha();
        }
        /// <summary>
        /// Fetches a new captcha image for the current session and shows it in pictureBox1. It is
        /// called from the constructor, after a wrong answer and by the refresh button.
        /// </summary>
        private void pobierz_capcha()
        {
            try
            {
                // Same session header pattern as the other calls: each service call needs the
                // "sid" header, and it lasts only for this scope.
                var scope = new OperationContextScope((IContextChannel)bri1.InnerChannel);

                // OperationContext.Current points to the scope's context only after the scope has
                // been created. The header must therefore be set after the new and before the
                // call, and disposing the scope restores the previous context.
                HttpRequestMessageProperty requestProperties = new HttpRequestMessageProperty();
                requestProperties.Headers.Add("sid", sesja_id);
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestProperties;
                using (scope)
                {
                    // The captcha arrives as base64 image bytes. Any failure here, in the call,
                    // decoding or image load, disables refresh and captcha entry instead of
                    // throwing.
                    byte[] byteBuffer = Convert.FromBase64String(bri1.PobierzCaptcha());
                    MemoryStream memoryStream = new System.IO.MemoryStream(byteBuffer, 0, byteBuffer.Length);
                    memoryStream.Write(byteBuffer, 0, byteBuffer.Length);
                    // The decoded image replaces whatever pictureBox1 showed before.
                    Image image = Image.FromStream(memoryStream, true);
                    pictureBox1.Image = image;
                }
            }
            catch
            {
                // Nothing in this form enables these two controls again, so they stay disabled for
                // the rest of the dialog's life.
                button2.Enabled = false;
                textBox1.Enabled = false;
            }
        }
        /// <summary>
        /// Runs one search. It clears the list, normalizes the NIP and, if the captcha answer
        /// passes, rebuilds klient from scratch, so a row index equals its list box index. GUS_Load
        /// and textBox1_KeyDown also call it with null sender and args, which it never reads.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //Wyszukiwanie kontrahentow po NIP
            listBox1.Items.Clear();
            // Normalizes the NIP before the search by removing dashes and trimming, e.g.
            // "123-456-78-90" becomes "1234567890".
            textBox2.Text = textBox2.Text.Replace("-", "");
            textBox2.Text = textBox2.Text.Trim();

            // This scope covers the captcha check, the search and, for a single match, the report
            // fetch in pobierz_dane, which opens its own nested scope inside this one.
            var scope = new OperationContextScope((IContextChannel)bri1.InnerChannel);
            HttpRequestMessageProperty requestProperties = new HttpRequestMessageProperty();
            requestProperties.Headers.Add("sid", sesja_id);
            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestProperties;
            using (scope)
            {
                // The captcha is checked before every search. A wrong answer fetches a new image
                // and refocuses the entry.
                if (bri1.SprawdzCaptcha(textBox1.Text) == true)
                {
                    ServiceReferenceGUS.ParametryWyszukiwania search = new ServiceReferenceGUS.ParametryWyszukiwania();
                    search.Nip = textBox2.Text;
                    // Only the NIP is set in the search parameters, and the result is handled as
                    // an XML string.
                    string output = bri1.DaneSzukaj(search).ToString();

                    // A result of length 0 or 1 is treated as "no match".
                    if (output.Length > 1)
                    {
                        XmlDocument doc2 = new XmlDocument();
                        // LoadXml throws on text that is not well-formed XML, and nothing in this
                        // handler catches it.
                        doc2.LoadXml(output);
                        XmlNodeList daneList = doc2.SelectNodes("/root/dane");
                        // Rows equal the number of dane nodes, so an empty list gives a zero-row
                        // table and no selectable items.
                        klient = new string[daneList.Count, 20];
                        int i = 0;

                        foreach (XmlNode dane in daneList)
                        {
                            // Nazwa and Regon are read unguarded, so a match without them throws
                            // out of the handler. The other elements are optional. A missing
                            // element makes the indexer return null, and the caught exception
                            // leaves that cell null.
                            listBox1.Items.Add(dane["Nazwa"].InnerText);
                            // Column 0 holds the Regon, which pobierz_dane later sends as the key
                            // for the full report.
                            klient[i, 0] = dane["Regon"].InnerText;
                            klient[i, 1] = dane["Nazwa"].InnerText;

                            try
                            {
                                klient[i, 2] = dane["Wojewodztwo"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 3] = dane["Powiat"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 4] = dane["Gmina"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 5] = dane["Miejscowosc"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 6] = dane["KodPocztowy"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 7] = dane["Ulica"].InnerText;
                            }
                            catch { }

                            try
                            {
                                // Typ and SilosID in columns 8 and 9 decide which report
                                // pobierz_dane requests. If either is missing, the cell is null
                                // and no report is fetched for that row.
                                klient[i, 8] = dane["Typ"].InnerText;
                            }
                            catch { }

                            try
                            {
                                klient[i, 9] = dane["SilosID"].InnerText;
                            }
                            catch { }
                            // Columns 10 to 16 of each row stay null until pobierz_dane loads that
                            // row's report.
                            i++;
                        }
                        // After any search that returned data, the refresh-captcha button is
                        // disabled.
                        button2.Enabled = false;
                        // With exactly one match, its report is loaded at once and focus moves to
                        // the add button.
                        if (listBox1.Items.Count == 1)
                        {
                            // With two or more matches, nothing loads until the user clicks an
                            // entry.
                            pobierz_dane(0, klient[0, 8], klient[0, 9]);
                            button3.Select();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nie znaleziono danych");
                    }
                }
                else
                {
                    MessageBox.Show("Błędny kod z rysunku");
                    pobierz_capcha();
                    textBox1.SelectAll();
                    textBox1.Select();
                }
            }
        }
        /// <summary>
        /// Report name depends on Typ and SilosID. "F" with silos 1 or 2 selects one of two person
        /// reports, and "P" selects the legal-entity report. Any other combination fetches nothing,
        /// and only the search columns are shown.
        /// </summary>
        private void pobierz_dane(int id, string typ, string silosid)
        {
            // Clearing first means that after the loop at the end the box shows only this row's
            // columns.
            txtResult.Text = "";

            //Pobieranie danych z GUS
            var scope = new OperationContextScope((IContextChannel)bri1.InnerChannel);
            HttpRequestMessageProperty requestProperties = new HttpRequestMessageProperty();
            requestProperties.Headers.Add("sid", sesja_id);
            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestProperties;
            using (scope)
            {
                if (typ == "F")
                {
                    if (silosid == "1")
                    {
                        // The Regon in column 0 identifies the firm, and the report name is chosen
                        // by the branch. Example: Typ "F" and SilosID "1" on row 2 request this
                        // report for klient[2, 0] and overwrite row 2, columns 1 to 7 and 10 to
                        // 16.
                        string output = bri1.DanePobierzPelnyRaport(klient[id, 0], "PublDaneRaportDzialalnoscFizycznejCeidg");
                        XmlDocument doc2 = new XmlDocument();
                        doc2.LoadXml(output);
                        // If several dane nodes come back, the last one wins. Here, unlike the
                        // search, a missing element throws uncaught.
                        foreach (XmlNode dane in doc2.SelectNodes("/root/dane"))
                        {
                            // Columns 0, 8 and 9 are not rewritten, so the row keeps the Regon,
                            // Typ and SilosID that chose this report.
                            klient[id, 1] = dane["fiz_nazwa"].InnerText;
                            klient[id, 2] = dane["fiz_adSiedzWojewodztwo_Nazwa"].InnerText;
                            klient[id, 3] = dane["fiz_adSiedzPowiat_Nazwa"].InnerText;
                            klient[id, 4] = dane["fiz_adSiedzGmina_Nazwa"].InnerText;
                            klient[id, 5] = dane["fiz_adSiedzMiejscowosc_Nazwa"].InnerText;
                            klient[id, 6] = dane["fiz_adSiedzKodPocztowy"].InnerText;
                            klient[id, 7] = dane["fiz_adSiedzUlica_Nazwa"].InnerText;
                            klient[id, 10] = dane["fiz_nazwaSkrocona"].InnerText;
                            // For person reports the NIP is taken from the search box, not from
                            // the report.
                            klient[id, 11] = textBox2.Text;
                            klient[id, 12] = dane["fiz_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                            klient[id, 13] = dane["fiz_adSiedzNumerNieruchomosci"].InnerText;
                            klient[id, 14] = dane["fiz_adSiedzNumerLokalu"].InnerText;
                            klient[id, 15] = dane["fiz_numerTelefonu"].InnerText;
                            klient[id, 16] = dane["fiz_adresEmail"].InnerText;

                            // The d_ fields receive the same values as row id. Both take the NIP
                            // from textBox2 in this branch.
                            d_nazwa = dane["fiz_nazwa"].InnerText;
                            d_adSiedzWojewodztwo_Nazwa = dane["fiz_adSiedzWojewodztwo_Nazwa"].InnerText;
                            d_adSiedzPowiat_Nazwa = dane["fiz_adSiedzPowiat_Nazwa"].InnerText;
                            d_adSiedzGmina_Nazwa = dane["fiz_adSiedzGmina_Nazwa"].InnerText;
                            d_adSiedzMiejscowosc_Nazwa = dane["fiz_adSiedzMiejscowosc_Nazwa"].InnerText;
                            d_adSiedzKodPocztowy = dane["fiz_adSiedzKodPocztowy"].InnerText;
                            d_adSiedzUlica_Nazwa = dane["fiz_adSiedzUlica_Nazwa"].InnerText;
                            d_nazwaSkrocona = dane["fiz_nazwaSkrocona"].InnerText;
                            d_NIP = textBox2.Text;
                            d_adSiedzMiejscowoscPoczty_Nazwa = dane["fiz_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                            d_adSiedzNumerNieruchomosci = dane["fiz_adSiedzNumerNieruchomosci"].InnerText;
                            d_adSiedzNumerLokalu = dane["fiz_adSiedzNumerLokalu"].InnerText;
                            d_numerTelefonu = dane["fiz_numerTelefonu"].InnerText;
                            d_adresEmail = dane["fiz_adresEmail"].InnerText;
                        }
                    }
                    else if (silosid == "2")
                    {
                        // Same field mapping as silos 1; only the report name differs.
                        string output = bri1.DanePobierzPelnyRaport(klient[id, 0], "PublDaneRaportDzialalnoscFizycznejRolnicza");
                        XmlDocument doc2 = new XmlDocument();
                        doc2.LoadXml(output);
                        foreach (XmlNode dane in doc2.SelectNodes("/root/dane"))
                        {
                            klient[id, 1] = dane["fiz_nazwa"].InnerText;
                            klient[id, 2] = dane["fiz_adSiedzWojewodztwo_Nazwa"].InnerText;
                            klient[id, 3] = dane["fiz_adSiedzPowiat_Nazwa"].InnerText;
                            klient[id, 4] = dane["fiz_adSiedzGmina_Nazwa"].InnerText;
                            klient[id, 5] = dane["fiz_adSiedzMiejscowosc_Nazwa"].InnerText;
                            klient[id, 6] = dane["fiz_adSiedzKodPocztowy"].InnerText;
                            klient[id, 7] = dane["fiz_adSiedzUlica_Nazwa"].InnerText;
                            klient[id, 10] = dane["fiz_nazwaSkrocona"].InnerText;
                            klient[id, 11] = textBox2.Text;
                            klient[id, 12] = dane["fiz_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                            klient[id, 13] = dane["fiz_adSiedzNumerNieruchomosci"].InnerText;
                            klient[id, 14] = dane["fiz_adSiedzNumerLokalu"].InnerText;
                            klient[id, 15] = dane["fiz_numerTelefonu"].InnerText;
                            klient[id, 16] = dane["fiz_adresEmail"].InnerText;

                            d_nazwa = dane["fiz_nazwa"].InnerText;
                            d_adSiedzWojewodztwo_Nazwa = dane["fiz_adSiedzWojewodztwo_Nazwa"].InnerText;
                            d_adSiedzPowiat_Nazwa = dane["fiz_adSiedzPowiat_Nazwa"].InnerText;
                            d_adSiedzGmina_Nazwa = dane["fiz_adSiedzGmina_Nazwa"].InnerText;
                            d_adSiedzMiejscowosc_Nazwa = dane["fiz_adSiedzMiejscowosc_Nazwa"].InnerText;
                            d_adSiedzKodPocztowy = dane["fiz_adSiedzKodPocztowy"].InnerText;
                            d_adSiedzUlica_Nazwa = dane["fiz_adSiedzUlica_Nazwa"].InnerText;
                            d_nazwaSkrocona = dane["fiz_nazwaSkrocona"].InnerText;
                            d_NIP = textBox2.Text;
                            d_adSiedzMiejscowoscPoczty_Nazwa = dane["fiz_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                            d_adSiedzNumerNieruchomosci = dane["fiz_adSiedzNumerNieruchomosci"].InnerText;
                            d_adSiedzNumerLokalu = dane["fiz_adSiedzNumerLokalu"].InnerText;
                            d_numerTelefonu = dane["fiz_numerTelefonu"].InnerText;
                            d_adresEmail = dane["fiz_adresEmail"].InnerText;

                        }
                    }
                }
                else if (typ == "P")
                {
                    // Legal-entity reports use praw_ element names in place of fiz_ and map them
                    // to the same columns.
                    string output = bri1.DanePobierzPelnyRaport(klient[id, 0], "PublDaneRaportPrawna");
                    XmlDocument doc2 = new XmlDocument();
                    doc2.LoadXml(output);
                    foreach (XmlNode dane in doc2.SelectNodes("/root/dane"))
                    {
                        klient[id, 1] = dane["praw_nazwa"].InnerText;
                        klient[id, 2] = dane["praw_adSiedzWojewodztwo_Nazwa"].InnerText;
                        klient[id, 3] = dane["praw_adSiedzPowiat_Nazwa"].InnerText;
                        klient[id, 4] = dane["praw_adSiedzGmina_Nazwa"].InnerText;
                        klient[id, 5] = dane["praw_adSiedzMiejscowosc_Nazwa"].InnerText;
                        klient[id, 6] = dane["praw_adSiedzKodPocztowy"].InnerText;
                        klient[id, 7] = dane["praw_adSiedzUlica_Nazwa"].InnerText;
                        klient[id, 10] = dane["praw_nazwaSkrocona"].InnerText;
                        // The table takes praw_nip from the report, while d_NIP below still takes
                        // the search box value.
                        klient[id, 11] = dane["praw_nip"].InnerText;
                        klient[id, 12] = dane["praw_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                        klient[id, 13] = dane["praw_adSiedzNumerNieruchomosci"].InnerText;
                        klient[id, 14] = dane["praw_adSiedzNumerLokalu"].InnerText;
                        klient[id, 15] = dane["praw_numerTelefonu"].InnerText;
                        klient[id, 16] = dane["praw_adresEmail"].InnerText;
                        
                        d_nazwa = dane["praw_nazwa"].InnerText;
                        d_adSiedzWojewodztwo_Nazwa = dane["praw_adSiedzWojewodztwo_Nazwa"].InnerText;
                        d_adSiedzPowiat_Nazwa = dane["praw_adSiedzPowiat_Nazwa"].InnerText;
                        d_adSiedzGmina_Nazwa = dane["praw_adSiedzGmina_Nazwa"].InnerText;
                        d_adSiedzMiejscowosc_Nazwa = dane["praw_adSiedzMiejscowosc_Nazwa"].InnerText;
                        d_adSiedzKodPocztowy = dane["praw_adSiedzKodPocztowy"].InnerText;
                        d_adSiedzUlica_Nazwa = dane["praw_adSiedzUlica_Nazwa"].InnerText;
                        d_nazwaSkrocona = dane["praw_nazwaSkrocona"].InnerText;
                        d_NIP = textBox2.Text;
                        d_adSiedzMiejscowoscPoczty_Nazwa = dane["praw_adSiedzMiejscowoscPoczty_Nazwa"].InnerText;
                        d_adSiedzNumerNieruchomosci = dane["praw_adSiedzNumerNieruchomosci"].InnerText;
                        d_adSiedzNumerLokalu = dane["praw_adSiedzNumerLokalu"].InnerText;
                        d_numerTelefonu = dane["praw_numerTelefonu"].InnerText;
                        d_adresEmail = dane["praw_adresEmail"].InnerText;
                        
                    }
                }
            }
            // txtResult starts hidden in InitializeComponent, so this dump is not visible unless
            // something shows the box.
            int q;
            // Prints columns 0–16. A null cell concatenates as an empty line.
            for (q = 0; q < 17; q++)
            {
                txtResult.AppendText(klient[id, q] + "\n");
            }
        }
        /// <summary>
        /// Refresh button. It fetches a new image for the same session and selects the old answer,
        /// so typing replaces it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pobierz_capcha();
            textBox1.SelectAll();
            textBox1.Select();
        }
        /// <summary>
        /// Runs on every close, including the one from button3, so the logout happens whether or
        /// not the dialog returns OK.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the registry session before closing the channel.
            bri1.Wyloguj(sesja_id);
            bri1.Close();
        }
        /// <summary>
        /// Loads the report of the row under the selection through pobierz_dane and moves focus to
        /// the add button.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // klient is null before the first search, and SelectedIndex is -1 when the click lands
            // on empty space.
            if (klient == null || listBox1.SelectedIndex < 0)
                return;
            pobierz_dane(listBox1.SelectedIndex, klient[listBox1.SelectedIndex, 8], klient[listBox1.SelectedIndex, 9]);
            button3.Select();
        }
        /// <summary>
        /// Restores the last saved checkbox choice from application settings and puts the cursor in
        /// the NIP box.
        /// </summary>
        private void GUS_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = global::Program.Properties.Settings.Default.kontrahentGusNipDoSymbolu;
            textBox2.Select();
            // A NIP preset by the opener, since textBox2 is public, triggers the search as the
            // form loads.
            if (textBox2.Text.Length > 9)
            {
                // Passing null sender and args is fine because button1_Click uses neither.
                button1_Click(null, null);
            }
        }
        /// <summary>
        /// Same guard and load as the double-click handler, so a single click on an entry is enough
        /// to fetch its report.
        /// </summary>
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (klient == null || listBox1.SelectedIndex < 0)
                return;
            pobierz_dane(listBox1.SelectedIndex, klient[listBox1.SelectedIndex, 8], klient[listBox1.SelectedIndex, 9]);
            button3.Select();
        }
        /// <summary>
        /// MaxLength 13 on this box caps typed input at the length of the dashed form.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // A complete NIP is 10 digits, or 13 characters with three dashes. Either one moves
            // focus to the search button. Rewriting Text in the 13-character branch raises this
            // handler again with the 10-digit form.
            if (textBox2.Text.Length == 10 && !textBox2.Text.Contains("-"))
            {
                button1.Select();
            }
            else if (textBox2.Text.Length == 13)
            {
                textBox2.Text = textBox2.Text.Trim();
                textBox2.Text = textBox2.Text.Replace("-", "");
                button1.Select();
            }                
        }
        /// <summary>
        /// Typing in the captcha box also normalizes the NIP box again: dashes are removed and
        /// whitespace at both ends is trimmed.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            textBox2.Text = textBox2.Text.Replace("-", "");
            textBox2.Text = textBox2.Text.Trim();
        }
        /// <summary>
        /// KeyData equals Keys.Enter only when no modifier is held, so Shift+Enter or Ctrl+Enter
        /// does not search.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the captcha box runs the search.
            if (e.KeyData == Keys.Enter)
            {
                button1_Click(null, null);
            }
        }
        /// <summary>
        /// Signals success to the caller, which then reads the d_ fields and klient. Close raises
        /// FormClosing and with it the logout.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// The value is saved on mouse click only, so toggling the box with the keyboard does not
        /// store it.
        /// </summary>
        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Persisted immediately so the choice survives between dialogs.
            global::Program.Properties.Settings.Default.kontrahentGusNipDoSymbolu = checkBox1.Checked;
            global::Program.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The captcha picture, its refresh button, its entry box
        /// and label, and the result box start hidden, while the NIP box, search button, list, add
        /// button and checkbox are visible. Load and FormClosing are hooked here, together with the
        /// click, key and text handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUS));
            Font defaultFont = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Font = defaultFont;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new Point(14, 126);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(534, 76);
            this.listBox1.TabIndex = 17;
            this.listBox1.MouseClick += new MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.MouseDoubleClick += new MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = defaultFont;
            this.label2.Location = new Point(163, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 18);
            this.label2.TabIndex = 16;
            this.label2.Text = "Wyszukaj NIP:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = defaultFont;
            this.label1.Location = new Point(418, 48);
            this.label1.Name = "label1";
            this.label1.Size = new Size(99, 18);
            this.label1.TabIndex = 15;
            this.label1.Text = "Przepisz kod:";
            this.label1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(194, 217, 240);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = defaultFont;
            this.button2.Location = new Point(3, 48);
            this.button2.Name = "button2";
            this.button2.Size = new Size(243, 28);
            this.button2.TabIndex = 14;
            this.button2.Text = "Nowy rysunek";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = defaultFont;
            this.textBox2.Location = new Point(274, 12);
            this.textBox2.MaxLength = 13;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(132, 24);
            this.textBox2.TabIndex = 13;
            this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = defaultFont;
            this.textBox1.Location = new Point(421, 12);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(132, 24);
            this.textBox1.TabIndex = 12;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(243, 74);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(194, 217, 240);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = defaultFont;
            this.button1.Location = new Point(163, 48);
            this.button1.Name = "button1";
            this.button1.Size = new Size(243, 40);
            this.button1.TabIndex = 10;
            this.button1.Text = "Szukaj";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // txtResult
            // 
            this.txtResult.Font = defaultFont;
            this.txtResult.Location = new Point(14, 254);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new Size(335, 124);
            this.txtResult.TabIndex = 9;
            this.txtResult.Text = "";
            this.txtResult.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = defaultFont;
            this.label3.Location = new Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Size = new Size(211, 18);
            this.label3.TabIndex = 18;
            this.label3.Text = "Lista znalezionych podmiotów:";
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(192, 255, 192);
            this.button3.Font = defaultFont;
            this.button3.Location = new Point(14, 208);
            this.button3.Name = "button3";
            this.button3.Size = new Size(534, 40);
            this.button3.TabIndex = 19;
            this.button3.Text = "Dodaj kontrahenta";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(412, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(132, 17);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "Wpisz NIP do symbolu";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.MouseClick += new MouseEventHandler(this.checkBox1_MouseClick);
            // 
            // GUS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(217, 231, 247);
            this.ClientSize = new Size(558, 255);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtResult);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GUS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dodaj kontrahenta z danych GUS";
            this.Load += new EventHandler(this.GUS_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
