/*
 * Sends HTML e-mail over SMTP and records each message as a row in the nex_email_wiadomosci table.
 * wyslijemailKrotki loads the current user's SMTP settings from nex_wyp__sl_handlowcyEmail and can
 * open an editing dialog first. It then either sends directly through wyslijemail or, when more
 * than three blind-copy entries are given, splits them into batches that are stored as status "N"
 * rows without sending. wyslijemail sends the message and then logs it with status "W". Every row
 * is built by utworzInsert from the mailInsert template, and failed inserts or finished batching
 * start the program in the SMSwysylka folder through otworzNewsNEX.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using Program.Properties;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using MySql.Data.MySqlClient;
using System.Diagnostics;

namespace Program
{
    class wyslijEmail
    {
        /// <summary>
        /// Read once when the object is created; every SqlConnection in this class is built from
        /// this one value.
        /// </summary>
        string polacz = Settings.Default.connectString;
        /// <summary>
        /// Row template for one message. The quoted markers ('trescEmail', 'trescStatus' and so on)
        /// and the bare trzescDataWyslania and trzescProb tokens are swapped out by utworzInsert.
        /// The id is the current maximum wia_id plus one, or 1 when the table is empty. The
        /// remaining empty strings stay as literal values.
        /// </summary>
        string mailInsert = @"INSERT INTO [nex_email_wiadomosci] ([wia_id] 
      ,[wia_typ]
      ,[wia_status]
      ,[wia_dataUtworzenia]
      ,[wia_dataWyslania]
      ,[wia_IloscProb]
      ,[wia_nazwa]
      ,[wia_miasto]
      ,[wia_ulica]
      ,[wia_email]
      ,[wia_tel]
      ,[wia_temat]
      ,[wia_wiadomosc]
      ,[wia_dokumenty]
      ,[wia_doZaplaty]
      ,[wia_inne1]
      ,[wia_inne2]
      ,[wia_inne3]
      ,[wia_inne4]
      ,[wia_idWiadomosci]
      ,[wia_udw])     
VALUES ((select isnull(max(wia_id)+1,1) from nex_email_wiadomosci)
 ,'email'
 ,'trescStatus'
 ,GETDATE()
 ,trzescDataWyslania
 ,trzescProb
 ,'SerwisGT'
 ,''
 ,''
 ,'trescEmail'
 ,''
 ,'trescTemat'
 ,'trescWiadomosci'
 ,''
 ,''
 ,''
 ,''
 ,''
 ,''
 ,''
 ,'odbiorcaUDW')";

        /// <summary>
        /// Builds the INSERT on the given connection without opening it or executing it.
        /// dataWyslania and prob are spliced into the SQL text as they are, so callers pass SQL
        /// expressions such as "null" or "GETDATE()", and "0" or "1". For example, status "N",
        /// "null" and "0" give a row with no send date and zero attempts.
        /// </summary>
        SqlCommand utworzInsert(string klient, string odbiorca, string temat, string wiadomosc, string status, string dataWyslania, string prob, string udw, SqlConnection connection)
        {
            // Each quoted marker is replaced together with its quotes, so the parameter name takes
            // the place of the whole literal. The two unquoted tokens are plain text substitutions
            // and must therefore be valid SQL.
            SqlCommand insert = new SqlCommand(mailInsert.Replace("'trescEmail'", "@email").Replace("'SerwisGT'", "@klient").Replace("'trescTemat'", "@temat").Replace("'trescWiadomosci'", "@wiadomosc").Replace("'trescStatus'", "@status").Replace("trzescDataWyslania", dataWyslania).Replace("trzescProb", prob).Replace("'odbiorcaUDW'", "@udw"), connection);
            insert.Parameters.AddWithValue("@email", odbiorca);
            insert.Parameters.AddWithValue("@klient", klient);
            insert.Parameters.AddWithValue("@temat", temat);
            insert.Parameters.AddWithValue("@wiadomosc", wiadomosc);
            insert.Parameters.AddWithValue("@status", status);
            insert.Parameters.AddWithValue("@udw", udw);
            return insert;
        }

        /// <summary>
        /// Stores a message as status "N" with no send date, zero attempts and no blind copy, and
        /// sends nothing. klient goes into wia_nazwa, where the other callers here always write
        /// "SerwisGT".
        /// </summary>
        public void generujEmailNewsNex(string klient, string odbiorca, string temat, string wiadomosc)
        {
            SqlConnection connection = new SqlConnection(polacz);
            SqlCommand select = utworzInsert(klient, odbiorca, temat, wiadomosc, "N", "null", "0", "", connection);
            // CommandTimeout is measured in seconds.
            select.CommandTimeout = 5000;

            // Open sits outside the try, so a connection failure goes to the caller. Only a
            // failing insert is caught here; it shows the message and then launches the external
            // program.
            connection.Open();
            try
            {
                select.ExecuteNonQuery();
            }
            catch (Exception e999)
            {
                MessageBox.Show("Błąd dodania do NewsNEX-a spróbuj jeszcze raz.");
                otworzNewsNEX();
            }
            connection.Close();

        }

        /// <summary>
        /// Entry point for sending. Any exception while the settings are loaded falls to the final
        /// catch, which opens the settings form. That includes the case where the user has no row,
        /// because Rows[0] then throws. When edycja is false, the message is sent as given to
        /// odbiorca only, and no header or footer is added.
        /// </summary>
        public void wyslijemailKrotki(string odbiorca,string odbiorcaDW,string odbiorcaUDW, string temat, string wiadomosc, bool testowa, bool edycja, bool nagloweStopkakWiadomosci)
        {
            try
            {
                String nadawca;
                SqlConnection connection = new SqlConnection(polacz);
                connection.Open();
                // Settings are keyed by the logged-in user's id, and only the first returned row
                // is read below.
                SqlDataAdapter mailUstawienia = new SqlDataAdapter("SELECT * FROM [nex_wyp__sl_handlowcyEmail] where rezhe_idh=@idh", connection);
                mailUstawienia.SelectCommand.Parameters.AddWithValue("@idh", Settings.Default.programUzytkownikId);
                DataTable mailUstawieniaTabela = new DataTable();
                mailUstawienia.Fill(mailUstawieniaTabela);

                connection.Close();

                String nazwa = mailUstawieniaTabela.Rows[0]["rezhe_nazwa"].ToString();
                nadawca = mailUstawieniaTabela.Rows[0]["rezhe_nadawca"].ToString();
                String serwer = mailUstawieniaTabela.Rows[0]["rezhe_serwer"].ToString();
                String user = mailUstawieniaTabela.Rows[0]["rezhe_user"].ToString();
                String haslo = mailUstawieniaTabela.Rows[0]["rezhe_haslo"].ToString();
                int port;
                // The port is parsed as a 16-bit value. Empty, non-numeric or out-of-range text
                // makes the parse throw, and the port becomes 0.
                try { port = Convert.ToInt16(mailUstawieniaTabela.Rows[0]["rezhe_port"].ToString()); }
                catch { port = 0; }
                Boolean hasloWychodzace;
                // The text is compared with "True", which is how a true boolean renders through
                // ToString. Any other text, including the empty string from a null column, gives
                // false.
                if (mailUstawieniaTabela.Rows[0]["rezhe_hasloWychodzace"].ToString() == "True") { hasloWychodzace = true; } else { hasloWychodzace = false; }
                Boolean ssl;
                if (mailUstawieniaTabela.Rows[0]["rezhe_ssl"].ToString() == "True") { ssl = true; } else { ssl = false; }
                Boolean kopiaBcc;

                if (mailUstawieniaTabela.Rows[0]["rezhe_kopiaBcc"].ToString() == "True") { kopiaBcc = true; } else { kopiaBcc = false; }

                // A missing sender or a missing password both count as unconfigured. Nothing is
                // sent in that case, and sending does not resume after the settings form closes.
                if (nadawca == "" || haslo == "")
                {
                    //ustaw parametry maila

                    MessageBox.Show("Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.", "Parametry poczty e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    slownikiEmail newForm = new slownikiEmail();
                    newForm.idHandlowiec = Settings.Default.programUzytkownikId;
                    newForm.Text = newForm.Text + " - " + Settings.Default.programUzytkownikNazwiskoImie;
                    newForm.ShowDialog();


                }
                else
                { //wyślij mail																						
                    try
                    {
                        

                        // In edit mode the user can change recipients, subject and body in
                        // wyslijEmailEdycja before anything is sent or stored.
                        if (edycja == true)
                        {
                            wyslijEmailEdycja emEd = new wyslijEmailEdycja();
                            emEd.textDo.Text = odbiorca;
                            emEd.textDoDW.Text = odbiorcaDW;
                            emEd.textDoUDW.Text = odbiorcaUDW;
                            emEd.textTemat.Text = temat;
                            if (nagloweStopkakWiadomosci == true)
                            {
                                // The header goes directly after the opening BODY tag and the
                                // footer directly before the positioned DIV. Two spellings of each
                                // tag are matched, and a body with neither spelling gets no header
                                // or footer. Line breaks in the stored texts become <br>. A footer
                                // matched by the second DIV spelling is written back out using the
                                // first spelling.
                                emEd.dokument = wiadomosc.Replace("<BODY>", "<BODY>" + mailUstawieniaTabela.Rows[0]["rezhe_naglowek"].ToString().Replace("\r\n", "<br>")).
                                                          Replace("<BODY LANG=\"pl-PL\" LINK=\"#000080\" VLINK=\"#800000\" DIR=\"LTR\">", "<BODY LANG=\"pl-PL\" LINK=\"#000080\" VLINK=\"#800000\" DIR=\"LTR\">" + mailUstawieniaTabela.Rows[0]["rezhe_naglowek"].ToString().Replace("\r\n", "<br>")).
                                                          Replace("<DIV style=\"position:static; bottom:0; \">", mailUstawieniaTabela.Rows[0]["rezhe_stopka"].ToString().Replace("\r\n", "<br>") + "<DIV style=\"position:static; bottom:0; \">").
                                                          Replace("<DIV style=\"POSITION: static; BOTTOM: 0px\">", mailUstawieniaTabela.Rows[0]["rezhe_stopka"].ToString().Replace("\r\n", "<br>") + "<DIV style=\"position:static; bottom:0; \">");
                            }
                            else
                            {
                                emEd.dokument = wiadomosc;
                            }
                            emEd.Text = emEd.Text + " - nadawca: " + nadawca;
                            emEd.stopka = mailUstawieniaTabela.Rows[0]["rezhe_stopka"].ToString().Replace("\r\n", "<br>");
                            emEd.naglowek = mailUstawieniaTabela.Rows[0]["rezhe_naglowek"].ToString().Replace("\r\n", "<br>");
                            emEd.ShowDialog();

                            // Closing the dialog in any way other than OK ends the method with
                            // nothing sent or stored.
                            if (emEd.DialogResult == DialogResult.OK)
                            {
                                wiadomosc = emEd.webBrowser1.DocumentText;
                                odbiorca = emEd.textDo.Text.Replace(";;", ";").Replace("; ", ";").TrimEnd(';');
                                odbiorcaDW = emEd.textDoDW.Text.Replace(";;", ";").Replace("; ", ";").TrimEnd(';');
                                odbiorcaUDW = emEd.textDoUDW.Text.Replace(";;", ";").Replace("; ", ";").TrimEnd(';');
                                temat = emEd.textTemat.Text.Trim();

                                // This check runs after the dialog, so the edited message is
                                // discarded with a notice when programStandard is set.
                                if(Settings.Default.programStandard == true)
                                {
                                    MessageBox.Show("NIE wysłano maila\r\nOpcja dostępna tylko w wersji PRO.");
                                    return;
                                }

                                Int32 ilosc = 0;
                                int naWiadomosc = 1;
                                // Split always returns at least one element, so an empty
                                // blind-copy list still counts as 1. With three or fewer entries
                                // the message is sent directly, and naWiadomosc is reset below
                                // before it is used.
                                foreach (string s in odbiorcaUDW.ToString().Trim().Split(';'))
                                {
                                    ilosc = ilosc + 1;
                                    naWiadomosc = naWiadomosc + 1;
                                }

                                if (ilosc <= 3)
                                {
                                    wyslijemail(nadawca, nazwa, odbiorca, odbiorcaDW, odbiorcaUDW, serwer, user, haslo, port, hasloWychodzace, ssl, testowa, temat, wiadomosc, kopiaBcc);
                                }
                                else
                                {
                                    MessageBox.Show("Wybrano ponad 3 adresy wiadomości będą do wysłania z NewsNEX-a");
                                    ilosc = 1;
                                    naWiadomosc = 1;
                                    // Batching: naWiadomosc starts at 1 and grows by one per
                                    // address, and a batch is stored once it reaches 45 × ilosc.
                                    // Traced through, the first row is stored at 45, which is
                                    // after 44 addresses. Later rows are stored at 90, 135 and so
                                    // on, 45 addresses each. Each row keeps odbiorca as the
                                    // recipient and the batch in wia_udw.
                                    String[] wszystkieAdresyUDW = odbiorcaUDW.ToString().Trim().Split(';');
                                    String odbiorcaUDWkolejkaNewsNex = "";

                                    foreach (String strUDW in wszystkieAdresyUDW)
                                    {
                                        odbiorcaUDWkolejkaNewsNex = odbiorcaUDWkolejkaNewsNex + strUDW + ";";
                                        naWiadomosc = naWiadomosc + 1;

                                        if (naWiadomosc >= (45 * ilosc))
                                        {
                                            // Reuses the connection from the settings lookup,
                                            // which was closed after Fill, so it is opened again
                                            // for each batch.
                                            SqlCommand selectNieUDW = utworzInsert("SerwisGT", odbiorca, temat, wiadomosc, "N", "null", "0", odbiorcaUDWkolejkaNewsNex, connection);
                                            selectNieUDW.CommandTimeout = 5000;

                                            // An open failure is ignored here. The insert then
                                            // throws, and the catch below reports it and leaves
                                            // the loop.
                                            try { connection.Open(); }
                                            catch { }
                                            try
                                            {
                                                selectNieUDW.ExecuteNonQuery();
                                            }
                                            catch (Exception e999)
                                            {
                                                MessageBox.Show("Błąd dodania do NewsNEX-a spróbuj jeszcze raz.");
                                                otworzNewsNEX();
                                                // break leaves the failed batch in
                                                // odbiorcaUDWkolejkaNewsNex, so the remainder step
                                                // below tries to store it one more time.
                                                break;
                                            }
                                            connection.Close();
                                            odbiorcaUDWkolejkaNewsNex = "";
                                            ilosc = ilosc + 1;
                                        }
                                    }

                                    // The leftover addresses are stored only if they contain an
                                    // '@'. This skips a remainder made only of separators, for
                                    // example when the last batch was flushed exactly at the end.
                                    if (odbiorcaUDWkolejkaNewsNex.Replace(";;", ";").Contains("@"))
                                    {
                                        SqlCommand selectNieUDW2 = utworzInsert("SerwisGT", odbiorca, temat, wiadomosc, "N", "null", "0", odbiorcaUDWkolejkaNewsNex, connection);
                                        selectNieUDW2.CommandTimeout = 5000;

                                        try { connection.Open(); }
                                        catch { }
                                        try
                                        {
                                            selectNieUDW2.ExecuteNonQuery();
                                        }
                                        catch (Exception e999)
                                        {
                                            MessageBox.Show("Błąd dodania do NewsNEX-a spróbuj jeszcze raz.");
                                            otworzNewsNEX();
                                            // return skips the launch at the end, because the
                                            // catch has already started the program.
                                            return;
                                        }
                                        connection.Close();
                                    }
                                    odbiorcaUDWkolejkaNewsNex = "";
                                    otworzNewsNEX();
                                }
                            }
                        }
                        else
                        {
                            // In the direct path the copy and blind-copy arguments are replaced
                            // with empty strings, so odbiorcaDW and odbiorcaUDW have no effect.
                            if (Settings.Default.programStandard == true)
                            {
                                MessageBox.Show("NIE wysłano maila\r\nOpcja dostępna tylko w wersji PRO.");
                                return;
                            }
                            wyslijemail(nadawca, nazwa, odbiorca, "", "", serwer, user, haslo, port, hasloWychodzace, ssl, testowa, temat, wiadomosc, kopiaBcc);
                        }
                    }
                    catch (Exception e9)
                    {
                        // Catches errors from the dialog and from batching. wyslijemail handles
                        // its own exceptions, so send errors are reported there instead.
                        MessageBox.Show("Błąd wyślij email001: " + e9.Message);
                    }

                }
            }
            catch
            {
                //ustaw parametry maila

                MessageBox.Show("Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.", "Parametry poczty e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);

                slownikiEmail newForm = new slownikiEmail();
                newForm.idHandlowiec = Settings.Default.programUzytkownikId;
                newForm.Text = newForm.Text + " - " + Settings.Default.programUzytkownikNazwiskoImie;
                newForm.ShowDialog();
            }
        }
        /// <summary>
        /// Builds and sends one HTML message, then logs it. Each list is split on ';' and all
        /// spaces are removed. Entries shorter than two characters after that are skipped, so empty
        /// parts left by ";;" or a trailing ';' add nothing. Credentials and SSL are applied only
        /// when hasloWychodzace is true. The row is written only after Send returns, so a failed
        /// send leaves no row.
        /// </summary>
        public void wyslijemail(String nadawca, String nazwa, String odbiorca, String odbiorcaDW, String odbiorcaUDW, String serwer, String user, String haslo, int port, Boolean hasloWychodzace, Boolean ssl, Boolean testowa, String temat, String wiadomosc, Boolean kopiaBcc)
        {
            //wyślij mail
            try
            {
                MailAddress mailAdres = new MailAddress(nadawca, nazwa);
                MailMessage mailMessage = new MailMessage();
                mailMessage.From = mailAdres;

                foreach (string s in odbiorca.Split(';'))
                {
                    if (s.Replace(" ", "").Length > 1)
                    {
                        mailMessage.To.Add(s.Replace(" ", ""));
                    }
                }

                foreach (string s in odbiorcaDW.Split(';'))
                {
                    if (s.Replace(" ", "").Length > 1)
                    {
                        mailMessage.CC.Add(s.Replace(" ", ""));
                    }
                }

                foreach (string s in odbiorcaUDW.Split(';'))
                {
                    if (s.Replace(" ", "").Length > 1)
                    {
                        mailMessage.Bcc.Add(s.Replace(" ", ""));
                    }
                }

                // Adds the sender's own address as a blind copy when the settings ask for it.
                if (kopiaBcc == true) { mailMessage.Bcc.Add(nadawca); }

                mailMessage.Subject = temat;
                mailMessage.IsBodyHtml = true;
                mailMessage.Body = wiadomosc;

                SmtpClient SmtpServer = new SmtpClient(serwer, port);
                if (hasloWychodzace == true)
                {
                    NetworkCredential mailAuthenticate = new NetworkCredential(user, haslo);
                    SmtpServer.UseDefaultCredentials = false;
                    SmtpServer.Credentials = mailAuthenticate;
                    if (ssl == true)
                    { SmtpServer.EnableSsl = true; }
                }

                // SmtpClient.Timeout is in milliseconds, so 999999999 is about 11.6 days.
                SmtpServer.Timeout = 999999999;

                SmtpServer.Send(mailMessage);

                MessageBox.Show("Wysłano wiadomość\r\nDo: "+ odbiorca + "\r\nDW: " + odbiorcaDW + "\r\nUDW: " + odbiorcaUDW, "Wiadomość e-mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                SqlConnection connection = new SqlConnection(polacz);
                // Logged as status "W", with GETDATE() as the send date and one attempt. Only the
                // To list goes into wia_email and the blind-copy list into wia_udw; copy addresses
                // are not stored.
                SqlCommand select = utworzInsert("SerwisGT", odbiorca, temat, wiadomosc, "W", "GETDATE()", "1", odbiorcaUDW, connection);
                select.CommandTimeout = 5000;

                // A failure to open here is caught by the outer handler, which shows its port
                // message after the success box has already appeared.
                connection.Open();
                try
                {
                    select.ExecuteNonQuery();
                }
                catch (Exception e999)
                {
                    MessageBox.Show("Błąd dodania do NewsNEX-a spróbuj jeszcze raz.");
                    otworzNewsNEX();
                }
                connection.Close();
            }
            catch (Exception e)
            {
                // Every failure in building, sending or logging ends here, with a hint to set the
                // port to 25 or 587 and the exception text appended.
                MessageBox.Show("Najczęstrzym błędem jest nr portu, zmień lub ustaw pole port na 25 lub 587 \r\nMasz problemy z naszym programem dzwoń: 555 000 555 \r\n\r\n bląd " + e.Message);
            }
        }
        /// <summary>
        /// Starts SMSwysylka\program.exe from the application folder with seventeen double-quoted
        /// arguments: sixteen setting values followed by the fixed word "pelnyekran". Quotes inside
        /// a value are not escaped. The method does not wait for the process.
        /// </summary>
        public void otworzNewsNEX()
        {
            // When the database name contains "_nex_", "xen" is put in front of the stored
            // password before it is passed on. Otherwise the password is passed unchanged.
            string SQLhasloN = AppSettingManager.GetApplicationSettingActual("sqlPass");
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_") == true)
            { SQLhasloN = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass"); }

            string args = "";
            // The values carry no names, so only their order tells them apart.
            args = args + " " + "\"" + Settings.Default.connectString + "\"";
            args = args + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            args = args + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            args = args + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            args = args + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            args = args + " " + "\"" + SQLhasloN + "\"";
            args = args + " " + "\"" + Settings.Default.programUzytkownikId + "\"";
            args = args + " " + "\"" + Settings.Default.programUzytkownikHaslo + "\"";
            args = args + " " + "\"" + Settings.Default.programWybrany + "\"";
            args = args + " " + "\"" + Settings.Default.programWspolpraca + "\"";
            args = args + " " + "\"" + Settings.Default.SubiektNIP + "\"";
            args = args + " " + "\"" + Settings.Default.SMShaslo + "\"";
            args = args + " " + "\"" + Settings.Default.SMSwysylajacy + "\"";
            args = args + " " + "\"" + Settings.Default.programWybranyPrzeznaczenie + "\"";
            args = args + " " + "\"" + Settings.Default.Demo.ToString() + "\"";
            args = args + " " + "\"" + Settings.Default.SMScentrum + "\"";
            args = args + " " + "\"pelnyekran\"";

            string filePath = Application.StartupPath + @"\SMSwysylka\program.exe";

            // The working directory is set to the executable's folder so that relative paths
            // resolve there and not in this application's directory.
            Process proc = new Process
            {
                StartInfo =
                {
                    Arguments = args,
                    FileName = filePath,
                    WorkingDirectory = System.IO.Path.GetDirectoryName(filePath)
                },
            };
            proc.Start();

        }
    }
}
