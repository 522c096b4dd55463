/*
 * Loads and saves the form's SQL Server connection and program settings, and builds the connection
 * string that the rest of the form uses. UstawieniaOdczyt runs first: it refreshes the online
 * server address and the SMS server entries from remote text files when an internet check passes,
 * then fills the settings controls and test-opens a connection. ZrobTestConnString reads those
 * same controls, so the fields must be filled before any database call. UstawieniaZapis validates
 * the controls and writes them back. The permission and vehicle-card loaders cache query results
 * in Properties.Settings.Default, and uprawnieniaOdczt reads that cache.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds dgv_copy as a copy of dgv_org: cloned columns, then one cloned row per source
        /// row with the values copied cell by cell. Any exception is swallowed, which can leave the
        /// copy partly filled.
        /// </summary>
        void CopyDataGridView(DataGridView dgv_org, DataGridView dgv_copy)
        {
            dgv_copy.Rows.Clear();
            dgv_copy.Columns.Clear();
            try
            {
                DataGridViewRow newrow;

                // Always true after the Clear above, so the columns are always re-cloned from the
                // source.
                if (dgv_copy.Columns.Count == 0)
                {
                    foreach (DataGridViewColumn dc in dgv_org.Columns)
                    {
                        dgv_copy.Columns.Add(dc.Clone() as DataGridViewColumn);
                    }
                }

                newrow = new DataGridViewRow();

                for (int i = 0; i < dgv_org.Rows.Count; i++)
                {
                    // The row is cloned for its layout and style, and the loop below copies each
                    // Value by position, so the copied columns must line up with the source cells.
                    newrow = (DataGridViewRow)dgv_org.Rows[i].Clone();
                    int j = 0;
                    foreach (DataGridViewCell dc in dgv_org.Rows[i].Cells)
                    {
                        newrow.Cells[j].Value = dc.Value;
                        j++;
                    }
                    dgv_copy.Rows.Add(newrow);
                }
                // Set only after the rows are added, so the copy shows no empty new-row line at
                // the bottom.
                dgv_copy.AllowUserToAddRows = false;
            }
            catch (Exception ex)
            {


            }
        }
       


        private void ribbonOrbMenuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Builds a connection string from the settings controls. A checked chkwindows gives
        /// integrated (SSPI) login; otherwise the user and password are used. An empty textbaza
        /// leaves out Initial Catalog, so the server's default database is used. Every variant has
        /// a 22-second connect timeout.
        /// </summary>
        private string ZrobTestConnString()
        {
            if (chkwindows.Checked)
            {
                if (textbaza.Text != "")
                {
                    return
                       string.Format("Integrated Security=SSPI;Persist Security Info=False;Data Source={0};Initial Catalog={1};Connect Timeout=22", textserver.Text, textbaza.Text);
                }
                return
                 string.Format("Integrated Security=SSPI;Persist Security Info=False;Data Source={0};Connect Timeout=22", textserver.Text);
            }
            else
            {
                if (textbaza.Text != "")
                {
                    // When the server text contains serwerOnline, the password sent is the entered
                    // text with "xen" put in front, so the stored password field never holds that
                    // prefix.
                    if(textserver.Text.ToString().Contains(serwerOnline))
                    {
                        return
                        string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Initial Catalog={3};Connect Timeout=22", textuser.Text, "xen" + textpass.Text, textserver.Text, textbaza.Text);
                    }
                    return
                     string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Initial Catalog={3};Connect Timeout=22", textuser.Text, textpass.Text, textserver.Text, textbaza.Text);
                }
                if(textserver.Text.ToString().Contains(serwerOnline))
                {
                    return
                string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Connect Timeout=22", textuser.Text, "xen"+textpass.Text, textserver.Text);
                }
                return
                 string.Format("Persist Security Info=True;User ID={0};Password={1};Data Source={2};Connect Timeout=22", textuser.Text, textpass.Text, textserver.Text);

            }
        }

        /// <summary>
        /// Returns true if a fixed HTTPS endpoint can be opened. If that throws for any reason, it
        /// pings the address in internetPingAdres with a 5500 ms timeout instead.
        /// </summary>
        private bool czyJestInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead("https://google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                //try for second time
                try
                {
                    Ping pingSender = new Ping();
                    PingReply reply =  pingSender.Send(Properties.Settings.Default.internetPingAdres, 5500);
                    // A reply counts only if its round trip is strictly between 0 and 5000 ms: a 0
                    // ms result returns false, and so does 5000 ms or more.
                    if (reply.RoundtripTime > 0 && reply.RoundtripTime < 5000)
                    {
                        return true;
                    }
                    else
                    { return false; }
                }
                catch (Exception ex)
                { return false; }

            }
        }

        /// <summary>
        /// Runs the startup settings sequence: refresh serwerOnline, refresh the SMS server
        /// settings, fill the controls, and then either ask for missing server or database values
        /// or test the connection. It sets polaczono to report the outcome.
        /// </summary>
        private void UstawieniaOdczyt()
        {
            //czyta serwer online
            StreamReader myStreamReaderZ;
            try
            {
                if(czyJestInternet()==false)
                {
                    // Converting "aaa" always throws FormatException, so with no internet this
                    // jumps straight to the catch, which falls back to the stored sqlSerwerOnline.
                    Convert.ToInt16("aaa");
                }
                WebRequest requestCennik = WebRequest.Create("https://config.example/!ustawienia/multiprogram/serwer.txt");
                requestCennik.Credentials = CredentialCache.DefaultCredentials;
                requestCennik.Proxy = null;
                HttpWebResponse responseCennik = (HttpWebResponse)requestCennik.GetResponse();
                Console.WriteLine(responseCennik.StatusDescription);
                myStreamReaderZ = new StreamReader(responseCennik.GetResponseStream());
                
                // Only the first line of the response is used as the online server address.
                serwerOnline = myStreamReaderZ.ReadLine();
                // The online address replaces the stored sqlSerwer only when the configured
                // database name contains "_nex_". Other setups keep their own server.
                if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_") == true)
                {
                    textserver.Text = serwerOnline;
                    Properties.Settings.Default.sqlSerwerOnline = serwerOnline;
                    AppSettingManager.SetApplicattionSettingActual("sqlSerwer", this.textserver.Text.ToString());
                    Properties.Settings.Default.Save();
                }
                    

            }
            catch
            {
                serwerOnline = Properties.Settings.Default.sqlSerwerOnline;
                Properties.Settings.Default.Save();
            }


//serwery sms
            
            try
            {
              
                if (czyJestInternet() == false)
                {
                    // Same forced exception as above: with no internet the SMS settings keep their
                    // stored values.
                    Convert.ToInt16("aaa");
                }
                WebRequest requestCennik = WebRequest.Create("https://files.config.example/smsCentrum/serwer/serwer1.txt");
                requestCennik.Credentials = CredentialCache.DefaultCredentials;
                requestCennik.Proxy = null;
                HttpWebResponse responseCennik = (HttpWebResponse)requestCennik.GetResponse();
                Console.WriteLine(responseCennik.StatusDescription);
                myStreamReaderZ = new StreamReader(responseCennik.GetResponseStream());
                var noweSerwery = myStreamReaderZ.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                var serwerTmp = noweSerwery[0].Split(';');
                Properties.Settings.Default.SmsSerwer = serwerTmp[0];
                Properties.Settings.Default.SmsSerwerPort0 = serwerTmp[1];
                Properties.Settings.Default.Save();
                serwerTmp = noweSerwery[1].Split(';');
                Properties.Settings.Default.SmsSerwerPort1 = serwerTmp[1];
                Properties.Settings.Default.Save();
            }
            catch
            { }

            try
            {
                textserver.Text = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                
            }
            catch { }
             try
            {
                if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                {
                    chkwindows.Checked = true;
                }
                else
                {
                    chkwindows.Checked = false;
                    textuser.Text = AppSettingManager.GetApplicationSettingActual("sqlUser");
                    textpass.Text = AppSettingManager.GetApplicationSettingActual("sqlPass");
                }
                  
            }
            catch { }
              try
            {
                textbaza.Text = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                // Applied again here because the earlier assignment of sqlSerwer above would
                // otherwise overwrite the online address for "_nex_" databases.
                if (textbaza.Text.Contains("_nex_") == true)
                {
                    textserver.Text = serwerOnline;
                }
               
            }
            catch { }
               try
            { cbWspolpraca.Text = AppSettingManager.GetApplicationSettingActual("sqlProgram");
                
            } catch { }
            //default
             chNavireo.Checked= Properties.Settings.Default.programWspolpracaNavireo;
            cbMagazyn.Text = Properties.Settings.Default.SubiektMagazyn;
            cbOdzial.Text = Properties.Settings.Default.SubiektOddzial;
            
           
            textMiejsceWystDok.Text = Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow;
            
            textSymbolZlec.Text = Properties.Settings.Default.ProgramSymbolZlec;
            chSubiektUruchamianie.Checked = Properties.Settings.Default.SubiektUruchamianie;

            // With no server set, the settings view is opened and the UstawieniaDanePodstawowe
            // dialog offers presets: OK fills a local instance and Yes fills the online demo
            // database. Any other result leaves the fields empty. In every case the method returns
            // without testing a connection.
            if (textserver.Text=="")
            {
                btUstawieniaSQL_Click(null,null);
                MessageBox.Show("Wypełnij pole ''serwer'' w zakładce ustawienia");

                UstawieniaDanePodstawowe pogoda = new UstawieniaDanePodstawowe();
                pogoda.ShowDialog();
                if (pogoda.DialogResult == DialogResult.OK)
                {
                    textserver.Text = "(local)\\ACOMNEX";
                    chkwindows.Checked=false;
                    textuser.Text = "sa";
                    textpass.Text = "";
                    textbaza.Text = "VeldaniaNEX";
                }
                else if (pogoda.DialogResult == DialogResult.Yes)
                {
                    textserver.Text = serwerOnline;
                    chkwindows.Checked = false;
                    textuser.Text = "user";
                    textpass.Text = "<demo-sql-password>";
                    textbaza.Text = "_nex_VeldaniaNEXdemo";
                }
                return;
            }
            // With no database name set it returns before the connection test, so polaczono keeps
            // its previous value.
            if (textbaza.Text == "")
            {
                btUstawieniaSQL_Click(null, null);
                System.Windows.Forms.MessageBox.Show("Wypełnij pole ''baza'' w zakładce ustawienia\r\nNaciśnij OK i poczekaj 30sek.");
                return;
            }


            // Opening and closing at once only proves the server accepts the login. On success the
            // same string is stored in connectString, which is assigned here but not saved by this
            // method.
            SqlConnection conn = new SqlConnection(ZrobTestConnString());
            try
            {
                conn.Open();
                conn.Close();
                polaczono = true;

                Properties.Settings.Default.connectString = ZrobTestConnString();

            }
            catch (Exception ex)
            {
                polaczono = false;
                MessageBox.Show("Błąd połącznia z serwerem #001\r\n" + ex.Message);
                return;
            }


        }
        /// <summary>
        /// Checks the required selections in a fixed order, and the first empty one shows a message
        /// and aborts with nothing written. Connection fields go to AppSettingManager and the rest
        /// to Properties.Settings, and then the form closes so the new settings are used on the
        /// next start.
        /// </summary>
        private void UstawieniaZapis()
        {
            if (cbWspolpraca.Text == "")
            {
                MessageBox.Show("Wybierz program z którym współpracujesz");
                return;
            }
            if (cbOdzial.Text == "")
            {
                MessageBox.Show("Wybierz odział z którym współpracujesz");
                return;
            }
            if (cbMagazyn.Text == "")
            {
                MessageBox.Show("Wybierz magazyn z którym współpracujesz");
                return;
            }
            if(textSymbolZlec.Text=="")
            {
                MessageBox.Show("Podaj symbol zleceń dla oddziału 1-5 znaków");
                return;
            }
            if (cbCeny.Text == "")
            {
                MessageBox.Show("Wybierz cenę dla programu");
                return;
            }
           
            AppSettingManager.SetApplicattionSettingActual("sqlSerwer", this.textserver.Text.ToString());
            AppSettingManager.SetApplicattionSettingActual("sqlLogowanie", this.chkwindows.Checked.ToString());
            AppSettingManager.SetApplicattionSettingActual("sqlUser", this.textuser.Text.ToString());
            AppSettingManager.SetApplicattionSettingActual("sqlPass", this.textpass.Text.ToString());
            AppSettingManager.SetApplicattionSettingActual("sqlBaza", this.textbaza.Text.ToString());
            AppSettingManager.SetApplicattionSettingActual("sqlProgram",this.cbWspolpraca.Text.ToString());



            Properties.Settings.Default.programWspolpracaNavireo = chNavireo.Checked;

            // For the warehouse, branch and price lists the selected value is stored as the main
            // setting, and for warehouse and branch the visible text is kept separately as the
            // symbol.
            Properties.Settings.Default.SubiektMagazyn = cbMagazyn.SelectedValue.ToString();
            Properties.Settings.Default.SubiektMagazynSymbol =cbMagazyn.Text.ToString();
            

            Properties.Settings.Default.SubiektOddzial = cbOdzial.SelectedValue.ToString();
            Properties.Settings.Default.SubiektOdzialSymbol = cbOdzial.Text.ToString();
            
            Properties.Settings.Default.SubiektCeny = cbCeny.SelectedValue.ToString();
            // The order symbol is stored trimmed.
            Properties.Settings.Default.ProgramSymbolZlec =textSymbolZlec.Text.Trim().ToString();
            Properties.Settings.Default.SubiektUruchamianie = chSubiektUruchamianie.Checked;
            Properties.Settings.Default.programWspolpraca = cbWspolpraca.Text.ToString();
            Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow = textMiejsceWystDok.Text.ToString();
           
            Properties.Settings.Default.Save();

            MessageBox.Show("Uruchom ponownie program");
            Close();
        }
        /// <summary>
        /// Loads the permission rows marked 'false' for the given user into
        /// programUprawnieniaTabela, so only denied permissions are cached. A null id is sent as
        /// DBNull.
        /// </summary>
        void uprawnieniaWczytaj(string handlowiecId)
        {
            SqlConnection conn = new SqlConnection(ZrobTestConnString());
            conn.Open();
            SqlDataAdapter adapter13 = new SqlDataAdapter(" select * from nex_wyp_Uprawnienia left join nex_wyp_UprawnieniaUser on upr_id=up_uprid where up_hid=@handlowiecId and up_wartosc='false'", conn);
            adapter13.SelectCommand.Parameters.AddWithValue("@handlowiecId", (object)handlowiecId ?? DBNull.Value);
            // In standard mode the adapter is replaced by a query with a fixed user id and no
            // parameter, so the parameter added above is not used.
            if(Properties.Settings.Default.programStandard==true)
            {
                adapter13 = new SqlDataAdapter(" select * from nex_wyp_Uprawnienia left join nex_wyp_UprawnieniaUser on upr_id=up_uprid where up_hid=-32658 and up_wartosc='false'", conn);
            }
            DataTable tablica13 = new DataTable();
            adapter13.Fill(tablica13);
            Properties.Settings.Default.programUprawnieniaTabela = tablica13;
            Properties.Settings.Default.Save();
            conn.Close();
        }

        /// <summary>
        /// Caches the settings rows with ids 190100–190299 for the given purpose in
        /// kartotekaPojazdyTabela, ordered by id. Normal mode takes rows with us_del=0, and
        /// standard mode takes rows with us_del=9.
        /// </summary>
        void kartotekaPojazdyWczytaj(string przeznaczenie)
        {
            SqlConnection conn = new SqlConnection(ZrobTestConnString());
            conn.Open();
            SqlDataAdapter adapter13 = new SqlDataAdapter("select * from [nex_wyp_ustawienia] where us_przeznaczenie=@przeznaczenie and us_id between 190100 and 190299 and us_del=0 order by us_id", conn);
            if (Properties.Settings.Default.programStandard == true)
            {
                adapter13 = new SqlDataAdapter("select * from [nex_wyp_ustawienia] where us_przeznaczenie=@przeznaczenie and us_id between 190100 and 190299 and us_del=9 order by us_id", conn);
            }
            // Added after the possible adapter swap, so both query variants get @przeznaczenie.
            adapter13.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)przeznaczenie ?? DBNull.Value);
            DataTable tablica13 = new DataTable();
            adapter13.Fill(tablica13);
            Properties.Settings.Default.kartotekaPojazdyTabela = tablica13;
            Properties.Settings.Default.Save();
            conn.Close();
            
        }
        /// <summary>
        /// Returns false when the permission id appears in the cached denied-permission table, and
        /// true otherwise. It also returns true when the table is missing or any error occurs while
        /// reading it.
        /// </summary>
        bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow dr15 in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (dr15["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                return true;
            }
            
        }
    }
}
