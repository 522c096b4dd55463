/*
 * Loads, filters and shows the e-mail and SMS message lists and the template lists from SQL
 * Server, and saves the database, mail, SMS and licence settings entered on the form. Every query
 * gets its connection string from ZrobTestConnString, which reads the server controls as they are
 * now, so unsaved edits already decide which server is used. The grid loaders call tabela_Zapisz
 * before rebinding and tabela_odczyt after it. That way the column widths a user set survive each
 * refresh, stored as text in application settings. Handlers that change connection or licence
 * settings save them and then close the program with Application.Exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using System.Threading;
using program.Properties;
using NET.SMSAPI;

namespace program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills cbSzablony with active e-mail templates (sz_typ 'E') and cbSzablonySMS with active
        /// SMS templates (sz_typ 'S'). Each list starts with an extra row of id 0 named ' Automat'.
        /// Its leading space sorts it ahead of names that begin with a letter or digit under order
        /// by nazwa.
        /// </summary>
        private void szablony()
        {
            
            SqlConnection cn = new SqlConnection(ZrobTestConnString());
            // UNION rather than UNION ALL also drops duplicate id/name pairs. sz_status is
            // compared with the text 'true'.
            string zap = "select 0 id, ' Automat' nazwa union select sz_id,sz_nazwa from nex_email_szablony where sz_status='true' and sz_typ='E' order by nazwa";
            SqlDataAdapter adapter = new SqlDataAdapter(zap, cn);
            DataTable dt1 = new DataTable();
            // Fill opens and closes a closed connection by itself, so the data is already loaded
            // before the Open/Close pair below.
            adapter.Fill(dt1);
            cn.Open();
            cbSzablony.DataSource = dt1;
            cbSzablony.ValueMember = "id";
            cbSzablony.DisplayMember = "nazwa";
            cn.Close();

            string zapSMS = "select 0 id, ' Automat' nazwa union select sz_id,sz_nazwa from nex_email_szablony where sz_status='true' and sz_typ='S' order by nazwa";
            SqlDataAdapter adapterSMS = new SqlDataAdapter(zapSMS, cn);
            DataTable dt1sms = new DataTable();
            adapterSMS.Fill(dt1sms);
            cn.Open();
            cbSzablonySMS.DataSource = dt1sms;
            cbSzablonySMS.ValueMember = "id";
            cbSzablonySMS.DisplayMember = "nazwa";
            cn.Close();

        }
        /// <summary>
        /// Stores the widths of all columns of a known grid as one semicolon-separated text in the
        /// setting chosen by the grid's Name. For example, widths 50, 120 and 80 build
        /// "50;120;80;". Grids with no columns are skipped, so an unbound grid does not overwrite
        /// stored widths. Grids with other names are ignored.
        /// </summary>
        private void tabela_Zapisz(DataGridView dgv)
        {
            if (dgv.Columns.Count > 0)
            {


                //zapis tabeli po zamknieciu
                if (dgv.Name == "dgvNaglowki")
                {
                    try
                    {
                        int nr = 0;
                        // Reset first, because the loop appends to the stored value and would
                        // otherwise add to the old list.
                        Settings.Default.TabelaNaglowki = "";
                        foreach (DataGridViewColumn sdg in dgv.Columns)
                        {
                            // nr follows the foreach position, so entries are in column index
                            // order and include hidden columns. tabela_odczyt relies on that same
                            // order.
                            Settings.Default.TabelaNaglowki = Settings.Default.TabelaNaglowki + dgv.Columns[nr].Width.ToString() + ";";
                            nr++;
                        }
                        Settings.Default.TabelaNaglowki.TrimEnd(';');
                        // Any failure while building or saving is swallowed by the empty catch, so
                        // closing or refreshing a grid never stops on it.
                        Settings.Default.Save();
                    }
                    catch
                    {

                    }
                }
                if (dgv.Name == "dgvPozycje")
                {
                    try
                    {
                        int nr = 0;
                        Settings.Default.TabelaDokumenty = "";
                        foreach (DataGridViewColumn sdg in dgv.Columns)
                        {
                            Settings.Default.TabelaDokumenty = Settings.Default.TabelaDokumenty + dgv.Columns[nr].Width.ToString() + ";";
                            nr++;
                        }
                        Settings.Default.TabelaDokumenty.TrimEnd(';');
                        Settings.Default.Save();
                    }
                    catch
                    {

                    }
                }
                if (dgv.Name == "dgvWiadomosci")
                {
                    try
                    {
                        int nr = 0;
                        Settings.Default.TabelaWiadomosci = "";
                        foreach (DataGridViewColumn sdg in dgv.Columns)
                        {
                            Settings.Default.TabelaWiadomosci = Settings.Default.TabelaWiadomosci + dgv.Columns[nr].Width.ToString() + ";";
                            nr++;
                        }
                        Settings.Default.TabelaWiadomosci.TrimEnd(';');
                        Settings.Default.Save();
                    }
                    catch
                    {

                    }
                }
                if (dgv.Name == "dgvWiadomosciSMS")
                {
                    try
                    {
                        int nr = 0;
                        Settings.Default.TabelaWiadomosciSMS = "";
                        foreach (DataGridViewColumn sdg in dgv.Columns)
                        {
                            Settings.Default.TabelaWiadomosciSMS = Settings.Default.TabelaWiadomosciSMS + dgv.Columns[nr].Width.ToString() + ";";
                            nr++;
                        }
                        Settings.Default.TabelaWiadomosciSMS.TrimEnd(';');
                        Settings.Default.Save();
                    }
                    catch
                    {

                    }
                }
            //koniec wiadomosci SMS


            }
        }
        /// <summary>
        /// Applies the widths saved by tabela_Zapisz, entry by entry, to the columns of the grid
        /// with the same Name. An unknown name falls back to the TabelaNaglowki list. When the
        /// stored list is shorter than the column count, or an entry is not a number, Convert
        /// throws at that column. The catch then ends the loop, and earlier columns keep their new
        /// widths.
        /// </summary>
        private void tabela_odczyt(DataGridView dgv)
        {

            try
            {
                //odczyt tabeli po  kazdorazowym otwarciu
                string[] tabela = Settings.Default.TabelaNaglowki.Split(';');
                if (dgv.Name == "dgvNaglowki")
                {
                    tabela = Settings.Default.TabelaNaglowki.Split(';');
                }
                if (dgv.Name == "dgvPozycje")
                {

                    tabela = Settings.Default.TabelaDokumenty.Split(';');
                }

                if (dgv.Name == "dgvWiadomosci")
                {
                    tabela = Settings.Default.TabelaWiadomosci.Split(';');
                }

                if (dgv.Name == "dgvWiadomosciSMS")
                {
                    tabela = Settings.Default.TabelaWiadomosciSMS.Split(';');
                }

                int nr = 0;
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {

                    // Example: "50;120;80;" splits into "50", "120", "80" and an empty entry. A
                    // grid with three columns only reads the first three.
                    dgv.Columns[nr].Width = Convert.ToInt16(tabela[nr]);
                    nr++;
                }
                dgv.Refresh();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens a connection with the current form values just to report success or the server's
        /// error message. Only SqlException is caught here, so other exceptions from building or
        /// opening the connection are not caught in this method.
        /// </summary>
        private void txtPolacz_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection();
            try
            {
                conn.ConnectionString = ZrobTestConnString();
                conn.Open();
                MessageBox.Show("Połączenie do serwera SQL zakończone sukcesem!", "Połączono");

                conn.Close();
            }

            catch (SqlException ex)
            {
                MessageBox.Show("Błąd połączenia ..." + ex.Message, "Błąd w ustawieniach");
            }
        }


        //uniwesalny test połączenia do bazy 
        private string ZrobTestConnString()
        {
            // checkBox1 picks Windows authentication (SSPI) or a SQL login from
            // txtUser/txtPassword. An empty txtbaza leaves out Initial Catalog, so the login's
            // default database is used. Example: checked, server "SRV" and database "Firma" give
            // "...Data Source=SRV;Initial Catalog=Firma;Connect Timeout=22". Field text is
            // inserted as typed.
            if (checkBox1.Checked == true)
            {
                if (txtbaza.Text != "")
                { return string.Format("Integrated Security=SSPI;Persist Security Info=False;Data Source={0};Initial Catalog={1};Connect Timeout=22", txtserver1.Text, txtbaza.Text); }
                else
                {
                    return string.Format("Integrated Security=SSPI;Persist Security Info=False;Data Source={0};Connect Timeout=22", txtserver1.Text);
                }
                
            }
            else
            {

                if (txtbaza.Text != "")
                { return string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Initial Catalog={3};Connect Timeout=22", txtUser.Text, txtPassword.Text, txtserver1.Text, txtbaza.Text); }
                else
                {
                    return string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Connect Timeout=22", txtUser.Text, txtPassword.Text, txtserver1.Text);
                }
                
            }
        }


        /// <summary>
        /// Copies every settings control into Settings.Default, saves, and closes the program.
        /// </summary>
        private void buttonZapisz_Click_1(object sender, EventArgs e)
        {
            Settings.Default.User = txtUser.Text;
            Settings.Default.Password = txtPassword.Text;

            Settings.Default.server1 = txtserver1.Text;
            Settings.Default.Autoryzacja = checkBox1.Checked;
            Settings.Default.baza = txtbaza.Text;

            // The confirmation is shown before anything is written, so it appears even if the save
            // later fails.
            MessageBox.Show("wybrano serwer: " + txtserver1.Text + " baza " + txtbaza.Text, "Ustawienia serwera");

            // Setting names don't follow control names here. user2 takes txtserwer, password2
            // takes txtlogin, server2 takes txtemail, baza2 takes txthaslo and server3 takes
            // txtport. Code reading these settings must use this same mapping.
            Settings.Default.user2 = txtserwer.Text;
            Settings.Default.password2 = txtlogin.Text;
            Settings.Default.nazwaWyswietlana = txtNazwa.Text.Trim();
            Settings.Default.server2 = txtemail.Text;
            Settings.Default.autoryzacja2 = checkedwymaga.Checked;
            Settings.Default.baza2 = txthaslo.Text;

            Settings.Default.server3 = txtport.Text;
            Settings.Default.autoryzacja3 = checkssl.Checked;
            Settings.Default.kopiaWiadomosci = chKopiaWiadomosci.Checked;
            //SMS
            Settings.Default.centrumSms = cbCentrumSMS.Text;
            Settings.Default.loginSMS = textLoginSMS.Text.Trim();
            Settings.Default.hasloSMS = textHasloSMS.Text.Trim();
            Settings.Default.ECOsms = textECOsms.Text.Trim();
            Settings.Default.telSMS = textTelSMS.Text.Trim();
            Settings.Default.skype = chSkype.Checked;
            Settings.Default.wspolpraca = cbWspolpraca.Text;
            Settings.Default.idWiadomosci = textIdWiadomosci.Text.Trim();
            try
            {
                // A null SelectedValue or a non-numeric value throws, and the empty catch keeps
                // the previous WfMagFirma.
                Settings.Default.WfMagFirma = Convert.ToInt32(cbFirmaWfmag.SelectedValue.ToString());
            }
            catch
            { }

            Settings.Default.dotpay = textIdDotpay.Text;
            Settings.Default.dotpayProwizja = nrDotpayProwizja.Value;


            // Save has to come before Application.Exit, or the values set above exist only in
            // memory and are lost when the process ends.
            Settings.Default.Save();
            MessageBox.Show("Uruchom ponownie program");
            Application.Exit();

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void btWylicz_Click(object sender, EventArgs e)
        {
            
        }

        private void bt_czyscokno_Click(object sender, EventArgs e)
        {
            ilosc_s = "";

        }

        private void btkoniec_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btstart_Click(object sender, EventArgs e)
        {
           

        }

        

        private void btstop_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
              
            
        }

        private void buttonzapisz2_Click(object sender, EventArgs e)
        {
           
        }

        private void bt_zapisztemat_Click(object sender, EventArgs e)
        {
            // Saves only the day count; other pending setting changes in memory are written by the
            // same Save.
            Settings.Default.liczbadni_s = (int)liczbadni.Value;
            Settings.Default.Save();
            MessageBox.Show("Zapisano");
        }

        private void checktest_CheckedChanged(object sender, EventArgs e)
        {
            // The Enabled checks keep the messages from showing when the box is changed while
            // disabled.
            if (checktest.Checked == true&&checktest.Enabled==true)
            {
                MessageBox.Show("Poczta zostanie wysłana tylko do nadawcy na email: "+txtemail.Text.ToString());
            }
            if (checktest.Checked == false &&checktest.Enabled==true )
            {
                MessageBox.Show(" Poczta zostanie wysłana tylko do wszystkich");
            }
        }

        private void btZapiszLic_Click(object sender, EventArgs e)
        {
            // The text is put into the setting before validation. Only a value that Int64.Parse
            // accepts leads to Save and exit. On failure nipliczba becomes 1 and the box is
            // cleared, but licencja_s still holds the rejected text in memory.
            Settings.Default.licencja_s = licencja.Text;
            try
            {
                nipliczba = Int64.Parse(licencja.Text);
                Settings.Default.Save();
                MessageBox.Show("Uruchom ponownie program", "Licencja");
                Application.Exit();
            }
            catch
            {
                MessageBox.Show("Tylko Cyfry");
                nipliczba = 1;
                licencja.Text = "";
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every tab switch. If the server or database box differs from the saved
            // value, only those two settings are saved and the program exits. Other edits on the
            // form are not saved by this path.
            if (txtbaza.Text != Settings.Default.baza || txtserver1.Text != Settings.Default.server1)
            {

                Settings.Default.baza = txtbaza.Text;
                Settings.Default.server1 = txtserver1.Text;
                Settings.Default.Save();
                MessageBox.Show("Dane zostały zmienione, Uruchom program ponownie");
                Application.Exit();
            }

        }


        /// <summary>
        /// Fills dgvWiadomosciSMS with two sets of rows joined by UNION ALL. The first set is SMS
        /// rows from nex_email_wiadomosci (wia_typ 'S' or 'sms'). The second is scheduled rows from
        /// nex_wyp_harmonogramSMS. filtr values: "nowe" gives status N, "wyslane" gives status W,
        /// "przyszle" gives status P in the first set only. Any other value, "all" included, adds
        /// no status condition to the first set.
        /// </summary>
        private void wiadomosciSMS(string filtr)
        {
            btWyslijSMS.Text = "Wyślij wszystkie";

            string mojeWiadomosci = "";

            if (chMojeSMS.Checked == true)
            {
                mojeWiadomosci = " and wia_idWiadomosci=@idWiadomosci";

            }
            // Saves the current widths before the grid is rebound, so tabela_odczyt below can
            // restore them.
            tabela_Zapisz(dgvWiadomosciSMS);
            //wiadomości SMS
            try
            {
                // Both SELECTs of the union must keep the same 20 columns in the same order,
                // because the result takes its column names from this first SELECT. Termin is null
                // here and holds hs_dataWysylki in the second set.
                string zapWiad = " SELECT CONVERT(bit, 0) AS Wybrane, [wia_id] ,[wia_status] Status ,[wia_dataUtworzenia] Dodano,null [Termin],[wia_dataWyslania] Wysłano,[wia_IloscProb] [Prób],[wia_nazwa] [Nazwa],wia_miasto miasto,wia_ulica ulica,wia_tel [Telefon] ,wia_temat [Temat],[wia_wiadomosc] ,[wia_dokumenty] ,[wia_doZaplaty] [Do zapłaty] ,[wia_inne1] ,[wia_inne2] ,[wia_inne3] ,[wia_inne4],wia_dozaplatypierwotna  FROM nex_email_wiadomosci where wia_id>0 and (wia_typ='S' or wia_typ='sms')  ";
               
                if (filtr == "nowe")
                {
                    zapWiad += " and wia_status='N'";
                }
                if (filtr == "wyslane")
                {
                    zapWiad += " and wia_status='W'";
                }
                if (filtr == "przyszle")
                {
                    zapWiad += " and wia_status='P'";
                }
                // @szukaj has its spaces replaced by %, so "Jan Kow" becomes "%Jan%Kow%". That
                // matches text where "Jan" comes somewhere before "Kow" in the joined name, city,
                // street and phone.
                zapWiad += " and [wia_nazwa]+' '+wia_miasto +' '+ wia_ulica +' '+ wia_tel like '%'+@szukaj+'%'";
                zapWiad += mojeWiadomosci;
                zapWiad += " union all ";
                //wiadomości SMS z harmonogramu i alertu
                zapWiad += " select CONVERT(bit, 0) AS Wybrane, hs_id+1000000 wia_id,hs_status,hs_dodano,hs_dataWysylki,hs_datawyslania,hs_prob,hs_klientNazwa+' '+hs_klientpojazd,'','',hs_telefon,'Wiadomość z Serwis GT2',hs_wiadomosc,'','','','','','','' from nex_wyp_harmonogramSMS ";
                zapWiad += " where hs_id>0 and hs_klientNazwa+' '+hs_klientpojazd like '%'+@szukaj+'%'";
                if (filtr == "nowe" || filtr == "wyslane" || filtr == "all")
                {
                    // Style 121 cut to 16 characters gives "yyyy-mm-dd hh:mi". Removing spaces,
                    // colons and dashes leaves twelve digits: year, month, day, hour, minute. As a
                    // text comparison this orders by time only if hs_dataWysylki uses the same
                    // twelve-digit layout. "nowe", "wyslane" and "all" show due rows, and
                    // "przyszle" shows future rows. Any other filtr adds no date condition.
                    zapWiad += "and hs_dataWysylki<= REPLACE( REPLACE( REPLACE( convert(varchar(16),getDate(),121),' ',''),':',''),'-','') ";
                }
                if (filtr == "przyszle")
                {
                    zapWiad += "and hs_dataWysylki> REPLACE( REPLACE( REPLACE( convert(varchar(16),getDate(),121),' ',''),':',''),'-','') ";
                }
                // In the scheduled set the "przyszle" filter works by date alone; status is
                // filtered only for "nowe" and "wyslane".
                if (filtr == "nowe")
                {
                    zapWiad += " and hs_status='N' ";
                }
                if (filtr == "wyslane")
                {
                    zapWiad += " and hs_status='W'";
                }
                // A trailing ORDER BY sorts the whole union; wia_id is the name taken from the
                // first SELECT.
                zapWiad += " order by wia_id desc";
                //pobranei danych  
                SqlConnection conn = new SqlConnection(ZrobTestConnString());

                // The connection is opened before the using block. The using still disposes it
                // when the block ends, also on an exception, and the outer catch shows any error,
                // including a failed Open.
                conn.Open();

                using (conn)
                using (SqlDataAdapter adapter = new SqlDataAdapter(zapWiad.ToString(), conn))
                {
                    DataTable dt = new DataTable();

                    adapter.SelectCommand.Parameters.AddWithValue("@szukaj", textSzukajSMS.Text.Trim().Replace(" ", "%"));
                    // @idWiadomosci is added even when chMojeSMS is off and the query does not use
                    // it. When it is on, only rows whose wia_idWiadomosci equals this setting are
                    // shown.
                    adapter.SelectCommand.Parameters.AddWithValue("@idWiadomosci", Properties.Settings.Default.idWiadomosci ?? "");
                    // 0 means no command timeout, so a slow query waits without limit.
                    adapter.SelectCommand.CommandTimeout = 0;
                    adapter.Fill(dt);

                    dgvWiadomosciSMS.DataSource = dt;
                    // These names must match the aliases in the query. A renamed alias makes the
                    // lookup return null, and the following access throws into the catch below.
                    dgvWiadomosciSMS.Columns["wia_id"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_wiadomosc"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_dokumenty"].Visible = false;
                    dgvWiadomosciSMS.Columns["miasto"].Visible = false;
                    dgvWiadomosciSMS.Columns["ulica"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_inne1"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_inne2"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_inne3"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_inne4"].Visible = false;
                    dgvWiadomosciSMS.Columns["wia_dozaplatypierwotna"].Visible = false;
                    dgvWiadomosciSMS.Columns["Do zapłaty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvWiadomosciSMS.Columns["Do zapłaty"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosciSMS.Columns["wia_dozaplatypierwotna"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvWiadomosciSMS.Columns["wia_dozaplatypierwotna"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosciSMS.Columns["Prób"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvWiadomosciSMS.Columns["Prób"].DefaultCellStyle.Format = "n0";
                    tabela_odczyt(dgvWiadomosciSMS);
                    // Depends on the WiadomosciFiltrSMS field, not on the filtr argument, so both
                    // must agree for highlighting to match the loaded rows.
                    if (WiadomosciFiltrSMS == "nowe")
                    {
                      kolorowanieZlemeile(dgvWiadomosciSMS);
                    }
                    lbIloscSMS.Text = dgvWiadomosciSMS.Rows.Count.ToString() ?? "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

            //koniec wiadomosci
        }

        /// <summary>
        /// E-mail counterpart of wiadomosciSMS for dgvWiadomosci. It reads only
        /// nex_email_wiadomosci rows with wia_typ 'E' or 'email' and supports only the "nowe" and
        /// "wyslane" status filters. Any other filtr shows all statuses. The search also covers the
        /// e-mail address.
        /// </summary>
        private void wiadomosci(string filtr)
        {
            btWyslij.Text = "Wyślij wszystkie";

            string mojeWiadomosci = "";

            if (chMojeEmail.Checked==true)
            {
                mojeWiadomosci = " and wia_idWiadomosci=@idWiadomosci";

            }
            // Saves the current widths before the grid is rebound, so tabela_odczyt below can
            // restore them.
            tabela_Zapisz(dgvWiadomosci);
            //wiadomości
            try
            {
                string zapWiad = " SELECT CONVERT(bit, 0) AS Wybrane, [wia_id] ,[wia_status] Status ,[wia_dataUtworzenia] Dodano,[wia_dataWyslania] Wysłano,[wia_IloscProb] [Prób],[wia_nazwa] [Nazwa],wia_miasto miasto,wia_ulica ulica,[wia_email][E-mail],[wia_udw][UDW] ,wia_temat [Temat],[wia_wiadomosc] ,[wia_dokumenty] ,[wia_doZaplaty] [Do zapłaty] ,[wia_inne1] ,[wia_inne2] ,[wia_inne3] ,[wia_inne4],wia_dotpay,wia_kwota,wia_procent,wia_dozaplatypierwotna  FROM nex_email_wiadomosci where wia_id>0  and (wia_typ='E' or wia_typ='email') ";
                if (filtr == "nowe")
                {
                    zapWiad += " and wia_status='N'";
                }
                if (filtr == "wyslane")
                {
                    zapWiad += " and wia_status='W'";
                }
                // Search uses the same %-joined pattern as the SMS list, over name, city, street
                // and e-mail.
                zapWiad += " and [wia_nazwa]+' '+wia_miasto +' '+ wia_ulica +' '+ [wia_email] like '%'+@szukaj+'%'";
                zapWiad += mojeWiadomosci;
                zapWiad += " order by wia_id desc";

                SqlConnection conn = new SqlConnection(ZrobTestConnString());

                conn.Open();
                // The connection opened above is disposed by this using when the block ends; a
                // failed Open is reported by the outer catch.
                using (conn)
                using (SqlDataAdapter adapter = new SqlDataAdapter(zapWiad.ToString(), conn))
                {
                    DataTable dt = new DataTable();
                    adapter.SelectCommand.Parameters.AddWithValue("@szukaj", textSzukajEmail.Text.Trim().Replace(" ", "%"));
                    adapter.SelectCommand.Parameters.AddWithValue("@idWiadomosci", Properties.Settings.Default.idWiadomosci ?? "");
                    // No command timeout; the query may wait without limit.
                    adapter.SelectCommand.CommandTimeout = 0;
                    adapter.Fill(dt);

                    dgvWiadomosci.DataSource = dt;
                    // Column lookups use the query aliases; a changed alias turns into an
                    // exception reported by the catch below.
                    dgvWiadomosci.Columns["wia_id"].Visible = false;
                    dgvWiadomosci.Columns["wia_wiadomosc"].Visible = false;
                    dgvWiadomosci.Columns["wia_dokumenty"].Visible = false;
                    dgvWiadomosci.Columns["wia_dotpay"].Visible = false;
                    dgvWiadomosci.Columns["wia_dozaplatypierwotna"].Visible = false;
                    dgvWiadomosci.Columns["wia_kwota"].Visible = false;
                    dgvWiadomosci.Columns["wia_procent"].Visible = false;
                    dgvWiadomosci.Columns["miasto"].Visible = false;
                    dgvWiadomosci.Columns["ulica"].Visible = false;
                    dgvWiadomosci.Columns["wia_inne1"].Visible = false;
                    dgvWiadomosci.Columns["wia_inne2"].Visible = false;
                    dgvWiadomosci.Columns["wia_inne3"].Visible = false;
                    dgvWiadomosci.Columns["wia_inne4"].Visible = false;
                    dgvWiadomosci.Columns["Do zapłaty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvWiadomosci.Columns["Do zapłaty"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosci.Columns["wia_kwota"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosci.Columns["wia_dozaplatypierwotna"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosci.Columns["wia_procent"].DefaultCellStyle.Format = "n2";
                    dgvWiadomosci.Columns["Prób"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvWiadomosci.Columns["Prób"].DefaultCellStyle.Format = "n0";
                    // Restores saved widths after the hidden columns and formats are set, in the
                    // column order that tabela_Zapisz wrote.
                    tabela_odczyt(dgvWiadomosci);
                    // Like the SMS list, highlighting follows the WiadomosciFiltr field, not the
                    // filtr argument.
                    if (WiadomosciFiltr == "nowe")
                    {
                       kolorowanieZlemeile(dgvWiadomosci);
                    }


                    lbIloscEmail.Text = dgvWiadomosci.Rows.Count.ToString() ?? "";
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

            //koniec wiadomosci
        }
    }
}
