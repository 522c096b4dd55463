/*
 * Queues reminder messages (e-mail, or SMS text) about amounts still due for the rows checked in
 * dgvNaglowki, and sends queued e-mails over SMTP. dodajWezwanie picks a template from
 * nex_email_szablony by overdue days, client symbol and the combo selection, then inserts one
 * nex_email_wiadomosci row with status 'N' holding the body, subject, document table and amounts.
 * Placeholders such as {Platnik} or {TabelaDokumentow} stay in the stored body; they are filled
 * from the dgvWiadomosci row only when it is previewed or sent. After sending, wyslijWezwania
 * marks the row 'W', and on failure it only raises the attempt count. Most handlers finish by
 * reloading the message grid through wiadomosci with the shared WiadomosciFiltr, which the delete
 * and send-selected handlers reuse.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Net.Configuration;
using System.Web.Security;

namespace program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds one queued message from a header-grid row and stores it. rodzaj is compared with
        /// "email" and "sms" only; any other value leaves the body and subject empty but still
        /// inserts a row. The connection opened here is reused by every query below and closed
        /// after the insert.
        /// </summary>
        void dodajWezwanie(DataGridViewRow r, string rodzaj)
        {
            SqlConnection con = new SqlConnection(ZrobTestConnString());

            con.Open();
            DateTime dz = DateTime.Now;
            // yyyyMMdd gives an eight-digit text date, which is stored as the creation date of the
            // message.
            string data = dz.ToString("yyyyMMdd");


            //query w tabeli wiadomości
            string nazwa = r.Cells["Nazwa"].Value.ToString();
            string miasto = r.Cells["miasto"].Value.ToString();
            string ulica = r.Cells["ulica"].Value.ToString();
            string email = r.Cells["e-mail"].Value.ToString();
            string tel = r.Cells["telefon"].Value.ToString();
            // The overdue-day count stays text and goes into @dni, where SQL compares it with the
            // template range columns sz_dni and sz_dnido.
            string dni = r.Cells["MAX dni"].Value.ToString();           
            string dozaplaty = r.Cells["Pozostało do zapłaty"].FormattedValue.ToString();
            string dozaplatyPierwotna = r.Cells["Wartość z dokumentu"].FormattedValue.ToString();
            // The client symbol decides whether client-specific templates are used instead of the
            // generic ones (see the dt check below).
            string klient = r.Cells["symbol"].Value.ToString();
          
            // typ is the one-letter code written to wia_typ: 'S' when rodzaj is "sms", otherwise
            // 'E'.
            string typ="E";  // E - e-mail , S - sms
            if (rodzaj == "sms")
            { 
                typ="S";
            }


            // The document table and sums used below come from form fields (tabelaDokumentow,
            // tabelaDokumentowSumaAktualna, tabelaDokumentowSumaPierwotna, the fee amount), not
            // from r. So the row is made current and, unless tabelaDokumentowRecznie is set, its
            // click handler is run before tabelaDok is called.
            dgvNaglowki.CurrentCell = dgvNaglowki.Rows[r.Index].Cells[1];
            if (!tabelaDokumentowRecznie)
            {
                dgvNaglowki_CellClick(dgvNaglowki, new DataGridViewCellEventArgs(0, r.Index));
            }
            dgvPozycje.Refresh();
            tabelaDok();
            // The amount due is the n2-formatted field value, not the grid text read above; with
            // Polish culture 1234.5 becomes "1 234,50", where the group separator is a
            // non-breaking space.
            dozaplaty = tabelaDokumentowSumaAktualna.ToString("n2");

            // With two or more currency rows, the single total is replaced by one
            // "amountCURRENCY;" piece per row.
            if (dgvWieleWalut.Rows.Count > 1)
            {
                dozaplaty = "";
                foreach (DataGridViewRow rwalut in dgvWieleWalut.Rows)
                {
                    dozaplaty=dozaplaty+" "+rwalut.Cells["kwota"].FormattedValue.ToString() + rwalut.Cells["waluta"].Value.ToString() +";";   
                }
                // Trim(';') strips only semicolons. For rows 100,00 PLN and 20,00 EUR the text "
                // 100,00PLN; 20,00EUR;" becomes " 100,00PLN; 20,00EUR", and its leading space
                // stays.
                dozaplaty=dozaplaty.Trim(';');
            }
            dozaplatyPierwotna = tabelaDokumentowSumaPierwotna.ToString("n2");


            string zapytanie = "";   //pobieranie szablonu
            string tytul = "";
            // dt only tells whether this client has any template of the wanted type, whatever its
            // day range or status. Its row count picks between the client and generic query
            // variants below.
            SqlDataAdapter sqlda = new SqlDataAdapter(" select * from nex_email_szablony where sz_typ='E' and sz_klient=@klient", con);
            if (rodzaj == "sms")
            {
                sqlda = new SqlDataAdapter(" select * from nex_email_szablony where sz_typ='S' and sz_klient=@klient", con);

            } 
            sqlda.SelectCommand.Parameters.AddWithValue("@klient", klient);
            DataTable dt = new DataTable();
            sqlda.Fill(dt);



            //*******************Generowane treści e-maila/SMS
            if (rodzaj == "email")
            {
                // Generic variant: among active e-mail templates with no client whose day range
                // contains @dni, it takes the one with the highest sz_priorytet. Each isnull
                // returns the fixed fallback text when nothing matches, so the result is always
                // exactly one row with body and subject.
                zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='E' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient='' or sz_klient is null) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana'),isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='E' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient='' or sz_klient is null) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana')  ";
                // If the client has any e-mail template, only that client's templates are searched
                // and generic ones are never used as a fallback. Example: dni 45 and a client
                // template for 0 to 30 days only give the fallback text, even if a generic 31 to
                // 60 template exists.
                if (dt.Rows.Count > 0)
                {
                    zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='E' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient=@klient ) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana'),isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='E' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient=@klient ) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana')  ";
                }
                //szablon zdefiniowany w cbSzablony
                if (cbSzablony.SelectedValue.ToString() != "0")
                {
                    // A non-"0" combo selection overrides both variants: the template is taken by
                    // sz_id alone, ignoring the day range, status and client.
                    zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='E' and sz_id=@szablon   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana'),isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='E' and  sz_id=@szablon   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana')  ";
                }
                SqlDataAdapter sqlda2 = new SqlDataAdapter(zapytanie, con);
                sqlda2.SelectCommand.Parameters.AddWithValue("@dni", dni);
                // All three parameters are added for every variant, and each query text refers
                // only to the ones it needs.
                sqlda2.SelectCommand.Parameters.AddWithValue("@szablon", cbSzablony.SelectedValue.ToString());
                sqlda2.SelectCommand.Parameters.AddWithValue("@klient", klient);
                DataTable dt2 = new DataTable();
                sqlda2.Fill(dt2);
                // zapytanie is reused from here on: it now holds the message body, or the fallback
                // text when no template matched.
                zapytanie = dt2.Rows[0][0].ToString();
                // In the e-mail subject {Platnik} is replaced right away by the payer name, with
                // CR/LF removed and trimmed so that the subject stays on one line.
                tytul = dt2.Rows[0][1].ToString().Replace("{Platnik}", nazwa.Replace("\r\n","").Replace("\r","").Trim());
            }
            if (rodzaj == "sms")
            {
                zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='S' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient='' or sz_klient is null) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana'),isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='S' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient='' or sz_klient is null) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana')  ";
                if (dt.Rows.Count > 0)
                {
                    zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='S' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient=@klient ) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana'),isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='S' and @dni >=sz_dni and @dni <= sz_dnido and sz_status ='True' and (sz_klient=@klient ) order by sz_priorytet desc   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana')  ";
                }
                //szablon zdefiniowany w cbSzablony
                if (cbSzablonySMS.SelectedValue.ToString() != "0")
                {
                    zapytanie = " select isnull( (select top (1) sz_wiadomosc from nex_email_szablony where sz_typ='S' and sz_id=@szablon   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana') ,isnull( (select top (1) sz_temat from nex_email_szablony where sz_typ='S' and  sz_id=@szablon   ),'Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana') ";
                }
                SqlDataAdapter sqlda2 = new SqlDataAdapter(zapytanie, con);
                sqlda2.SelectCommand.Parameters.AddWithValue("@dni", dni);
                sqlda2.SelectCommand.Parameters.AddWithValue("@szablon", cbSzablonySMS.SelectedValue.ToString());
                sqlda2.SelectCommand.Parameters.AddWithValue("@klient", klient);
                DataTable dt2 = new DataTable();
                sqlda2.Fill(dt2);
                zapytanie = dt2.Rows[0][0].ToString();
                // The SMS subject is stored as found; its placeholders are left in place.
                tytul = dt2.Rows[0][1].ToString();
            }


            // The new id is MAX(wia_id)+1, or 1 on an empty table. The fee amount and percent are
            // written into the SQL text as literals. Dropping non-breaking spaces and turning
            // commas into dots makes the Polish "1 234,50" become "1234.50", a numeric literal SQL
            // accepts. Status 'N', no send date, zero attempts and four empty spare columns are
            // fixed.
            string query1 = "declare @id numeric set @id = (select ISNULL( MAX(wia_id)+1,1) from [nex_email_wiadomosci])   INSERT INTO [nex_email_wiadomosci] ([wia_id],wia_typ,[wia_status],[wia_dataUtworzenia],[wia_dataWyslania],[wia_IloscProb],[wia_nazwa],wia_miasto,wia_ulica,[wia_email],wia_tel,[wia_temat],[wia_wiadomosc],[wia_dokumenty],[wia_dozaplaty],[wia_inne1],[wia_inne2],[wia_inne3],[wia_inne4],wia_idWiadomosci,wia_dotpay,wia_kwota,wia_procent,wia_dozaplatypierwotna)  VALUES (@id,@typ,'N',@data,null,0,@nazwa,@miasto,@ulica,@email,@tel,@temat ,@wiadomosc,@dokumenty,@dozaplaty,'','','','',@idWiadomosci,@dotpay," + tabelaDokumentowDotpayProwizjaKwota.ToString("n2").Replace("\u00A0", "").Replace(",", ".") + "," + nrDotpayProwizja.Value.ToString("n2").Replace("\u00A0", "").Replace(",", ".") + ",@dozaplatyPierwotna) ";


              
            SqlCommand cmdc = new SqlCommand(query1, con);                
            cmdc.Parameters.AddWithValue("@typ", typ);
            cmdc.Parameters.AddWithValue("@data", data);
            cmdc.Parameters.AddWithValue("@nazwa", nazwa);
            cmdc.Parameters.AddWithValue("@miasto", miasto);
            cmdc.Parameters.AddWithValue("@ulica", ulica);
            cmdc.Parameters.AddWithValue("@email", email);
            cmdc.Parameters.AddWithValue("@tel", tel);
            cmdc.Parameters.AddWithValue("@temat", tytul);
            cmdc.Parameters.AddWithValue("@wiadomosc", zapytanie);
            cmdc.Parameters.AddWithValue("@dokumenty", tabelaDokumentow);
            cmdc.Parameters.AddWithValue("@dozaplaty", dozaplaty);
            // The message id taken from application settings is stored with each row as given.
            cmdc.Parameters.AddWithValue("@idWiadomosci", Properties.Settings.Default.idWiadomosci.ToString());
            cmdc.Parameters.AddWithValue("@dotpay", dotPayLink);
            cmdc.Parameters.AddWithValue("@dozaplatyPierwotna", dozaplatyPierwotna);
            // One row is inserted per call, so calling twice for the same debtor queues two
            // messages.
            cmdc.ExecuteNonQuery();
            con.Close();
         }
        

        /// <summary>
        /// Queues one e-mail for each header row whose "Wybrane" cell reads "True", then switches
        /// the message list to new messages so that the result is visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int ile=0;
            foreach (DataGridViewRow r in dgvNaglowki.Rows)
            {
                if (r.Cells["Wybrane"].Value.ToString() == "True")
                {
                    dodajWezwanie(r,"email");
                    ile++;
                }
            }
            // The prompt appears only when no row was checked; the message list is refreshed
            // either way.
            if (ile == 0)
            {
                MessageBox.Show("Zaznacz firmy którym wygenerować wezwania");
            }
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The template editor gets the same connection string. It is modal, so szablony()
            // reloads this form's template lists only after the dialog closes.
            szablony s= new szablony();
            s.polacz = ZrobTestConnString();
            s.ShowDialog();
            szablony();
        }

        private void bt_usun_Click(object sender, EventArgs e)
        {
            // Deletes each checked message by wia_id, with its own connection per row. The grid is
            // only reloaded after the loop, so the rows being walked stay in place meanwhile.
            foreach (DataGridViewRow r in dgvWiadomosci.Rows)
            {
                if (r.Cells["Wybrane"].Value.ToString() == "True")
                {
                    SqlConnection con = new SqlConnection(ZrobTestConnString());
                    con.Open();
                    //query w tabeli wiadomości

                    string query1 = "delete from [nex_email_wiadomosci] where wia_id=@wia_id  ";

                    SqlCommand cmdc = new SqlCommand(query1, con);
                    cmdc.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                    cmdc.ExecuteNonQuery();
                    con.Close();


                }
            }
            // Reloading with the current filter keeps the user in the same folder, with the
            // deleted rows gone.
            wiadomosci(WiadomosciFiltr);  //filtr jakiego użyłem
        }

        private void dgvWiadomosci_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Podgląd pgl = new Podgląd();
            // Fills the stored body for preview the same way sending does. "{TabelaDokumentow}"
            // ends in '}', so it never matches inside "{TabelaDokumentowEn}". The En variant adds
            // an English label under each Polish column header through <br>. The values come from
            // the current row, not from e.RowIndex.
            string trescWiadomosci = dgvWiadomosci.CurrentRow.Cells["wia_wiadomosc"].Value.ToString().Replace("{TabelaDokumentow}", dgvWiadomosci.CurrentRow.Cells["wia_dokumenty"].Value.ToString())
                .Replace("{TabelaDokumentowEn}", dgvWiadomosci.CurrentRow.Cells["wia_dokumenty"].Value.ToString().Replace(">Data wystawienia<",">Data wystawienia<br>Issue date<").Replace(">Nr dokumentu<",">Nr dokumentu<br>Document No.<").Replace(">Dni spóźnienia<",">Dni spóźnienia<br>Days of delay<").Replace(">Termin płatności<",">Termin płatności<br>Deadline term<").Replace(">Wartość z dokumentu<",">Wartość z dokumentu<br>Amount on the invoice<").Replace(">Pozostało do zapłaty<",">Pozostało do zapłaty<br>Amount left to pay<"))
                .Replace("{WartoscRazem}", dgvWiadomosci.CurrentRow.Cells["Do zapłaty"].Value.ToString())
                .Replace("{WartoscPierwotnaRazem}", dgvWiadomosci.CurrentRow.Cells["wia_dozaplatypierwotna"].Value.ToString())
                .Replace("{Nr}", dgvWiadomosci.CurrentRow.Cells["wia_id"].Value.ToString())
                .Replace("{DataWystawienia}", dgvWiadomosci.CurrentRow.Cells["dodano"].FormattedValue.ToString())
                .Replace("{Platnik}", dgvWiadomosci.CurrentRow.Cells["Nazwa"].Value.ToString())
                .Replace("{Miasto}", dgvWiadomosci.CurrentRow.Cells["miasto"].Value.ToString())
                .Replace("{Ulica}", dgvWiadomosci.CurrentRow.Cells["ulica"].Value.ToString())
                .Replace("{LinkDotpay}", dgvWiadomosci.CurrentRow.Cells["wia_dotpay"].Value.ToString())
                .Replace("{KwotaDotpay}", dgvWiadomosci.CurrentRow.Cells["wia_kwota"].FormattedValue.ToString())
                .Replace("{ProcentDotpay}", dgvWiadomosci.CurrentRow.Cells["wia_procent"].FormattedValue.ToString());
            pgl.dokument = trescWiadomosci;
            // The preview window title shows the recipient and the stored subject.
            pgl.Text = "E-mail: " + dgvWiadomosci.CurrentRow.Cells["e-mail"].Value.ToString() + " / Temat: " + dgvWiadomosci.CurrentRow.Cells["temat"].Value.ToString();
            pgl.ShowDialog();
        }
        
        /// <summary>
        /// Queues an e-mail for the current header row only, ignoring check marks.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            dodajWezwanie(  dgvNaglowki.CurrentRow,"email");
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);
        }

        private void liZaznacz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            zaznacz(dgvNaglowki);
        }

        private void liOdznacz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            odznacz(dgvNaglowki);
        }

        /// <summary>
        /// Checks every row of the given grid; odznacz below clears them the same way.
        /// </summary>
        void zaznacz(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                r.Cells["wybrane"].Value = true;
            }
        }

        void odznacz(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                r.Cells["wybrane"].Value = false;
            }
        }

        /// <summary>
        /// Sends one queued message row by SMTP and records the outcome in nex_email_wiadomosci.
        /// wyslano is a copy of the caller's counter: the callers increment their own after the
        /// call, so the value shown here is this message's 1-based position. Any exception,
        /// including an invalid port text, goes to the catch block, which counts the attempt
        /// without marking the message as sent.
        /// </summary>
        void wyslijWezwania(DataGridViewRow r, int wyslano)
        {
            int bladIlo = 0;
            ToolTip bladTip = new ToolTip();

            try
            {
                string email = txtemail.Text;
                string nazwaF = txtNazwa.Text.Trim();
                string serwer = txtserwer.Text;
                string login = txtlogin.Text;
                string hasloO = txthaslo.Text;
                int port = Convert.ToInt32(txtport.Text);
                bool wymaga = checkedwymaga.Checked;

                // In demo mode with server, login and password all empty, built-in demo account
                // settings replace the form values; anything typed in those fields disables this.
                if (demo == "tak" && txtserwer.Text == "" && txtlogin.Text == "" && txthaslo.Text == "")
                {
                    nazwaF = "WezwaniaDemo";
                    email = "demo@mail.example";
                    serwer = "tu.pl";
                    login = "demo@mail.example";
                    hasloO = "DEMO_SMTP_PASSWORD";
                    port = 587;
                    wymaga = true;
                }

                MailAddress from = new MailAddress(email, nazwaF);
                MailMessage message = new MailMessage();
                message.From = from;
                if (!checktest.Checked )
                {
                    // Recipients come from the row only when the test box is unchecked. The
                    // "E-mail" and "UDW" cells are split on ';', so several addresses per debtor
                    // go to To and Bcc.
                    string[] wysylka = r.Cells["E-mail"].Value.ToString().Split(';');

                    foreach (string mail in wysylka)
                    {
                        

                        // Spaces are removed from each entry, and entries of length 1 or less are
                        // skipped, such as the empty piece after a trailing ';'.
                        if (mail.Replace(" ", "").Length > 1)
                        {
                            message.To.Add(mail.Replace(" ", ""));
                        }
                    }

                    string[] ukryte = r.Cells["UDW"].Value.ToString().Split(';');

                    foreach (string mail in ukryte)
                    {                       

                        if (mail.Replace(" ", "").Length > 1)
                        {
                            message.Bcc.Add(mail.Replace(" ", ""));
                        }
                    }
                }
                // With no sender address, a dialog asks for one; it is kept in txtemail and also
                // added as a recipient. If the dialog is cancelled the method returns, leaving the
                // record untouched.
                if (txtemail.Text == "")
                {
                    emailDemo oknoDemo = new emailDemo();
                    oknoDemo.ShowDialog();

                    if (oknoDemo.ok)
                    {
                        txtemail.Text = oknoDemo.textBox1.Text.Trim();
                        message.To.Add(txtemail.Text.Replace(" ",""));
                    }
                    else
                        return;
                }
                // Optional copy of every message to the sender address.
                if (chKopiaWiadomosci.Checked)
                {
                    message.Bcc.Add(txtemail.Text);    
                }
                // When the test checkbox is disabled, every message also gets a fixed Bcc copy
                // address.
                if (!checktest.Enabled)
                {
                    message.Bcc.Add("kopia@mail.example");    
                }
                
                textBlad.Text = r.Cells["temat"].Value.ToString();
                message.Subject = r.Cells["temat"].Value.ToString();
                message.IsBodyHtml = true;

                // Same placeholder filling as the preview, except that {WartoscRazem} also loses
                // its non-breaking spaces here, so the total sent by mail has no group separators.
                string trescWiadomosci = r.Cells["wia_wiadomosc"].Value.ToString()
                    .Replace("{TabelaDokumentow}", r.Cells["wia_dokumenty"].Value.ToString())
                    .Replace("{TabelaDokumentowEn}", r.Cells["wia_dokumenty"].Value.ToString().Replace(">Data wystawienia<", ">Data wystawienia<br>Issue date<").Replace(">Nr dokumentu<", ">Nr dokumentu<br>Document No.<").Replace(">Dni spóźnienia<", ">Dni spóźnienia<br>Days of delay<").Replace(">Termin płatności<", ">Termin płatności<br>Deadline term<").Replace(">Wartość z dokumentu<", ">Wartość z dokumentu<br>Amount on the invoice<").Replace(">Pozostało do zapłaty<", ">Pozostało do zapłaty<br>Amount left to pay<"))
                    .Replace("{WartoscRazem}", r.Cells["Do zapłaty"].Value.ToString().Replace("\u00A0", ""))
                    .Replace("{WartoscPierwotnaRazem}", r.Cells["wia_dozaplatypierwotna"].Value.ToString())
                    .Replace("{Nr}", r.Cells["wia_id"].Value.ToString())
                    .Replace("{DataWystawienia}", r.Cells["dodano"].FormattedValue.ToString())
                    .Replace("{Platnik}", r.Cells["Nazwa"].Value.ToString())
                    .Replace("{Miasto}", r.Cells["miasto"].Value.ToString())
                    .Replace("{Ulica}", r.Cells["ulica"].Value.ToString())
                    .Replace("{LinkDotpay}", r.Cells["wia_dotpay"].Value.ToString())
                    .Replace("{KwotaDotpay}", r.Cells["wia_kwota"].FormattedValue.ToString())
                    .Replace("{ProcentDotpay}", r.Cells["wia_procent"].FormattedValue.ToString());
                message.Body = trescWiadomosci;

                SmtpClient smtp = new SmtpClient(serwer, port);
                // Credentials are set only when authentication is required. SSL is turned on only
                // inside that branch, so the SSL box has no effect without authentication.
                if (wymaga)
                {
                    NetworkCredential MyCredentials = new NetworkCredential(login, hasloO);
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = MyCredentials;
                    if (checkssl.Checked)
                    {
                        smtp.EnableSsl = true;
                    }
                }
                // SmtpClient.Timeout is in milliseconds; 999999999 ms is about 11.6 days.
                smtp.Timeout = 999999999;
                smtp.Send(message);
                // Example: the caller passes 2 for the third message, so the button shows "3/N",
                // where N counts all rows of dgvWiadomosci, skipped ones included.
                wyslano++;
                postep p = new postep();
                p.Text = "Wysłano: " + wyslano + " z " + dgvWiadomosci.Rows.Count.ToString();

                btWyslij.Text = wyslano + "/" + dgvWiadomosci.Rows.Count.ToString();
                Refresh();

                p.lb1.Text = wyslano.ToString();
                p.lb2.Text = dgvWiadomosci.Rows.Count.ToString();

                // The progress window is modal and shown only when trybAuto is empty, so each send
                // waits for the user to close it. With any other trybAuto value, sending runs
                // unattended.
                if (trybAuto == "")
                {
                    p.ShowDialog();
                }
                SqlConnection con = new SqlConnection(ZrobTestConnString());
                con.Open();
                DateTime dz = DateTime.Now;
                string data = dz.ToString("yyyyMMdd");
                string status = "W";

                // Marks the row as sent ('W'), stamps the yyyyMMdd send date and increases the
                // attempt count. This runs only after Send has returned without an exception.
                string query1 = "  update  [nex_email_wiadomosci] set   [wia_status] ='" + status + "',[wia_dataWyslania]='" + data + "',[wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id";

                SqlCommand cmdc = new SqlCommand(query1, con);
                cmdc.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                cmdc.ExecuteNonQuery();
                con.Close();

                
            }
            catch (Exception ex)
            {
                //uzupełniam ilość prób na wiadomoćiach po bldzie tak aby nie było zapetl naszych wypróbowań wysyłania po 50 z tego samego maila.
                SqlConnection con = new SqlConnection(ZrobTestConnString());
                con.Open();
                // Only the attempt count changes here: status and send date stay as they were.
                string query1 = "  update  [nex_email_wiadomosci] set  [wia_IloscProb] = [wia_IloscProb]+1 where wia_id=@wia_id";

                SqlCommand cmdc = new SqlCommand(query1, con);
                cmdc.Parameters.AddWithValue("@wia_id", r.Cells["wia_id"].Value);
                cmdc.ExecuteNonQuery();
                con.Close();


                bladIlo++;

                // bladIlo is local and starts at 0 on each call, so the title shows the count for
                // this call. The tooltip stays at label31 for 5000 ms, while rBlad keeps every
                // error text added so far.
                bladTip.ToolTipTitle = "Błąd wysyłki ilość: " + bladIlo.ToString();
                bladTip.ToolTipIcon = ToolTipIcon.Warning;
                bladTip.Show("\r\nNajczęstrzym błędem jest nr portu, zmień lub ustaw pole port na 25 lub 587 w zakładce ustawienia"
                + "\r\nMasz problemy z naszym programem dzwoń: 123 456 789 \r\n\r\n bląd " + ex.Message
                    , label31, 0, 0, 5000);
                
                rBlad.Text += "\r\n\r\nNajczęstrzym błędem jest nr portu, zmień lub ustaw pole port na 25 lub 587 w zakładce ustawienia"
                + "\r\nMasz problemy z naszym programem dzwoń: 123 456 789 \r\n\r\n bląd " + ex.Message;
                
                if (bladIlo > 5)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Sends every new message, whether checked or not. The list is reloaded with "nowe" first,
        /// so rows from another folder are never walked.
        /// </summary>
        private void btWyslij_Click(object sender, EventArgs e)
        {

            int wyslano = 0;
            wiadomosci("nowe");
            foreach (DataGridViewRow r in dgvWiadomosci.Rows)
            {


 
                // Rows are skipped when the subject is the fixed no-template fallback text, or the
                // address is empty or the "no e-mail" marker. wyslano therefore counts only
                // attempted rows, failed ones included.
                if (r.Cells["temat"].Value.ToString() != "Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana" && r.Cells["E-mail"].Value.ToString() != "Brak e-maila" && r.Cells["E-mail"].Value.ToString() != "")
                {
                    wyslijWezwania(r, wyslano);
                    wyslano++;
                }
            }
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);  

        }

        /// <summary>
        /// Sends only checked rows, and only from the new-messages folder. The grid is not reloaded
        /// first, so the check marks the user set are kept.
        /// </summary>
        private void btWyslijWybrane_Click(object sender, EventArgs e)
        {
            if (WiadomosciFiltr != "nowe")
            {
                MessageBox.Show("Przejdź do folderu \"Do wysłania\" i tam zaznacz wiadomości");
                return;

            }
            int wyslano = 0;
            foreach (DataGridViewRow r in dgvWiadomosci.Rows)
            {
                if (r.Cells["Wybrane"].Value.ToString() == "True" && r.Cells["temat"].Value.ToString() != "Brak szablonu dla zakresu przeterminowania. Wiadomość nie zostanie wysłana" && r.Cells["E-mail"].Value.ToString() != "Brak e-maila" && r.Cells["E-mail"].Value.ToString() != "")
                {
                    wyslijWezwania(r, wyslano);
                    wyslano++;
                }
            }
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);  
        }

        private void liZaznaczWiad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            zaznacz(dgvWiadomosci);
        }

        private void liOdznaczWiad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            odznacz(dgvWiadomosci);
        }
        /// <summary>
        /// Sends a single message through the older System.Web.Mail API, with server, port,
        /// authentication and SSL set as CDO configuration fields on the message. port stays text
        /// because the field takes it as given. Success and failure are both reported by a message
        /// box, and nothing is written to the database.
        /// </summary>
        void WyslijEmail(string serwer, string port, bool logowanie, string login, string haslo, bool ssl, string nadawca, string nadawca_nazwa, string odbiorca, string odbiorcaUkryty, string temat, string tresc, string zalacznik_adres)
        {
            try
            {
                System.Web.Mail.MailMessage msg = new System.Web.Mail.MailMessage();

                //SERWER SMTP
                msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserver", serwer);


                //PORT
                msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpserverport", port);


                //Sposób wysyłania
                msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusing", "2");

                //Sposób Uwierzytelnienia
                if (logowanie)
                {
                    // Authentication fields, including the SSL flag, are added only when logowanie
                    // is true; otherwise only smtpauthenticate "0" is set.
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "1");
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", login);
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", haslo);
                    if (ssl)
                    {
                        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "true");
                    }
                    else
                    {
                        msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "false");
                    }

                }
                else
                {
                    msg.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "0");
                }

                //nadawca
                if (logowanie && nadawca_nazwa != "")
                {
                    // With authentication the login is the sender address and nadawca is ignored.
                    // A non-empty display name is written straight before the address in angle
                    // brackets: name N and login L give "N<L>".
                    msg.From = nadawca_nazwa + "<" + login + ">";
                }
                else if (logowanie && nadawca_nazwa == "")
                {
                    msg.From = login;
                }
                else if (nadawca_nazwa != "")
                {
                    msg.From = nadawca_nazwa + "<" + nadawca + ">";
                }
                else
                {
                    msg.From = nadawca;
                }

                //odbiorca
                msg.To = odbiorca;
                msg.Bcc = odbiorcaUkryty;
                msg.Subject = temat;

                //Zawartość maila
                msg.BodyFormat = System.Web.Mail.MailFormat.Html;   //Można wybrać Html lub Text
                msg.Body = tresc;
                //Załączniki
                if (zalacznik_adres.Trim() != "")
                {
                    // An attachment is added only when the path is not blank after trimming.
                    System.Web.Mail.MailAttachment amsg = new System.Web.Mail.MailAttachment(zalacznik_adres);
                    msg.Attachments.Add(amsg);
                }

                //Wysłanie wiadomości
                // The port already stands in the smtpserverport field; Mono takes this value as the
                // host name alone.
                System.Web.Mail.SmtpMail.SmtpServer = serwer;
                System.Web.Mail.SmtpMail.Send(msg);

                MessageBox.Show("Wysłano");

            }
            catch (Exception ex)
            {
                // Any failure, from configuration to delivery, ends here and shows only the
                // exception text.
                MessageBox.Show(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sends a test message from the configured sender address to that same address through
        /// WyslijEmail.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string email = txtemail.Text;
            string nazwaF = txtNazwa.Text.Trim();
            string serwer = txtserwer.Text;
            string login = txtlogin.Text;
            string hasloO = txthaslo.Text;
            // A non-numeric port makes Convert.ToInt32 throw here, before WyslijEmail and its own
            // try block are reached; the number is then passed back as text.
            int port = Convert.ToInt32(txtport.Text);
            bool wymaga = checkedwymaga.Checked;
            bool ssl = checkssl.Checked;
            string BCC="";
            // Same rule as in wyslijWezwania: when the test checkbox is disabled, the fixed Bcc
            // copy address is added.
            if (!checktest.Enabled)
            {
                BCC = "kopia@mail.example";    
            }
            

            WyslijEmail(serwer, port.ToString(), wymaga, login, hasloO, ssl, email, nazwaF, email, BCC, "Wiadomość testowa wezwań do zapłaty", "Wiadomość testowa wezwań do zapłaty", "");


        }
        /// <summary>
        /// Sends the same test message with System.Net.Mail instead of CDO fields. SSL, as in
        /// wyslijWezwania, is applied only when authentication is required.
        /// </summary>
        private void button4_ClickAltBezSSL(object sender, EventArgs e)
        {
            try
            {
                string email = txtemail.Text;
                string nazwaF = txtNazwa.Text.Trim();
                string serwer = txtserwer.Text;
                string login = txtlogin.Text;
                string hasloO = txthaslo.Text;
                int port = Convert.ToInt32(txtport.Text);
                bool wymaga = checkedwymaga.Checked;

                MailAddress from = new MailAddress(email, nazwaF);
                MailMessage message = new MailMessage();
                message.From = from;
                message.To.Add(txtemail.Text);
                if (!checktest.Enabled)
                {
                    message.Bcc.Add("kopia@mail.example");
                }


                message.Subject = "Wiadomość testowa wezwań do zapłaty";
                message.IsBodyHtml = true;
                message.Body = "Wiadomość testowa wezwań do zapłaty";

                SmtpClient smtp = new SmtpClient(serwer, port);
                if (wymaga)
                {
                    NetworkCredential MyCredentials = new NetworkCredential(login, hasloO);
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = MyCredentials;
                    if (checkssl.Checked)
                    {
                        smtp.EnableSsl = true;
                    }
                }
                // 1000000 ms is about 16.7 minutes.
                smtp.Timeout = 1000000;
                smtp.Send(message);

                MessageBox.Show("Wysłano");


            }
            catch (Exception ex)
            {
                // Every exception, including an invalid port text, ends in this one message with a
                // port hint.
                MessageBox.Show("Najczęstrzym błędem jest nr portu, zmień lub ustaw pole port na 25 lub 587 \r\nMasz problemy z naszym programem dzwoń: 123 456 789 \r\n\r\n bląd " + ex.Message);
            }


        }

        /// <summary>
        /// The three folder buttons only set WiadomosciFiltr ("nowe", "all", "wyslane") and reload;
        /// later delete and send-selected actions reuse that value.
        /// </summary>
        private void btNowe_Click(object sender, EventArgs e)
        {
            WiadomosciFiltr = "nowe";
            wiadomosci(WiadomosciFiltr);  
        }

        private void button6_Click(object sender, EventArgs e)
        {
            WiadomosciFiltr = "all";
            wiadomosci(WiadomosciFiltr);  
        }

        private void button5_Click(object sender, EventArgs e)
        {
            WiadomosciFiltr = "wyslane";
            wiadomosci(WiadomosciFiltr);  
        }

        /// <summary>
        /// Does nothing while uruchamiam is set. When the lower bound is raised to or above the
        /// upper one, the upper one is raised to match: from 30 with "to" 20 gives "to" 30. That
        /// change runs liczbadniDo_ValueChanged too.
        /// </summary>
        private void liczbadni_ValueChanged(object sender, EventArgs e)
        {
            if (!uruchamiam)
            {
                //******ciag bezpiecznie 
                if (liczbadniDo.Value <= liczbadni.Value)
                    liczbadniDo.Value = liczbadni.Value;                
                // The list is reloaded on every accepted change, and the new lower bound is saved
                // in user settings.
                btLista_Click(null,null);
                Properties.Settings.Default.liczbadni_s = (int)liczbadni.Value;
                Properties.Settings.Default.Save();            
            }
        }

        /// <summary>
        /// When the upper bound drops to or below the lower one, the lower one is lowered to match:
        /// "to" 20 with from 30 gives from 20. Then the list is reloaded and the upper bound is
        /// saved.
        /// </summary>
        private void liczbadniDo_ValueChanged(object sender, EventArgs e)
        {
            if (!uruchamiam)
            {
                //******ciag bezpiecznie 
                if (liczbadniDo.Value <= liczbadni.Value)
                    liczbadni.Value = liczbadniDo.Value;
                btLista_Click(null, null);
                Properties.Settings.Default.liczbadni_sDo = (int)liczbadniDo.Value;
                Properties.Settings.Default.Save();            
            }
        }
        

        /// <summary>
        /// Writes text to a file in the user's temp folder, replacing any existing file of that
        /// name.
        /// </summary>
        void zapis(string trescSMS, string plik)
        {
            // GetTempPath ends with a directory separator, so plain concatenation forms a valid
            // path; CR/LF pairs are removed from the file name.
            string tempP = System.IO.Path.GetTempPath() + plik.Replace("\r\n","");
            // Encoding "unicode" is UTF-16 little-endian.
            System.IO.File.WriteAllText(tempP, trescSMS, Encoding.GetEncoding("unicode"));
        }

      

    }
}
