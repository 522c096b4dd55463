/*
 * Handles the main form's service-order commands: the subscription check, a usage notification
 * email, switching programs, and creating, editing, duplicating, deleting and printing service
 * orders, plus saving state when the form closes. Most order commands first test a permission code
 * with uprawnieniaOdczt. They then read the selected row's zl_id from dgvSerwisGt and pass it to
 * zlecenieClass checks, to the Zlecenie or Drukuj dialogs, and to TabelaSerwisZlecenia, which
 * reloads the grid. If no order is selected, the resulting exception is caught and shown as a
 * "select an order" tooltip on label11. The nex_wyp_zst row keyed by idsesji is deleted both when
 * the program is switched and when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Threading;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Data.SqlClient;
using Program.Properties;
using System.ServiceModel.Syndication;
using Microsoft.Web.WebView2.Core;

namespace Program
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Clears czasPracy and aboSprawdzony so the check starts from an empty state, then checks
        /// the subscription using the selected cooperation mode and the stored program and purpose
        /// settings.
        /// </summary>
        private void sprawdzAbonamentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            czasPracy = 0;
            aboSprawdzony = "";
            abonament_internet(cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
        }

        /// <summary>
        /// Builds and sends a plain-text message with the company name, a database identity string,
        /// order and reservation counts, the form caption and the computer name. It runs only when
        /// the settings allow internet access. If either lookup query fails, its DataSet stays
        /// empty, and reading Tables[0] while building the body throws into the outer catch.
        /// </summary>
        private void wyslijemail(string czynnosc,string emailWspolpraca, string emailProgram, string emailPrzeznaczenie)
        {

            if (Properties.Settings.Default.programDostepDoInternetu)
            {
                try
                {
                    // The port comes from the saved settings. It is written back after a
                    // successful send and changed in the catch path before a retry.
                    int smtpPort = Properties.Settings.Default.programSMTP;
                    string mailServer = "powiadomienia@mail.example";
                    string smtpServer = "tu.pl";

                    string emailFrom = "powiadomienia@mail.example";
                    string password = "SMTP_PASSWORD";
                    int portNumber = smtpPort;
                    bool enableSSL = true;
                    // The sender address and the single Bcc recipient are the same mailbox. No To
                    // recipient is added.
                    MailAddress fromAddress = new MailAddress(mailServer);
                    MailMessage mail = new MailMessage();
                    mail.From = fromAddress;
                    mail.Bcc.Add("powiadomienia@mail.example");

                    // The subject is the action text followed by the window caption. The body
                    // repeats the caption as the version.
                    mail.Subject = czynnosc + this.Text.ToString();
                    mail.IsBodyHtml = false;

                    DataSet dsFirma = new DataSet();
                    try
                    {
                        SqlConnection myConnectionb = new SqlConnection(polacz);
                        myConnectionb.Open();
                        // This default query is used for any cooperation mode not matched below.
                        // firma joins the values of rows 1 and 2 with a space, and baza is a fixed
                        // label. Each following if replaces the adapter only when the mode text
                        // matches exactly.
                        SqlDataAdapter myCommandb1 = new SqlDataAdapter(" SELECT (select zlw_1wartosc from nex_zl_wydruk where zlw_id=1)+' '+(select zlw_1wartosc from nex_zl_wydruk where zlw_id=2) firma,'nie subiekt' baza FROM nex_zl_wydruk where zlw_id=1 ", myConnectionb);
                        if (emailWspolpraca == ("Subiekt GT lub Rewizor GT"))
                        {
                            // For the GT mode, baza is the NIP, full name, phone, city and address
                            // of the address record with type 8, joined with '/'.
                            myCommandb1 = new SqlDataAdapter(" SELECT(select us_wartosc1 from nex_wyp_ustawienia where us_id=1)+' '+(select us_wartosc1 from nex_wyp_ustawienia where us_id=2) firma , (select adr_NIP +'/'+adr_nazwapelna+'/'+adr_telefon+'/'+adr_miejscowosc+'/'+adr_adres adres from adr__Ewid where adr_TypAdresu =8)baza FROM nex_wyp_ustawienia where us_id=1  ", myConnectionb);
                        }
                        if (emailWspolpraca == ("Subiekt NEXO lub Rewizor NEXO"))
                        {
                            // For the NEXO mode, baza is the NIP and short name of the entity
                            // marked as the own company.
                            myCommandb1 = new SqlDataAdapter("SELECT(select us_wartosc1 from nex_wyp_ustawienia where us_id=1)+' '+(select us_wartosc1 from nex_wyp_ustawienia where us_id=2) firma , (select NIP +'/'+NazwaSkrocona adres from [ModelDanychContainer].[Podmioty] adr__Ewid where __MdmDiscriminator__='PodmiotMojaFirma')baza FROM nex_wyp_ustawienia where us_id=1  ", myConnectionb);
                        }
                        if (emailWspolpraca == ("Tryb samodzielny VeldaniaNEX"))
                        {
                            // For the standalone mode, baza comes from the contractor row with
                            // kh_id 0, in the same '/'-joined layout as the GT branch.
                            myCommandb1 = new SqlDataAdapter("SELECT(select us_wartosc1 from nex_wyp_ustawienia where us_id=1)+' '+(select us_wartosc1 from nex_wyp_ustawienia where us_id=2) firma , (select kh_NIP +'/'+kh_nazwapelna+'/'+kh_telefon+'/'+kh_miasto+'/'+kh_ulica adres from nex_wyp__kontrahenci where kh_id =0)baza FROM nex_wyp_ustawienia where us_id=1   ", myConnectionb);
                        }

                        // The query returns one row. The body reads firma and baza by column index
                        // 0 and 1, so the column order of every variant must stay the same.
                        myCommandb1.Fill(dsFirma);
                        myConnectionb.Close();

                        

                    }
                    catch { }

                    DataSet dsSerwis = new DataSet();
                    string dane = "";
                    try
                    {
                        SqlConnection myConnectionb = new SqlConnection(polacz);
                        myConnectionb.Open();
                        // Columns 0 and 1 are the counts of orders and reservations. The
                        // standalone variant adds a document count as column 2, which only that
                        // mode reads.
                        SqlDataAdapter myCommandb1 = new SqlDataAdapter(" select (SELECT  count(zl_id)  FROM nex_wyp_SerZlecenia),(SELECT  count(r.rez_id)  FROM nex_wyp__rezerwacje r)  ", myConnectionb);
                        if (emailWspolpraca == ("Tryb samodzielny VeldaniaNEX"))
                        {
                            myCommandb1 = new SqlDataAdapter("select (SELECT  count(zl_id)  FROM nex_wyp_SerZlecenia),(SELECT  count(r.rez_id)  FROM nex_wyp__rezerwacje r),(SELECT  count(d.dok_id)  FROM nex_wyp_dokumenty d)", myConnectionb);
                        }
                        myCommandb1.Fill(dsSerwis);
                        myConnectionb.Close();
                       
                    }
                    catch { }

                    // For example, counts of 12 and 3 give "Ilosc zlecen:12, rezerwacji: 3". The
                    // standalone mode then appends ", dokumentow: " and the third count.
                    dane = "Ilosc zlecen:" + dsSerwis.Tables[0].Rows[0][0].ToString() + ", rezerwacji: " + dsSerwis.Tables[0].Rows[0][1].ToString();
                    if (emailWspolpraca == ("Tryb samodzielny VeldaniaNEX"))
                    {
                        dane = "Ilosc zlecen:" + dsSerwis.Tables[0].Rows[0][0].ToString() + ", rezerwacji: " + dsSerwis.Tables[0].Rows[0][1].ToString()+ ", dokumentow: " + dsSerwis.Tables[0].Rows[0][2].ToString();
                    }

                    // Lines are separated with CRLF. The company and database values come from row
                    // 0 of dsFirma, and the counts text comes from dane.
                    mail.Body = emailWspolpraca + "\r\n" + emailProgram + "\r\n" + emailPrzeznaczenie + "\r\nAkceptacja licencji:Firma: " + dsFirma.Tables[0].Rows[0][0].ToString() + "\r\nBaza: " + dsFirma.Tables[0].Rows[0][1].ToString() +  "\r\n" + dane + "\r\n" + "\r\nwysłane z portu: " + smtpPort.ToString() + "\r\nWersja nr : " + this.Text.ToString() + "\r\nAktualizacja:???\r\nStandard: " + Settings.Default.programStandard.ToString() + "\r\n" + "\r\nNazwa komp.: " + nazwakomputerab;
                    SmtpClient client = new SmtpClient(smtpServer, portNumber);

                    // enableSSL is fixed to true above, so this branch always runs. It sets
                    // explicit sender credentials in place of the default Windows credentials.
                    if (enableSSL)
                    {
                        NetworkCredential SMTPUserInfo = new NetworkCredential(emailFrom, password);
                        client.UseDefaultCredentials = false;
                        client.Credentials = SMTPUserInfo;
                    }
                    // proba is a form field, so it keeps counting across the recursive calls made
                    // from the catch. It only increases when execution reaches this point.
                    proba = proba + 1;
                    client.Timeout = 1;
                   

                    client.Send(mail);
                    // After a successful send, the port that worked is saved, so the next call
                    // starts from it.
                    Properties.Settings.Default.programSMTP = client.Port;
                    Properties.Settings.Default.Save();

                }
                catch (Exception)
                {
                    // Each retry changes and saves the stored port, then calls this method again.
                    // It re-reads the cooperation mode from cbWspolpraca instead of using the
                    // emailWspolpraca argument. Errors from the retry are swallowed.
                    if (proba < 3)
                    {
                       
                        try
                        {
                            if (Properties.Settings.Default.programSMTP == 587)
                            {
                                Properties.Settings.Default.programSMTP = 25;
                                Properties.Settings.Default.Save();
                                wyslijemail(czynnosc, cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                            }
                            if (Properties.Settings.Default.programSMTP == 25)
                            {
                                Properties.Settings.Default.programSMTP = 587;
                                Properties.Settings.Default.Save();
                                wyslijemail(czynnosc, cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                            }
                        }
                        catch { }
                    } 

                }
                   
            }
        }

        /// <summary>
        /// Deletes the current session's row and then reruns Form1_Load as a restart, so another
        /// program can be chosen. A failed delete is ignored, so the reload still runs.
        /// </summary>
        private void zmieńProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //proba wyczyszczenia ustawien...
            try
            {
                SqlConnection myConnection = new SqlConnection(ZrobTestConnString());
                // Removes the nex_wyp_zst row whose st_id equals idsesji. Form1_FormClosed runs
                // the same delete.
                SqlCommand myCommandUstawienia = new SqlCommand("delete from [nex_wyp_zst] where [st_id] = " + idsesji.ToString(), myConnection);

                myConnection.Open();
                myCommandUstawienia.ExecuteNonQuery();
                myConnection.Close();
            }
            catch { }

            Form1_Load(null, null); //restart zmiana programu
        }

        /// <summary>
        /// Creates a new service order. It restarts timer1 and warns if the branch in the settings
        /// differs from the branch filter on screen. It then checks permission and opens the
        /// Zlecenie dialog at its saved size.
        /// </summary>
        private void ribbonButton24_Click(object sender, EventArgs e)
        {
            timer1.Start();

            if (Properties.Settings.Default.ProgramSymbolZlec != tZlecOddzial.Text)
            {
                // Button2, which is No, is the default, so pressing Enter cancels. For example, a
                // saved symbol "A" with the list filtered to "B" shows this prompt.
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + tZlecOddzial.Text+"\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            
            }


            if ( !uprawnieniaOdczt("91200001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Zlecenie zlecenie = new Zlecenie();
            zlecenie.Size = Properties.Settings.Default.OknoZlecenieSerwis;
            zlecenie.ShowDialog();
            if (zlecenie.DialogResult == DialogResult.OK)
            {
                // After OK, the grid reloads using the new order's id. It then optionally
                // publishes to FTP when internet is available, creates deposits, and prints the
                // client and service copies, each controlled by its own setting.
                TabelaSerwisZlecenia(zlecenie.zl_id);
                if (Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp && czyJestInternet())
                {
                    zlecenieClass.publikujNaFTP(zlecenie.zl_id, true, false);
                }
                if(Properties.Settings.Default.oknoZlecenieZadatekAutomat)
                {
                    zadatkiZlecenie(zlecenie.zl_id);
                }
                if (Properties.Settings.Default.oknoZlecenieDrukujKlient)
                {
                    Drukuj print = new Drukuj();
                    print.rodzajWydruku = "Zlecenie serwisowe - klient";
                    print.id = zlecenie.zl_id;
                    print.ShowDialog();
                }
                if (Properties.Settings.Default.oknoZlecenieDrukujSerwis)
                {
                    Drukuj print = new Drukuj();
                    print.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    print.id = zlecenie.zl_id;
                    print.ShowDialog();
                }
                try
                {
                    // Refreshes the details pane for the current row. A failure, for example when
                    // there is no current row, is ignored.
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch { }
               
            }
        }

        private void ribbonButton29_Click(object sender, EventArgs e)
        {
            //analiza zapasu towaru
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Opens the Towary dialog in "towary" mode at its saved window size.
            Towary towary = new Towary();
            towary.Size = Properties.Settings.Default.OknoTowary;
            towary.tryb = "towary";
            towary.ShowDialog();
        }
        

        private void ribbonButton28_Click(object sender, EventArgs e)
        {
            //klienci
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Opens the kontrahenci dialog in "klient" mode. The variable name pojazdy is kept as
            // it stands.
            kontrahenci pojazdy = new kontrahenci();
            pojazdy.tryb = "klient";
            pojazdy.ShowDialog();
        }

        private void ribbonButton30_Click(object sender, EventArgs e)
        {
            //sprzęt
            if (!uprawnieniaOdczt("91200008"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // chAktywny is unchecked before the dialog is shown.
            pojazdy pojazdy = new pojazdy();
            pojazdy.tryb = "pojazdy";
            pojazdy.chAktywny.Checked=false;
            pojazdy.Size = Properties.Settings.Default.OknoPojazdy;
            pojazdy.ShowDialog();
        }

        /// <summary>
        /// Runs the same handler as ribbonButton30, including its permission check.
        /// </summary>
        private void ribbonButton31_Click(object sender, EventArgs e)
        {
            //sprzęt stara funkcja
            ribbonButton30_Click(null, null);
        }

        /// <summary>
        /// Stops timer1 and sets nieWykonujLicencja, then saves the date-from filter of the active
        /// program. SerwisGT and Optyk share the serwisOptykDataOd setting, so whichever program is
        /// active overwrites it.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            nieWykonujLicencja = true;
            if (Settings.Default.programWybrany == "SerwisGT")
            {
                Settings.Default.serwisOptykDataOd = dtZlecOd.Value;
            }
            if (Settings.Default.programWybrany == "Optyk")
            {
                Settings.Default.serwisOptykDataOd = dtOptOd.Value;
            }
            if (Settings.Default.programWybrany == "Sprzedaż")
            {
                Settings.Default.sprzedazDataOd = dtSprzedazOd.Value;
            }

            Settings.Default.Save();
            //proba wykasowania

            if (polaczono)
            {
                try
                {
                    SqlConnection myConnection = new SqlConnection(ZrobTestConnString());
                    SqlCommand myCommandUstawienia = new SqlCommand("delete from [nex_wyp_zst] where [st_id] = " + idsesji.ToString(), myConnection);
                
                    myConnection.Open();
                    myCommandUstawienia.ExecuteNonQuery();
                    myConnection.Close();
                }
                catch { }
            }

            // proba archiwizacji
            if (Settings.Default.autoArchiwizacja && polaczono && !Settings.Default.programStandard && !Settings.Default.Demo)
            {
                
                
                archiwizuj(" \"auto\"");
            }

        }

        /// <summary>
        /// Shared by edit (powiel false) and duplicate (powiel true). After permission 91200002, an
        /// edit can be blocked in three ways: a sales document exists and 91200011 is missing, the
        /// status is "W" and 91200012 is missing, or the order reserves stock. Duplicating skips
        /// all three checks. Any exception, such as having no current row, shows the select
        /// tooltip.
        /// </summary>
        private void poprawZlecenie(bool powiel)
        {
            timer1.Start();
            if ( !uprawnieniaOdczt("91200002"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
               
                // If there is no current row, CurrentRow is null and this line throws into the
                // catch. The catch shows the select tooltip.
                if (dgvSerwisGt.CurrentRow.Index < 0 || dgvSerwisGt.CurrentCell.ColumnIndex < 0)
                    return;
                
                // Example: a user who has 91200011 but not 91200012 enters this block. An order
                // with status "W" is refused, while an order that already has a sales document is
                // allowed.
                if(!uprawnieniaOdczt("91200011") || !uprawnieniaOdczt("91200012"))
                {
                    if (!powiel)
                    {

                        if (zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) && !uprawnieniaOdczt("91200011"))
                        {
                            toolTip11.ToolTipTitle = "Uwaga";
                            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                            toolTip11.Show("\r\nNie masz uprawnień do poprawy dokumentu. Wystawiono już dokument sprzedaży", this.label11, 50, 50, 3000);
                            return;
                        }

                        else if (!uprawnieniaOdczt("91200012") && dgvSerwisGt.CurrentRow.Cells["ST"].Value.ToString() == "W")
                        {
                            toolTip11.ToolTipTitle = "Uwaga";
                            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                            toolTip11.Show("\r\nNie masz uprawnień do poprawy dokumentu wykonanego.\r\nStatus: Wykonany\r\nKliknij F3 - Podgląd", this.label11, 50, 50, 3000);
                            return;
                        }
                    }
                }
                
                if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) && !powiel)
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nDokument rezerwuje towar. Proszę najpierw odrezerwować towar.", this.label11, 50, 50, 3000);
                    return;
                }
                
                // The editor opens only when czyEdytowanyDokumentZlecenie returns false for this
                // order. The grid then reloads positioned at zlecenieClass.zl_id, which is the
                // duplicate's id when duplicating.
                if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Settings.Default.programWybrany, true))
                {
                    DialogResult dialogResult =   zlecenieClass.zleceniePopraw(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(),false, false, false,powiel); 
                    TabelaSerwisZlecenia(zlecenieClass.zl_id);
                    // Only a duplicate confirmed with OK repeats the new-order steps for deposits
                    // and printing. An edit only reloads the grid.
                    if (powiel && dialogResult == DialogResult.OK)
                    {
                        if (Properties.Settings.Default.oknoZlecenieZadatekAutomat)
                        {
                            zadatkiZlecenie(zlecenieClass.zl_id);
                        }
                        if (Properties.Settings.Default.oknoZlecenieDrukujKlient)
                        {
                            Drukuj print = new Drukuj();
                            print.rodzajWydruku = "Zlecenie serwisowe - klient";
                            print.id = zlecenieClass.zl_id;
                            print.ShowDialog();
                        }
                        if (Properties.Settings.Default.oknoZlecenieDrukujSerwis)
                        {
                            Drukuj print = new Drukuj();
                            print.rodzajWydruku = "Zlecenie serwisowe - serwis";
                            print.id = zlecenieClass.zl_id;
                            print.ShowDialog();
                        }
                    } 
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
                return;
            }
            
        }

        private void ribbonButton25_Click(object sender, EventArgs e)
        {
            poprawZlecenie(false);
        }

        private void dgvSerwisGt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            poprawZlecenie(false);
        }

        /// <summary>
        /// Deletes an order after checks run in this order: the edit lock returns silently, then a
        /// reservation, an issued sales document or a missing permission each show a tooltip and
        /// stop. A missing selection lands in the catch.
        /// </summary>
        private void ribbonButton26_Click(object sender, EventArgs e)
        {
            try
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Settings.Default.programWybrany, false))
                    return;
                else if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nPrzed usunięciem odrezeruj towar ze zlecenia", this.label11, 50, 50, 3000);
                    return;
                }
                else if (zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", this.label11, 50, 50, 3000);
                    return;
                }
                else if (!uprawnieniaOdczt("91200003"))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("Brak uprawnień do usuwania zlecenia.", this.label11, 50, 50, 3000);
                    return;
                }

            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
                return;
            }
            // Asks for confirmation with No as the default button. The lock is checked again with
            // the true flag before the delete runs.
            DialogResult dialog3 = MessageBox.Show("Usunąć zlecenie: " + dgvSerwisGt.CurrentRow.Cells["Numer"].Value.ToString() + "?", "Usuń zlecenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialog3 == DialogResult.Yes)
            {
                if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Settings.Default.programWybrany, true))
                {
                    SqlConnection myConnectionUstawienia = new SqlConnection(ZrobTestConnString());
                    myConnectionUstawienia.Open();
                    SqlTransaction sqlTransaction = myConnectionUstawienia.BeginTransaction();
                    try
                    {
                        // One batch deletes the order and its time-and-piecework entries
                        // (ak_dokTyp 1, item types 1 and 2) that carry the same id, in one
                        // transaction. An error rolls back both deletes and is shown.
                        SqlCommand myCommand = new SqlCommand("delete from nex_wyp_SerZlecenia where zl_id=@zl_id delete from [nex_wyp_MenCzasAkord] where ak_dokTyp=1 and ak_dokPozTyp in (1,2) and ak_dokId=@zl_id ", myConnectionUstawienia, sqlTransaction);
                        myCommand.Parameters.AddWithValue("@zl_id", dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                        myCommand.ExecuteNonQuery();
                        sqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // The rollback has its own try, so a failing rollback cannot hide the
                            // original error message shown below.
                            sqlTransaction.Rollback();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("Usuwanie zlecenia: " + ex.Message);
                    }
                    // The connection is closed after either a commit or a rollback. The grid then
                    // reloads with "0" because the deleted order no longer exists.
                    myConnectionUstawienia.Close();
                    TabelaSerwisZlecenia("0");
                }
                else
                    return;
            }
            else
            {

            }

        }

        /// <summary>
        /// Prints the client copy of the selected order after checking permission 91200004. The
        /// preview opens only when zl_id parses to a number greater than zero. For example, "0"
        /// shows the select tooltip, and a non-numeric value or having no row throws into the
        /// catch, which shows the same tooltip.
        /// </summary>
        private void ribbonButton27_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91200004"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Drukuj print = new Drukuj();
            print.rodzajWydruku = "Zlecenie serwisowe - klient";
            try
            {
                print.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                if (Convert.ToInt64(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    print.ShowDialog();
                    try
                    {
                        // After printing, the details pane is refreshed. A failure there is
                        // ignored.
                        szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch { }
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Same flow as the client copy, but it checks permission 91200005 and uses the
        /// service-copy print type.
        /// </summary>
        private void ribbonButton32_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200005"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Drukuj print = new Drukuj();
            print.rodzajWydruku = "Zlecenie serwisowe - serwis";
            try
            {
                print.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                if (Convert.ToInt64(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    print.ShowDialog();

                    try
                    {
                        szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    { }
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", this.label11, 50, 50, 3000);
            }
        }
    }
}
